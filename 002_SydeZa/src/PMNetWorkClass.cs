/*
 * Wraps a creatable COM control: constructing it with new creates the native object by the class
 * Guid, and each extern member is forwarded by the runtime through COM interop. A document is
 * handed in through the set-only PMDocument property, and predecessor and successor levels are
 * read and written as uint values. A context-menu event is raised from the native side through the
 * event interface named in ComSourceInterfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SydeZa
{
    /// <summary>
    /// PMNetWork 的包装类
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [Guid("AA810921-2FC5-4794-97C6-6B3AD121065F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(_IPMNetWorkEvents))]
    [ComImport]
    public class PMNetWorkClass : IPMNetWork, PMNetWork, _IPMNetWorkEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int GetHandle();
        /// <summary>
        /// Returns a uint, so a level read back is never negative; hidden from type-library
        /// browsers, like its setter.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern uint GetPredLevel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(6)]
        public virtual extern uint GetSuccLevel();
        /// <summary>
        /// Takes a uint, so an int from the caller needs an explicit cast, which in an unchecked
        /// context turns -1 into 4294967295.
        /// </summary>
        [DispId(3), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetPredLevel([In] uint predLevel);
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetSuccLevel([In] uint succLevel);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoveNWView();
        /// <summary>
        /// Put by reference; there is no getter.
        /// </summary>
        [DispId(1)]
        public virtual extern PMDocument PMDocument { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        public virtual extern event _IPMNetWorkEvents_OnContextMenuEventHandler OnContextMenu;
    }
}
