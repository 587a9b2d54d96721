using Microsoft.VisualBasic.CompilerServices;

namespace Dalvatia
{
    [StandardModule]
    public sealed class OemInfo
    {
        public static string AppTitle = "TelviTia";
        // Board documents: SaveAsFile writes it, OpenFile reads it (with the older .vns).
        public static string DocExtName = ".pts";
        // Trial edition: on exit an unregistered copy shows the registration window.
        public static bool bol90 = true;
    }
}
