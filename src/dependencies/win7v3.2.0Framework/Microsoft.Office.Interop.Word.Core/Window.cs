namespace Microsoft.Office.Interop.Word {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    [DefaultMember("Caption")]
    [Guid("00020962-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [ComImport]

    public interface Window {
        [DispId(1)]
        Pane ActivePane {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(0)]
        string Caption {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(112)]
        void GetPoint([Out] out int ScreenPixelsLeft, [Out] out int ScreenPixelsTop, [Out] out int ScreenPixelsWidth, [Out] out int ScreenPixelsHeight, [In, MarshalAs(UnmanagedType.IDispatch)] object obj);
    }
}
