/*
 * Declares the managed view of a COM document object. IPMDocument describes its dual interface,
 * and PMDocumentClass is the creatable coclass whose members are all extern calls into that
 * object. No logic runs in managed code: the runtime marshals each call and converts arguments as
 * the attributes say, into interface pointers, BSTR strings, VARIANTs, DATE doubles and
 * VARIANT_BOOLs. A failing HRESULT from the object becomes a COMException at the call site.
 * Constructing PMDocumentClass makes the runtime create the object by the class GUID, and callers
 * then reach that same object through IPMDocument, PMDocument or the event members. Neither type
 * has fields, so the tree, selection, views, calendars and projects all live in the COM object.
 */
namespace SydeZa
{
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// The document's own interface. It declares every member PMDocumentClass carries, in the
	/// same order and under the same DispIds, so code holding only a PMDocument reaches the whole
	/// document; a member added to one of the two has to be added to the other.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("46849862-6CD8-403A-86B4-B7B39CF956B6")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public interface IPMDocument
	{
		
		/// <summary>
		/// As the first member of a dual ComImport interface, this maps to vtable index 7, after
		/// the three IUnknown and four IDispatch slots. Each later member takes the next index, so
		/// inserting or reordering members shifts every call after it. The enum goes across by
		/// value as its underlying integer. The returned interface pointer is wrapped for managed
		/// use, and a null pointer from the object comes back as null.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		PMNode CreateNode([In()] tagPMNodeType nodeType);
		
		/// <summary>
		/// FNonBrowsable only hides this member from type-library browsers; it stays callable. With
		/// no PreserveSig, the int is the method's out-retval value, and a failing HRESULT throws a
		/// COMException instead of returning.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int GetHandle();
		
		/// <summary>
		/// Both nodes go across as interface pointers, parent first. A null argument reaches the
		/// object as a null pointer, and what happens then is decided on the COM side.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddChild([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIParentNode, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIChildNode);
		
		/// <summary>
		/// The DispId jumps from 3 to 11 here. Late-bound callers find members by these numbers
		/// through IDispatch, so each number has to equal the one in the object's type library,
		/// even where the numbers are not contiguous.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SyncUIData();
		
		/// <summary>
		/// No arguments and no result; the only feedback is the HRESULT, which surfaces as an
		/// exception when it reports failure.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Active();
		
		/// <summary>
		/// Vtable index 12 by declaration order, counting CreateNode as 7; like Active it takes
		/// nothing and returns nothing.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DeActive();
		
		/// <summary>
		/// Also FNonBrowsable. An argument that is already a runtime-callable wrapper passes its
		/// underlying IPMView pointer, while a managed implementation is handed over through a
		/// COM-callable wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddView([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPMView pIView);
		
		/// <summary>
		/// Same marshaling as AddView. Passing the same managed reference that was given to AddView
		/// presents the same COM identity, because the runtime keeps one wrapper per object.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RemoveView([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPMView pIView);
		
		/// <summary>
		/// A null sender reaches the object as a null interface pointer; RefreshAllView is the form
		/// with no view argument.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(18)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void UpdateAllView([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPMView pISender);
		
		/// <summary>
		/// The string is copied into a BSTR for the call and freed by the marshaler afterward; a
		/// null string goes across as a null BSTR, not an empty one.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(19)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void IterateTreeNodeRecursive([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrReason);
		
		/// <summary>
		/// Vtable index 17; FullCollapse and CollapseTo follow at 18 and 19.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(20)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void FullExpand();
		
		/// <summary>
		/// Like FullExpand, it takes nothing and returns only the HRESULT.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(21)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void FullCollapse();
		
		/// <summary>
		/// The only by-value parameter in this interface without [In]. For a by-value int that is
		/// the default direction anyway, so it marshals exactly like the [In] ints elsewhere.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(22)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void CollapseTo(int nLevel);
		
		/// <summary>
		/// The result is the out-retval interface pointer wrapped in a runtime-callable wrapper; if
		/// the object returns a null pointer, the caller gets null.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(23)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		PMNode GetRootNode();
		
		/// <summary>
		/// Takes a node and returns another. A null pointer from the object becomes a null result,
		/// so code that walks nodes with this call has to test for null before passing the result
		/// back in.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(25)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		PMNode GetNextVisibleNode([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode);
		
		/// <summary>
		/// Same signature as GetNextVisibleNode, one vtable slot later (index 22), with the same
		/// null handling of the result.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(26)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		PMNode GetPrevVisibleNode([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode);
		
		/// <summary>
		/// After the call, the caller's managed PMNode wrapper still holds its COM reference until
		/// the wrapper is collected or Marshal.ReleaseComObject is called on it.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(27)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RemoveNode([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode);
		
		/// <summary>
		/// DispId 28, vtable index 24; it takes no arguments.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(28)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RefreshAllView();
		
		/// <summary>
		/// ExpandNode and CollapseNode have identical signatures, so swapping their declaration
		/// order would silently swap which one each vtable call reaches.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(29)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ExpandNode([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode);
		
		/// <summary>
		/// Same signature as ExpandNode, one slot later; the ordering rule noted on ExpandNode
		/// applies here.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(30)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void CollapseNode([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode);
		
		/// <summary>
		/// tagRSType passes as its integer value and nLag as a 32-bit int. The predecessor node
		/// comes first and the successor second; both are PMNode, so the compiler cannot catch them
		/// swapped.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(32)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddRelationship([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIPredNode, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pISuccNode, [In()] tagRSType enumRelationshipType, [In()] int nLag);
		
		/// <summary>
		/// Takes one root node; UnLinkTree, which follows, takes none.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(34)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void LinkTree([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIRootNode);
		
		/// <summary>
		/// Parameterless, at vtable index 29, directly after LinkTree.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(35)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void UnLinkTree();
		
		/// <summary>
		/// nID is a 64-bit C# long passed by value; a null pointer from the object comes back as
		/// null.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(36)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		PMNode GetTaskByID([In()] long nID);
		
		/// <summary>
		/// Nothing comes back; GetClndrByID is the member that takes the same kind of long id and
		/// returns a Clndr.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(37)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddClndr([In()] long nID);
		
		/// <summary>
		/// Returns a Clndr interface rather than a PMNode, with the same null-pointer rule as the
		/// node getters.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(38)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		Clndr GetClndrByID([In()] long nID);
		
		/// <summary>
		/// Together with GetNextClndr this forms a first/next signature pair: each returned Clndr
		/// can be fed back into GetNextClndr, testing for null first.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(39)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		Clndr GetFirstClndr();
		
		/// <summary>
		/// Takes, as an interface pointer, the Clndr returned by a previous call.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(40)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		Clndr GetNextClndr([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Clndr pClndr);
		
		/// <summary>
		/// The Clndr goes as an interface pointer; RemoveAllClndr (DispId 67) is the form with no
		/// argument.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(41)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RemoveClndr([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Clndr pClndr);
		
		/// <summary>
		/// Five arguments: two nodes, the old and then the new tagRSType as integers, and the lag.
		/// Both enum values share one type, so the compiler cannot catch them passed in reversed
		/// order.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(42)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ChangeRelationship([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIPredNode, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pISuccNode, [In()] tagRSType enumOldRSType, [In()] tagRSType enumNewRSType, [In()] int nLag);
		
		/// <summary>
		/// Takes the two nodes and one tagRSType, with no lag parameter, unlike AddRelationship and
		/// ChangeRelationship.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(43)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RemoveRelationship([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIPredNode, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pISuccNode, [In()] tagRSType enumRSType);
		
		/// <summary>
		/// Two longs in a row, project id then WBS id; both are C# long, so swapping them compiles
		/// without warning.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(44)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddPrjct([In()] long nPrjctID, [In()] long nWBSID);
		
		/// <summary>
		/// The result is wrapped as a Prjct, and a null pointer comes back as null.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(45)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		Prjct GetPrjctByID([In()] long nID);
		
		/// <summary>
		/// Looked up by a long id but typed as PMNode, the same interface that the task and tree
		/// members use.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(46)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		PMNode GetWBSByID([In()] long nID);
		
		/// <summary>
		/// Takes a Prjct wrapper and passes its interface pointer to the object.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(47)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RemovePrjct([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Prjct pPrjct);
		
		/// <summary>
		/// Parent node first, then the long id; AddWBSEx has the same arguments with a sub-node
		/// added in front.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(49)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddWBS([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIParentNode, [In()] long nWBSID);
		
		/// <summary>
		/// Same shape as AddWBS: a parent node and a long id.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(50)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddTask([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIParentNode, [In()] long nTaskID);
		
		/// <summary>
		/// bstrName goes as a BSTR, and newVal as a VARIANT built from the boxed value. For
		/// example, a boxed int becomes VT_I4, a string VT_BSTR, a DateTime VT_DATE and null
		/// VT_EMPTY. nTag is a plain 32-bit int.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(51)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ChangeTask([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal, [In()] int nTag);
		
		/// <summary>
		/// All three are out-only: the caller passes unassigned locals, their initial values are
		/// not sent, and the marshaler copies back whatever the object writes.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(52)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Schedule(out int pNStage, out int pNDone, out int pNTotal);
		
		/// <summary>
		/// Parameterless; nothing comes back but the HRESULT.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(53)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ISchedule();
		
		/// <summary>
		/// The same three out ints as Schedule plus an out bool, which marshals by default in COM
		/// interop as a VARIANT_BOOL, COM's 16-bit boolean.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(54)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetIScheduleStatus(out int pNStage, out int pNDone, out int pNTotal, out bool pBComplete);
		
		/// <summary>
		/// Like AddTask, with an extra 32-bit ccnt argument after the 64-bit id.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(56)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddTaskEx([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIParentNode, [In()] long nTaskID, [In()] int ccnt);
		
		/// <summary>
		/// Two long ids, the relation type as a plain int rather than tagRSType, and an out int;
		/// passing a tagRSType value needs an explicit cast to int.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(58)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetRelationFloControl([In()] long nFTaskID, [In()] long nSTaskID, [In()] int rstype, out int nFloControl);
		
		/// <summary>
		/// The parameter is an int, not a bool, so callers pass numbers; its name is only metadata
		/// and binds to no field.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(60)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void IsHideInterNode([In()] int m_isHidding);
		
		/// <summary>
		/// DateTime values marshal as OLE Automation DATE doubles, so sub-millisecond ticks are
		/// lost in both directions. nOutTime is out-only, so its incoming value is ignored.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(61)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void CalculateOutTime([In()] int relTag, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode, [In()] int nLag, [In()] int nRalation, [In()] System.DateTime nInTime, out System.DateTime nOutTime);
		
		/// <summary>
		/// The level is out-only here; GetCurTreeLevel and GetSelNodeLevel take it by ref instead,
		/// so the caller's value is sent there too.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(62)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetTreeLevel(out int nLevel);
		
		/// <summary>
		/// A node, an int tag, and the out-only duration int.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(63)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetDrtnFromDate([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode, [In()] int nTag, out int nDrtn);
		
		/// <summary>
		/// DateTime in, DateTime out for one node. CalculateLateDayTime has the identical signature
		/// at the next vtable slot, so the two cannot be told apart by type, only by position and
		/// DispId.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(64)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void CalculateEarlyDayTime([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode, [In()] System.DateTime nInTime, out System.DateTime nOutTime);
		
		/// <summary>
		/// Same parameter list as CalculateEarlyDayTime; the ordering rule noted there applies.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(65)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void CalculateLateDayTime([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode, [In()] System.DateTime nInTime, out System.DateTime nOutTime);
		
		/// <summary>
		/// A node plus an int tag, with no result.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(66)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void PreWBSSumMethod([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode, [In()] int nTag);
		
		/// <summary>
		/// No argument, unlike RemoveClndr, which takes one Clndr.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(67)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RemoveAllClndr();
		
		/// <summary>
		/// [In, Out] ref means the caller's current value is sent and the object's value is copied
		/// back, so C# requires the variable to be assigned before the call.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(68)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetCurTreeLevel([In(), Out()] ref int nLevel);
		
		/// <summary>
		/// Parameterless; the SelectSet property is the member that returns the selection object
		/// itself.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(69)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RemoveAllSelectNode();
		
		/// <summary>
		/// bstrName marshals as a BSTR; unlike ChangeTask, there is no value argument.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(70)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ClearDate([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
		
		/// <summary>
		/// One int parameter, the same shape as IsHideInterNode and IsHideInterNodeEx.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(71)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void IsHideLeafNode([In()] int m_isHidding);
		
		/// <summary>
		/// DispId 72, one after IsHideLeafNode, with the same single-int shape.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(72)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void IsHideInterNodeEx([In()] int m_isHidding);
		
		/// <summary>
		/// The answer comes back through the out bool, a VARIANT_BOOL on the COM side, not through
		/// a return value.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(74)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void JudgeTwoLoop([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode iPreNode, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode iNextNode, out bool bLoop);
		
		/// <summary>
		/// Parent node then node, the same order as AddChild.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(75)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AlterLeafNode([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIParentNode, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode);
		
		/// <summary>
		/// The single-node form; AlterLeafNode takes a parent as well.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(76)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AlterGroupLeafNode([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode);
		
		/// <summary>
		/// vbool is typed int, so a C# bool has to be converted to a number before passing.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(77)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddGroupTask([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode, [In()] long nTaskID, [In()] int vbool);
		
		/// <summary>
		/// Same two-node signature as AlterLeafNode, so only declaration order decides which one a
		/// vtable call reaches.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(78)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AlterInternalNode([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIParentNode, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode);
		
		/// <summary>
		/// One new-node argument; AppendGroupTaskToWBS shares this exact signature.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(79)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AppendTaskToWBS([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINewNode);
		
		/// <summary>
		/// An in/out ref int, like GetCurTreeLevel.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(80)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetSelNodeLevel([In(), Out()] ref int nLevel);
		
		/// <summary>
		/// Both bstrName and newVal are in/out, so the object may replace the string and the
		/// VARIANT. The marshaler turns the returned VARIANT back into a boxed object whose type
		/// follows its VT code; for example, VT_R8 becomes a boxed double.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(81)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ChangeCmpPctTask([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode, [In(), Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrName, [In(), Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object newVal);
		
		/// <summary>
		/// Sub-node, parent node, then a long id; both nodes are PMNode, so the compiler does not
		/// check their order.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(82)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddWBSEx([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pISubNode, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIParentNode, [In()] long nWBSID);
		
		/// <summary>
		/// AddRelationship's arguments plus a trailing 64-bit nRltnID, the same kind of id that
		/// GetRltnByID takes.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(83)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddRelationships([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIPredNode, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pISuccNode, [In()] tagRSType enumRelationshipType, [In()] int nLag, [In()] long nRltnID);
		
		/// <summary>
		/// Returns a Relationship interface; a null pointer becomes null.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(84)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		Relationship GetRltnByID([In()] long nID);
		
		/// <summary>
		/// Identical signature to AppendTaskToWBS, at DispId 85.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(85)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AppendGroupTaskToWBS([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINewNode);
		
		/// <summary>
		/// The parameterless counterpart to RemoveView.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(86)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RemoveAllView();
		
		/// <summary>
		/// One DateTime in, converted to a DATE double; DateTime.Kind is not carried across.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(87)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetPlanDataTime([In()] System.DateTime newVal);
		
		/// <summary>
		/// An in/out ref bool marshaled as VARIANT_BOOL: the caller's value is sent and the
		/// object's value is returned.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(88)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void IsRemoveCateTree([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode, [In(), Out()] ref bool vbool);
		
		/// <summary>
		/// nPID is sent in as well as read back, so it has to be assigned before the call.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(89)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetCatePWBSID([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode, [In(), Out()] ref long nPID);
		
		/// <summary>
		/// A plain bool marshaled as VARIANT_BOOL; OpenOrCloseProjectSchedule has the same
		/// signature at the next slot.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(90)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void OpenOrClosePartSchedule([In()] bool vbool);
		
		/// <summary>
		/// Same single-bool shape as OpenOrClosePartSchedule.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(91)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void OpenOrCloseProjectSchedule([In()] bool vbool);
		
		/// <summary>
		/// A node plus a bool, with no result.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(92)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void YesOrNoScheduleNode([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode, [In()] bool vbool);
		
		/// <summary>
		/// The bool is the out-retval result, converted from the VARIANT_BOOL the object returns.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(93)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool GetNodeIsHide([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode);
		
		/// <summary>
		/// Parameterless, like ISchedule.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(94)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void IStopSchedule();
		
		/// <summary>
		/// The start of a first/next signature pair with GetNextTask, the same shape as
		/// GetFirstClndr and GetNextClndr.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(95)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		PMNode GetFirstTask();
		
		/// <summary>
		/// Takes a previously returned task; check each result for null before passing it back in.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(96)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		PMNode GetNextTask([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pTask);
		
		/// <summary>
		/// One BSTR argument; AddCustomFields and ChangeCustomSumField also take a field string
		/// first.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(97)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RemoveCustomFields([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCustom);
		
		/// <summary>
		/// Like ChangeTask without nTag; newVal is a VARIANT. There is no result value, so any
		/// failure the object reports by HRESULT arrives as a COMException.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(98)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DateTimeValidityCheck([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal);
		
		/// <summary>
		/// A BSTR field string plus an int.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(99)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ChangeCustomSumField([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCustom, [In()] int nSType);
		
		/// <summary>
		/// A field string and two ints, nType then nSType, both plain 32-bit values.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(100)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddCustomFields([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCusFld, [In()] int nType, [In()] int nSType);
		
		/// <summary>
		/// Returns an int through out-retval rather than void; MoveDownWBS has the same shape at
		/// the next slot.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(101)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int MoveUpWBS([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIWBSNode);
		
		/// <summary>
		/// Same shape as MoveUpWBS.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(102)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int MoveDownWBS([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIWBSNode);
		
		/// <summary>
		/// A single node argument, with no result.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(103)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MoveNodeToTop([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode);
		
		/// <summary>
		/// tagMoveDirection goes across as its integer value; an integer cast to the enum that
		/// names no member is still sent unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(104)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MoveNode([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode, [In()] tagMoveDirection moveDirection);
		
		/// <summary>
		/// The node to move, then the reference node, then tagPositionDirection as an integer; both
		/// nodes are PMNode, so their order is not checked by the compiler.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(105)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MoveNodeTo([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIPositionNode, [In()] tagPositionDirection positionDirection);
		
		/// <summary>
		/// The last method in the interface, at vtable index 95 (7 plus the 88 methods declared
		/// before it).
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(106)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int GetPrjctCount();
		
		/// <summary>
		/// Declared after every method even though its DispId is 4, so for vtable callers its
		/// getter is the final slot, index 96; DispId callers use 4 regardless of position.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		PMSelectSet SelectSet
		{
			// Only a getter is declared, and the returned PMSelectSet is wrapped like any other
			// interface result.
			[System.Runtime.InteropServices.DispIdAttribute(4)]
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
	}
	
	
	/// <summary>The PMDocumentClass coclass exposes the following interfaces:
	/// <p>- PMDocument : SydeZa.PMDocument
	/// </p>
	/// <p>- _IPMDocumentEvents : SydeZa._IPMDocumentEvents
	/// </p></summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("AA810921-62A9-4870-ABE7-88C55630D05B")]
	[System.Runtime.InteropServices.ComSourceInterfacesAttribute("SydeZa._IPMDocumentEvents\0\0")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
	public class PMDocumentClass : IPMDocument, PMDocument, _IPMDocumentEvents_Event
	{
		
		/// <summary>
		/// new PMDocumentClass() makes the runtime call CoCreateInstance with this class's GUID,
		/// which FCanCreate allows. Every member below is extern with InternalCall, so the runtime
		/// forwards each call through the interface member it implements, here
		/// IPMDocument.CreateNode.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern PMNode CreateNode([In()] tagPMNodeType nodeType);
		
		/// <summary>
		/// Implements IPMDocument.GetHandle; the 32-bit value the object reports is copied back
		/// without any other conversion.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int GetHandle();
		
		/// <summary>
		/// No managed checks run before the call; any validation of the two nodes happens in the
		/// COM object.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AddChild([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIParentNode, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIChildNode);
		
		/// <summary>
		/// Parameterless; a failing HRESULT throws a COMException from this call site.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SyncUIData();
		
		/// <summary>
		/// Active and DeActive are separate calls, and nothing in this class tracks which one was
		/// made last.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Active();
		
		/// <summary>
		/// The parameterless counterpart of Active, at DispId 13.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DeActive();
		
		/// <summary>
		/// Only the parameter type restricts what can be passed; no runtime check runs in managed
		/// code.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AddView([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPMView pIView);
		
		/// <summary>
		/// The class holds no list of views, so the set of added views lives entirely in the COM
		/// object.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RemoveView([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPMView pIView);
		
		/// <summary>
		/// The sender view goes in as an interface pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(18)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void UpdateAllView([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPMView pISender);
		
		/// <summary>
		/// The reason string is copied into a new BSTR for the call; OnIterateTreeNodeRecursive
		/// below is the event with the matching name.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(19)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IterateTreeNodeRecursive([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrReason);
		
		[System.Runtime.InteropServices.DispIdAttribute(20)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void FullExpand();
		
		/// <summary>
		/// Parameterless, like FullExpand.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(21)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void FullCollapse();
		
		/// <summary>
		/// nLevel is passed as a plain 32-bit value; no range check runs here, so negative or large
		/// levels reach the object unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(22)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void CollapseTo(int nLevel);
		
		/// <summary>
		/// The runtime reuses one wrapper per COM identity, so repeated calls that yield the same
		/// object give references that compare equal.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(23)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern PMNode GetRootNode();
		
		/// <summary>
		/// A null argument goes to the object as a null pointer, and a null pointer from the object
		/// comes back as null.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(25)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern PMNode GetNextVisibleNode([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode);
		
		/// <summary>
		/// Same marshaling as GetNextVisibleNode.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(26)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern PMNode GetPrevVisibleNode([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode);
		
		/// <summary>
		/// The node is removed in the COM object; no managed state here, such as SelectSet, is
		/// updated by this call.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(27)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RemoveNode([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode);
		
		[System.Runtime.InteropServices.DispIdAttribute(28)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RefreshAllView();
		
		[System.Runtime.InteropServices.DispIdAttribute(29)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ExpandNode([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode);
		
		[System.Runtime.InteropServices.DispIdAttribute(30)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void CollapseNode([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode);
		
		/// <summary>
		/// nLag is an int; a negative value is sent unchanged, since no sign check runs here.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(32)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AddRelationship([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIPredNode, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pISuccNode, [In()] tagRSType enumRelationshipType, [In()] int nLag);
		
		/// <summary>
		/// A null root reaches the object as a null pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(34)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void LinkTree([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIRootNode);
		
		[System.Runtime.InteropServices.DispIdAttribute(35)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void UnLinkTree();
		
		/// <summary>
		/// If the object answers an unknown id with a null pointer, the caller receives null; if it
		/// answers with a failing HRESULT, the caller gets a COMException.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(36)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern PMNode GetTaskByID([In()] long nID);
		
		/// <summary>
		/// No result comes back; any problem with the id can only be seen through the HRESULT.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(37)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AddClndr([In()] long nID);
		
		/// <summary>
		/// Same null and exception handling as GetTaskByID, but returns a Clndr.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(38)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern Clndr GetClndrByID([In()] long nID);
		
		[System.Runtime.InteropServices.DispIdAttribute(39)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern Clndr GetFirstClndr();
		
		/// <summary>
		/// The Clndr argument is the one returned by GetFirstClndr or a previous GetNextClndr call.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(40)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern Clndr GetNextClndr([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Clndr pClndr);
		
		[System.Runtime.InteropServices.DispIdAttribute(41)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RemoveClndr([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Clndr pClndr);
		
		/// <summary>
		/// The old type comes before the new type, and both are tagRSType.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(42)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ChangeRelationship([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIPredNode, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pISuccNode, [In()] tagRSType enumOldRSType, [In()] tagRSType enumNewRSType, [In()] int nLag);
		
		[System.Runtime.InteropServices.DispIdAttribute(43)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RemoveRelationship([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIPredNode, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pISuccNode, [In()] tagRSType enumRSType);
		
		/// <summary>
		/// Project id first, WBS id second.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(44)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AddPrjct([In()] long nPrjctID, [In()] long nWBSID);
		
		[System.Runtime.InteropServices.DispIdAttribute(45)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern Prjct GetPrjctByID([In()] long nID);
		
		[System.Runtime.InteropServices.DispIdAttribute(46)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern PMNode GetWBSByID([In()] long nID);
		
		/// <summary>
		/// GetPrjctCount can be used to read the object's project count after this call.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(47)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RemovePrjct([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Prjct pPrjct);
		
		[System.Runtime.InteropServices.DispIdAttribute(49)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AddWBS([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIParentNode, [In()] long nWBSID);
		
		[System.Runtime.InteropServices.DispIdAttribute(50)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AddTask([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIParentNode, [In()] long nTaskID);
		
		/// <summary>
		/// nTag travels as a 32-bit int alongside the name and value.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(51)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ChangeTask([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal, [In()] int nTag);
		
		/// <summary>
		/// If the call throws, C# treats the out locals as unassigned in the catch path, so they
		/// cannot be read there.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(52)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Schedule(out int pNStage, out int pNDone, out int pNTotal);
		
		[System.Runtime.InteropServices.DispIdAttribute(53)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ISchedule();
		
		[System.Runtime.InteropServices.DispIdAttribute(54)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetIScheduleStatus(out int pNStage, out int pNDone, out int pNTotal, out bool pBComplete);
		
		/// <summary>
		/// ccnt is a 32-bit int passed after the 64-bit id.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(56)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AddTaskEx([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIParentNode, [In()] long nTaskID, [In()] int ccnt);
		
		/// <summary>
		/// nFloControl is out-only and gets its value only from the object.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(58)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetRelationFloControl([In()] long nFTaskID, [In()] long nSTaskID, [In()] int rstype, out int nFloControl);
		
		[System.Runtime.InteropServices.DispIdAttribute(60)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsHideInterNode([In()] int m_isHidding);
		
		/// <summary>
		/// relTag and nRalation are plain ints; nInTime goes in and nOutTime comes back, each
		/// converted through DATE.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(61)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void CalculateOutTime([In()] int relTag, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode, [In()] int nLag, [In()] int nRalation, [In()] System.DateTime nInTime, out System.DateTime nOutTime);
		
		[System.Runtime.InteropServices.DispIdAttribute(62)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetTreeLevel(out int nLevel);
		
		[System.Runtime.InteropServices.DispIdAttribute(63)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetDrtnFromDate([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode, [In()] int nTag, out int nDrtn);
		
		/// <summary>
		/// The caller supplies nInTime, and the result arrives only through nOutTime.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(64)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void CalculateEarlyDayTime([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode, [In()] System.DateTime nInTime, out System.DateTime nOutTime);
		
		[System.Runtime.InteropServices.DispIdAttribute(65)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void CalculateLateDayTime([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode, [In()] System.DateTime nInTime, out System.DateTime nOutTime);
		
		[System.Runtime.InteropServices.DispIdAttribute(66)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void PreWBSSumMethod([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode, [In()] int nTag);
		
		[System.Runtime.InteropServices.DispIdAttribute(67)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAllClndr();
		
		/// <summary>
		/// Being ref, nLevel has to be assigned before the call, which the compiler enforces.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(68)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetCurTreeLevel([In(), Out()] ref int nLevel);
		
		[System.Runtime.InteropServices.DispIdAttribute(69)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAllSelectNode();
		
		/// <summary>
		/// A BSTR name and no value.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(70)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ClearDate([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
		
		[System.Runtime.InteropServices.DispIdAttribute(71)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsHideLeafNode([In()] int m_isHidding);
		
		[System.Runtime.InteropServices.DispIdAttribute(72)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsHideInterNodeEx([In()] int m_isHidding);
		
		/// <summary>
		/// bLoop is set only by the object, since the method returns nothing.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(74)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void JudgeTwoLoop([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode iPreNode, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode iNextNode, out bool bLoop);
		
		[System.Runtime.InteropServices.DispIdAttribute(75)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AlterLeafNode([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIParentNode, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode);
		
		[System.Runtime.InteropServices.DispIdAttribute(76)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AlterGroupLeafNode([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode);
		
		[System.Runtime.InteropServices.DispIdAttribute(77)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AddGroupTask([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode, [In()] long nTaskID, [In()] int vbool);
		
		[System.Runtime.InteropServices.DispIdAttribute(78)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AlterInternalNode([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIParentNode, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode);
		
		[System.Runtime.InteropServices.DispIdAttribute(79)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AppendTaskToWBS([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINewNode);
		
		/// <summary>
		/// A ref int like GetCurTreeLevel, so assign it before calling.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(80)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetSelNodeLevel([In(), Out()] ref int nLevel);
		
		/// <summary>
		/// Because both arguments are ref, C# needs variables, not literals or properties, for
		/// bstrName and newVal.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(81)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ChangeCmpPctTask([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode, [In(), Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrName, [In(), Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object newVal);
		
		[System.Runtime.InteropServices.DispIdAttribute(82)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AddWBSEx([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pISubNode, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIParentNode, [In()] long nWBSID);
		
		/// <summary>
		/// nRltnID is a 64-bit long at the end of the argument list.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(83)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AddRelationships([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIPredNode, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pISuccNode, [In()] tagRSType enumRelationshipType, [In()] int nLag, [In()] long nRltnID);
		
		[System.Runtime.InteropServices.DispIdAttribute(84)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern Relationship GetRltnByID([In()] long nID);
		
		[System.Runtime.InteropServices.DispIdAttribute(85)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AppendGroupTaskToWBS([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINewNode);
		
		[System.Runtime.InteropServices.DispIdAttribute(86)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAllView();
		
		/// <summary>
		/// The DateTime is converted to DATE for the call.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(87)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetPlanDataTime([In()] System.DateTime newVal);
		
		/// <summary>
		/// vbool has to be a bool variable passed with ref.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(88)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsRemoveCateTree([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode, [In(), Out()] ref bool vbool);
		
		/// <summary>
		/// nPID is read and written through a 64-bit ref.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(89)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetCatePWBSID([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode, [In(), Out()] ref long nPID);
		
		[System.Runtime.InteropServices.DispIdAttribute(90)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OpenOrClosePartSchedule([In()] bool vbool);
		
		[System.Runtime.InteropServices.DispIdAttribute(91)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OpenOrCloseProjectSchedule([In()] bool vbool);
		
		/// <summary>
		/// The bool flag is marshaled as VARIANT_BOOL and the node as an interface pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(92)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void YesOrNoScheduleNode([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode, [In()] bool vbool);
		
		/// <summary>
		/// Returns the bool directly, unlike JudgeTwoLoop, which uses an out parameter.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(93)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool GetNodeIsHide([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode);
		
		[System.Runtime.InteropServices.DispIdAttribute(94)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IStopSchedule();
		
		[System.Runtime.InteropServices.DispIdAttribute(95)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern PMNode GetFirstTask();
		
		/// <summary>
		/// Walking tasks follows the same first/next signature pattern as the calendar walk.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(96)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern PMNode GetNextTask([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pTask);
		
		[System.Runtime.InteropServices.DispIdAttribute(97)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RemoveCustomFields([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCustom);
		
		/// <summary>
		/// newVal is boxed into a VARIANT, and nothing is returned.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(98)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DateTimeValidityCheck([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal);
		
		[System.Runtime.InteropServices.DispIdAttribute(99)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void ChangeCustomSumField([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCustom, [In()] int nSType);
		
		[System.Runtime.InteropServices.DispIdAttribute(100)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AddCustomFields([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCusFld, [In()] int nType, [In()] int nSType);
		
		/// <summary>
		/// The int result comes from out-retval, and its meaning is set by the object.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(101)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int MoveUpWBS([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIWBSNode);
		
		[System.Runtime.InteropServices.DispIdAttribute(102)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int MoveDownWBS([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIWBSNode);
		
		[System.Runtime.InteropServices.DispIdAttribute(103)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void MoveNodeToTop([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode);
		
		/// <summary>
		/// moveDirection is sent as its integer value.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(104)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void MoveNode([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode, [In()] tagMoveDirection moveDirection);
		
		[System.Runtime.InteropServices.DispIdAttribute(105)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void MoveNodeTo([In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pINode, [In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PMNode pIPositionNode, [In()] tagPositionDirection positionDirection);
		
		/// <summary>
		/// A plain int comes back through out-retval.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(106)]
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int GetPrjctCount();
		
		/// <summary>
		/// The select set of this document. It is read-only; nodes are put into it and taken out
		/// through the PMSelectSet that comes back.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public virtual extern PMSelectSet SelectSet
		{
			// The getter is forwarded like the methods, so each read is a call into the object;
			// keep the returned PMSelectSet in a local when it is used repeatedly.
			[System.Runtime.InteropServices.DispIdAttribute(4)]
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// Subscribing with += makes the runtime connect to the source interface named in
		/// ComSourceInterfaces, a list separated by null characters and ended by two; the COM
		/// object then calls the handlers back.
		/// </summary>
		public virtual extern event _IPMDocumentEvents_SelectSetChangedEventHandler SelectSetChanged;
		
		/// <summary>
		/// Same connection mechanism; unsubscribing with -= lets the runtime disconnect the sink.
		/// </summary>
		public virtual extern event _IPMDocumentEvents_OnIterateTreeNodeRecursiveEventHandler OnIterateTreeNodeRecursive;
		
		/// <summary>
		/// The handler signature is fixed by the delegate type
		/// _IPMDocumentEvents_OnActivedEventHandler.
		/// </summary>
		public virtual extern event _IPMDocumentEvents_OnActivedEventHandler OnActived;
		
		/// <summary>
		/// Like the other events it is extern, so this class has no managed backing field and
		/// cannot raise it itself.
		/// </summary>
		public virtual extern event _IPMDocumentEvents_SetNodeNameEventHandler SetNodeName;
	}
}
