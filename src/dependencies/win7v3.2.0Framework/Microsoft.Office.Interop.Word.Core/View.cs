namespace Microsoft.Office.Interop.Word {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    [DefaultMember("Type")]
    [Guid("000209A5-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [ComImport]

    public interface View {
        [DispId(0)]
        WdViewType Type {
            [DispId(0)]
            get;
            [DispId(0)]
            [param: In]
            set;
        }

        [DispId(10)]
        Zoom Zoom {
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
