using System.Windows;

namespace Dalvatia
{
    public partial class Application : System.Windows.Application
    {
        // Sets the language and applies it again to the open main windows (and, through them, their mini toolbar).
        public static void ChangeLanguage(string lang)
        {
            ModLang.strLang = lang;
            foreach (Window win in Current.Windows)
            {
                if (win is WinMain)
                    ModLang.SetWinLang((WinMain)win);
            }
        }
    }
}
