namespace Microsoft.Office.Interop.Word {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    [Guid("000209A6-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [DefaultMember("Percentage")]
    [ComImport]

    public interface Zoom {
        [DispId(0)]
        int Percentage {
            [DispId(0)]
            get;
            [DispId(0)]
            [param: In]
            set;
        }
    }
}
