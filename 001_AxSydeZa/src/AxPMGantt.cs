/*
 * Wraps a COM ActiveX Gantt chart control in a Windows Forms AxHost so it can sit on a form. The
 * wrapper forwards property reads and writes and method calls to the COM interface held in ocx,
 * and republishes the control's COM events as .NET events. AttachInterfaces fills ocx from GetOcx.
 * Until that succeeds, every forwarding member throws InvalidActiveXStateException. CreateSink
 * connects an AxPMGanttEventMulticaster to the control's _IPMGanttEvents connection point, and
 * DetachSink breaks that link through the stored cookie. Subscriptions live in one private
 * delegate field per event, and the internal RaiseOn methods invoke a field only when it has
 * subscribers.
 */
namespace AxSydeZa
{
    using SydeZa;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// DefaultEvent makes the designer generate a PreDrawNode handler when the control is
    /// double-clicked. The ClsidAttribute carries the same class id string that the constructor
    /// hands to AxHost.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(true), System.ComponentModel.DefaultEvent("PreDrawNode"), AxHost.ClsidAttribute("{aa810921-0ce0-44cd-9d07-2cbca4fa27ab}")]
    public class AxPMGantt : AxHost
    {
        /// <summary>
        /// AxHost uses this class id string to create the COM object, and it matches the one in
        /// ClsidAttribute. No other state is set here, so ocx stays null until AttachInterfaces
        /// runs.
        /// </summary>
        public AxPMGantt() : base("aa810921-0ce0-44cd-9d07-2cbca4fa27ab")
        {
        }

        /// <summary>
        /// Like every event below, subscriptions go into a private delegate field. The handler runs
        /// only when RaiseOnAddLogicLine is called, and combining with += makes handlers run in the
        /// order they were subscribed.
        /// </summary>
        public event _IPMGanttEvents_AddLogicLineEventHandler AddLogicLine
        {
            // MethodImplOptions.Synchronized locks the instance for the whole of each add and
            // remove. Two threads subscribing at once therefore cannot lose a handler between
            // reading the field, combining and writing it back.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.addLogicLineHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.addLogicLineHandler -= value;
            }
        }

        /// <summary>
        /// Colour properties are typed as Color for .NET callers, but the COM side holds an OLE
        /// colour, as the ComAliasName of System.UInt32 marks. The getter and setter translate in
        /// each direction. Designer serialization is hidden for this and every other property here,
        /// so no value set in the designer is written to form code. These must be assigned at run
        /// time, once ocx is attached.
        /// </summary>
        [DispId(19), ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color BkGradientClr
        {
            get
            {
                // ocx is null before AttachInterfaces has run, or if the cast there failed. Each
                // member checks it first and throws, naming itself and the kind of access, instead
                // of making a COM call through null.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BkGradientClr", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor turns the stored value back into a Color. An OLE value of
                // 0x000000FF comes back as pure red, because OLE colours keep red in the low byte.
                return AxHost.GetColorFromOleColor(this.ocx.BkGradientClr);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BkGradientClr", AxHost.ActiveXInvokeKind.PropertySet);
                }

                // GetOleColorFromColor packs the colour for COM and drops alpha.
                // Color.FromArgb(128, 0, 255, 0) is sent as 0x0000FF00, exactly as a fully opaque
                // green would be.
                this.ocx.BkGradientClr = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// CustomDraw, like every event in this class, has its own handler field. Subscribing here
        /// affects no other event.
        /// </summary>
        public event _IPMGanttEvents_CustomDrawEventHandler CustomDraw
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.customDrawHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.customDrawHandler -= value;
            }
        }

