// Test-side stand-ins for the two Windows-only names the WPF-free sources use:
// the VB `My` namespace (no Devices.Computer on .NET 10) and WPF's MessageBox (an error report becomes a failure).
namespace Dalvatia.My
{
    internal static class MyProject
    {
        internal static class Computer
        {
            internal static class FileSystem
            {
                public static bool FileExists(string file) => System.IO.File.Exists(file);
            }
        }
    }
}

namespace System.Windows
{
    internal static class MessageBox
    {
        public static void Show(string text) => throw new InvalidOperationException(text);
    }
}
