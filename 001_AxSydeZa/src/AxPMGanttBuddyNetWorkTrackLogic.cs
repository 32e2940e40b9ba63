/*
 * Wraps three ActiveX controls so that Windows Forms can host them, and turns each control's COM
 * interface into plain .NET methods, properties and events. Each wrapper passes its control's
 * class id to the AxHost constructor. It keeps a typed interface pointer that AttachInterfaces
 * fills from GetOcx, and every public member checks that pointer, then forwards the call
 * unchanged, so the wrapper keeps no copy of any setting. CreateSink connects an event multicaster
 * to the control's COM event interface, and DetachSink disconnects it. The two wrappers that
 * expose events store their handlers in delegate fields, and their internal Raise methods invoke
 * those handlers.
 */
namespace AxSydeZa
{
    /// <summary>
    /// Host for the Gantt companion control: several display flags, two numeric modes and a
    /// display-parameter string, each with pass-through accessors, plus the CustomDraw and
    /// OnContextMenu events. The GUID in this attribute is the same one handed to the base
    /// constructor below.
    /// </summary>
    [AxHost.ClsidAttribute("{aa810921-35da-4bd9-a7d2-6dc8dde47ac2}")]
    [global::System.ComponentModel.DefaultEvent("CustomDraw")]
    [global::System.ComponentModel.DesignTimeVisible(true)]
    public class AxPMGanttBuddy : AxHost
    {
        /// <summary>
        /// Typed interface to the hosted control; it stays null until AttachInterfaces casts GetOcx
        /// successfully, and every public member below throws InvalidActiveXStateException while it
        /// is null.
        /// </summary>
        private global::SydeZa.IPMGanttBuddy ocx;
        
        /// <summary>
        /// Event sink built in CreateSink with this wrapper as its owner; it is kept in a field
        /// next to the cookie that connects it.
        /// </summary>
        private AxPMGanttBuddyEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection returned when the sink is attached; DetachSink disconnects it, and if
        /// CreateSink failed it stays null, so the NullReferenceException that Disconnect then
        /// raises is caught and ignored.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Backing delegate for CustomDraw; it is null whenever there are no subscribers, which
        /// RaiseOnCustomDraw checks before invoking.
        /// </summary>
        private _IPMGanttBuddyEvents_CustomDrawEventHandler customDraw;
        
        private _IPMGanttBuddyEvents_OnContextMenuEventHandler onContextMenu;
        
        public AxPMGanttBuddy() : 
                base("aa810921-35da-4bd9-a7d2-6dc8dde47ac2")
        {
        }
        
        /// <summary>
        /// Explicit accessors let the handler list live in a field that the internal Raise method
        /// can invoke directly.
        /// </summary>
        public event _IPMGanttBuddyEvents_CustomDrawEventHandler CustomDraw
        {
            // Synchronized on an instance accessor locks this wrapper object, so concurrent add
            // and remove calls on one wrapper run one at a time and cannot lose each other's
            // updates.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Combine on a null field returns the new handler itself; subscribing h1 and then
                // h2 gives a list that calls h1 first and then h2.
                this.customDraw = ((_IPMGanttBuddyEvents_CustomDrawEventHandler)(global::System.Delegate.Combine(this.customDraw, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Remove drops the last matching occurrence; removing the only handler sets the
                // field back to null, which turns the Raise method into a no-op.
                this.customDraw = ((_IPMGanttBuddyEvents_CustomDrawEventHandler)(global::System.Delegate.Remove(this.customDraw, value)));
            }
        }
        
        public event _IPMGanttBuddyEvents_OnContextMenuEventHandler OnContextMenu
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.onContextMenu = ((_IPMGanttBuddyEvents_OnContextMenuEventHandler)(global::System.Delegate.Combine(this.onContextMenu, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.onContextMenu = ((_IPMGanttBuddyEvents_OnContextMenuEventHandler)(global::System.Delegate.Remove(this.onContextMenu, value)));
            }
        }
        
        /// <summary>
        /// Returns the control's integer exactly as the control reports it; the wrapper does not
        /// interpret it.
        /// </summary>
        public virtual int GetHandle()
        {
            // Calls made before the control is attached, or after the cast in AttachInterfaces
            // failed, end here instead of dereferencing null.
            if ((this.ocx == null))
            {
                // The exception carries the member name and the MethodInvoke kind, so the message
                // identifies which call came too early.
                throw new AxHost.InvalidActiveXStateException("GetHandle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int pRetVal = this.ocx.GetHandle();
            return pRetVal;
        }
        
        /// <summary>
        /// The string reaches the control unchanged; its format is up to the control, and this
        /// method does no validation or null check.
        /// </summary>
        public virtual void SetDisplayParams(string newVal)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetDisplayParams", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDisplayParams(newVal);
        }
        
        public virtual void SetAllSelectResNode(string nbstrRes)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetAllSelectResNode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAllSelectResNode(nbstrRes);
        }
        
        /// <summary>
        /// No range check is done here; any int goes to the control, and GetHistogramType reads the
        /// value back from the control rather than from a cached copy.
        /// </summary>
        public virtual void SetHistogramType(int nType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetHistogramType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetHistogramType(nType);
        }
        
        /// <summary>
        /// Like SetHistogramType, this forwards the raw int; GetShowType asks the control for the
        /// current value.
        /// </summary>
        public virtual void SetShowType(int nType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetShowType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetShowType(nType);
        }
        
        /// <summary>
        /// Each boolean setter from here on toggles one display flag in the control, and each
        /// matching getter further down reads that same flag back, so a set followed by a get
        /// reflects whatever the control stored.
        /// </summary>
        public virtual void SetIsShowBHistogram(bool vbool)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetIsShowBHistogram", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetIsShowBHistogram(vbool);
        }
        
        public virtual void SetIsShowAHistogram(bool vbool)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetIsShowAHistogram", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetIsShowAHistogram(vbool);
        }
        
        public virtual void SetIsShowBCurve(bool vbool)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetIsShowBCurve", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetIsShowBCurve(vbool);
        }
        