        public event _IPMGanttEvents_CustomHeaderDateEventHandler CustomHeaderDate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.customHeaderDateHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.customHeaderDateHandler -= value;
            }
        }

        /// <summary>
        /// The enum value is forwarded unchanged with no range check here. Any integer cast to
        /// tagPMGanttLabelPos reaches the COM control as it is.
        /// </summary>
        [DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual tagPMGanttLabelPos LabelPos
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LabelPos", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LabelPos;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LabelPos", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LabelPos = value;
            }
        }

        public event _IPMGanttEvents_EditLogicLineEventHandler EditLogicLine
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.editLogicLineHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.editLogicLineHandler -= value;
            }
        }

        /// <summary>
        /// Strings, including null, are passed straight to ocx without checks in this wrapper. The
        /// getter returns whatever string the control holds.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x21)]
        public virtual string FThinGanttbstr
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FThinGanttbstr", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FThinGanttbstr;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FThinGanttbstr", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FThinGanttbstr = value;
            }
        }

        /// <summary>
        /// Paired with SThinGanttColor below. Both use the same OLE colour translation as
        /// BkGradientClr, so alpha set on either is lost.
        /// </summary>
        [DispId(0x24), ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color FThinGanttColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FThinGanttColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.FThinGanttColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FThinGanttColor", AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.FThinGanttColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Integer values such as this height pass through with no range check here, so zero or
        /// negative values reach the control unfiltered.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(3)]
        public virtual int LeafNodeBarHeight
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LeafNodeBarHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LeafNodeBarHeight;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LeafNodeBarHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LeafNodeBarHeight = value;
            }
        }

        /// <summary>
        /// This property is set-only and hidden from the property grid by Browsable(false). The
        /// document object can be handed to the control but never read back through this wrapper,
        /// so callers that need it later must keep their own reference.
        /// </summary>
        [DispId(1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual PMDocument PMDocument
        {
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PMDocument", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PMDocument = value;
            }
        }

        /// <summary>
        /// A plain bool forwarded in both directions. The wrapper keeps no copy, so each read asks
        /// the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(6)]
        public virtual bool ShowTooltip
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowTooltip", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowTooltip;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowTooltip", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowTooltip = value;
            }
        }

        /// <summary>
        /// Counterpart to FThinGanttbstr. The two strings are stored separately, and neither is
        /// derived from the other here.
        /// </summary>
        [DispId(0x22), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SThinGanttbstr
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SThinGanttbstr", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SThinGanttbstr;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SThinGanttbstr", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SThinGanttbstr = value;
            }
        }

        [DispId(0x25), ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color SThinGanttColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SThinGanttColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.SThinGanttColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SThinGanttColor", AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.SThinGanttColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// DateTime values are marshalled to the COM date type by interop. EndDate and StartDate
        /// are set independently, and this wrapper does not check that one comes before the other.
        /// </summary>
        [DispId(5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.DateTime EndDate
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EndDate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EndDate;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EndDate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EndDate = value;
            }
        }

        public event _IPMGanttEvents_OnContextMenuEventHandler OnContextMenu
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onContextMenuHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onContextMenuHandler -= value;
            }
        }

        /// <summary>
        /// OnGanttMove and OnGanttMoveEx have separate handler fields and separate raise methods,
        /// so subscribing to one does not deliver the other.
        /// </summary>
        public event _IPMGanttEvents_OnGanttMoveEventHandler OnGanttMove
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onGanttMoveHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onGanttMoveHandler -= value;
            }
        }

        public event _IPMGanttEvents_OnGanttMoveExEventHandler OnGanttMoveEx
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onGanttMoveExHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onGanttMoveExHandler -= value;
            }
        }

        public event _IPMGanttEvents_OnGetNodeDateEventHandler OnGetNodeDate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onGetNodeDateHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onGetNodeDateHandler -= value;
            }
        }

        public event _IPMGanttEvents_OnLButtonDblClkEventHandler OnLButtonDblClk
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onLButtonDblClkHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onLButtonDblClkHandler -= value;
            }
        }

        public event _IPMGanttEvents_OnLButtonDownEventHandler OnLButtonDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onLButtonDownHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onLButtonDownHandler -= value;
            }
        }

        /// <summary>
        /// OutstandingWeekend and WeekendBgColor are independent properties here, and setting one
        /// does not change the other.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(18)]
        public virtual bool OutstandingWeekend
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OutstandingWeekend", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OutstandingWeekend;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OutstandingWeekend", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OutstandingWeekend = value;
            }
        }

        /// <summary>
        /// A double forwarded unchanged. Zero, negative or NaN values are not filtered by this
        /// wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x10)]
        public virtual double ZoomFactor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ZoomFactor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ZoomFactor;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ZoomFactor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ZoomFactor = value;
            }
        }

        /// <summary>
        /// PostDrawNode and PreDrawNode each have their own handler field, as do the two GanttBar
        /// events, so a handler on one never runs for the others.
        /// </summary>
        public event _IPMGanttEvents_PostDrawNodeEventHandler PostDrawNode
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.postDrawNodeHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.postDrawNodeHandler -= value;
            }
        }

        public event _IPMGanttEvents_PostDrawNodeGanttBarEventHandler PostDrawNodeGanttBar
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.postDrawNodeGanttBarHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.postDrawNodeGanttBarHandler -= value;
            }
        }

        /// <summary>
        /// This is the class's DefaultEvent, the one the designer wires up on double-click.
        /// </summary>
        public event _IPMGanttEvents_PreDrawNodeEventHandler PreDrawNode
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.preDrawNodeHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.preDrawNodeHandler -= value;
            }
        }

        public event _IPMGanttEvents_PreDrawNodeGanttBarEventHandler PreDrawNodeGanttBar
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.preDrawNodeGanttBarHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.preDrawNodeGanttBarHandler -= value;
            }
        }

        public event _IPMGanttEvents_PreShowTooltipEventHandler PreShowTooltip
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.preShowTooltipHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.preShowTooltipHandler -= value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(8)]
        public virtual bool ShowRelationship
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowRelationship", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowRelationship;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowRelationship", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowRelationship = value;
            }
        }

        [DispId(4), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.DateTime StartDate
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("StartDate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.StartDate;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("StartDate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.StartDate = value;
            }
        }

        /// <summary>
        /// Kept apart from StartDate in the COM interface, with a different DispId. The wrapper
        /// links neither to the other.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(9)]
        public virtual System.DateTime StartDrawDate
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("StartDrawDate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.StartDrawDate;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("StartDrawDate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.StartDrawDate = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(7)]
        public virtual tagPMTimeLineType TimeLineType
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TimeLineType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TimeLineType;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TimeLineType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TimeLineType = value;
            }

        }

        /// <summary>
        /// An int forwarded unchanged. Zero or negative counts are not rejected by this wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(11)]
        public virtual int TimeLineTurns
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TimeLineTurns", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TimeLineTurns;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TimeLineTurns", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TimeLineTurns = value;
            }
        }

        /// <summary>
        /// Uses the same Color-to-OLE translation. A system colour such as SystemColors.Window is
        /// sent as an OLE system-colour reference with its high bit set, rather than as its current
        /// RGB value.
        /// </summary>
        [DispId(0x11), ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color WeekendBgColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WeekendBgColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.WeekendBgColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WeekendBgColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WeekendBgColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Methods follow the same pattern as properties. MethodInvoke is the invoke kind in the
        /// exception, so the error reports a method call rather than a property access.
        /// </summary>
        public virtual void ChangeRelationship(int newLag, tagRSType newRst)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ChangeRelationship", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ChangeRelationship(newLag, newRst);
        }

        /// <summary>
        /// AxHost calls this override after the COM object exists. The multicaster is built with a
        /// reference back to this wrapper, and the cookie connects it to the COM connection point
        /// for _IPMGanttEvents. Any exception from either step is swallowed, leaving the control
        /// usable but with its events never raised.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxPMGanttEventMulticaster(this);
                // The cookie is the only handle DetachSink has for breaking the connection. If
                // this line throws, cookie stays null.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_IPMGanttEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs when AxHost tears down event delivery. If CreateSink never assigned cookie,
        /// Disconnect is called on null, and that exception is caught here along with any COM
        /// failure, so detaching never throws to the host.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// hDC and the four rectangle edges go across as plain ints. The text colour is a raw uint
        /// with no Color translation, unlike the colour properties, so a caller holding a Color
        /// converts it first, for example with ColorTranslator.ToOle.
        /// </summary>
        public virtual void DoPaintQuickText(int hDC, int rcLeft, int rcTop, int rcRight, int rcBottom, string bstrText, uint clrText, int nFormat)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DoPaintQuickText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DoPaintQuickText(hDC, rcLeft, rcTop, rcRight, rcBottom, bstrText, clrText, nFormat);
        }


        /// <summary>
        /// The result is the int returned by the COM interface. It is not wrapped in IntPtr, unlike
        /// the Handle property this class inherits from Control.
        /// </summary>
        public virtual int GetHandle()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetHandle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetHandle();
        }

        /// <summary>
        /// cx and cy are out parameters assigned by the COM call. If ocx is null, the exception is
        /// thrown before either is written, so callers never use partial values.
        /// </summary>
        public virtual void GetLabelExtend(int hDC, string bstrLabel, out int cx, out int cy)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLabelExtend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetLabelExtend(hDC, bstrLabel, out cx, out cy);
        }

        /// <summary>
        /// vbool is passed by reference, so the caller's variable ends up holding whatever the
        /// control writes back. The value going in is also visible to the control.
        /// </summary>
        public virtual void GetLeverCPGantt(ref bool vbool)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLeverCPGantt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetLeverCPGantt(ref vbool);
        }
 
        public virtual void GetLeverNSGantt(ref bool vbool)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLeverNSGantt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetLeverNSGantt(ref vbool);
        }

        /// <summary>
        /// Returns the int the control computes for the given date. Nothing is cached here, so each
        /// call crosses into COM.
        /// </summary>
        public virtual int GetXOffsetByDate(System.DateTime date)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetXOffsetByDate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetXOffsetByDate(date);
        }
        /// <summary>
        /// Despite its name, this returns nothing and only passes the flag on to the control.
        /// </summary>
        public virtual void IsShowForwardLine(bool vbool)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IsShowForwardLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.IsShowForwardLine(vbool);
        }

        /// <summary>
        /// Each RaiseOn method delivers one event. If at least one handler is subscribed, it runs
        /// them in subscription order with the sender and event object it was given; with none, the
        /// call does nothing. These methods are internal, so code outside this assembly cannot
        /// raise the events.
        /// </summary>
        internal void RaiseOnAddLogicLine(object sender, _IPMGanttEvents_AddLogicLineEvent e)
        {
            // The null check avoids a NullReferenceException when no one has subscribed. The field
            // is read again for the call without taking the instance lock.
            if (this.addLogicLineHandler != null)
            {
                this.addLogicLineHandler(sender, e);
            }
        }

        internal void RaiseOnCustomDraw(object sender, _IPMGanttEvents_CustomDrawEvent e)
        {
            if (this.customDrawHandler != null)
            {
                this.customDrawHandler(sender, e);
            }
        }

        internal void RaiseOnCustomHeaderDate(object sender, _IPMGanttEvents_CustomHeaderDateEvent e)
        {
            if (this.customHeaderDateHandler != null)
            {
                this.customHeaderDateHandler(sender, e);
            }
        }

        internal void RaiseOnEditLogicLine(object sender, _IPMGanttEvents_EditLogicLineEvent e)
        {
            if (this.editLogicLineHandler != null)
            {
                this.editLogicLineHandler(sender, e);
            }
        }

        internal void RaiseOnOnContextMenu(object sender, _IPMGanttEvents_OnContextMenuEvent e)
        {
            if (this.onContextMenuHandler != null)
            {
                this.onContextMenuHandler(sender, e);
            }
        }

        internal void RaiseOnOnGanttMove(object sender, _IPMGanttEvents_OnGanttMoveEvent e)
        {
            if (this.onGanttMoveHandler != null)
            {
                this.onGanttMoveHandler(sender, e);
            }
        }

        internal void RaiseOnOnGanttMoveEx(object sender, _IPMGanttEvents_OnGanttMoveExEvent e)
        {
            if (this.onGanttMoveExHandler != null)
            {
                this.onGanttMoveExHandler(sender, e);
            }
        }

        internal void RaiseOnOnGetNodeDate(object sender, _IPMGanttEvents_OnGetNodeDateEvent e)
        {
            if (this.onGetNodeDateHandler != null)
            {
                this.onGetNodeDateHandler(sender, e);
            }
        }

        internal void RaiseOnOnLButtonDblClk(object sender, _IPMGanttEvents_OnLButtonDblClkEvent e)
        {
            if (this.onLButtonDblClkHandler != null)
            {
                this.onLButtonDblClkHandler(sender, e);
            }
        }

        internal void RaiseOnOnLButtonDown(object sender, _IPMGanttEvents_OnLButtonDownEvent e)
        {
            if (this.onLButtonDownHandler != null)
            {
                this.onLButtonDownHandler(sender, e);
            }
        }

        internal void RaiseOnPostDrawNode(object sender, _IPMGanttEvents_PostDrawNodeEvent e)
        {
            if (this.postDrawNodeHandler != null)
            {
                this.postDrawNodeHandler(sender, e);
            }
        }

        internal void RaiseOnPostDrawNodeGanttBar(object sender, _IPMGanttEvents_PostDrawNodeGanttBarEvent e)
        {
            if (this.postDrawNodeGanttBarHandler != null)
            {
                this.postDrawNodeGanttBarHandler(sender, e);
            }
        }

        internal void RaiseOnPreDrawNode(object sender, _IPMGanttEvents_PreDrawNodeEvent e)
        {
            if (this.preDrawNodeHandler != null)
            {
                this.preDrawNodeHandler(sender, e);
            }
        }

        internal void RaiseOnPreDrawNodeGanttBar(object sender, _IPMGanttEvents_PreDrawNodeGanttBarEvent e)
        {
            if (this.preDrawNodeGanttBarHandler != null)
            {
                this.preDrawNodeGanttBarHandler(sender, e);
            }
        }

        internal void RaiseOnPreShowTooltip(object sender, _IPMGanttEvents_PreShowTooltipEvent e)
        {
            if (this.preShowTooltipHandler != null)
            {
                this.preShowTooltipHandler(sender, e);
            }
        }

        /// <summary>
        /// Takes no arguments, so the relationship it acts on is chosen inside the control.
        /// </summary>
        public virtual void RemoveRelationship()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RemoveRelationship", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveRelationship();
        }

        /// <summary>
        /// The PMGanttBuddy object is handed to COM as it is, and this wrapper keeps no reference
        /// to it.
        /// </summary>
        public virtual void SetBuddy(PMGanttBuddy pBuddy)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetBuddy", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetBuddy(pBuddy);
        }

        public virtual void SetContinueAtPostDrawGanttBar(bool bContinue)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetContinueAtPostDrawGanttBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetContinueAtPostDrawGanttBar(bContinue);
        }

        /// <summary>
        /// Takes only a flag. The thin-gantt strings and colours are set through their own
        /// properties, and this wrapper imposes no order among these calls.
        /// </summary>
        public virtual void SetDisplayThinGantt(bool vbool)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetDisplayThinGantt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDisplayThinGantt(vbool);
        }

        /// <summary>
        /// nTag is a 16-bit short, so callers holding an int must cast it, and values outside
        /// -32768 to 32767 wrap when narrowed.
        /// </summary>
        public virtual void SetForwardLine(string nbstr1, string nbstr2, short nTag)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetForwardLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetForwardLine(nbstr1, nbstr2, nTag);
        }

        /// <summary>
        /// nColor is a raw uint like clrText above, not a Color, and goes to COM untranslated.
        /// </summary>
        public virtual void SetForwardLineStyle(short nWidth, short nStyle, uint nColor)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetForwardLineStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetForwardLineStyle(nWidth, nStyle, nColor);
        }

        /// <summary>
        /// SetLeverCPGantt pairs with GetLeverCPGantt, as the NS methods pair with each other. Each
        /// call crosses into COM on its own.
        /// </summary>
        public virtual void SetLeverCPGantt(bool vbool)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLeverCPGantt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetLeverCPGantt(vbool);
        }

        public virtual void SetLeverNSGantt(bool vbool)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetLeverNSGantt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetLeverNSGantt(vbool);
        }

        /// <summary>
        /// All five colours are raw uint values and both labels are strings forwarded as given. The
        /// nine arguments go to COM in the same order they arrive.
        /// </summary>
        public virtual void SetParamAtPreDrawGanttBar(System.DateTime dtStart, System.DateTime dtEnd, uint clrBorder, uint clrFirst, uint clrMiddle1, uint clrMiddle2, uint clrLast, string leftLabel, string rightLabel)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetParamAtPreDrawGanttBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetParamAtPreDrawGanttBar(dtStart, dtEnd, clrBorder, clrFirst, clrMiddle1, clrMiddle2, clrLast, leftLabel, rightLabel);
        }

        /// <summary>
        /// AxHost calls this once the COM object is created; GetOcx returns that object, and the
        /// cast asks it for IPMGantt. If the cast fails, the exception is swallowed and ocx stays
        /// null. Every later property or method call then throws InvalidActiveXStateException
        /// instead of failing here.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (IPMGantt)this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

 
        /// <summary>
        /// The COM interface every forwarding member uses; it is null until AttachInterfaces
        /// succeeds.
        /// </summary>
        private IPMGantt ocx;
        /// <summary>
        /// Held for as long as the connection lasts. It is created in CreateSink with a reference
        /// back to this wrapper.
        /// </summary>
        private AxPMGanttEventMulticaster eventMulticaster;
        /// <summary>
        /// Set by CreateSink and read by DetachSink; it stays null if the connection was never
        /// made.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// One delegate field per event follows, each null while its event has no subscribers. The
        /// add and remove accessors change them under the instance lock, and the RaiseOn methods
        /// read them.
        /// </summary>
        private _IPMGanttEvents_PreDrawNodeEventHandler preDrawNodeHandler;
        private _IPMGanttEvents_PostDrawNodeEventHandler postDrawNodeHandler;
        private _IPMGanttEvents_PreDrawNodeGanttBarEventHandler preDrawNodeGanttBarHandler;
        private _IPMGanttEvents_PostDrawNodeGanttBarEventHandler postDrawNodeGanttBarHandler;
        private _IPMGanttEvents_PreShowTooltipEventHandler preShowTooltipHandler;
        private _IPMGanttEvents_CustomDrawEventHandler customDrawHandler;
        private _IPMGanttEvents_OnLButtonDblClkEventHandler onLButtonDblClkHandler;
        private _IPMGanttEvents_CustomHeaderDateEventHandler customHeaderDateHandler;
        private _IPMGanttEvents_OnContextMenuEventHandler onContextMenuHandler;
        private _IPMGanttEvents_OnGetNodeDateEventHandler onGetNodeDateHandler;
        private _IPMGanttEvents_AddLogicLineEventHandler addLogicLineHandler;
        private _IPMGanttEvents_EditLogicLineEventHandler editLogicLineHandler;
        private _IPMGanttEvents_OnLButtonDownEventHandler onLButtonDownHandler;
        private _IPMGanttEvents_OnGanttMoveEventHandler onGanttMoveHandler;
        private _IPMGanttEvents_OnGanttMoveExEventHandler onGanttMoveExHandler;
    }
}
