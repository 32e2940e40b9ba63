/*
 * Declares the managed side of a set of COM objects: a string list, track and chart views, an
 * S-curve chart, tree nodes and a node selection set, project, relationship and working-hour
 * records, page labels, a print engine, a collection of indexes, and three constant enums. Every
 * interface is ComImport, so the runtime supplies each implementation and routes calls either
 * through the object's vtable or, for the dual ones, by DispId through IDispatch. Several
 * interfaces pass objects as raw int handles (GetHandle, AttachHandle, AddNode) rather than as
 * references. Documents and charts are handed over through write-only properties.
 */
namespace SydeZa {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// A dual, non-extensible interface: early-bound calls go through vtable slots laid out in
    /// member declaration order, so members must keep the native order, while late-bound calls use
    /// the DispIds, which must match the object's type library.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("AA091228-C13B-445D-803B-C0EDB79C508B")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IStrList {
        
        /// <summary>
        /// The string goes in as a BSTR built for the call; InAttribute means nothing is copied
        /// back to the caller.
        /// </summary>
        [DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AddString([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string newVal);
        
        /// <summary>
        /// Returns the handle as a 32-bit int; every handle parameter in this file is int-typed as
        /// well.
        /// </summary>
        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int GetHandle();
    }
    
    [ComImportAttribute()]
    [GuidAttribute("4BD6F99B-FB7C-4D14-835C-DB750AB54DED")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPMTrackLogic {
        
        /// <summary>
        /// FHidden only hides the member from type-library browsers, and managed code can still
        /// call it.
        /// </summary>
        [DispIdAttribute(2)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int GetHandle();
        
        [DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RemoveTLView();
        
        /// <summary>
        /// Put by reference: the view shows this document. There is no getter.
        /// </summary>
        [DispIdAttribute(1)]
        PMDocument PMDocument {
            // MarshalAs Interface sends the object as a COM interface pointer; because only set is
            // declared, C# code that tries to read PMDocument fails to compile instead of calling
            // the object.
            [DispIdAttribute(1)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }

    /// <summary>
    /// Changing either DispId here breaks late-bound callers, even though early-bound calls through
    /// the vtable would still reach the right method.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("29F0B5E1-9DD9-49C6-AA91-5A851D2F6EE7")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPMTSLChartPrint {

        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void PrintSetup();

        [DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Print();
    }

    [ComImportAttribute()]
    [GuidAttribute("077C40E8-5E28-42DB-A81F-94D5948B54A6")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPMSCurveChart {

        [DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Refresh();

        /// <summary>
        /// nIndex and valueType together pick one value; set_ takes the new value as its last
        /// argument, following the COM convention that a property's value comes after its index
        /// arguments.
        /// </summary>
        [DispIdAttribute(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        double get_StraightscaleValue([InAttribute()] int nIndex, [InAttribute()] tagPMStraightscaleValueType valueType);

        [DispIdAttribute(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void set_StraightscaleValue([InAttribute()] int nIndex, [InAttribute()] tagPMStraightscaleValueType valueType, [InAttribute()] double pVal);

        /// <summary>
        /// Both recordsets travel as interface pointers; DataDate is marshaled as an OLE Automation
        /// DATE, a double counting days, so the time of day survives only to the precision a DATE
        /// holds.
        /// </summary>
        [DispIdAttribute(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void LoadSCurveData([InAttribute()] [MarshalAs(UnmanagedType.Interface)] _Recordset pRecordsetIndicator, [InAttribute()] [MarshalAs(UnmanagedType.Interface)] _Recordset pRecordsetTaskIndicator, [InAttribute()] System.DateTime DataDate);
                
        [DispIdAttribute(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AdjustStraightscale();
        
        /// <summary>
        /// Put by reference, with no getter: the chart the S-curve follows.
        /// </summary>
        [DispIdAttribute(1)]
        PMTSLChart PMTSLChart {
            [DispIdAttribute(1)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Indexed by the timescale row, so it is a get_/set_ pair under one DispId like
        /// StraightscaleValue.
        /// </summary>
        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        tagPMTimescaleInterval get_TimescaleInterval([InAttribute()] int nIndex);

        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void set_TimescaleInterval([InAttribute()] int nIndex, [InAttribute()] tagPMTimescaleInterval pVal);

        /// <summary>
        /// A plain read-write int, so unlike the indexed values above C# can use it with property
        /// syntax; get and set share DispId 6 as one COM property pair.
        /// </summary>
        [DispIdAttribute(6)]
        int CurrentIndicatorId {
            [DispIdAttribute(6)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(6)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
    }

    /// <summary>
    /// Vtable slots follow declaration order, not DispId order, so GetHandle (DispId 3) takes the
    /// first slot and the PMDocument and IsFilterOn properties, with DispIds 1 and 2, take the last
    /// ones.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("79AC06E9-FFE7-4E1E-8996-950E8EE35237")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPMTSLChart {
        
        [DispIdAttribute(3)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int GetHandle();
        
        [DispIdAttribute(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RebuildAutoCurtain([InAttribute()] [MarshalAs(UnmanagedType.Interface)] _Recordset pRecordset);
        
        [DispIdAttribute(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RebuildTaskSummaryBar([InAttribute()] [MarshalAs(UnmanagedType.Interface)] _Recordset pRecordset);
        
        /// <summary>
        /// Put by reference: the view shows this document. There is no getter.
        /// </summary>
        [DispIdAttribute(1)]
        PMDocument PMDocument {
            [DispIdAttribute(1)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Whether the chart shows the document with its leaf nodes filtered out.
        /// </summary>
        [DispIdAttribute(2)]
        bool IsFilterOn {
            // In COM interop a bool is marshaled by default as VARIANT_BOOL, where true is -1 and
            // false is 0, so the chart sees -1 rather than 1 when the filter is set.
            [DispIdAttribute(2)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(2)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
    }
    
    /// <summary>
    /// A managed interface that derives from another does not inherit its COM vtable, so every
    /// _Collection member is redeclared here with new; calls made through an Indexes reference bind
    /// to these slots.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("00000620-0000-0010-8000-00AA006D2EA4")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface Indexes : _Collection {
        
        [DispIdAttribute(1610743808)]
        new int Count {
            [DispIdAttribute(1610743808)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// DispId -4 is the standard COM enumerator id, and the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which lets foreach walk the collection; FRestricted
        /// hides the member from scripting clients but not from C#. The marshaler's type name is a
        /// single constant, and splitting it inside "Version" does not change it.
        /// </summary>
        [DispIdAttribute(-4)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Ver" +
            "sion=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        [DispIdAttribute(1610743810)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new void Refresh();

        /// <summary>
        /// Item is marshaled as a VARIANT, so any Automation value, such as a number or a string,
        /// passes through unchanged; which kinds the collection accepts, and what it does when no
        /// item matches, is up to the COM object.
        /// </summary>
        [DispIdAttribute(0)]
        new _Index this[[InAttribute()] [MarshalAs(UnmanagedType.Struct)] object Item] {
            [DispIdAttribute(0)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Columns carries OptionalAttribute, so C# callers may leave it out, in which case
        /// Type.Missing is sent and COM reads it as an absent argument.
        /// </summary>
        [DispIdAttribute(1610809345)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new void Append([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object Item, [InAttribute()] [OptionalAttribute()] [MarshalAs(UnmanagedType.Struct)] object Columns);

        [DispIdAttribute(1610809346)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new void Delete([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object Item);
    }
    
    /// <summary>
    /// The Guid gives the enum its type-library identity; its values are shared with the COM side,
    /// so renumbering any member changes what the objects receive.
    /// </summary>
    [GuidAttribute("00000523-0000-0010-8000-00AA006D2EA4")]
    public enum IsolationLevelEnum {
        
        /// <summary>
        /// -1 is the only negative member and has every bit set, so compare it by equality rather
        /// than with bitwise tests.
        /// </summary>
        adXactUnspecified = -1,
        
        /// <summary>
        /// From here each level is 16 times the one before (16, 256, 4096, 65536, 1048576), so
        /// ordering the values with &lt; follows the order of the listed levels.
        /// </summary>
        adXactChaos = 16,
        
        adXactReadUncommitted = 256,
        
        /// <summary>
        /// adXactBrowse repeats 256 from adXactReadUncommitted, so the two names are one value:
        /// parsing either name gives 256, and Enum.ToString on 256 may print either name.
        /// </summary>
        adXactBrowse = 256,
        
        adXactCursorStability = 4096,
        
        /// <summary>
        /// Another alias pair: adXactCursorStability and adXactReadCommitted are both 4096, so a
        /// switch may hold only one case label for them.
        /// </summary>
        adXactReadCommitted = 4096,
        
        adXactRepeatableRead = 65536,
        
        adXactSerializable = 1048576,
        
        /// <summary>
        /// adXactIsolated equals adXactSerializable at 1048576, the last of the three alias pairs
        /// in this enum.
        /// </summary>
        adXactIsolated = 1048576,
    }
    
    /// <summary>
    /// Derives from IUnknown only and is hidden: the object has no IDispatch here, so late binding
    /// and dynamic calls cannot reach these methods, and since the vtable is the only way in, the
    /// four methods must stay in exactly this order.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    [ComImportAttribute()]
    [GuidAttribute("AA091228-8F4D-4E9A-BDEA-C8E996331D63")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPMView {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Update();
        
        /// <summary>
        /// Both arguments are 32-bit ints passed by value, and nothing is returned to say whether
        /// the update took effect.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void UpdateVPos([InAttribute()] int lPos, [InAttribute()] int lScrolled);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnActive();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnDeactive();
    }

    /// <summary>
    /// Navigation returns PMNode objects in every direction: GetFirstSubNode and GetLastSubNode go
    /// down, GetNextSibling and GetPreviousSibling go across, and GetParent goes up. GetLevel and
    /// GetSubNodeCount give depth and width without walking the tree.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("AA091228-3568-430E-86F2-1DBDE1259018")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPMNode {
        
        /// <summary>
        /// Takes an int of the same type GetHandle returns; it is hidden from browsers but remains
        /// callable from C#.
        /// </summary>
        [DispIdAttribute(1)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AttachHandle([InAttribute()] int lNodePtr);

        [DispIdAttribute(2)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int GetHandle();

        [DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        tagPMNodeType GetNodeType();

        [DispIdAttribute(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DestroyNode();

        [DispIdAttribute(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        string get_NamedValueString([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrName);

        [DispIdAttribute(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool IsLeaf();

        [DispIdAttribute(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        PMNode GetFirstSubNode();

        [DispIdAttribute(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        PMNode GetNextSibling();

        [DispIdAttribute(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        PMNode GetParent();

        [DispIdAttribute(12)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        tagRelationshipAttribute GetPredAt([InAttribute()] int lIndex);

        [DispIdAttribute(13)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        tagRelationshipAttribute GetSuccAt([InAttribute()] int lIndex);

        /// <summary>
        /// GetPredCount and GetSuccCount return plain ints; GetPredAt and GetSuccAt take an int
        /// index, and the index base and out-of-range handling are decided by the COM object.
        /// </summary>
        [DispIdAttribute(14)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int GetPredCount();

        [DispIdAttribute(15)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int GetSuccCount();

        [DispIdAttribute(16)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        PMNode GetPreviousSibling();

        /// <summary>
        /// The flag crosses as a VARIANT_BOOL, and GetNodeIsHide returns it in the same form.
        /// </summary>
        [DispIdAttribute(17)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetNodeIsHide([InAttribute()] bool bIsHide);

        [DispIdAttribute(18)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool GetNodeIsHide();

        [DispIdAttribute(19)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int GetLevel();

        [DispIdAttribute(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        PMNode GetLastSubNode();

        /// <summary>
        /// The only navigation call that takes both an index and a direction; a
        /// tagPMSearchDirection value chooses the direction.
        /// </summary>
        [DispIdAttribute(21)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        PMNode GetSubNodeAt([InAttribute()] int searchIndex, [InAttribute()] tagPMSearchDirection searchDirection);

        [DispIdAttribute(22)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int GetSubNodeCount();

        /// <summary>
        /// Named values are VARIANTs kept on the node under a BSTR name, and get_NamedValueString
        /// reads the same value as text. Like that getter these are get_/set_ halves of one indexed
        /// property, so C# callers use the methods.
        /// </summary>
        [DispIdAttribute(6)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        object get_NamedValue([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrName);

        /// <summary>
        /// pVal is marshaled as a VARIANT, so a C# int, double, string or DateTime becomes the
        /// matching VARIANT type, and a null object is sent as VT_EMPTY.
        /// </summary>
        [DispIdAttribute(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void set_NamedValue([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrName, [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object pVal);
    }

    /// <summary>
    /// Nodes are added, removed and looked up by int handle, while GetNodeCount and GetNodeAt
    /// enumerate the set by index and return PMNode objects.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("AA091228-8BE5-4188-BA59-8DE637040804")]
    [ComImportAttribute()]
    public interface IPMSelectSet {
        [DispIdAttribute(1)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AddNode([InAttribute()] int lNodePtr);

        /// <summary>
        /// Clears the whole set in one call and, like AddNode, is hidden from browsers but still
        /// callable.
        /// </summary>
        [DispIdAttribute(2)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RemoveAllNode();

        [DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int GetNodeCount();

        [DispIdAttribute(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        PMNode GetNodeAt([InAttribute()] int lIndex);

        [DispIdAttribute(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RemoveNode([InAttribute()] int lNodePtr);

        /// <summary>
        /// Returns whether the handle is in the set, as a VARIANT_BOOL converted to bool.
        /// </summary>
        [DispIdAttribute(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool FindNode([InAttribute()] int lNodePtr);
    }
    
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("AA091228-343B-4CAE-90DF-A416DAB17669")]
    [ComImportAttribute()]
    public interface IPrjct {

        [DispIdAttribute(1)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AttachHandle([InAttribute()] int lNodePtr);

        /// <summary>
        /// GetID returns a 64-bit long while GetHandle returns a 32-bit int, so IDs and handles are
        /// different kinds of number and cannot be swapped.
        /// </summary>
        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        long GetID();

        [DispIdAttribute(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int GetHandle();

        /// <summary>
        /// The project's data date, the day scheduling starts from.
        /// </summary>
        [DispIdAttribute(3)]
        DateTime DataDate {
            // Crosses as an OLE Automation DATE, like the other DateTime members in this file.
            [DispIdAttribute(3)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(3)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
    }

    [ComImportAttribute()]
    [GuidAttribute("8522788C-6203-4FDE-9960-3B1A1D684B3C")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IRelationship {

        /// <summary>
        /// The interface's only member, and unlike the other AttachHandle declarations it is not
        /// marked hidden.
        /// </summary>
        [DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AttachHandle([InAttribute()] int lNodePtr);
    }
    
    /// <summary>
    /// The explicit InterfaceIsDual is the default for ComImport interfaces anyway, so together
    /// with the dual type-library flags the object supports both vtable and IDispatch calls.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [GuidAttribute("AA091228-29F9-49E6-8078-C733259CAF05")]
    [ComImportAttribute()]
    public interface IWrkhr {

        [DispIdAttribute(1)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AttachHandle([InAttribute()] int lNodePtr);

        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int GetClndrID();

        /// <summary>
        /// Unlike DataDate, this date comes back as a plain int, so the DateTime marshaler does not
        /// convert it.
        /// </summary>
        [DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int GetDate();

        [DispIdAttribute(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int GetHandle();

        /// <summary>
        /// The working hours of the day as a bit set, one bit per hour, so 24 bits at most.
        /// </summary>
        [DispIdAttribute(4)]
        int Hour {
            [DispIdAttribute(4)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(4)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
    }

    [GuidAttribute("AA091228-30F0-410F-95DF-8B775BFB5D41")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImportAttribute()]
    public interface IPageLabel {

        /// <summary>
        /// Returns the label's font as a stdole IFont interface pointer, the standard OLE font
        /// type.
        /// </summary>
        [DispIdAttribute(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        stdole.IFont GetTextFont();
    }

    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("AA091228-39A5-41A0-9641-75B0CC71CA17")]
    [ComImportAttribute()]
    public interface IPMPrint {
        
        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void PMPrint();

        [DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void MoveNext();

        [DispIdAttribute(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void MovePrevious();

        [DispIdAttribute(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void MoveDown();

        [DispIdAttribute(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void MoveUp();

        [DispIdAttribute(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void PMPrintSetup();

        /// <summary>
        /// Both counts come back through out uint parameters rather than a return value; the C#
        /// arguments need no starting value and hold the results after the call.
        /// </summary>
        [DispIdAttribute(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetPages(out uint hPages, out uint vPages);

        [DispIdAttribute(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetCurrentPage(out uint currentHPage, out uint currentVPage);

        /// <summary>
        /// Labels are added one at a time, but DeleteAllHeaderLabels and DeleteAllFooterLabels
        /// remove them only all together; this interface has no call that removes a single label.
        /// </summary>
        [DispIdAttribute(16)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AddHeaderLabel([InAttribute()] [MarshalAs(UnmanagedType.Interface)] PageLabel pHeaderLabel);

        [DispIdAttribute(17)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AddFooterLabel([InAttribute()] [MarshalAs(UnmanagedType.Interface)] PageLabel pFooterLabel);

        [DispIdAttribute(18)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DeleteAllHeaderLabels();

        [DispIdAttribute(19)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DeleteAllFooterLabels();

        [DispIdAttribute(29)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void MoveFirstPage();

        [DispIdAttribute(30)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void MoveLastPage();

        [DispIdAttribute(31)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetOrientation([InAttribute()] bool isLandScape);

        /// <summary>
        /// The flag comes back through an out bool marshaled as VARIANT_BOOL, while SetOrientation
        /// takes it by value.
        /// </summary>
        [DispIdAttribute(32)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetOrientation(out bool isLandScape);

        [DispIdAttribute(33)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DoViewZoomIn();
        
        [DispIdAttribute(34)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DoViewZoomOut();

        [DispIdAttribute(35)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetPaperSize([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string paperSize);

        /// <summary>
        /// The out string receives a BSTR, which the marshaler converts to a managed string and
        /// then frees, so the caller holds an ordinary string.
        /// </summary>
        [DispIdAttribute(36)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetPaperSize([MarshalAs(UnmanagedType.BStr)] out string paperSize);

        [DispIdAttribute(37)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetPaperSizeWH(out uint Width, out uint Height);
        
        /// <summary>
        /// Also an out parameter, a double, while ScalePagesPercentage reads a double through
        /// property syntax.
        /// </summary>
        [DispIdAttribute(42)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetPrintScaling(out double scaling);
        
        [DispIdAttribute(45)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void PublishToHtml([InAttribute()] [MarshalAs(UnmanagedType.Interface)] PMArray arr);
        
        /// <summary>
        /// Returns a uint directly, unlike the page getters above, which fill out parameters.
        /// </summary>
        [DispIdAttribute(46)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        uint GetCurPublishPage();
        
        /// <summary>
        /// Put by reference, with no getter: the document whose views are printed.
        /// </summary>
        [DispIdAttribute(1)]
        PMDocument PMDocument {
            [DispIdAttribute(1)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Page layout: heights and margins are doubles, the page counts unsigned 16-bit values.
        /// </summary>
        [DispIdAttribute(10)]
        double HeaderHeight {
            [DispIdAttribute(10)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(10)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(11)]
        double FooterHeight {
            [DispIdAttribute(11)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(11)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(12)]
        double HeaderMargin {
            [DispIdAttribute(12)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(12)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(13)]
        double FooterMargin {
            [DispIdAttribute(13)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(13)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(14)]
        double LeftMargin {
            [DispIdAttribute(14)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(14)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(15)]
        double RightMargin {
            [DispIdAttribute(15)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(15)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// A ushort caps at 65535, so a C# int must be cast to it, and in unchecked code a larger
        /// value wraps; for example, 65536 becomes 0.
        /// </summary>
        [DispIdAttribute(20)]
        ushort ScalePages {
            [DispIdAttribute(20)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(20)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// ScaleStart and ScaleEnd are separate DATE-marshaled properties, and nothing in this
        /// interface requires ScaleStart to come before ScaleEnd.
        /// </summary>
        [DispIdAttribute(21)]
        DateTime ScaleStart {
            [DispIdAttribute(21)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(21)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(22)]
        DateTime ScaleEnd {
            [DispIdAttribute(22)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(22)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(23)]
        bool IsGridPrint {
            [DispIdAttribute(23)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(23)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(24)]
        bool IsGanttPrint {
            [DispIdAttribute(24)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(24)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(25)]
        bool IsBuddyPrint {
            [DispIdAttribute(25)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(25)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(27)]
        bool IsGridLinePrint {
            [DispIdAttribute(27)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(27)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(28)]
        bool IsAllColPrint {
            [DispIdAttribute(28)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(28)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(38)]
        ushort ScalePagesWidth {
            [DispIdAttribute(38)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(38)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(39)]
        ushort ScalePagesHeight {
            [DispIdAttribute(39)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(39)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(40)]
        double ScalePagesPercentage {
            [DispIdAttribute(40)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(40)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// Takes a tagScaleProportion value; its members and their meanings are defined by that
        /// enum.
        /// </summary>
        [DispIdAttribute(41)]
        tagScaleProportion PageScaleProportion {
            [DispIdAttribute(41)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(41)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(43)]
        bool ShowHeaderSectionLinePrint {
            [DispIdAttribute(43)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(43)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(44)]
        bool ShowFooterSectionLinePrint {
            [DispIdAttribute(44)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(44)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
    }

    /// <summary>
    /// adInheritBoth is 3, the bitwise OR of adInheritObjects (1) and adInheritContainers (2), and
    /// adInheritNoPropogate (4) is a separate bit, so 1 | 4 gives 5. Without a Flags attribute,
    /// ToString on 5 prints "5" rather than names.
    /// </summary>
    public enum InheritTypeEnum {
        
        /// <summary>
        /// Zero is named here, so default(InheritTypeEnum) and an unset field read as
        /// adInheritNone.
        /// </summary>
        adInheritNone = 0,

        adInheritObjects = 1,

        adInheritContainers = 2,

        adInheritBoth = 3,

        adInheritNoPropogate = 4,
    }
    
    /// <summary>
    /// Has no zero member, so default(KeyTypeEnum) and an unset field hold 0, which matches no
    /// name, and Enum.IsDefined returns false for it.
    /// </summary>
    public enum KeyTypeEnum {
        
        adKeyPrimary = 1,
        
        adKeyForeign = 2,
        
        adKeyUnique = 3,
    }
}
