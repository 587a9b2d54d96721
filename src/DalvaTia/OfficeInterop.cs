// Office interop declarations that the rest of the embedded interop types (GIFDecoder.cs, Microsoft.Office.Interop.Word.Core/) refer to:
// the application, document, presentation and slide interfaces that a running Word, Excel or PowerPoint hands out.
// They are called through IDispatch by their DISPIDs, so their members don't depend on the vtable layout.
namespace Microsoft.Office.Core {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Definition of the _IMsoDispObj interface (base of the Office shared objects)
    /// </summary>
    [ComImport]
    [Guid("000C0300-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface _IMsoDispObj {
    }
}

namespace Microsoft.Office.Interop.Excel {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Definition of the Application interface (coclass Excel.Application 00024500-0000-0000-C000-000000000046)
    /// </summary>
    [ComImport]
    [Guid("000208D5-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface Application : _Application {
    }
}

namespace Microsoft.Office.Interop.Word {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Definition of the Application interface (coclass Word.Application 000209FF-0000-0000-C000-000000000046)
    /// </summary>
    [ComImport]
    [Guid("00020970-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface Application : _Application {
    }

    /// <summary>
    /// Definition of the Document interface (_Document; coclass Word.Document 00020906-0000-0000-C000-000000000046)
    /// </summary>
    [ComImport]
    [Guid("0002096B-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Document {
        [DispId(42)]
        Window ActiveWindow {
            [DispId(42)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(62)]
        Shapes Shapes {
            [DispId(62)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}

namespace Microsoft.Office.Interop.PowerPoint {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Definition of the Application interface (coclass PowerPoint.Application 91493441-5A91-11CF-8700-00AA0060263B)
    /// </summary>
    [ComImport]
    [Guid("91493442-5A91-11CF-8700-00AA0060263B")]
    [TypeIdentifier]
    public interface Application : _Application {
    }

    /// <summary>
    /// Definition of the Presentation interface (_Presentation; coclass 91493444-5A91-11CF-8700-00AA0060263B)
    /// </summary>
    [ComImport]
    [Guid("9149349D-5A91-11CF-8700-00AA0060263B")]
    [TypeIdentifier]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Presentation {
        [DispId(2047)]
        SlideShowWindow SlideShowWindow {
            [DispId(2047)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Definition of the Slide interface (_Slide; coclass 91493445-5A91-11CF-8700-00AA0060263B)
    /// </summary>
    [ComImport]
    [Guid("9149346A-5A91-11CF-8700-00AA0060263B")]
    [TypeIdentifier]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Slide {
        [DispId(2003)]
        Shapes Shapes {
            [DispId(2003)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
