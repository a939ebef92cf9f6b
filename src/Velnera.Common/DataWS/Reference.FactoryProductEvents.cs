#pragma warning disable 1591

namespace Velnera.Common.DataWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class DataService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetPublicManufacturerDiscountALLCompletedEventHandler GetPublicManufacturerDiscountALLCompleted;
        
        /// <remarks/>
        public event GetPublicDiscountALLByTimeCompletedEventHandler GetPublicDiscountALLByTimeCompleted;
        
        /// <remarks/>
        public event DeleteDiscountBySupplierCompletedEventHandler DeleteDiscountBySupplierCompleted;
        
        /// <remarks/>
        public event DeleteDiscountBySupplierJsonCompletedEventHandler DeleteDiscountBySupplierJsonCompleted;
        
        /// <remarks/>
        public event GetPageFactoryProductCompletedEventHandler GetPageFactoryProductCompleted;
        
        /// <remarks/>
        public event GetMyProductAndAppendixCompletedEventHandler GetMyProductAndAppendixCompleted;
        
        /// <remarks/>
        public event GetMyProductAndAppendixsCompletedEventHandler GetMyProductAndAppendixsCompleted;
        
        /// <remarks/>
        public event BatGetFactoryProductCompletedEventHandler BatGetFactoryProductCompleted;
        
        /// <remarks/>
        public event GetFactoryProductOneCompletedEventHandler GetFactoryProductOneCompleted;
        
        /// <remarks/>
        public event GetFactoryProductOne2CompletedEventHandler GetFactoryProductOne2Completed;
        
        /// <remarks/>
        public event GetFactoryProductOne4CompletedEventHandler GetFactoryProductOne4Completed;
        
        /// <remarks/>
        public event GetFactoryProductAllModelCompletedEventHandler GetFactoryProductAllModelCompleted;
        
        /// <remarks/>
        public event GetFactoryProductAllModelAndProducerCompletedEventHandler GetFactoryProductAllModelAndProducerCompleted;
        
        /// <remarks/>
        public event GetFactoryProductCountCompletedEventHandler GetFactoryProductCountCompleted;
        
        /// <remarks/>
        public event InsertFactoryProductCompletedEventHandler InsertFactoryProductCompleted;
        
        /// <remarks/>
        public event InsertFactoryProducts2CompletedEventHandler InsertFactoryProducts2Completed;
        
        /// <remarks/>
        public event InsertFactoryProducts3CompletedEventHandler InsertFactoryProducts3Completed;
        
        /// <remarks/>
        public event ExistWinnerProjectsCompletedEventHandler ExistWinnerProjectsCompleted;
        
        /// <remarks/>
        public event GetWinnerProjectsCompletedEventHandler GetWinnerProjectsCompleted;
        
        /// <remarks/>
        public event GetPageFactoryProductsCompletedEventHandler GetPageFactoryProductsCompleted;
        
        /// <remarks/>
        public event InsertFactoryProductsCompletedEventHandler InsertFactoryProductsCompleted;
        
        /// <remarks/>
        public event UpdateFactoryProductCompletedEventHandler UpdateFactoryProductCompleted;
        
        /// <remarks/>
        public event UpdateFactoryProductPriceCompletedEventHandler UpdateFactoryProductPriceCompleted;
        
        /// <remarks/>
        public event UpdateProjectInfoCompletedEventHandler UpdateProjectInfoCompleted;
        
        /// <remarks/>
        public event ExistProjectInfoCompletedEventHandler ExistProjectInfoCompleted;
        
        /// <remarks/>
        public event ShowHideFactoryProductCompletedEventHandler ShowHideFactoryProductCompleted;
    }
}

#pragma warning restore 1591
