// WinMain's members that its parts use and no part declares: the floating toolbar and screen-cut page with their events,
// the page-navigation buttons' state, the arrow tool, and the smart pen's analysis result.
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Ink;

namespace Dalvatia
{
    public partial class WinMain
    {
        internal virtual MixToorbar MixTB
        {
            [DebuggerNonUserCode] get { return this._MixTB; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                MixToorbar.PencilEventHandler handler = new MixToorbar.PencilEventHandler(this.TixTB_Pencil);
                MixToorbar.PenEventHandler handler2 = new MixToorbar.PenEventHandler(this.TixTB_Pen);
                MixToorbar.NewWhiteEventHandler handler3 = new MixToorbar.NewWhiteEventHandler(this.TixTB_White);
                MixToorbar.NewBlackEventHandler handler4 = new MixToorbar.NewBlackEventHandler(this.TixTB_Black);
                MixToorbar.PrePageEventHandler handler5 = new MixToorbar.PrePageEventHandler(this.TixTB_PrePage);
                MixToorbar.NextPageEventHandler handler6 = new MixToorbar.NextPageEventHandler(this.TixTB_NextPage);
                MixToorbar.EraseByStrokeEventHandler handler7 = new MixToorbar.EraseByStrokeEventHandler(this.TixTB_Erase);
                MixToorbar.importEventHandler handler8 = new MixToorbar.importEventHandler(this.TixTB_import);
                MixToorbar.WindowsEventHandler handler9 = new MixToorbar.WindowsEventHandler(this.MixTB_windows);
                MixToorbar.AnnotateEventHandler handler10 = new MixToorbar.AnnotateEventHandler(this.MixTB_Annotate);
                MixToorbar.BackEventHandler handler11 = new MixToorbar.BackEventHandler(this.TixTB_Back);
                MixToorbar.QuitEventHandler handler12 = new MixToorbar.QuitEventHandler(this.MixTB_Close);
                MixToorbar.ReAnnotateEventHandler handler13 = new MixToorbar.ReAnnotateEventHandler(this.TixTB_ReAnnotate);
                MixToorbar.ModifyPenWEventHandler handler14 = new MixToorbar.ModifyPenWEventHandler(this.TixTB_ModPenW);
                MixToorbar.ChangeColorEventHandler handler15 = new MixToorbar.ChangeColorEventHandler(this.TixTB_ChangeColor);
                MixToorbar.HighLightEventHandler handler16 = new MixToorbar.HighLightEventHandler(this.TixTB_HighLight);
                MixToorbar.RunToolEventHandler handler17 = new MixToorbar.RunToolEventHandler(this.TixTB_RunTool);
                MixToorbar.OfficeAnnoteEventHandler handler18 = new MixToorbar.OfficeAnnoteEventHandler(this.StartOfficeAnnote);
                if (this._MixTB != null)
                {
                    this._MixTB.Pencil -= handler;
                    this._MixTB.Pen -= handler2;
                    this._MixTB.NewWhite -= handler3;
                    this._MixTB.NewBlack -= handler4;
                    this._MixTB.PrePage -= handler5;
                    this._MixTB.NextPage -= handler6;
                    this._MixTB.EraseByStroke -= handler7;
                    this._MixTB.import -= handler8;
                    this._MixTB.Windows -= handler9;
                    this._MixTB.Annotate -= handler10;
                    this._MixTB.Back -= handler11;
                    this._MixTB.Quit -= handler12;
                    this._MixTB.ReAnnotate -= handler13;
                    this._MixTB.ModifyPenW -= handler14;
                    this._MixTB.ChangeColor -= handler15;
                    this._MixTB.HighLight -= handler16;
                    this._MixTB.RunTool -= handler17;
                    this._MixTB.OfficeAnnote -= handler18;
                }
                this._MixTB = value;
                if (this._MixTB != null)
                {
                    this._MixTB.Pencil += handler;
                    this._MixTB.Pen += handler2;
                    this._MixTB.NewWhite += handler3;
                    this._MixTB.NewBlack += handler4;
                    this._MixTB.PrePage += handler5;
                    this._MixTB.NextPage += handler6;
                    this._MixTB.EraseByStroke += handler7;
                    this._MixTB.import += handler8;
                    this._MixTB.Windows += handler9;
                    this._MixTB.Annotate += handler10;
                    this._MixTB.Back += handler11;
                    this._MixTB.Quit += handler12;
                    this._MixTB.ReAnnotate += handler13;
                    this._MixTB.ModifyPenW += handler14;
                    this._MixTB.ChangeColor += handler15;
                    this._MixTB.HighLight += handler16;
                    this._MixTB.RunTool += handler17;
                    this._MixTB.OfficeAnnote += handler18;
                }
            }
        }

        internal virtual Page1 oScrCut
        {
            [DebuggerNonUserCode] get { return this._oScrCut; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                Page1.ScrEventHandler handler = new Page1.ScrEventHandler(this.ScrPage_Scr);
                Page1.PageHideEventHandler handler2 = new Page1.PageHideEventHandler(this.ScrPage_Hide);
                Page1.GetVBEventHandler handler3 = new Page1.GetVBEventHandler(this.ScrPage_GetVB);
                if (this._oScrCut != null)
                {
                    this._oScrCut.Scr -= handler;
                    this._oScrCut.PageHide -= handler2;
                    this._oScrCut.GetVB -= handler3;
                }
                this._oScrCut = value;
                if (this._oScrCut != null)
                {
                    this._oScrCut.Scr += handler;
                    this._oScrCut.PageHide += handler2;
                    this._oScrCut.GetVB += handler3;
                }
            }
        }

        // Previous/next page are enabled only where there is a page to go to.
        public void SetCtrlBEnable()
        {
            this.cbPrev.IsEnabled = this.CuPageIndex > 0;
            this.cbNext.IsEnabled = this.CuPageIndex < this.PageCount - 1;
        }

        // A picture placed on the page leaves the board in the arrow tool, as the toolbar's arrow does.
        public void btnArrow_Click(object sender, RoutedEventArgs e)
        {
            this.cbMouseLeftButtonUpTB(this.cbArrow.Tag.ToString().ToLower(), this.cbArrow);
        }

        // The smart pen's analysis result: recognised shapes would replace their strokes on the page; the analyzer in use
        // (a stand-in) recognises none, so a finished analysis leaves the strokes as drawn.
        public void m_analyzer_ResultsUpated_sync(InkAnalyzer analyzer, AnalysisStatus status)
        {
        }
    }
}
