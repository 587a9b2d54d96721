using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Dalvatia
{
    /// <summary>
    /// The mini toolbar (menu "minibar", ModMain.isMiniToolBar = 1): a small floating bar shown while the board
    /// (WinMain, given to the constructor) is hidden. "TelviTia" brings the board back; "Pages" shows ThumbWin,
    /// the page thumbnails, listed afresh from the board's pages each time.
    /// </summary>
    public class MiniBar : Window
    {
        private readonly Window MainWin;
        private readonly MiniBarThumbWin mThumbWin;

        public MiniBar(Window mainWin)
        {
            MainWin = mainWin;
            mThumbWin = new MiniBarThumbWin(mainWin);
            WindowStyle = WindowStyle.ToolWindow;
            ResizeMode = ResizeMode.NoResize;
            SizeToContent = SizeToContent.WidthAndHeight;
            ShowInTaskbar = false;
            Topmost = true;
            Title = OemInfo.AppTitle;
            Left = SystemParameters.WorkArea.Right - 200;
            Top = SystemParameters.WorkArea.Bottom - 80;

            StackPanel panel = new StackPanel();
            panel.Orientation = Orientation.Horizontal;
            Button butBoard = new Button();
            butBoard.Content = OemInfo.AppTitle;
            butBoard.Margin = new Thickness(4);
            butBoard.Padding = new Thickness(8, 2, 8, 2);
            butBoard.Click += butBoard_Click;
            panel.Children.Add(butBoard);
            Button butPages = new Button();
            butPages.Content = "Pages";
            butPages.Margin = new Thickness(4);
            butPages.Padding = new Thickness(8, 2, 8, 2);
            butPages.Click += butPages_Click;
            panel.Children.Add(butPages);
            Content = panel;
            Closing += MiniBar_Closing;
        }

        /// <summary>The page thumbnails.</summary>
        public MiniBarThumbWin ThumbWin
        {
            get { return mThumbWin; }
        }

        private void butBoard_Click(object sender, RoutedEventArgs e)
        {
            mThumbWin.Hide();
            Hide();
            MainWin.Show();
            MainWin.Activate();
        }

        private void butPages_Click(object sender, RoutedEventArgs e)
        {
            if (mThumbWin.IsVisible)
                mThumbWin.Hide();
            else
            {
                // the board's pages, in their order, as they stand now
                mThumbWin.ClearLBPageShot();
                foreach (PageNormal page in ((WinMain)MainWin).ArrPages)
                    mThumbWin.AddVisualToLB(page);
                mThumbWin.Topmost = true;
                mThumbWin.Show();
            }
        }

        // Closing it brings the board back, as "TelviTia" does: a closed window could not be shown again by "minibar".
        private void MiniBar_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            butBoard_Click(sender, null);
        }
    }

    /// <summary>The mini toolbar's page thumbnails; choosing one brings the board back at that page.</summary>
    public class MiniBarThumbWin : Window
    {
        private readonly Window MainWin;
        private readonly ListBox LBPageShot;

        public MiniBarThumbWin(Window mainWin)
        {
            MainWin = mainWin;
            WindowStyle = WindowStyle.ToolWindow;
            ShowInTaskbar = false;
            Title = OemInfo.AppTitle;
            Width = 210;
            Height = 480;
            LBPageShot = new ListBox();
            LBPageShot.MouseLeftButtonUp += LBPageShot_MouseLeftButtonUp;
            Content = LBPageShot;
            Closing += MiniBarThumbWin_Closing;
        }

        public void ClearLBPageShot()
        {
            LBPageShot.Items.Clear();
        }

        /// <summary>Adds a thumbnail of a page (as WinMain.AddVisualToLB does for the board's own list).</summary>
        public void AddVisualToLB(Visual vis)
        {
            Label label = new Label();
            VisualBrush visualBrush = new VisualBrush();
            visualBrush.Visual = vis;
            label.Width = 160;
            label.Height = 120;
            label.Background = visualBrush;
            label.BorderBrush = Brushes.Green;
            label.BorderThickness = new Thickness(1);
            LBPageShot.Items.Add(label);
            LBPageShot.SelectedItem = label;
        }

        private void LBPageShot_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (LBPageShot.SelectedIndex < 0)
                return;
            // the board's own page list: choosing its item shows that page
            ((WinMain)MainWin).LBPageShot.SelectedIndex = LBPageShot.SelectedIndex;
            Hide();
            MainWin.Show();
            MainWin.Activate();
        }

        // Closing it only hides it: the mini toolbar shows it again.
        private void MiniBarThumbWin_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            Hide();
        }
    }
}
