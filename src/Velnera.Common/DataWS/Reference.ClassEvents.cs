/*
 * Exposes the completion events of a SOAP web service client, one event per service operation.
 * Each event has explicit add and remove accessors that combine a handler into, or strip it from,
 * that event's own private delegate field. The accessors only change the subscriber lists, and
 * nothing in this code invokes a handler. Because every event has a separate field, subscribing to
 * one never affects another.
 */
namespace Velnera.Common.DataWS {
    using System.Xml.Serialization;
    
    
    public partial class DataService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The += builds a new multicast delegate from the current field value and the handler.
        /// Adding the same handler twice makes it run twice whenever the field is invoked.
        /// </summary>
        public event GetProductAndAppendixsCompletedEventHandler GetProductAndAppendixsCompleted {
            add { getProductAndAppendixsCompleted += value; }
            // The -= removes only the last matching occurrence of the handler. Removing a handler
            // that was never added leaves the field unchanged and does not throw.
            remove { getProductAndAppendixsCompleted -= value; }
        }
        
        /// <summary>
        /// Adding null leaves the field as it was. When the field is still null, adding a handler
        /// makes the field that single handler.
        /// </summary>
        public event GetProductAndAppendixByIDCompletedEventHandler GetProductAndAppendixByIDCompleted {
            add { getProductAndAppendixByIDCompleted += value; }
            remove { getProductAndAppendixByIDCompleted -= value; }
        }
        
        /// <summary>
        /// When the field is invoked as a multicast delegate, its handlers run in the order they
        /// were added.
        /// </summary>
        public event GetForceAppendixListCompletedEventHandler GetForceAppendixListCompleted {
            add { getForceAppendixListCompleted += value; }
            remove { getForceAppendixListCompleted -= value; }
        }
        
        /// <summary>
        /// Once the last handler is removed, the field goes back to null, so any code that invokes
        /// it must check for null first.
        /// </summary>
        public event GetReplaceProductListCompletedEventHandler GetReplaceProductListCompleted {
            add { getReplaceProductListCompleted += value; }
            remove { getReplaceProductListCompleted -= value; }
        }
        
        /// <summary>
        /// Each Update event keeps its own field. A handler added to UpdatePriceCompleted is
        /// therefore not called through UpdateAppendixPriceCompleted, and the reverse also holds.
        /// </summary>
        public event UpdatePriceCompletedEventHandler UpdatePriceCompleted {
            add { updatePriceCompleted += value; }
            remove { updatePriceCompleted -= value; }
        }
        
        public event UpdateProductAppendixCompletedEventHandler UpdateProductAppendixCompleted {
            add { updateProductAppendixCompleted += value; }
            remove { updateProductAppendixCompleted -= value; }
        }
        
        public event UpdateAppendixPriceCompletedEventHandler UpdateAppendixPriceCompleted {
            add { updateAppendixPriceCompleted += value; }
            remove { updateAppendixPriceCompleted -= value; }
        }
        
        public event UpdateProductNameCompletedEventHandler UpdateProductNameCompleted {
            add { updateProductNameCompleted += value; }
            remove { updateProductNameCompleted -= value; }
        }
        
        public event UpdateCustomIDRelationsCompletedEventHandler UpdateCustomIDRelationsCompleted {
            add { updateCustomIDRelationsCompleted += value; }
            remove { updateCustomIDRelationsCompleted -= value; }
        }
        
        /// <summary>
        /// The add and remove accessors touch nothing but their field, so subscribing has no effect
        /// on the client's requests themselves.
        /// </summary>
        public event GetProductIDCompletedEventHandler GetProductIDCompleted {
            add { getProductIDCompleted += value; }
            remove { getProductIDCompleted -= value; }
        }
        
        public event InsertPriceVoteCompletedEventHandler InsertPriceVoteCompleted {
            add { insertPriceVoteCompleted += value; }
            remove { insertPriceVoteCompleted -= value; }
        }
        
        public event GetPriceVoteStatisticsCompletedEventHandler GetPriceVoteStatisticsCompleted {
            add { getPriceVoteStatisticsCompleted += value; }
            remove { getPriceVoteStatisticsCompleted -= value; }
        }
        
