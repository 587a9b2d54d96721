namespace Microsoft.Office.Core {
    
    
    /// <summary>
    /// Definition of the MsoEditingType enumeration
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoEditingType")]
    public enum MsoEditingType {
        
        /// <summary>
        /// msoEditingAuto
        /// </summary>
        msoEditingAuto = 0,
        
        /// <summary>
        /// msoEditingCorner
        /// </summary>
        msoEditingCorner = 1,
        
        /// <summary>
        /// msoEditingSmooth
        /// </summary>
        msoEditingSmooth = 2,
        
        /// <summary>
        /// msoEditingSymmetric
        /// </summary>
        msoEditingSymmetric = 3,
    }
    
    /// <summary>
    /// Definition of the MsoSegmentType enumeration
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoSegmentType")]
    public enum MsoSegmentType {
        
        /// <summary>
        /// msoSegmentLine
        /// </summary>
        msoSegmentLine = 0,
        
        /// <summary>
        /// msoSegmentCurve
        /// </summary>
        msoSegmentCurve = 1,
    }
}

namespace Microsoft.Office.Interop.Excel {
    
    
    /// <summary>
    /// Definition of the XlCopyPictureFormat enumeration
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlCopyPictureFormat")]
    public enum XlCopyPictureFormat {
        
        /// <summary>
        /// xlBitmap
        /// </summary>
        xlBitmap = 2,
        
        /// <summary>
        /// xlPicture
        /// </summary>
        xlPicture = -4147,
    }
    
    /// <summary>
    /// Definition of the XlPictureAppearance enumeration
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlPictureAppearance")]
    public enum XlPictureAppearance {
        
        /// <summary>
        /// xlPrinter
        /// </summary>
        xlPrinter = 2,
        
        /// <summary>
        /// xlScreen
        /// </summary>
        xlScreen = 1,
    }
    
    /// <summary>
    /// Definition of the XlWindowState enumeration
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlWindowState")]
    public enum XlWindowState {
        
        /// <summary>
        /// xlMaximized
        /// </summary>
        xlMaximized = -4137,
        
        /// <summary>
        /// xlMinimized
        /// </summary>
        xlMinimized = -4140,
        
        /// <summary>
        /// xlNormal
        /// </summary>
        xlNormal = -4143,
    }
    
    /// <summary>
    /// Definition of the ColorFormat interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("000C0312-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [System.Reflection.DefaultMemberAttribute("RGB")]
    public interface ColorFormat : Microsoft.Office.Core._IMsoDispObj {
        
        /// <summary>
        /// Definition of the RGB property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        int RGB {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }

	/// <summary>
	/// Definition of the Window interface
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("00020893-0000-0000-C000-000000000046")]
	[System.Runtime.InteropServices.TypeIdentifierAttribute()]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	public interface Window {

		/// <summary>
		/// Definition of the Zoom property
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(663)]
		object Zoom {
			[System.Runtime.InteropServices.DispIdAttribute(663)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(663)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// Definition of the PointsToScreenPixelsX method
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1776)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		int PointsToScreenPixelsX([System.Runtime.InteropServices.InAttribute()] int Points);

