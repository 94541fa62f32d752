// Stand-in for STUICore.ThresholdRepoDialogResult: the choice made in the quota warning dialog (BACK017).
namespace STUICore
{
    public enum ThresholdRepoDialogResult
    {
        Adjust,
        Archive,
        Merge,
        Move
    }
}