        /// <summary>
        /// The DS variant has a different handler type and field from
        /// GetPriceVoteStatisticsCompleted. A listener that needs both has to subscribe to each one
        /// separately.
        /// </summary>
        public event GetPriceVoteStatisticsDSCompletedEventHandler GetPriceVoteStatisticsDSCompleted {
            add { getPriceVoteStatisticsDSCompleted += value; }
            remove { getPriceVoteStatisticsDSCompleted -= value; }
        }
        
        /// <summary>
        /// GetClassList, GetClassList2 and GetClassList3 are three independent events with distinct
        /// handler types, and subscribing to one does not cover the others.
        /// </summary>
        public event GetClassList2CompletedEventHandler GetClassList2Completed {
            add { getClassList2Completed += value; }
            remove { getClassList2Completed -= value; }
        }
        
        public event GetClassListCompletedEventHandler GetClassListCompleted {
            add { getClassListCompleted += value; }
            remove { getClassListCompleted -= value; }
        }
        
        public event GetClassListAllCompletedEventHandler GetClassListAllCompleted {
            add { getClassListAllCompleted += value; }
            remove { getClassListAllCompleted -= value; }
        }
        
        /// <summary>
        /// The IncludeHidden variant is separate from GetClassListAllCompleted, so handlers added
        /// to one are never stored in the other's field.
        /// </summary>
        public event GetClassListAllIncludeHiddenCompletedEventHandler GetClassListAllIncludeHiddenCompleted {
            add { getClassListAllIncludeHiddenCompleted += value; }
            remove { getClassListAllIncludeHiddenCompleted -= value; }
        }
        
        public event GetFirstClassInfoByManufacturerNameCompletedEventHandler GetFirstClassInfoByManufacturerNameCompleted {
            add { getFirstClassInfoByManufacturerNameCompleted += value; }
            remove { getFirstClassInfoByManufacturerNameCompleted -= value; }
        }
        
        public event GetClassList3CompletedEventHandler GetClassList3Completed {
            add { getClassList3Completed += value; }
            remove { getClassList3Completed -= value; }
        }
        
        public event GetClassCompletedEventHandler GetClassCompleted {
            add { getClassCompleted += value; }
            remove { getClassCompleted -= value; }
        }
        
        public event GetClassAllCompletedEventHandler GetClassAllCompleted {
            add { getClassAllCompleted += value; }
            remove { getClassAllCompleted -= value; }
        }
        
        public event GetClassInfoByF_Class_IDsCompletedEventHandler GetClassInfoByF_Class_IDsCompleted {
            add { getClassInfoByF_Class_IDsCompleted += value; }
            remove { getClassInfoByF_Class_IDsCompleted -= value; }
        }
        
        /// <summary>
        /// The ListAll and List last-modify-time events keep separate fields, and removing a
        /// handler from one leaves the other untouched.
        /// </summary>
        public event GetClassLastModifyTimeListAllCompletedEventHandler GetClassLastModifyTimeListAllCompleted {
            add { getClassLastModifyTimeListAllCompleted += value; }
            remove { getClassLastModifyTimeListAllCompleted -= value; }
        }
        
        public event GetClassLastModifyTimeListCompletedEventHandler GetClassLastModifyTimeListCompleted {
            add { getClassLastModifyTimeListCompleted += value; }
            remove { getClassLastModifyTimeListCompleted -= value; }
        }
        
        public event GetClassAppendListCompletedEventHandler GetClassAppendListCompleted {
            add { getClassAppendListCompleted += value; }
            remove { getClassAppendListCompleted -= value; }
        }
        
        /// <summary>
        /// GetClassAppendList2Completed is independent of GetClassAppendListCompleted despite the
        /// similar name, and each needs its own subscription.
        /// </summary>
        public event GetClassAppendList2CompletedEventHandler GetClassAppendList2Completed {
            add { getClassAppendList2Completed += value; }
            remove { getClassAppendList2Completed -= value; }
        }
        
        /// <summary>
        /// Same pattern as the other events. Detaching a handler here requires the same delegate
        /// instance that was added, or an equal one.
        /// </summary>
        public event GetClassAppendValueListCompletedEventHandler GetClassAppendValueListCompleted {
            add { getClassAppendValueListCompleted += value; }
            remove { getClassAppendValueListCompleted -= value; }
        }
    }
}
