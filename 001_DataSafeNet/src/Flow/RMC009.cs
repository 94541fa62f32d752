namespace DataSafe.Net.Flow
{
    /// <summary>
    /// Last page reached from BURN002 when the burn list was burned (the discs are made): IDS_RMC_037 and Finish.
    /// </summary>
    public class RMC009 : RMC012
    {
        protected override string MessageId
        {
            get { return "IDS_RMC_037"; }
        }
    }
}
