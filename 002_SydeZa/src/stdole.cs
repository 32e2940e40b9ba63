namespace stdole
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The OLE font as the grid's font members pass it. It is declared as a pure dispatch
    /// interface with no members of its own, so a font crosses only as an object reference and is
    /// read through AxHost's font conversion, never through this interface.
    /// </summary>
    [ComImport]
    [Guid("BEF6E003-A874-101A-8BBA-00AA00300CAB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IFontDisp
    {
    }

    /// <summary>
    /// The vtable form of the OLE font, returned by IPageLabel.GetTextFont. Like IFontDisp it
    /// declares no members here.
    /// </summary>
    [ComImport]
    [Guid("BEF6E002-A874-101A-8BBA-00AA00300CAB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFont
    {
    }
}
