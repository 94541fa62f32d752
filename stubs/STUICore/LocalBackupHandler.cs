// Stand-in for STUICore.LocalBackupHandler: the system backup's requests to the backup service. The
// service stand-in's answers come as events on message id 26.
using System.Collections.Generic;
using SftBRCC;

namespace STUICore
{
    public class LocalBackupHandler : iBRCCCallBackAbonne
    {
        private const ushort MESSAGE_ID = 26;
        private const uint FSB_LOCATION = 700;

        private readonly BRCCHandlerBase brccHandler;

        public delegate void GetFsbLocationDoneFunction(bool isRepoLocationMissing, DrvInfo repoLocation);

        public LocalBackupHandler(BRCCHandlerBase brccHandler)
        {
            this.brccHandler = brccHandler;
        }

        public GetFsbLocationDoneFunction GetFsbLocationDoneFunc { get; set; }

        /// <summary>Asks where the repository is; the answer comes through GetFsbLocationDoneFunc.</summary>
        public void GetFsbLocation()
        {
            brccHandler.Register(this, MESSAGE_ID);
            brccHandler.execCommand("FSB_GET_LOCATION", new List<object>(), true);
        }

        public void Notify(BRCCEvent evenement)
        {
            if (evenement.MessageId == FSB_LOCATION)
            {
                brccHandler.Unregister(this, MESSAGE_ID);
                if (GetFsbLocationDoneFunc != null)
                    GetFsbLocationDoneFunc(evenement.VP1 == null, (DrvInfo)evenement.VP1);
            }
        }

        /// <summary>Service side: the drive holding this computer's repository, or none.</summary>
        [BrccCommand("FSB_GET_LOCATION")]
        private static bool GetLocation(BRCCHandlerBase brccHandler, List<object> args)
        {
            brccHandler.RaiseEvent(MESSAGE_ID, new BRCCEvent(FSB_LOCATION, RepoTools.FindRepositoryDrive()));
            return true;
        }
    }
}
