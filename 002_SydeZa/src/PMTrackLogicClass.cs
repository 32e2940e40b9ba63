/*
 * Wraps a creatable COM control forwarded through COM interop. A document goes in through the
 * set-only PMDocument property, GetHandle returns an int and is hidden from type-library browsers,
 * and RemoveTLView takes no arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SydeZa
{
    /// <summary>
    /// PMTrackLogic 的包装类
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("aa810921-178b-4240-af30-3687e5c38c56"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces(typeof(_IPMTrackLogicEvents))]
    [ComImport]
    public class PMTrackLogicClass : IPMTrackLogic, PMTrackLogic, _IPMTrackLogicEvents_Event
    {
        // Methods
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        public virtual extern int GetHandle();
        /// <summary>
        /// Returns nothing, so the call gives no sign of whether a view existed to remove.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
        public virtual extern void RemoveTLView();
        /// <summary>
        /// Put by reference; there is no getter.
        /// </summary>
        [DispId(1)]
        public virtual extern PMDocument PMDocument { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
