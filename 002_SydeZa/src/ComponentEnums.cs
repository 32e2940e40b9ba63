/*
 * Declares COM interop contracts: two dispatchable interfaces whose calls the runtime forwards to
 * an unmanaged object, plus value enums and fixed-layout structs. Both interfaces are ComImport
 * and dual. Each call therefore goes through a vtable slot fixed by declaration order and also
 * carries a dispatch id, so members must not be reordered, inserted or removed. _User extends
 * _User25 and repeats every base member so that the derived vtable stays in step. The structs fix
 * field order and packing, and several enums are bit masks or hold aliased values.
 */
namespace SydeZa
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Wraps an unmanaged table object. DefaultMember makes Columns, at dispatch id 0, the member
    /// late-bound callers reach by default. Every accessor is InternalCall, so the bodies live in
    /// the COM object and the CLR only marshals the arguments.
    /// </summary>
    [ComImport, Guid("00000610-0000-0010-8000-00AA006D2EA4"), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Columns")]
    public interface _Table
    {
        [DispId(0)]
        Columns Columns { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Name crosses the boundary as a BSTR in both directions, and the marshaler converts it to
        /// and from a managed string.
        /// </summary>
        [DispId(1)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(2)]
        string Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(3)]
        Indexes Indexes { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(4)]
        Keys Keys { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(5)]
        Properties Properties { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Both dates come back as VARIANTs, so the managed value is whatever the variant held. For
        /// example, a VT_DATE arrives as a boxed DateTime and an empty variant arrives as null, so
        /// check the type before casting.
        /// </summary>
        [DispId(6)]
        object DateCreated { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(7)]
        object DateModified { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        /// <summary>
        /// ParentCatalog has two writers under dispatch id 8: this setter and let_ParentCatalog
        /// below. They are separate vtable slots despite sharing the id, so both must stay in place
        /// after the getter.
        /// </summary>
        _Catalog ParentCatalog { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        
        /// <summary>
        /// C# cannot reach this through property syntax, so callers invoke it as an ordinary
        /// method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(8)]
        void let_ParentCatalog([In, MarshalAs(UnmanagedType.Interface)] _Catalog ppvObject);
    }

    /// <summary>
    /// Base user contract, with Name at dispatch id 0 as the default member. Its slots come first
    /// in any derived interface's vtable, so its declaration order is part of the binary contract.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Name"), Guid("00000619-0000-0010-8000-00AA006D2EA4")]
    public interface _User25
    {
        [DispId(0)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Name is sent as a VARIANT, so any value the object accepts can be passed. ObjectTypeId
        /// is Optional and may be omitted by C# callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		[return:ComAliasName("SydeZa.RightsEnum")]
        RightsEnum GetPermissions([In, MarshalAs(UnmanagedType.Struct)] object Name, [In, ComAliasName("SydeZa.ObjectTypeEnum")] ObjectTypeEnum ObjectType, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ObjectTypeId);
        /// <summary>
        /// Inherit carries DefaultParameterValue, so a call that omits it sends adInheritNone, and
        /// ObjectTypeId may likewise be omitted. Because PreserveSig is not set, a failing HRESULT
        /// surfaces as a managed exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void SetPermissions([In, MarshalAs(UnmanagedType.Struct)] object Name, [In, ComAliasName("SydeZa.ObjectTypeEnum")] ObjectTypeEnum ObjectType, [In, ComAliasName("SydeZa.ActionEnum")] ActionEnum Action, [In, ComAliasName("SydeZa.RightsEnum")] RightsEnum Rights, [DefaultParameterValue(InheritTypeEnum.adInheritNone), In, Optional, ComAliasName("SydeZa.InheritTypeEnum")] InheritTypeEnum Inherit, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ObjectTypeId);
        /// <summary>
        /// Both passwords are sent as BSTRs. A failure reported by the object is thrown rather than
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void ChangePassword([In, MarshalAs(UnmanagedType.BStr)] string OldPassword, [In, MarshalAs(UnmanagedType.BStr)] string NewPassword);
        [DispId(5)]
        Groups Groups { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Interop does not lay out inherited members in a derived ComImport interface. The five
    /// _User25 members are therefore repeated with new, in the same order and with the same
    /// dispatch ids, before this interface's own members.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Name"), Guid("00000627-0000-0010-8000-00AA006D2EA4")]
    public interface _User : _User25
    {
		[DispId(0)]
		new string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		[return:ComAliasName("SydeZa.RightsEnum")]
		new RightsEnum GetPermissions([In, MarshalAs(UnmanagedType.Struct)] object Name, [In, ComAliasName("SydeZa.ObjectTypeEnum")] ObjectTypeEnum ObjectType, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ObjectTypeId);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		new void SetPermissions([In, MarshalAs(UnmanagedType.Struct)] object Name, [In, ComAliasName("SydeZa.ObjectTypeEnum")] ObjectTypeEnum ObjectType, [In, ComAliasName("SydeZa.ActionEnum")] ActionEnum Action, [In, ComAliasName("SydeZa.RightsEnum")] RightsEnum Rights, [DefaultParameterValue(InheritTypeEnum.adInheritNone), In, Optional, ComAliasName("SydeZa.InheritTypeEnum")] InheritTypeEnum Inherit, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ObjectTypeId);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		new void ChangePassword([In, MarshalAs(UnmanagedType.BStr)] string OldPassword, [In, MarshalAs(UnmanagedType.BStr)] string NewPassword);
		[DispId(5)]
		new Groups Groups { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// Properties and ParentCatalog follow the repeated members, so their slots land after the
		/// base slots.
		/// </summary>
		[DispId(6)]
		Properties Properties { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// As on _Table, the setter and let_ParentCatalog share dispatch id 7 but occupy separate
        /// slots.
        /// </summary>
        _Catalog ParentCatalog { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void let_ParentCatalog([In, MarshalAs(UnmanagedType.Interface)] _Catalog ppvObject);
	}

    /// <summary>
    /// Values start at 1, so a zero-initialised field of this type matches no named member.
    /// </summary>
    public enum __MIDL___MIDL_itf_PowerPM_0001_0065_0002
    {
        adAccessGrant = 1,
        adAccessSet = 2,
        adAccessDeny = 3,
        adAccessRevoke = 4
    }

    /// <summary>
    /// adInheritBoth equals adInheritObjects | adInheritContainers (1 | 2 = 3), and
    /// adInheritNoPropogate takes the next bit, 4.
    /// </summary>
    public enum __MIDL___MIDL_itf_PowerPM_0001_0065_0003
    {
        adInheritNone = 0,
        adInheritObjects = 1,
        adInheritContainers = 2,
        adInheritBoth = 3,
        adInheritNoPropogate = 4
    }

    public enum __MIDL___MIDL_itf_PowerPM_0001_0065_0004
    {
        adRINone = 0,
        adRICascade = 1,
        adRISetNull = 2,
        adRISetDefault = 3
    }

    /// <summary>
    /// There is no zero member, so default of this type is 0 and matches none of the three.
    /// </summary>
    public enum __MIDL___MIDL_itf_PowerPM_0001_0065_0005
    {
        adKeyPrimary = 1,
        adKeyForeign = 2,
        adKeyUnique = 3
    }

    /// <summary>
    /// The values are not contiguous: 3 is unnamed and adIndexNullsIgnoreAny is 4. Validate with
    /// Enum.IsDefined rather than a range check.
    /// </summary>
    public enum __MIDL___MIDL_itf_PowerPM_0001_0065_0006
    {
        adIndexNullsAllow = 0,
        adIndexNullsDisallow = 1,
        adIndexNullsIgnore = 2,
        adIndexNullsIgnoreAny = 4
    }

    /// <summary>
    /// The two values are separate bits and can be combined as 3. That combination has no name, and
    /// without [Flags] its ToString gives "3".
    /// </summary>
    public enum __MIDL___MIDL_itf_PowerPM_0001_0065_0007
    {
        adColFixed = 1,
        adColNullable = 2
    }

    public enum __MIDL___MIDL_itf_PowerPM_0001_0065_0008
    {
        adSortAscending = 1,
        adSortDescending = 2
    }

    /// <summary>
    /// adPermObjProviderSpecific is -1, outside the 1-to-5 range of the other members.
    /// </summary>
    public enum __MIDL___MIDL_itf_PowerPM_0001_0065_0009
    {
        adPermObjProviderSpecific = -1,
        adPermObjTable = 1,
        adPermObjColumn = 2,
        adPermObjDatabase = 3,
        adPermObjProcedure = 4,
        adPermObjView = 5
    }

    /// <summary>
    /// -1 means unspecified and 0 is forward-only, so a default-initialised value reads as
    /// adOpenForwardOnly, not unspecified.
    /// </summary>
    public enum __MIDL___MIDL_itf_PowerPM_0002_0174_0001
    {
        adOpenUnspecified = -1,
        adOpenForwardOnly = 0,
        adOpenKeyset = 1,
        adOpenDynamic = 2,
        adOpenStatic = 3
    }

    /// <summary>
    /// There is no zero member, so a default value is neither unspecified (-1) nor read-only (1).
    /// </summary>
    public enum __MIDL___MIDL_itf_PowerPM_0002_0174_0003
    {
        adLockUnspecified = -1,
        adLockReadOnly = 1,
        adLockPessimistic = 2,
        adLockOptimistic = 3,
        adLockBatchOptimistic = 4
    }

    /// <summary>
    /// adUseClient and adUseClientBatch are both 3. They compare equal, and ToString on 3 may
    /// return either name.
    /// </summary>
    public enum __MIDL___MIDL_itf_PowerPM_0002_0174_0007
    {
        adUseNone = 1,
        adUseServer = 2,
        adUseClient = 3,
        adUseClientBatch = 3
    }

    /// <summary>
    /// The non-zero values are powers of two, so they can be OR-ed together; for example, 1 | 2
    /// gives 3, which has no name.
    /// </summary>
    public enum __MIDL___MIDL_itf_PowerPM_0002_0174_0010
    {
        adEditNone = 0,
        adEditInProgress = 1,
        adEditAdd = 2,
        adEditDelete = 4
    }

    /// <summary>
    /// All three positions are negative.
    /// </summary>
    public enum __MIDL___MIDL_itf_PowerPM_0002_0174_0013
    {
        adPosUnknown = -1,
        adPosBOF = -2,
        adPosEOF = -3
    }

    public enum __MIDL___MIDL_itf_PowerPM_0002_0174_0015
    {
        adMarshalAll = 0,
        adMarshalModifiedOnly = 1
    }

    public enum __MIDL___MIDL_itf_PowerPM_0002_0174_0016
    {
        adAffectCurrent = 1,
        adAffectGroup = 2,
        adAffectAll = 3,
        adAffectAllChapters = 4
    }

    public enum __MIDL___MIDL_itf_PowerPM_0002_0174_0017
    {
        adResyncUnderlyingValues = 1,
        adResyncAllValues = 2
    }

    /// <summary>
    /// adCompareLessThan is 0, so a default-initialised result reads as less-than.
    /// </summary>
    public enum __MIDL___MIDL_itf_PowerPM_0002_0174_0018
    {
        adCompareLessThan = 0,
        adCompareEqual = 1,
        adCompareGreaterThan = 2,
        adCompareNotEqual = 3,
        adCompareNotComparable = 4
    }

    /// <summary>
    /// Backward is the negation of forward (1 and -1), so negating the underlying int flips the
    /// direction.
    /// </summary>
    public enum __MIDL___MIDL_itf_PowerPM_0002_0174_0020
    {
        adSearchForward = 1,
        adSearchBackward = -1
    }

    public enum __MIDL___MIDL_itf_PowerPM_0002_0174_0021
    {
        adPersistADTG = 0,
        adPersistXML = 1
    }

    /// <summary>
    /// The only member is 2, so 0 is unnamed.
    /// </summary>
    public enum __MIDL___MIDL_itf_PowerPM_0002_0174_0022
    {
        adClipString = 2
    }

    /// <summary>
    /// Several pairs share a value: 0x100, 0x1000 and 0x100000 each have two names. Once stored,
    /// the names within a pair cannot be told apart.
    /// </summary>
    public enum __MIDL___MIDL_itf_PowerPM_0002_0174_0025
    {
        adXactUnspecified = -1,
        adXactChaos = 0x10,
        adXactReadUncommitted = 0x100,
        adXactBrowse = 0x100,
        adXactCursorStability = 0x1000,
        adXactReadCommitted = 0x1000,
        adXactRepeatableRead = 0x10000,
        adXactSerializable = 0x100000,
        adXactIsolated = 0x100000
    }

    /// <summary>
    /// Each option is a single bit, from 1 up to 0x20.
    /// </summary>
    public enum __MIDL___MIDL_itf_PowerPM_0002_0174_0035
    {
        adSeekFirstEQ = 1,
        adSeekLastEQ = 2,
        adSeekAfterEQ = 4,
        adSeekAfter = 8,
        adSeekBeforeEQ = 0x10,
        adSeekBefore = 0x20
    }

    /// <summary>
    /// Bits combine with OR; for example, UDT_CENTER | UDT_VCENTER | UDT_SINGLELINE = 1 | 4 | 0x20
    /// = 0x25. UDT_TOP and UDT_LEFT are both 0, meaning no bit is set, so they cannot be tested
    /// with &amp;.
    /// </summary>
    public enum tagDrawTextFormat
    {
        UDT_TOP = 0,
        UDT_LEFT = 0,
        UDT_CENTER = 1,
        UDT_RIGHT = 2,
        UDT_VCENTER = 4,
        UDT_BOTTOM = 8,
        UDT_WORDBREAK = 0x10,
        UDT_SINGLELINE = 0x20,
        UDT_EXPANDTABS = 0x40,
        UDT_TABSTOP = 0x80,
        UDT_NOCLIP = 0x100,
        UDT_EXTERNALLEADING = 0x200,
        UDT_CALCRECT = 0x400,
        UDT_NOPREFIX = 0x800,
        UDT_INTERNAL = 0x1000,
        UDT_EDITCONTROL = 0x2000,
        UDT_PATH_ELLIPSIS = 0x4000,
        UDT_END_ELLIPSIS = 0x8000,
        UDT_MODIFYSTRING = 0x10000,
        UDT_RTLREADING = 0x20000,
        UDT_WORD_ELLIPSIS = 0x40000,
        UDT_NOFULLWIDTHCHARBREAK = 0x80000,
        UDT_HIDEPREFIX = 0x100000,
        UDT_PREFIXONLY = 0x200000
    }

    /// <summary>
    /// Field indices run from 0 to 5 with no gaps.
    /// </summary>
    public enum tagHeadBlockFieldName
    {
        HBFN_HEAD_BLOCK_TEXT = 0,
        HBFN_HEAD_BLOCK_LEFT = 1,
        HBFN_HEAD_BLOCK_TOP = 2,
        HBFN_HEAD_BLOCK_RIGHT = 3,
        HBFN_HEAD_BLOCK_BOTTOM = 4,
        HBFN_HEAD_BLOCK_WIDTH = 5
    }

    public enum tagHorizontalAlignment
    {
        Left = 0,
        Right = 1,
        Center = 2
    }

    public enum tagMoveDirection
    {
        MD_UP = 0,
        MD_DOWN = 1,
        MD_LEFT = 2,
        MD_RIGHT = 3
    }

    public enum tagPMGanttLabelPos
    {
        PMGLP_UD = 0,
        PMGLP_LR = 1,
        PMGLP_MIDDLE = 2
    }

    /// <summary>
    /// There are two kinds, and zero is PMNT_INTERIOR.
    /// </summary>
    public enum tagPMNodeType
    {
        PMNT_INTERIOR = 0,
        PMNT_LEAF = 1
    }

    public enum tagPMSearchDirection
    {
        SD_FORWARD = 0,
        SD_BACKWARD = 1
    }

    public enum tagPMStraightscaleValueType
    {
        SVT_MAXIMUM = 0,
        SVT_MINIMUM = 1,
        SVT_MAJOR = 2,
        SVT_MINOR = 3,
        SVT_MAJOR_COUNT = 4
    }

    /// <summary>
    /// PMTLT_CUSTOM is 5, with PMTLT_WD and PMTLT_DH after it at 6 and 7, so CUSTOM is not the
    /// highest value.
    /// </summary>
    public enum tagPMTimeLineType
    {
        PMTLT_YM = 0,
        PMTLT_YQ = 1,
        PMTLT_QM = 2,
        PMTLT_MW = 3,
        PMTLT_MD = 4,
        PMTLT_CUSTOM = 5,
        PMTLT_WD = 6,
        PMTLT_DH = 7
    }

    /// <summary>
    /// Intervals are numbered 0 to 5 from TS_YEAR to TS_HOUR.
    /// </summary>
    public enum tagPMTimescaleInterval
    {
        TS_YEAR = 0,
        TS_QUARTER = 1,
        TS_MONTH = 2,
        TS_WEEK = 3,
        TS_DAY = 4,
        TS_HOUR = 5
    }

    public enum tagPositionDirection
    {
        PD_AFTER = 0,
        PD_BEFORE = 1
    }

    /// <summary>
    /// The underlying type is int, so the rst field of tagRelationshipAttribute takes four bytes.
    /// </summary>
    public enum tagRSType
    {
        FinishToStart = 0,
        FinishToFinish = 1,
        StartToStart = 2,
        StartToFinish = 3
    }

    public enum tagScaleProportion
    {
        AdjustTo = 0,
        AdaptTo = 1,
        AdjustTimeRuler = 2
    }

    /// <summary>
    /// Pack=4 places HBmp at 0, FileName at IntPtr.Size, HPos at twice that, and VPos four bytes
    /// later. The total is 16 bytes on 32-bit and 24 on 64-bit.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4), ComConversionLoss]
    public struct tagBmpFile
    {
        [ComConversionLoss]
        public IntPtr HBmp;
        /// <summary>
        /// FileName is marshaled as a BSTR pointer, not inline characters.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string FileName;
        public uint HPos;
        public uint VPos;
    }

    /// <summary>
    /// With Pack=8, nID sits at offset 0 and takes 8 bytes, nLag sits at 8 and rst at 12, for 16
    /// bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct tagRelationshipAttribute
    {
        public long nID;
        public int nLag;
        public tagRSType rst;
    }

    /// <summary>
    /// The layout is 40 bytes on both 32-bit and 64-bit. On 32-bit, padding after the 4-byte Name
    /// pointer keeps Size at offset 8.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct tagTextFont
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string Name;
        /// <summary>
        /// Size is marshaled as Currency, a 64-bit integer scaled by 10,000. For example, 10.5
        /// becomes 105000, so digits beyond the fourth decimal place are not kept.
        /// </summary>
        [MarshalAs(UnmanagedType.Currency)]
        public decimal Size;
        public int Bold;
        public int Italic;
        public int Underline;
        public int Strikethrough;
        /// <summary>
        /// Weight and Charset are 16-bit and sit at offsets 32 and 34, followed by padding to 40
        /// bytes.
        /// </summary>
        public short Weight;
        public short Charset;
    }
}
