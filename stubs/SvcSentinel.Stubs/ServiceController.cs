// Stand-in for System.ServiceProcess.ServiceController, the Windows service manager's client,
// which these machines lack. Each service is a text file "<ServiceName>.service" in the folder
// named by the environment variable SVCSENTINEL_SERVICES (default: <temp>/SvcSentinel/Services):
// the first line is the display name, the second the status (Stopped, Running, ...). Start and
// Stop write the new status; a user or a test makes a stopped service by writing such a file.
using System;
using System.IO;
using System.Linq;
using System.Threading;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4,
        ContinuePending = 5,
        PausePending = 6,
        Paused = 7
    }

    public class TimeoutException : SystemException
    {
        public TimeoutException(string message) : base(message) { }
    }

    public class ServiceController : IDisposable
    {
        public const string FolderVariable = "SVCSENTINEL_SERVICES";

        public ServiceController(string name)
        {
            ServiceName = name;
        }

        public static string Folder =>
            Environment.GetEnvironmentVariable(FolderVariable) is { Length: > 0 } folder
                ? folder
                : Path.Combine(Path.GetTempPath(), "SvcSentinel", "Services");

        public string ServiceName { get; }

        public string DisplayName => Read()[0];

        public ServiceControllerStatus Status
        {
            get
            {
                _status ??= (ServiceControllerStatus)Enum.Parse(typeof(ServiceControllerStatus), Read()[1].Trim(), true);
                return _status.Value;
            }
        }
        private ServiceControllerStatus? _status;

        public static ServiceController[] GetServices() =>
            Directory.Exists(Folder)
                ? Directory.GetFiles(Folder, "*.service").Select(f => new ServiceController(Path.GetFileNameWithoutExtension(f))).ToArray()
                : new ServiceController[0];

        public void Refresh() => _status = null;

        public void Start() => Write(ServiceControllerStatus.Running);

        public void Stop() => Write(ServiceControllerStatus.Stopped);

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            var deadline = DateTime.UtcNow + timeout;
            for (Refresh(); Status != desiredStatus; Refresh())
            {
                if (DateTime.UtcNow >= deadline)
                    throw new TimeoutException($"Service {ServiceName} did not reach {desiredStatus} within {timeout}.");
                Thread.Sleep(250);
            }
        }

        public void Dispose() { }

        private string FilePath => Path.Combine(Folder, ServiceName + ".service");

        private string[] Read()
        {
            if (!File.Exists(FilePath))
                throw new InvalidOperationException($"Service {ServiceName} was not found on computer '.'.", new ComponentModel.Win32Exception(1060));
            var lines = File.ReadAllLines(FilePath);
            return new[] { lines.ElementAtOrDefault(0) ?? ServiceName, lines.ElementAtOrDefault(1) ?? nameof(ServiceControllerStatus.Stopped) };
        }

        private void Write(ServiceControllerStatus status)
        {
            File.WriteAllLines(FilePath, new[] { DisplayName, status.ToString() });
            _status = status;
        }
    }
}
