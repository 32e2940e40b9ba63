/*
 * Declares managed views of COM interfaces so .NET code can drive column, connection and group
 * objects and receive node and document events through runtime interop, with no hand-written
 * marshalling. Each accessor and method is a runtime-implemented stub (InternalCall) whose call
 * the runtime forwards to the COM object. The DispId on a member is the dispatch identifier used
 * when the call goes through IDispatch; on dual interfaces, the order of declaration also fixes
 * each vtable slot. Each event group pairs a dispatch-only sink interface with one delegate per
 * event and an _Event interface, whose ComEventInterface attribute names the provider that
 * connects handlers to the COM source. No state is kept here; every value lives in the COM object
 * behind the wrapper.
 */
namespace SydeZa
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>Wrapper interface for COM component SydeZa._Column</summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("0000061C-0000-0010-8000-00AA006D2EA4")]
    [DefaultMember("Name")]
    [ComImport()]
    public interface _Column
    {
        
        /// <summary>
        /// Dispatch id 0 is the COM value member, which agrees with DefaultMember("Name") on the
        /// interface, so a late-bound read of the object itself yields this name. The string
        /// crosses the boundary as a BSTR in both directions.
        /// </summary>
        [DispId(0)]
        string Name
        {
            [DispId(0x00000000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // [param: In] makes the new name flow only from caller to COM object; nothing is
            // copied back after the setter returns.
            [DispId(0x00000000)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The enum crosses as its underlying integer. ComAliasName only keeps the type library's
        /// enum name visible to tools and does not change the marshalling.
        /// </summary>
        [DispId(1)]
        [ComAliasName("SydeZa.ColumnAttributesEnum")]
        ColumnAttributesEnum Attributes
        {
            [DispId(0x00000001)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("SydeZa.ColumnAttributesEnum")]
            get;
            [DispId(0x00000001)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: ComAliasName("SydeZa.ColumnAttributesEnum")]
            set;
        }
        
        /// <summary>
        /// A plain 32-bit int needs no marshalling attribute because it has the same layout on both
        /// sides.
        /// </summary>
        [DispId(3)]
        int DefinedSize
        {
            [DispId(0x00000003)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x00000003)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Typed as byte, so on the managed side the scale is limited to 0 through 255; a wider
        /// value needs an explicit cast before it can be assigned.
        /// </summary>
        [DispId(4)]
        byte NumericScale
        {
            [DispId(0x00000004)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x00000004)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(5)]
        int Precision
        {
            [DispId(0x00000005)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x00000005)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Like Name, this string travels as a BSTR for both get and set.
        /// </summary>
        [DispId(6)]
        string RelatedColumn
        {
            [DispId(0x00000006)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x00000006)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(7)]
        [ComAliasName("SydeZa.SortOrderEnum")]
        SortOrderEnum SortOrder
        {
            [DispId(0x00000007)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("SydeZa.SortOrderEnum")]
            get;
            [DispId(0x00000007)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: ComAliasName("SydeZa.SortOrderEnum")]
            set;
        }
        
        [DispId(8)]
        [ComAliasName("SydeZa.DataTypeEnum")]
        DataTypeEnum Type
        {
            [DispId(0x00000008)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("SydeZa.DataTypeEnum")]
            get;
            [DispId(0x00000008)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: ComAliasName("SydeZa.DataTypeEnum")]
            set;
        }
        
        /// <summary>
        /// There is no setter, so callers can read the collection interface but cannot replace it
        /// through this property.
        /// </summary>
        [DispId(9)]
        Properties Properties
        {
            [DispId(0x00000009)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The property itself has no DispId, but both accessors carry 0x0A, which is 10, the same
        /// id that let_ParentCatalog declares below. All three therefore share one dispatch entry.
        /// </summary>
        _Catalog ParentCatalog
        {
            [DispId(0x0000000A)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x0000000A)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// SpecialName marks this as an accessor-style method rather than an ordinary one. It is a
        /// separate vtable entry after the ParentCatalog accessors, and because slot order follows
        /// declaration order in a ComImport interface, it must stay in this position.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void let_ParentCatalog([In] [MarshalAs(UnmanagedType.Interface)] _Catalog ppvObject);
    }
    
    /// <summary>Wrapper interface for COM component SydeZa._Connection</summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("00000550-0000-0010-8000-00AA006D2EA4")]
    [DefaultMember("ConnectionString")]
    [ComImport()]
    public interface _Connection : Connection15
    {
        
        /// <summary>
        /// The id is given in decimal here and as 0x000001F4 on the getter; 1×256 + 15×16 + 4 =
        /// 500, so both name the same member.
        /// </summary>
        [DispId(500)]
        Properties Properties
        {
            [DispId(0x000001F4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Dispatch id 0 plus DefaultMember("ConnectionString") make this string the value of the
        /// connection object for late-bound callers.
        /// </summary>
        [DispId(0)]
        string ConnectionString
        {
            [DispId(0x00000000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x00000000)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(2)]
        int CommandTimeout
        {
            [DispId(0x00000002)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x00000002)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(3)]
        int ConnectionTimeout
        {
            [DispId(0x00000003)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x00000003)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read-only; the COM object supplies the string and no setter is declared.
        /// </summary>
        [DispId(4)]
        string Version
        {
            [DispId(0x00000004)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close();
        
        /// <summary>
        /// RecordsAffected is an optional out VARIANT (UnmanagedType.Struct on object), so the COM
        /// object can return a count of any variant type. The default Options = -1 is copied into
        /// each C# call site at compile time, so changing it here affects only callers that are
        /// compiled again.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        _Recordset Execute([In] [MarshalAs(UnmanagedType.BStr)] string CommandText, [Optional] [MarshalAs(UnmanagedType.Struct)] out object RecordsAffected, [In] int Options = -1);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int BeginTrans();
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CommitTrans();
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RollbackTrans();
        
        /// <summary>
        /// All four parameters have defaults that C# compiles into the caller, so Open() with no
        /// arguments passes the three default strings and -1. The strings go in as BSTRs.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Open([In] [MarshalAs(UnmanagedType.BStr)] string ConnectionString = "", [In] [MarshalAs(UnmanagedType.BStr)] string UserID = "", [In] [MarshalAs(UnmanagedType.BStr)] string Password = "", [In] int Options = -1);
        
        /// <summary>
        /// Read-only collection interface; callers read errors through it but cannot assign a new
        /// collection.
        /// </summary>
        [DispId(11)]
        Errors Errors
        {
            [DispId(0x0000000B)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(12)]
        string DefaultDatabase
        {
            [DispId(0x0000000C)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x0000000C)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The enum travels as its integer. ComAliasName keeps the library's type name for tools
        /// only.
        /// </summary>
        [DispId(13)]
        [ComAliasName("SydeZa.IsolationLevelEnum")]
        IsolationLevelEnum IsolationLevel
        {
            [DispId(0x0000000D)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("SydeZa.IsolationLevelEnum")]
            get;
            [DispId(0x0000000D)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: ComAliasName("SydeZa.IsolationLevelEnum")]
            set;
        }
        
        /// <summary>
        /// Unlike _Column.Attributes, this one is a bare int rather than an enum, so callers pass
        /// and receive raw numbers.
        /// </summary>
        [DispId(14)]
        int Attributes
        {
            [DispId(0x0000000E)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x0000000E)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(15)]
        [ComAliasName("SydeZa.CursorLocationEnum")]
        CursorLocationEnum CursorLocation
        {
            [DispId(0x0000000F)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("SydeZa.CursorLocationEnum")]
            get;
            [DispId(0x0000000F)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: ComAliasName("SydeZa.CursorLocationEnum")]
            set;
        }
        
        [DispId(16)]
        [ComAliasName("SydeZa.ConnectModeEnum")]
        ConnectModeEnum Mode
        {
            [DispId(0x00000010)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("SydeZa.ConnectModeEnum")]
            get;
            [DispId(0x00000010)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: ComAliasName("SydeZa.ConnectModeEnum")]
            set;
        }
        
        [DispId(17)]
        string Provider
        {
            [DispId(0x00000011)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x00000011)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read-only int; the COM object decides its value and no setter exists.
        /// </summary>
        [DispId(18)]
        int State
        {
            [DispId(0x00000012)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Restrictions and SchemaID are optional VARIANT inputs. When a C# caller omits an
        /// optional object parameter of a COM method, the compiler passes Type.Missing, which
        /// reaches the COM side as a "parameter not found" variant instead of null.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        _Recordset OpenSchema([In] [ComAliasName("SydeZa.SchemaEnum")] SchemaEnum Schema, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Restrictions, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object SchemaID);
        
        /// <summary>
        /// The dispatch id jumps from 19 to 21. For dual interfaces, the vtable slot still comes
        /// from declaration order, so Cancel has to remain the last member.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();
    }
    
    /// <summary>Wrapper interface for COM component SydeZa._Group</summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("00000628-0000-0010-8000-00AA006D2EA4")]
    [DefaultMember("Name")]
    [ComImport()]
    public interface _Group : _Group25
    {
        
        /// <summary>
        /// Name, GetPermissions, SetPermissions and Users repeat _Group25's members in the same
        /// order and with the same ids (0, 2, 3, 4). A ComImport interface does not take its base's
        /// vtable slots from the managed inheritance, so this repetition keeps the layout matching
        /// the COM object.
        /// </summary>
        [DispId(0)]
        string Name
        {
            [DispId(0x00000000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x00000000)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Name is a VARIANT, so the caller can pass any value the COM object accepts. ObjectTypeId
        /// is optional and reaches the COM side as a missing parameter when it is omitted.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("SydeZa.RightsEnum")]
        RightsEnum GetPermissions([In] [MarshalAs(UnmanagedType.Struct)] object Name, [In] [ComAliasName("SydeZa.ObjectTypeEnum")] ObjectTypeEnum ObjectType, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object ObjectTypeId);
        
        /// <summary>
        /// Inherit is Optional with DefaultParameterValue(adInheritNone), so a caller that omits it
        /// sends adInheritNone. ObjectTypeId, the last parameter, is optional with no stated
        /// default.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPermissions([In] [MarshalAs(UnmanagedType.Struct)] object Name, [In] [ComAliasName("SydeZa.ObjectTypeEnum")] ObjectTypeEnum ObjectType, [In] [ComAliasName("SydeZa.ActionEnum")] ActionEnum Action, [In] [ComAliasName("SydeZa.RightsEnum")] RightsEnum Rights, [In] [Optional] [DefaultParameterValue(InheritTypeEnum.adInheritNone)] [ComAliasName("SydeZa.InheritTypeEnum")] InheritTypeEnum Inherit, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object ObjectTypeId);
        
        /// <summary>
        /// Read-only access to the group's users collection; no setter is declared.
        /// </summary>
        [DispId(4)]
        Users Users
        {
            [DispId(0x00000004)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(5)]
        Properties Properties
        {
            [DispId(0x00000005)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The accessors use 0x06, the same id that let_ParentCatalog gives below, while Properties
        /// just above uses 5.
        /// </summary>
        _Catalog ParentCatalog
        {
            [DispId(0x00000006)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x00000006)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This extra SpecialName entry shares dispatch id 6 with the ParentCatalog accessors. It
        /// sits last so that the vtable order matches the COM interface.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void let_ParentCatalog([In] [MarshalAs(UnmanagedType.Interface)] _Catalog ppvObject);
    }
    
    /// <summary>Wrapper interface for COM component SydeZa._Group25</summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("00000616-0000-0010-8000-00AA006D2EA4")]
    [DefaultMember("Name")]
    [ComImport()]
    public interface _Group25
    {
        
        /// <summary>
        /// _Group25 is flagged hidden in its type library, so object browsers omit it. _Group
        /// repeats these four members at the start of its own declaration.
        /// </summary>
        [DispId(0)]
        string Name
        {
            [DispId(0x00000000)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x00000000)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("SydeZa.RightsEnum")]
        RightsEnum GetPermissions([In] [MarshalAs(UnmanagedType.Struct)] object Name, [In] [ComAliasName("SydeZa.ObjectTypeEnum")] ObjectTypeEnum ObjectType, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object ObjectTypeId);
        
        /// <summary>
        /// Same signature as _Group.SetPermissions, including the adInheritNone default for Inherit
        /// when the caller omits it.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPermissions([In] [MarshalAs(UnmanagedType.Struct)] object Name, [In] [ComAliasName("SydeZa.ObjectTypeEnum")] ObjectTypeEnum ObjectType, [In] [ComAliasName("SydeZa.ActionEnum")] ActionEnum Action, [In] [ComAliasName("SydeZa.RightsEnum")] RightsEnum Rights, [In] [Optional] [DefaultParameterValue(InheritTypeEnum.adInheritNone)] [ComAliasName("SydeZa.InheritTypeEnum")] InheritTypeEnum Inherit, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object ObjectTypeId);
        
        [DispId(4)]
        Users Users
        {
            [DispId(0x00000004)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>Wrapper interface for COM component SydeZa._IPMAdoAdapterEvents</summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("AA091228-B3E6-4FAC-AA01-05EEB36E5813")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _IPMAdoAdapterEvents
    {
        
        /// <summary>
        /// The interface is IDispatch-only, so the COM source calls this member by dispatch id 1
        /// alone; unlike the dual interfaces above, declaration order does not matter here. The
        /// node, a BSTR name and an int type arrive together.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetNodeName([In] [MarshalAs(UnmanagedType.Interface)] SydeZa.PMNode pINode, [In] [MarshalAs(UnmanagedType.BStr)] string nName, [In] int nType);
    }
    
    /// <summary>
    /// The signature mirrors the sink method exactly so the event provider can hand the arguments
    /// straight to subscribers. ComVisible(false) keeps the delegate out of COM exposure.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPMAdoAdapterEvents_SetNodeNameEventHandler([In] [MarshalAs(UnmanagedType.Interface)] SydeZa.PMNode pINode, [In] [MarshalAs(UnmanagedType.BStr)] string nName, [In] int nType);
    
    /// <summary>Events interface for COM component SydeZa._IPMAdoAdapterEvents</summary>
    [ComEventInterface(typeof(_IPMAdoAdapterEvents), typeof(_IPMAdoAdapterEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IPMAdoAdapterEvents_Event
    {
        
        /// <summary>
        /// Adding a handler goes through the provider named in ComEventInterface, which connects a
        /// sink to the COM source; removing the handler detaches it.
        /// </summary>
        event _IPMAdoAdapterEvents_SetNodeNameEventHandler SetNodeName;
    }
    
    /// <summary>Wrapper interface for COM component SydeZa._IPMDocumentEvents</summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("AA091228-5B86-438E-B52C-139A8B8B8670")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _IPMDocumentEvents
    {
        
        /// <summary>
        /// Takes no arguments, so subscribers learn only that the selection changed and must query
        /// the current selection themselves.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SelectSetChanged();
        
        /// <summary>
        /// Receives each node as an interface pointer along with the reason string that travels
        /// with the iteration.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnIterateTreeNodeRecursive([In] [MarshalAs(UnmanagedType.Interface)] SydeZa.PMNode pINode, [In] [MarshalAs(UnmanagedType.BStr)] string bstrReason);
        
        /// <summary>
        /// A parameterless notification at dispatch id 3.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnActived();
        
        /// <summary>
        /// The signature is the same as the adapter's SetNodeName, but here the id is 4 rather than
        /// 1. Each sink is matched by its own interface's ids, so the two must not be swapped.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetNodeName([In] [MarshalAs(UnmanagedType.Interface)] SydeZa.PMNode pINode, [In] [MarshalAs(UnmanagedType.BStr)] string nName, [In] int nType);
    }
    
    /// <summary>
    /// Has no parameters, matching the parameterless OnActived sink method.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPMDocumentEvents_OnActivedEventHandler();
    
    /// <summary>
    /// Handler for OnIterateTreeNodeRecursive; it receives the node being visited and the reason
    /// text given to IterateTreeNodeRecursive.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPMDocumentEvents_OnIterateTreeNodeRecursiveEventHandler([In] [MarshalAs(UnmanagedType.Interface)] SydeZa.PMNode pINode, [In] [MarshalAs(UnmanagedType.BStr)] string bstrReason);
    
    /// <summary>Events interface for COM component SydeZa._IPMDocumentEvents</summary>
    [ComEventInterface(typeof(_IPMDocumentEvents), typeof(_IPMDocumentEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IPMDocumentEvents_Event
    {
        
        /// <summary>
        /// Each event maps by name to the sink method with the same name, and the delegate for each
        /// event must match that method's parameters.
        /// </summary>
        event _IPMDocumentEvents_SelectSetChangedEventHandler SelectSetChanged;
        
        event _IPMDocumentEvents_OnIterateTreeNodeRecursiveEventHandler OnIterateTreeNodeRecursive;
        
        event _IPMDocumentEvents_OnActivedEventHandler OnActived;
        
        /// <summary>
        /// This uses the document's own SetNodeName handler type, a separate delegate from the
        /// adapter's handler type even though the parameters are identical.
        /// </summary>
        event _IPMDocumentEvents_SetNodeNameEventHandler SetNodeName;
    }
}
