using Microsoft.VisualBasic.CompilerServices;

namespace Dalvatia
{
    [StandardModule]
    public sealed class D3Ink
    {
        // What an InkCanvas holds, as ModMain.isWhat tells it (older names of ModMain.WorkMode).
        public static class isContainer
        {
            public const ModMain.WorkMode Normal = ModMain.WorkMode.DrawingMode;
            public const ModMain.WorkMode Shape = ModMain.WorkMode.VedioView;
            public const ModMain.WorkMode Dynamic = ModMain.WorkMode.CamView;
        }
    }
}
