using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SydeZa
{
    /// <summary>
    /// PageLabel 的包装类
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("aa810921-4b60-4dc4-b11c-ef933236aae0")]
    [ComImport]
    public class PageLabelClass : IPageLabel, PageLabel
    {
        // Methods
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern stdole.IFont GetTextFont();
    }
}
