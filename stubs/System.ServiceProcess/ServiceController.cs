// Stand-in for System.ServiceProcess.ServiceController: this machine has no Windows services, so the
// list of services is empty.
using System;

namespace System.ServiceProcess
{
    public class ServiceController : IDisposable
    {
        private ServiceController()
        {
        }

        public string DisplayName { get; private set; }
        public ServiceControllerStatus Status { get; private set; }

        public static ServiceController[] GetServices()
        {
            return new ServiceController[0];
        }

        public void Start()
        {
            throw new InvalidOperationException("No service manager on this machine");
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            // Fails at once unless already in the status; the framework waits up to the timeout.
            if (Status != desiredStatus)
                throw new TimeoutException();
        }

        public void Dispose()
        {
        }
    }
}
