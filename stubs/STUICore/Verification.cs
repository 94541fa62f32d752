// Stand-in for STUICore.Verification: one choice of the verify-after-burn list.
using SftBRCC;

namespace STUICore
{
    public class Verification
    {
        public enum VerificationEnum
        {
            No,
            Yes
        }

        public Verification(LabelTool labelTool, VerificationEnum value)
        {
            Value = value;
        }

        public VerificationEnum Value { get; private set; }
    }
}
