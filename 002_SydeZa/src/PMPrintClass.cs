using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SydeZa
{
    /// <summary>
    /// PMPrint 的包装类
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), Guid("aa810921-bb3c-410c-8673-83933812e3e7")]
    [ComImport]
    [ComSourceInterfaces(typeof(_IPMPrintEvents))]
    public class PMPrintClass : IPMPrint, PMPrint, _IPMPrintEvents_Event
    {
        // Methods
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void PMPrint();
        /// <summary>
        /// MoveNext and MovePrevious step through pages in one direction, and MoveDown and MoveUp
        /// in the other; GetCurrentPage reports the pair.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void MoveNext();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
        public virtual extern void MovePrevious();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void MoveDown();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void MoveUp();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void PMPrintSetup();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetPages(out uint hPages, out uint vPages);
        /// <summary>
        /// Both page numbers come back through out parameters, one for the horizontal axis and one
        /// for the vertical.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetCurrentPage(out uint currentHPage, out uint currentVPage);
        /// <summary>
        /// Adds to the header label list rather than replacing it; DeleteAllHeaderLabels is the
        /// only shown way to clear the list.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AddHeaderLabel([MarshalAs(UnmanagedType.Interface), In] PageLabel pHeaderLabel);
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AddFooterLabel([MarshalAs(UnmanagedType.Interface), In] PageLabel pFooterLabel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x12)]
        public virtual extern void DeleteAllHeaderLabels();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x13)]
        public virtual extern void DeleteAllFooterLabels();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x1d)]
        public virtual extern void MoveFirstPage();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(30)]
        public virtual extern void MoveLastPage();
        /// <summary>
        /// Orientation is a single flag: true selects landscape and false selects portrait.
        /// </summary>
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetOrientation([In] bool isLandScape);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x20)]
        public virtual extern void GetOrientation(out bool isLandScape);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x21)]
        public virtual extern void DoViewZoomIn();
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DoViewZoomOut();
        /// <summary>
        /// The paper size is passed by name as a BStr; the shown binding does not say which names
        /// are accepted.
        /// </summary>
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetPaperSize([MarshalAs(UnmanagedType.BStr), In] string paperSize);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x24)]
        public virtual extern void GetPaperSize([MarshalAs(UnmanagedType.BStr)] out string paperSize);
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetPaperSizeWH(out uint Width, out uint Height);
        /// <summary>
        /// The scaling is returned through an out parameter rather than as the return value, like
        /// the other getters in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x2a)]
        public virtual extern void GetPrintScaling(out double scaling);
        /// <summary>
        /// The pages to publish are passed as a PMArray interface; GetCurPublishPage reports
        /// progress while publishing runs.
        /// </summary>
        [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void PublishToHtml([MarshalAs(UnmanagedType.Interface), In] PMArray arr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x2e)]
        public virtual extern uint GetCurPublishPage();
    }
}
