namespace Velnera.Common.DataWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class DataService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event DeleteCategoryAppendValueCompletedEventHandler DeleteCategoryAppendValueCompleted {
            add { ae += value; }
            remove { ae -= value; }
        }
        
        /// <remarks/>
        public event UpdateCategoryCompletedEventHandler UpdateCategoryCompleted {
            add { af += value; }
            remove { af -= value; }
        }
        
        /// <remarks/>
        public event InsertCategoryCompletedEventHandler InsertCategoryCompleted {
            add { ag += value; }
            remove { ag -= value; }
        }
        
        /// <remarks/>
        public event DeleteCategoryCompletedEventHandler DeleteCategoryCompleted {
            add { ah += value; }
            remove { ah -= value; }
        }
        
        /// <remarks/>
        public event InsertPraiseCompletedEventHandler InsertPraiseCompleted {
            add { ai += value; }
            remove { ai -= value; }
        }
        
        /// <remarks/>
        public event GetPraiseStatisticsCompletedEventHandler GetPraiseStatisticsCompleted {
            add { aj += value; }
            remove { aj -= value; }
        }
        
        /// <remarks/>
        public event GetPraiseUsersCompletedEventHandler GetPraiseUsersCompleted {
            add { ak += value; }
            remove { ak -= value; }
        }
        
        /// <remarks/>
        public event GetPraiseUsersDSCompletedEventHandler GetPraiseUsersDSCompleted {
            add { al += value; }
            remove { al -= value; }
        }
        
        /// <remarks/>
        public event GetLatestPraiseListJsonCompletedEventHandler GetLatestPraiseListJsonCompleted {
            add { am += value; }
            remove { am -= value; }
        }
        
        /// <remarks/>
        public event GetMostPopularPraiseListJsonCompletedEventHandler GetMostPopularPraiseListJsonCompleted {
            add { an += value; }
            remove { an -= value; }
        }
        
        /// <remarks/>
        public event DeleteSupplierCompletedEventHandler DeleteSupplierCompleted {
            add { ao += value; }
            remove { ao -= value; }
        }
        
        /// <remarks/>
        public event InsertSupplierCompletedEventHandler InsertSupplierCompleted {
            add { ap += value; }
            remove { ap -= value; }
        }
        
        /// <remarks/>
        public event UpdateSupplierCompletedEventHandler UpdateSupplierCompleted {
            add { aq += value; }
            remove { aq -= value; }
        }
        
        /// <remarks/>
        public event GetSupplierListCompletedEventHandler GetSupplierListCompleted {
            add { ar += value; }
            remove { ar -= value; }
        }
        
        /// <remarks/>
        public event GetSupplierDiscountListCompletedEventHandler GetSupplierDiscountListCompleted {
            add { at += value; }
            remove { at -= value; }
        }
        
        /// <remarks/>
        public event GetSupplierDiscountListOptionCompletedEventHandler GetSupplierDiscountListOptionCompleted {
            add { au += value; }
            remove { au -= value; }
        }
        
        /// <remarks/>
        public event GetSupplierDiscountList2CompletedEventHandler GetSupplierDiscountList2Completed {
            add { av += value; }
            remove { av -= value; }
        }
        
        /// <remarks/>
        public event HasSupplierManufacturerDiscountCompletedEventHandler HasSupplierManufacturerDiscountCompleted {
            add { aw += value; }
            remove { aw -= value; }
        }
        
        /// <remarks/>
        public event UpdateSupplierManufacturerDiscountCompletedEventHandler UpdateSupplierManufacturerDiscountCompleted {
            add { ax += value; }
            remove { ax -= value; }
        }
        
        /// <remarks/>
        public event HasSupplierClassDiscountCompletedEventHandler HasSupplierClassDiscountCompleted {
            add { ay += value; }
            remove { ay -= value; }
        }
        
        /// <remarks/>
        public event UpdateSupplierClassDiscountCompletedEventHandler UpdateSupplierClassDiscountCompleted {
            add { az += value; }
            remove { az -= value; }
        }
        
        /// <remarks/>
        public event GetClassDiscountCompletedEventHandler GetClassDiscountCompleted {
            add { ba += value; }
            remove { ba -= value; }
        }
        
        /// <remarks/>
        public event DeleteMySupplierDiscountCompletedEventHandler DeleteMySupplierDiscountCompleted {
            add { bb += value; }
            remove { bb -= value; }
        }
        
        /// <remarks/>
        public event GetClassDiscount4PageCompletedEventHandler GetClassDiscount4PageCompleted {
            add { bc += value; }
            remove { bc -= value; }
        }
        
        /// <remarks/>
        public event InsertDiscountCompletedEventHandler InsertDiscountCompleted {
            add { bd += value; }
            remove { bd -= value; }
        }
        
        /// <remarks/>
        public event GetPublicClassDiscountALLCompletedEventHandler GetPublicClassDiscountALLCompleted {
            add { be += value; }
            remove { be -= value; }
        }
    }
}
