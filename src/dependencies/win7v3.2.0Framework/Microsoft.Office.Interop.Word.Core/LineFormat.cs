namespace Microsoft.Office.Interop.Word {
    using System;
    using System.Runtime.InteropServices;

    [Guid("000209CA-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [ComImport]

    public interface LineFormat {
        [DispId(108)]
        ColorFormat ForeColor {
            [DispId(108)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(111)]
        float Transparency {
            [DispId(111)]
            get;
            [DispId(111)]
            [param: In]
            set;
        }

        [DispId(113)]
        float Weight {
            [DispId(113)]
            get;
            [DispId(113)]
            [param: In]
            set;
        }
    }
}
