#pragma warning disable 1591
namespace Dalvatia
{
    
    
    /// <summary>
    /// 设置窗口
    /// </summary>
    public partial class setup : System.Windows.Window
    {
        public setup()
        {
            this.Initialized += new System.EventHandler(this.setup_Initialized);
            this.Loaded += new System.Windows.RoutedEventHandler(this.setup_Loaded);
            InitializeComponent();
        }

        private void Bt_ok_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (CB_Page.SelectedIndex == 3)
            {
                if (string.IsNullOrEmpty(TB_Pic.Text))
                {
                    System.Windows.MessageBox.Show(ModLang.RES("Imagepath"));
                }
                else
                {
                    SaveImageSearchConfig();
                    DialogResult = true;
                }
            }
            else
            {
                SaveImageSearchConfig();
                DialogResult = true;
            }
        }

        private void Bt_cancal_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void gd_setup_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
        }

        private void setup_Initialized(object sender, System.EventArgs e)
        {
        }

        private void setup_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            NorvavanBSearchImage.gBSearchConfig.LoadConfig();
            InitImageSearchPage();
        }

        private void LB_PenC1_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            Microsoft.Samples.CustomControls.ColorPickerDialog colorDialog = new Microsoft.Samples.CustomControls.ColorPickerDialog();
            colorDialog.strLang = ModLang.strLang;
            colorDialog.Owner = this;
            if (colorDialog.ShowDialog() == true)
            {
                System.Windows.Media.Color selectedColor = colorDialog.SelectedColor;
                LB_PenC1.Background = System.Windows.Media.Brushes.White;
                if (selectedColor.A == 0)
                {
                    System.Windows.Controls.Image transparentImage = (System.Windows.Controls.Image)this.FindResource("ImgsTran");
                    LB_PenC1.Background = new System.Windows.Media.ImageBrush(transparentImage.Source);
                }
                else
                {
                    LB_PenC1.Background = new System.Windows.Media.SolidColorBrush(selectedColor);
                }
            }
        }

        private void SetPicEnable()
        {
            if (CB_Page.SelectedIndex == 3)
            {
                TB_Pic.IsEnabled = true;
                BT_Brose.IsEnabled = true;
            }
            else
            {
                TB_Pic.Text = "";
                TB_Pic.IsEnabled = false;
                BT_Brose.IsEnabled = false;
            }
        }

        private void CB_Page_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            SetPicEnable();
        }

        private void BT_Brose_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            System.Windows.Forms.OpenFileDialog fileDialog = new System.Windows.Forms.OpenFileDialog();
            if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                TB_Pic.Text = fileDialog.FileName;
            }
        }

        private void Bt_ClearCookies_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            NorvavanBSearchImage.gKeywordsCookies.ClearCookies(true);
        }

        private void InitImageSearchPage()
        {
            byte imageSizeType = NorvavanBSearchImage.gBSearchConfig.Get_imageSizeType();
            RBSmall.IsChecked = true;
            switch (imageSizeType)
            {
                case 2:
                    RBMedium.IsChecked = true;
                    break;
                case 3:
                    RBLarge.IsChecked = true;
                    break;
            }
            byte downloadMode = NorvavanBSearchImage.gBSearchConfig.Get_imageDownloadMode();
            RBAsync.IsChecked = true;
            if (downloadMode == 0)
            {
                RBSync.IsChecked = true;
            }
        }

        private void SaveImageSearchConfig()
        {
            EImageSizeType imageSizeType = EImageSizeType.Small;
            if (RBMedium.IsChecked.GetValueOrDefault())
            {
                imageSizeType = EImageSizeType.Medium;
            }
            else if (RBLarge.IsChecked.GetValueOrDefault())
            {
                imageSizeType = EImageSizeType.Large;
            }
            NorvavanBSearchImage.gBSearchConfig.Set_imageSizeType((byte)imageSizeType);
            EDownloadMode downloadMode = EDownloadMode.Async;
            if (RBSync.IsChecked.GetValueOrDefault())
            {
                downloadMode = EDownloadMode.Sync;
            }
            NorvavanBSearchImage.gBSearchConfig.Set_imageDownloadMode((byte)downloadMode);
            NorvavanBSearchImage.gBSearchConfig.SaveConfig();
        }
    }
}

#pragma warning restore 1591
