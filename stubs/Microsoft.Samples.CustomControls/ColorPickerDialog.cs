// Replacement for Microsoft.Samples.CustomControls.ColorPickerDialog (the Windows SDK colour picker sample, with the program's strLang): A, R, G, B sliders, a preview, OK and Cancel.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace Microsoft.Samples.CustomControls
{
    public class ColorPickerDialog : Window
    {
        private readonly Slider[] mSliders = new Slider[4];
        private readonly Border mPreview = new Border { Height = 40, Margin = new Thickness(4), BorderBrush = Brushes.Gray, BorderThickness = new Thickness(1) };
        private readonly Button mOK = new Button { IsDefault = true, MinWidth = 70, Margin = new Thickness(4) };
        private readonly Button mCancel = new Button { IsCancel = true, MinWidth = 70, Margin = new Thickness(4) };

        public ColorPickerDialog()
        {
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            StackPanel panel = new StackPanel { Margin = new Thickness(8) };
            string[] names = { "A", "R", "G", "B" };
            for (int i = 0; i < 4; i++)
            {
                Slider slider = new Slider { Minimum = 0, Maximum = 255, Width = 256, IsSnapToTickEnabled = true, TickFrequency = 1, VerticalAlignment = VerticalAlignment.Center };
                slider.ValueChanged += (s, e) => mPreview.Background = new SolidColorBrush(SelectedColor);
                TextBox box = new TextBox { Width = 40, Margin = new Thickness(4, 0, 0, 0) };
                box.SetBinding(TextBox.TextProperty, new Binding("Value") { Source = slider, StringFormat = "0" });
                DockPanel row = new DockPanel { Margin = new Thickness(4) };
                row.Children.Add(new TextBlock { Text = names[i], Width = 16, VerticalAlignment = VerticalAlignment.Center });
                row.Children.Add(slider);
                row.Children.Add(box);
                panel.Children.Add(row);
                mSliders[i] = slider;
            }
            panel.Children.Add(mPreview);
            StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            mOK.Click += (s, e) => DialogResult = true;
            buttons.Children.Add(mOK);
            buttons.Children.Add(mCancel);
            panel.Children.Add(buttons);
            Content = panel;
            strLang = "english";
        }

        public Color StartingColor
        {
            set
            {
                mSliders[0].Value = value.A;
                mSliders[1].Value = value.R;
                mSliders[2].Value = value.G;
                mSliders[3].Value = value.B;
                mPreview.Background = new SolidColorBrush(value);
            }
        }

        public Color SelectedColor
        {
            get { return Color.FromArgb((byte)mSliders[0].Value, (byte)mSliders[1].Value, (byte)mSliders[2].Value, (byte)mSliders[3].Value); }
        }

        // The program's language name (ModLang.strLang) picks the captions.
        public string strLang
        {
            set
            {
                switch (value.ToLower())
                {
                    case "chinese":
                        Title = "颜色";
                        mOK.Content = "确定";
                        mCancel.Content = "取消";
                        break;
                    case "taiwan":
                        Title = "顏色";
                        mOK.Content = "確定";
                        mCancel.Content = "取消";
                        break;
                    default:
                        Title = "Color";
                        mOK.Content = "OK";
                        mCancel.Content = "Cancel";
                        break;
                }
            }
        }
    }
}
