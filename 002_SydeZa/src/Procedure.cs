/*
 * Declares a dual COM interface with a Command default member and read-only Name, DateCreated and
 * DateModified. Because it is a ComImport interface, declaration order sets the vtable slots, so
 * members must not be reordered or inserted.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace SydeZa
{
    /// <summary>
    /// Procedure 的接口
    /// </summary>
    [DefaultMember("Command"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("00000625-0000-0010-8000-00AA006D2EA4")]
    [ComImport]
    public interface Procedure
    {
        object Command { [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        /// <summary>
        /// let_Command passes a VARIANT under the same DispId 0, while the Command setter passes an
        /// IDispatch, giving two ways to assign.
        /// </summary>
        [SpecialName, DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void let_Command([MarshalAs(UnmanagedType.Struct), In] object pvar);
        [DispId(1)]
        string Name { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Both dates come back as object VARIANTs rather than DateTime, so callers have to convert
        /// them.
        /// </summary>
        [DispId(2)]
        object DateCreated { [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(3)]
        object DateModified { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    }
}