		/// <summary>
		/// Definition of the PointsToScreenPixelsY method
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1777)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		int PointsToScreenPixelsY([System.Runtime.InteropServices.InAttribute()] int Points);
	}

	/// <summary>
	/// Definition of the LineFormat interface
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("000C0317-0000-0000-C000-000000000046")]
	[System.Runtime.InteropServices.TypeIdentifierAttribute()]
	public interface LineFormat : Microsoft.Office.Core._IMsoDispObj {

		/// <summary>
		/// Definition of the ForeColor property
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(108)]
		ColorFormat ForeColor {
			[System.Runtime.InteropServices.DispIdAttribute(108)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(108)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Definition of the Transparency property
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(111)]
		float Transparency {
			[System.Runtime.InteropServices.DispIdAttribute(111)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(111)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}

		/// <summary>
		/// Definition of the Weight property
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(113)]
		float Weight {
			[System.Runtime.InteropServices.DispIdAttribute(113)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(113)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
	}

	/// <summary>
	/// Definition of the FreeformBuilder interface
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("0002443F-0000-0000-C000-000000000046")]
	[System.Runtime.InteropServices.TypeIdentifierAttribute()]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	public interface FreeformBuilder {

		/// <summary>
		/// Definition of the AddNodes method
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1762)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		void AddNodes(
			Microsoft.Office.Core.MsoSegmentType SegmentType, 
			Microsoft.Office.Core.MsoEditingType EditingType, 
			float X1, 
			float Y1, 
			[System.Runtime.InteropServices.OptionalAttribute()]
			[System.Runtime.InteropServices.InAttribute()]
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object X2, 
			[System.Runtime.InteropServices.OptionalAttribute()]
			[System.Runtime.InteropServices.InAttribute()]
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object Y2, 
			[System.Runtime.InteropServices.OptionalAttribute()]
			[System.Runtime.InteropServices.InAttribute()]
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object X3, 
			[System.Runtime.InteropServices.OptionalAttribute()]
			[System.Runtime.InteropServices.InAttribute()]
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			object Y3);

		/// <summary>
		/// Definition of the ConvertToShape method
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1766)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		Shape ConvertToShape();
	}

	/// <summary>
	/// Definition of the Shape interface
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("00024439-0000-0000-C000-000000000046")]
	[System.Runtime.InteropServices.TypeIdentifierAttribute()]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	public interface Shape {

		/// <summary>
		/// Definition of the Line property
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(817)]
		LineFormat Line {
			[System.Runtime.InteropServices.DispIdAttribute(817)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
	}

	/// <summary>
	/// Definition of the _Application interface
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("000208D5-0000-0000-C000-000000000046")]
	[System.Runtime.InteropServices.TypeIdentifierAttribute()]
	[System.Reflection.DefaultMemberAttribute("_Default")]
	public interface _Application {

		/// <summary>
		/// Definition of the ActiveSheet property
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(307)]
		object ActiveSheet {
			[System.Runtime.InteropServices.DispIdAttribute(307)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
			get;
		}

		/// <summary>
		/// Definition of the ActiveWindow property
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(759)]
		Window ActiveWindow {
			[System.Runtime.InteropServices.DispIdAttribute(759)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Definition of the Caption property
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(139)]
		string Caption {
			[System.Runtime.InteropServices.DispIdAttribute(139)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(139)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Definition of the _Default property
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		string _Default {
			[System.Runtime.InteropServices.DispIdAttribute(0)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Definition of the WindowState property
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(396)]
		XlWindowState WindowState {
			[System.Runtime.InteropServices.DispIdAttribute(396)]
			[System.Runtime.InteropServices.LCIDConversionAttribute(0)]
			get;
			[System.Runtime.InteropServices.DispIdAttribute(396)]
			[System.Runtime.InteropServices.LCIDConversionAttribute(0)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}
	}
}

namespace Microsoft.Office.Interop.PowerPoint {
    
    
    /// <summary>
    /// Definition of the PpWindowState enumeration
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("91493440-5a91-11cf-8700-00aa0060263b", "Microsoft.Office.Interop.PowerPoint.PpWindowState")]
    public enum PpWindowState {
        
        /// <summary>
        /// ppWindowNormal
        /// </summary>
        ppWindowNormal = 1,
        
        /// <summary>
        /// ppWindowMinimized
        /// </summary>
        ppWindowMinimized = 2,
        
        /// <summary>
        /// ppWindowMaximized
        /// </summary>
        ppWindowMaximized = 3,
    }
    
    /// <summary>
    /// Definition of the SlideShowWindow interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("91493453-5A91-11CF-8700-00AA0060263B")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface SlideShowWindow {
        
        /// <summary>
        /// Definition of the View property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2003)]
        SlideShowView View {
            [System.Runtime.InteropServices.DispIdAttribute(2003)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2006)]
        float Left {
            [System.Runtime.InteropServices.DispIdAttribute(2006)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2006)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2007)]
        float Top {
            [System.Runtime.InteropServices.DispIdAttribute(2007)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2007)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }

    /// <summary>
    /// Definition of the View interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("91493458-5A91-11CF-8700-00AA0060263B")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface View {
        
        /// <summary>
        /// Definition of the Zoom property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2004)]
        int Zoom {
            [System.Runtime.InteropServices.DispIdAttribute(2004)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2004)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Definition of the Slide property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2006)]
        object Slide {
            [System.Runtime.InteropServices.DispIdAttribute(2006)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2006)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }
    }

    /// <summary>
    /// Definition of the SlideShowView interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("91493459-5A91-11CF-8700-00AA0060263B")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface SlideShowView {

        /// <summary>
        /// Definition of the Zoom property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2003)]
        int Zoom {
            [System.Runtime.InteropServices.DispIdAttribute(2003)]
            get;
        }

        /// <summary>
        /// Definition of the Slide property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2004)]
        Slide Slide {
            [System.Runtime.InteropServices.DispIdAttribute(2004)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Definition of the DocumentWindow interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("91493457-5A91-11CF-8700-00AA0060263B")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [System.Reflection.DefaultMemberAttribute("Caption")]
    public interface DocumentWindow {
        
        /// <summary>
        /// Definition of the View property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2004)]
        View View {
            [System.Runtime.InteropServices.DispIdAttribute(2004)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        string Caption {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2026)]
        int PointsToScreenPixelsX([System.Runtime.InteropServices.InAttribute()] float Points);

        [System.Runtime.InteropServices.DispIdAttribute(2027)]
        int PointsToScreenPixelsY([System.Runtime.InteropServices.InAttribute()] float Points);
    }

    /// <summary>
    /// Definition of the _Application interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("91493442-5A91-11CF-8700-00AA0060263B")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [System.Reflection.DefaultMemberAttribute("Name")]
    public interface _Application {
        
        /// <summary>
        /// Definition of the ActiveWindow property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2004)]
        DocumentWindow ActiveWindow {
            [System.Runtime.InteropServices.DispIdAttribute(2004)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Definition of the ActivePresentation property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2005)]
        Presentation ActivePresentation {
            [System.Runtime.InteropServices.DispIdAttribute(2005)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Definition of the Name property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        string Name {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2009)]
        string Caption {
            [System.Runtime.InteropServices.DispIdAttribute(2009)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2009)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2029)]
        PpWindowState WindowState {
            [System.Runtime.InteropServices.DispIdAttribute(2029)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2029)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }

    /// <summary>
    /// Definition of the ColorFormat interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("91493452-5A91-11CF-8700-00AA0060263B")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [System.Reflection.DefaultMemberAttribute("RGB")]
    public interface ColorFormat {
        
        /// <summary>
        /// Definition of the RGB property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        int RGB {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }

    /// <summary>
    /// Definition of the LineFormat interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9149347F-5A91-11CF-8700-00AA0060263B")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface LineFormat {
        
        /// <summary>
        /// Definition of the ForeColor property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        ColorFormat ForeColor {
            [System.Runtime.InteropServices.DispIdAttribute(108)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(108)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(111)]
        float Transparency {
            [System.Runtime.InteropServices.DispIdAttribute(111)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(111)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(113)]
        float Weight {
            [System.Runtime.InteropServices.DispIdAttribute(113)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(113)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }

    /// <summary>
    /// Definition of the Shape interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("91493479-5A91-11CF-8700-00AA0060263B")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface Shape {
        
        /// <summary>
        /// Definition of the Line property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        LineFormat Line {
            [System.Runtime.InteropServices.DispIdAttribute(112)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Definition of the Shapes interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("91493475-5A91-11CF-8700-00AA0060263B")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface Shapes : System.Collections.IEnumerable {

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        Shape this[[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index] {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Definition of the BuildFreeform method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        FreeformBuilder BuildFreeform(Microsoft.Office.Core.MsoEditingType EditingType, float X1, float Y1);
    }

    /// <summary>
    /// Definition of the FreeformBuilder interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("91493478-5A91-11CF-8700-00AA0060263B")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface FreeformBuilder {

        /// <summary>
        /// Definition of the AddNodes method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void AddNodes(
            Microsoft.Office.Core.MsoSegmentType SegmentType, 
            Microsoft.Office.Core.MsoEditingType EditingType, 
            float X1, float Y1, 
            [System.Runtime.InteropServices.InAttribute()] float X2 = 0, 
            [System.Runtime.InteropServices.InAttribute()] float Y2 = 0, 
            [System.Runtime.InteropServices.InAttribute()] float X3 = 0, 
            [System.Runtime.InteropServices.InAttribute()] float Y3 = 0);

        /// <summary>
        /// Definition of the ConvertToShape method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Shape ConvertToShape();
    }
}

namespace Microsoft.Office.Interop.Word {

    /// <summary>
    /// Definition of the ColorFormat interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("000209C6-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [System.Reflection.DefaultMemberAttribute("RGB")]
    public interface ColorFormat {

        /// <summary>
        /// Definition of the RGB property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        int RGB {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
}
