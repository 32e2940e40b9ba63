#pragma warning disable CS1591

namespace SydeZa
{
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Root of the ADO objects: every one of them carries a Properties collection at DispId 500.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("00000534-0000-0010-8000-00AA006D2EA4")]
    public interface _ADO
    {
        [DispId(500)]
        Properties Properties
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(500)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// ADOX catalog. It is only handed out by IPMAdoAdapter.CreateAdoxCatalogInstance and named
    /// as the parent of tables, users and groups; nothing here is called on it, so it declares no
    /// members.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("00000603-0000-0010-8000-00AA006D2EA4")]
    public interface _Catalog
    {
    }

    /// <summary>
    /// Base of every collection. Count, the enumerator and Refresh keep these DispIds in each
    /// collection that re-declares them.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("00000512-0000-0010-8000-00AA006D2EA4")]
    public interface _Collection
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
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
    }

    /// <summary>
    /// Command object. Parameters is the default member, DispId 0. A command runs CommandText on
    /// ActiveConnection with the values appended to Parameters, so values never have to be
    /// written into the SQL text.
    /// </summary>
    [ComImport, DefaultMember("Parameters"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("986761E8-7269-4890-AA65-AD7C03697A6D")]
    public interface _Command
    {
        [DispId(1)]
        _Connection ActiveConnection
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [DispId(2)]
        string CommandText
        {
            [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// RecordsAffected is an out VARIANT, as in _Connection.Execute. Parameters may carry
        /// values for this run only; when it is omitted the values in the Parameters collection
        /// are used.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        _Recordset Execute([Optional, MarshalAs(UnmanagedType.Struct)] out object RecordsAffected, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Parameters, [In] int Options = -1);
        /// <summary>
        /// The new parameter is not part of the command until it is passed to Parameters.Append.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        _Parameter CreateParameter([In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string Name, [In, Optional, DefaultParameterValue(DataTypeEnum.adEmpty), ComAliasName("SydeZa.DataTypeEnum")] DataTypeEnum Type, [In, Optional, DefaultParameterValue(ParameterDirectionEnum.adParamInput), ComAliasName("SydeZa.ParameterDirectionEnum")] ParameterDirectionEnum Direction, [In, Optional, DefaultParameterValue(0)] int Size, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(0)]
        Parameters Parameters
        {
            [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// One command parameter. Value is the default member, DispId 0.
    /// </summary>
    [ComImport, DefaultMember("Value"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("0000050C-0000-0010-8000-00AA006D2EA4")]
    public interface _Parameter
    {
        [DispId(1)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(0)]
        object Value
        {
            [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }

    /// <summary>
    /// Rows of a query. Fields is the default member, DispId 0, and describes the current row;
    /// MoveNext steps to the next one until EOF turns true.
    /// </summary>
    [ComImport, DefaultMember("Fields"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("00000556-0000-0010-8000-00AA006D2EA4")]
    public interface _Recordset
    {
        /// <summary>
        /// True once the position is past the last row, and at once when the query returned no
        /// rows.
        /// </summary>
        [DispId(0x3ee)]
        bool EOF
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ee)]
            get;
        }
        [DispId(0)]
        Fields Fields
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f6)]
        void Close();
        [DispId(0x3fa), MethodImpl(MethodImplOptions.InternalCall)]
        void MoveNext();
        /// <summary>
        /// Source is the SQL text and ActiveConnection an open _Connection, both passed as
        /// VARIANTs. The cursor and lock types default to unspecified, leaving them to the
        /// provider.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3fe)]
        void Open([In, Optional, MarshalAs(UnmanagedType.Struct)] object Source, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ActiveConnection, [In, ComAliasName("SydeZa.CursorTypeEnum")] CursorTypeEnum CursorType = CursorTypeEnum.adOpenUnspecified, [In, ComAliasName("SydeZa.LockTypeEnum")] LockTypeEnum LockType = LockTypeEnum.adLockUnspecified, [In] int Options = -1);
    }

    /// <summary>
    /// One column of the current row. Value is the default member, DispId 0, and holds the
    /// column's value as a VARIANT, so a database NULL reads back as DBNull.
    /// </summary>
    [ComImport, DefaultMember("Value"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("00000569-0000-0010-8000-00AA006D2EA4")]
    public interface Field
    {
        [DispId(0x44c)]
        string Name
        {
            [DispId(0x44c), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(0)]
        object Value
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }

    /// <summary>
    /// Columns of the current row. The indexer takes a VARIANT, so a field is found either by its
    /// position, counted from 0, or by its column name.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("00000564-0000-0010-8000-00AA006D2EA4")]
    public interface Fields : _Collection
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
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        [DispId(0)]
        Field this[[In, MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// ADOX groups of a user. Only the collection members are declared.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("00000617-0000-0010-8000-00AA006D2EA4")]
    public interface Groups : _Collection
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
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
    }

    public enum ParameterDirectionEnum
    {
        adParamUnknown = 0,
        adParamInput = 1,
        adParamOutput = 2,
        adParamInputOutput = 3,
        adParamReturnValue = 4
    }

    /// <summary>
    /// Parameters of a command, in the order they were appended; that order is the order of the
    /// ? placeholders in CommandText.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("0000050D-0000-0010-8000-00AA006D2EA4")]
    public interface Parameters : _Collection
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
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        /// <summary>
        /// Takes a parameter made by _Command.CreateParameter.
        /// </summary>
        [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall)]
        void Append([In, MarshalAs(UnmanagedType.IDispatch)] object Object);
        [DispId(0)]
        _Parameter this[[In, MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Provider properties of an ADO or ADOX object. Only the collection members are declared.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("00000504-0000-0010-8000-00AA006D2EA4")]
    public interface Properties : _Collection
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
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
    }

    /// <summary>
    /// Permission bits. They combine as flags; adRightRead is the sign bit, so it reads as a
    /// negative number.
    /// </summary>
    public enum RightsEnum
    {
        adRightNone = 0,
        adRightDrop = 0x100,
        adRightExclusive = 0x200,
        adRightReadDesign = 0x400,
        adRightWriteDesign = 0x800,
        adRightWithGrant = 0x1000,
        adRightReference = 0x2000,
        adRightCreate = 0x4000,
        adRightInsert = 0x8000,
        adRightDelete = 0x10000,
        adRightReadPermissions = 0x20000,
        adRightWritePermissions = 0x40000,
        adRightWriteOwner = 0x80000,
        adRightMaximumAllowed = 0x2000000,
        adRightFull = 0x10000000,
        adRightExecute = 0x20000000,
        adRightUpdate = 0x40000000,
        adRightRead = -2147483648
    }

    /// <summary>
    /// What a foreign key does to the referencing rows when the referenced row is deleted or
    /// updated.
    /// </summary>
    public enum RuleEnum
    {
        adRINone = 0,
        adRICascade = 1,
        adRISetNull = 2,
        adRISetDefault = 3
    }

    /// <summary>
    /// The schema rowset asked for by OpenSchema. -1 leaves the choice to SchemaID.
    /// </summary>
    public enum SchemaEnum
    {
        adSchemaProviderSpecific = -1,
        adSchemaAsserts = 0,
        adSchemaCatalogs = 1,
        adSchemaCharacterSets = 2,
        adSchemaCollations = 3,
        adSchemaColumns = 4,
        adSchemaCheckConstraints = 5,
        adSchemaConstraintColumnUsage = 6,
        adSchemaConstraintTableUsage = 7,
        adSchemaKeyColumnUsage = 8,
        adSchemaReferentialConstraints = 9,
        adSchemaTableConstraints = 10,
        adSchemaColumnsDomainUsage = 11,
        adSchemaIndexes = 12,
        adSchemaColumnPrivileges = 13,
        adSchemaTablePrivileges = 14,
        adSchemaUsagePrivileges = 15,
        adSchemaProcedures = 16,
        adSchemaSchemata = 17,
        adSchemaSQLLanguages = 18,
        adSchemaStatistics = 19,
        adSchemaTables = 20,
        adSchemaTranslations = 21,
        adSchemaProviderTypes = 22,
        adSchemaViews = 23,
        adSchemaViewColumnUsage = 24,
        adSchemaViewTableUsage = 25,
        adSchemaProcedureParameters = 26,
        adSchemaForeignKeys = 27,
        adSchemaPrimaryKeys = 28,
        adSchemaProcedureColumns = 29
    }

    public enum SortOrderEnum
    {
        adSortAscending = 1,
        adSortDescending = 2
    }

    /// <summary>
    /// ADOX users of a group. Only the collection members are declared.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("0000061A-0000-0010-8000-00AA006D2EA4")]
    public interface Users : _Collection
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
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
    }
}
