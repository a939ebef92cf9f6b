/*
 * Client-side calls to a SOAP web service that return paged JSON text, integer counts, base64 byte
 * payloads, or the results of manufacturer insert, update and delete, all sent through the
 * SoapHttpClientProtocol base class. Each operation follows one pattern: a blocking method packs
 * its arguments into an object array in parameter order, calls Invoke with the operation name and
 * casts the first result. An Async pair starts the same request without blocking; its userState
 * overload lazily creates one SendOrPostCallback per operation, keeps it in a field and hands it
 * to InvokeAsync. When the request finishes, the matching On...Completed method wraps the base
 * InvokeCompletedEventArgs in a typed event-args object and raises the operation's completion
 * member, but only if a handler is attached.
 */
namespace Velnera.Common.DataWS {
    public partial class DataService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public void GetPageFactoryProductJsonAsync(string ticket, string dtoJson, int intPageSize, int intPage) {
            // Passing null as userState means the completion event reports a null UserState, so a
            // caller that starts several of these requests at once cannot tell the results apart
            // through it.
            this.GetPageFactoryProductJsonAsync(ticket, dtoJson, intPageSize, intPage, null);
        }
        
        /// <remarks/>
        public void GetPageFactoryProductJsonAsync(string ticket, string dtoJson, int intPageSize, int intPage, object userState) {
            // The callback delegate is created only on the first asynchronous call and kept in a
            // field, so every later call reuses the same instance instead of allocating a new one.
            if ((this.GetPageFactoryProductJsonOperationCompleted == null)) {
                this.GetPageFactoryProductJsonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPageFactoryProductJsonOperationCompleted);
            }
            // The base class looks up the SOAP action and message shape by this name string, so it
            // must match a method in this class that carries SoapDocumentMethodAttribute. The
            // array order must match that method's parameter order. The call returns at once, and
            // the outcome arrives later through the callback.
            this.InvokeAsync("GetPageFactoryProductJson", new object[] {
                        ticket,
                        dtoJson,
                        intPageSize,
                        intPage}, this.GetPageFactoryProductJsonOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the request started above finishes; the base class posts it through the
        /// synchronization context captured when the call began, so a caller on a UI thread
        /// receives the event on that same thread.
        /// </summary>
        private void OnGetPageFactoryProductJsonOperationCompleted(object arg) {
            // With no handler attached, the finished result, including any error, is dropped
            // without notice.
            if ((this.getPageFactoryProductJsonCompleted != null)) {
                // The argument is the InvokeCompletedEventArgs that the base class builds for the
                // finished call, so this cast matches what InvokeAsync delivers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged, and the typed
                // args are built even when the call failed or was cancelled, so handlers must
                // check Error and Cancelled before reading the result.
                this.getPageFactoryProductJsonCompleted(this, new GetPageFactoryProductJsonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPageFactoryProduct2Json", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPageFactoryProduct2Json(string ticket, string dtoJson, int intPageSize, int intPage) {
            // Blocks the calling thread until the response arrives; a SOAP fault or transport
            // failure surfaces as an exception from Invoke rather than as a return value.
            object[] results = this.Invoke("GetPageFactoryProduct2Json", new object[] {
                        ticket,
                        dtoJson,
                        intPageSize,
                        intPage});
            // results[0] is the single wrapped response element deserialized as a string; the JSON
            // text is handed back as is, with no parsing or validation here.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetPageFactoryProduct2JsonAsync(string ticket, string dtoJson, int intPageSize, int intPage) {
            // Forwards with a null userState; the five-argument overload does the queuing.
            this.GetPageFactoryProduct2JsonAsync(ticket, dtoJson, intPageSize, intPage, null);
        }
        
        /// <remarks/>
        public void GetPageFactoryProduct2JsonAsync(string ticket, string dtoJson, int intPageSize, int intPage, object userState) {
            // Lazily creates the shared completion delegate on first use, so the field stays null
            // until an asynchronous call of this operation is made.
            if ((this.GetPageFactoryProduct2JsonOperationCompleted == null)) {
                this.GetPageFactoryProduct2JsonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPageFactoryProduct2JsonOperationCompleted);
            }
            // intPageSize and intPage are sent untouched; for example, 20 and 3 go out as 20 and
            // 3, and no page-to-offset arithmetic is done on this side.
            this.InvokeAsync("GetPageFactoryProduct2Json", new object[] {
                        ticket,
                        dtoJson,
                        intPageSize,
                        intPage}, this.GetPageFactoryProduct2JsonOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GetPageFactoryProduct2JsonAsync, reached only through the delegate
        /// stored in the field above.
        /// </summary>
        private void OnGetPageFactoryProduct2JsonOperationCompleted(object arg) {
            // If nothing has subscribed, the response or its error is discarded silently.
            if ((this.getPageFactoryProduct2JsonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the four base values into the operation's typed args so handlers can read
                // the result without casting the raw results array.
                this.getPageFactoryProduct2JsonCompleted(this, new GetPageFactoryProduct2JsonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetClassDiscount4Page4Json", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetClassDiscount4Page4Json(string ticket, string F_Class_ID, int intPageSize, int curPageIndex) {
            // F_Class_ID travels as a plain string and is not checked before sending, so an empty
            // value reaches the service unchanged.
            object[] results = this.Invoke("GetClassDiscount4Page4Json", new object[] {
                        ticket,
                        F_Class_ID,
                        intPageSize,
                        curPageIndex});
            // The first element of the results array is the operation's return value, unwrapped
            // from the response element and cast to string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetClassDiscount4Page4JsonAsync(string ticket, string F_Class_ID, int intPageSize, int curPageIndex) {
            // Convenience overload that starts the call with no caller state.
            this.GetClassDiscount4Page4JsonAsync(ticket, F_Class_ID, intPageSize, curPageIndex, null);
        }
        
        /// <remarks/>
        public void GetClassDiscount4Page4JsonAsync(string ticket, string F_Class_ID, int intPageSize, int curPageIndex, object userState) {
            // The null check keeps one delegate per operation for the lifetime of this proxy
            // instance.
            if ((this.GetClassDiscount4Page4JsonOperationCompleted == null)) {
                this.GetClassDiscount4Page4JsonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClassDiscount4Page4JsonOperationCompleted);
            }
            // curPageIndex and intPageSize are sent in the same positions as in the synchronous
            // method, since the base class maps array entries to parameters by position.
            this.InvokeAsync("GetClassDiscount4Page4Json", new object[] {
                        ticket,
                        F_Class_ID,
                        intPageSize,
                        curPageIndex}, this.GetClassDiscount4Page4JsonOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked once per finished GetClassDiscount4Page4JsonAsync request, whether it succeeded,
        /// failed or was cancelled.
        /// </summary>
        private void OnGetClassDiscount4Page4JsonOperationCompleted(object arg) {
            if ((this.getClassDiscount4Page4JsonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw results array; any error from the request travels
                // in e.Error instead of being thrown here.
                this.getClassDiscount4Page4JsonCompleted(this, new GetClassDiscount4Page4JsonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUGCBrandCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetUGCBrandCount(string ticket, string dDateTimeFrom, string dDateTimeTo) {
            // The two date bounds are plain strings, so the client does no parsing or range check;
            // a From value later than To is sent unchanged, and only the service decides the
            // outcome.
            object[] results = this.Invoke("GetUGCBrandCount", new object[] {
                        ticket,
                        dDateTimeFrom,
                        dDateTimeTo});
            // The unboxing cast needs results[0] to be a boxed int, which the serializer produces
            // from the declared int return type.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetUGCBrandCountAsync(string ticket, string dDateTimeFrom, string dDateTimeTo) {
            // Starts the count request without caller state; see the four-argument overload.
            this.GetUGCBrandCountAsync(ticket, dDateTimeFrom, dDateTimeTo, null);
        }
        
        /// <remarks/>
        public void GetUGCBrandCountAsync(string ticket, string dDateTimeFrom, string dDateTimeTo, object userState) {
            // First asynchronous use creates the delegate; later calls find it already set and
            // skip creation.
            if ((this.GetUGCBrandCountOperationCompleted == null)) {
                this.GetUGCBrandCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUGCBrandCountOperationCompleted);
            }
            // The three strings go out in the same order as the synchronous GetUGCBrandCount
            // parameters, which this name refers to.
            this.InvokeAsync("GetUGCBrandCount", new object[] {
                        ticket,
                        dDateTimeFrom,
                        dDateTimeTo}, this.GetUGCBrandCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context once the brand count request completes.
        /// </summary>
        private void OnGetUGCBrandCountOperationCompleted(object arg) {
            if ((this.getUGCBrandCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The count itself stays inside e.Results until the typed args expose it to the
                // handler.
                this.getUGCBrandCountCompleted(this, new GetUGCBrandCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUGCUploaderCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetUGCUploaderCount(string ticket, string dDateTimeFrom, string dDateTimeTo) {
            // Same shape as the brand count: three strings in, one boxed int out, with faults
            // raised as exceptions during this blocking call.
            object[] results = this.Invoke("GetUGCUploaderCount", new object[] {
                        ticket,
                        dDateTimeFrom,
                        dDateTimeTo});
            // Unboxes the count from the first result element.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetUGCUploaderCountAsync(string ticket, string dDateTimeFrom, string dDateTimeTo) {
            // Hands off to the userState overload with null.
            this.GetUGCUploaderCountAsync(ticket, dDateTimeFrom, dDateTimeTo, null);
        }
        
        /// <remarks/>
        public void GetUGCUploaderCountAsync(string ticket, string dDateTimeFrom, string dDateTimeTo, object userState) {
            // Reuses the stored delegate when it already exists, so repeated calls add no new
            // allocations.
            if ((this.GetUGCUploaderCountOperationCompleted == null)) {
                this.GetUGCUploaderCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUGCUploaderCountOperationCompleted);
            }
            // Queues the request and returns immediately; the date strings are neither parsed nor
            // trimmed first.
            this.InvokeAsync("GetUGCUploaderCount", new object[] {
                        ticket,
                        dDateTimeFrom,
                        dDateTimeTo}, this.GetUGCUploaderCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the finished uploader count request from the base class.
        /// </summary>
        private void OnGetUGCUploaderCountOperationCompleted(object arg) {
            if ((this.getUGCUploaderCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base completion data in GetUGCUploaderCountCompletedEventArgs and
                // raises the completion member with this proxy as the sender.
                this.getUGCUploaderCountCompleted(this, new GetUGCUploaderCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDq123PraiseCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetDq123PraiseCount(string ticket, string dDateTimeFrom, string dDateTimeTo) {
            // Blocks until the praise count arrives; the date strings are passed through without
            // any format check.
            object[] results = this.Invoke("GetDq123PraiseCount", new object[] {
                        ticket,
                        dDateTimeFrom,
                        dDateTimeTo});
            // The boxed int from the response is unboxed and returned.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetDq123PraiseCountAsync(string ticket, string dDateTimeFrom, string dDateTimeTo) {
            // Starts the praise count asynchronously with a null userState.
            this.GetDq123PraiseCountAsync(ticket, dDateTimeFrom, dDateTimeTo, null);
        }
        
        /// <remarks/>
        public void GetDq123PraiseCountAsync(string ticket, string dDateTimeFrom, string dDateTimeTo, object userState) {
            // Lazy creation of the per-operation callback, shared by all later
            // GetDq123PraiseCountAsync calls.
            if ((this.GetDq123PraiseCountOperationCompleted == null)) {
                this.GetDq123PraiseCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDq123PraiseCountOperationCompleted);
            }
            // The operation name here must stay in step with the synchronous method above, which
            // carries the SOAP attribute.
            this.InvokeAsync("GetDq123PraiseCount", new object[] {
                        ticket,
                        dDateTimeFrom,
                        dDateTimeTo}, this.GetDq123PraiseCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GetDq123PraiseCountAsync.
        /// </summary>
        private void OnGetDq123PraiseCountOperationCompleted(object arg) {
            // No handler means the result is never observed.
            if ((this.getDq123PraiseCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors and cancellation are carried in the args rather than thrown, so the
                // handler decides how to react.
                this.getDq123PraiseCountCompleted(this, new GetDq123PraiseCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDq123PraiseMemberCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetDq123PraiseMemberCount(string ticket, string dDateTimeFrom, string dDateTimeTo) {
            // Blocking call for the praise member count; it takes the same three string inputs as
            // the other count calls.
            object[] results = this.Invoke("GetDq123PraiseMemberCount", new object[] {
                        ticket,
                        dDateTimeFrom,
                        dDateTimeTo});
            // Unboxes the first response value as an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetDq123PraiseMemberCountAsync(string ticket, string dDateTimeFrom, string dDateTimeTo) {
            // Null userState forward to the four-argument overload.
            this.GetDq123PraiseMemberCountAsync(ticket, dDateTimeFrom, dDateTimeTo, null);
        }
        
        /// <remarks/>
        public void GetDq123PraiseMemberCountAsync(string ticket, string dDateTimeFrom, string dDateTimeTo, object userState) {
            // Creates the shared delegate only when the field is still null.
            if ((this.GetDq123PraiseMemberCountOperationCompleted == null)) {
                this.GetDq123PraiseMemberCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDq123PraiseMemberCountOperationCompleted);
            }
            // Queues the request; the method returns before any network work completes.
            this.InvokeAsync("GetDq123PraiseMemberCount", new object[] {
                        ticket,
                        dDateTimeFrom,
                        dDateTimeTo}, this.GetDq123PraiseMemberCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the praise member count request ends.
        /// </summary>
        private void OnGetDq123PraiseMemberCountOperationCompleted(object arg) {
            // This completion member is tested and invoked here by the exact name it carries in
            // this class.
            if ((this.GetDq123PraiseMemberCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the same four values the base class supplied.
                this.GetDq123PraiseMemberCountCompleted(this, new GetDq123PraiseMemberCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDq123PraiseProductCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetDq123PraiseProductCount(string ticket, string dDateTimeFrom, string dDateTimeTo) {
            // Blocking call for the praise product count, with faults raised as exceptions from
            // Invoke.
            object[] results = this.Invoke("GetDq123PraiseProductCount", new object[] {
                        ticket,
                        dDateTimeFrom,
                        dDateTimeTo});
            // Returns the first result as an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetDq123PraiseProductCountAsync(string ticket, string dDateTimeFrom, string dDateTimeTo) {
            // Starts the praise product count with no caller state.
            this.GetDq123PraiseProductCountAsync(ticket, dDateTimeFrom, dDateTimeTo, null);
        }
        
        /// <remarks/>
        public void GetDq123PraiseProductCountAsync(string ticket, string dDateTimeFrom, string dDateTimeTo, object userState) {
            // The null check lets the first call set up the callback and every later call reuse
            // it.
            if ((this.GetDq123PraiseProductCountOperationCompleted == null)) {
                this.GetDq123PraiseProductCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDq123PraiseProductCountOperationCompleted);
            }
            // Arguments go out in the order ticket, from, to, matching the synchronous signature.
            this.InvokeAsync("GetDq123PraiseProductCount", new object[] {
                        ticket,
                        dDateTimeFrom,
                        dDateTimeTo}, this.GetDq123PraiseProductCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetDq123PraiseProductCountAsync.
        /// </summary>
        private void OnGetDq123PraiseProductCountOperationCompleted(object arg) {
            if ((this.GetDq123PraiseProductCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed completion member only after confirming a handler exists.
                this.GetDq123PraiseProductCountCompleted(this, new GetDq123PraiseProductCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetManufacturerLastModifyTimeListAll", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetManufacturerLastModifyTimeListAll(string ticket) {
            // The return attribute marks the response as base64 text, which the serializer decodes
            // back into raw bytes, so the caller receives the decoded array and must know its
            // layout itself.
            object[] results = this.Invoke("GetManufacturerLastModifyTimeListAll", new object[] {
                        ticket});
            // Casts the decoded payload; the bytes are returned as received, with no decompression
            // or deserialization in this method.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetManufacturerLastModifyTimeListAllAsync(string ticket) {
            // Starts the byte-payload request with a null userState.
            this.GetManufacturerLastModifyTimeListAllAsync(ticket, null);
        }
        
        /// <remarks/>
        public void GetManufacturerLastModifyTimeListAllAsync(string ticket, object userState) {
            // First use creates the completion delegate; later calls reuse it.
            if ((this.GetManufacturerLastModifyTimeListAllOperationCompleted == null)) {
                this.GetManufacturerLastModifyTimeListAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManufacturerLastModifyTimeListAllOperationCompleted);
            }
            // Only the ticket is sent, so this request has no filter argument.
            this.InvokeAsync("GetManufacturerLastModifyTimeListAll", new object[] {
                        ticket}, this.GetManufacturerLastModifyTimeListAllOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the last-modify-time list request.
        /// </summary>
        private void OnGetManufacturerLastModifyTimeListAllOperationCompleted(object arg) {
            if ((this.GetManufacturerLastModifyTimeListAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The byte array stays in e.Results until the typed args expose it.
                this.GetManufacturerLastModifyTimeListAllCompleted(this, new GetManufacturerLastModifyTimeListAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetManufacturerList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetManufacturerList(string ticket) {
            // Takes only the ticket and returns a base64-decoded byte payload.
            object[] results = this.Invoke("GetManufacturerList", new object[] {
                        ticket});
            // Returns the decoded bytes exactly as the serializer produced them.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetManufacturerListAsync(string ticket) {
            // Forwards to the userState overload with null.
            this.GetManufacturerListAsync(ticket, null);
        }
        
        /// <remarks/>
        public void GetManufacturerListAsync(string ticket, object userState) {
            // Keeps a single callback instance per proxy for this operation.
            if ((this.GetManufacturerListOperationCompleted == null)) {
                this.GetManufacturerListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManufacturerListOperationCompleted);
            }
            // The single-element argument array matches the one-parameter synchronous method.
            this.InvokeAsync("GetManufacturerList", new object[] {
                        ticket}, this.GetManufacturerListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GetManufacturerListAsync.
        /// </summary>
        private void OnGetManufacturerListOperationCompleted(object arg) {
            if ((this.GetManufacturerListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled pass through so the handler can check them before touching
                // the payload.
                this.GetManufacturerListCompleted(this, new GetManufacturerListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetManufacturerListByCategoryId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetManufacturerListByCategoryId(string ticket, string CategoryId) {
            // CategoryId is sent as a string with no check or conversion here.
            object[] results = this.Invoke("GetManufacturerListByCategoryId", new object[] {
                        ticket,
                        CategoryId});
            // Returns the decoded byte payload for the given category.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetManufacturerListByCategoryIdAsync(string ticket, string CategoryId) {
            this.GetManufacturerListByCategoryIdAsync(ticket, CategoryId, null);
        }
        
        /// <remarks/>
        public void GetManufacturerListByCategoryIdAsync(string ticket, string CategoryId, object userState) {
            // The delegate field stays null until the first asynchronous call of this operation.
            if ((this.GetManufacturerListByCategoryIdOperationCompleted == null)) {
                this.GetManufacturerListByCategoryIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManufacturerListByCategoryIdOperationCompleted);
            }
            // Queues the request with ticket and CategoryId in that order.
            this.InvokeAsync("GetManufacturerListByCategoryId", new object[] {
                        ticket,
                        CategoryId}, this.GetManufacturerListByCategoryIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the category-filtered list request finishes.
        /// </summary>
        private void OnGetManufacturerListByCategoryIdOperationCompleted(object arg) {
            if ((this.GetManufacturerListByCategoryIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed completion member with the base results, error, cancellation
                // flag and user state.
                this.GetManufacturerListByCategoryIdCompleted(this, new GetManufacturerListByCategoryIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetManufacturerListCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetManufacturerListCount(string ticket, QueryManufacturerDTO dto) {
            // The QueryManufacturerDTO is serialized into the request by XmlSerializer, so only
            // its public fields and public read-write properties reach the service.
            object[] results = this.Invoke("GetManufacturerListCount", new object[] {
                        ticket,
                        dto});
            // The count comes back as a boxed int and is unboxed here.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetManufacturerListCountAsync(string ticket, QueryManufacturerDTO dto) {
            // Starts the count request without caller state.
            this.GetManufacturerListCountAsync(ticket, dto, null);
        }
        
        /// <remarks/>
        public void GetManufacturerListCountAsync(string ticket, QueryManufacturerDTO dto, object userState) {
            // One callback instance is created and then shared by later calls.
            if ((this.GetManufacturerListCountOperationCompleted == null)) {
                this.GetManufacturerListCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManufacturerListCountOperationCompleted);
            }
            // The dto object is placed in the argument array by reference and serialized when the
            // base class builds the request.
            this.InvokeAsync("GetManufacturerListCount", new object[] {
                        ticket,
                        dto}, this.GetManufacturerListCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GetManufacturerListCountAsync.
        /// </summary>
        private void OnGetManufacturerListCountOperationCompleted(object arg) {
            if ((this.GetManufacturerListCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base completion data and notifies subscribers.
                this.GetManufacturerListCountCompleted(this, new GetManufacturerListCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetManufacturerListByPage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetManufacturerListByPage(string ticket, QueryManufacturerDTO dto, int intPageSize, int curPageIndex) {
            // Sends the same QueryManufacturerDTO shape as the count call, plus the page size and
            // index, which pass through unchanged.
            object[] results = this.Invoke("GetManufacturerListByPage", new object[] {
                        ticket,
                        dto,
                        intPageSize,
                        curPageIndex});
            // Returns the decoded base64 payload for the requested page.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetManufacturerListByPageAsync(string ticket, QueryManufacturerDTO dto, int intPageSize, int curPageIndex) {
            // Null userState forward to the five-argument overload.
            this.GetManufacturerListByPageAsync(ticket, dto, intPageSize, curPageIndex, null);
        }
        
        /// <remarks/>
        public void GetManufacturerListByPageAsync(string ticket, QueryManufacturerDTO dto, int intPageSize, int curPageIndex, object userState) {
            // Lazily sets up the shared completion delegate for paged requests.
            if ((this.GetManufacturerListByPageOperationCompleted == null)) {
                this.GetManufacturerListByPageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManufacturerListByPageOperationCompleted);
            }
            // Four arguments in the order ticket, dto, page size, page index, matching the
            // synchronous method.
            this.InvokeAsync("GetManufacturerListByPage", new object[] {
                        ticket,
                        dto,
                        intPageSize,
                        curPageIndex}, this.GetManufacturerListByPageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the end of a paged manufacturer request.
        /// </summary>
        private void OnGetManufacturerListByPageOperationCompleted(object arg) {
            if ((this.GetManufacturerListByPageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives the page bytes through the typed args once it has checked
                // Error.
                this.GetManufacturerListByPageCompleted(this, new GetManufacturerListByPageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetManufacturerIssueDate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetManufacturerIssueDate(string ticket, string ManufacturerId) {
            // ManufacturerId is sent as a string, and the reply is a string rather than a parsed
            // date value.
            object[] results = this.Invoke("GetManufacturerIssueDate", new object[] {
                        ticket,
                        ManufacturerId});
            // Returns the response text as is; any date parsing is left to the caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetManufacturerIssueDateAsync(string ticket, string ManufacturerId) {
            // Starts the issue-date request with no caller state.
            this.GetManufacturerIssueDateAsync(ticket, ManufacturerId, null);
        }
        
        /// <remarks/>
        public void GetManufacturerIssueDateAsync(string ticket, string ManufacturerId, object userState) {
            // Creates the callback once and reuses it across calls.
            if ((this.GetManufacturerIssueDateOperationCompleted == null)) {
                this.GetManufacturerIssueDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManufacturerIssueDateOperationCompleted);
            }
            // Queues the request and returns immediately.
            this.InvokeAsync("GetManufacturerIssueDate", new object[] {
                        ticket,
                        ManufacturerId}, this.GetManufacturerIssueDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GetManufacturerIssueDateAsync.
        /// </summary>
        private void OnGetManufacturerIssueDateOperationCompleted(object arg) {
            if ((this.GetManufacturerIssueDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw completion values into the typed args for the handler.
                this.GetManufacturerIssueDateCompleted(this, new GetManufacturerIssueDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetManufacturerInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetManufacturerInfo(string ticket, string F_Manufacturer_ID) {
            // Fetches one manufacturer by F_Manufacturer_ID and returns its data as a decoded
            // base64 byte array.
            object[] results = this.Invoke("GetManufacturerInfo", new object[] {
                        ticket,
                        F_Manufacturer_ID});
            // Casts the first result to the decoded byte array.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetManufacturerInfoAsync(string ticket, string F_Manufacturer_ID) {
            // Forwards with null userState.
            this.GetManufacturerInfoAsync(ticket, F_Manufacturer_ID, null);
        }
        
        /// <remarks/>
        public void GetManufacturerInfoAsync(string ticket, string F_Manufacturer_ID, object userState) {
            // First asynchronous call creates the delegate; later ones reuse it.
            if ((this.GetManufacturerInfoOperationCompleted == null)) {
                this.GetManufacturerInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManufacturerInfoOperationCompleted);
            }
            // The ID is sent as given, with no format check on this side.
            this.InvokeAsync("GetManufacturerInfo", new object[] {
                        ticket,
                        F_Manufacturer_ID}, this.GetManufacturerInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the single-manufacturer request completes.
        /// </summary>
        private void OnGetManufacturerInfoOperationCompleted(object arg) {
            if ((this.GetManufacturerInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed completion member, carrying the byte payload or the error.
                this.GetManufacturerInfoCompleted(this, new GetManufacturerInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetManufacturerInfoList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetManufacturerInfoList(string ticket, string[] F_Manufacturer_IDList) {
            // The whole ID array is serialized into one request, so three IDs cost one round trip
            // rather than three.
            object[] results = this.Invoke("GetManufacturerInfoList", new object[] {
                        ticket,
                        F_Manufacturer_IDList});
            // Returns one decoded byte payload covering the requested IDs.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetManufacturerInfoListAsync(string ticket, string[] F_Manufacturer_IDList) {
            // Starts the batch request without caller state.
            this.GetManufacturerInfoListAsync(ticket, F_Manufacturer_IDList, null);
        }
        
        /// <remarks/>
        public void GetManufacturerInfoListAsync(string ticket, string[] F_Manufacturer_IDList, object userState) {
            // Lazily creates the batch operation's completion delegate.
            if ((this.GetManufacturerInfoListOperationCompleted == null)) {
                this.GetManufacturerInfoListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManufacturerInfoListOperationCompleted);
            }
            // The array object is placed in the argument list by reference and serialized when the
            // request is built.
            this.InvokeAsync("GetManufacturerInfoList", new object[] {
                        ticket,
                        F_Manufacturer_IDList}, this.GetManufacturerInfoListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the batch lookup.
        /// </summary>
        private void OnGetManufacturerInfoListOperationCompleted(object arg) {
            if ((this.GetManufacturerInfoListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands results, error, cancellation and user state to the typed args unchanged.
                this.GetManufacturerInfoListCompleted(this, new GetManufacturerInfoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertManufacturer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertManufacturer(string ticket, ManufacturerDTO dto) {
            // Sends the ManufacturerDTO through XmlSerializer and returns the service's int reply
            // without interpreting it.
            object[] results = this.Invoke("InsertManufacturer", new object[] {
                        ticket,
                        dto});
            // Unboxes the int reply from the first result element.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsertManufacturerAsync(string ticket, ManufacturerDTO dto) {
            // Starts the insert asynchronously with no caller state.
            this.InsertManufacturerAsync(ticket, dto, null);
        }
        
        /// <remarks/>
        public void InsertManufacturerAsync(string ticket, ManufacturerDTO dto, object userState) {
            // One delegate per proxy instance for insert completions.
            if ((this.InsertManufacturerOperationCompleted == null)) {
                this.InsertManufacturerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertManufacturerOperationCompleted);
            }
            // Queues the insert; the call returns before the service has processed it.
            this.InvokeAsync("InsertManufacturer", new object[] {
                        ticket,
                        dto}, this.InsertManufacturerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the insert request finishes, whether it succeeded or failed.
        /// </summary>
        private void OnInsertManufacturerOperationCompleted(object arg) {
            if ((this.InsertManufacturerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed insert shows up in the args' Error rather than as an exception here.
                this.InsertManufacturerCompleted(this, new InsertManufacturerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateManufacturer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateManufacturer(string ticket, ManufacturerDTO dto) {
            // Same request shape as the insert, under a different operation name, returning the
            // service's int reply.
            object[] results = this.Invoke("UpdateManufacturer", new object[] {
                        ticket,
                        dto});
            // Returns the int reply as sent by the service.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateManufacturerAsync(string ticket, ManufacturerDTO dto) {
            // Forwards to the userState overload with null.
            this.UpdateManufacturerAsync(ticket, dto, null);
        }
        
        /// <remarks/>
        public void UpdateManufacturerAsync(string ticket, ManufacturerDTO dto, object userState) {
            // Creates the update callback on first use only.
            if ((this.UpdateManufacturerOperationCompleted == null)) {
                this.UpdateManufacturerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateManufacturerOperationCompleted);
            }
            // ticket and dto go out in the same order as the synchronous UpdateManufacturer
            // parameters.
            this.InvokeAsync("UpdateManufacturer", new object[] {
                        ticket,
                        dto}, this.UpdateManufacturerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for UpdateManufacturerAsync.
        /// </summary>
        private void OnUpdateManufacturerOperationCompleted(object arg) {
            if ((this.UpdateManufacturerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base completion data and raises the typed completion member.
                this.UpdateManufacturerCompleted(this, new UpdateManufacturerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteManufacturer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteManufacturer(string ticket, string manufacturerId) {
            // Sends the manufacturerId string and blocks until the service replies.
            object[] results = this.Invoke("DeleteManufacturer", new object[] {
                        ticket,
                        manufacturerId});
            // The reply is unboxed as a bool and returned as the service sent it.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteManufacturerAsync(string ticket, string manufacturerId) {
            // Starts the delete asynchronously with a null userState, so its completion event
            // carries no caller state.
            this.DeleteManufacturerAsync(ticket, manufacturerId, null);
        }
    }
}
