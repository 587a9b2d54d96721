using System;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic.CompilerServices;

namespace Dalvatia
{
    [StandardModule]
    public sealed class TPCDetection
    {
        private const int SC_MANAGER_CONNECT = 1;
        private const int SERVICE_QUERY_STATUS = 4;
        private const int SERVICE_RUNNING = 4;

        [StructLayout(LayoutKind.Sequential)]
        private struct SERVICE_STATUS
        {
            public int dwServiceType;
            public int dwCurrentState;
            public int dwControlsAccepted;
            public int dwWin32ExitCode;
            public int dwServiceSpecificExitCode;
            public int dwCheckPoint;
            public int dwWaitHint;
        }

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr OpenSCManager(string machineName, string databaseName, int access);

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr OpenService(IntPtr hSCManager, string serviceName, int access);

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool QueryServiceStatus(IntPtr hService, ref SERVICE_STATUS status);

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool CloseServiceHandle(IntPtr handle);

        // True when the Tablet PC input service runs (ink analysis can then work in the background).
        public static bool IsTPCOpened()
        {
            IntPtr scm = OpenSCManager(null, null, SC_MANAGER_CONNECT);
            if (scm == IntPtr.Zero)
            {
                return false;
            }
            try
            {
                IntPtr svc = OpenService(scm, "TabletInputService", SERVICE_QUERY_STATUS);
                if (svc == IntPtr.Zero)
                {
                    return false;
                }
                try
                {
                    SERVICE_STATUS status = new SERVICE_STATUS();
                    return QueryServiceStatus(svc, ref status) && status.dwCurrentState == SERVICE_RUNNING;
                }
                finally
                {
                    CloseServiceHandle(svc);
                }
            }
            finally
            {
                CloseServiceHandle(scm);
            }
        }
    }
}
