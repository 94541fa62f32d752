namespace DataSafe.Net.Flow
{
    /// <summary>
    /// Last page reached from BURN002 when the burn was cancelled: IDS_RMC_083 and Finish.
    /// </summary>
    public class RMC010 : RMC012
    {
        protected override string MessageId
        {
            get { return "IDS_RMC_083"; }
        }
    }
}
