/*
 * Adds twenty-five public events to the partial DataService class, a SoapHttpClientProtocol
 * subclass. Each event stores its handlers in a delegate field of the same name starting with a
 * lowercase letter. Every add and remove accessor follows one lock-free pattern: read the field,
 * build a new immutable invocation list with Delegate.Combine or Delegate.Remove, then publish it
 * with Interlocked.CompareExchange, retrying until no other thread changed the field in between.
 * Subscribers can attach and detach from any thread without a lock. Each event owns its field, so
 * activity on one never makes another retry. No accessor here invokes a handler.
 */
namespace Velnera.Common.DataWS {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class DataService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// += calls add and -= calls remove. Because the accessors are written out, even code
        /// inside DataService cannot invoke GetProjectTemplateTreeListByFactoryIdCompleted
        /// directly. It must read getProjectTemplateTreeListByFactoryIdCompleted instead, which
        /// Remove sets back to null once its last handler is gone.
        /// </summary>
        public event GetProjectTemplateTreeListByFactoryIdCompletedEventHandler GetProjectTemplateTreeListByFactoryIdCompleted {
            add {
                // A plain read of the current list. A stale value here does no harm, because the
                // exchange below fails on a mismatch and the loop retries with the value that the
                // exchange returns.
                GetProjectTemplateTreeListByFactoryIdCompletedEventHandler h = getProjectTemplateTreeListByFactoryIdCompleted;
                GetProjectTemplateTreeListByFactoryIdCompletedEventHandler s;
                // The loop ends only when CompareExchange reports that the field still held s.
                // Both sides are cast to object to force a reference check, because == on delegate
                // types compares invocation lists by content and could mistake a different but
                // equal-looking list for no change.
                do {
                    // s is reset from h on each pass, so a retry starts from the list
                    // CompareExchange just returned rather than rereading the field.
                    s = h;
                    // Delegate.Combine never alters s; it returns a new list with value's targets
                    // appended. Combine(null, value) returns value, so the first subscriber
                    // becomes the whole list. Combine(s, null) returns s, so subscribing null
                    // leaves the list as it was.
                    GetProjectTemplateTreeListByFactoryIdCompletedEventHandler e = (GetProjectTemplateTreeListByFactoryIdCompletedEventHandler)System.Delegate.Combine(s, value);
                    // Stores e only if the field still references s, and always returns what the
                    // field held. Example: thread A reads [x] and builds [x, y], while thread B
                    // stores [x, z]. A's exchange returns [x, z], which differs from s, so A loops
                    // and builds [x, z, y], and no handler is lost.
                    h = System.Threading.Interlocked.CompareExchange<GetProjectTemplateTreeListByFactoryIdCompletedEventHandler>(ref getProjectTemplateTreeListByFactoryIdCompleted, e, s);
                } while ((object) h != (object) s);
            }
            // Removal uses the same optimistic loop as add, so a concurrent add and remove on this
            // event both take effect in some order instead of one overwriting the other.
            remove {
                GetProjectTemplateTreeListByFactoryIdCompletedEventHandler h = getProjectTemplateTreeListByFactoryIdCompleted;
                GetProjectTemplateTreeListByFactoryIdCompletedEventHandler s;
                do {
                    s = h;
                    // Delegate.Remove drops the last occurrence of value's invocation list from s.
                    // Example: s = [a, b, a] with value = a gives [a, b]. If value is not in s, s
                    // itself comes back. Removing the only handler yields null.
                    GetProjectTemplateTreeListByFactoryIdCompletedEventHandler e = (GetProjectTemplateTreeListByFactoryIdCompletedEventHandler)System.Delegate.Remove(s, value);
                    // If the field was replaced between the read and this call, the removal is
                    // recomputed from the newer list, so a handler added in that window survives.
                    h = System.Threading.Interlocked.CompareExchange<GetProjectTemplateTreeListByFactoryIdCompletedEventHandler>(ref getProjectTemplateTreeListByFactoryIdCompleted, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        /// <summary>
        /// This event has its own field, getProjectTemplateTreeListByFactoryIdAndParentIdCompleted.
        /// It shares no state with the event above, so contention on one never forces a retry on
        /// the other.
        /// </summary>
        public event GetProjectTemplateTreeListByFactoryIdAndParentIdCompletedEventHandler GetProjectTemplateTreeListByFactoryIdAndParentIdCompleted {
            add {
                GetProjectTemplateTreeListByFactoryIdAndParentIdCompletedEventHandler h = getProjectTemplateTreeListByFactoryIdAndParentIdCompleted;
                GetProjectTemplateTreeListByFactoryIdAndParentIdCompletedEventHandler s;
                do {
                    s = h;
                    // Adding a handler that is already present appends it again. After two adds of
                    // the same method it appears twice in the list and needs two removes to
                    // disappear.
                    GetProjectTemplateTreeListByFactoryIdAndParentIdCompletedEventHandler e = (GetProjectTemplateTreeListByFactoryIdAndParentIdCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProjectTemplateTreeListByFactoryIdAndParentIdCompletedEventHandler>(ref getProjectTemplateTreeListByFactoryIdAndParentIdCompleted, e, s);
                } while ((object) h != (object) s);
            }
            // Unsubscribing a handler that was never added is not an error. Remove returns the
            // list unchanged, the exchange succeeds against that same reference, and the loop
            // exits after one pass.
            remove {
                GetProjectTemplateTreeListByFactoryIdAndParentIdCompletedEventHandler h = getProjectTemplateTreeListByFactoryIdAndParentIdCompleted;
                GetProjectTemplateTreeListByFactoryIdAndParentIdCompletedEventHandler s;
                do {
                    s = h;
                    // Remove matches by delegate equality, not by reference. A separate delegate
                    // instance wrapping the same method and target still matches and is removed.
                    GetProjectTemplateTreeListByFactoryIdAndParentIdCompletedEventHandler e = (GetProjectTemplateTreeListByFactoryIdAndParentIdCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProjectTemplateTreeListByFactoryIdAndParentIdCompletedEventHandler>(ref getProjectTemplateTreeListByFactoryIdAndParentIdCompleted, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        /// <summary>
        /// The ABA case does no harm here. If the field goes from s to another list and back to the
        /// very same s object, the exchange succeeds. Because delegate lists are immutable, the
        /// list combined from s is still exactly right.
        /// </summary>
        public event GetProjectTemplateBomListCompletedEventHandler GetProjectTemplateBomListCompleted {
            add {
                GetProjectTemplateBomListCompletedEventHandler h = getProjectTemplateBomListCompleted;
                GetProjectTemplateBomListCompletedEventHandler s;
                do {
                    s = h;
                    // Passing a multicast delegate as value appends its whole invocation list in
                    // order, so handlers stay in the order they were combined.
                    GetProjectTemplateBomListCompletedEventHandler e = (GetProjectTemplateBomListCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProjectTemplateBomListCompletedEventHandler>(ref getProjectTemplateBomListCompleted, e, s);
                } while ((object) h != (object) s);
            }
            // Remove with a multicast value matches only when that exact sequence appears
            // contiguously. Example: s = [a, b, c] with value = [a, c] leaves s unchanged, while
            // value = [b, c] leaves [a].
            remove {
                GetProjectTemplateBomListCompletedEventHandler h = getProjectTemplateBomListCompleted;
                GetProjectTemplateBomListCompletedEventHandler s;
                do {
                    s = h;
                    // s may already be null when no handler is attached. Remove(null, value)
                    // returns null, and the exchange confirms that the field is still null.
                    GetProjectTemplateBomListCompletedEventHandler e = (GetProjectTemplateBomListCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProjectTemplateBomListCompletedEventHandler>(ref getProjectTemplateBomListCompleted, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        /// <summary>
        /// No lock is taken, so a thread subscribing to InsertProjectTemplateBomCompleted never
        /// blocks. Under heavy contention it may instead repeat the combine step until its exchange
        /// wins.
        /// </summary>
        public event InsertProjectTemplateBomCompletedEventHandler InsertProjectTemplateBomCompleted {
            add {
                InsertProjectTemplateBomCompletedEventHandler h = insertProjectTemplateBomCompleted;
                InsertProjectTemplateBomCompletedEventHandler s;
                do {
                    s = h;
                    // The cast is needed because Combine is typed as returning Delegate. Its
                    // result has the runtime type of s and value, or is null when both are null,
                    // and the cast accepts either.
                    InsertProjectTemplateBomCompletedEventHandler e = (InsertProjectTemplateBomCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<InsertProjectTemplateBomCompletedEventHandler>(ref insertProjectTemplateBomCompleted, e, s);
                } while ((object) h != (object) s);
            }
            // Interlocked.CompareExchange acts as a full memory fence, so a removal made on one
            // thread is visible to the next reader of insertProjectTemplateBomCompleted on another
            // thread without extra barriers.
            remove {
                InsertProjectTemplateBomCompletedEventHandler h = insertProjectTemplateBomCompleted;
                InsertProjectTemplateBomCompletedEventHandler s;
                do {
                    s = h;
                    InsertProjectTemplateBomCompletedEventHandler e = (InsertProjectTemplateBomCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<InsertProjectTemplateBomCompletedEventHandler>(ref insertProjectTemplateBomCompleted, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        /// <summary>
        /// += and -= are atomic with respect to each other on this event. A list read by another
        /// thread just before a change still holds the old subscribers, because lists are replaced,
        /// never edited in place.
        /// </summary>
        public event UpdateProjectTemplateBomCompletedEventHandler UpdateProjectTemplateBomCompleted {
            add {
                UpdateProjectTemplateBomCompletedEventHandler h = updateProjectTemplateBomCompleted;
                UpdateProjectTemplateBomCompletedEventHandler s;
                do {
                    s = h;
                    // Each failed pass discards the list it just built, so a lost race costs one
                    // Combine result and one compare before the next attempt.
                    UpdateProjectTemplateBomCompletedEventHandler e = (UpdateProjectTemplateBomCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<UpdateProjectTemplateBomCompletedEventHandler>(ref updateProjectTemplateBomCompleted, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                UpdateProjectTemplateBomCompletedEventHandler h = updateProjectTemplateBomCompleted;
                UpdateProjectTemplateBomCompletedEventHandler s;
                do {
                    s = h;
                    // A handler removed here still runs if some caller already holds the older
                    // list object and invokes it, because that object is never changed.
                    UpdateProjectTemplateBomCompletedEventHandler e = (UpdateProjectTemplateBomCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<UpdateProjectTemplateBomCompletedEventHandler>(ref updateProjectTemplateBomCompleted, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        /// <summary>
        /// A lost race only costs another pass. So += on UpdateProjectTemplateBomDataSetCompleted
        /// always returns with value appended, unless value is null.
        /// </summary>
        public event UpdateProjectTemplateBomDataSetCompletedEventHandler UpdateProjectTemplateBomDataSetCompleted {
            add {
                UpdateProjectTemplateBomDataSetCompletedEventHandler h = updateProjectTemplateBomDataSetCompleted;
                UpdateProjectTemplateBomDataSetCompletedEventHandler s;
                do {
                    s = h;
                    UpdateProjectTemplateBomDataSetCompletedEventHandler e = (UpdateProjectTemplateBomDataSetCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<UpdateProjectTemplateBomDataSetCompletedEventHandler>(ref updateProjectTemplateBomDataSetCompleted, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                UpdateProjectTemplateBomDataSetCompletedEventHandler h = updateProjectTemplateBomDataSetCompleted;
                UpdateProjectTemplateBomDataSetCompletedEventHandler s;
                do {
                    s = h;
                    UpdateProjectTemplateBomDataSetCompletedEventHandler e = (UpdateProjectTemplateBomDataSetCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<UpdateProjectTemplateBomDataSetCompletedEventHandler>(ref updateProjectTemplateBomDataSetCompleted, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        /// <summary>
        /// Example: handlers [p] exist; thread A removes p while thread B adds q. If B wins, A's
        /// exchange fails and A computes Remove([p, q], p) = [q]. If A wins first, B computes
        /// Combine(null, q) = [q]. Either order ends with [q].
        /// </summary>
        public event DeleteProjectTemplateBomCompletedEventHandler DeleteProjectTemplateBomCompleted {
            add {
                DeleteProjectTemplateBomCompletedEventHandler h = deleteProjectTemplateBomCompleted;
                DeleteProjectTemplateBomCompletedEventHandler s;
                do {
                    s = h;
                    DeleteProjectTemplateBomCompletedEventHandler e = (DeleteProjectTemplateBomCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<DeleteProjectTemplateBomCompletedEventHandler>(ref deleteProjectTemplateBomCompleted, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                DeleteProjectTemplateBomCompletedEventHandler h = deleteProjectTemplateBomCompleted;
                DeleteProjectTemplateBomCompletedEventHandler s;
                do {
                    s = h;
                    DeleteProjectTemplateBomCompletedEventHandler e = (DeleteProjectTemplateBomCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<DeleteProjectTemplateBomCompletedEventHandler>(ref deleteProjectTemplateBomCompleted, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        /// <summary>
        /// insertProjectTemplateTreeCompleted is the only shared state these accessors touch. h, s
        /// and e are locals, so several threads can run this add at the same time without sharing
        /// scratch data.
        /// </summary>
        public event InsertProjectTemplateTreeCompletedEventHandler InsertProjectTemplateTreeCompleted {
            add {
                InsertProjectTemplateTreeCompletedEventHandler h = insertProjectTemplateTreeCompleted;
                InsertProjectTemplateTreeCompletedEventHandler s;
                do {
                    s = h;
                    // value may be a lambda. Unsubscribing later matches only a delegate with the
                    // same target and method. A second, separately written lambda is a different
                    // method and matches nothing.
                    InsertProjectTemplateTreeCompletedEventHandler e = (InsertProjectTemplateTreeCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<InsertProjectTemplateTreeCompletedEventHandler>(ref insertProjectTemplateTreeCompleted, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                InsertProjectTemplateTreeCompletedEventHandler h = insertProjectTemplateTreeCompleted;
                InsertProjectTemplateTreeCompletedEventHandler s;
                do {
                    s = h;
                    InsertProjectTemplateTreeCompletedEventHandler e = (InsertProjectTemplateTreeCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<InsertProjectTemplateTreeCompletedEventHandler>(ref insertProjectTemplateTreeCompleted, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        /// <summary>
        /// After the last handler is removed, getSameNameCompleted returns to null, so any code
        /// reading it must treat null as meaning there are no subscribers.
        /// </summary>
        public event GetSameNameCompletedEventHandler GetSameNameCompleted {
            add {
                GetSameNameCompletedEventHandler h = getSameNameCompleted;
                GetSameNameCompletedEventHandler s;
                do {
                    s = h;
                    GetSameNameCompletedEventHandler e = (GetSameNameCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetSameNameCompletedEventHandler>(ref getSameNameCompleted, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                GetSameNameCompletedEventHandler h = getSameNameCompleted;
                GetSameNameCompletedEventHandler s;
                do {
                    s = h;
                    GetSameNameCompletedEventHandler e = (GetSameNameCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetSameNameCompletedEventHandler>(ref getSameNameCompleted, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        /// <summary>
        /// After the first read, both accessors work only from the value CompareExchange returns.
        /// They touch existNameCompleted once per pass, through the exchange itself.
        /// </summary>
        public event ExistNameCompletedEventHandler ExistNameCompleted {
            add {
                ExistNameCompletedEventHandler h = existNameCompleted;
                ExistNameCompletedEventHandler s;
                do {
                    s = h;
                    ExistNameCompletedEventHandler e = (ExistNameCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<ExistNameCompletedEventHandler>(ref existNameCompleted, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                ExistNameCompletedEventHandler h = existNameCompleted;
                ExistNameCompletedEventHandler s;
                do {
                    s = h;
                    ExistNameCompletedEventHandler e = (ExistNameCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<ExistNameCompletedEventHandler>(ref existNameCompleted, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        /// <summary>
        /// The invocation list holds strong references to each handler's target object. A
        /// subscriber therefore stays reachable through updateProjectTemplateTreeCompleted until it
        /// is removed.
        /// </summary>
        public event UpdateProjectTemplateTreeCompletedEventHandler UpdateProjectTemplateTreeCompleted {
            add {
                UpdateProjectTemplateTreeCompletedEventHandler h = updateProjectTemplateTreeCompleted;
                UpdateProjectTemplateTreeCompletedEventHandler s;
                do {
                    s = h;
                    UpdateProjectTemplateTreeCompletedEventHandler e = (UpdateProjectTemplateTreeCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<UpdateProjectTemplateTreeCompletedEventHandler>(ref updateProjectTemplateTreeCompleted, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                UpdateProjectTemplateTreeCompletedEventHandler h = updateProjectTemplateTreeCompleted;
                UpdateProjectTemplateTreeCompletedEventHandler s;
                do {
                    s = h;
                    UpdateProjectTemplateTreeCompletedEventHandler e = (UpdateProjectTemplateTreeCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<UpdateProjectTemplateTreeCompletedEventHandler>(ref updateProjectTemplateTreeCompleted, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        /// <summary>
        /// This event is separate from UpdateProjectTemplateTreeCompleted despite the similar name.
        /// It has its own handler type and its own field, updateProjectTemplateTreesCompleted, so a
        /// handler added to one is not in the other's list.
        /// </summary>
        public event UpdateProjectTemplateTreesCompletedEventHandler UpdateProjectTemplateTreesCompleted {
            add {
                UpdateProjectTemplateTreesCompletedEventHandler h = updateProjectTemplateTreesCompleted;
                UpdateProjectTemplateTreesCompletedEventHandler s;
                do {
                    s = h;
                    UpdateProjectTemplateTreesCompletedEventHandler e = (UpdateProjectTemplateTreesCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<UpdateProjectTemplateTreesCompletedEventHandler>(ref updateProjectTemplateTreesCompleted, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                UpdateProjectTemplateTreesCompletedEventHandler h = updateProjectTemplateTreesCompleted;
                UpdateProjectTemplateTreesCompletedEventHandler s;
                do {
                    s = h;
                    UpdateProjectTemplateTreesCompletedEventHandler e = (UpdateProjectTemplateTreesCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<UpdateProjectTemplateTreesCompletedEventHandler>(ref updateProjectTemplateTreesCompleted, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        /// <summary>
        /// Example: three threads add a, b and c at once to an empty field. The first exchange
        /// stores one of them and the other two fail and retry. Each later round adds one more,
        /// ending with all three in the order the exchanges won, none dropped.
        /// </summary>
        public event DeleteProjectTemplateTreeCompletedEventHandler DeleteProjectTemplateTreeCompleted {
            add {
                DeleteProjectTemplateTreeCompletedEventHandler h = deleteProjectTemplateTreeCompleted;
                DeleteProjectTemplateTreeCompletedEventHandler s;
                do {
                    s = h;
                    DeleteProjectTemplateTreeCompletedEventHandler e = (DeleteProjectTemplateTreeCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<DeleteProjectTemplateTreeCompletedEventHandler>(ref deleteProjectTemplateTreeCompleted, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                DeleteProjectTemplateTreeCompletedEventHandler h = deleteProjectTemplateTreeCompleted;
                DeleteProjectTemplateTreeCompletedEventHandler s;
                do {
                    s = h;
                    DeleteProjectTemplateTreeCompletedEventHandler e = (DeleteProjectTemplateTreeCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<DeleteProjectTemplateTreeCompletedEventHandler>(ref deleteProjectTemplateTreeCompleted, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        /// <summary>
        /// Combine appends, so adding f and then g gives [f, g] with f first. Removing f leaves
        /// [g], and the remaining handlers keep their relative order.
        /// </summary>
        public event GetProductAppendixList2CompletedEventHandler GetProductAppendixList2Completed {
            add {
                GetProductAppendixList2CompletedEventHandler h = getProductAppendixList2Completed;
                GetProductAppendixList2CompletedEventHandler s;
                do {
                    s = h;
                    GetProductAppendixList2CompletedEventHandler e = (GetProductAppendixList2CompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProductAppendixList2CompletedEventHandler>(ref getProductAppendixList2Completed, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                GetProductAppendixList2CompletedEventHandler h = getProductAppendixList2Completed;
                GetProductAppendixList2CompletedEventHandler s;
                do {
                    s = h;
                    GetProductAppendixList2CompletedEventHandler e = (GetProductAppendixList2CompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProductAppendixList2CompletedEventHandler>(ref getProductAppendixList2Completed, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        /// <summary>
        /// The retry loop has no bound. It still ends, because each failed pass means another
        /// thread's exchange succeeded, so the system as a whole makes progress even if one thread
        /// keeps losing.
        /// </summary>
        public event GetProductAppendixInfoCompletedEventHandler GetProductAppendixInfoCompleted {
            add {
                GetProductAppendixInfoCompletedEventHandler h = getProductAppendixInfoCompleted;
                GetProductAppendixInfoCompletedEventHandler s;
                do {
                    s = h;
                    GetProductAppendixInfoCompletedEventHandler e = (GetProductAppendixInfoCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProductAppendixInfoCompletedEventHandler>(ref getProductAppendixInfoCompleted, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                GetProductAppendixInfoCompletedEventHandler h = getProductAppendixInfoCompleted;
                GetProductAppendixInfoCompletedEventHandler s;
                do {
                    s = h;
                    GetProductAppendixInfoCompletedEventHandler e = (GetProductAppendixInfoCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProductAppendixInfoCompletedEventHandler>(ref getProductAppendixInfoCompleted, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        /// <summary>
        /// When the removed sequence appears twice, as in s = [m, n, m, n] with value = [m, n],
        /// only the trailing copy goes, which stores [m, n].
        /// </summary>
        public event GetProductAppendixInnerModelListCompletedEventHandler GetProductAppendixInnerModelListCompleted {
            add {
                GetProductAppendixInnerModelListCompletedEventHandler h = getProductAppendixInnerModelListCompleted;
                GetProductAppendixInnerModelListCompletedEventHandler s;
                do {
                    s = h;
                    GetProductAppendixInnerModelListCompletedEventHandler e = (GetProductAppendixInnerModelListCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProductAppendixInnerModelListCompletedEventHandler>(ref getProductAppendixInnerModelListCompleted, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                GetProductAppendixInnerModelListCompletedEventHandler h = getProductAppendixInnerModelListCompleted;
                GetProductAppendixInnerModelListCompletedEventHandler s;
                do {
                    s = h;
                    GetProductAppendixInnerModelListCompletedEventHandler e = (GetProductAppendixInnerModelListCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProductAppendixInnerModelListCompletedEventHandler>(ref getProductAppendixInnerModelListCompleted, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        /// <summary>
        /// value is not checked for null. Adding null and removing null both return s unchanged,
        /// and in both cases a single exchange succeeds.
        /// </summary>
        public event GetData4ProductSelectCompletedEventHandler GetData4ProductSelectCompleted {
            add {
                GetData4ProductSelectCompletedEventHandler h = getData4ProductSelectCompleted;
                GetData4ProductSelectCompletedEventHandler s;
                do {
                    s = h;
                    GetData4ProductSelectCompletedEventHandler e = (GetData4ProductSelectCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetData4ProductSelectCompletedEventHandler>(ref getData4ProductSelectCompleted, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                GetData4ProductSelectCompletedEventHandler h = getData4ProductSelectCompleted;
                GetData4ProductSelectCompletedEventHandler s;
                do {
                    s = h;
                    GetData4ProductSelectCompletedEventHandler e = (GetData4ProductSelectCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetData4ProductSelectCompletedEventHandler>(ref getData4ProductSelectCompleted, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        /// <summary>
        /// This event is independent of GetData4ProductSelectCompleted and
        /// GetData4ProductSelect3Completed. Each numbered variant has its own handler type, so a
        /// method must convert to that type to be added here.
        /// </summary>
        public event GetData4ProductSelect2CompletedEventHandler GetData4ProductSelect2Completed {
            add {
                GetData4ProductSelect2CompletedEventHandler h = getData4ProductSelect2Completed;
                GetData4ProductSelect2CompletedEventHandler s;
                do {
                    s = h;
                    GetData4ProductSelect2CompletedEventHandler e = (GetData4ProductSelect2CompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetData4ProductSelect2CompletedEventHandler>(ref getData4ProductSelect2Completed, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                GetData4ProductSelect2CompletedEventHandler h = getData4ProductSelect2Completed;
                GetData4ProductSelect2CompletedEventHandler s;
                do {
                    s = h;
                    GetData4ProductSelect2CompletedEventHandler e = (GetData4ProductSelect2CompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetData4ProductSelect2CompletedEventHandler>(ref getData4ProductSelect2Completed, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        /// <summary>
        /// CompareExchange is generic over the handler type, so e is stored without any cast. Only
        /// the loop condition casts to object, and only to compare references.
        /// </summary>
        public event GetData4ProductSelect3CompletedEventHandler GetData4ProductSelect3Completed {
            add {
                GetData4ProductSelect3CompletedEventHandler h = getData4ProductSelect3Completed;
                GetData4ProductSelect3CompletedEventHandler s;
                do {
                    s = h;
                    GetData4ProductSelect3CompletedEventHandler e = (GetData4ProductSelect3CompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetData4ProductSelect3CompletedEventHandler>(ref getData4ProductSelect3Completed, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                GetData4ProductSelect3CompletedEventHandler h = getData4ProductSelect3Completed;
                GetData4ProductSelect3CompletedEventHandler s;
                do {
                    s = h;
                    GetData4ProductSelect3CompletedEventHandler e = (GetData4ProductSelect3CompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetData4ProductSelect3CompletedEventHandler>(ref getData4ProductSelect3Completed, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        /// <summary>
        /// A thread reading getData4ProductSelectStatisticsCompleted during an add sees either the
        /// whole old list or the whole new one, never a partial list, because the field changes by
        /// a single reference write.
        /// </summary>
        public event GetData4ProductSelectStatisticsCompletedEventHandler GetData4ProductSelectStatisticsCompleted {
            add {
                GetData4ProductSelectStatisticsCompletedEventHandler h = getData4ProductSelectStatisticsCompleted;
                GetData4ProductSelectStatisticsCompletedEventHandler s;
                do {
                    s = h;
                    GetData4ProductSelectStatisticsCompletedEventHandler e = (GetData4ProductSelectStatisticsCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetData4ProductSelectStatisticsCompletedEventHandler>(ref getData4ProductSelectStatisticsCompleted, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                GetData4ProductSelectStatisticsCompletedEventHandler h = getData4ProductSelectStatisticsCompleted;
                GetData4ProductSelectStatisticsCompletedEventHandler s;
                do {
                    s = h;
                    GetData4ProductSelectStatisticsCompletedEventHandler e = (GetData4ProductSelectStatisticsCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetData4ProductSelectStatisticsCompletedEventHandler>(ref getData4ProductSelectStatisticsCompleted, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        /// <summary>
        /// Example of two racing removes: the list is [u, v]; thread A removes u and thread B
        /// removes v. If A wins with [v], B's exchange fails and B computes Remove([v], v) = null,
        /// leaving no handlers. The other order ends the same way.
        /// </summary>
        public event GetProductIDsCompletedEventHandler GetProductIDsCompleted {
            add {
                GetProductIDsCompletedEventHandler h = getProductIDsCompleted;
                GetProductIDsCompletedEventHandler s;
                do {
                    s = h;
                    GetProductIDsCompletedEventHandler e = (GetProductIDsCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProductIDsCompletedEventHandler>(ref getProductIDsCompleted, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                GetProductIDsCompletedEventHandler h = getProductIDsCompleted;
                GetProductIDsCompletedEventHandler s;
                do {
                    s = h;
                    GetProductIDsCompletedEventHandler e = (GetProductIDsCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProductIDsCompletedEventHandler>(ref getProductIDsCompleted, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        /// <summary>
        /// Removing the same handler twice after one add does no harm. The first removal takes it
        /// out, and the second finds nothing and stores back the list it read.
        /// </summary>
        public event GetProductIDs2CompletedEventHandler GetProductIDs2Completed {
            add {
                GetProductIDs2CompletedEventHandler h = getProductIDs2Completed;
                GetProductIDs2CompletedEventHandler s;
                do {
                    s = h;
                    GetProductIDs2CompletedEventHandler e = (GetProductIDs2CompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProductIDs2CompletedEventHandler>(ref getProductIDs2Completed, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                GetProductIDs2CompletedEventHandler h = getProductIDs2Completed;
                GetProductIDs2CompletedEventHandler s;
                do {
                    s = h;
                    GetProductIDs2CompletedEventHandler e = (GetProductIDs2CompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProductIDs2CompletedEventHandler>(ref getProductIDs2Completed, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        /// <summary>
        /// Subscriptions from several threads may interleave freely because the only shared write
        /// is the exchange. A caller holding an older list keeps a valid, unchanging snapshot.
        /// </summary>
        public event GetData4ReplaceProductCompletedEventHandler GetData4ReplaceProductCompleted {
            add {
                GetData4ReplaceProductCompletedEventHandler h = getData4ReplaceProductCompleted;
                GetData4ReplaceProductCompletedEventHandler s;
                do {
                    s = h;
                    GetData4ReplaceProductCompletedEventHandler e = (GetData4ReplaceProductCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetData4ReplaceProductCompletedEventHandler>(ref getData4ReplaceProductCompleted, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                GetData4ReplaceProductCompletedEventHandler h = getData4ReplaceProductCompleted;
                GetData4ReplaceProductCompletedEventHandler s;
                do {
                    s = h;
                    GetData4ReplaceProductCompletedEventHandler e = (GetData4ReplaceProductCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetData4ReplaceProductCompletedEventHandler>(ref getData4ReplaceProductCompleted, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        /// <summary>
        /// With a plain field assignment in place of this loop, two concurrent += calls could each
        /// combine from the same old list and one handler would vanish. The exchange-and-retry
        /// keeps every completed add in the final list.
        /// </summary>
        public event GetData4ReplaceProduct2CompletedEventHandler GetData4ReplaceProduct2Completed {
            add {
                GetData4ReplaceProduct2CompletedEventHandler h = getData4ReplaceProduct2Completed;
                GetData4ReplaceProduct2CompletedEventHandler s;
                do {
                    s = h;
                    GetData4ReplaceProduct2CompletedEventHandler e = (GetData4ReplaceProduct2CompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetData4ReplaceProduct2CompletedEventHandler>(ref getData4ReplaceProduct2Completed, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                GetData4ReplaceProduct2CompletedEventHandler h = getData4ReplaceProduct2Completed;
                GetData4ReplaceProduct2CompletedEventHandler s;
                do {
                    s = h;
                    GetData4ReplaceProduct2CompletedEventHandler e = (GetData4ReplaceProduct2CompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetData4ReplaceProduct2CompletedEventHandler>(ref getData4ReplaceProduct2Completed, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        /// <summary>
        /// These accessors return nothing and raise no error for missing handlers. A handler is in
        /// the list only between a completed add and its matching completed remove.
        /// </summary>
        public event GetProductAndAppendixCompletedEventHandler GetProductAndAppendixCompleted {
            add {
                GetProductAndAppendixCompletedEventHandler h = getProductAndAppendixCompleted;
                GetProductAndAppendixCompletedEventHandler s;
                do {
                    s = h;
                    GetProductAndAppendixCompletedEventHandler e = (GetProductAndAppendixCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProductAndAppendixCompletedEventHandler>(ref getProductAndAppendixCompleted, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                GetProductAndAppendixCompletedEventHandler h = getProductAndAppendixCompleted;
                GetProductAndAppendixCompletedEventHandler s;
                do {
                    s = h;
                    GetProductAndAppendixCompletedEventHandler e = (GetProductAndAppendixCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProductAndAppendixCompletedEventHandler>(ref getProductAndAppendixCompleted, e, s);
                } while ((object) h != (object) s);
            }
        }
    }
}
