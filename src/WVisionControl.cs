using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace Dalvatia
{
    /// <summary>The About window (menu "about"): the product name, its version, and an OK button.</summary>
    public class WVisionControl : Window
    {
        public WVisionControl()
        {
            Title = OemInfo.AppTitle;
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            ShowInTaskbar = false;
            Topmost = true;

            StackPanel panel = new StackPanel();
            panel.Margin = new Thickness(24, 16, 24, 16);
            panel.MinWidth = 240;

            TextBlock product = new TextBlock();
            product.Text = OemInfo.AppTitle;
            product.FontSize = 20;
            product.FontWeight = FontWeights.Bold;
            product.HorizontalAlignment = HorizontalAlignment.Center;
            panel.Children.Add(product);

            TextBlock version = new TextBlock();
            version.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            version.Margin = new Thickness(0, 8, 0, 16);
            version.HorizontalAlignment = HorizontalAlignment.Center;
            panel.Children.Add(version);

            Button ok = new Button();
            ok.Content = ModLang.RES("OK");
            ok.Width = 80;
            ok.IsDefault = true;
            ok.HorizontalAlignment = HorizontalAlignment.Center;
            ok.Click += Ok_Click;
            panel.Children.Add(ok);

            Content = panel;
        }

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
