/*
 * Wraps a creatable COM object that is bound to a native item through AttachHandle with an int
 * value. GetHandle reads an int back, GetID returns a 64-bit long, and DataDate is read and
 * written through COM interop.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SydeZa
{
    /// <summary>
    /// Prjct 的包装类
    /// </summary>
    [Guid("aa810921-dba6-4ad4-bc08-5035c88b438c"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class PrjctClass : IPrjct, Prjct
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(1)]
        public virtual extern void AttachHandle([In] int lNodePtr);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern long GetID();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetHandle();
        /// <summary>
        /// Under default interop marshaling, DateTime crosses COM as an OLE Automation DATE.
        /// </summary>
        [DispId(3)]
        public virtual extern DateTime DataDate { [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
    }
}
