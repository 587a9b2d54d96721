using System.Windows.Forms;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using Pscs;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Dalvatia
{
    public class InkCanDocument : InkCanBase
    { 
        public InkCanDocument():base ()
        {
        }

        public InkCanDocument(string Fn):base()
        {
        }

       


    }
}
