namespace DataSafe.Net.Flow
{
    /// <summary>
    /// Last page reached from BURN002 when a disc failed its verification: IDS_RMC_038 and Finish.
    /// </summary>
    public class RMC011 : RMC012
    {
        protected override string MessageId
        {
            get { return "IDS_RMC_038"; }
        }
    }
}
