using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Media;
using Microsoft.VisualBasic.CompilerServices;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Media.Effects;
using System.Windows.Interop;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Microsoft.Office.Core;
using pptLib = Microsoft.Office.Interop.PowerPoint;
using wordLib = Microsoft.Office.Interop.Word;
using excelLib = Microsoft.Office.Interop.Excel;


namespace Dalvatia
{
	[DesignerGenerated]
	public class WinToolBarCmd : Window, IComponentConnector
	{
        private static List<WeakReference> __ENCList = new List<WeakReference>();

		private System.Windows.Forms.NotifyIcon NotifyIco;

		internal WinMain MainWin;

		internal object MiniBar;

		internal WinToolbar3 Toolbar3;

		internal bool IsHighlighter = false;

        internal System.Windows.Media.Color inkColor = System.Windows.Media.Colors.Black;
        internal System.Windows.Media.Color inkColorF = System.Windows.Media.Color.FromArgb(0, 128, 128, 128);
        internal double inkW = 2.0;
        internal double Opac1;

		private BaseSp CopyCutShp;

		internal short scrShotResult = 0;

		private WinToolBarCmd _Window1;

		private bool _contentLoaded;

		public WinToolBarCmd()
		{
			base.Initialized += new EventHandler(this.WinToolBarCmd_Initialized);
			base.Loaded += new RoutedEventHandler(this.WinToolbar_Loaded);
			__ENCAddToList(this);
			InitializeComponent();
		}
        [DebuggerNonUserCode]
        private static void __ENCAddToList(object value)
        {
            checked
            {
                List<WeakReference> __ENCList = WinToolBarCmd.__ENCList;
                unchecked
                {
                    lock (__ENCList)
                    {
                        if (WinToolBarCmd.__ENCList.Count == WinToolBarCmd.__ENCList.Capacity)
                        {
                            int num = 0;
                            int num2 = WinToolBarCmd.__ENCList.Count - 1;
                            int num3 = num;
                            while (num3 <= num2)
                            {
                                WeakReference weakReference = WinToolBarCmd.__ENCList[num3];
                                if (weakReference.IsAlive)
                                {
                                    if (num3 != num)
                                    {
                                        WinToolBarCmd.__ENCList[num] = WinToolBarCmd.__ENCList[num3];
                                    }
                                    num++;
                                }
                                num3++;
                            }
                            WinToolBarCmd.__ENCList.RemoveRange(num, WinToolBarCmd.__ENCList.Count - num);
                            WinToolBarCmd.__ENCList.Capacity = WinToolBarCmd.__ENCList.Count;
                        }
                        WinToolBarCmd.__ENCList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(value)));
                    }
                }
            }
        }
		
		private void InitSystemSetting()
		{

			DirectoryInfo directoryInfo = new DirectoryInfo(ModMain.APPPath + @"\cache");
			if (!directoryInfo.Exists)
			{
				directoryInfo.Create();
			}
		}
		private void WinToolBarCmd_Initialized(object sender, EventArgs e)
		{
			System.Windows.Forms.Application.DoEvents();

		}
		private void WinToolbar_Loaded(object sender, RoutedEventArgs e)
		{

            base.Hide();
			CompPic compPic = new CompPic();
			compPic.Show();
			System.Threading.Thread.Sleep(1000);
			System.Windows.Forms.Application.DoEvents();

			base.Owner = this.MainWin;
			compPic.Close();
        }
        internal virtual WinToolBarCmd Window1
		{
			[DebuggerNonUserCode]
			get
			{
				return this._Window1;
			}
			[DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Window1 = value;
			}
		}
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0"), DebuggerNonUserCode]
		public void InitializeComponent()
		{
			if (!this._contentLoaded)
			{
				this._contentLoaded = true;
				Uri resourceLocator = new Uri("/TelviTia;component/wintoolbarcmd.xaml", UriKind.Relative);
				System.Windows.Application.LoadComponent(this, resourceLocator);
			}
		}

        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
		public void Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
				case 1:
				{
                    this.Window1 = (WinToolBarCmd)target;
					break;
				}
				default:
				{
					this._contentLoaded = true;
					break;
				}
				
			}
		}
	}
}
