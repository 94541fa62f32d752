// Stand-in for STUICore.RestoreInfos, the choices of a restore (first declaration: the media pages create one).
namespace STUICore
{
    public class RestoreInfos
    {
    }
}
