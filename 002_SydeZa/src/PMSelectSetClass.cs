/*
 * Wraps a COM set of nodes: nodes are added, found and removed by an int node value, while
 * GetNodeAt returns a PMNode interface by index within GetNodeCount.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SydeZa
{
    /// <summary>
    /// PMSelectSet 的包装类
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("aa810921-e347-40a8-a10c-a9543da806aa"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces(typeof(_IPMSelectSetEvents))]
    [ComImport]
    public class PMSelectSetClass : IPMSelectSet, PMSelectSet, _IPMSelectSetEvents_Event
    {
        // Methods
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void AddNode([In] int lNodePtr);
        /// <summary>
        /// Like AddNode, it is hidden from type-library browsers; it empties the set in one call.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        public virtual extern void RemoveAllNode();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetNodeCount();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PMNode GetNodeAt([In] int lIndex);
        /// <summary>
        /// Takes the same int node value as AddNode rather than a PMNode; FindNode takes that int
        /// too and answers with a bool, so membership can be checked before removal.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoveNode([In] int lNodePtr);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool FindNode([In] int lNodePtr);
    }
}
