// Stand-in for STUICore.DATA_Message: a message handed to the message page (label id and its .lgg file).
using SftBRCC;

namespace STUICore
{
    public class DATA_Message
    {
        public string Ids { get; set; }
        public string LggFile { get; set; }

        public void SetMessage(string lggFile, string ids)
        {
            LggFile = lggFile;
            Ids = ids;
        }

        public string GetMessage(LabelTool labelTool)
        {
            labelTool.loadFile(LggFile);
            return labelTool.getLabel(Ids);
        }
    }
}
