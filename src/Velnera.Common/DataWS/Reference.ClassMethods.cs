/*
 * Wraps the remote operations of a SOAP web service as blocking and event-based methods on the
 * partial DataService proxy, covering price votes and several class, class-append and class-value
 * lookups. A blocking method packs its arguments into an object array, hands it to Invoke with the
 * operation name, and casts element 0 of the reply to the declared return type. Each event-based
 * pair lazily creates a SendOrPostCallback, starts the call through InvokeAsync, and later turns
 * the raw InvokeCompletedEventArgs into an operation-specific args object for any subscribed
 * handler. The callback fields and handler fields are shared by all calls of the same operation on
 * one proxy instance, and the operation name strings must match the method names that carry the
 * SOAP attributes.
 */
using System.Threading;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Velnera.Common.DataWS
{
    public partial class DataService
    {
        /// <summary>
        /// Starts an InsertPriceVote call without blocking and returns at once; the outcome is
        /// delivered later through OnInsertPriceVoteOperationCompleted rather than as a return
        /// value.
        /// </summary>
        public void InsertPriceVoteAsync(string ticket, string F_Product_ID, bool F_Agreement, string F_Comment, string F_Factory_ID,
            string F_Member_ID, string F_IP, string F_Create_Time, int F_OprationType, int F_UserType, object userState)
        {
            // The completion delegate is created only on the first asynchronous call and stored,
            // so every later call on this proxy reuses the same delegate object.
            if (this.InsertPriceVoteOperationCompleted == null)
            {
                // The delegate points at the private handler below, which is the only place the
                // raw completion data is converted for subscribers.
                this.InsertPriceVoteOperationCompleted = new SendOrPostCallback(this.OnInsertPriceVoteOperationCompleted);
            }
            // The ten values must stay in this order because they are serialized by position
            // against the operation's parameter list; for example F_Agreement goes out third and
            // F_OprationType ninth, and userState is not sent but returned untouched on
            // completion.
            this.InvokeAsync("InsertPriceVote", new object[] {
                ticket, F_Product_ID, F_Agreement, F_Comment, F_Factory_ID,
                F_Member_ID, F_IP, F_Create_Time, F_OprationType, F_UserType }, this.InsertPriceVoteOperationCompleted, userState);
        }

        /// <summary>
        /// Receives the completion object produced by InvokeAsync, normally on the synchronization
        /// context that was current when the call was started, if there was one.
        /// </summary>
        private void OnInsertPriceVoteOperationCompleted(object arg)
        {
            // When no handler is attached, nothing is raised, so the result and any Error or
            // cancellation flag are not seen by any code.
            if (this.insertPriceVoteCompleted != null)
            {
                // The cast relies on InvokeAsync always passing an InvokeCompletedEventArgs as the
                // callback argument.
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Results, Error, Cancelled and UserState are copied as they are, so a handler
                // must check Error and Cancelled before reading the result.
                this.insertPriceVoteCompleted(this, new InsertPriceVoteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Document/literal wrapped style: the request body is one element named after the
        /// operation holding ticket and F_Product_ID as children, under the namespace given here,
        /// and the reply is wrapped the same way.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetPriceVoteStatistics", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetPriceVoteStatistics(string ticket, string F_Product_ID)
        {
            // Invoke blocks the calling thread until the reply arrives; a SOAP fault or transport
            // failure surfaces here as an exception instead of a result.
            object[] results = this.Invoke("GetPriceVoteStatistics", new object[] { ticket, F_Product_ID });
            // A wrapped reply carries a single return value, so it is always found at index 0; the
            // string cast matches the declared return type.
            return (string)results[0];
        }

        /// <summary>
        /// Convenience overload that starts the same call with a null userState.
        /// </summary>
        public void GetPriceVoteStatisticsAsync(string ticket, string F_Product_ID)
        {
            // Passing null means handlers cannot tell overlapping calls of this operation apart by
            // UserState.
            this.GetPriceVoteStatisticsAsync(ticket, F_Product_ID, null);
        }

        /// <summary>
        /// Event-based form of GetPriceVoteStatistics; the string result comes back inside the
        /// completion args rather than from this method.
        /// </summary>
        public void GetPriceVoteStatisticsAsync(string ticket, string F_Product_ID, object userState)
        {
            // Lazy creation keeps one callback per operation for the whole life of the proxy.
            if (this.GetPriceVoteStatisticsOperationCompleted == null)
            {
                // Binds completion for this operation to its own private handler, so results of
                // different operations never share a handler.
                this.GetPriceVoteStatisticsOperationCompleted = new SendOrPostCallback(this.OnGetPriceVoteStatisticsOperationCompleted);
            }
            // The two-element array {ticket, F_Product_ID} mirrors the blocking method's arguments
            // so both forms send the same request.
            this.InvokeAsync("GetPriceVoteStatistics", new object[] { ticket, F_Product_ID }, this.GetPriceVoteStatisticsOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the raw completion for GetPriceVoteStatistics into its dedicated args type.
        /// </summary>
        private void OnGetPriceVoteStatisticsOperationCompleted(object arg)
        {
            // A missing subscriber makes the completed call a no-op from the caller's point of
            // view.
            if (this.getPriceVoteStatisticsCompleted != null)
            {
                // Raw completion data as produced by InvokeAsync.
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // The sender is this proxy, so one handler shared across several proxies can still
                // tell which instance finished.
                this.getPriceVoteStatisticsCompleted(this, new GetPriceVoteStatisticsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same wrapped document/literal binding as the string variant, but the return element is
        /// declared base64Binary, so the reply text is decoded into bytes; a 3-byte payload travels
        /// as 4 base64 characters.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetPriceVoteStatisticsDS", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] GetPriceVoteStatisticsDS(string ticket, string F_Product_ID)
        {
            // Sends the same two arguments as GetPriceVoteStatistics; only the reply format
            // differs.
            object[] results = this.Invoke("GetPriceVoteStatisticsDS", new object[] { ticket, F_Product_ID });
            // The decoded bytes are returned as given; no further parsing happens in this proxy.
            return (byte[])results[0];
        }

        /// <summary>
        /// Null-userState overload that forwards to the three-argument form.
        /// </summary>
        public void GetPriceVoteStatisticsDSAsync(string ticket, string F_Product_ID)
        {
            // Forwards without change apart from the null state.
            this.GetPriceVoteStatisticsDSAsync(ticket, F_Product_ID, null);
        }

        /// <summary>
        /// Non-blocking form; the byte array reaches handlers through
        /// GetPriceVoteStatisticsDSCompletedEventArgs.
        /// </summary>
        public void GetPriceVoteStatisticsDSAsync(string ticket, string F_Product_ID, object userState)
        {
            // First use creates the delegate, later calls find it already set.
            if (this.GetPriceVoteStatisticsDSOperationCompleted == null)
            {
                // Wires this operation's completion to its own private handler.
                this.GetPriceVoteStatisticsDSOperationCompleted = new SendOrPostCallback(this.OnGetPriceVoteStatisticsDSOperationCompleted);
            }
            // The argument order must match GetPriceVoteStatisticsDS so the service sees identical
            // parameters.
            this.InvokeAsync("GetPriceVoteStatisticsDS", new object[] { ticket, F_Product_ID }, this.GetPriceVoteStatisticsDSOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the DS-specific completion for subscribers.
        /// </summary>
        private void OnGetPriceVoteStatisticsDSOperationCompleted(object arg)
        {
            // Without a subscriber the decoded bytes are discarded.
            if (this.getPriceVoteStatisticsDSCompleted != null)
            {
                // Cast of the untyped callback argument back to its real type.
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // All four completion fields are forwarded so errors and cancellation are visible
                // to the handler.
                this.getPriceVoteStatisticsDSCompleted(this, new GetPriceVoteStatisticsDSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binding for GetClassList2, which adds an integer F_IsProduct to the manufacturer filter
        /// and returns base64-decoded bytes.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetClassList2", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] GetClassList2(string ticket, string F_Manufacturer_ID, int F_IsProduct)
        {
            // The int is boxed into the array and serialized as an integer element; for example
            // F_IsProduct 1 is sent as the third child of the wrapper.
            object[] results = this.Invoke("GetClassList2", new object[] { ticket, F_Manufacturer_ID, F_IsProduct });
            // Single wrapped return value at index 0, cast to the declared byte array.
            return (byte[])results[0];
        }

        /// <summary>
        /// Overload with a null userState for callers that track a single pending call.
        /// </summary>
        public void GetClassList2Async(string ticket, string F_Manufacturer_ID, int F_IsProduct)
        {
            // Forwarding keeps one code path for starting the call.
            this.GetClassList2Async(ticket, F_Manufacturer_ID, F_IsProduct, null);
        }

        /// <summary>
        /// Starts GetClassList2 on a background request and returns immediately.
        /// </summary>
        public void GetClassList2Async(string ticket, string F_Manufacturer_ID, int F_IsProduct, object userState)
        {
            // The stored callback is reused on every later call of this operation.
            if (this.GetClassList2OperationCompleted == null)
            {
                // Private handler that adapts the completion for GetClassList2 subscribers.
                this.GetClassList2OperationCompleted = new SendOrPostCallback(this.OnGetClassList2OperationCompleted);
            }
            // Three values in signature order: ticket, manufacturer id, then the integer flag.
            this.InvokeAsync("GetClassList2", new object[] { ticket, F_Manufacturer_ID, F_IsProduct }, this.GetClassList2OperationCompleted, userState);
        }

        /// <summary>
        /// Completion adapter for GetClassList2.
        /// </summary>
        private void OnGetClassList2OperationCompleted(object arg)
        {
            // Raised only when a handler is present.
            if (this.getClassList2Completed != null)
            {
                // Recovers the completion data passed as a plain object.
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Wraps the completion into GetClassList2CompletedEventArgs with the caller's
                // userState unchanged.
                this.getClassList2Completed(this, new GetClassList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binding for GetClassList, the two-argument manufacturer lookup returning bytes.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetClassList", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] GetClassList(string ticket, string F_Manufacturer_ID)
        {
            // Ticket first, then F_Manufacturer_ID, matching the wrapped parameter order.
            object[] results = this.Invoke("GetClassList", new object[] { ticket, F_Manufacturer_ID });
            // Bytes decoded from the base64 return element.
            return (byte[])results[0];
        }

        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void GetClassListAsync(string ticket, string F_Manufacturer_ID)
        {
            // Delegates to the overload that accepts userState.
            this.GetClassListAsync(ticket, F_Manufacturer_ID, null);
        }

        /// <summary>
        /// Event-based form of GetClassList.
        /// </summary>
        public void GetClassListAsync(string ticket, string F_Manufacturer_ID, object userState)
        {
            // Delegate created lazily on the first call.
            if (this.GetClassListOperationCompleted == null)
            {
                // Points the callback at OnGetClassListOperationCompleted.
                this.GetClassListOperationCompleted = new SendOrPostCallback(this.OnGetClassListOperationCompleted);
            }
            // Starts the request; this method returns before any reply is received.
            this.InvokeAsync("GetClassList", new object[] { ticket, F_Manufacturer_ID }, this.GetClassListOperationCompleted, userState);
        }

        /// <summary>
        /// Adapter from the raw completion to GetClassListCompletedEventArgs.
        /// </summary>
        private void OnGetClassListOperationCompleted(object arg)
        {
            // No handler means the result is dropped.
            if (this.getClassListCompleted != null)
            {
                // Cast of the callback argument.
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Raises the completion with Results, Error, Cancelled and UserState copied
                // across.
                this.getClassListCompleted(this, new GetClassListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binding for GetClassListAll; takes the same two arguments as GetClassList but is a
        /// distinct operation on the service.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetClassListAll", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] GetClassListAll(string ticket, string F_Manufacturer_ID)
        {
            // Same argument layout as GetClassList, only the operation name differs.
            object[] results = this.Invoke("GetClassListAll", new object[] { ticket, F_Manufacturer_ID });
            // Returns element 0 of the reply as bytes.
            return (byte[])results[0];
        }

        /// <summary>
        /// Starts GetClassListAll with no userState.
        /// </summary>
        public void GetClassListAllAsync(string ticket, string F_Manufacturer_ID)
        {
            // Forwards with null.
            this.GetClassListAllAsync(ticket, F_Manufacturer_ID, null);
        }

        /// <summary>
        /// Asynchronous form of GetClassListAll.
        /// </summary>
        public void GetClassListAllAsync(string ticket, string F_Manufacturer_ID, object userState)
        {
            // First call initializes the completion delegate.
            if (this.GetClassListAllOperationCompleted == null)
            {
                // Completion routed to this operation's own handler.
                this.GetClassListAllOperationCompleted = new SendOrPostCallback(this.OnGetClassListAllOperationCompleted);
            }
            // The operation name string selects which attributed method's binding is used for
            // serialization.
            this.InvokeAsync("GetClassListAll", new object[] { ticket, F_Manufacturer_ID }, this.GetClassListAllOperationCompleted, userState);
        }

        /// <summary>
        /// Adapter for GetClassListAll completion.
        /// </summary>
        private void OnGetClassListAllOperationCompleted(object arg)
        {
            // Skips raising when no one has subscribed.
            if (this.getClassListAllCompleted != null)
            {
                // Raw completion data.
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Delivers the outcome to the subscriber with this proxy as sender.
                this.getClassListAllCompleted(this, new GetClassListAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binding for GetClassListAllIncludeHidden, another two-argument manufacturer lookup
        /// returning base64-decoded bytes.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetClassListAllIncludeHidden", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] GetClassListAllIncludeHidden(string ticket, string F_Manufacturer_ID)
        {
            // Ticket and manufacturer id in that order.
            object[] results = this.Invoke("GetClassListAllIncludeHidden", new object[] { ticket, F_Manufacturer_ID });
            // Decoded bytes returned from index 0.
            return (byte[])results[0];
        }

        /// <summary>
        /// Overload that omits userState.
        /// </summary>
        public void GetClassListAllIncludeHiddenAsync(string ticket, string F_Manufacturer_ID)
        {
            // Passes null as the state object.
            this.GetClassListAllIncludeHiddenAsync(ticket, F_Manufacturer_ID, null);
        }

        /// <summary>
        /// Non-blocking form of GetClassListAllIncludeHidden.
        /// </summary>
        public void GetClassListAllIncludeHiddenAsync(string ticket, string F_Manufacturer_ID, object userState)
        {
            // Delegate built only if not yet created.
            if (this.GetClassListAllIncludeHiddenOperationCompleted == null)
            {
                // Links the callback to the matching private handler.
                this.GetClassListAllIncludeHiddenOperationCompleted = new SendOrPostCallback(this.OnGetClassListAllIncludeHiddenOperationCompleted);
            }
            // Starts the call; the reply is handled later on completion.
            this.InvokeAsync("GetClassListAllIncludeHidden", new object[] { ticket, F_Manufacturer_ID }, this.GetClassListAllIncludeHiddenOperationCompleted, userState);
        }

        /// <summary>
        /// Adapter for this operation's completion.
        /// </summary>
        private void OnGetClassListAllIncludeHiddenOperationCompleted(object arg)
        {
            // Nothing is raised when the handler field is null.
            if (this.getClassListAllIncludeHiddenCompleted != null)
            {
                // Cast of the callback argument to the completion type.
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Hands the copied completion data to the subscriber.
                this.getClassListAllIncludeHiddenCompleted(this, new GetClassListAllIncludeHiddenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binding for GetFirstClassInfoByManufacturerName, which looks up by Manufacturer_Name
        /// instead of a manufacturer id.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetFirstClassInfoByManufacturerName", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] GetFirstClassInfoByManufacturerName(string ticket, string Manufacturer_Name)
        {
            // The name string is sent as given; any matching rules belong to the service.
            object[] results = this.Invoke("GetFirstClassInfoByManufacturerName", new object[] { ticket, Manufacturer_Name });
            // Bytes from the decoded return element.
            return (byte[])results[0];
        }

        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void GetFirstClassInfoByManufacturerNameAsync(string ticket, string Manufacturer_Name)
        {
            // Forwards to the three-argument form.
            this.GetFirstClassInfoByManufacturerNameAsync(ticket, Manufacturer_Name, null);
        }

        /// <summary>
        /// Asynchronous form; the result arrives through
        /// GetFirstClassInfoByManufacturerNameCompletedEventArgs.
        /// </summary>
        public void GetFirstClassInfoByManufacturerNameAsync(string ticket, string Manufacturer_Name, object userState)
        {
            // One delegate per proxy, created on demand.
            if (this.GetFirstClassInfoByManufacturerNameOperationCompleted == null)
            {
                // Routes completion to this operation's private handler.
                this.GetFirstClassInfoByManufacturerNameOperationCompleted = new SendOrPostCallback(this.OnGetFirstClassInfoByManufacturerNameOperationCompleted);
            }
            // Two arguments in signature order, plus the state that comes back unchanged.
            this.InvokeAsync("GetFirstClassInfoByManufacturerName", new object[] { ticket, Manufacturer_Name }, this.GetFirstClassInfoByManufacturerNameOperationCompleted, userState);
        }

        /// <summary>
        /// Adapter for the manufacturer-name lookup completion.
        /// </summary>
        private void OnGetFirstClassInfoByManufacturerNameOperationCompleted(object arg)
        {
            // Only raised for an attached handler.
            if (this.getFirstClassInfoByManufacturerNameCompleted != null)
            {
                // Recovers the completion data.
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Builds the specific args object and raises it.
                this.getFirstClassInfoByManufacturerNameCompleted(this, new GetFirstClassInfoByManufacturerNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binding for GetClassList3, the widest class query here, with a parent id between the
        /// manufacturer id and the integer flag.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetClassList3", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] GetClassList3(string ticket, string F_Manufacturer_ID, string F_ParentID, int F_IsProduct)
        {
            // Four arguments in order, for example {ticket, manufacturerId, parentId, 0}, where
            // the int is the last element.
            object[] results = this.Invoke("GetClassList3", new object[] { ticket, F_Manufacturer_ID, F_ParentID, F_IsProduct });
            // Reply element 0 returned as bytes.
            return (byte[])results[0];
        }

        /// <summary>
        /// Starts GetClassList3 with a null state.
        /// </summary>
        public void GetClassList3Async(string ticket, string F_Manufacturer_ID, string F_ParentID, int F_IsProduct)
        {
            // Forwards all four arguments unchanged.
            this.GetClassList3Async(ticket, F_Manufacturer_ID, F_ParentID, F_IsProduct, null);
        }

        /// <summary>
        /// Event-based form of GetClassList3.
        /// </summary>
        public void GetClassList3Async(string ticket, string F_Manufacturer_ID, string F_ParentID, int F_IsProduct, object userState)
        {
            // Created once, reused afterwards.
            if (this.GetClassList3OperationCompleted == null)
            {
                // Binds completion to OnGetClassList3OperationCompleted.
                this.GetClassList3OperationCompleted = new SendOrPostCallback(this.OnGetClassList3OperationCompleted);
            }
            // The four values must stay in the same order as the blocking method's array.
            this.InvokeAsync("GetClassList3", new object[] { ticket, F_Manufacturer_ID, F_ParentID, F_IsProduct }, this.GetClassList3OperationCompleted, userState);
        }

        /// <summary>
        /// Adapter for GetClassList3 completion.
        /// </summary>
        private void OnGetClassList3OperationCompleted(object arg)
        {
            // No subscriber, no event.
            if (this.getClassList3Completed != null)
            {
                // Cast of the callback argument.
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Copies all completion fields into GetClassList3CompletedEventArgs.
                this.getClassList3Completed(this, new GetClassList3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binding for GetClass, a lookup by a single F_Class_ID.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetClass", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] GetClass(string ticket, string F_Class_ID)
        {
            // Ticket followed by the class id.
            object[] results = this.Invoke("GetClass", new object[] { ticket, F_Class_ID });
            // Decoded bytes of the single wrapped return value.
            return (byte[])results[0];
        }

        /// <summary>
        /// Overload without a state object.
        /// </summary>
        public void GetClassAsync(string ticket, string F_Class_ID)
        {
            // Null state forwarded.
            this.GetClassAsync(ticket, F_Class_ID, null);
        }

        /// <summary>
        /// Asynchronous single-class lookup.
        /// </summary>
        public void GetClassAsync(string ticket, string F_Class_ID, object userState)
        {
            // Lazy creation of the completion delegate.
            if (this.GetClassOperationCompleted == null)
            {
                // Hooks up the GetClass completion handler.
                this.GetClassOperationCompleted = new SendOrPostCallback(this.OnGetClassOperationCompleted);
            }
            // Starts the call and returns immediately.
            this.InvokeAsync("GetClass", new object[] { ticket, F_Class_ID }, this.GetClassOperationCompleted, userState);
        }

        /// <summary>
        /// Adapter for GetClass completion.
        /// </summary>
        private void OnGetClassOperationCompleted(object arg)
        {
            // Skipped when nothing is subscribed.
            if (this.getClassCompleted != null)
            {
                // Completion data cast back to its type.
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Raises GetClassCompletedEventArgs with this proxy as sender.
                this.getClassCompleted(this, new GetClassCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binding for GetClassAll, whose only parameter is the ticket.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetClassAll", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] GetClassAll(string ticket)
        {
            // One-element argument array holding just the ticket.
            object[] results = this.Invoke("GetClassAll", new object[] { ticket });
            // Bytes from the decoded reply.
            return (byte[])results[0];
        }

        /// <summary>
        /// Starts GetClassAll with a null state.
        /// </summary>
        public void GetClassAllAsync(string ticket)
        {
            // The two-argument overload carries the actual work.
            this.GetClassAllAsync(ticket, null);
        }

        /// <summary>
        /// Non-blocking form of GetClassAll.
        /// </summary>
        public void GetClassAllAsync(string ticket, object userState)
        {
            // Delegate created on first use.
            if (this.GetClassAllOperationCompleted == null)
            {
                // Routes completion to its own handler.
                this.GetClassAllOperationCompleted = new SendOrPostCallback(this.OnGetClassAllOperationCompleted);
            }
            // Array of one element, matching the blocking method.
            this.InvokeAsync("GetClassAll", new object[] { ticket }, this.GetClassAllOperationCompleted, userState);
        }

        /// <summary>
        /// Adapter for GetClassAll completion.
        /// </summary>
        private void OnGetClassAllOperationCompleted(object arg)
        {
            // Raised only when subscribed.
            if (this.getClassAllCompleted != null)
            {
                // Raw completion data.
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Forwards the outcome to the handler.
                this.getClassAllCompleted(this, new GetClassAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binding for GetClassInfoByF_Class_IDs; the string array is serialized as a repeated
        /// sequence of child elements inside the request wrapper.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetClassInfoByF_Class_IDs", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] GetClassInfoByF_Class_IDs(string ticket, string[] F_Class_IDs)
        {
            // The array is placed as a single element of the argument array, so {ticket, ids} has
            // two entries whether ids holds two class ids or twenty.
            object[] results = this.Invoke("GetClassInfoByF_Class_IDs", new object[] { ticket, F_Class_IDs });
            // Returns the decoded bytes for all requested ids together.
            return (byte[])results[0];
        }

        /// <summary>
        /// Null-state overload for the id-list lookup.
        /// </summary>
        public void GetClassInfoByF_Class_IDsAsync(string ticket, string[] F_Class_IDs)
        {
            // Forwards the same array reference.
            this.GetClassInfoByF_Class_IDsAsync(ticket, F_Class_IDs, null);
        }

        /// <summary>
        /// Asynchronous id-list lookup.
        /// </summary>
        public void GetClassInfoByF_Class_IDsAsync(string ticket, string[] F_Class_IDs, object userState)
        {
            // One delegate per proxy, made on demand.
            if (this.GetClassInfoByF_Class_IDsOperationCompleted == null)
            {
                // Binds completion to the id-list handler.
                this.GetClassInfoByF_Class_IDsOperationCompleted = new SendOrPostCallback(this.OnGetClassInfoByF_Class_IDsOperationCompleted);
            }
            // The array is passed by reference; changing it before the request is serialized can
            // change what is sent.
            this.InvokeAsync("GetClassInfoByF_Class_IDs", new object[] { ticket, F_Class_IDs }, this.GetClassInfoByF_Class_IDsOperationCompleted, userState);
        }

        /// <summary>
        /// Adapter for the id-list lookup completion.
        /// </summary>
        private void OnGetClassInfoByF_Class_IDsOperationCompleted(object arg)
        {
            // No handler means nothing is raised.
            if (this.getClassInfoByF_Class_IDsCompleted != null)
            {
                // Cast of the callback argument.
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Delivers GetClassInfoByF_Class_IDsCompletedEventArgs to the subscriber.
                this.getClassInfoByF_Class_IDsCompleted(this, new GetClassInfoByF_Class_IDsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binding for GetClassLastModifyTimeListAll, another ticket-only operation returning
        /// bytes.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetClassLastModifyTimeListAll", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] GetClassLastModifyTimeListAll(string ticket)
        {
            // Only the ticket is sent.
            object[] results = this.Invoke("GetClassLastModifyTimeListAll", new object[] { ticket });
            // Element 0 cast to the byte array.
            return (byte[])results[0];
        }

        /// <summary>
        /// Overload with null userState.
        /// </summary>
        public void GetClassLastModifyTimeListAllAsync(string ticket)
        {
            // Forwarding call.
            this.GetClassLastModifyTimeListAllAsync(ticket, null);
        }

        /// <summary>
        /// Event-based form of GetClassLastModifyTimeListAll.
        /// </summary>
        public void GetClassLastModifyTimeListAllAsync(string ticket, object userState)
        {
            // Delegate created once.
            if (this.GetClassLastModifyTimeListAllOperationCompleted == null)
            {
                // Connects completion to the matching handler.
                this.GetClassLastModifyTimeListAllOperationCompleted = new SendOrPostCallback(this.OnGetClassLastModifyTimeListAllOperationCompleted);
            }
            // Starts the request with a one-element argument array.
            this.InvokeAsync("GetClassLastModifyTimeListAll", new object[] { ticket }, this.GetClassLastModifyTimeListAllOperationCompleted, userState);
        }

        /// <summary>
        /// Adapter for this operation's completion.
        /// </summary>
        private void OnGetClassLastModifyTimeListAllOperationCompleted(object arg)
        {
            // Skipped when unsubscribed.
            if (this.getClassLastModifyTimeListAllCompleted != null)
            {
                // Recovers the completion data.
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Raises the completion with all four fields copied.
                this.getClassLastModifyTimeListAllCompleted(this, new GetClassLastModifyTimeListAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binding for GetClassLastModifyTimeList, which narrows the previous query to a list of
        /// class ids.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetClassLastModifyTimeList", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] GetClassLastModifyTimeList(string ticket, string[] F_Class_IDList)
        {
            // The id array travels as one argument after the ticket.
            object[] results = this.Invoke("GetClassLastModifyTimeList", new object[] { ticket, F_Class_IDList });
            // Decoded reply bytes.
            return (byte[])results[0];
        }

        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void GetClassLastModifyTimeListAsync(string ticket, string[] F_Class_IDList)
        {
            // Passes the list through unchanged.
            this.GetClassLastModifyTimeListAsync(ticket, F_Class_IDList, null);
        }

        /// <summary>
        /// Asynchronous form of the id-list variant.
        /// </summary>
        public void GetClassLastModifyTimeListAsync(string ticket, string[] F_Class_IDList, object userState)
        {
            // Lazily initialized callback.
            if (this.GetClassLastModifyTimeListOperationCompleted == null)
            {
                // Routes completion to its own handler.
                this.GetClassLastModifyTimeListOperationCompleted = new SendOrPostCallback(this.OnGetClassLastModifyTimeListOperationCompleted);
            }
            // Same two-element layout as the blocking form.
            this.InvokeAsync("GetClassLastModifyTimeList", new object[] { ticket, F_Class_IDList }, this.GetClassLastModifyTimeListOperationCompleted, userState);
        }

        /// <summary>
        /// Adapter for this completion.
        /// </summary>
        private void OnGetClassLastModifyTimeListOperationCompleted(object arg)
        {
            // Nothing happens without a handler.
            if (this.getClassLastModifyTimeListCompleted != null)
            {
                // Cast of the completion argument.
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Raises GetClassLastModifyTimeListCompletedEventArgs.
                this.getClassLastModifyTimeListCompleted(this, new GetClassLastModifyTimeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binding for GetClassAppendList, keyed by one class id.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetClassAppendList", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] GetClassAppendList(string ticket, string F_Class_ID)
        {
            // Ticket then class id.
            object[] results = this.Invoke("GetClassAppendList", new object[] { ticket, F_Class_ID });
            // Bytes from the single return value.
            return (byte[])results[0];
        }

        /// <summary>
        /// Overload without a state object.
        /// </summary>
        public void GetClassAppendListAsync(string ticket, string F_Class_ID)
        {
            // Forwards with null.
            this.GetClassAppendListAsync(ticket, F_Class_ID, null);
        }

        /// <summary>
        /// Non-blocking GetClassAppendList.
        /// </summary>
        public void GetClassAppendListAsync(string ticket, string F_Class_ID, object userState)
        {
            // Created on first use only.
            if (this.GetClassAppendListOperationCompleted == null)
            {
                // Hooks this operation's completion handler.
                this.GetClassAppendListOperationCompleted = new SendOrPostCallback(this.OnGetClassAppendListOperationCompleted);
            }
            // Starts the request and returns.
            this.InvokeAsync("GetClassAppendList", new object[] { ticket, F_Class_ID }, this.GetClassAppendListOperationCompleted, userState);
        }

        /// <summary>
        /// Adapter for GetClassAppendList completion.
        /// </summary>
        private void OnGetClassAppendListOperationCompleted(object arg)
        {
            // Raised only when a handler exists.
            if (this.getClassAppendListCompleted != null)
            {
                // Raw completion data.
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Delivers the specific args to the subscriber.
                this.getClassAppendListCompleted(this, new GetClassAppendListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binding for GetClassAppendList2, the list-of-ids counterpart of GetClassAppendList.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetClassAppendList2", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] GetClassAppendList2(string ticket, string[] F_Class_IDList)
        {
            // The id list is one array element after the ticket.
            object[] results = this.Invoke("GetClassAppendList2", new object[] { ticket, F_Class_IDList });
            // Returns the decoded bytes.
            return (byte[])results[0];
        }

        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void GetClassAppendList2Async(string ticket, string[] F_Class_IDList)
        {
            // Forwards the list reference.
            this.GetClassAppendList2Async(ticket, F_Class_IDList, null);
        }

        /// <summary>
        /// Asynchronous form of the list variant.
        /// </summary>
        public void GetClassAppendList2Async(string ticket, string[] F_Class_IDList, object userState)
        {
            // One reusable callback per proxy.
            if (this.GetClassAppendList2OperationCompleted == null)
            {
                // Binds completion to the list variant's handler.
                this.GetClassAppendList2OperationCompleted = new SendOrPostCallback(this.OnGetClassAppendList2OperationCompleted);
            }
            // Two-element array in signature order.
            this.InvokeAsync("GetClassAppendList2", new object[] { ticket, F_Class_IDList }, this.GetClassAppendList2OperationCompleted, userState);
        }

        /// <summary>
        /// Adapter for this completion.
        /// </summary>
        private void OnGetClassAppendList2OperationCompleted(object arg)
        {
            // No subscriber, no event.
            if (this.getClassAppendList2Completed != null)
            {
                // Cast of the callback argument.
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Raises GetClassAppendList2CompletedEventArgs.
                this.getClassAppendList2Completed(this, new GetClassAppendList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binding for GetClassAppendValueList, keyed by F_ID.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetClassAppendValueList", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] GetClassAppendValueList(string ticket, string F_ID)
        {
            // Ticket then F_ID.
            object[] results = this.Invoke("GetClassAppendValueList", new object[] { ticket, F_ID });
            // Decoded bytes at index 0.
            return (byte[])results[0];
        }

        /// <summary>
        /// Overload with null state.
        /// </summary>
        public void GetClassAppendValueListAsync(string ticket, string F_ID)
        {
            // Forwarding call.
            this.GetClassAppendValueListAsync(ticket, F_ID, null);
        }

        /// <summary>
        /// Event-based form of GetClassAppendValueList.
        /// </summary>
        public void GetClassAppendValueListAsync(string ticket, string F_ID, object userState)
        {
            // Lazily created delegate.
            if (this.GetClassAppendValueListOperationCompleted == null)
            {
                // Routes completion to its own handler.
                this.GetClassAppendValueListOperationCompleted = new SendOrPostCallback(this.OnGetClassAppendValueListOperationCompleted);
            }
            // Starts the call; the reply comes back through the handler.
            this.InvokeAsync("GetClassAppendValueList", new object[] { ticket, F_ID }, this.GetClassAppendValueListOperationCompleted, userState);
        }

        /// <summary>
        /// Adapter for this completion.
        /// </summary>
        private void OnGetClassAppendValueListOperationCompleted(object arg)
        {
            // Skipped without a handler.
            if (this.getClassAppendValueListCompleted != null)
            {
                // Cast of the raw completion object.
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Copies the completion fields into the specific args and raises them.
                this.getClassAppendValueListCompleted(this, new GetClassAppendValueListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binding for GetClassAppendValueList2, which takes an array of F_ID values.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetClassAppendValueList2", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] GetClassAppendValueList2(string ticket, string[] F_IDList)
        {
            // Array passed as the second argument.
            object[] results = this.Invoke("GetClassAppendValueList2", new object[] { ticket, F_IDList });
            // Returns the decoded bytes.
            return (byte[])results[0];
        }

        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void GetClassAppendValueList2Async(string ticket, string[] F_IDList)
        {
            // Forwards unchanged.
            this.GetClassAppendValueList2Async(ticket, F_IDList, null);
        }

        /// <summary>
        /// Asynchronous form of the array variant.
        /// </summary>
        public void GetClassAppendValueList2Async(string ticket, string[] F_IDList, object userState)
        {
            // Delegate created on first use.
            if (this.GetClassAppendValueList2OperationCompleted == null)
            {
                // Binds completion to the matching handler.
                this.GetClassAppendValueList2OperationCompleted = new SendOrPostCallback(this.OnGetClassAppendValueList2OperationCompleted);
            }
            // Same argument layout as the blocking form.
            this.InvokeAsync("GetClassAppendValueList2", new object[] { ticket, F_IDList }, this.GetClassAppendValueList2OperationCompleted, userState);
        }

        /// <summary>
        /// Adapter for this completion.
        /// </summary>
        private void OnGetClassAppendValueList2OperationCompleted(object arg)
        {
            // Raised only when subscribed.
            if (this.getClassAppendValueList2Completed != null)
            {
                // Recovers the completion data.
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Delivers GetClassAppendValueList2CompletedEventArgs.
                this.getClassAppendValueList2Completed(this, new GetClassAppendValueList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binding for GetClassListByQuery, which sends a free-form query string alongside the
        /// ticket.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetClassListByQuery", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] GetClassListByQuery(string ticket, string queryStr)
        {
            // queryStr is sent as element text exactly as given; its meaning is decided by the
            // service.
            object[] results = this.Invoke("GetClassListByQuery", new object[] { ticket, queryStr });
            // Bytes decoded from the reply.
            return (byte[])results[0];
        }

        /// <summary>
        /// Overload that starts the query with a null state.
        /// </summary>
        public void GetClassListByQueryAsync(string ticket, string queryStr)
        {
            // Forwards the query string unchanged.
            this.GetClassListByQueryAsync(ticket, queryStr, null);
        }

        /// <summary>
        /// Event-based form of GetClassListByQuery; like the others it returns before the reply is
        /// received.
        /// </summary>
        public void GetClassListByQueryAsync(string ticket, string queryStr, object userState)
        {
            // The callback field is filled only on the first call.
            if (this.GetClassListByQueryOperationCompleted == null)
            {
                // Binds completion to OnGetClassListByQueryOperationCompleted.
                this.GetClassListByQueryOperationCompleted = new SendOrPostCallback(this.OnGetClassListByQueryOperationCompleted);
            }
            // Starts the query with the same two arguments as the blocking method; userState comes
            // back on completion.
            this.InvokeAsync("GetClassListByQuery", new object[] { ticket, queryStr }, this.GetClassListByQueryOperationCompleted, userState);
        }
    }
}
