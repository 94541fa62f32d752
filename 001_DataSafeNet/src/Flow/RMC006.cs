namespace DataSafe.Net.Flow
{
    /// <summary>
    /// Between two discs of a recovery set, or after a disc failed (RMC005): waits for the next blank
    /// disc as RMC003 does, then goes back to RMC005.
    /// </summary>
    public class RMC006 : RMC003
    {
    }
}
