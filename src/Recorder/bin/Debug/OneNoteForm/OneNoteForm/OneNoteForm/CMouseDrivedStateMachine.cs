using System;
using System.Runtime.InteropServices;

namespace Dalvatia
{
    public class CMouseDrivedStateMachine
    {
        private AnnoteLayerState mAnnoteLayerState;
        private int mXLastMousePos;
        private int mYLastMousePos;
        private int mTimeLast;
        private bool mHadMouseButtonDown;
        private TelviTiaAnnotePublic.AlterLayer2ComTransparencyCallBack alterLayer2ComTransparencyCallBack;
        private const short KINTERVAL_THRESHOLD_SHORT = 200;
        private const short KINTERVAL_THRESHOLD_LONG = 1500;
        private const short KXTOLERANT = 3;
        private const short KYTOLERANT = 3;

        public CMouseDrivedStateMachine()
        {
            mHadMouseButtonDown = false;
            mAnnoteLayerState = AnnoteLayerState.SemiTransparent;
            mXLastMousePos = 0;
            mYLastMousePos = 0;
            alterLayer2ComTransparencyCallBack = null;
        }

        public void StartMachine(object alterTransparencyCallBack)
        {
            alterLayer2ComTransparencyCallBack = (TelviTiaAnnotePublic.AlterLayer2ComTransparencyCallBack)alterTransparencyCallBack;
            CGlobalMouseHook.SetHook(MouseHookProcCallBack);
        }

        public void StopMachine()
        {
            if (!Equals(null, alterLayer2ComTransparencyCallBack))
                alterLayer2ComTransparencyCallBack(false);
        }

        private void Transit(int mouseEvent, int xMousePos, int yMousePos)
        {
            string str = "";
            int num1 = 1000;
            int num2 = 1000;
            int num3 = 5000;
            bool flag1;
            bool flag2 = false;
            flag1 = false;
            switch (mAnnoteLayerState)
            {
                case AnnoteLayerState.CompTransparent:
                    str = "State :AnnoteLayerState.CompTransparent";
                    if (mHadMouseButtonDown)
                        mTimeLast = Environment.TickCount;
                    num3 = Environment.TickCount - mTimeLast;
                    str = str + string.Format(" dt = {0}", num3);
                    if (num3 > 1500)
                    {
                        mAnnoteLayerState = AnnoteLayerState.SemiTransparent;
                        flag2 = true;
                        str += " State Convert";
                        break;
                    }

                    if (mouseEvent == 513 || mouseEvent == 516)
                    {
                        mHadMouseButtonDown = true;
                        mTimeLast = Environment.TickCount;
                    }
                    else if (mHadMouseButtonDown)
                    {
                        mHadMouseButtonDown = false;
                        mTimeLast = Environment.TickCount;
                    }

                    str += string.Format(" HadMouseButtonDown={0}", mHadMouseButtonDown);
                    break;
                case AnnoteLayerState.SemiTransparent:
                    str = "State :AnnoteLayerState.SemiTransparent";
                    if (mouseEvent == 513)
                    {
                        mXLastMousePos = xMousePos;
                        mYLastMousePos = yMousePos;
                        mTimeLast = Environment.TickCount;
                        break;
                    }

                    if (mouseEvent == 514)
                    {
                        num1 = xMousePos - mXLastMousePos;
                        num2 = yMousePos - mYLastMousePos;
                        num3 = Environment.TickCount - mTimeLast;
                        flag1 = true;
                        if (num3 < 200 && num1 > -3 && num1 < 3 && num2 > -3 && num2 < 3)
                        {
                            mTimeLast = Environment.TickCount;
                            mAnnoteLayerState = AnnoteLayerState.CompTransparent;
                            flag2 = true;
                            break;
                        }

                        break;
                    }

                    break;
            }

            if (!((flag1 || flag2) & !Equals(null, alterLayer2ComTransparencyCallBack)))
                return;
            alterLayer2ComTransparencyCallBack(mAnnoteLayerState == AnnoteLayerState.CompTransparent);
        }

        private int MouseHookProcCallBack(int nCode, IntPtr wParam, IntPtr lParam)
        {
            if (nCode < 0)
                return TelviTiaAnnotePublic.CallNextHookEx(TelviTiaAnnotePublic.hHook, nCode, wParam, lParam);
            var structure = (TelviTiaAnnotePublic.MouseHookStruct)Marshal.PtrToStructure(lParam, typeof(TelviTiaAnnotePublic.MouseHookStruct));
            Transit(wParam.ToInt32(), structure.pt.x, structure.pt.y);
            return TelviTiaAnnotePublic.CallNextHookEx(0, nCode, wParam, lParam);
        }

        public enum AnnoteLayerState
        {
            CompTransparent,
            SemiTransparent,
        }

        public enum AnnoteMouseEvent
        {
            WM_MOUSEMOVE = 512, // 0x00000200
            WM_LBUTTONDOWN = 513, // 0x00000201
            WM_LBUTTONUP = 514, // 0x00000202
            WM_RBUTTONDOWN = 516, // 0x00000204
            WM_RBUTTONUP = 517, // 0x00000205
        }
    }
}
