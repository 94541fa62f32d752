// Stand-in for STUICore.RecoveryItem: one application, utility or driver saved on the recovery partition.
namespace STUICore
{
    public class RecoveryItem
    {
        /// <summary>Position of the item in the list of its kind (AppDrvHandler.GetRecoveryItems).</summary>
        public int Index { get; set; }
        public string Description { get; set; }
        public DescItem DescItem { get; set; }
    }
}
