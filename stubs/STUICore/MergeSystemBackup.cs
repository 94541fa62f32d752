// Stand-in for STUICore.MergeSystemBackup: asks the backup service to merge recovery points
// (SftBRCC/Service/ManageCommands.cs) and hands its progress and end events to the page.
using System.Collections.Generic;
using SftBRCC;

namespace STUICore
{
    public class MergeSystemBackup : iBRCCCallBackAbonne
    {
        internal const ushort MESSAGE_ID = 26;
        internal const uint MERGE_PROGRESS = 710, MERGE_END = 711;

        private readonly BRCCHandlerBase brccHandler;

        public delegate void MergeUpdatePositionFunction(int position);
        public delegate void MergeFinishFunction(int errorCode);

        public MergeUpdatePositionFunction MergeUpdatePositionFunc;
        public MergeFinishFunction MergeFinishFunc;

        public MergeSystemBackup(BRCCHandlerBase brccHandler)
        {
            this.brccHandler = brccHandler;
        }

        /// <summary>Starts the merge; progress (percent) and the end (0 = success) come through the delegates.</summary>
        public void MergeRecoveryPoint(MergeFileStructure mfs)
        {
            brccHandler.Register(this, MESSAGE_ID);
            brccHandler.execCommand("FSB_MERGE", new List<object> { mfs }, true);
        }

        public void Notify(BRCCEvent evenement)
        {
            if (evenement.MessageId == MERGE_PROGRESS && MergeUpdatePositionFunc != null)
                MergeUpdatePositionFunc((int)evenement.VP1);
            if (evenement.MessageId == MERGE_END)
            {
                brccHandler.Unregister(this, MESSAGE_ID);
                if (MergeFinishFunc != null)
                    MergeFinishFunc((int)evenement.VP1);
            }
        }
    }
}
