/*
 * Declares the COM contracts managed code uses to drive native objects: IClndr with its Wrkhr
 * entries keyed by an int date, IPMAdoAdapter for tree building, extra fields and ADO/ADOX object
 * creation, and IPMArray holding tagBmpFile items. IDLVARENUM supplies the type codes passed to
 * the adapter's Ex field methods. Each interface is ComImport with a fixed GUID, so casting a
 * runtime callable wrapper to it makes a QueryInterface call for that IID. Early-bound calls go to
 * the vtable slot given by declaration order, and late-bound calls go through IDispatch by DispId.
 * No state is kept in managed code; all of it lives in the native objects behind the wrappers.
 */
namespace SydeZa {
    using System.Runtime.Versioning;
    
    
    /// <summary>
    /// FDual with FDispatchable means the interface derives from IDispatch and is callable both
    /// through its vtable and by DispId, and FNonExtensible fixes its member set. The C#
    /// declaration order, including the property accessors below, decides the vtable slots, so
    /// reordering or inserting members changes which native slot each call reaches even when the
    /// DispIds stay the same.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("AA091228-4785-490B-BF4C-A2793DAEA3CE")]
    public interface IClndr {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int GetHandle();

        /// <summary>
        /// FHidden only hides the method from type library browsers; callers can still invoke it.
        /// The argument crosses the boundary as a 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void AttachHandle([System.Runtime.InteropServices.InAttribute()] int lNodePtr);
        
        /// <summary>
        /// C# long is 64 bits, so the native side must return a 64-bit integer here, unlike the int
        /// used by GetHandle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        long GetID();
        
        /// <summary>
        /// UnmanagedType.Interface passes a plain interface pointer rather than a VARIANT, so the
        /// caller receives a wrapper for whatever native object comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Wrkhr GetFirstWrkhr();
        
