/*
 * Calls a remote SOAP service through SoapHttpClientProtocol. Most operations come as a blocking
 * method, a Begin/End pair and event-based Async overloads. Each packs its arguments, key first,
 * into an object array in parameter order under the operation's name. Blocking calls go through
 * Invoke, Begin/End through BeginInvoke and EndInvoke, and Async calls through InvokeAsync. Its
 * completion callback casts the argument to InvokeCompletedEventArgs and raises the matching
 * Completed event. The attributes on each blocking method set the wire format for all its forms.
 * Per-operation SendOrPostCallback fields, built on first async use, hold state shared across
 * calls.
 */
#pragma warning disable 1591

namespace Syvetix.com.syvetix.www {
    using System.Xml.Serialization;
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// If this.IsEPayAcceptedCompleted is null at completion, nothing is raised and the outcome, including any
        /// error, is lost.
        /// </summary>
        private void OnIsEPayAcceptedOperationCompleted(object arg) {
            // The test runs when the posted callback executes, not when the call starts. A handler
            // attached after the async call was started but before the reply arrives still
            // receives the result.
            if ((this.IsEPayAcceptedCompleted != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs, so the cast holds
                // for any call routed through InvokeAsync. Passing some other object here directly
                // would throw InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed on together with Error, Cancelled and the
                // caller's UserState. The proxy itself is the sender, so one handler shared by
                // several proxy instances can tell them apart.
                this.IsEPayAcceptedCompleted(this, new IsEPayAcceptedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal in wrapped style: the request becomes one element named after the
        /// operation, with a child element per parameter named exactly as the C# parameter, and the
        /// reply is read the same way. The Begin and Async variants pass only the operation name
        /// string, and the proxy finds this method's metadata by that name, so these attributes
        /// govern all three call paths.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetEPayMailingLabel", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEPayMailingLabel(string key, string jurisdiction, string taxtype) {
            // Invoke blocks until the reply is parsed. A SOAP fault from the server surfaces as
            // SoapException and a transport failure as WebException. The array is matched to this
            // method's parameters by position, so its order must stay key, jurisdiction, taxtype.
            object[] results = this.Invoke("GetEPayMailingLabel", new object[] {
                        key,
                        jurisdiction,
                        taxtype});
            // Slot 0 holds the deserialized return value; out or ref parameters would occupy
            // further slots. Casting a null entry to string yields null rather than throwing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Returns at once with an IAsyncResult. The optional callback runs on whatever thread
        /// finishes the request, not on the caller's synchronization context, so UI code has to
        /// marshal back itself. asyncState comes back as IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginGetEPayMailingLabel(string key, string jurisdiction, string taxtype, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEPayMailingLabel", new object[] {
                        key,
                        jurisdiction,
                        taxtype}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits if the request is still running and rethrows any fault or transport
        /// error, so errors on the Begin path appear only at this call. The IAsyncResult must be
        /// the one BeginGetEPayMailingLabel returned.
        /// </summary>
        public string EndGetEPayMailingLabel(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the event-based call with a null userState; the result arrives only through
        /// GetEPayMailingLabelCompleted.
        /// </summary>
        public void GetEPayMailingLabelAsync(string key, string jurisdiction, string taxtype) {
            this.GetEPayMailingLabelAsync(key, jurisdiction, taxtype, null);
        }
        
        public void GetEPayMailingLabelAsync(string key, string jurisdiction, string taxtype, object userState) {
            // The delegate is built on the first async call and kept in the field, so later calls
            // reuse one instance instead of allocating a new one each time.
            if ((this.GetEPayMailingLabelOperationCompleted == null)) {
                this.GetEPayMailingLabelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEPayMailingLabelOperationCompleted);
            }
            // InvokeAsync captures the calling thread's synchronization context and posts the
            // stored callback back to it when the reply arrives. A call started on a UI thread
            // therefore raises GetEPayMailingLabelCompleted on that thread. userState travels with
            // the call and reappears as UserState in the event args, which lets one handler match
            // replies to overlapping calls.
            this.InvokeAsync("GetEPayMailingLabel", new object[] {
                        key,
                        jurisdiction,
                        taxtype}, this.GetEPayMailingLabelOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs on the posted context. If this.GetEPayMailingLabelCompleted is null when the call finishes, the result,
        /// including any error, is dropped without notice.
        /// </summary>
        private void OnGetEPayMailingLabelOperationCompleted(object arg) {
            if ((this.GetEPayMailingLabelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEPayMailingLabelCompleted(this, new GetEPayMailingLabelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameters mirror GetEPayMailingLabel, but the second is named juris here. Wrapped
        /// literal encoding names each child element after its parameter, so the request carries a
        /// juris element, and renaming the parameter would change what the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetEPayVoucherLink", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEPayVoucherLink(string key, string juris, string taxtype) {
            object[] results = this.Invoke("GetEPayVoucherLink", new object[] {
                        key,
                        juris,
                        taxtype});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetEPayVoucherLink(string key, string juris, string taxtype, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEPayVoucherLink", new object[] {
                        key,
                        juris,
                        taxtype}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until done and rethrows any error the Begin call met. Returns null when the
        /// reply's first slot is null.
        /// </summary>
        public string EndGetEPayVoucherLink(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetEPayVoucherLinkAsync(string key, string juris, string taxtype) {
            this.GetEPayVoucherLinkAsync(key, juris, taxtype, null);
        }
        
        public void GetEPayVoucherLinkAsync(string key, string juris, string taxtype, object userState) {
            if ((this.GetEPayVoucherLinkOperationCompleted == null)) {
                this.GetEPayVoucherLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEPayVoucherLinkOperationCompleted);
            }
            // The callback field set just above is what InvokeAsync posts on completion. Passing
            // another operation's field would raise the wrong event for this reply.
            this.InvokeAsync("GetEPayVoucherLink", new object[] {
                        key,
                        juris,
                        taxtype}, this.GetEPayVoucherLinkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context InvokeAsync captured. When GetEPayVoucherLinkCompleted has no
        /// subscriber at that moment, the outcome is discarded.
        /// </summary>
        private void OnGetEPayVoucherLinkOperationCompleted(object arg) {
            if ((this.GetEPayVoucherLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEPayVoucherLinkCompleted(this, new GetEPayVoucherLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element is typed base64Binary, so the reply carries the bytes as base64 text
        /// that the serializer decodes into the array. Every 3 bytes become 4 characters, so a
        /// 300,000-byte file travels as 400,000 characters. The Begin and Async forms get the same
        /// decoding through the shared operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetUpdatedFile", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetUpdatedFile(string key, string productname, string filename) {
            // productname and filename go out after key as separate string elements in that order.
            // Swapping them in the array would send each value under the other's element name.
            object[] results = this.Invoke("GetUpdatedFile", new object[] {
                        key,
                        productname,
                        filename});
            // The decoded bytes are the whole file held in one array. A null slot casts to a null
            // array, and reading Length on it would throw NullReferenceException.
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUpdatedFile(string key, string productname, string filename, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUpdatedFile", new object[] {
                        key,
                        productname,
                        filename}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and returns the same decoded byte array as the blocking call; errors from the
        /// request are rethrown here.
        /// </summary>
        public byte[] EndGetUpdatedFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void GetUpdatedFileAsync(string key, string productname, string filename) {
            this.GetUpdatedFileAsync(key, productname, filename, null);
        }
        
        public void GetUpdatedFileAsync(string key, string productname, string filename, object userState) {
            if ((this.GetUpdatedFileOperationCompleted == null)) {
                this.GetUpdatedFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUpdatedFileOperationCompleted);
            }
            this.InvokeAsync("GetUpdatedFile", new object[] {
                        key,
                        productname,
                        filename}, this.GetUpdatedFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results in GetUpdatedFileCompletedEventArgs. This method does not read the
        /// byte array; it only passes the Results array on.
        /// </summary>
        private void OnGetUpdatedFileOperationCompleted(object arg) {
            if ((this.GetUpdatedFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUpdatedFileCompleted(this, new GetUpdatedFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an array of request objects. XmlSerializer writes infoRequests as one element
        /// holding a child per array item, each built from the serializable public members of
        /// WSFileInfoRequest, so adding such a member there changes the request sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetFileInfos2", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SerFileInfo[] GetFileInfos2(string key, WSFileInfoRequest[] infoRequests) {
            // Only two slots: key and the whole array as a single argument, not one slot per
            // request.
            object[] results = this.Invoke("GetFileInfos2", new object[] {
                        key,
                        infoRequests});
            // Returns the same SerFileInfo[] type as GetFileInfos, so results of both operations
            // can share handling code. A null reply slot yields a null array.
            return ((SerFileInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetFileInfos2(string key, WSFileInfoRequest[] infoRequests, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFileInfos2", new object[] {
                        key,
                        infoRequests}, callback, asyncState);
        }
        
        public SerFileInfo[] EndGetFileInfos2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SerFileInfo[])(results[0]));
        }
        
        public void GetFileInfos2Async(string key, WSFileInfoRequest[] infoRequests) {
            this.GetFileInfos2Async(key, infoRequests, null);
        }
        
        public void GetFileInfos2Async(string key, WSFileInfoRequest[] infoRequests, object userState) {
            if ((this.GetFileInfos2OperationCompleted == null)) {
                this.GetFileInfos2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileInfos2OperationCompleted);
            }
            this.InvokeAsync("GetFileInfos2", new object[] {
                        key,
                        infoRequests}, this.GetFileInfos2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetFileInfos2Completed with the reply's Results, Error, Cancelled and UserState;
        /// with no subscriber nothing happens.
        /// </summary>
        private void OnGetFileInfos2OperationCompleted(object arg) {
            if ((this.GetFileInfos2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFileInfos2Completed(this, new GetFileInfos2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Selects files by a single productname string instead of the request array that
        /// GetFileInfos2 takes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetFileInfos", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SerFileInfo[] GetFileInfos(string key, string productname) {
            object[] results = this.Invoke("GetFileInfos", new object[] {
                        key,
                        productname});
            return ((SerFileInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetFileInfos(string key, string productname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFileInfos", new object[] {
                        key,
                        productname}, callback, asyncState);
        }
        
        public SerFileInfo[] EndGetFileInfos(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SerFileInfo[])(results[0]));
        }
        
        public void GetFileInfosAsync(string key, string productname) {
            this.GetFileInfosAsync(key, productname, null);
        }
        
        public void GetFileInfosAsync(string key, string productname, object userState) {
            if ((this.GetFileInfosOperationCompleted == null)) {
                this.GetFileInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileInfosOperationCompleted);
            }
            this.InvokeAsync("GetFileInfos", new object[] {
                        key,
                        productname}, this.GetFileInfosOperationCompleted, userState);
        }
        
        private void OnGetFileInfosOperationCompleted(object arg) {
            if ((this.GetFileInfosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFileInfosCompleted(this, new GetFileInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// companyid is an int, serialized as the decimal text of its value; for example, 42 is
        /// sent as the text 42 inside a companyid element. The reply is an array of
        /// ServiceFormSpecInfo2, a separate type from the ServiceFormSpecInfo that
        /// GetAvailableForms returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAvailableForms2", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceFormSpecInfo2[] GetAvailableForms2(string key, int companyid) {
            // companyid is boxed into the object array, and the serializer reads it by position
            // against the int parameter.
            object[] results = this.Invoke("GetAvailableForms2", new object[] {
                        key,
                        companyid});
            return ((ServiceFormSpecInfo2[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAvailableForms2(string key, int companyid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAvailableForms2", new object[] {
                        key,
                        companyid}, callback, asyncState);
        }
        
        public ServiceFormSpecInfo2[] EndGetAvailableForms2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceFormSpecInfo2[])(results[0]));
        }
        
        public void GetAvailableForms2Async(string key, int companyid) {
            this.GetAvailableForms2Async(key, companyid, null);
        }
        
        public void GetAvailableForms2Async(string key, int companyid, object userState) {
            if ((this.GetAvailableForms2OperationCompleted == null)) {
                this.GetAvailableForms2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAvailableForms2OperationCompleted);
            }
            this.InvokeAsync("GetAvailableForms2", new object[] {
                        key,
                        companyid}, this.GetAvailableForms2OperationCompleted, userState);
        }
        
        private void OnGetAvailableForms2OperationCompleted(object arg) {
            if ((this.GetAvailableForms2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAvailableForms2Completed(this, new GetAvailableForms2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only key; unlike GetAvailableForms2 it sends no company id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAvailableForms", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceFormSpecInfo[] GetAvailableForms(string key) {
            object[] results = this.Invoke("GetAvailableForms", new object[] {
                        key});
            return ((ServiceFormSpecInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAvailableForms(string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAvailableForms", new object[] {
                        key}, callback, asyncState);
        }
        
        public ServiceFormSpecInfo[] EndGetAvailableForms(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceFormSpecInfo[])(results[0]));
        }
        
        public void GetAvailableFormsAsync(string key) {
            this.GetAvailableFormsAsync(key, null);
        }
        
        public void GetAvailableFormsAsync(string key, object userState) {
            // As in every Async overload here, the callback delegate is created lazily, once per
            // operation, and kept for reuse.
            if ((this.GetAvailableFormsOperationCompleted == null)) {
                this.GetAvailableFormsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAvailableFormsOperationCompleted);
            }
            this.InvokeAsync("GetAvailableForms", new object[] {
                        key}, this.GetAvailableFormsOperationCompleted, userState);
        }
        
        private void OnGetAvailableFormsOperationCompleted(object arg) {
            if ((this.GetAvailableFormsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAvailableFormsCompleted(this, new GetAvailableFormsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Identifies a form spec by formtaxtype, year and formtype rather than by the numeric id
        /// GetFormSpec uses. The spec comes back as base64 text decoded to bytes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetFormSpecFromInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFormSpecFromInfo(string key, string formtaxtype, int year, string formtype) {
            // Four slots in parameter order. year is the only non-string argument, so it must stay
            // in the third slot to match the int parameter.
            object[] results = this.Invoke("GetFormSpecFromInfo", new object[] {
                        key,
                        formtaxtype,
                        year,
                        formtype});
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetFormSpecFromInfo(string key, string formtaxtype, int year, string formtype, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFormSpecFromInfo", new object[] {
                        key,
                        formtaxtype,
                        year,
                        formtype}, callback, asyncState);
        }
        
        public byte[] EndGetFormSpecFromInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void GetFormSpecFromInfoAsync(string key, string formtaxtype, int year, string formtype) {
            this.GetFormSpecFromInfoAsync(key, formtaxtype, year, formtype, null);
        }
        
        public void GetFormSpecFromInfoAsync(string key, string formtaxtype, int year, string formtype, object userState) {
            if ((this.GetFormSpecFromInfoOperationCompleted == null)) {
                this.GetFormSpecFromInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFormSpecFromInfoOperationCompleted);
            }
            this.InvokeAsync("GetFormSpecFromInfo", new object[] {
                        key,
                        formtaxtype,
                        year,
                        formtype}, this.GetFormSpecFromInfoOperationCompleted, userState);
        }
        
        private void OnGetFormSpecFromInfoOperationCompleted(object arg) {
            if ((this.GetFormSpecFromInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFormSpecFromInfoCompleted(this, new GetFormSpecFromInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks a form spec up by its numeric formspecid. The reply bytes are decoded from base64
        /// the same way as GetFormSpecFromInfo's.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetFormSpec", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFormSpec(string key, int formspecid) {
            object[] results = this.Invoke("GetFormSpec", new object[] {
                        key,
                        formspecid});
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetFormSpec(string key, int formspecid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFormSpec", new object[] {
                        key,
                        formspecid}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same decoded bytes as GetFormSpec; the call's errors surface here.
        /// </summary>
        public byte[] EndGetFormSpec(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void GetFormSpecAsync(string key, int formspecid) {
            this.GetFormSpecAsync(key, formspecid, null);
        }
        
        public void GetFormSpecAsync(string key, int formspecid, object userState) {
            if ((this.GetFormSpecOperationCompleted == null)) {
                this.GetFormSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFormSpecOperationCompleted);
            }
            this.InvokeAsync("GetFormSpec", new object[] {
                        key,
                        formspecid}, this.GetFormSpecOperationCompleted, userState);
        }
        
        private void OnGetFormSpecOperationCompleted(object arg) {
            if ((this.GetFormSpecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFormSpecCompleted(this, new GetFormSpecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Nine parameters, each sent as a child element named exactly as written, including the
        /// mixed-case TheirID. file is marked base64Binary, so its bytes go out as base64 text; a
        /// 1,500,000-byte file adds 2,000,000 characters to the request body. The contact fields
        /// and totalstring are plain strings sent as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/SubmitAutoMailFile", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SubmitAutoMailFile(string key, int parentcompanyid, string formtaxtype, string TheirID, [XmlElementAttribute(DataType="base64Binary")] byte[] file, string contactname, string contactemail, string contactphone, string totalstring) {
            // The array order must mirror the parameter list above. Invoke blocks until the server
            // answers with its string result, so the wait includes uploading the encoded file.
            object[] results = this.Invoke("SubmitAutoMailFile", new object[] {
                        key,
                        parentcompanyid,
                        formtaxtype,
                        TheirID,
                        file,
                        contactname,
                        contactemail,
                        contactphone,
                        totalstring});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// file carries no base64Binary attribute here. Its encoding still follows the blocking
        /// method's declaration, which BeginInvoke finds by the name SubmitAutoMailFile.
        /// </summary>
        public System.IAsyncResult BeginSubmitAutoMailFile(string key, int parentcompanyid, string formtaxtype, string TheirID, byte[] file, string contactname, string contactemail, string contactphone, string totalstring, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubmitAutoMailFile", new object[] {
                        key,
                        parentcompanyid,
                        formtaxtype,
                        TheirID,
                        file,
                        contactname,
                        contactemail,
                        contactphone,
                        totalstring}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the server's string reply for the submission. A fault raised by the server is
        /// rethrown here as SoapException.
        /// </summary>
        public string EndSubmitAutoMailFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void SubmitAutoMailFileAsync(string key, int parentcompanyid, string formtaxtype, string TheirID, byte[] file, string contactname, string contactemail, string contactphone, string totalstring) {
            this.SubmitAutoMailFileAsync(key, parentcompanyid, formtaxtype, TheirID, file, contactname, contactemail, contactphone, totalstring, null);
        }
        
        /// <summary>
        /// Passes all nine arguments plus userState. userState comes back in the completed event
        /// args, so it is the way to tell which of several overlapping submissions a reply belongs
        /// to.
        /// </summary>
        public void SubmitAutoMailFileAsync(string key, int parentcompanyid, string formtaxtype, string TheirID, byte[] file, string contactname, string contactemail, string contactphone, string totalstring, object userState) {
            if ((this.SubmitAutoMailFileOperationCompleted == null)) {
                this.SubmitAutoMailFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitAutoMailFileOperationCompleted);
            }
            this.InvokeAsync("SubmitAutoMailFile", new object[] {
                        key,
                        parentcompanyid,
                        formtaxtype,
                        TheirID,
                        file,
                        contactname,
                        contactemail,
                        contactphone,
                        totalstring}, this.SubmitAutoMailFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// If this.SubmitAutoMailFileCompleted is null, a finished submission is never reported, not even its error.
        /// </summary>
        private void OnSubmitAutoMailFileOperationCompleted(object arg) {
            if ((this.SubmitAutoMailFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitAutoMailFileCompleted(this, new SubmitAutoMailFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes parentcompanyid, the same int that SubmitAutoMailFile also sends, and returns a
        /// string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetBDSCode", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetBDSCode(string key, int parentcompanyid) {
            object[] results = this.Invoke("GetBDSCode", new object[] {
                        key,
                        parentcompanyid});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetBDSCode(string key, int parentcompanyid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetBDSCode", new object[] {
                        key,
                        parentcompanyid}, callback, asyncState);
        }
        
        public string EndGetBDSCode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetBDSCodeAsync(string key, int parentcompanyid) {
            this.GetBDSCodeAsync(key, parentcompanyid, null);
        }
        
        public void GetBDSCodeAsync(string key, int parentcompanyid, object userState) {
            if ((this.GetBDSCodeOperationCompleted == null)) {
                this.GetBDSCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBDSCodeOperationCompleted);
            }
            this.InvokeAsync("GetBDSCode", new object[] {
                        key,
                        parentcompanyid}, this.GetBDSCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the reply to the GetBDSCodeCompleted subscribers present when the posted
        /// callback runs.
        /// </summary>
        private void OnGetBDSCodeOperationCompleted(object arg) {
            if ((this.GetBDSCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBDSCodeCompleted(this, new GetBDSCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only key and returns the string in slot 0 of the reply. This method does not alter
        /// or store that string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetIRSPassword", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetIRSPassword(string key) {
            object[] results = this.Invoke("GetIRSPassword", new object[] {
                        key});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetIRSPassword(string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetIRSPassword", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the reply is in and returns the same string the blocking call would.
        /// </summary>
        public string EndGetIRSPassword(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetIRSPasswordAsync(string key) {
            this.GetIRSPasswordAsync(key, null);
        }
        
        /// <summary>
        /// Same pattern as the other single-argument operations: key and the caller's userState go
        /// to InvokeAsync with the lazily built callback.
        /// </summary>
        public void GetIRSPasswordAsync(string key, object userState) {
            if ((this.GetIRSPasswordOperationCompleted == null)) {
                this.GetIRSPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIRSPasswordOperationCompleted);
            }
            this.InvokeAsync("GetIRSPassword", new object[] {
                        key}, this.GetIRSPasswordOperationCompleted, userState);
        }
        
        private void OnGetIRSPasswordOperationCompleted(object arg) {
            if ((this.GetIRSPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIRSPasswordCompleted(this, new GetIRSPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Also sends only key and returns the reply string unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetFIREContactName", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFIREContactName(string key) {
            object[] results = this.Invoke("GetFIREContactName", new object[] {
                        key});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetFIREContactName(string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFIREContactName", new object[] {
                        key}, callback, asyncState);
        }
        
        public string EndGetFIREContactName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetFIREContactNameAsync(string key) {
            this.GetFIREContactNameAsync(key, null);
        }
        
        /// <summary>
        /// The delegate stored here points at OnGetFIREContactNameOperationCompleted. That method
        /// is what InvokeAsync posts back to the captured context when the reply arrives.
        /// </summary>
        public void GetFIREContactNameAsync(string key, object userState) {
            if ((this.GetFIREContactNameOperationCompleted == null)) {
                this.GetFIREContactNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFIREContactNameOperationCompleted);
            }
            // The callback field is a delegate and holds no per-call data, so overlapping calls
            // can share it. Each call's own userState travels with that call's reply.
            this.InvokeAsync("GetFIREContactName", new object[] {
                        key}, this.GetFIREContactNameOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
