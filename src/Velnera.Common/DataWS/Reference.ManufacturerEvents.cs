namespace Velnera.Common.DataWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class DataService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetDq123PraiseMemberCountCompletedEventHandler GetDq123PraiseMemberCountCompleted;
        
        /// <remarks/>
        public event GetDq123PraiseProductCountCompletedEventHandler GetDq123PraiseProductCountCompleted;
        
        /// <remarks/>
        public event GetManufacturerLastModifyTimeListAllCompletedEventHandler GetManufacturerLastModifyTimeListAllCompleted;
        
        /// <remarks/>
        public event GetManufacturerListCompletedEventHandler GetManufacturerListCompleted;
        
        /// <remarks/>
        public event GetManufacturerListByCategoryIdCompletedEventHandler GetManufacturerListByCategoryIdCompleted;
        
        /// <remarks/>
        public event GetManufacturerListCountCompletedEventHandler GetManufacturerListCountCompleted;
        
        /// <remarks/>
        public event GetManufacturerListByPageCompletedEventHandler GetManufacturerListByPageCompleted;
        
        /// <remarks/>
        public event GetManufacturerIssueDateCompletedEventHandler GetManufacturerIssueDateCompleted;
        
        /// <remarks/>
        public event GetManufacturerInfoCompletedEventHandler GetManufacturerInfoCompleted;
        
        /// <remarks/>
        public event GetManufacturerInfoListCompletedEventHandler GetManufacturerInfoListCompleted;
        
        /// <remarks/>
        public event InsertManufacturerCompletedEventHandler InsertManufacturerCompleted;
        
        /// <remarks/>
        public event UpdateManufacturerCompletedEventHandler UpdateManufacturerCompleted;
        
        /// <remarks/>
        public event DeleteManufacturerCompletedEventHandler DeleteManufacturerCompleted;
        
        /// <remarks/>
        public event GetManufacturerListByQueryCompletedEventHandler GetManufacturerListByQueryCompleted;
        
        /// <remarks/>
        public event GetManufacturerFileCompletedEventHandler GetManufacturerFileCompleted;
        
        /// <remarks/>
        public event SetManufacturerFileCompletedEventHandler SetManufacturerFileCompleted;
        
        /// <remarks/>
        public event SetManufacturerFile2CompletedEventHandler SetManufacturerFile2Completed;
        
        /// <remarks/>
        public event DeleteManufacturerFileCompletedEventHandler DeleteManufacturerFileCompleted;
        
        /// <remarks/>
        public event DeleteManufacturerFilesCompletedEventHandler DeleteManufacturerFilesCompleted;
        
        /// <remarks/>
        public event GetVisitCount4ClassAndManufacturerCompletedEventHandler GetVisitCount4ClassAndManufacturerCompleted;
        
        /// <remarks/>
        public event GetVisitCount4ClassAndManufacturer4JsonCompletedEventHandler GetVisitCount4ClassAndManufacturer4JsonCompleted;
        
        /// <remarks/>
        public event GetMyVisitCount4ClassAndManufacturerCompletedEventHandler GetMyVisitCount4ClassAndManufacturerCompleted;
        
        /// <remarks/>
        public event GetMyVisitCount4ClassAndManufacturer4JsonCompletedEventHandler GetMyVisitCount4ClassAndManufacturer4JsonCompleted;
        
        /// <remarks/>
        public event InsertVisitCountCompletedEventHandler InsertVisitCountCompleted;
        
        /// <remarks/>
        public event GetParseQueryStringCompletedEventHandler GetParseQueryStringCompleted;
    }
}
