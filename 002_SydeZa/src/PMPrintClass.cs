/*
 * Wraps a creatable COM print control whose extern members are forwarded by the runtime through
 * COM interop. The document arrives through the set-only PMDocument property. Other members set
 * page layout through margin, header, footer, scaling and content properties, manage header and
 * footer labels, move between pages, zoom, print and open print setup. Page positions come back as
 * horizontal and vertical pairs through out parameters, and a CustomPrint event is raised from the
 * native side through the event interface named in ComSourceInterfaces.
 */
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
        /// MoveNext, MovePrevious, MoveDown and MoveUp take no arguments and return nothing; the
        /// resulting position has to be read afterwards with GetCurrentPage.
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
        /// <summary>
        /// Page counts arrive as two out uint values, one per direction named by the parameters, so
        /// the caller declares both, as in GetPages(out uint h, out uint v).
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetPages(out uint hPages, out uint vPages);
        /// <summary>
        /// Reports the current page as a horizontal and vertical pair in the same out-parameter
        /// form as GetPages, so the two results can be read side by side.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetCurrentPage(out uint currentHPage, out uint currentVPage);
        /// <summary>
        /// Accepts any PageLabel, such as a PageLabelClass instance, marshaled as a COM interface
        /// pointer.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AddHeaderLabel([MarshalAs(UnmanagedType.Interface), In] PageLabel pHeaderLabel);
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AddFooterLabel([MarshalAs(UnmanagedType.Interface), In] PageLabel pFooterLabel);
        /// <summary>
        /// This class offers only bulk removal of labels, so changing one header label means
        /// clearing them all and adding back the ones to keep.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x12)]
        public virtual extern void DeleteAllHeaderLabels();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x13)]
        public virtual extern void DeleteAllFooterLabels();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x1d)]
        public virtual extern void MoveFirstPage();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(30)]
        public virtual extern void MoveLastPage();
        /// <summary>
        /// Orientation goes in as a bool but comes back through an out bool in GetOrientation
        /// rather than as a return value; true means landscape, as the parameter name has it.
        /// </summary>
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetOrientation([In] bool isLandScape);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x20)]
        public virtual extern void GetOrientation(out bool isLandScape);
        /// <summary>
        /// DoViewZoomIn and DoViewZoomOut take no arguments, so the zoom step is not chosen by the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x21)]
        public virtual extern void DoViewZoomIn();
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DoViewZoomOut();
        /// <summary>
        /// Paper size is set by a string name marshaled as a BSTR, while GetPaperSizeWH reports the
        /// dimensions as two uint out values.
        /// </summary>
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetPaperSize([MarshalAs(UnmanagedType.BStr), In] string paperSize);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x24)]
        public virtual extern void GetPaperSize([MarshalAs(UnmanagedType.BStr)] out string paperSize);
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetPaperSizeWH(out uint Width, out uint Height);
        /// <summary>
        /// Scaling comes back as a double through an out parameter; the writable scale settings are
        /// the ScalePages, ScalePagesWidth, ScalePagesHeight, ScalePagesPercentage and
        /// PageScaleProportion properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x2a)]
        public virtual extern void GetPrintScaling(out double scaling);
        /// <summary>
        /// Takes a PMArray interface; GetCurPublishPage reads a uint page value without arguments,
        /// so it reports state that the native object holds.
        /// </summary>
        [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void PublishToHtml([MarshalAs(UnmanagedType.Interface), In] PMArray arr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x2e)]
        public virtual extern uint GetCurPublishPage();
        /// <summary>
        /// Put by reference; there is no getter.
        /// </summary>
        [DispId(1)]
        public virtual extern PMDocument PMDocument { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Header and footer heights and margins, and the left and right margins, are read-write
        /// doubles; each property uses one DispId shared by its get and set.
        /// </summary>
        [DispId(10)]
        public virtual extern double HeaderHeight { [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        [DispId(11)]
        public virtual extern double FooterHeight { [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        [DispId(12)]
        public virtual extern double HeaderMargin { [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        [DispId(13)]
        public virtual extern double FooterMargin { [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        [DispId(14)]
        public virtual extern double LeftMargin { [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        [DispId(15)]
        public virtual extern double RightMargin { [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// A ushort, so values range from 0 to 65535, and assigning an int needs an explicit cast.
        /// </summary>
        [DispId(20)]
        public virtual extern ushort ScalePages { [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// Under default interop marshaling, DateTime crosses COM as an OLE Automation DATE;
        /// ScaleStart and ScaleEnd are typed the same way.
        /// </summary>
        [DispId(21)]
        public virtual extern DateTime ScaleStart { [DispId(21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        [DispId(22)]
        public virtual extern DateTime ScaleEnd { [DispId(22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// The Is...Print and Show...SectionLinePrint flags are read-write bools, which default
        /// interop passes as COM VARIANT_BOOL values.
        /// </summary>
        [DispId(23)]
        public virtual extern bool IsGridPrint { [DispId(23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        [DispId(24)]
        public virtual extern bool IsGanttPrint { [DispId(24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        [DispId(25)]
        public virtual extern bool IsBuddyPrint { [DispId(25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        [DispId(27)]
        public virtual extern bool IsGridLinePrint { [DispId(27), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(27), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        [DispId(28)]
        public virtual extern bool IsAllColPrint { [DispId(28), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(28), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// Width and height page counts are ushort like ScalePages, so each ranges from 0 to 65535.
        /// </summary>
        [DispId(38)]
        public virtual extern ushort ScalePagesWidth { [DispId(38), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(38), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        [DispId(39)]
        public virtual extern ushort ScalePagesHeight { [DispId(39), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(39), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// A double, unlike the ushort page-count settings beside it.
        /// </summary>
        [DispId(40)]
        public virtual extern double ScalePagesPercentage { [DispId(40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// Enum-typed, so only tagScaleProportion values are accepted without a cast.
        /// </summary>
        [DispId(41)]
        public virtual extern tagScaleProportion PageScaleProportion { [DispId(41), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(41), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        [DispId(43)]
        public virtual extern bool ShowHeaderSectionLinePrint { [DispId(43), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(43), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        [DispId(44)]
        public virtual extern bool ShowFooterSectionLinePrint { [DispId(44), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(44), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// Raised from the native side through the _IPMPrintEvents source interface; a handler
        /// added here should be removed when it is no longer needed, so the COM object no longer
        /// calls into it.
        /// </summary>
        public virtual extern event _IPMPrintEvents_CustomPrintEventHandler CustomPrint;
    }
}
