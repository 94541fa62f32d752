// Stand-in for SftBRCC.BRCCHandlerBase, the message bus to the outside backup service.
namespace SftBRCC
{
    public class BRCCHandlerBase
    {
    }
}
