using GIFAnimatedControlLib;

namespace Dalvatia
{
    /// <summary>An animated GIF on a picture: Source names the file, which the GIF control shows frame by frame.</summary>
    public class ImageAnim : GIFAnimatedControl
    {
        private string mSource;

        /// <summary>The GIF file shown.</summary>
        public new string Source
        {
            get { return mSource; }
            set
            {
                mSource = value;
                ChangeGifSource(value);
                StartAnimate();
            }
        }
    }
}
