// Stand-in for System.ServiceProcess.TimeoutException: a service did not reach a status in time.
namespace System.ServiceProcess
{
    public class TimeoutException : SystemException
    {
    }
}
