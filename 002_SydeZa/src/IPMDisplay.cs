/*
 * Declares a managed view of a COM drawing object. Its methods paint lines, rectangles, rounded
 * rectangles, gradients, circles, polygons, bitmaps, icons and text onto a device context, which
 * is passed as an int handle. Each call is forwarded by the runtime to the COM object that
 * implements the interface, and no drawing happens in managed code. A caller casts the object to
 * this interface and passes the same hDC to each call, giving rectangle edges as four separate
 * ints and colors as OLE_COLOR values.
 */
namespace SydeZa
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;
    
    
    /// <summary>
    /// The Guid must equal the COM interface's IID or the cast fails. The dual flags let callers
    /// bind either through the vtable or through IDispatch with the DispId values. For vtable calls
    /// the members must stay in this declared order, because the runtime maps the nth method to the
    /// nth slot after the IDispatch methods, so inserting or reordering members sends calls to the
    /// wrong method.
    /// </summary>
    [Guid("AA091228-3248-42BE-9ADE-3DC94F66B01B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IPMDisplay
    {
        /// <summary>
        /// Colors here and below are OLE_COLOR. ComAliasName is only type-library metadata, so the
        /// value marshals as a plain uint in the 0x00BBGGRR layout, for example 0x000000FF for red
        /// and 0x00FF0000 for blue.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoPaintLine([In] int hDC, [In] int ptLeftX, [In] int ptLeftY, [In] int ptRightX, [In] int ptRightY, [In, ComAliasName("stdole.OLE_COLOR")] uint clr, [In] int nWidth, [In] int nStyle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        void DoFillRect([In] int hDC, [In] int rcLeft, [In] int rcTop, [In] int rcRight, [In] int rcBottom, [In, ComAliasName("stdole.OLE_COLOR")] uint clr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        void DoFillRoundRect([In] int hDC, [In] int rcLeft, [In] int rcTop, [In] int rcRight, [In] int rcBottom, [In] int nElliWidth, [In] int nElliHeight, [In, ComAliasName("stdole.OLE_COLOR")] uint clr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        void DoPaintRoundRect([In] int hDC, [In] int rcLeft, [In] int rcTop, [In] int rcRight, [In] int rcBottom, [In] int nElliWidth, [In] int nElliHeight, [In, ComAliasName("stdole.OLE_COLOR")] uint clrPen, [In, ComAliasName("stdole.OLE_COLOR")] uint clrFill);
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoPaintRectangle([In] int hDC, [In] int rcLeft, [In] int rcTop, [In] int rcRight, [In] int rcBottom, [In, ComAliasName("stdole.OLE_COLOR")] uint clrBorder, [In, ComAliasName("stdole.OLE_COLOR")] uint clrFill);
        /// <summary>
        /// On COM interfaces, bool parameters such as bVertical marshal by default as VARIANT_BOOL,
        /// so true arrives as -1 and false as 0.
        /// </summary>
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoGradientPaintRectangle([In] int hDC, [In] int rcLeft, [In] int rcTop, [In] int rcRight, [In] int rcBottom, [In, ComAliasName("stdole.OLE_COLOR")] uint clrBorder, [In, ComAliasName("stdole.OLE_COLOR")] uint clrFirst, [In, ComAliasName("stdole.OLE_COLOR")] uint clrLast, [In] bool bVertical);
        /// <summary>
        /// Takes four gradient colors instead of two, while keeping the same rectangle, border and
        /// bVertical arguments as DoGradientPaintRectangle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        void DoGradientPaintRectangleEx([In] int hDC, [In] int rcLeft, [In] int rcTop, [In] int rcRight, [In] int rcBottom, [In, ComAliasName("stdole.OLE_COLOR")] uint clrBorder, [In, ComAliasName("stdole.OLE_COLOR")] uint clrFirst, [In, ComAliasName("stdole.OLE_COLOR")] uint clrSecond, [In, ComAliasName("stdole.OLE_COLOR")] uint clrThird, [In, ComAliasName("stdole.OLE_COLOR")] uint clrForth, [In] bool bVertical);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        void DoGradientFillRect([In] int hDC, [In] int rcLeft, [In] int rcTop, [In] int rcRight, [In] int rcBottom, [In, ComAliasName("stdole.OLE_COLOR")] uint clrFirst, [In, ComAliasName("stdole.OLE_COLOR")] uint clrLast, [In] bool bVertical);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        void DoGradientFillRoundRect([In] int hDC, [In] int rcLeft, [In] int rcTop, [In] int rcRight, [In] int rcBottom, [In] int nElliWidth, [In] int nElliHeight, [In, ComAliasName("stdole.OLE_COLOR")] uint clrFirst, [In, ComAliasName("stdole.OLE_COLOR")] uint clrLast, [In] bool bVertical);
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoGradientPaintRoundRect([In] int hDC, [In] int rcLeft, [In] int rcTop, [In] int rcRight, [In] int rcBottom, [In] int nElliWidth, [In] int nElliHeight, [In, ComAliasName("stdole.OLE_COLOR")] uint clrPen, [In, ComAliasName("stdole.OLE_COLOR")] uint clrFirst, [In, ComAliasName("stdole.OLE_COLOR")] uint clrLast, [In] bool bVertical);
        /// <summary>
        /// Because pPoints is passed by ref, the callee receives an address rather than a value.
        /// Passing the first element of an int array therefore hands over the whole array, and
        /// nCount tells the callee how many entries to read from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        void DoGradientFillPolygon([In] int hDC, [In] ref int pPoints, [In] int nCount, [In, ComAliasName("stdole.OLE_COLOR")] uint clrFirst, [In, ComAliasName("stdole.OLE_COLOR")] uint clrLast, [In] bool bVertical);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        void DoPaint3DRect([In] int hDC, [In] int rcLeft, [In] int rcTop, [In] int rcRight, [In] int rcBottom, [In, ComAliasName("stdole.OLE_COLOR")] uint clrTopLeft, [In, ComAliasName("stdole.OLE_COLOR")] uint clrBottomRight);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        void DoPaintCircle([In] int hDC, [In] int ptCenterX, [In] int ptCenterY, [In] int nRadius, [In] int nPenWidth, [In, ComAliasName("stdole.OLE_COLOR")] uint clrBorder, [In, ComAliasName("stdole.OLE_COLOR")] uint clrFill);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743821)]
        void DoPaintRectangle2([In] int hDC, [In] int rcLeft, [In] int rcTop, [In] int rcRight, [In] int rcBottom, [In, ComAliasName("stdole.OLE_COLOR")] uint clrBorder, [In, ComAliasName("stdole.OLE_COLOR")] uint clrBrushFill, [In, ComAliasName("stdole.OLE_COLOR")] uint clrBrush, [In] int nBrushStyle);
        /// <summary>
        /// Bitmap handles travel as int, just as hDC does, so they cross unchanged as 32-bit
        /// values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        void DoBltBitmap([In] int hDC, [In] int nX, [In] int nY, [In] int HBmp);
        [DispId(1610743823)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoPaintIcon([In] int hDC, [In] int nX, [In] int nY, [In] int hIcon, [In] int nWidth, [In] int nHeight);
        [DispId(1610743824)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoBltPartBitmap([In] int hDC, [In] int nX, [In] int nY, [In] int HBmp, [In] int rcLeft, [In] int rcTop, [In] int rcRight, [In] int rcBottom);
        /// <summary>
        /// The two rectangles travel as eight ints. The four after hDC give the target, and the
        /// four after HBmp give the part of the bitmap that is drawn.
        /// </summary>
        [DispId(1610743825)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoStretchBltBitmap([In] int hDC, [In] int rcTgtLeft, [In] int rcTgtTop, [In] int rcTgtRight, [In] int rcTgtBottom, [In] int HBmp, [In] int rcPartLeft2, [In] int rcPartTop2, [In] int rcPartRight2, [In] int rcPartBottom2);
        /// <summary>
        /// Takes a destination size and a source size separately, plus crTransparent as an
        /// OLE_COLOR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743826)]
        void DoTransBltBitmap([In] int hDC, [In] int nXDest, [In] int nYDest, [In] int nWidthDest, [In] int nHeightDest, [In] int hBitmap, [In] int nXSrc, [In] int nYSrc, [In] int nWidthSrc, [In] int nHeightSrc, [In, ComAliasName("stdole.OLE_COLOR")] uint crTransparent);
        /// <summary>
        /// Takes a separate mask bitmap with its own origin (nXMask, nYMask). Source and mask share
        /// one width and height, nWidthSrc by nHeightSrc.
        /// </summary>
        [DispId(1610743827)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoTransBltBitmap2([In] int hDC, [In] int nXDest, [In] int nYDest, [In] int hBmpSrc, [In] int nXSrc, [In] int nYSrc, [In] int hBmpMask, [In] int nXMask, [In] int nYMask, [In] int nWidthSrc, [In] int nHeightSrc);
        /// <summary>
        /// Late-bound callers must use these small DispId values (1 to 4) for the last four
        /// members, not numbers that continue the earlier sequence. bstrText is marshaled as a BSTR
        /// built for the call. pTextFont is passed by reference, so the callee gets a pointer to
        /// the caller's struct, while nFormat goes by value.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoPaintQuickText([In] int hDC, [In] int rcLeft, [In] int rcTop, [In] int rcRight, [In] int rcBottom, [In, MarshalAs(UnmanagedType.BStr)] string bstrText, [In, ComAliasName("stdole.OLE_COLOR")] uint clrText, [In] ref tagTextFont pTextFont, [In] tagDrawTextFormat nFormat);
        /// <summary>
        /// The path crosses as a BSTR. The int result is whatever the COM object returns and is not
        /// checked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        int DoLoadBitmap([In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath);
        /// <summary>
        /// Takes the same arguments in the same order as DoGradientPaintRectangle, so the two can
        /// be swapped by name alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void DoGradientPaintTrapezoid([In] int hDC, [In] int rcLeft, [In] int rcTop, [In] int rcRight, [In] int rcBottom, [In, ComAliasName("stdole.OLE_COLOR")] uint clrBorder, [In, ComAliasName("stdole.OLE_COLOR")] uint clrFirst, [In, ComAliasName("stdole.OLE_COLOR")] uint clrLast, [In] bool bVertical);
        /// <summary>
        /// Takes only a point (rcX, rcY) and two colors, with no size or bVertical argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void DoGradientFillRhombus([In] int hDC, [In] int rcX, [In] int rcY, [In, ComAliasName("stdole.OLE_COLOR")] uint clrFirst, [In, ComAliasName("stdole.OLE_COLOR")] uint clrLast);
    }
}
