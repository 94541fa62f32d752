// Stand-in for STUICore.STArchiverHandler, the operating system media writer (disc/USB) over the archiver.
namespace STUICore
{
    public class STArchiverHandler
    {
    }
}
