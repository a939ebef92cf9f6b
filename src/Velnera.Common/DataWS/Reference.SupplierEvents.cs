/*
 * Lets callers subscribe to and unsubscribe from completion-style events on the DataService SOAP
 * client proxy, whose base SoapHttpClientProtocol comes from System.Web.Services. Each event has
 * explicit add and remove accessors that store handlers in a same-named camel-case delegate field
 * and touch no other state. Subscription order matters only for the order handlers run. Events
 * with no subscribers leave their field null.
 */
namespace Velnera.Common.DataWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class DataService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event DeleteCategoryAppendValueCompletedEventHandler DeleteCategoryAppendValueCompleted {
            // Each += makes a new multicast delegate, because delegates are immutable, so a copy
            // of the field taken earlier keeps its old invocation list. Subscribing the same
            // handler twice makes it run twice. Adding null leaves the field unchanged.
            add { deleteCategoryAppendValueCompleted += value; }
            // The -= operator removes only the last matching occurrence from the invocation list.
            // Removing a handler that was never added changes nothing and throws nothing. Once
            // every handler is removed, the field becomes null again.
            remove { deleteCategoryAppendValueCompleted -= value; }
        }
        
        /// <remarks/>
        public event UpdateCategoryCompletedEventHandler UpdateCategoryCompleted {
            // Because the accessors are explicit, the event name UpdateCategoryCompleted cannot be
            // invoked, even inside this class. Handlers run only when the updateCategoryCompleted
            // field itself is invoked.
            add { updateCategoryCompleted += value; }
            remove { updateCategoryCompleted -= value; }
        }
        
        /// <remarks/>
        public event InsertCategoryCompletedEventHandler InsertCategoryCompleted {
            // For example, subscribing A, then B, then A gives the list A, B, A. One removal of A
            // then leaves A, B, because the later A is the one taken out.
            add { insertCategoryCompleted += value; }
            remove { insertCategoryCompleted -= value; }
        }
        
        /// <remarks/>
        public event DeleteCategoryCompletedEventHandler DeleteCategoryCompleted {
            // Each accessor pair writes only its own field, so handlers on DeleteCategoryCompleted
            // never receive another event's notifications.
            add { deleteCategoryCompleted += value; }
            remove { deleteCategoryCompleted -= value; }
        }
        
        /// <remarks/>
        public event InsertPraiseCompletedEventHandler InsertPraiseCompleted {
            add { insertPraiseCompleted += value; }
            remove { insertPraiseCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetPraiseStatisticsCompletedEventHandler GetPraiseStatisticsCompleted {
            // When the field is invoked, handlers run in subscription order. If an earlier handler
            // throws, later handlers in the list do not run.
            add { getPraiseStatisticsCompleted += value; }
            remove { getPraiseStatisticsCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetPraiseUsersCompletedEventHandler GetPraiseUsersCompleted {
            add { getPraiseUsersCompleted += value; }
            remove { getPraiseUsersCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetPraiseUsersDSCompletedEventHandler GetPraiseUsersDSCompleted {
            // This event and GetPraiseUsersCompleted have separate handler types and separate
            // fields, so a handler for one cannot be attached to the other.
            add { getPraiseUsersDSCompleted += value; }
            remove { getPraiseUsersDSCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetLatestPraiseListJsonCompletedEventHandler GetLatestPraiseListJsonCompleted {
            add { getLatestPraiseListJsonCompleted += value; }
            remove { getLatestPraiseListJsonCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetMostPopularPraiseListJsonCompletedEventHandler GetMostPopularPraiseListJsonCompleted {
            add { getMostPopularPraiseListJsonCompleted += value; }
            remove { getMostPopularPraiseListJsonCompleted -= value; }
        }
        
        /// <remarks/>
        public event DeleteSupplierCompletedEventHandler DeleteSupplierCompleted {
            // Outside the class, only += and -= are allowed on this event. Reading or replacing
            // the whole handler list needs access to deleteSupplierCompleted directly.
            add { deleteSupplierCompleted += value; }
            remove { deleteSupplierCompleted -= value; }
        }
        
        /// <remarks/>
        public event InsertSupplierCompletedEventHandler InsertSupplierCompleted {
            add { insertSupplierCompleted += value; }
            remove { insertSupplierCompleted -= value; }
        }
        
        /// <remarks/>
        public event UpdateSupplierCompletedEventHandler UpdateSupplierCompleted {
            add { updateSupplierCompleted += value; }
            remove { updateSupplierCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetSupplierListCompletedEventHandler GetSupplierListCompleted {
            add { getSupplierListCompleted += value; }
            remove { getSupplierListCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetSupplierDiscountListCompletedEventHandler GetSupplierDiscountListCompleted {
            add { getSupplierDiscountListCompleted += value; }
            remove { getSupplierDiscountListCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetSupplierDiscountListOptionCompletedEventHandler GetSupplierDiscountListOptionCompleted {
            add { getSupplierDiscountListOptionCompleted += value; }
            remove { getSupplierDiscountListOptionCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetSupplierDiscountList2CompletedEventHandler GetSupplierDiscountList2Completed {
            // The same accessor pattern holds here: subscribing adds to
            // getSupplierDiscountList2Completed, and unsubscribing removes the last matching
            // handler from it.
            add { getSupplierDiscountList2Completed += value; }
            remove { getSupplierDiscountList2Completed -= value; }
        }
        
        /// <remarks/>
        public event HasSupplierManufacturerDiscountCompletedEventHandler HasSupplierManufacturerDiscountCompleted {
            add { hasSupplierManufacturerDiscountCompleted += value; }
            remove { hasSupplierManufacturerDiscountCompleted -= value; }
        }
        
        /// <remarks/>
        public event UpdateSupplierManufacturerDiscountCompletedEventHandler UpdateSupplierManufacturerDiscountCompleted {
            add { updateSupplierManufacturerDiscountCompleted += value; }
            remove { updateSupplierManufacturerDiscountCompleted -= value; }
        }
        
        /// <remarks/>
        public event HasSupplierClassDiscountCompletedEventHandler HasSupplierClassDiscountCompleted {
            add { hasSupplierClassDiscountCompleted += value; }
            remove { hasSupplierClassDiscountCompleted -= value; }
        }
        
        /// <remarks/>
        public event UpdateSupplierClassDiscountCompletedEventHandler UpdateSupplierClassDiscountCompleted {
            // The field holds the handler list with no lock around these accessors, and each
            // update replaces the field with a new combined delegate.
            add { updateSupplierClassDiscountCompleted += value; }
            remove { updateSupplierClassDiscountCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetClassDiscountCompletedEventHandler GetClassDiscountCompleted {
            add { getClassDiscountCompleted += value; }
            remove { getClassDiscountCompleted -= value; }
        }
        
        /// <remarks/>
        public event DeleteMySupplierDiscountCompletedEventHandler DeleteMySupplierDiscountCompleted {
            add { deleteMySupplierDiscountCompleted += value; }
            remove { deleteMySupplierDiscountCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetClassDiscount4PageCompletedEventHandler GetClassDiscount4PageCompleted {
            // Unsubscribing the handler that was added last restores the invocation list that
            // existed before that subscription.
            add { getClassDiscount4PageCompleted += value; }
            remove { getClassDiscount4PageCompleted -= value; }
        }
        
        /// <remarks/>
        public event InsertDiscountCompletedEventHandler InsertDiscountCompleted {
            add { insertDiscountCompleted += value; }
            remove { insertDiscountCompleted -= value; }
        }
        
        /// <remarks/>
        public event GetPublicClassDiscountALLCompletedEventHandler GetPublicClassDiscountALLCompleted {
            // Like the other events, subscribing here forwards straight into
            // getPublicClassDiscountALLCompleted, so this field alone holds its handlers.
            add { getPublicClassDiscountALLCompleted += value; }
            // Removing a handler here leaves every other event's subscriptions as they were.
            remove { getPublicClassDiscountALLCompleted -= value; }
        }
    }
}
