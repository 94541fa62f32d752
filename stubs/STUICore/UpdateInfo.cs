// Stand-in for STUICore.UpdateInfo: what the updater found.
namespace STUICore
{
    public class UpdateInfo
    {
        public UpdateCode Code { get; set; }
    }
}