        /// <summary>
        /// The argument is In only, so the native side receives the interface pointer behind the
        /// caller's wrapper and no change to the reference flows back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Wrkhr GetNextWrkhr([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Wrkhr pWrkhr);
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void RemoveWrkhr([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Wrkhr pWrkhr);
        
        /// <summary>
        /// This overload takes only the int date; AddWrkhrEx below takes the same date plus a Wrkhr
        /// supplied by the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void AddWrkhr([System.Runtime.InteropServices.InAttribute()] int nDate);
        
        /// <summary>
        /// Uses the same int date form as AddWrkhr and AddWrkhrEx, so a value passed when adding
        /// can be passed here to look the entry up.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Wrkhr GetWrkhrByDate([System.Runtime.InteropServices.InAttribute()] int nDate);
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void RemoveAllWrkhr();
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void AddWrkhrEx([System.Runtime.InteropServices.InAttribute()] int nDate, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Wrkhr pWrkhr);
        
        /// <summary>
        /// The calendar's name and its working hours per day, week, month and year.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string Name {
            // The getter and setter share DispId 3 and are told apart by the property-get or
            // property-put invoke flag. On get, the marshaler converts the returned BSTR to a
            // string and frees it. On set, it builds a BSTR from the managed string for the call.
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Like Name, each of these double properties uses one DispId for both accessors. Their
        /// accessors still take vtable slots after AddWrkhrEx, in the order HPD, HPW, HPM, HPY.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        double HPD {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        double HPW {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        double HPM {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        double HPY {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
    
    /// <summary>
    /// The numeric values equal the OLE VARENUM type codes, so a value here can be read on the
    /// native side as a VARTYPE. The enum's underlying type is int, so it crosses COM as a 4-byte
    /// integer.
    /// </summary>
    public enum IDLVARENUM {
        
        IDLVT_EMPTY = 0,

        IDLVT_NULL = 1,

        IDLVT_I2 = 2,

        IDLVT_I4 = 3,

        IDLVT_R4 = 4,

        IDLVT_R8 = 5,

        IDLVT_CY = 6,

        IDLVT_DATE = 7,

        IDLVT_BSTR = 8,

        IDLVT_DISPATCH = 9,

        IDLVT_ERROR = 10,

        IDLVT_BOOL = 11,

        IDLVT_VARIANT = 12,

        IDLVT_UNKNOWN = 13,

        IDLVT_DECIMAL = 14,

        /// <summary>
        /// Code 15 has no member, so the numbering jumps from IDLVT_DECIMAL straight to 16.
        /// </summary>
        IDLVT_I1 = 16,

        IDLVT_UI1 = 17,

        IDLVT_UI2 = 18,

        IDLVT_UI4 = 19,

        IDLVT_I8 = 20,

        IDLVT_UI8 = 21,

        IDLVT_INT = 22,

        IDLVT_UINT = 23,

        IDLVT_VOID = 24,

        IDLVT_HRESULT = 25,

        IDLVT_PTR = 26,

        IDLVT_SAFEARRAY = 27,

        IDLVT_CARRAY = 28,

        IDLVT_USERDEFINED = 29,

        IDLVT_LPSTR = 30,

        IDLVT_LPWSTR = 31,

        /// <summary>
        /// Codes 32 to 35 are skipped, as in VARENUM.
        /// </summary>
        IDLVT_RECORD = 36,

        IDLVT_INT_PTR = 37,

        IDLVT_UINT_PTR = 38,

        /// <summary>
        /// The numbering jumps from 38 to 64, where the property-set types begin; the VARENUM
        /// modifier flags have no members here.
        /// </summary>
        IDLVT_FILETIME = 64,

        IDLVT_BLOB = 65,

        IDLVT_STREAM = 66,

        IDLVT_STORAGE = 67,

        IDLVT_STREAMED_OBJECT = 68,

        IDLVT_STORED_OBJECT = 69,

        IDLVT_BLOB_OBJECT = 70,

        IDLVT_CF = 71,

        IDLVT_CLSID = 72,

        IDLVT_VERSIONED_STREAM = 73,
    }
    
    /// <summary>
    /// Uses the same dual, dispatchable, non-extensible layout as IClndr. Its DispIds are sparse
    /// while the vtable stays dense, so slot positions come only from declaration order.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("AA091228-9132-4352-A68C-6529AF97E0E3")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IPMAdoAdapter {
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void BuildTree();
        
        /// <summary>
        /// The plain versions pass only a field name as a BSTR; AddWBSExtraFieldEx and
        /// AddTaskExtraFieldEx also pass an IDLVARENUM type code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void AddWBSExtraField([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrTreeFld);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void AddTaskExtraField([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLeafFld);
        
        /// <summary>
        /// Takes the group as a BSTR, unlike BuildTree, which takes no arguments; XBuildGroupTree
        /// pairs with XBuildTree in the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        void BuildGroupTree([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrGroup);
        
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        void XBuildTree();
        
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        void XBuildGroupTree([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrGroup);
        
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        void SetRetractTag([System.Runtime.InteropServices.InAttribute()] int nTag);
        
        /// <summary>
        /// vtType travels as its int VARENUM code, for example IDLVT_BSTR as 8 or IDLVT_R8 as 5.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        void AddWBSExtraFieldEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrTreeFld, [System.Runtime.InteropServices.InAttribute()] IDLVARENUM vtType);
        
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        void AddTaskExtraFieldEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLeafFld, [System.Runtime.InteropServices.InAttribute()] IDLVARENUM vtType);
        
        /// <summary>
        /// The Create*Instance methods return the ADO and ADOX objects as the interfaces this
        /// library declares for them (_Connection, _Catalog, _Table, _Recordset, _Key, _Column).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        _Connection CreateAdodbConnectionInstance();
        
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        _Catalog CreateAdoxCatalogInstance();
        
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        _Table CreateAdoxTableInstance();
        
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        _Recordset CreateAdodbRecordsetInstance();
        
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        _Key CreateAdoxKeyInstance();
        
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        void XBuildResValue();
        
        /// <summary>
        /// The two type arguments are plain ints rather than IDLVARENUM, so no enum conversion
        /// applies to them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        void AddCustomFieldEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCusFld, [System.Runtime.InteropServices.InAttribute()] int nType, [System.Runtime.InteropServices.InAttribute()] int nSType);
        
        /// <summary>
        /// Declared last, this method takes the final vtable slot after AddCustomFieldEx rather
        /// than sitting beside the other Create*Instance methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        _Column CreateAdoxColumnInstance();
    }
    
    /// <summary>
    /// A separate dual interface with its own IID, holding tagBmpFile items addressed by an int
    /// index.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1C861DBF-B33F-47A3-9C74-802C61B90EF1")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IPMArray {
        
        /// <summary>
        /// pVal has no InAttribute and is an out parameter, so data flows only from callee to
        /// caller and the compiler requires no initial value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void GetItem([System.Runtime.InteropServices.InAttribute()] int Index,
                                            out tagBmpFile pVal);
        
        /// <summary>
        /// Returns the count as a 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int GetSize();
        
        /// <summary>
        /// Item is marked In, so changes made on the native side to the passed value are not copied
        /// back to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void AddItem([System.Runtime.InteropServices.InAttribute()] tagBmpFile Item);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void ClearArray();
    }

}
