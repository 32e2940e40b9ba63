/*
 * Exposes a registered COM drawing component to managed code as a runtime-callable wrapper.
 * Constructing PMDisplayClass makes the runtime activate the COM class named by the Guid
 * attribute, and each extern method forwards straight to that object. Almost every drawing call
 * takes the target device context as an int first, then coordinates as separate left, top, right,
 * bottom or x, y ints, and colors as uint values. The wrapper keeps no managed state between
 * calls.
 */
namespace SydeZa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because of ComImport, construction goes through COM activation for this Guid, so creating
    /// the class fails unless that class is registered. ClassInterface None means no class
    /// interface is generated, so callers reach the members through IPMDisplay or PMDisplay.
    /// </summary>
    [Guid("AA810921-41DD-4D22-90B4-9310E64B6577"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport]
    public class PMDisplayClass : IPMDisplay, PMDisplay
    {
        /// <summary>
        /// No method has a managed body: extern with InternalCall lets the runtime route each call
        /// to the COM object. The DispId values are the identifiers late-bound callers dispatch on,
        /// so changing one changes which member those callers reach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        public virtual extern void DoPaintLine(int hDC, int ptLeftX, int ptLeftY, int ptRightX, int ptRightY, uint clr, int nWidth, int nStyle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        public virtual extern void DoFillRect(int hDC, int rcLeft, int rcTop, int rcRight, int rcBottom, uint clr);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        public virtual extern void DoFillRoundRect(int hDC, int rcLeft, int rcTop, int rcRight, int rcBottom, int nElliWidth, int nElliHeight, uint clr);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        public virtual extern void DoPaintRoundRect(int hDC, int rcLeft, int rcTop, int rcRight, int rcBottom, int nElliWidth, int nElliHeight, uint clrPen, uint clrFill);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        public virtual extern void DoPaintRectangle(int hDC, int rcLeft, int rcTop, int rcRight, int rcBottom, uint clrBorder, uint clrFill);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        public virtual extern void DoGradientPaintRectangle(int hDC, int rcLeft, int rcTop, int rcRight, int rcBottom, uint clrBorder, uint clrFirst, uint clrLast, bool bVertical);
        /// <summary>
        /// Takes the same arguments as DoGradientPaintRectangle, except that four colors replace
        /// the first and last pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
        public virtual extern void DoGradientPaintRectangleEx(int hDC, int rcLeft, int rcTop, int rcRight, int rcBottom, uint clrBorder, uint clrFirst, uint clrSecond, uint clrThird, uint clrForth, bool bVertical);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)]
        public virtual extern void DoGradientFillRect(int hDC, int rcLeft, int rcTop, int rcRight, int rcBottom, uint clrFirst, uint clrLast, bool bVertical);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)]
        public virtual extern void DoGradientFillRoundRect(int hDC, int rcLeft, int rcTop, int rcRight, int rcBottom, int nElliWidth, int nElliHeight, uint clrFirst, uint clrLast, bool bVertical);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        public virtual extern void DoGradientPaintRoundRect(int hDC, int rcLeft, int rcTop, int rcRight, int rcBottom, int nElliWidth, int nElliHeight, uint clrPen, uint clrFirst, uint clrLast, bool bVertical);
        /// <summary>
        /// pPoints is marshalled as a pointer to this single int. The caller should therefore pass
        /// the first element of a contiguous buffer that the call can read past, with nCount given
        /// separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        public virtual extern void DoGradientFillPolygon(int hDC, [In] ref int pPoints, int nCount, uint clrFirst, uint clrLast, bool bVertical);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)]
        public virtual extern void DoPaint3DRect(int hDC, int rcLeft, int rcTop, int rcRight, int rcBottom, uint clrTopLeft, uint clrBottomRight);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        public virtual extern void DoPaintCircle(int hDC, int ptCenterX, int ptCenterY, int nRadius, int nPenWidth, uint clrBorder, uint clrFill);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)]
        public virtual extern void DoPaintRectangle2(int hDC, int rcLeft, int rcTop, int rcRight, int rcBottom, uint clrBorder, uint clrBrushFill, uint clrBrush, int nBrushStyle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000e)]
        public virtual extern void DoBltBitmap(int hDC, int nX, int nY, int HBmp);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000f)]
        public virtual extern void DoPaintIcon(int hDC, int nX, int nY, int hIcon, int nWidth, int nHeight);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        public virtual extern void DoBltPartBitmap(int hDC, int nX, int nY, int HBmp, int rcLeft, int rcTop, int rcRight, int rcBottom);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020011)]
        public virtual extern void DoStretchBltBitmap(int hDC, int rcTgtLeft, int rcTgtTop, int rcTgtRight, int rcTgtBottom, int HBmp, int rcPartLeft2, int rcPartTop2, int rcPartRight2, int rcPartBottom2);
        /// <summary>
        /// The source rectangle has its own width and height, so the source region can differ in
        /// size from the destination region; crTransparent is passed as a color value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020012)]
        public virtual extern void DoTransBltBitmap(int hDC, int nXDest, int nYDest, int nWidthDest, int nHeightDest, int hBitmap, int nXSrc, int nYSrc, int nWidthSrc, int nHeightSrc, uint crTransparent);
        /// <summary>
        /// Instead of a transparent color, this variant takes a separate mask bitmap with its own
        /// origin, and the mask shares the source width and height.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020013)]
        public virtual extern void DoTransBltBitmap2(int hDC, int nXDest, int nYDest, int hBmpSrc, int nXSrc, int nYSrc, int hBmpMask, int nXMask, int nYMask, int nWidthSrc, int nHeightSrc);
        /// <summary>
        /// bstrText is marshalled as a BSTR for the call. The font struct is passed by pointer and
        /// marked In, so any native change to it is not copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void DoPaintQuickText(int hDC, int rcLeft, int rcTop, int rcRight, int rcBottom, [MarshalAs(UnmanagedType.BStr)] string bstrText, uint clrText, [In] ref tagTextFont pTextFont, tagDrawTextFormat nFormat);
        /// <summary>
        /// The path is marshalled as a BSTR, and the int result comes back unchanged from the
        /// native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern int DoLoadBitmap([MarshalAs(UnmanagedType.BStr)] string bstrFilePath);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void DoGradientPaintTrapezoid(int hDC, int rcLeft, int rcTop, int rcRight, int rcBottom, uint clrBorder, uint clrFirst, uint clrLast, bool bVertical);
        /// <summary>
        /// Unlike the other fills, this one takes a single x, y pair with no right or bottom and no
        /// border color, so the caller does not set its extent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void DoGradientFillRhombus(int hDC, int rcX, int rcY, uint clrFirst, uint clrLast);
    }
}
