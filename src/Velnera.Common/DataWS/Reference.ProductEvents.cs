namespace Velnera.Common.DataWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class DataService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetPageProductListFromIndex2CompletedEventHandler GetPageProductListFromIndex2Completed {
            add { hk += value; }
            remove { hk -= value; }
        }
        
        /// <remarks/>
        public event GetPageProductListFromIndexCompletedEventHandler GetPageProductListFromIndexCompleted {
            add { hl += value; }
            remove { hl -= value; }
        }
        
        /// <remarks/>
        public event GetPageProductModalListFromIndexCompletedEventHandler GetPageProductModalListFromIndexCompleted {
            add { hm += value; }
            remove { hm -= value; }
        }
        
        /// <remarks/>
        public event GetPageProductListCountFromIndexCompletedEventHandler GetPageProductListCountFromIndexCompleted {
            add { hn += value; }
            remove { hn -= value; }
        }
        
        /// <remarks/>
        public event GetProductInfoCompletedEventHandler GetProductInfoCompleted {
            add { ho += value; }
            remove { ho -= value; }
        }
        
        /// <remarks/>
        public event GetProductInfo2CompletedEventHandler GetProductInfo2Completed {
            add { hp += value; }
            remove { hp -= value; }
        }
        
        /// <remarks/>
        public event GetProductInfoFromModelCompletedEventHandler GetProductInfoFromModelCompleted {
            add { hq += value; }
            remove { hq -= value; }
        }
        
        /// <remarks/>
        public event GetProductListXmlCompletedEventHandler GetProductListXmlCompleted {
            add { hr += value; }
            remove { hr -= value; }
        }
        
        /// <remarks/>
        public event GetProductListCompletedEventHandler GetProductListCompleted {
            add { hs += value; }
            remove { hs -= value; }
        }
        
        /// <remarks/>
        public event GetProductList2CompletedEventHandler GetProductList2Completed {
            add { ht += value; }
            remove { ht -= value; }
        }
        
        /// <remarks/>
        public event GetProductList2PageCompletedEventHandler GetProductList2PageCompleted {
            add { hu += value; }
            remove { hu -= value; }
        }
        
        /// <remarks/>
        public event GetProductList2CountCompletedEventHandler GetProductList2CountCompleted {
            add { hv += value; }
            remove { hv -= value; }
        }
        
        /// <remarks/>
        public event GetProductListAllInfoCompletedEventHandler GetProductListAllInfoCompleted {
            add { hw += value; }
            remove { hw -= value; }
        }
        
        /// <remarks/>
        public event GetProductModelListCompletedEventHandler GetProductModelListCompleted {
            add { hx += value; }
            remove { hx -= value; }
        }
        
        /// <remarks/>
        public event GetProductModelListByQueryValCompletedEventHandler GetProductModelListByQueryValCompleted {
            add { hy += value; }
            remove { hy -= value; }
        }
        
        /// <remarks/>
        public event GetPageProductListCompletedEventHandler GetPageProductListCompleted {
            add { hz += value; }
            remove { hz -= value; }
        }
        
        /// <remarks/>
        public event GetProductListCountCompletedEventHandler GetProductListCountCompleted {
            add { ia += value; }
            remove { ia -= value; }
        }
        
        /// <remarks/>
        public event GetProductInnerModelListCompletedEventHandler GetProductInnerModelListCompleted {
            add { ib += value; }
            remove { ib -= value; }
        }
        
        /// <remarks/>
        public event GetProductAppendixListCompletedEventHandler GetProductAppendixListCompleted {
            add { ic += value; }
            remove { ic -= value; }
        }
        
        /// <remarks/>
        public event GetInitDataListCompletedEventHandler GetInitDataListCompleted {
            add { id += value; }
            remove { id -= value; }
        }
        
        /// <remarks/>
        public event GetBinaryFileCompletedEventHandler GetBinaryFileCompleted {
            add { ie += value; }
            remove { ie -= value; }
        }
        
        /// <remarks/>
        public event GetFileListCompletedEventHandler GetFileListCompleted {
            add { ig += value; }
            remove { ig -= value; }
        }
        
        /// <remarks/>
        public event UpdateDataTableCompletedEventHandler UpdateDataTableCompleted {
            add { ih += value; }
            remove { ih -= value; }
        }
        
        /// <remarks/>
        public event GetTableStructureCompletedEventHandler GetTableStructureCompleted {
            add { ii += value; }
            remove { ii -= value; }
        }
        
        /// <remarks/>
        public event BuildIndexDBCompletedEventHandler BuildIndexDBCompleted {
            add { ij += value; }
            remove { ij -= value; }
        }
        
        /// <remarks/>
        public event GetUploadFileListCompletedEventHandler GetUploadFileListCompleted {
            add { ik += value; }
            remove { ik -= value; }
        }
        
        /// <remarks/>
        public event GetFileDsCompletedEventHandler GetFileDsCompleted {
            add { il += value; }
            remove { il -= value; }
        }

        /// <remarks/>
        public event GetFileDs2CompletedEventHandler GetFileDs2Completed {
            add { im += value; }
            remove { im -= value; }
        }
    }
}