        public virtual void SetIsShowACurve(bool vbool)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetIsShowACurve", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetIsShowACurve(vbool);
        }
        
        public virtual void SetIsShowRECurve(bool vbool)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetIsShowRECurve", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetIsShowRECurve(vbool);
        }
        
        public virtual void SetIsShowFCurve(bool vbool)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetIsShowFCurve", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetIsShowFCurve(vbool);
        }
        
        public virtual void SetIsShowEVCurve(bool vbool)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetIsShowEVCurve", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetIsShowEVCurve(vbool);
        }
        
        public virtual void SetIsShowREHistogram(bool vbool)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetIsShowREHistogram", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetIsShowREHistogram(vbool);
        }
        
        public virtual void SetIsShow3DHistogram(bool vbool)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetIsShow3DHistogram", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetIsShow3DHistogram(vbool);
        }
        
        public virtual void SetIsShowLegend(bool vbool)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetIsShowLegend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetIsShowLegend(vbool);
        }
        
        public virtual void SetIsShowLimitLine(bool vbool)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetIsShowLimitLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetIsShowLimitLine(vbool);
        }
        
        public virtual void SetIsShowOverallocation(bool vbool)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetIsShowOverallocation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetIsShowOverallocation(vbool);
        }
        
        /// <summary>
        /// Every Get method from here on repeats one pattern: check the attached interface, call
        /// the control, and return its value unchanged.
        /// </summary>
        public virtual bool GetIsShowBHistogram()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetIsShowBHistogram", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool pRetVal = this.ocx.GetIsShowBHistogram();
            return pRetVal;
        }
        
        public virtual bool GetIsShowAHistogram()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetIsShowAHistogram", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool pRetVal = this.ocx.GetIsShowAHistogram();
            return pRetVal;
        }
        
        public virtual bool GetIsShowREHistogram()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetIsShowREHistogram", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool pRetVal = this.ocx.GetIsShowREHistogram();
            return pRetVal;
        }
        
        public virtual bool GetIsShowBCurve()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetIsShowBCurve", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool pRetVal = this.ocx.GetIsShowBCurve();
            return pRetVal;
        }
        
        public virtual bool GetIsShowACurve()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetIsShowACurve", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool pRetVal = this.ocx.GetIsShowACurve();
            return pRetVal;
        }
        
        public virtual bool GetIsShowRECurve()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetIsShowRECurve", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool pRetVal = this.ocx.GetIsShowRECurve();
            return pRetVal;
        }
        
        public virtual bool GetIsShowFCurve()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetIsShowFCurve", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool pRetVal = this.ocx.GetIsShowFCurve();
            return pRetVal;
        }
        
        public virtual bool GetIsShowEVCurve()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetIsShowEVCurve", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool pRetVal = this.ocx.GetIsShowEVCurve();
            return pRetVal;
        }
        
        public virtual bool GetIsShow3DHistogram()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetIsShow3DHistogram", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool pRetVal = this.ocx.GetIsShow3DHistogram();
            return pRetVal;
        }
        
        public virtual bool GetIsShowLegend()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetIsShowLegend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool pRetVal = this.ocx.GetIsShowLegend();
            return pRetVal;
        }
        
        public virtual bool GetIsShowLimitLine()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetIsShowLimitLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool pRetVal = this.ocx.GetIsShowLimitLine();
            return pRetVal;
        }
        
        public virtual bool GetIsShowOverallocation()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetIsShowOverallocation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool pRetVal = this.ocx.GetIsShowOverallocation();
            return pRetVal;
        }
        
        /// <summary>
        /// Returns the histogram mode as the control holds it, which may differ from the last value
        /// passed through this wrapper if the control changed it itself.
        /// </summary>
        public virtual int GetHistogramType()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetHistogramType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int pRetVal = this.ocx.GetHistogramType();
            return pRetVal;
        }
        
        public virtual int GetShowType()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetShowType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int pRetVal = this.ocx.GetShowType();
            return pRetVal;
        }
        
        /// <summary>
        /// Connects the control's _IPMGanttBuddyEvents source to a multicaster that holds this
        /// wrapper. Any exception is swallowed, so if ocx is null or the connection fails, the
        /// wrapper still works but its events never fire.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxPMGanttBuddyEventMulticaster(this);
                // The cookie ties the multicaster to the control's connection point for that event
                // interface and is kept so that DetachSink can undo the link.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(global::SydeZa._IPMGanttBuddyEvents));
            }
            catch (global::System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Undoes CreateSink; failures, including a null cookie after a failed CreateSink, are
        /// ignored so that teardown always continues.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (global::System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Obtains the underlying control object and casts it to the typed interface. If the cast
        /// throws, the exception is swallowed and ocx stays null, so each public member afterwards
        /// fails with InvalidActiveXStateException rather than at this point.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((global::SydeZa.IPMGanttBuddy)(this.GetOcx()));
            }
            catch (global::System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Passes sender and the event object straight to the subscribers in subscription order;
        /// with no subscribers the field is null and nothing happens.
        /// </summary>
        internal void RaiseOnCustomDraw(object sender, _IPMGanttBuddyEvents_CustomDrawEvent e)
        {
            if ((this.customDraw != null))
            {
                this.customDraw(sender, e);
            }
        }
        
        /// <summary>
        /// Same forwarding for the context-menu event; the doubled "On" in the name comes from
        /// prefixing the event name OnContextMenu.
        /// </summary>
        internal void RaiseOnOnContextMenu(object sender, _IPMGanttBuddyEvents_OnContextMenuEvent e)
        {
            if ((this.onContextMenu != null))
            {
                this.onContextMenu(sender, e);
            }
        }
    }

    /// <summary>
    ///        接受 PMDrawStruct
    /// </summary>
    public class _IPMGanttBuddyEvents_CustomDrawEvent
    {
        /// <summary>
        /// Public, writable field set only by the constructor; handlers read the drawing structure
        /// from it, and nothing stops them from replacing it.
        /// </summary>
        public global::SydeZa.PMDrawStruct pIPMDS;
        
        /// <summary>
        /// Stores the given structure as is; a null argument is accepted and simply leaves the
        /// field null.
        /// </summary>
        public _IPMGanttBuddyEvents_CustomDrawEvent(global::SydeZa.PMDrawStruct pIPMDS)
        {
            this.pIPMDS = pIPMDS;
        }
    }

    /// <summary>
    /// Host for the network control: a write-only document property, predecessor and successor
    /// level accessors, view removal and an OnContextMenu event, using the same attach and sink
    /// pattern as the Gantt wrapper.
    /// </summary>
    [global::System.ComponentModel.DefaultEvent("OnContextMenu")]
    [global::System.ComponentModel.DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{aa810921-2fc5-4794-97c6-6b3ad121065f}")]
    public class AxPMNetWork : AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds; guards every member of this class in the same way
        /// as in the Gantt wrapper.
        /// </summary>
        private global::SydeZa.IPMNetWork ocx;
        
        private AxPMNetWorkEventMulticaster eventMulticaster;
        
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Null while OnContextMenu has no subscribers.
        /// </summary>
        private _IPMNetWorkEvents_OnContextMenuEventHandler onContextMenu;
        
        public AxPMNetWork() : 
                base("aa810921-2fc5-4794-97c6-6b3ad121065f")
        {
        }
        
        /// <summary>
        /// Hidden from the designer's property grid and from designer serialization, so the
        /// document can only be assigned in code at run time.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.ComponentModel.Browsable(false)]
        public virtual global::SydeZa.PMDocument PMDocument
        {
            // The property has only a setter, so code cannot read the document back through this
            // wrapper.
            set
            {
                if ((this.ocx == null))
                {
                    // PropertySet as the kind marks this as a failed assignment rather than a
                    // method call.
                    throw new AxHost.InvalidActiveXStateException("PMDocument", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PMDocument = value;
            }
        }
        
        public event _IPMNetWorkEvents_OnContextMenuEventHandler OnContextMenu
        {
            // Locks this wrapper during add, as in the Gantt wrapper, so concurrent subscriptions
            // are not lost.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.onContextMenu = ((_IPMNetWorkEvents_OnContextMenuEventHandler)(global::System.Delegate.Combine(this.onContextMenu, value)));
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.onContextMenu = ((_IPMNetWorkEvents_OnContextMenuEventHandler)(global::System.Delegate.Remove(this.onContextMenu, value)));
            }
        }
        
        public virtual int GetHandle()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetHandle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int pRetVal = this.ocx.GetHandle();
            return pRetVal;
        }
        
        /// <summary>
        /// The parameter is uint, so negative levels cannot be passed; any non-negative value goes
        /// to the control without a range check.
        /// </summary>
        public virtual void SetPredLevel(uint predLevel)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetPredLevel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPredLevel(predLevel);
        }
        
        /// <summary>
        /// Same as SetPredLevel, for the successor side.
        /// </summary>
        public virtual void SetSuccLevel(uint succLevel)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetSuccLevel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSuccLevel(succLevel);
        }
        
        /// <summary>
        /// Returns the predecessor level the control currently holds, read fresh on each call.
        /// </summary>
        public virtual uint GetPredLevel()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetPredLevel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint pRetVal = this.ocx.GetPredLevel();
            return pRetVal;
        }
        
        /// <summary>
        /// Returns the successor level the control currently holds.
        /// </summary>
        public virtual uint GetSuccLevel()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetSuccLevel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint pRetVal = this.ocx.GetSuccLevel();
            return pRetVal;
        }
        
        /// <summary>
        /// Forwards one call and does not touch ocx, the sink or the cookie, so the wrapper stays
        /// attached afterwards.
        /// </summary>
        public virtual void RemoveNWView()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RemoveNWView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveNWView();
        }
        
        /// <summary>
        /// Same sink setup as the Gantt wrapper, bound to _IPMNetWorkEvents; any failure is
        /// swallowed and leaves OnContextMenu silent.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxPMNetWorkEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(global::SydeZa._IPMNetWorkEvents));
            }
            catch (global::System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Ignores failures, including a null cookie after a failed CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (global::System.Exception)
            {
            }
        }
        
        /// <summary>
        /// A failed cast leaves ocx null, and every member then throws
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((global::SydeZa.IPMNetWork)(this.GetOcx()));
            }
            catch (global::System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Invokes OnContextMenu subscribers when there are any; the null check covers the case
        /// with no subscribers.
        /// </summary>
        internal void RaiseOnOnContextMenu(object sender, _IPMNetWorkEvents_OnContextMenuEvent e)
        {
            if ((this.onContextMenu != null))
            {
                this.onContextMenu(sender, e);
            }
        }
    }

    /// <summary>
    /// Host for the track-logic control: a write-only document property, a handle getter and view
    /// removal; it exposes no .NET events but still connects an event sink.
    /// </summary>
    [AxHost.ClsidAttribute("{aa810921-178b-4240-af30-3687e5c38c56}")]
    [global::System.ComponentModel.DesignTimeVisible(true)]
    public class AxPMTrackLogic : AxHost
    {
        /// <summary>
        /// Typed interface filled by AttachInterfaces and checked by each public member.
        /// </summary>
        private global::SydeZa.IPMTrackLogic ocx;
        
        private AxPMTrackLogicEventMulticaster eventMulticaster;
        
        private AxHost.ConnectionPointCookie cookie;
        
        public AxPMTrackLogic() : 
                base("aa810921-178b-4240-af30-3687e5c38c56")
        {
        }
        
        /// <summary>
        /// Write-only document property, hidden from the designer in the same way as the network
        /// wrapper's.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual global::SydeZa.PMDocument PMDocument
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PMDocument", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PMDocument = value;
            }
        }
        
        /// <summary>
        /// Returns the control's integer unchanged.
        /// </summary>
        public virtual int GetHandle()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetHandle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int pRetVal = this.ocx.GetHandle();
            return pRetVal;
        }
        
        /// <summary>
        /// Forwards one call; the wrapper's own fields are left as they are.
        /// </summary>
        public virtual void RemoveTLView()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RemoveTLView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveTLView();
        }
        
        /// <summary>
        /// Connects _IPMTrackLogicEvents even though this class declares no events; failures are
        /// swallowed.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxPMTrackLogicEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(global::SydeZa._IPMTrackLogicEvents));
            }
            catch (global::System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Disconnects the sink and ignores errors, including a missing cookie.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (global::System.Exception)
            {
            }
        }
        
        /// <summary>
        /// A failed cast leaves ocx null, so later calls throw InvalidActiveXStateException instead
        /// of failing here.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((global::SydeZa.IPMTrackLogic)(this.GetOcx()));
            }
            catch (global::System.Exception)
            {
            }
        }
    }
}
