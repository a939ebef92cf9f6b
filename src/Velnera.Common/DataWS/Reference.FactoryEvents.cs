/*
 * Exposes twenty-seven public events on the SOAP client class DataService. Each has hand-written
 * add and remove accessors that keep its subscribers in a delegate field of the event's own
 * handler type. Every accessor is marked Synchronized, so it runs while holding the monitor of the
 * DataService instance. Inside that lock it reads the field, builds a new delegate with
 * Delegate.Combine or Delegate.Remove, casts it back and stores it. Subscribing and unsubscribing
 * therefore serialize across all these events on one instance. Because the accessors are custom,
 * code that raises an event must read its field rather than invoke the event name.
 */
namespace Velnera.Common.DataWS {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class DataService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscribers are held in getClassAppendValueList2Completed. With a null field, the first
        /// add stores the handler itself: Combine(null, h1) returns h1. A second add of h2 yields a
        /// two-entry list that is invoked h1 first, then h2.
        /// </summary>
        public event GetClassAppendValueList2CompletedEventHandler GetClassAppendValueList2Completed {
            // Synchronized on an instance accessor takes the monitor of this DataService object
            // for the whole read, combine and write. Without it, two threads adding at once could
            // both read the same old list, and one subscription would be lost.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // The cast is required because Delegate.Combine returns the base Delegate type. It
                // cannot fail here, since both operands share
                // GetClassAppendValueList2CompletedEventHandler.
                this.getClassAppendValueList2Completed = ((GetClassAppendValueList2CompletedEventHandler)(System.Delegate.Combine(this.getClassAppendValueList2Completed, value)));
            }
            // Remove takes the same monitor as add, so an unsubscribe cannot interleave with a
            // concurrent subscribe and overwrite its result.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Removing h1 from [h1, h2] leaves h2, and removing h2 from that returns null,
                // which puts the field back to its empty state. Removing a handler that was never
                // added returns the list unchanged and throws no exception.
                this.getClassAppendValueList2Completed = ((GetClassAppendValueList2CompletedEventHandler)(System.Delegate.Remove(this.getClassAppendValueList2Completed, value)));
            }
        }
        
        /// <summary>
        /// Same locked combine-and-store pattern, here over getClassListByQueryCompleted. Delegates
        /// are immutable, so each change builds a new list, and code that has already copied the
        /// field keeps invoking the old one.
        /// </summary>
        public event GetClassListByQueryCompletedEventHandler GetClassListByQueryCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Adding the same handler twice gives [h, h], so it runs twice per raise. Nothing
                // here prevents duplicates, so keeping one subscription per handler is up to the
                // subscriber.
                this.getClassListByQueryCompleted = ((GetClassListByQueryCompletedEventHandler)(System.Delegate.Combine(this.getClassListByQueryCompleted, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // A single remove of a handler that was added twice drops only its last
                // occurrence, so [h, h] becomes [h] and the handler still runs once.
                this.getClassListByQueryCompleted = ((GetClassListByQueryCompletedEventHandler)(System.Delegate.Remove(this.getClassListByQueryCompleted, value)));
            }
        }
        
        /// <summary>
        /// Backed by updateClassAppendCompleted. The lock is the instance itself, shared by every
        /// accessor in this class and by any outside code that locks on the same DataService
        /// object. Holding such a lock elsewhere delays subscriptions here.
        /// </summary>
        public event UpdateClassAppendCompletedEventHandler UpdateClassAppendCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Invocation order follows subscription order, because Combine appends value's
                // invocation list after the current one.
                this.updateClassAppendCompleted = ((UpdateClassAppendCompletedEventHandler)(System.Delegate.Combine(this.updateClassAppendCompleted, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Remove matches by target and method. An instance-method handler can be removed
                // with a freshly created delegate for the same object and method, but a lambda has
                // to be kept in a variable to be removed later.
                this.updateClassAppendCompleted = ((UpdateClassAppendCompletedEventHandler)(System.Delegate.Remove(this.updateClassAppendCompleted, value)));
            }
        }
        
        /// <summary>
        /// updateClassAppendValueCompleted follows the same rules. Because the accessors are
        /// written out, code inside the class cannot invoke UpdateClassAppendValueCompleted by name
        /// and has to read this field instead.
        /// </summary>
        public event UpdateClassAppendValueCompletedEventHandler UpdateClassAppendValueCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.updateClassAppendValueCompleted = ((UpdateClassAppendValueCompletedEventHandler)(System.Delegate.Combine(this.updateClassAppendValueCompleted, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // When value is itself a multicast list, Remove looks for it as a contiguous run.
                // Removing [h1, h2] from [h1, h2, h3] leaves [h3], but removing [h1, h3] leaves
                // all three in place.
                this.updateClassAppendValueCompleted = ((UpdateClassAppendValueCompletedEventHandler)(System.Delegate.Remove(this.updateClassAppendValueCompleted, value)));
            }
        }
        
        /// <summary>
        /// A null updateProductAppendixTypeNameCompleted means there are no subscribers, which is
        /// also what Remove produces once the last handler leaves. Any code reading the field must
        /// therefore handle null.
        /// </summary>
        public event UpdateProductAppendixTypeNameCompletedEventHandler UpdateProductAppendixTypeNameCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.updateProductAppendixTypeNameCompleted = ((UpdateProductAppendixTypeNameCompletedEventHandler)(System.Delegate.Combine(this.updateProductAppendixTypeNameCompleted, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.updateProductAppendixTypeNameCompleted = ((UpdateProductAppendixTypeNameCompletedEventHandler)(System.Delegate.Remove(this.updateProductAppendixTypeNameCompleted, value)));
            }
        }
        
        /// <summary>
        /// Both accessors of an event need the Synchronized attribute. If only add were locked, a
        /// remove running at the same time could write back a list that lacks the newly added
        /// handler.
        /// </summary>
        public event UpdateClassCompletedEventHandler UpdateClassCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.updateClassCompleted = ((UpdateClassCompletedEventHandler)(System.Delegate.Combine(this.updateClassCompleted, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.updateClassCompleted = ((UpdateClassCompletedEventHandler)(System.Delegate.Remove(this.updateClassCompleted, value)));
            }
        }
        
        /// <summary>
        /// Only an InsertClassCompletedEventHandler can be attached here. A method group converts
        /// to it if its signature matches, but a delegate of another handler type does not.
        /// </summary>
        public event InsertClassCompletedEventHandler InsertClassCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.insertClassCompleted = ((InsertClassCompletedEventHandler)(System.Delegate.Combine(this.insertClassCompleted, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.insertClassCompleted = ((InsertClassCompletedEventHandler)(System.Delegate.Remove(this.insertClassCompleted, value)));
            }
        }
        
        /// <summary>
        /// The monitor is re-entrant, so a thread that already holds this instance's lock can
        /// subscribe to deleteClassCompleted without deadlocking itself.
        /// </summary>
        public event DeleteClassCompletedEventHandler DeleteClassCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.deleteClassCompleted = ((DeleteClassCompletedEventHandler)(System.Delegate.Combine(this.deleteClassCompleted, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.deleteClassCompleted = ((DeleteClassCompletedEventHandler)(System.Delegate.Remove(this.deleteClassCompleted, value)));
            }
        }
        
        /// <summary>
        /// Each accessor holds the lock only for one Combine or Remove and one field store on
        /// getClassFileCompleted, so contention between subscribing threads stays short.
        /// </summary>
        public event GetClassFileCompletedEventHandler GetClassFileCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getClassFileCompleted = ((GetClassFileCompletedEventHandler)(System.Delegate.Combine(this.getClassFileCompleted, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getClassFileCompleted = ((GetClassFileCompletedEventHandler)(System.Delegate.Remove(this.getClassFileCompleted, value)));
            }
        }
        
        /// <summary>
        /// The new delegate is stored with a single reference write. A reader outside the lock sees
        /// either the whole old list or the whole new one, never a partly built list.
        /// </summary>
        public event UpdateProductIssueDateCompletedEventHandler UpdateProductIssueDateCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.updateProductIssueDateCompleted = ((UpdateProductIssueDateCompletedEventHandler)(System.Delegate.Combine(this.updateProductIssueDateCompleted, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.updateProductIssueDateCompleted = ((UpdateProductIssueDateCompletedEventHandler)(System.Delegate.Remove(this.updateProductIssueDateCompleted, value)));
            }
        }
        
        /// <summary>
        /// deleteClassCacheCompleted and deleteClassCompleted are separate lists. Subscribing to
        /// one has no effect on the other, even though both accessors share the instance lock.
        /// </summary>
        public event DeleteClassCacheCompletedEventHandler DeleteClassCacheCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.deleteClassCacheCompleted = ((DeleteClassCacheCompletedEventHandler)(System.Delegate.Combine(this.deleteClassCacheCompleted, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.deleteClassCacheCompleted = ((DeleteClassCacheCompletedEventHandler)(System.Delegate.Remove(this.deleteClassCacheCompleted, value)));
            }
        }
        
        /// <summary>
        /// Combine with a null value returns the current list unchanged, so subscribing null to
        /// getOneFactoryByNameCompleted is a silent no-op rather than an error.
        /// </summary>
        public event GetOneFactoryByNameCompletedEventHandler GetOneFactoryByNameCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getOneFactoryByNameCompleted = ((GetOneFactoryByNameCompletedEventHandler)(System.Delegate.Combine(this.getOneFactoryByNameCompleted, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getOneFactoryByNameCompleted = ((GetOneFactoryByNameCompletedEventHandler)(System.Delegate.Remove(this.getOneFactoryByNameCompleted, value)));
            }
        }
        
        /// <summary>
        /// With three subscribers a, b and c on getAllFactoryCompleted, removing b yields the new
        /// list [a, c]. Any copy taken before the removal still calls all three.
        /// </summary>
        public event GetAllFactoryCompletedEventHandler GetAllFactoryCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getAllFactoryCompleted = ((GetAllFactoryCompletedEventHandler)(System.Delegate.Combine(this.getAllFactoryCompleted, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getAllFactoryCompleted = ((GetAllFactoryCompletedEventHandler)(System.Delegate.Remove(this.getAllFactoryCompleted, value)));
            }
        }
        
        /// <summary>
        /// getMyAllFactoryCompleted is a separate field from getAllFactoryCompleted, with its own
        /// handler type, so the two subscriber lists never mix.
        /// </summary>
        public event GetMyAllFactoryCompletedEventHandler GetMyAllFactoryCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getMyAllFactoryCompleted = ((GetMyAllFactoryCompletedEventHandler)(System.Delegate.Combine(this.getMyAllFactoryCompleted, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getMyAllFactoryCompleted = ((GetMyAllFactoryCompletedEventHandler)(System.Delegate.Remove(this.getMyAllFactoryCompleted, value)));
            }
        }
        
        /// <summary>
        /// The typed value parameter rules out the mismatched-type ArgumentException that
        /// Delegate.Combine raises for differing delegate types, so the cast and store follow
        /// directly.
        /// </summary>
        public event InsertFactoryCompletedEventHandler InsertFactoryCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.insertFactoryCompleted = ((InsertFactoryCompletedEventHandler)(System.Delegate.Combine(this.insertFactoryCompleted, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.insertFactoryCompleted = ((InsertFactoryCompletedEventHandler)(System.Delegate.Remove(this.insertFactoryCompleted, value)));
            }
        }
        
        /// <summary>
        /// Subscribers of updateFactoryCompleted are independent of updateFactoryDatasCompleted
        /// below. A handler wanted for both must be added to each.
        /// </summary>
        public event UpdateFactoryCompletedEventHandler UpdateFactoryCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.updateFactoryCompleted = ((UpdateFactoryCompletedEventHandler)(System.Delegate.Combine(this.updateFactoryCompleted, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.updateFactoryCompleted = ((UpdateFactoryCompletedEventHandler)(System.Delegate.Remove(this.updateFactoryCompleted, value)));
            }
        }
        
        public event UpdateFactoryDatasCompletedEventHandler UpdateFactoryDatasCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.updateFactoryDatasCompleted = ((UpdateFactoryDatasCompletedEventHandler)(System.Delegate.Combine(this.updateFactoryDatasCompleted, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.updateFactoryDatasCompleted = ((UpdateFactoryDatasCompletedEventHandler)(System.Delegate.Remove(this.updateFactoryDatasCompleted, value)));
            }
        }
        
        /// <summary>
        /// unLockFactoryCompleted uses the same lock as every other accessor here, so subscribing
        /// to it waits while another thread is adding or removing on any event of the same
        /// instance.
        /// </summary>
        public event UnLockFactoryCompletedEventHandler UnLockFactoryCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.unLockFactoryCompleted = ((UnLockFactoryCompletedEventHandler)(System.Delegate.Combine(this.unLockFactoryCompleted, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.unLockFactoryCompleted = ((UnLockFactoryCompletedEventHandler)(System.Delegate.Remove(this.unLockFactoryCompleted, value)));
            }
        }
        
        /// <summary>
        /// To remove a handler from deleteFactoryCompleted, pass the same target and method that
        /// were added; a different delegate leaves the list unchanged.
        /// </summary>
        public event DeleteFactoryCompletedEventHandler DeleteFactoryCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.deleteFactoryCompleted = ((DeleteFactoryCompletedEventHandler)(System.Delegate.Combine(this.deleteFactoryCompleted, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.deleteFactoryCompleted = ((DeleteFactoryCompletedEventHandler)(System.Delegate.Remove(this.deleteFactoryCompleted, value)));
            }
        }
        
        /// <summary>
        /// getFactoryListByPageCompleted keeps handlers in subscription order. A handler removed
        /// and added again moves to the end of that order.
        /// </summary>
        public event GetFactoryListByPageCompletedEventHandler GetFactoryListByPageCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getFactoryListByPageCompleted = ((GetFactoryListByPageCompletedEventHandler)(System.Delegate.Combine(this.getFactoryListByPageCompleted, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getFactoryListByPageCompleted = ((GetFactoryListByPageCompletedEventHandler)(System.Delegate.Remove(this.getFactoryListByPageCompleted, value)));
            }
        }
        
        /// <summary>
        /// As with every event here, adding to getFactoryListCountCompleted never replaces existing
        /// handlers; it only appends.
        /// </summary>
        public event GetFactoryListCountCompletedEventHandler GetFactoryListCountCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getFactoryListCountCompleted = ((GetFactoryListCountCompletedEventHandler)(System.Delegate.Combine(this.getFactoryListCountCompleted, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getFactoryListCountCompleted = ((GetFactoryListCountCompletedEventHandler)(System.Delegate.Remove(this.getFactoryListCountCompleted, value)));
            }
        }
        
        /// <summary>
        /// getPageFactoryProductJsonCompleted and getPageFactoryProduct2JsonCompleted are distinct
        /// fields of distinct handler types, so neither event's subscribers receive the other's
        /// notifications.
        /// </summary>
        public event GetPageFactoryProductJsonCompletedEventHandler GetPageFactoryProductJsonCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getPageFactoryProductJsonCompleted = ((GetPageFactoryProductJsonCompletedEventHandler)(System.Delegate.Combine(this.getPageFactoryProductJsonCompleted, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getPageFactoryProductJsonCompleted = ((GetPageFactoryProductJsonCompletedEventHandler)(System.Delegate.Remove(this.getPageFactoryProductJsonCompleted, value)));
            }
        }
        
        public event GetPageFactoryProduct2JsonCompletedEventHandler GetPageFactoryProduct2JsonCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getPageFactoryProduct2JsonCompleted = ((GetPageFactoryProduct2JsonCompletedEventHandler)(System.Delegate.Combine(this.getPageFactoryProduct2JsonCompleted, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getPageFactoryProduct2JsonCompleted = ((GetPageFactoryProduct2JsonCompletedEventHandler)(System.Delegate.Remove(this.getPageFactoryProduct2JsonCompleted, value)));
            }
        }
        
        /// <summary>
        /// Reading getClassDiscount4Page4JsonCompleted once into a local before invoking gives a
        /// stable list even if another thread unsubscribes meanwhile, because that unsubscribe
        /// stores a new delegate rather than changing the copied one.
        /// </summary>
        public event GetClassDiscount4Page4JsonCompletedEventHandler GetClassDiscount4Page4JsonCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getClassDiscount4Page4JsonCompleted = ((GetClassDiscount4Page4JsonCompletedEventHandler)(System.Delegate.Combine(this.getClassDiscount4Page4JsonCompleted, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getClassDiscount4Page4JsonCompleted = ((GetClassDiscount4Page4JsonCompletedEventHandler)(System.Delegate.Remove(this.getClassDiscount4Page4JsonCompleted, value)));
            }
        }
        
        /// <summary>
        /// getUGCBrandCountCompleted and getUGCUploaderCountCompleted below each return to null
        /// once their last handler is removed.
        /// </summary>
        public event GetUGCBrandCountCompletedEventHandler GetUGCBrandCountCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getUGCBrandCountCompleted = ((GetUGCBrandCountCompletedEventHandler)(System.Delegate.Combine(this.getUGCBrandCountCompleted, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getUGCBrandCountCompleted = ((GetUGCBrandCountCompletedEventHandler)(System.Delegate.Remove(this.getUGCBrandCountCompleted, value)));
            }
        }
        
        public event GetUGCUploaderCountCompletedEventHandler GetUGCUploaderCountCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getUGCUploaderCountCompleted = ((GetUGCUploaderCountCompletedEventHandler)(System.Delegate.Combine(this.getUGCUploaderCountCompleted, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getUGCUploaderCountCompleted = ((GetUGCUploaderCountCompletedEventHandler)(System.Delegate.Remove(this.getUGCUploaderCountCompleted, value)));
            }
        }
        
        /// <summary>
        /// A new event added after getDq123PraiseCountCompleted should copy this shape: both
        /// accessors Synchronized, with the Combine or Remove result cast to the event's own
        /// handler type and stored in its own field.
        /// </summary>
        public event GetDq123PraiseCountCompletedEventHandler GetDq123PraiseCountCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.getDq123PraiseCountCompleted = ((GetDq123PraiseCountCompletedEventHandler)(System.Delegate.Combine(this.getDq123PraiseCountCompleted, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.getDq123PraiseCountCompleted = ((GetDq123PraiseCountCompletedEventHandler)(System.Delegate.Remove(this.getDq123PraiseCountCompleted, value)));
            }
        }
    }
}
