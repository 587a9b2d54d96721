namespace Dalvatia {
    using System;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Automation.Peers;
    using System.Windows.Automation.Provider;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Media3D;
    using System.Windows.Forms;
    
    
    public partial class Link : System.Windows.Window {
        private PageNormal mPag;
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
        private WinMain mWMain;
        public WinMain WMain
        {
            get
            {
                return mWMain;
            }
            set
            {
                mWMain = value;
            }
        }
        private bool b_Page = false;
        public Link()
        {
            this.Loaded += new System.Windows.RoutedEventHandler(Link_Loaded);
            this.InitializeComponent();
        }
        
        private void Button2_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if ((TabControl1.SelectedIndex == 0))
            {
                if ((TBLineAdr.Text.Trim() == ""))
                {
                    System.Windows.MessageBox.Show("Please input the website.", "Hyperlinks error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                    TBLineAdr.Focus();
                    return;
 
                }
            }
            else
            {
                if ((TabControl1.SelectedIndex == 1))
                {
                    if ((TBFilePath.Text.Trim() == ""))
                    {
                        System.Windows.MessageBox.Show("Please input file path.", "Hyperlinks error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                        TBFilePath.Focus();
                        return;

                    }
                }
                else
                {
                    if ((ListBox1.SelectedIndex == -1))
                    {
                        System.Windows.MessageBox.Show("Please select the link pages.", "Hyperlinks error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                        return;

                    }
                }
            }
            DialogResult = true;
        }
        
        private void Window1_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            if ((TabControl1.SelectedIndex == 0))
            {
                TBLineAdr.Focus();
            }
            else
            {
                if ((TabControl1.SelectedIndex == 1))
                {
                    TBFilePath.Focus();
                }
            }
        }
        
        private void Button1_Click(object sender, System.Windows.RoutedEventArgs e)
        {
         System.Windows.Forms.OpenFileDialog ofd = new OpenFileDialog();
         string str = "All Files(*.*)|*.*";
         ofd.FileName = "";
         ofd.Filter = str;
         ofd.Title = "Link File";
         ofd.Multiselect = true;
         ofd.ShowDialog();
         string sFilePath = ofd.FileName;
         if ((global::Dalvatia.My.MyProject.Computer.FileSystem.FileExists(sFilePath) == true))
         {
             this.TBFilePath.Text = sFilePath;
         }

        }
        
        private void Button3_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            DialogResult = false;
        }
                
        private void TabControl1_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if ((e.OriginalSource != this.TabControl1))
            {
                return;
            }
            if (TabControl1.SelectedIndex == 2)
            {
                if ((b_Page == false))
                {
                    this.ListBox1.Items.Clear();
                    int i;
                    int ie_pg_no =	mWMain.ArrPages.Count;
                    for (i = 1; i <= ie_pg_no; i++)
                    {

                        this.ListBox1.Items.Add( i.ToString());
                    }

                    VisualBrush vb = new VisualBrush();

                    if (this.ListBox1.SelectedIndex == -1)
                        this.ListBox1.SelectedIndex = 0;
                        vb.Visual = (Visual) ((mWMain).ArrPages[this.ListBox1.SelectedIndex]);
                        System.Windows.Controls.Label l2 = new System.Windows.Controls.Label();
                        this.ListBox2.Background = vb;
                        this.ListBox2.BorderBrush = Brushes.Green;
                        this.ListBox2.BorderThickness = new System.Windows.Thickness(1);
                    b_Page = true;
                }
            }
            else
            {
                b_Page = false;
            }
        }
        
        private void ListBox1_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if ((this.TabControl1.SelectedIndex == 2))
            {
                if ((this.b_Page == true))
                {
                    VisualBrush vb = new VisualBrush();

                    if (this.ListBox1.SelectedIndex == -1)
                        this.ListBox1.SelectedIndex = 0;
                    vb.Visual = (Visual)(mWMain.ArrPages[ this.ListBox1.SelectedIndex]);
                    System.Windows.Controls.Label l2 = new System.Windows.Controls.Label();
                    this.ListBox2.Background = vb;
                    this.ListBox2.BorderBrush = Brushes.Green;
                    this.ListBox2.BorderThickness = new System.Windows.Thickness(1);
                }
            }
        }       
         private void Link_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            ModLang.InitLang(this, ModLang.strLang);
        }
    }
}
