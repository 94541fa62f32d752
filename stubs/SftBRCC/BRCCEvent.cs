// Stand-in for SftBRCC.BRCCEvent: one message from the backup service (event code and up to five values).
namespace SftBRCC
{
    public class BRCCEvent
    {
        public BRCCEvent(uint messageId, params object[] values)
        {
            MessageId = messageId;
            VP1 = values.Length > 0 ? values[0] : null;
            VP2 = values.Length > 1 ? values[1] : null;
            VP3 = values.Length > 2 ? values[2] : null;
            VP4 = values.Length > 3 ? values[3] : null;
            VP5 = values.Length > 4 ? values[4] : null;
        }

        public uint MessageId { get; private set; }
        public object VP1 { get; private set; }
        public object VP2 { get; private set; }
        public object VP3 { get; private set; }
        public object VP4 { get; private set; }
        public object VP5 { get; private set; }
    }
}
