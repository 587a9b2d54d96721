namespace Dalvatia
{
    public partial class CtrlFlash : System.Windows.Controls.UserControl
    {
        private bool bolMove = false;
        private System.Windows.Point op;   // origin point
        public string mFname;

        public event MPEventEventHandler MPEvent;

        public bool isMax = false;

        public CtrlFlash()
        {
            isMax = false;
            InitializeComponent();
        }

        public string Fname
        {
            get
            {
                return mFname;
            }
            set
            {
                flash1.FilePath = value;
                mFname = value;
            }
        }

        private void SldSeek_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            op = e.MouseDevice.GetPosition(null);
            bolMove = true;
            ResizeGrip1.CaptureMouse();
        }

        private void Bt_Start_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Windows.Controls.Button bt = (System.Windows.Controls.Button)sender;
            string btName = bt.Tag.ToString().ToLower();
            MPEventEventHandler handler;
            switch (btName)
            {
                case "play":
                    flash1.Play();
                    break;
                case "stop":
                    flash1.StopVedio();
                    break;
                case "maxmin":
                    if (isMax)
                    {
                        isMax = false;
                        bt_Max.Content = 1;
                        handler = MPEvent;
                        if (handler != null)
                        {
                            handler((int)MPE_Event_Flash.Flash_Small);
                        }
                    }
                    else
                    {
                        isMax = true;
                        bt_Max.Content = 2;
                        handler = MPEvent;
                        if (handler != null)
                        {
                            handler((int)MPE_Event_Flash.Flash_Full);
                        }
                    }
                    break;

                case "close":
                    handler = MPEvent;
                    if (handler != null)
                    {
                        handler((int)MPE_Event_Flash.Flash_Close);
                    }
                    break;
            }
        }

        private void SldSeek_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            bolMove = false;
            ResizeGrip1.ReleaseMouseCapture();
        }

        private void SldSeek_PreviewMouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (bolMove)
            {
                System.Windows.Point pos = e.MouseDevice.GetPosition(null);
                double difX = this.Width + (pos.X - op.X);
                double difY = this.Height + (pos.Y - op.Y);
                this.Width = (difX < 100) ? 100 : difX;
                this.Height = (difY < 20) ? 20 : difY;
                op = pos;
            }
        }

        /// <summary>
        /// Close Flash
        /// </summary>
        public void CloseVedio()
        {
            flash1.CloseVedio();
        }

        #region EventBlock
        public delegate void MPEventEventHandler(int flag);

        public enum MPE_Event_Flash
        {
            Flash_Full = 1,
            Flash_Small = 2,
            Flash_Close = 3
        }
        #endregion
    }
}
