// Stand-in for SftBRCC.iBRCCCallBackAbonne: a listener of the backup service's events.
namespace SftBRCC
{
    public interface iBRCCCallBackAbonne
    {
        void Notify(BRCCEvent evenement);
    }
}
