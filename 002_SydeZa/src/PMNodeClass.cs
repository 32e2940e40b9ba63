/*
 * Wraps a COM node object that exposes a tree. Each node answers for its parent, first and last
 * child, siblings and indexed children, and for counts of predecessor and successor relationships
 * and named values stored on it. Walking the tree chains calls such as GetFirstSubNode followed by
 * repeated GetNextSibling, and each call returns another PMNode interface from the native side. A
 * fresh instance is bound to a native node through AttachHandle with an int value, and GetHandle
 * reads an int handle back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SydeZa
{
    /// <summary>
    /// PMNode 的包装类
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("aa810921-6964-4cc3-ab17-cfc44eb8ba1e")]
    [ComImport]
    public class PMNodeClass : IPMNode, PMNode
    {
        // Methods
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void AttachHandle([In] int lNodePtr);
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        public virtual extern int GetHandle();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern tagPMNodeType GetNodeType();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)]
        public virtual extern void DestroyNode();
        /// <summary>
        /// C# has no named indexed properties, so the indexed NamedValueString getter appears as
        /// this get_ method; the name goes in and the result comes back as BSTR strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName, DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_NamedValueString([MarshalAs(UnmanagedType.BStr), In] string bstrName);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool IsLeaf();
        /// <summary>
        /// Pairs with GetNextSibling for a forward walk over children; IsLeaf or GetSubNodeCount
        /// can be checked first to decide whether to descend.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PMNode GetFirstSubNode();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PMNode GetNextSibling();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PMNode GetParent();
        /// <summary>
        /// Reads one predecessor relationship as a tagRelationshipAttribute by int index;
        /// GetPredCount supplies the loop bound, and GetSuccAt with GetSuccCount mirror this for
        /// successors.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern tagRelationshipAttribute GetPredAt([In] int lIndex);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern tagRelationshipAttribute GetSuccAt([In] int lIndex);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetPredCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(15)]
        public virtual extern int GetSuccCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PMNode GetPreviousSibling();
        /// <summary>
        /// Visibility flag set here and read back through GetNodeIsHide; default interop marshals
        /// bool on these calls as a COM VARIANT_BOOL.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetNodeIsHide([In] bool bIsHide);
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool GetNodeIsHide();
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetLevel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PMNode GetLastSubNode();
        /// <summary>
        /// Picks one child by int index, counted in the direction given by tagPMSearchDirection;
        /// GetSubNodeCount gives the number of children that bounds searchIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PMNode GetSubNodeAt([In] int searchIndex, [In] tagPMSearchDirection searchDirection);
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetSubNodeCount();
        /// <summary>
        /// Getter and setter of the indexed NamedValue property; the value is a VARIANT stored on
        /// the node under bstrName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName, DispId(6)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_NamedValue([MarshalAs(UnmanagedType.BStr), In] string bstrName);
        /// <summary>
        /// Shares DispId 6 with get_NamedValue, making the pair one indexed property; pVal is
        /// marshaled as a VARIANT, so any boxed value that COM can represent may be stored under
        /// bstrName.
        /// </summary>
        [DispId(6), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_NamedValue([MarshalAs(UnmanagedType.BStr), In] string bstrName, [MarshalAs(UnmanagedType.Struct), In] object pVal);
    }
}
