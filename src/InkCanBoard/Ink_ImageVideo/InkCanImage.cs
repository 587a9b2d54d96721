using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Pscs;
using System.IO;
using System.Printing;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Threading;
using System.Windows.Forms;

namespace Dalvatia
{
    public class InkCanImage : InkCanBase
    { private string mImgType;

        public string Imgtype
        { 
         get { return mImgType;}
         set { mImgType = value; }
        }
        public InkCanImage() : base()
        {
        }
        public InkCanImage(System.Drawing.Image img,string imgt="jpg"):base()
        {
            if (img == null)
                return;

            base.WWidth = img.Width;
            base.HHeight = img.Height;
            this.Width = img.Width;
            this.Height = img.Height;
             
            base.Background = new ImageBrush(PublicCls.Bitmap2BitmapImage((Bitmap)img,imgt));
            DrawControl();
            mImgType = imgt;
        }

        public InkCanImage(VisualBrush Brush , int iwidth, int iheigh) : base() 
        {
      
            base.WWidth = iwidth;
            base.HHeight = iheigh;
            this.Width = iwidth;
            this.Height = iheigh;
              
            base.Background = Brush;
            DrawControl();
            mImgType = "jpg"; ;

        }
        public InkCanImage(String Fn) : base()
        {
         
            mImgType = (Fn.Substring(Fn.LastIndexOf(".") + 1)).ToLower();
            BitmapImage biBg = new BitmapImage(new Uri(Fn, UriKind.Absolute)); 
          Bitmap img = new Bitmap(Fn);
            base.WWidth = img.Width;
            base.HHeight = img.Height;
            this.Width = img.Width;
            this.Height = img.Height;
            img.Dispose();
            ImageBrush imgb = new ImageBrush(biBg);

            base.Background = imgb;
            DrawControl();
            if (mImgType.ToLower()  == "gif")
               {
               Bitmap imgg = new Bitmap(Fn);
               if (System.Drawing.ImageAnimator.CanAnimate(imgg) == true)
                    StartAnimal(Fn);
            }
        }
        public InkCanImage(System.Windows.Media.Imaging.BitmapSource bmpImg,string imgt="jpg") : base()
        {
            mImgType = imgt;
            MemoryStream ms = new MemoryStream();
            BitmapEncoder enc = new JpegBitmapEncoder();
            enc = new PngBitmapEncoder();
            enc.Frames.Add(BitmapFrame.Create(bmpImg));
            enc.Save(ms);
            Bitmap img = new Bitmap(ms); 
            base.WWidth = bmpImg.Width;
            base.HHeight =bmpImg.Height;
            this.Width = bmpImg.Width;
            this.Height =bmpImg.Height;

            base.Background = new ImageBrush(PublicCls.Bitmap2BitmapImage(img, "png"));
            DrawControl();
        }
        public void StartAnimal(string fn)
        {
            ImageAnim ga = new ImageAnim();

            ga.Source = fn;        
         
            base.Children.Add(ga);
         }
    }
}
