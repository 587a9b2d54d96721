namespace Microsoft.Office.Interop.Word {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    [Guid("00020970-0000-0000-C000-000000000046")]
    [DefaultMember("Name")]
    [TypeIdentifier]
    [ComImport]

    public interface _Application {
        [DispId(0)]
        string Name {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(3)]
        Document ActiveDocument {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(4)]
        Window ActiveWindow {
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(80)]
        string Caption {
            [DispId(80)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(80)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(91)]
        WdWindowState WindowState {
            [DispId(91)]
            get;
            [DispId(91)]
            [param: In]
            set;
        }
    }
}
