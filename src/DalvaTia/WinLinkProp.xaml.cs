using System.IO;
using System.Windows;

namespace Dalvatia
{
    public partial class WinLinkProp : Window
    {
        private PageNormal mPag;

        public WinLinkProp()
        {
            InitializeComponent();
        }

        public PageNormal Pag
        {
            get
            {
                return mPag;
            }
            set
            {
                mPag = value;
            }
        }

        private void Window1_Loaded(object sender, RoutedEventArgs e)
        {

        }

        private void ButOK_Click(object sender, RoutedEventArgs e)
        {

            CtrlLink LeLien = new CtrlLink();
            LeLien.TitleText = txtLinkTitle.Text;
            LeLien.LinkFile = txtLinkFile.Text;

            mPag.myDrapCan0.Children.Add(LeLien);

            this.Close();

        }

        private void ButFile_Click(object sender, RoutedEventArgs e)
        {
            string Filtre;
            System.Windows.Forms.OpenFileDialog Dlg = new System.Windows.Forms.OpenFileDialog();
            Filtre = "All Files(*.*)|*.*";
            Dlg.FileName = "";
            Dlg.Filter = Filtre;
            Dlg.Title = "Link File";
            Dlg.Multiselect = true;
            Dlg.ShowDialog();
            string pathFile;
            pathFile = Dlg.FileName;

            if (File.Exists(pathFile))
            {
                txtLinkFile.Text = pathFile;
            }
        }
    }
}
