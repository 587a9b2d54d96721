namespace Microsoft.Office.Interop.Word {
    using System;
    using System.Runtime.InteropServices;

    [Guid("000209C9-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [ComImport]

    public interface FreeformBuilder {
        [DispId(10)]
        void AddNodes([In] Microsoft.Office.Core.MsoSegmentType SegmentType, [In] Microsoft.Office.Core.MsoEditingType EditingType, [In] float X1, [In] float Y1, [In] float X2 = 0f, [In] float Y2 = 0f, [In] float X3 = 0f, [In] float Y3 = 0f);
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Shape ConvertToShape([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Anchor);
    }
}
