namespace SydeZa {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The members of a drawing pass: the device context handle and the rectangle being drawn,
    /// given as four separate edges like the rc parameters of IPMDisplay. The grid hands one to
    /// PreDrawCell and PostDrawCell for the cell at hand, so drawing there stays inside that
    /// rectangle. All five are read-only and only valid during the event that passes them.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("3F2E7F4F-AF66-4E9F-8593-BB49F0EAAAD6")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPMDrawStruct {
        
        /// <summary>
        /// The device context handle as a 32-bit int, the same width as every other hDC here.
        /// </summary>
        [DispIdAttribute(1)]
        int hDC {
            [DispIdAttribute(1)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(2)]
        int rcLeft {
            [DispIdAttribute(2)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(3)]
        int rcTop {
            [DispIdAttribute(3)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(4)]
        int rcRight {
            [DispIdAttribute(4)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(5)]
        int rcBottom {
            [DispIdAttribute(5)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// Coclass interfaces: each carries the Guid of its default interface and adds nothing to it,
    /// so a variable of this type can hold the component object and, where the coclass has a
    /// source interface, subscribe to its events. CoClass names the class that new creates.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("AA091228-4785-490B-BF4C-A2793DAEA3CE")]
    [CoClassAttribute(typeof(ClndrClass))]
    public interface Clndr : IClndr {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("AA091228-30F0-410F-95DF-8B775BFB5D41")]
    [CoClassAttribute(typeof(PageLabelClass))]
    public interface PageLabel : IPageLabel {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("AA091228-9132-4352-A68C-6529AF97E0E3")]
    [CoClassAttribute(typeof(PMAdoAdapterClass))]
    public interface PMAdoAdapter : IPMAdoAdapter, _IPMAdoAdapterEvents_Event {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("1C861DBF-B33F-47A3-9C74-802C61B90EF1")]
    [CoClassAttribute(typeof(PMArrayClass))]
    public interface PMArray : IPMArray {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("AA091228-3248-42BE-9ADE-3DC94F66B01B")]
    [CoClassAttribute(typeof(PMDisplayClass))]
    public interface PMDisplay : IPMDisplay {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("46849862-6CD8-403A-86B4-B7B39CF956B6")]
    [CoClassAttribute(typeof(PMDocumentClass))]
    public interface PMDocument : IPMDocument, _IPMDocumentEvents_Event {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("3F2E7F4F-AF66-4E9F-8593-BB49F0EAAAD6")]
    public interface PMDrawStruct : IPMDrawStruct {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("AA091228-4700-4F3A-9ADA-3A76BFA92D53")]
    [CoClassAttribute(typeof(PMGanttClass))]
    public interface PMGantt : IPMGantt, _IPMGanttEvents_Event {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("AA091228-2086-4C22-BD4B-2A50F9464DAD")]
    [CoClassAttribute(typeof(PMGanttBuddyClass))]
    public interface PMGanttBuddy : IPMGanttBuddy, _IPMGanttBuddyEvents_Event {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("AA091228-B265-4680-979B-E57CE4BCACFD")]
    [CoClassAttribute(typeof(PMGridClass))]
    public interface PMGrid : IPMGrid, _IPMGridEvents_Event {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("AA091228-C04C-4A2A-AF50-672309B37766")]
    [CoClassAttribute(typeof(PMGridColInfoClass))]
    public interface PMGridColInfo : IPMGridColInfo {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("2BEC440F-8F50-4C21-8AD7-BFF5392C655F")]
    [CoClassAttribute(typeof(PMNetWorkClass))]
    public interface PMNetWork : IPMNetWork, _IPMNetWorkEvents_Event {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("AA091228-3568-430E-86F2-1DBDE1259018")]
    [CoClassAttribute(typeof(PMNodeClass))]
    public interface PMNode : IPMNode {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("AA091228-39A5-41A0-9641-75B0CC71CA17")]
    [CoClassAttribute(typeof(PMPrintClass))]
    public interface PMPrint : IPMPrint, _IPMPrintEvents_Event {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("077C40E8-5E28-42DB-A81F-94D5948B54A6")]
    [CoClassAttribute(typeof(PMSCurveChartClass))]
    public interface PMSCurveChart : IPMSCurveChart, _IPMSCurveChartEvents_Event {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("AA091228-8BE5-4188-BA59-8DE637040804")]
    [CoClassAttribute(typeof(PMSelectSetClass))]
    public interface PMSelectSet : IPMSelectSet, _IPMSelectSetEvents_Event {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("4BD6F99B-FB7C-4D14-835C-DB750AB54DED")]
    [CoClassAttribute(typeof(PMTrackLogicClass))]
    public interface PMTrackLogic : IPMTrackLogic, _IPMTrackLogicEvents_Event {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("79AC06E9-FFE7-4E1E-8996-950E8EE35237")]
    [CoClassAttribute(typeof(PMTSLChartClass))]
    public interface PMTSLChart : IPMTSLChart, _IPMTSLChartEvents_Event {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("29F0B5E1-9DD9-49C6-AA91-5A851D2F6EE7")]
    [CoClassAttribute(typeof(PMTSLChartPrintClass))]
    public interface PMTSLChartPrint : IPMTSLChartPrint, _IPMTSLChartPrintEvents_Event {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("AA091228-343B-4CAE-90DF-A416DAB17669")]
    [CoClassAttribute(typeof(PrjctClass))]
    public interface Prjct : IPrjct {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("8522788C-6203-4FDE-9960-3B1A1D684B3C")]
    public interface Relationship : IRelationship {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("AA091228-C13B-445D-803B-C0EDB79C508B")]
    public interface StrList : IStrList {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("AA091228-29F9-49E6-8078-C733259CAF05")]
    public interface Wrkhr : IWrkhr {
    }
}
