using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using Pscs; 
using System.Printing;
using System.Windows.Shapes;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace Dalvatia
{
    public class InkCanVideo : InkCanBase
    {
        MediaPlayer MP;
        Canvas CanParent;
        public string Fname;
        internal double NatW, NatH;
        internal bool isSound; 
        private System.Windows.Controls.InkCanvasEditingMode oldDrawMode;
        private bool oldAllowDrag;
        private Pscs.DragCanvas mDragCan;
        public InkCanVideo() : base()
        {
            MP = new MediaPlayer();
            CanParent = new Canvas();
            isSound = false;

        }
        public InkCanVideo(string Fn, ref Pscs.DragCanvas DragCan) : base()
        {
            MP = new MediaPlayer();
            CanParent = new Canvas();
            isSound = false;
            string fext = (Fn.Substring(Fn.LastIndexOf(".") + 1)).ToLower();
            if (fext == "mp3" || fext == "wma" || fext == "wav" || fext == "mid")
                isSound = true; 
            OpenFile(Fn);
         ContextMenu = GetContextMenu();
         mDragCan = DragCan;
        }

       
        private void OpenFile(string fn)
        {
            try
            {

                Fname = fn;
                MP.Open(new Uri(fn, UriKind.Absolute));
                if (isSound == true)
                {
                           NatW = 220; NatH = 40;
                           Label lab00 = new Label();
                           lab00.Content = "Play Sound File" ;
                           base.Children.Add(lab00);
                }
                else
                {
                     

                    NatW = MP.NaturalVideoWidth;
                    NatH = MP.NaturalVideoHeight;
                    
              }
                if (NatW == 0) NatW = 320;
                if (NatH == 0) NatH = 240;
                WWidth = NatW;
                HHeight = NatH;
                 VideoDrawing Vd;

                Vd = new VideoDrawing();
                Vd.Rect = new System.Windows.Rect(0, 0, NatW, NatH );
                Vd.Player = MP;
                DrawingBrush db = new DrawingBrush(Vd);
                Rectangle retVdShape = new Rectangle();
                retVdShape.Width = NatW;
                retVdShape.Height = NatH;
                retVdShape.Fill = db;
                this.Width = NatW;
                this.Height = NatH;
                 
                base.Children.Add(retVdShape);

                // the player opens the file after Open returns: then it stops on the first frame, and a video takes its own size
                EventHandler opened = null;
                opened = (s, e) =>
                {
                    MP.MediaOpened -= opened;
                    MP.Pause();
                    if (isSound || MP.NaturalVideoWidth == 0)
                        return;
                    NatW = MP.NaturalVideoWidth; NatH = MP.NaturalVideoHeight;
                    WWidth = NatW; HHeight = NatH;
                    retVdShape.Width = NatW; retVdShape.Height = NatH;
                    this.Width = NatW; this.Height = NatH;
                    foreach (UIElement child in base.Children)
                        if (child is DockPanel)
                        {
                            ((DockPanel)child).Width = NatW;
                            SetTop(child, NatH - 25);
                        }
                };
                MP.MediaOpened += opened;
                 MP.Play();
                DrawControl();
            }
           catch (Exception ex)
          {
                    Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
         
           }
        }

        public void DrawControl()
        {
            DockPanel panBtn = new DockPanel();
            panBtn.Width = this.Width;
            panBtn.Height = 25;



            Label labPlay = new Label();
            labPlay.Tag="forward";
            labPlay.Width = 30;
            labPlay.Content = "9";
            labPlay.FontFamily = new FontFamily("Webdings");
            labPlay.FontSize = 15;
      labPlay.MouseEnter +=new System.Windows.Input.MouseEventHandler(lab00_mouseEnter);
            labPlay.MouseLeave+=new System.Windows.Input.MouseEventHandler(lab00_MouseLeave);
            labPlay.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(labForward_PreviewMouseLeftButtonUp);
            panBtn.Children.Add(labPlay);
            labPlay.SetValue(DockPanel.DockProperty,Dock.Right);
 
 
            Label labPause = new Label();
            labPause.Tag = "pause";
            labPause.Width = 30;
            labPause.Content = ";";
            labPause.FontFamily = new FontFamily("Webdings");
            labPause.FontSize = 15;
            labPause.MouseEnter += new System.Windows.Input.MouseEventHandler(lab00_mouseEnter);
            labPause.MouseLeave += new System.Windows.Input.MouseEventHandler(lab00_MouseLeave);
            labPause.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(labPause_PreviewMouseLeftButtonUp);
            panBtn.Children.Add(labPause);
            labPause.SetValue(DockPanel.DockProperty, Dock.Right);


            Label Labplaypause = new Label();
            Labplaypause.Tag = "play";
            Labplaypause.Width = 30;
            Labplaypause.Content = "4";
            Labplaypause.FontFamily = new FontFamily("Webdings");
            Labplaypause.FontSize = 15;
            Labplaypause.MouseEnter += new System.Windows.Input.MouseEventHandler(lab00_mouseEnter);
            Labplaypause.MouseLeave += new System.Windows.Input.MouseEventHandler(lab00_MouseLeave);
            Labplaypause.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(labPlay_PreviewMouseLeftButtonUp);
            panBtn.Children.Add(Labplaypause);
            Labplaypause.SetValue(DockPanel.DockProperty, Dock.Right);

          



            Label lab0 = new Label();
            lab0.Tag = "forward";
            lab0.Width = 30;
            lab0.Content = (char)0x34;
            lab0.FontFamily = new FontFamily("Webdings");
            lab0.FontSize = 15;

            panBtn.Children.Add(lab0);
            lab0.SetValue(DockPanel.DockProperty, Dock.Right);

            base.Children.Add(panBtn);

            SetLeft(panBtn, 0);
         SetTop(panBtn, HHeight - 25);

            base.EditingMode = InkCanvasEditingMode.None;
            
            base.DrawControl();

      

        }
        private ContextMenu GetContextMenu()
        {
            ContextMenu cm = new ContextMenu();

            MenuItem mnu0 = new MenuItem();
            mnu0.Name = "miPlay";
         
            mnu0.Header = ModLang.RES("Play");
            mnu0.Click += new RoutedEventHandler(MenuItem_Click);
            cm.Items.Add(mnu0);

            MenuItem mnu1 = new MenuItem();
            mnu1.Name = "miPause";
            mnu1.Header =  ModLang.RES("Pause");
            mnu1.Click += new RoutedEventHandler(MenuItem_Click);
            cm.Items.Add(mnu1);

            MenuItem mnu2 = new MenuItem();
            mnu2.Name = "miForward";
            mnu2.Header = ModLang.RES("Forward");
            mnu2.Click += new RoutedEventHandler(MenuItem_Click);
            cm.Items.Add(mnu2);
            
         return cm;
        }


        void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            MenuItem mneu = (MenuItem)sender;
            string sMenuItemName = mneu.Name;
            if (0 == Operators.CompareString(sMenuItemName, "miPlay", true))
            {
                this.Play();
            }
            else if (0==Operators.CompareString(sMenuItemName,"miPause", true))
            {
                this.Pause();
            }
            else if (0 ==Operators.CompareString(sMenuItemName,"miForward", true))
            {
                this.Forward();
            }
      }
        public void Play()
        {
        MP.Play();
        }
        public void Pause()
        {
        MP.Pause();
        }

        public void CloseVedio()
        {
      
            MP.Stop(); 
        }
        private void Forward()
        {
          MP.Stop(); 
            MP.Open(new Uri(Fname,UriKind.Absolute));
            MP.Play();
        }
        public void Ink()
        {

            if (EditingMode == InkCanvasEditingMode.None)
                EditingMode = InkCanvasEditingMode.Ink;
            else
                EditingMode = InkCanvasEditingMode.None;
        }

        private void lab00_mouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            Label lab1 = (Label)sender;
            lab1.Foreground = Brushes.Blue;
            lab1.BorderBrush = Brushes.Blue;
            oldDrawMode = base.EditingMode;
            oldAllowDrag = DragCanvas.GetCanBeDragged(this);
            DragCanvas.SetCanBeDragged(this, false);
            base.EditingMode = InkCanvasEditingMode.None;
        }

        private void lab00_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            Label lab1 = (Label)sender;
            lab1.Foreground = Brushes.Black;
            lab1.BorderBrush = new SolidColorBrush(Color.FromArgb(2, 100, 100, 100));
            base.EditingMode =  oldDrawMode;
            DragCanvas.SetCanBeDragged(this, oldAllowDrag);
        }
        private void labPlay_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Label lab = (Label)sender;
            lab.Foreground = Brushes.HotPink;
            lab.BorderBrush = Brushes.HotPink;
           string ss=lab.Tag.ToString().ToLower();
           if (0 == Operators.CompareString(ss, "play", true))
            {
                this.Play();
            }
            else if (0==Operators.CompareString(ss,"pause", true))
            {
                this.Pause();
            }
           else if (0 ==Operators.CompareString(ss,"forward", true))
           {
               this.Forward();
           }
        }

        private void labForward_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Forward();
        }

        private void labPause_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Pause();
        }

        private void labPlay_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Play();
        }
    }



}
