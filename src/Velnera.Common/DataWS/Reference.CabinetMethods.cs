/*
 * Client-side SOAP calls for cabinet, drawer and inventory operations of a remote web service,
 * added to the partial DataService proxy class that derives from SoapHttpClientProtocol. Every
 * operation here comes as a blocking method, which hands its arguments to Invoke and returns the
 * first value from the response, and a pair of Async methods, which start the same call through
 * InvokeAsync without blocking. The Async form creates one SendOrPostCallback per operation the
 * first time it runs, stores it in a field of the proxy instance and reuses it afterwards. When a
 * call finishes, that callback's private On...OperationCompleted handler wraps the generic
 * completion data in a typed event-args object and raises the matching ...Completed event, but
 * only if something has subscribed to it.
 */
namespace Velnera.Common.DataWS {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class DataService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateFactoryCabinet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateFactoryCabinet(string ticket, FactoryCabinetDTO dto) {
            // Invoke looks up the proxy method whose name equals this string and reads its
            // SoapDocumentMethod attribute for the action and namespaces. It then serializes the
            // array by position against that method's parameters, so the string must match the
            // method name and the array order must match the parameter list. Under the Wrapped
            // style each parameter name becomes a child element name, so renaming ticket or dto
            // here changes the request the server receives. The call blocks until the reply
            // arrives; a SOAP fault surfaces as a SoapException and a transport failure as a
            // WebException.
            object[] results = this.Invoke("UpdateFactoryCabinet", new object[] {
                        ticket,
                        dto});
            // Invoke returns the return value first, followed by any out values, so results[0]
            // holds the int already deserialized according to the declared return type; the cast
            // only unboxes it.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateFactoryCabinetAsync(string ticket, FactoryCabinetDTO dto) {
            // This overload forwards a null user state, so the completion event's UserState is
            // null and concurrent calls started this way cannot be told apart by token.
            this.UpdateFactoryCabinetAsync(ticket, dto, null);
        }
        
