/*
 * Wraps a COM print and preview control in a Windows Forms AxHost, so .NET code can set page
 * layout and scaling, move between pages, print or publish the document, and receive the control's
 * CustomPrint callback. Each property and public method checks the ocx field and then forwards the
 * call to it. AttachInterfaces fills that field from GetOcx, and until it does, every such member
 * throws InvalidActiveXStateException. CreateSink wraps this host in an event multicaster and
 * connects it through a connection point cookie, and DetachSink disconnects it. RaiseOnCustomPrint
 * hands each raised event to the handlers gathered in customPrint. Two plain classes carry event
 * data: one holds a node, a name and a type, the other holds header and footer draw structures.
 */
namespace AxSydeZa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing.Design;
    using SydeZa;
    
    
    ///<summary>
    ///Event argument for the SetNodeName event.
    ///</summary>
    public class _IPMAdoAdapterEvents_SetNodeNameEvent
    {
        
        /// <summary>
        /// These are public mutable fields rather than properties, so a handler receiving this
        /// object can read or replace the node, name and type directly.
        /// </summary>
        public SydeZa.PMNode pINode;
        
        /// <summary>
        /// Holds the name exactly as it was passed in; nothing here checks it for null or empty.
        /// </summary>
        public string nName;
        
        /// <summary>
        /// The code never interprets this integer; it is stored and exposed as given.
        /// </summary>
        public int nType;
        
        ///<summary>
        ///_IPMAdoAdapterEvents_SetNodeNameEvent constructor.
        ///</summary>
        public _IPMAdoAdapterEvents_SetNodeNameEvent(SydeZa.PMNode pINode, string nName, int nType)
        {
            // Assigns the three arguments in order without validation, so a null node or null name
            // is kept as is.
            this.pINode = pINode;
            this.nName = nName;
            this.nType = nType;
        }
    }
    
    
    ///<summary>
    ///Event argument for the CustomPrint event.
    ///</summary>
    public class _IPMPrintEvents_CustomPrintEvent
    {
        
        /// <summary>
        /// The header draw structure is exposed as a public field, so a CustomPrint handler reaches
        /// it without a getter.
        /// </summary>
        public SydeZa.PMDrawStruct pHeadIPMDS;
        
        public SydeZa.PMDrawStruct pFootIPMDS;
        
        ///<summary>
        ///_IPMPrintEvents_CustomPrintEvent constructor.
        ///</summary>
        public _IPMPrintEvents_CustomPrintEvent(SydeZa.PMDrawStruct pHeadIPMDS, SydeZa.PMDrawStruct pFootIPMDS)
        {
            // Both structures are stored exactly as given, and null is accepted for either.
            this.pHeadIPMDS = pHeadIPMDS;
            this.pFootIPMDS = pFootIPMDS;
        }
    }
    
    
    ///<summary>
    ///AxHost for the PMPrint control
    ///</summary>
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.ComponentModel.DefaultEvent("CustomPrint")]
    [AxHost.ClsidAttribute("{aa810921-bb3c-410c-8673-83933812e3e7}")]
    public class AxPMPrint : AxHost
    {
        /// <summary>
        /// Stays null until AttachInterfaces casts the hosted object to IPMPrint. AttachInterfaces
        /// swallows any failure from GetOcx or from the cast, so a failed attach shows up only
        /// later, when a member throws InvalidActiveXStateException.
        /// </summary>
        private SydeZa.IPMPrint ocx;
        
        /// <summary>
        /// Created in CreateSink. Keeping it in a field keeps the sink object reachable for as long
        /// as this host holds the connection.
        /// </summary>
        private AxPMPrintEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Records the connection made in CreateSink so that DetachSink can undo it. It stays null
        /// if CreateSink failed before the cookie was built.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// The combined delegate of every CustomPrint subscriber, or null when there are none. It
        /// is rebuilt by the event's add and remove accessors.
        /// </summary>
        private _IPMPrintEvents_CustomPrintEventHandler customPrint;
        
        /// <summary>
        /// The GUID passed to AxHost matches the ClsidAttribute on the class. AxHost uses this
        /// string to create the ActiveX instance, so the two must stay identical.
        /// </summary>
        public AxPMPrint() : 
                base("aa810921-bb3c-410c-8673-83933812e3e7")
        {
        }
        
        /// <summary>
        /// This property is write-only, so a document handed to the control cannot be read back
        /// through this wrapper. Browsable(false) hides it from the property grid.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SydeZa.PMDocument PMDocument
        {
            set
            {
                if ((this.ocx == null))
                {
                    // The exception names the member and the kind of access, so a call made before
                    // the control is attached is easy to trace. The same guard opens every
                    // property accessor and method below.
                    throw new AxHost.InvalidActiveXStateException("PMDocument", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PMDocument = value;
            }
        }
        
        /// <summary>
        /// Hidden serialization keeps the designer from writing this value into generated code, so
        /// it has to be set at run time once the ocx exists. Otherwise the setter throws.
        /// </summary>
        [DispId(10)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double HeaderHeight
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HeaderHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The value is returned exactly as the ocx reports it; no unit conversion or
                // rounding happens here.
                return this.ocx.HeaderHeight;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HeaderHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // No range check is made here, so a negative or zero height reaches the ocx
                // unchanged.
                this.ocx.HeaderHeight = value;
            }
        }
        
        /// <summary>
        /// Behaves the same way as HeaderHeight, but reads and writes the footer value on the ocx.
        /// </summary>
        [DispId(11)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double FooterHeight
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FooterHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FooterHeight;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FooterHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FooterHeight = value;
            }
        }
        
        /// <summary>
        /// This and the three margin properties that follow pass doubles straight through, and the
        /// wrapper enforces no relation between margins and heights.
        /// </summary>
        [DispId(12)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double HeaderMargin
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HeaderMargin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HeaderMargin;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HeaderMargin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HeaderMargin = value;
            }
        }
        
        [DispId(13)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double FooterMargin
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FooterMargin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FooterMargin;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FooterMargin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FooterMargin = value;
            }
        }
        
        /// <summary>
        /// Left and right margins are set independently of each other; nothing here stops their sum
        /// from exceeding the page width.
        /// </summary>
        [DispId(14)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double LeftMargin
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LeftMargin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LeftMargin;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LeftMargin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LeftMargin = value;
            }
        }
        
        [DispId(15)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double RightMargin
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RightMargin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RightMargin;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RightMargin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RightMargin = value;
            }
        }
        
        /// <summary>
        /// The ushort type limits values to 0 through 65535, so negative counts cannot be expressed
        /// through this property.
        /// </summary>
        [DispId(20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ushort ScalePages
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScalePages", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScalePages;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScalePages", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScalePages = value;
            }
        }
        
        /// <summary>
        /// ScaleStart and ScaleEnd are set separately, and nothing here checks that the start comes
        /// before the end. Any pair of values is forwarded.
        /// </summary>
        [DispId(21)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.DateTime ScaleStart
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScaleStart", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScaleStart;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScaleStart", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The DateTime is passed to the ocx as given, including any time-of-day part.
                this.ocx.ScaleStart = value;
            }
        }
        
        [DispId(22)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.DateTime ScaleEnd
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScaleEnd", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScaleEnd;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScaleEnd", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScaleEnd = value;
            }
        }
        
        /// <summary>
        /// IsGridPrint, IsGanttPrint, IsBuddyPrint, IsGridLinePrint and IsAllColPrint are separate
        /// flags. The wrapper does not tie them together, so any combination, including all false,
        /// is forwarded.
        /// </summary>
        [DispId(23)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsGridPrint
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsGridPrint", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsGridPrint;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsGridPrint", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IsGridPrint = value;
            }
        }
        
        [DispId(24)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsGanttPrint
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsGanttPrint", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsGanttPrint;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsGanttPrint", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IsGanttPrint = value;
            }
        }
        
        [DispId(25)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsBuddyPrint
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsBuddyPrint", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsBuddyPrint;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsBuddyPrint", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IsBuddyPrint = value;
            }
        }
        
        [DispId(27)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsGridLinePrint
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsGridLinePrint", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsGridLinePrint;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsGridLinePrint", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IsGridLinePrint = value;
            }
        }
        
        [DispId(28)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsAllColPrint
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsAllColPrint", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsAllColPrint;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsAllColPrint", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IsAllColPrint = value;
            }
        }
        
        /// <summary>
        /// Like ScalePages, this count is a ushort, so values outside 0 through 65535 cannot be
        /// passed.
        /// </summary>
        [DispId(38)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ushort ScalePagesWidth
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScalePagesWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScalePagesWidth;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScalePagesWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScalePagesWidth = value;
            }
        }
        
        [DispId(39)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ushort ScalePagesHeight
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScalePagesHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScalePagesHeight;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScalePagesHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScalePagesHeight = value;
            }
        }
        
        /// <summary>
        /// A plain double with no bounds applied here; zero or negative values reach the ocx
        /// unchanged.
        /// </summary>
        [DispId(40)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double ScalePagesPercentage
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScalePagesPercentage", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScalePagesPercentage;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScalePagesPercentage", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScalePagesPercentage = value;
            }
        }
        
        /// <summary>
        /// Takes and returns a value of the library's own tagScaleProportion type. The wrapper
        /// neither inspects nor validates it.
        /// </summary>
        [DispId(41)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SydeZa.tagScaleProportion PageScaleProportion
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PageScaleProportion", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PageScaleProportion;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PageScaleProportion", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PageScaleProportion = value;
            }
        }
        
        /// <summary>
        /// This flag and ShowFooterSectionLinePrint below are independent booleans forwarded one to
        /// one.
        /// </summary>
        [DispId(43)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowHeaderSectionLinePrint
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowHeaderSectionLinePrint", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowHeaderSectionLinePrint;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowHeaderSectionLinePrint", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowHeaderSectionLinePrint = value;
            }
        }
        
        [DispId(44)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowFooterSectionLinePrint
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowFooterSectionLinePrint", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowFooterSectionLinePrint;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowFooterSectionLinePrint", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowFooterSectionLinePrint = value;
            }
        }
        
        /// <summary>
        /// Custom accessors store subscribers in customPrint instead of letting the compiler
        /// generate a field-like event. RaiseOnCustomPrint reads this field when the control fires
        /// the event.
        /// </summary>
        public event _IPMPrintEvents_CustomPrintEventHandler CustomPrint
        {
            // Synchronized locks on this instance for each add or remove, so concurrent
            // subscriptions do not overwrite each other's result.
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine returns a new delegate each time, so an invocation already
                // running keeps its old list. For example, adding A and then B yields A followed
                // by B, and both run in that order.
                this.customPrint = (_IPMPrintEvents_CustomPrintEventHandler)(System.Delegate.Combine(this.customPrint, value));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove leaves the list unchanged if the handler is absent. It returns
                // null once the last handler is removed, which is the state RaiseOnCustomPrint
                // tests for.
                this.customPrint = (_IPMPrintEvents_CustomPrintEventHandler)(System.Delegate.Remove(this.customPrint, value));
            }
        }
        
        public virtual uint GetCurPublishPage()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCurPublishPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The unsigned page value comes straight from the ocx; the wrapper does not adjust it.
            uint pCurPublishPage = this.ocx.GetCurPublishPage();
            return pCurPublishPage;
        }
        
        /// <summary>
        /// MoveFirstPage, MoveLastPage, MoveNext, MovePrevious, MoveDown and MoveUp take no
        /// arguments. Each only forwards to the ocx, and GetCurrentPage reads the resulting
        /// position.
        /// </summary>
        public virtual void MoveFirstPage()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MoveFirstPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MoveFirstPage();
        }
        
        public virtual void MoveLastPage()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MoveLastPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MoveLastPage();
        }
        
        /// <summary>
        /// The flag is forwarded as given; GetOrientation reads it back through an out parameter.
        /// </summary>
        public virtual void SetOrientation(bool isLandScape)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOrientation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetOrientation(isLandScape);
        }
        
        /// <summary>
        /// Mirrors the COM signature with an out parameter, so callers declare a bool and read it
        /// after the call returns. No value is assigned when the guard throws.
        /// </summary>
        public virtual void GetOrientation(out bool isLandScape)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOrientation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetOrientation(out isLandScape);
        }
        
        public virtual void DoViewZoomIn()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DoViewZoomIn", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DoViewZoomIn();
        }
        
        public virtual void DoViewZoomOut()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DoViewZoomOut", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DoViewZoomOut();
        }
        
        /// <summary>
        /// The string is passed unchanged, so how null or an unknown size name is handled depends
        /// on the ocx alone.
        /// </summary>
        public virtual void SetPaperSize(string paperSize)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetPaperSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPaperSize(paperSize);
        }
        
        /// <summary>
        /// The size name comes back through an out parameter, matching the shape of SetPaperSize.
        /// </summary>
        public virtual void GetPaperSize(out string paperSize)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetPaperSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetPaperSize(out paperSize);
        }
        
        /// <summary>
        /// Both dimensions come back as unsigned integers in a single call. The wrapper states no
        /// unit.
        /// </summary>
        public virtual void GetPaperSizeWH(out uint width, out uint height)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetPaperSizeWH", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetPaperSizeWH(out width, out height);
        }
        
        /// <summary>
        /// The scaling factor is read into an out double; no rounding is applied here.
        /// </summary>
        public virtual void GetPrintScaling(out double scaling)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetPrintScaling", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetPrintScaling(out scaling);
        }
        
        /// <summary>
        /// The library array object is forwarded by reference, and the wrapper does not inspect its
        /// contents.
        /// </summary>
        public virtual void PublishToHtml(SydeZa.PMArray arr)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PublishToHtml", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PublishToHtml(arr);
        }
        
        /// <summary>
        /// Forwards the print request without arguments. Page layout comes from the properties set
        /// earlier on the ocx.
        /// </summary>
        public virtual void PMPrint()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PMPrint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PMPrint();
        }
        
        public virtual void MoveNext()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MoveNext", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MoveNext();
        }
        
        public virtual void MovePrevious()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MovePrevious", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MovePrevious();
        }
        
        public virtual void MoveDown()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MoveDown", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MoveDown();
        }
        
        public virtual void MoveUp()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MoveUp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MoveUp();
        }
        
        /// <summary>
        /// Forwards to the ocx with no arguments and no return value, so any result is observable
        /// only through the ocx's later state.
        /// </summary>
        public virtual void PMPrintSetup()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PMPrintSetup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PMPrintSetup();
        }
        
        /// <summary>
        /// Two page counts are returned together, in the order hPages then vPages. Callers must
        /// keep that order when reading them.
        /// </summary>
        public virtual void GetPages(out uint hPages, out uint vPages)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetPages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetPages(out hPages, out vPages);
        }
        
        /// <summary>
        /// Returns the current position as two unsigned values, in the same order as GetPages.
        /// </summary>
        public virtual void GetCurrentPage(out uint currentHPage, out uint currentVPage)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCurrentPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetCurrentPage(out currentHPage, out currentVPage);
        }
        
        /// <summary>
        /// Each call forwards one label to the ocx. DeleteAllHeaderLabels is the only shown way to
        /// remove header labels.
        /// </summary>
        public virtual void AddHeaderLabel(SydeZa.PageLabel pHeaderLabel)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddHeaderLabel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddHeaderLabel(pHeaderLabel);
        }
        
        /// <summary>
        /// Works like AddHeaderLabel but for footer labels; DeleteAllFooterLabels removes them.
        /// </summary>
        public virtual void AddFooterLabel(SydeZa.PageLabel pFooterLabel)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddFooterLabel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddFooterLabel(pFooterLabel);
        }
        
        /// <summary>
        /// Takes no arguments, so labels cannot be removed individually through this wrapper.
        /// </summary>
        public virtual void DeleteAllHeaderLabels()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DeleteAllHeaderLabels", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteAllHeaderLabels();
        }
        
        public virtual void DeleteAllFooterLabels()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DeleteAllFooterLabels", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteAllFooterLabels();
        }
        
        ///<summary>
        ///Connects the client sink, AxPMPrintEventMulticaster, to the underlying ocx&apos;s
        ///eventing mechanism.
        ///</summary>
        protected override void CreateSink()
        {
            // Any exception is caught and discarded. If the ocx offers no connection point for
            // _IPMPrintEvents, the host keeps working, but CustomPrint handlers are never called.
            try
            {
                // The multicaster must exist before the cookie, because the cookie needs a sink
                // object to register with the connection point.
                this.eventMulticaster = new AxPMPrintEventMulticaster(this);
                // ConnectionPointCookie finds the connection point for the given event interface
                // on the ocx and advises the sink to it. The returned cookie is kept so the link
                // can be removed later.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(SydeZa._IPMPrintEvents));
            }
            catch (System.Exception )
            {
            }
        }
        
        ///<summary>
        ///Disconnects the client sink, AxPMPrintEventMulticaster, from the underlying
        ///ocx&apos;s eventing mechanism.
        ///</summary>
        protected override void DetachSink()
        {
            // When CreateSink never produced a cookie, the field is null. The
            // NullReferenceException from Disconnect is then caught here and ignored.
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }
        
        ///<summary>
        ///Gets the underlying PMPrint object as an ocx.
        ///</summary>
        protected override void AttachInterfaces()
        {
            // AxHost calls this once the ActiveX object exists. A null or wrongly typed object
            // makes the cast fail silently, leaving ocx null.
            try
            {
                this.ocx = ((SydeZa.IPMPrint)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }
        
        ///<summary>
        ///Called by AxPMPrintEventMulticaster, raises the CustomPrint event
        ///</summary>
        internal void RaiseOnCustomPrint(object sender, _IPMPrintEvents_CustomPrintEvent e)
        {
            // A null field means nobody subscribed. Without this check, invoking it would throw a
            // NullReferenceException.
            if ((this.customPrint != null))
            {
                // Passes the sender and the argument object exactly as received, so handlers may
                // see a sender other than this host.
                this.customPrint(sender, e);
            }
        }
    }
}
