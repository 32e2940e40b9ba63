/*
 * Managed views of native COM types, so .NET code can call into COM components: a key collection
 * interface, two creatable classes and several integer enums passed across the boundary. No member
 * has a managed body. The runtime routes each call through COM interop to the object or interface
 * identified by the type's Guid. The adapter's factory methods return interface pointers such as
 * _Key, which is the same type the Keys indexer returns.
 */
namespace SydeZa {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Because the interface is dual, callers can bind either through its vtable or late through
    /// IDispatch using the DispId values. The vtable path depends on declaration order, so members
    /// must not be reordered, inserted or removed. Count and Refresh are declared again here
    /// because interop does not lay out the base interface's members in front of those of an
    /// imported derived interface.
    /// </summary>
    [ComImport()]
    [Guid("00000623-0000-0010-8000-00AA006D2EA4")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface Keys : _Collection {
        
        [DispId(1610743808)]
        int Count {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743808)]
            get;
        }
        
        /// <summary>
        /// DispId -4 is the standard enumerator slot. The custom marshaler wraps the returned COM
        /// enumerator as an IEnumerator, which is what lets foreach walk the collection. The
        /// restricted flag hides the member from type browsers and scripting clients.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        void Refresh();
        
        /// <summary>
        /// DispId 0 makes this the default member, so late-bound callers reach it without naming
        /// it. The argument travels as a VARIANT, so any boxed value the COM side accepts can be
        /// passed. The result comes back wrapped in a runtime callable wrapper.
        /// </summary>
        [DispId(0)]
        _Key this[[In()] [MarshalAs(UnmanagedType.Struct)] object Item] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// When a caller omits Type, adKeyPrimary is supplied. Column is an optional VARIANT and
        /// can be left out entirely.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        void Append(
                    [In()] [MarshalAs(UnmanagedType.Struct)] object Item, 
                    [In()] [Optional()] [DefaultParameterValue(SydeZa.KeyTypeEnum.adKeyPrimary)] [ComAliasName("SydeZa.KeyTypeEnum")] SydeZa.KeyTypeEnum Type, 
                    [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Column, 
                    [In()] [MarshalAs(UnmanagedType.BStr)] string RelatedTable = "", 
                    [In()] [MarshalAs(UnmanagedType.BStr)] string RelatedColumn = "");
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        void Delete([In()] [MarshalAs(UnmanagedType.Struct)] object Item);
    }
    
    /// <summary>
    /// These values cross the COM boundary as plain integers, so they must keep matching the native
    /// definitions. The single negative value is the provider-specific case.
    /// </summary>
    public enum ObjectTypeEnum {
        
        adPermObjProviderSpecific = -1,
        
        adPermObjTable = 1,
        
        adPermObjColumn = 2,
        
        adPermObjDatabase = 3,
        
        adPermObjProcedure = 4,
        
        adPermObjView = 5,
    }
    
    /// <summary>
    /// FCanCreate lets managed code construct this class with new, and the runtime then creates the
    /// COM object from its class Guid. With ClassInterfaceType.None, callers see only the
    /// interfaces it implements.
    /// </summary>
    [ComImport()]
    [Guid("AA810921-09DE-4A1C-A04D-A6C6B5F77B05")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class PMArrayClass : IPMArray, PMArray {
        
        /// <summary>
        /// The item reaches the caller only through the out structure, which the COM object fills
        /// in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void GetItem([In()] int Index, out tagBmpFile pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern int GetSize();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void AddItem([In()] tagBmpFile Item);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void ClearArray();
    }
    
    /// <summary>
    /// ComSourceInterfaces names the outgoing event interface in a null-separated list. The runtime
    /// uses that list to connect the SetNodeName event to the object's connection point.
    /// </summary>
    [ComImport()]
    [Guid("AA810921-BF6F-4448-AFAD-61B4E71654EA")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("SydeZa._IPMAdoAdapterEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PMAdoAdapterClass : IPMAdoAdapter, PMAdoAdapter, _IPMAdoAdapterEvents_Event {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void BuildTree();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void AddWBSExtraField([In()] [MarshalAs(UnmanagedType.BStr)] string bstrTreeFld);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void AddTaskExtraField([In()] [MarshalAs(UnmanagedType.BStr)] string bstrLeafFld);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(68)]
        public virtual extern void BuildGroupTree([In()] [MarshalAs(UnmanagedType.BStr)] string bstrGroup);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(84)]
        public virtual extern void XBuildTree();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(88)]
        public virtual extern void XBuildGroupTree([In()] [MarshalAs(UnmanagedType.BStr)] string bstrGroup);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(94)]
        public virtual extern void SetRetractTag([In()] int nTag);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(95)]
        public virtual extern void AddWBSExtraFieldEx(
                        [In()] [MarshalAs(UnmanagedType.BStr)] string bstrTreeFld, 
                        [In()] IDLVARENUM vtType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(96)]
        public virtual extern void AddTaskExtraFieldEx(
                        [In()] [MarshalAs(UnmanagedType.BStr)] string bstrLeafFld, 
                        [In()] IDLVARENUM vtType);
        
        /// <summary>
        /// Each Create...Instance method hands back an object from the COM side as an interface
        /// pointer. This lets callers get connection, catalog, table, recordset, key and column
        /// objects through the adapter alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(99)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern _Connection CreateAdodbConnectionInstance();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern _Catalog CreateAdoxCatalogInstance();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(101)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern _Table CreateAdoxTableInstance();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(102)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern _Recordset CreateAdodbRecordsetInstance();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(103)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern _Key CreateAdoxKeyInstance();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(129)]
        public virtual extern void XBuildResValue();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(130)]
        public virtual extern void AddCustomFieldEx(
                        [In()] [MarshalAs(UnmanagedType.BStr)] string bstrCusFld, 
                        [In()] int nType, 
                        [In()] int nSType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(133)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern _Column CreateAdoxColumnInstance();
        
        /// <summary>
        /// Adding a handler makes the runtime advise an event sink on the COM object's connection
        /// point. Removing the handler unadvises that sink.
        /// </summary>
        public virtual extern event _IPMAdoAdapterEvents_SetNodeNameEventHandler SetNodeName;
    }
    
    /// <summary>
    /// The Guid ties this enum to its type-library definition. Values are passed as integers, and
    /// -1 is the unspecified case.
    /// </summary>
    [Guid("0000051D-0000-0010-8000-00AA006D2EA4")]
    public enum LockTypeEnum {
        
        adLockUnspecified = -1,
        
        adLockReadOnly = 1,
        
        adLockPessimistic = 2,
        
        adLockOptimistic = 3,
        
        adLockBatchOptimistic = 4,
    }
    
    /// <summary>
    /// Zero and one are the only values defined. The COM side receives them as raw integers, so
    /// they must not be renumbered.
    /// </summary>
    [Guid("00000540-0000-0010-8000-00AA006D2EA4")]
    public enum MarshalOptionsEnum {
        
        adMarshalAll = 0,
        
        adMarshalModifiedOnly = 1,
    }
}
