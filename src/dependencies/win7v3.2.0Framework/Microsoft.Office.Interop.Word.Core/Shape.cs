namespace Microsoft.Office.Interop.Word {
    using System;
    using System.Runtime.InteropServices;

    [Guid("000209A0-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [ComImport]

    public interface Shape {
        [DispId(112)]
        LineFormat Line {
            [DispId(112)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
