/*
 * Declares the completion events of a SOAP client proxy for product lists, pages, counts, models,
 * files, table updates and index building. Each event has explicit add and remove accessors that
 * combine or detach handlers on a delegate field with the same name in lower camel case. That
 * field holds the event's whole invocation list. Because the class is partial, these fields are
 * the state shared between the accessors here and the rest of the class that reads them. A handler
 * runs for a completion only if it is in the list when that completion is raised.
 */
namespace Velnera.Common.DataWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class DataService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetPageProductListFromIndex2CompletedEventHandler GetPageProductListFromIndex2Completed {
            // Delegate += builds a new combined delegate instead of changing the old one. A
            // handler added twice is therefore listed twice and runs twice per completion, and
            // adding null leaves the field unchanged.
            add { getPageProductListFromIndex2Completed += value; }
            // -= removes only the last matching occurrence of the handler. Removing a handler that
            // was never added changes nothing, and removing the only handler sets the field back
            // to null.
            remove { getPageProductListFromIndex2Completed -= value; }
        }
        
        /// <remarks/>
        public event GetPageProductListFromIndexCompletedEventHandler GetPageProductListFromIndexCompleted {
            // This writes to a different field than the event above. Handlers for one event never
            // receive the other's completions, even though the names differ only by a suffix.
            add { getPageProductListFromIndexCompleted += value; }
            remove { getPageProductListFromIndexCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetPageProductModalListFromIndexCompletedEventHandler GetPageProductModalListFromIndexCompleted {
            // Modal-list handlers are stored apart from the plain list handlers. Subscribing here
            // alone does not report completions of the other list calls.
            add { getPageProductModalListFromIndexCompleted += value; }
            remove { getPageProductModalListFromIndexCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetPageProductListCountFromIndexCompletedEventHandler GetPageProductListCountFromIndexCompleted {
            // The count completion has its own field, separate from the list events. A caller that
            // wants both a page and its total must subscribe to both events.
            add { getPageProductListCountFromIndexCompleted += value; }
            remove { getPageProductListCountFromIndexCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetProductInfoCompletedEventHandler GetProductInfoCompleted {
            add { getProductInfoCompleted += value; }
            remove { getProductInfoCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetProductInfo2CompletedEventHandler GetProductInfo2Completed {
            // Like every accessor in this class, this one touches only its own field and nothing
            // else.
            add { getProductInfo2Completed += value; }
            remove { getProductInfo2Completed -= value; }
        }
        
        /// <remarks/>
        public event GetProductInfoFromModelCompletedEventHandler GetProductInfoFromModelCompleted {
            add { getProductInfoFromModelCompleted += value; }
            remove { getProductInfoFromModelCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetProductListXmlCompletedEventHandler GetProductListXmlCompleted {
            add { getProductListXmlCompleted += value; }
            remove { getProductListXmlCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetProductListCompletedEventHandler GetProductListCompleted {
            // Removing a handler here leaves any copy of it subscribed to GetProductList2Completed
            // untouched, because each event keeps its own list.
            add { getProductListCompleted += value; }
            remove { getProductListCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetProductList2CompletedEventHandler GetProductList2Completed {
            add { getProductList2Completed += value; }
            remove { getProductList2Completed -= value; }
        }
        
        /// <remarks/>
        public event GetProductList2PageCompletedEventHandler GetProductList2PageCompleted {
            // The page event and the count event below use separate fields. Detaching from one
            // does not detach from the other.
            add { getProductList2PageCompleted += value; }
            remove { getProductList2PageCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetProductList2CountCompletedEventHandler GetProductList2CountCompleted {
            add { getProductList2CountCompleted += value; }
            remove { getProductList2CountCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetProductListAllInfoCompletedEventHandler GetProductListAllInfoCompleted {
            add { getProductListAllInfoCompleted += value; }
            remove { getProductListAllInfoCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetProductModelListCompletedEventHandler GetProductModelListCompleted {
            add { getProductModelListCompleted += value; }
            remove { getProductModelListCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetProductModelListByQueryValCompletedEventHandler GetProductModelListByQueryValCompleted {
            // Handlers registered here are invoked in the order they were added, because a
            // combined delegate runs its list in sequence.
            add { getProductModelListByQueryValCompleted += value; }
            remove { getProductModelListByQueryValCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetPageProductListCompletedEventHandler GetPageProductListCompleted {
            add { getPageProductListCompleted += value; }
            remove { getPageProductListCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetProductListCountCompletedEventHandler GetProductListCountCompleted {
            add { getProductListCountCompleted += value; }
            remove { getProductListCountCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetProductInnerModelListCompletedEventHandler GetProductInnerModelListCompleted {
            add { getProductInnerModelListCompleted += value; }
            remove { getProductInnerModelListCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetProductAppendixListCompletedEventHandler GetProductAppendixListCompleted {
            add { getProductAppendixListCompleted += value; }
            remove { getProductAppendixListCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetInitDataListCompletedEventHandler GetInitDataListCompleted {
            add { getInitDataListCompleted += value; }
            remove { getInitDataListCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetBinaryFileCompletedEventHandler GetBinaryFileCompleted {
            // The binary-file completion keeps its own handler list, apart from the file-list and
            // file-set events further down.
            add { getBinaryFileCompleted += value; }
            remove { getBinaryFileCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetFileListCompletedEventHandler GetFileListCompleted {
            add { getFileListCompleted += value; }
            remove { getFileListCompleted -= value; }
        }
        
        /// <remarks/>
        public event UpdateDataTableCompletedEventHandler UpdateDataTableCompleted {
            // Subscribers to the table-update completion are tracked apart from those of the
            // table-structure event below.
            add { updateDataTableCompleted += value; }
            remove { updateDataTableCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetTableStructureCompletedEventHandler GetTableStructureCompleted {
            add { getTableStructureCompleted += value; }
            remove { getTableStructureCompleted -= value; }
        }
        
        /// <remarks/>
        public event BuildIndexDBCompletedEventHandler BuildIndexDBCompleted {
            // For example, adding handlers A and B and then removing A leaves a list holding only
            // B in this field.
            add { buildIndexDBCompleted += value; }
            remove { buildIndexDBCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetUploadFileListCompletedEventHandler GetUploadFileListCompleted {
            add { getUploadFileListCompleted += value; }
            remove { getUploadFileListCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetFileDsCompletedEventHandler GetFileDsCompleted {
            // This field is distinct from the one behind GetFileDs2Completed below. The two
            // file-set events are subscribed to independently.
            add { getFileDsCompleted += value; }
            remove { getFileDsCompleted -= value; }
        }

        /// <remarks/>
        public event GetFileDs2CompletedEventHandler GetFileDs2Completed {
            // Removing the last handler here sets the field to null, so it holds no handlers until
            // one is added again.
            add { getFileDs2Completed += value; }
            remove { getFileDs2Completed -= value; }
        }
    }
}