        /// <remarks/>
        public void UpdateFactoryCabinetAsync(string ticket, FactoryCabinetDTO dto, object userState) {
            // The completion delegate is created only on the first asynchronous call of this
            // operation and kept on the proxy instance. Every later UpdateFactoryCabinetAsync call
            // reuses it, and any delegate stored here points to the same handler.
            if ((this.UpdateFactoryCabinetOperationCompleted == null)) {
                // Binds the cached delegate to OnUpdateFactoryCabinetOperationCompleted, which
                // turns the generic completion data into the UpdateFactoryCabinetCompleted event.
                this.UpdateFactoryCabinetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateFactoryCabinetOperationCompleted);
            }
            // InvokeAsync returns at once and runs the request in the background. The cached
            // callback is posted through the synchronization context that is current at this call,
            // so in a UI application the handler runs on the UI thread. userState travels with the
            // call, comes back in the event args, and is the token CancelAsync takes to cancel
            // this particular call.
            this.InvokeAsync("UpdateFactoryCabinet", new object[] {
                        ticket,
                        dto}, this.UpdateFactoryCabinetOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for asynchronous InsertFactoryCabinet calls. It receives the generic
        /// completion data that InvokeAsync posts and raises InsertFactoryCabinetCompleted with a
        /// typed argument object.
        /// </summary>
        private void OnInsertFactoryCabinetOperationCompleted(object arg) {
            // If nothing has subscribed, the result and any error are dropped silently. The check
            // also stops a null event from being invoked, which would throw
            // NullReferenceException.
            if ((this.InsertFactoryCabinetCompleted != null)) {
                // The cast holds because the base class passes an InvokeCompletedEventArgs to
                // every callback registered through InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged. When Error
                // holds an exception the call failed, so handlers check it before using the
                // result.
                this.InsertFactoryCabinetCompleted(this, new InsertFactoryCabinetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ShowHideFactoryCabinet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ShowHideFactoryCabinet(string ticket, string F_Cabinet_IDs, bool F_isShow) {
            // The three values map by position to the elements ticket, F_Cabinet_IDs and F_isShow.
            // F_Cabinet_IDs travels as a single string that the proxy neither splits nor checks.
            // For example, ShowHideFactoryCabinet(t, ids, false) sends F_isShow as the XML boolean
            // text false.
            object[] results = this.Invoke("ShowHideFactoryCabinet", new object[] {
                        ticket,
                        F_Cabinet_IDs,
                        F_isShow});
            // The int is whatever the service writes into the response element; the proxy attaches
            // no meaning to it.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ShowHideFactoryCabinetAsync(string ticket, string F_Cabinet_IDs, bool F_isShow) {
            // Forwards with a null user state to the four-argument overload, which starts the
            // call.
            this.ShowHideFactoryCabinetAsync(ticket, F_Cabinet_IDs, F_isShow, null);
        }
        
        /// <remarks/>
        public void ShowHideFactoryCabinetAsync(string ticket, string F_Cabinet_IDs, bool F_isShow, object userState) {
            // Uses the same lazy, per-instance caching as the other operations: the
            // ShowHideFactoryCabinet delegate is created once and then reused.
            if ((this.ShowHideFactoryCabinetOperationCompleted == null)) {
                this.ShowHideFactoryCabinetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShowHideFactoryCabinetOperationCompleted);
            }
            // The arguments are packed in the same order as in the synchronous method, because
            // InvokeAsync also maps them by position onto the ShowHideFactoryCabinet parameters.
            this.InvokeAsync("ShowHideFactoryCabinet", new object[] {
                        ticket,
                        F_Cabinet_IDs,
                        F_isShow}, this.ShowHideFactoryCabinetOperationCompleted, userState);
        }

        /// <summary>
        /// Raises UpdateFactoryCabinetCompleted for calls started by UpdateFactoryCabinetAsync. It
        /// is reached only through the cached delegate, once per asynchronous call.
        /// </summary>
        private void OnUpdateFactoryCabinetOperationCompleted(object arg) {
            if ((this.UpdateFactoryCabinetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateFactoryCabinetCompleted(this, new UpdateFactoryCabinetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteFactoryCabinet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteFactoryCabinet(string ticket, string F_Cabinet_IDs) {
            // Only the ticket and the ID string are sent; the insert and update calls send a whole
            // DTO object instead.
            object[] results = this.Invoke("DeleteFactoryCabinet", new object[] {
                        ticket,
                        F_Cabinet_IDs});
            // As in the other int calls, results[0] holds the already deserialized return value.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteFactoryCabinetAsync(string ticket, string F_Cabinet_IDs) {
            // A null user state is passed, so UserState in DeleteFactoryCabinetCompleted is null
            // for calls started through this overload.
            this.DeleteFactoryCabinetAsync(ticket, F_Cabinet_IDs, null);
        }
        
        /// <remarks/>
        public void DeleteFactoryCabinetAsync(string ticket, string F_Cabinet_IDs, object userState) {
            // The delegate is created on first use and then kept for every later
            // DeleteFactoryCabinetAsync call on this proxy instance.
            if ((this.DeleteFactoryCabinetOperationCompleted == null)) {
                this.DeleteFactoryCabinetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteFactoryCabinetOperationCompleted);
            }
            // The ID string goes out exactly as given, in the same element order as the blocking
            // DeleteFactoryCabinet call.
            this.InvokeAsync("DeleteFactoryCabinet", new object[] {
                        ticket,
                        F_Cabinet_IDs}, this.DeleteFactoryCabinetOperationCompleted, userState);
        }

        /// <summary>
        /// Handler for ShowHideFactoryCabinetAsync. It passes on the whole Results array, in which
        /// index 0 holds the int return value, as in the synchronous call.
        /// </summary>
        private void OnShowHideFactoryCabinetOperationCompleted(object arg) {
            if ((this.ShowHideFactoryCabinetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShowHideFactoryCabinetCompleted(this, new ShowHideFactoryCabinetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Handler for DeleteFactoryCabinetAsync. As in the other handlers, a missing subscriber
        /// means the outcome is discarded.
        /// </summary>
        private void OnDeleteFactoryCabinetOperationCompleted(object arg) {
            if ((this.DeleteFactoryCabinetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteFactoryCabinetCompleted(this, new DeleteFactoryCabinetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPageFactoryDrawer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetPageFactoryDrawer(string ticket, QueryFactoryDrawerDTO dto, int intPageSize, int intPage) {
            // The page size and page number are sent as the elements intPageSize and intPage, with
            // no range checks by the proxy. For example, a size of 20 and page 3 go out as the
            // numbers 20 and 3, and the service decides which rows they select. Zero or negative
            // values are sent unchanged.
            object[] results = this.Invoke("GetPageFactoryDrawer", new object[] {
                        ticket,
                        dto,
                        intPageSize,
                        intPage});
            // The return element carries base64 text, which the serializer decodes into this
            // array. For example, the four characters AQID become the three bytes 1, 2, 3. The
            // proxy does not interpret the bytes; callers must decode them themselves.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPageFactoryDrawerAsync(string ticket, QueryFactoryDrawerDTO dto, int intPageSize, int intPage) {
            // Forwards the query and both paging numbers with a null user state.
            this.GetPageFactoryDrawerAsync(ticket, dto, intPageSize, intPage, null);
        }
        
        /// <remarks/>
        public void GetPageFactoryDrawerAsync(string ticket, QueryFactoryDrawerDTO dto, int intPageSize, int intPage, object userState) {
            // Lazily caches the completion delegate for GetPageFactoryDrawer on this proxy
            // instance.
            if ((this.GetPageFactoryDrawerOperationCompleted == null)) {
                this.GetPageFactoryDrawerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPageFactoryDrawerOperationCompleted);
            }
            // The four arguments must stay in this order, because they are mapped by position onto
            // ticket, dto, intPageSize and intPage.
            this.InvokeAsync("GetPageFactoryDrawer", new object[] {
                        ticket,
                        dto,
                        intPageSize,
                        intPage}, this.GetPageFactoryDrawerOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetPageFactoryDrawerCompleted. The byte array result sits at index 0 of the
        /// Results array it passes on.
        /// </summary>
        private void OnGetPageFactoryDrawerOperationCompleted(object arg) {
            if ((this.GetPageFactoryDrawerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPageFactoryDrawerCompleted(this, new GetPageFactoryDrawerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFactoryDrawerOne2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFactoryDrawerOne2(string ticket, QueryFactoryDrawerDTO dto) {
            // Takes the same QueryFactoryDrawerDTO type as GetPageFactoryDrawer and
            // GetFactoryDrawerCount, but sends no paging values.
            object[] results = this.Invoke("GetFactoryDrawerOne2", new object[] {
                        ticket,
                        dto});
            // The byte array is decoded from base64 just as in GetPageFactoryDrawer.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetFactoryDrawerOne2Async(string ticket, QueryFactoryDrawerDTO dto) {
            this.GetFactoryDrawerOne2Async(ticket, dto, null);
        }
        
        /// <remarks/>
        public void GetFactoryDrawerOne2Async(string ticket, QueryFactoryDrawerDTO dto, object userState) {
            // On the first GetFactoryDrawerOne2Async call on this instance, the delegate is
            // created and stored.
            if ((this.GetFactoryDrawerOne2OperationCompleted == null)) {
                this.GetFactoryDrawerOne2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFactoryDrawerOne2OperationCompleted);
            }
            // Starts the call in the background; the result arrives through
            // GetFactoryDrawerOne2Completed.
            this.InvokeAsync("GetFactoryDrawerOne2", new object[] {
                        ticket,
                        dto}, this.GetFactoryDrawerOne2OperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for GetFactoryDrawerOne2Async; it does nothing if no subscriber is
        /// attached.
        /// </summary>
        private void OnGetFactoryDrawerOne2OperationCompleted(object arg) {
            if ((this.GetFactoryDrawerOne2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFactoryDrawerOne2Completed(this, new GetFactoryDrawerOne2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFactoryDrawerCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetFactoryDrawerCount(string ticket, QueryFactoryDrawerDTO dto) {
            // Sends the same query DTO type that the paged drawer call takes and returns a single
            // int from the service.
            object[] results = this.Invoke("GetFactoryDrawerCount", new object[] {
                        ticket,
                        dto});
            // Unboxes the int that the service returns in the response element.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetFactoryDrawerCountAsync(string ticket, QueryFactoryDrawerDTO dto) {
            this.GetFactoryDrawerCountAsync(ticket, dto, null);
        }
        
        /// <remarks/>
        public void GetFactoryDrawerCountAsync(string ticket, QueryFactoryDrawerDTO dto, object userState) {
            // The delegate for GetFactoryDrawerCount is created once and reused.
            if ((this.GetFactoryDrawerCountOperationCompleted == null)) {
                this.GetFactoryDrawerCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFactoryDrawerCountOperationCompleted);
            }
            this.InvokeAsync("GetFactoryDrawerCount", new object[] {
                        ticket,
                        dto}, this.GetFactoryDrawerCountOperationCompleted, userState);
        }

        /// <summary>
        /// Handler for GetFactoryDrawerCountAsync. It copies the error, cancel flag and user state
        /// into the typed event args.
        /// </summary>
        private void OnGetFactoryDrawerCountOperationCompleted(object arg) {
            if ((this.GetFactoryDrawerCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFactoryDrawerCountCompleted(this, new GetFactoryDrawerCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertFactoryDrawer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertFactoryDrawer(string ticket, FactoryDrawerDTO dto) {
            // The whole FactoryDrawerDTO object is serialized as the dto element; its public
            // members decide the XML the service receives.
            object[] results = this.Invoke("InsertFactoryDrawer", new object[] {
                        ticket,
                        dto});
            // Returns the int from the insert response as is.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsertFactoryDrawerAsync(string ticket, FactoryDrawerDTO dto) {
            this.InsertFactoryDrawerAsync(ticket, dto, null);
        }
        
        /// <remarks/>
        public void InsertFactoryDrawerAsync(string ticket, FactoryDrawerDTO dto, object userState) {
            // Caches the InsertFactoryDrawer completion delegate on first use.
            if ((this.InsertFactoryDrawerOperationCompleted == null)) {
                this.InsertFactoryDrawerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertFactoryDrawerOperationCompleted);
            }
            this.InvokeAsync("InsertFactoryDrawer", new object[] {
                        ticket,
                        dto}, this.InsertFactoryDrawerOperationCompleted, userState);
        }

        /// <summary>
        /// Raises InsertFactoryDrawerCompleted for calls started by InsertFactoryDrawerAsync.
        /// </summary>
        private void OnInsertFactoryDrawerOperationCompleted(object arg) {
            if ((this.InsertFactoryDrawerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertFactoryDrawerCompleted(this, new InsertFactoryDrawerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateFactoryDrawer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateFactoryDrawer(string ticket, FactoryDrawerDTO dto) {
            // Same request shape as InsertFactoryDrawer, ticket plus a FactoryDrawerDTO, but sent
            // under the UpdateFactoryDrawer action.
            object[] results = this.Invoke("UpdateFactoryDrawer", new object[] {
                        ticket,
                        dto});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateFactoryDrawerAsync(string ticket, FactoryDrawerDTO dto) {
            this.UpdateFactoryDrawerAsync(ticket, dto, null);
        }
        
        /// <remarks/>
        public void UpdateFactoryDrawerAsync(string ticket, FactoryDrawerDTO dto, object userState) {
            // Lazily creates and keeps the UpdateFactoryDrawer completion delegate.
            if ((this.UpdateFactoryDrawerOperationCompleted == null)) {
                this.UpdateFactoryDrawerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateFactoryDrawerOperationCompleted);
            }
            this.InvokeAsync("UpdateFactoryDrawer", new object[] {
                        ticket,
                        dto}, this.UpdateFactoryDrawerOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for UpdateFactoryDrawerAsync; without a subscriber the outcome is
        /// discarded.
        /// </summary>
        private void OnUpdateFactoryDrawerOperationCompleted(object arg) {
            if ((this.UpdateFactoryDrawerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateFactoryDrawerCompleted(this, new UpdateFactoryDrawerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ShowHideFactoryDrawer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ShowHideFactoryDrawer(string ticket, string F_Drawer_IDs, bool F_isShow) {
            // Mirrors ShowHideFactoryCabinet with the element names F_Drawer_IDs and F_isShow; the
            // ID string is sent unparsed.
            object[] results = this.Invoke("ShowHideFactoryDrawer", new object[] {
                        ticket,
                        F_Drawer_IDs,
                        F_isShow});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ShowHideFactoryDrawerAsync(string ticket, string F_Drawer_IDs, bool F_isShow) {
            this.ShowHideFactoryDrawerAsync(ticket, F_Drawer_IDs, F_isShow, null);
        }
        
        /// <remarks/>
        public void ShowHideFactoryDrawerAsync(string ticket, string F_Drawer_IDs, bool F_isShow, object userState) {
            // The ShowHideFactoryDrawer delegate is created on the first asynchronous call and
            // then reused.
            if ((this.ShowHideFactoryDrawerOperationCompleted == null)) {
                this.ShowHideFactoryDrawerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShowHideFactoryDrawerOperationCompleted);
            }
            this.InvokeAsync("ShowHideFactoryDrawer", new object[] {
                        ticket,
                        F_Drawer_IDs,
                        F_isShow}, this.ShowHideFactoryDrawerOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ShowHideFactoryDrawerCompleted with the int result at index 0 of Results.
        /// </summary>
        private void OnShowHideFactoryDrawerOperationCompleted(object arg) {
            if ((this.ShowHideFactoryDrawerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShowHideFactoryDrawerCompleted(this, new ShowHideFactoryDrawerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteFactoryDrawer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteFactoryDrawer(string ticket, string F_Drawer_IDs) {
            // Sends only the ticket and the F_Drawer_IDs string.
            object[] results = this.Invoke("DeleteFactoryDrawer", new object[] {
                        ticket,
                        F_Drawer_IDs});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteFactoryDrawerAsync(string ticket, string F_Drawer_IDs) {
            this.DeleteFactoryDrawerAsync(ticket, F_Drawer_IDs, null);
        }
        
        /// <remarks/>
        public void DeleteFactoryDrawerAsync(string ticket, string F_Drawer_IDs, object userState) {
            // Caches the DeleteFactoryDrawer completion delegate on the proxy instance.
            if ((this.DeleteFactoryDrawerOperationCompleted == null)) {
                this.DeleteFactoryDrawerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteFactoryDrawerOperationCompleted);
            }
            this.InvokeAsync("DeleteFactoryDrawer", new object[] {
                        ticket,
                        F_Drawer_IDs}, this.DeleteFactoryDrawerOperationCompleted, userState);
        }

        /// <summary>
        /// Handler for DeleteFactoryDrawerAsync, built the same way as the other completion
        /// handlers.
        /// </summary>
        private void OnDeleteFactoryDrawerOperationCompleted(object arg) {
            if ((this.DeleteFactoryDrawerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteFactoryDrawerCompleted(this, new DeleteFactoryDrawerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTopUpdateUserJson", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTopUpdateUserJson(int maxResult) {
            // Unlike the other calls in this class, no ticket is sent; the request carries only
            // maxResult, passed through unchecked.
            object[] results = this.Invoke("GetTopUpdateUserJson", new object[] {
                        maxResult});
            // The return value is cast to string rather than unboxed, so a null result stays null
            // instead of throwing as the int casts would.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetTopUpdateUserJsonAsync(int maxResult) {
            this.GetTopUpdateUserJsonAsync(maxResult, null);
        }
        
        /// <remarks/>
        public void GetTopUpdateUserJsonAsync(int maxResult, object userState) {
            // The GetTopUpdateUserJson delegate is created once per proxy instance.
            if ((this.GetTopUpdateUserJsonOperationCompleted == null)) {
                this.GetTopUpdateUserJsonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTopUpdateUserJsonOperationCompleted);
            }
            this.InvokeAsync("GetTopUpdateUserJson", new object[] {
                        maxResult}, this.GetTopUpdateUserJsonOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetTopUpdateUserJsonCompleted; the string result is at index 0 of Results.
        /// </summary>
        private void OnGetTopUpdateUserJsonOperationCompleted(object arg) {
            if ((this.GetTopUpdateUserJsonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTopUpdateUserJsonCompleted(this, new GetTopUpdateUserJsonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTopUpdateUserJson2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTopUpdateUserJson2(int maxResult) {
            // Has the same signature as GetTopUpdateUserJson but a different SOAP action and
            // method name, so the two reach separate service operations.
            object[] results = this.Invoke("GetTopUpdateUserJson2", new object[] {
                        maxResult});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetTopUpdateUserJson2Async(int maxResult) {
            this.GetTopUpdateUserJson2Async(maxResult, null);
        }
        
        /// <remarks/>
        public void GetTopUpdateUserJson2Async(int maxResult, object userState) {
            // Lazily caches the GetTopUpdateUserJson2 completion delegate.
            if ((this.GetTopUpdateUserJson2OperationCompleted == null)) {
                this.GetTopUpdateUserJson2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTopUpdateUserJson2OperationCompleted);
            }
            this.InvokeAsync("GetTopUpdateUserJson2", new object[] {
                        maxResult}, this.GetTopUpdateUserJson2OperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for GetTopUpdateUserJson2Async.
        /// </summary>
        private void OnGetTopUpdateUserJson2OperationCompleted(object arg) {
            if ((this.GetTopUpdateUserJson2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTopUpdateUserJson2Completed(this, new GetTopUpdateUserJson2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertFactoryInventory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertFactoryInventory(string ticket, FactoryInventoryDTO dto) {
            // Serializes a FactoryInventoryDTO as the dto element together with the ticket.
            object[] results = this.Invoke("InsertFactoryInventory", new object[] {
                        ticket,
                        dto});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsertFactoryInventoryAsync(string ticket, FactoryInventoryDTO dto) {
            this.InsertFactoryInventoryAsync(ticket, dto, null);
        }
        
        /// <remarks/>
        public void InsertFactoryInventoryAsync(string ticket, FactoryInventoryDTO dto, object userState) {
            // The delegate is created on the first InsertFactoryInventoryAsync call and then
            // reused.
            if ((this.InsertFactoryInventoryOperationCompleted == null)) {
                this.InsertFactoryInventoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertFactoryInventoryOperationCompleted);
            }
            this.InvokeAsync("InsertFactoryInventory", new object[] {
                        ticket,
                        dto}, this.InsertFactoryInventoryOperationCompleted, userState);
        }

        /// <summary>
        /// Raises InsertFactoryInventoryCompleted for asynchronous insert calls.
        /// </summary>
        private void OnInsertFactoryInventoryOperationCompleted(object arg) {
            if ((this.InsertFactoryInventoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertFactoryInventoryCompleted(this, new InsertFactoryInventoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateFactoryInventory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateFactoryInventory(string ticket, FactoryInventoryDTO dto) {
            // Same arguments as InsertFactoryInventory, sent under the UpdateFactoryInventory
            // action.
            object[] results = this.Invoke("UpdateFactoryInventory", new object[] {
                        ticket,
                        dto});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateFactoryInventoryAsync(string ticket, FactoryInventoryDTO dto) {
            this.UpdateFactoryInventoryAsync(ticket, dto, null);
        }
        
        /// <remarks/>
        public void UpdateFactoryInventoryAsync(string ticket, FactoryInventoryDTO dto, object userState) {
            // Caches the UpdateFactoryInventory completion delegate.
            if ((this.UpdateFactoryInventoryOperationCompleted == null)) {
                this.UpdateFactoryInventoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateFactoryInventoryOperationCompleted);
            }
            this.InvokeAsync("UpdateFactoryInventory", new object[] {
                        ticket,
                        dto}, this.UpdateFactoryInventoryOperationCompleted, userState);
        }

        /// <summary>
        /// Handler for UpdateFactoryInventoryAsync; it does nothing when no subscriber is attached.
        /// </summary>
        private void OnUpdateFactoryInventoryOperationCompleted(object arg) {
            if ((this.UpdateFactoryInventoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateFactoryInventoryCompleted(this, new UpdateFactoryInventoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFactoryInventoryByProductId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFactoryInventoryByProductId(string ticket, string[] FactoryInventoryArr, string factoryId) {
            // The string array is serialized as a FactoryInventoryArr element with one string
            // child per item, followed by factoryId as a plain string.
            object[] results = this.Invoke("GetFactoryInventoryByProductId", new object[] {
                        ticket,
                        FactoryInventoryArr,
                        factoryId});
            // The byte array is decoded from the base64 return element; its contents are left to
            // the caller.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetFactoryInventoryByProductIdAsync(string ticket, string[] FactoryInventoryArr, string factoryId) {
            this.GetFactoryInventoryByProductIdAsync(ticket, FactoryInventoryArr, factoryId, null);
        }
        
        /// <remarks/>
        public void GetFactoryInventoryByProductIdAsync(string ticket, string[] FactoryInventoryArr, string factoryId, object userState) {
            // The GetFactoryInventoryByProductId delegate is created once and reused.
            if ((this.GetFactoryInventoryByProductIdOperationCompleted == null)) {
                this.GetFactoryInventoryByProductIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFactoryInventoryByProductIdOperationCompleted);
            }
            // The argument order must match ticket, FactoryInventoryArr, factoryId for the
            // positional mapping to hold.
            this.InvokeAsync("GetFactoryInventoryByProductId", new object[] {
                        ticket,
                        FactoryInventoryArr,
                        factoryId}, this.GetFactoryInventoryByProductIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetFactoryInventoryByProductIdCompleted with the decoded bytes in Results.
        /// </summary>
        private void OnGetFactoryInventoryByProductIdOperationCompleted(object arg) {
            if ((this.GetFactoryInventoryByProductIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFactoryInventoryByProductIdCompleted(this, new GetFactoryInventoryByProductIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFactoryInventoryListByPage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFactoryInventoryListByPage(string ticket, QueryFactoryInventoryDTO dto, int intPageSize, int curPageIndex) {
            // The page argument is named curPageIndex here, not intPage as in
            // GetPageFactoryDrawer, so the request element names differ between the two paged
            // calls.
            object[] results = this.Invoke("GetFactoryInventoryListByPage", new object[] {
                        ticket,
                        dto,
                        intPageSize,
                        curPageIndex});
            // Base64-decoded page data, returned without interpretation.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetFactoryInventoryListByPageAsync(string ticket, QueryFactoryInventoryDTO dto, int intPageSize, int curPageIndex) {
            this.GetFactoryInventoryListByPageAsync(ticket, dto, intPageSize, curPageIndex, null);
        }
        
        /// <remarks/>
        public void GetFactoryInventoryListByPageAsync(string ticket, QueryFactoryInventoryDTO dto, int intPageSize, int curPageIndex, object userState) {
            // Lazily caches the GetFactoryInventoryListByPage completion delegate.
            if ((this.GetFactoryInventoryListByPageOperationCompleted == null)) {
                this.GetFactoryInventoryListByPageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFactoryInventoryListByPageOperationCompleted);
            }
            // The four values are mapped by position onto ticket, dto, intPageSize and
            // curPageIndex.
            this.InvokeAsync("GetFactoryInventoryListByPage", new object[] {
                        ticket,
                        dto,
                        intPageSize,
                        curPageIndex}, this.GetFactoryInventoryListByPageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetFactoryInventoryListByPageAsync.
        /// </summary>
        private void OnGetFactoryInventoryListByPageOperationCompleted(object arg) {
            if ((this.GetFactoryInventoryListByPageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFactoryInventoryListByPageCompleted(this, new GetFactoryInventoryListByPageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteFactoryInventory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteFactoryInventory(string ticket, int inventoryId) {
            // Takes a single int identifier, unlike the cabinet and drawer deletes, which take an
            // ID string.
            object[] results = this.Invoke("DeleteFactoryInventory", new object[] {
                        ticket,
                        inventoryId});
            // Unboxes the int that the delete response returns.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteFactoryInventoryAsync(string ticket, int inventoryId) {
            this.DeleteFactoryInventoryAsync(ticket, inventoryId, null);
        }
        
        /// <remarks/>
        public void DeleteFactoryInventoryAsync(string ticket, int inventoryId, object userState) {
            // The DeleteFactoryInventory delegate is created on first use and kept on this
            // instance.
            if ((this.DeleteFactoryInventoryOperationCompleted == null)) {
                this.DeleteFactoryInventoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteFactoryInventoryOperationCompleted);
            }
            this.InvokeAsync("DeleteFactoryInventory", new object[] {
                        ticket,
                        inventoryId}, this.DeleteFactoryInventoryOperationCompleted, userState);
        }

        /// <summary>
        /// Raises DeleteFactoryInventoryCompleted for asynchronous delete calls.
        /// </summary>
        private void OnDeleteFactoryInventoryOperationCompleted(object arg) {
            if ((this.DeleteFactoryInventoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteFactoryInventoryCompleted(this, new DeleteFactoryInventoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFactoryInventoryListCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetFactoryInventoryListCount(string ticket, QueryFactoryInventoryDTO dto) {
            // Sends the same QueryFactoryInventoryDTO type that GetFactoryInventoryListByPage
            // takes and returns a single int.
            object[] results = this.Invoke("GetFactoryInventoryListCount", new object[] {
                        ticket,
                        dto});
            // Returns the int from the count response as is.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetFactoryInventoryListCountAsync(string ticket, QueryFactoryInventoryDTO dto) {
            this.GetFactoryInventoryListCountAsync(ticket, dto, null);
        }
        
        /// <remarks/>
        public void GetFactoryInventoryListCountAsync(string ticket, QueryFactoryInventoryDTO dto, object userState) {
            // Caches the GetFactoryInventoryListCount completion delegate on the proxy instance.
            if ((this.GetFactoryInventoryListCountOperationCompleted == null)) {
                this.GetFactoryInventoryListCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFactoryInventoryListCountOperationCompleted);
            }
            this.InvokeAsync("GetFactoryInventoryListCount", new object[] {
                        ticket,
                        dto}, this.GetFactoryInventoryListCountOperationCompleted, userState);
        }

        /// <summary>
        /// Handler for GetFactoryInventoryListCountAsync. Like every handler here, it raises its
        /// event only when a subscriber is attached.
        /// </summary>
        private void OnGetFactoryInventoryListCountOperationCompleted(object arg) {
            if ((this.GetFactoryInventoryListCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFactoryInventoryListCountCompleted(this, new GetFactoryInventoryListCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
