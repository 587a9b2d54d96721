#pragma warning disable 1591

namespace Acrobat
{
    [System.Runtime.InteropServices.Guid("9B4CD3E7-4981-101B-9CA8-9240CE2738AE")]
    [System.Runtime.InteropServices.TypeIdentifier()]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface CAcroPDDoc
    {
        
        [System.Runtime.InteropServices.DispId(1)]
        bool Open([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szFullPath);
        
        [System.Runtime.InteropServices.DispId(2)]
        bool Close();
        
        [System.Runtime.InteropServices.DispId(6)]
        int GetNumPages();
        
        [System.Runtime.InteropServices.DispId(17)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object AcquirePage([System.Runtime.InteropServices.In()] int nPage);
    }
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("9B4CD3EA-4981-101B-9CA8-9240CE2738AE")]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface CAcroPDPage
    {
        
        [System.Runtime.InteropServices.DispId(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object GetSize();
        
        [System.Runtime.InteropServices.DispId(16)]
        bool CopyToClipboard([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object boundRect, [System.Runtime.InteropServices.In()] short nXOrigin, [System.Runtime.InteropServices.In()] short nYOrigin, [System.Runtime.InteropServices.In()] short nZoom);
    }
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("9B4CD3EC-4981-101B-9CA8-9240CE2738AE")]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface CAcroPoint
    {
        
        [System.Runtime.InteropServices.DispId(1)]
        short x
        {
            [System.Runtime.InteropServices.DispId(1)]
            get;
            [System.Runtime.InteropServices.DispId(1)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        short y
        {
            [System.Runtime.InteropServices.DispId(2)]
            get;
            [System.Runtime.InteropServices.DispId(2)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("9B4CD3ED-4981-101B-9CA8-9240CE2738AE")]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface CAcroRect
    {
        
        [System.Runtime.InteropServices.DispId(1)]
        short Left
        {
            [System.Runtime.InteropServices.DispId(1)]
            get;
            [System.Runtime.InteropServices.DispId(1)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        short Top
        {
            [System.Runtime.InteropServices.DispId(2)]
            get;
            [System.Runtime.InteropServices.DispId(2)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        short right
        {
            [System.Runtime.InteropServices.DispId(3)]
            get;
            [System.Runtime.InteropServices.DispId(3)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        short bottom
        {
            [System.Runtime.InteropServices.DispId(4)]
            get;
            [System.Runtime.InteropServices.DispId(4)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
}

#pragma warning restore 1591
