#pragma warning disable CS1591

namespace SydeZa
{
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because the class is ComImport and creatable, new ClndrClass() asks COM to create the object
    /// registered under this Guid. ClassInterface None means no managed class interface is
    /// generated, so callers reach the members through IClndr, Clndr or the extern declarations
    /// here.
    /// </summary>
    [ComImport, Guid("AA810921-E845-4B40-8820-CFEB06D95FCD")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ClndrClass : IClndr, Clndr
    {
        /// <summary>
        /// Returns the handle as a 32-bit int, the same width AttachHandle accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern int GetHandle();

        /// <summary>
        /// Handle values cross the boundary as 32-bit ints; TypeLibFunc(TypeLibFuncFlags.FHidden) marks the member hidden
        /// in the type library, so it is meant for internal plumbing rather than normal callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void AttachHandle([In] int lNodePtr);

        /// <summary>
        /// Unlike the int handle, the ID comes back as a 64-bit long, so storing it in an int would
        /// truncate it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern long GetID();

        /// <summary>
        /// Starts a walk over the Wrkhr items; the walk continues through GetNextWrkhr, and the COM
        /// object decides the order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Wrkhr GetFirstWrkhr();

        /// <summary>
        /// Takes the item returned by the previous call as the cursor, so a walk has to keep and
        /// pass back each returned Wrkhr rather than an index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Wrkhr GetNextWrkhr([In, MarshalAs(UnmanagedType.Interface)] Wrkhr pWrkhr);

        /// <summary>
        /// Removal is by object reference, so the caller needs a Wrkhr obtained from this instance,
        /// for example through GetWrkhrByDate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void RemoveWrkhr([In, MarshalAs(UnmanagedType.Interface)] Wrkhr pWrkhr);

        /// <summary>
        /// Only a date number is passed; AddWrkhrEx also hands over an existing Wrkhr for that
        /// date.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void AddWrkhr([In] int nDate);

        /// <summary>
        /// Looks up by the same int date form that AddWrkhr and AddWrkhrEx take, so callers must
        /// encode dates identically on both sides.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Wrkhr GetWrkhrByDate([In] int nDate);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void RemoveAllWrkhr();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void AddWrkhrEx([In] int nDate, [In, MarshalAs(UnmanagedType.Interface)] Wrkhr pWrkhr);

        /// <summary>
        /// Hours per day, week, month and year are doubles, so part hours can be kept.
        /// </summary>
        [DispId(3)]
        public virtual extern string Name
        {
            // The getter's BSTR result is converted to a managed string by interop, and the setter
            // converts the managed string to a BSTR for the call.
            [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The getter and setter share DispId 4 because an IDispatch property get and put are told
        /// apart by invoke kind, not by id; the same holds for HPW, HPM and HPY.
        /// </summary>
        [DispId(4)]
        public virtual extern double HPD
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
            [param: In]
            set;
        }

        [DispId(5)]
        public virtual extern double HPW
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
            [param: In]
            set;
        }

        [DispId(6)]
        public virtual extern double HPM
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
            [param: In]
            set;
        }

        [DispId(7)]
        public virtual extern double HPY
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
            [param: In]
            set;
        }
    }

    /// <summary>
    /// Count, GetEnumerator and Refresh are declared first, ahead of this interface's own members.
    /// COM interop lays out the vtable only from members declared in this interface, in declaration
    /// order, so reordering or removing any of them shifts every later slot.
    /// </summary>
    [ComImport, Guid("0000061D-0000-0010-8000-00AA006D2EA4"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface Columns : _Collection
    {
        [DispId(0x60020000)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
            get;
        }
        /// <summary>
        /// DispId -4 marks the COM enumerator. The custom marshaler wraps the returned enumerator
        /// as an IEnumerator, which is what lets foreach walk the collection.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        /// <summary>
        /// The key is marshalled as a VARIANT, so either a numeric position or a column name can be
        /// passed; the COM side decides which it accepts.
        /// </summary>
        [DispId(0)]
        _Column this[[MarshalAs(UnmanagedType.Struct), In] object Item]
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// With omitted arguments, a call such as Append("X") sends adVarWChar (0xca) as the type
        /// and 0 as the size.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
        void Append([MarshalAs(UnmanagedType.Struct), In] object Item, [ComAliasName("SydeZa.DataTypeEnum"), In] DataTypeEnum Type = DataTypeEnum.adVarWChar, [In] int DefinedSize = 0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        void Delete([MarshalAs(UnmanagedType.Struct), In] object Item);
    }

    /// <summary>
    /// Values are distinct bits, so 3 means both fixed and nullable. Without [Flags], ToString on 3
    /// gives "3", not the names.
    /// </summary>
    public enum ColumnAttributesEnum
    {
        adColFixed = 1,
        adColNullable = 2
    }

    /// <summary>
    /// Values 0 to 2 describe an ordering; 3 and 4 cover results where no order applies, so code
    /// must not treat the value as a plain less/equal/greater scale.
    /// </summary>
    [Guid("00000545-0000-0010-8000-00AA006D2EA4")]
    public enum CompareEnum
    {
        adCompareLessThan = 0,
        adCompareEqual = 1,
        adCompareGreaterThan = 2,
        adCompareNotEqual = 3,
        adCompareNotComparable = 4
    }

    /// <summary>
    /// Access and share modes combine by OR, but the enum has no [Flags] attribute, so combinations
    /// print as numbers.
    /// </summary>
    [Guid("00000521-0000-0010-8000-00AA006D2EA4")]
    public enum ConnectModeEnum
    {
        adModeUnknown = 0,
        adModeRead = 1,
        adModeWrite = 2,
        /// <summary>
        /// Equals adModeRead | adModeWrite (1 | 2 = 3).
        /// </summary>
        adModeReadWrite = 3,
        adModeShareDenyRead = 4,
        adModeShareDenyWrite = 8,
        /// <summary>
        /// Equals adModeShareDenyRead | adModeShareDenyWrite (4 | 8 = 12).
        /// </summary>
        adModeShareExclusive = 12,
        adModeShareDenyNone = 16,
        adModeRecursive = 0x400000
    }

    /// <summary>
    /// DefaultMember makes ConnectionString the property used when the connection is read or
    /// written through late binding without a member name.
    /// </summary>
    [ComImport, DefaultMember("ConnectionString"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("00000515-0000-0010-8000-00AA006D2EA4")]
    public interface Connection15 : _ADO
    {
        [DispId(500)]
        Properties Properties
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(500)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(0)]
        string ConnectionString
        {
            [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(2)]
        int CommandTimeout
        {
            [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
            [param: In]
            set;
        }
        [DispId(3)]
        int ConnectionTimeout
        {
            [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
            [param: In]
            set;
        }
        [DispId(4)]
        string Version
        {
            [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void Close();
        /// <summary>
        /// RecordsAffected is marked Optional, but C# cannot omit an out argument, so C# callers
        /// must still pass a variable. Options falls back to -1 when it is omitted.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        _Recordset Execute([MarshalAs(UnmanagedType.BStr), In] string CommandText, [Optional, MarshalAs(UnmanagedType.Struct)] out object RecordsAffected, [In] int Options = -1);
        /// <summary>
        /// Returns an int from the COM call, unlike CommitTrans and RollbackTrans, which return
        /// nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        int BeginTrans();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void CommitTrans();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void RollbackTrans();
        /// <summary>
        /// The default arguments are compiled into each call site, so changing them here affects
        /// only callers that are recompiled.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void Open([MarshalAs(UnmanagedType.BStr), In] string ConnectionString = "", [In, MarshalAs(UnmanagedType.BStr)] string UserID = "", [In, MarshalAs(UnmanagedType.BStr)] string Password = "", [In] int Options = -1);
        [DispId(11)]
        Errors Errors
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(12)]
        string DefaultDatabase
        {
            [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(13), ComAliasName("SydeZa.IsolationLevelEnum")]
        IsolationLevelEnum IsolationLevel
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
            [return: ComAliasName("SydeZa.IsolationLevelEnum")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
            [param: In, ComAliasName("SydeZa.IsolationLevelEnum")]
            set;
        }
        [DispId(14)]
        int Attributes
        {
            [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
            [param: In]
            set;
        }
        [ComAliasName("SydeZa.CursorLocationEnum"), DispId(15)]
        CursorLocationEnum CursorLocation
        {
            [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("SydeZa.CursorLocationEnum")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
            [param: In, ComAliasName("SydeZa.CursorLocationEnum")]
            set;
        }
        [DispId(0x10), ComAliasName("SydeZa.ConnectModeEnum")]
        ConnectModeEnum Mode
        {
            [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("SydeZa.ConnectModeEnum")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
            [param: In, ComAliasName("SydeZa.ConnectModeEnum")]
            set;
        }
        [DispId(0x11)]
        string Provider
        {
            [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Read-only and returned as a plain int, not an enum, so callers compare raw numbers.
        /// </summary>
        [DispId(0x12)]
        int State
        {
            [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Restrictions and SchemaID are Optional objects with no default. C# fills omitted ones
        /// with Type.Missing, which interop sends as a missing VARIANT argument.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        _Recordset OpenSchema([ComAliasName("SydeZa.SchemaEnum"), In] SchemaEnum Schema, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Restrictions, [MarshalAs(UnmanagedType.Struct), In, Optional] object SchemaID);
    }

    /// <summary>
    /// adUseClient and adUseClientBatch are both 3, so casting 3 back and calling ToString returns
    /// one of the two names, and the language does not say which.
    /// </summary>
    [Guid("0000052F-0000-0010-8000-00AA006D2EA4")]
    public enum CursorLocationEnum
    {
        adUseNone = 1,
        adUseServer = 2,
        adUseClient = 3,
        adUseClientBatch = 3
    }

    /// <summary>
    /// adAddNew, adDelete and adUpdate each carry bit 0x1000000 in addition to their own bit.
    /// Testing them with (x &amp; adAddNew) != 0 is therefore true for any of the three, so compare
    /// the masked value against the whole constant instead.
    /// </summary>
    [Guid("0000051C-0000-0010-8000-00AA006D2EA4")]
    public enum CursorOptionEnum
    {
        adHoldRecords = 0x100,
        adMovePrevious = 0x200,
        adAddNew = 0x1000400,
        adDelete = 0x1000800,
        adUpdate = 0x1008000,
        adBookmark = 0x2000,
        adApproxPosition = 0x4000,
        adUpdateBatch = 0x10000,
        adResync = 0x20000,
        adNotify = 0x40000,
        adFind = 0x80000,
        adSeek = 0x400000,
        adIndex = 0x800000
    }

    /// <summary>
    /// -1 is the only negative member, so code that treats cursor types as unsigned or as array
    /// indices must handle it first.
    /// </summary>
    [Guid("0000051B-0000-0010-8000-00AA006D2EA4")]
    public enum CursorTypeEnum
    {
        adOpenUnspecified = -1,
        adOpenForwardOnly = 0,
        adOpenKeyset = 1,
        adOpenDynamic = 2,
        adOpenStatic = 3
    }

    /// <summary>
    /// Values are sparse and mix decimal and hex literals (adVarChar is 200 and adLongVarChar is
    /// 0xc9 = 201), so they cannot index an array. adArray (0x2000) lies above every other member,
    /// so OR-ing it with a base type keeps both visible, as in 0x2000 | 3 = 0x2003.
    /// </summary>
    [Guid("0000051F-0000-0010-8000-00AA006D2EA4")]
    public enum DataTypeEnum
    {
        adEmpty = 0,
        adTinyInt = 0x10,
        adSmallInt = 2,
        adInteger = 3,
        adBigInt = 20,
        adUnsignedTinyInt = 0x11,
        adUnsignedSmallInt = 0x12,
        adUnsignedInt = 0x13,
        adUnsignedBigInt = 0x15,
        adSingle = 4,
        adDouble = 5,
        adCurrency = 6,
        adDecimal = 14,
        adNumeric = 0x83,
        adBoolean = 11,
        adError = 10,
        adUserDefined = 0x84,
        adVariant = 12,
        adIDispatch = 9,
        adIUnknown = 13,
        adGUID = 0x48,
        adDate = 7,
        adDBDate = 0x85,
        adDBTime = 0x86,
        adDBTimeStamp = 0x87,
        adBSTR = 8,
        adChar = 0x81,
        adVarChar = 200,
        adLongVarChar = 0xc9,
        adWChar = 130,
        adVarWChar = 0xca,
        adLongVarWChar = 0xcb,
        adBinary = 0x80,
        adVarBinary = 0xcc,
        adLongVarBinary = 0xcd,
        adChapter = 0x88,
        adFileTime = 0x40,
        adPropVariant = 0x8a,
        adVarNumeric = 0x8b,
        adArray = 0x2000
    }

    /// <summary>
    /// Members other than adEditNone are 1, 2 and 4, so each occupies its own bit.
    /// </summary>
    [Guid("00000526-0000-0010-8000-00AA006D2EA4")]
    public enum EditModeEnum
    {
        adEditNone = 0,
        adEditInProgress = 1,
        adEditAdd = 2,
        adEditDelete = 4
    }

    /// <summary>
    /// Every member is get-only. DefaultMember Description means a late-bound read of the error
    /// object with no member name yields its description.
    /// </summary>
    [ComImport, DefaultMember("Description"), Guid("00000500-0000-0010-8000-00AA006D2EA4"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface Error
    {
        /// <summary>
        /// Number and NativeError are separate ints, so a caller can inspect both values rather
        /// than one.
        /// </summary>
        [DispId(0x60020000)]
        int Number
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
            get;
        }
        [DispId(0x60020001)]
        string Source
        {
            [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(0)]
        string Description
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(0x60020003)]
        string HelpFile
        {
            [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(0x60020004)]
        int HelpContext
        {
            [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x60020005)]
        string SQLState
        {
            [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(0x60020006)]
        int NativeError
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
            get;
        }
    }

    /// <summary>
    /// The same vtable-order rule as Columns applies: the three leading members must stay first and
    /// in this order.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("00000501-0000-0010-8000-00AA006D2EA4")]
    public interface Errors : _Collection
    {
        [DispId(0x60020000)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
            get;
        }
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        void Refresh();
        /// <summary>
        /// The key is marshalled as a VARIANT, as in the Columns indexer, so a numeric position can
        /// be passed as an object.
        /// </summary>
        [DispId(0)]
        Error this[[MarshalAs(UnmanagedType.Struct), In] object Index]
        {
            [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Sits after the indexer in the vtable, so adding members above it would move its slot and
        /// break calls into the COM object.
        /// </summary>
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
    }
}
