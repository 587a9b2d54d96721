namespace Microsoft.Office.Interop.Word {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    [Guid("0002099F-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [ComImport]

    public interface Shapes : IEnumerable {

        [DispId(0)]
        Shape this[[In, MarshalAs(UnmanagedType.Struct)] object Index] {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Shape AddLine([In] float BeginX, [In] float BeginY, [In] float EndX, [In] float EndY, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Anchor);

        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FreeformBuilder BuildFreeform([In] Microsoft.Office.Core.MsoEditingType EditingType, [In] float X1, [In] float Y1);
    }
}
