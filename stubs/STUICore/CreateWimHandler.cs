// Stand-in for STUICore.CreateWimHandler, the boot image build of recovery media, and for the service
// command behind it: IMG_CREATE_BOOTWIM packs the recovery partition's boot/ folder into sources/boot.wim
// and marks it done with sources/BOOT.WIM.COMPLETE (events on message id 26).
using System;
using System.Collections.Generic;
using System.IO;
using SftBRCC;

namespace STUICore
{
    public class CreateWimHandler : iBRCCCallBackAbonne
    {
        public enum RMCProcessResult
        {
            RMC_RESULT_OK = 0,
            RMC_RESULT_NOT_ENOUGH_SPACE = 39
        }

        public delegate void BuildBootImageFinishFunction(uint retVal, string status);
        public delegate void BuildBootImageSetPositionFunction(int position);
        public delegate void BuildBootImageSetRangeFunction(int range);
        public delegate void RmcOperationAbortedFunction();

        public BuildBootImageFinishFunction BuildBootImageFinishFunc;
        public BuildBootImageSetPositionFunction BuildBootImageSetPositionFunc;
        public BuildBootImageSetRangeFunction BuildBootImageSetRangeFunc;
        public RmcOperationAbortedFunction RmcOperationAbortedFunc;

        private const ushort WimId = 26;
        private const uint FINISH = 0x0204, SET_RANGE = 0x0268, SET_POS = 0x02cc, ABORTED = 0xdc;
        private readonly BRCCHandlerBase brcc;

        public CreateWimHandler(BRCCHandlerBase brccHandler)
        {
            brcc = brccHandler;
        }

        public void CreateBootWim()
        {
            brcc.Register(this, WimId);
            brcc.Register(this, 0);
            brcc.execCommand("IMG_CREATE_BOOTWIM", new List<object>(), true);
        }

        public void UnRegister()
        {
            brcc.Unregister(this, WimId);
            brcc.Unregister(this, 0);
        }

        public void Notify(BRCCEvent evenement)
        {
            switch (evenement.MessageId)
            {
                case FINISH:
                    if (BuildBootImageFinishFunc != null)
                        BuildBootImageFinishFunc(Convert.ToUInt32(evenement.VP2), evenement.VP1.ToString());
                    break;
                case SET_RANGE:
                    if (BuildBootImageSetRangeFunc != null)
                        BuildBootImageSetRangeFunc(Convert.ToInt32(evenement.VP1));
                    break;
                case SET_POS:
                    if (BuildBootImageSetPositionFunc != null)
                        BuildBootImageSetPositionFunc(Convert.ToInt32(evenement.VP1));
                    break;
                case ABORTED:
                    if (RmcOperationAbortedFunc != null)
                        RmcOperationAbortedFunc();
                    break;
            }
        }

        /// <summary>Finish carries the status ("0" done, "2" no room on the partition) and the result code.</summary>
        [BrccCommand("IMG_CREATE_BOOTWIM")]
        private static bool BuildBootImage(BRCCHandlerBase brcc, List<object> args)
        {
            string rp = Machine.Folder("RP");
            List<KeyValuePair<string, string>> files = StandInMedia.FolderFiles(Path.Combine(rp, "boot"), "");
            files.RemoveAll(f => f.Value == "strcdc.ini");
            if (Machine.FreeSpace(rp) < StandInMedia.Size(files))
            {
                brcc.RaiseEvent(WimId, new BRCCEvent(FINISH, "2", (uint)RMCProcessResult.RMC_RESULT_NOT_ENOUGH_SPACE));
                return true;
            }
            brcc.RaiseEvent(WimId, new BRCCEvent(SET_RANGE, Math.Max(1, files.Count)));
            string sources = Path.Combine(rp, "sources");
            Directory.CreateDirectory(sources);
            // Unlike a real boot.wim, which is a Windows Imaging Format file, this stub writes
            // each file as its relative name, its byte length and its bytes, one after another,
            // with no image header or compression.
            using (BinaryWriter wim = new BinaryWriter(File.Create(Path.Combine(sources, "boot.wim"))))
                for (int i = 0; i < files.Count; i++)
                {
                    byte[] content = File.ReadAllBytes(files[i].Key);
                    wim.Write(files[i].Value);
                    wim.Write(content.LongLength);
                    wim.Write(content);
                    brcc.RaiseEvent(WimId, new BRCCEvent(SET_POS, i + 1));
                }
            File.WriteAllText(Path.Combine(sources, "BOOT.WIM.COMPLETE"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            brcc.RaiseEvent(WimId, new BRCCEvent(FINISH, "0", (uint)RMCProcessResult.RMC_RESULT_OK));
            return true;
        }
    }
}
