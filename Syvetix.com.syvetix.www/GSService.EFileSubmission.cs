/*
 * Client-side SOAP calls that send e-file submission records to a remote web service over HTTP and
 * fetch related reference data: 401k field maps and banks, new-hire states and instructions,
 * agency details and URL info. Each operation comes in three calling styles on the
 * SoapHttpClientProtocol base: a blocking method over Invoke, a Begin/End pair over BeginInvoke
 * and EndInvoke, and an event-based Async method over InvokeAsync. The Async style lazily stores
 * one SendOrPostCallback per operation in a field. The base class calls it when the request
 * finishes, and it unpacks InvokeCompletedEventArgs and raises that operation's Completed event if
 * anyone subscribed. Every style passes an operation name string and an object array of arguments,
 * so both must stay in step with the SOAP-attributed method of that name.
 */
namespace Syvetix.com.syvetix.www {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Convenience overload that forwards a null userState, so a Completed handler sees null in
        /// UserState and cannot tell two calls of this operation apart. The base class treats a
        /// null state as one shared token, so only one stateless call per proxy can be pending at a
        /// time.
        /// </summary>
        public void StoreEFileSubmissionEncrypted2Async(string key, EFileInfo einfo, string CompName) {
            this.StoreEFileSubmissionEncrypted2Async(key, einfo, CompName, null);
        }
        
        /// <remarks/>
        public void StoreEFileSubmissionEncrypted2Async(string key, EFileInfo einfo, string CompName, object userState) {
            // The delegate is built on the first Async call and then reused from the field for
            // later calls, so the same callback instance serves every request of this operation on
            // this proxy.
            if ((this.StoreEFileSubmissionEncrypted2OperationCompleted == null)) {
                this.StoreEFileSubmissionEncrypted2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnStoreEFileSubmissionEncrypted2OperationCompleted);
            }
            // InvokeAsync returns at once and captures the caller's synchronization context, so
            // the completion callback is posted back to that context, for example a UI thread,
            // rather than run on an I/O thread. The array must hold key, einfo and CompName in the
            // order the operation declares them.
            this.InvokeAsync("StoreEFileSubmissionEncrypted2", new object[] {
                        key,
                        einfo,
                        CompName}, this.StoreEFileSubmissionEncrypted2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback posted by the base class, whose argument is the
        /// InvokeCompletedEventArgs built for this request. The operation returns nothing, so only
        /// Error, Cancelled and UserState are forwarded, wrapped in a plain
        /// AsyncCompletedEventArgs.
        /// </summary>
        private void OnStoreEFileSubmissionEncrypted2OperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped without notice, including any Error from
            // a transport failure or SOAP fault. Attach the handler before starting the call so
            // failures can be observed.
            if ((this.StoreEFileSubmissionEncrypted2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StoreEFileSubmissionEncrypted2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/StoreEFileSubmissionEncrypted", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void StoreEFileSubmissionEncrypted(string key, EFileInfo einfo) {
            // Invoke serializes key and einfo as child elements of a wrapper element named after
            // the operation, then blocks until the reply arrives. A SOAP fault or transport
            // failure surfaces as an exception thrown here. Element names come from the C#
            // parameter names, so renaming a parameter changes the message on the wire.
            this.Invoke("StoreEFileSubmissionEncrypted", new object[] {
                        key,
                        einfo});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginStoreEFileSubmissionEncrypted(string key, EFileInfo einfo, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. The returned IAsyncResult must later go to
            // EndStoreEFileSubmissionEncrypted, which is where any failure is raised. The
            // AsyncCallback, if given, runs on whatever thread completes the request, not on a
            // captured context.
            return this.BeginInvoke("StoreEFileSubmissionEncrypted", new object[] {
                        key,
                        einfo}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndStoreEFileSubmissionEncrypted(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request is still running and rethrows any failure. The
            // operation has no result, but calling this is still the only way the Begin style
            // reports an error.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void StoreEFileSubmissionEncryptedAsync(string key, EFileInfo einfo) {
            // Forwards with a null userState, under the same one-pending-call limit as the other
            // stateless overloads.
            this.StoreEFileSubmissionEncryptedAsync(key, einfo, null);
        }
        
        /// <remarks/>
        public void StoreEFileSubmissionEncryptedAsync(string key, EFileInfo einfo, object userState) {
            // Field-cached delegate, created on first use just as for the other operations.
            if ((this.StoreEFileSubmissionEncryptedOperationCompleted == null)) {
                this.StoreEFileSubmissionEncryptedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStoreEFileSubmissionEncryptedOperationCompleted);
            }
            // This variant sends only key and einfo, with no company-name element.
            this.InvokeAsync("StoreEFileSubmissionEncrypted", new object[] {
                        key,
                        einfo}, this.StoreEFileSubmissionEncryptedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync, so handlers may touch UI state owned by
        /// that context.
        /// </summary>
        private void OnStoreEFileSubmissionEncryptedOperationCompleted(object arg) {
            if ((this.StoreEFileSubmissionEncryptedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is the object the caller passed to the Async overload, handed back so
                // the handler can match this completion to its request.
                this.StoreEFileSubmissionEncryptedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/StoreEFileSubmission", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void StoreEFileSubmission(string key, EFileInfo einfo) {
            // Same message shape as the encrypted submission, key and einfo, but a different
            // operation name, so the SOAP action header and the wrapper element differ.
            this.Invoke("StoreEFileSubmission", new object[] {
                        key,
                        einfo});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginStoreEFileSubmission(string key, EFileInfo einfo, System.AsyncCallback callback, object asyncState) {
            // Pass the returned IAsyncResult to EndStoreEFileSubmission exactly once to finish the
            // call.
            return this.BeginInvoke("StoreEFileSubmission", new object[] {
                        key,
                        einfo}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndStoreEFileSubmission(System.IAsyncResult asyncResult) {
            // Blocks until completion and rethrows a fault or transport error from the request
            // started by BeginStoreEFileSubmission.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void StoreEFileSubmissionAsync(string key, EFileInfo einfo) {
            // Null-state shortcut for the overload below.
            this.StoreEFileSubmissionAsync(key, einfo, null);
        }
        
        /// <remarks/>
        public void StoreEFileSubmissionAsync(string key, EFileInfo einfo, object userState) {
            // The delegate is created lazily so proxies that never use the event style never build
            // it.
            if ((this.StoreEFileSubmissionOperationCompleted == null)) {
                this.StoreEFileSubmissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStoreEFileSubmissionOperationCompleted);
            }
            // Arguments are sent in declared order, key then einfo.
            this.InvokeAsync("StoreEFileSubmission", new object[] {
                        key,
                        einfo}, this.StoreEFileSubmissionOperationCompleted, userState);
        }
        
        /// <summary>
        /// A void operation, so no Results are forwarded, only error, cancellation and caller
        /// state.
        /// </summary>
        private void OnStoreEFileSubmissionOperationCompleted(object arg) {
            if ((this.StoreEFileSubmissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StoreEFileSubmissionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/StoreEFileSubmission2", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void StoreEFileSubmission2(string key, EFileInfo einfo, string CompName) {
            // Adds CompName as a third wrapped element after key and einfo. A null CompName is
            // passed through to the serializer like any other argument.
            this.Invoke("StoreEFileSubmission2", new object[] {
                        key,
                        einfo,
                        CompName});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginStoreEFileSubmission2(string key, EFileInfo einfo, string CompName, System.AsyncCallback callback, object asyncState) {
            // The three arguments must match the order of the blocking method's parameters,
            // because the base class looks up that method's metadata by the name given.
            return this.BeginInvoke("StoreEFileSubmission2", new object[] {
                        key,
                        einfo,
                        CompName}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndStoreEFileSubmission2(System.IAsyncResult asyncResult) {
            // Completes the call started by BeginStoreEFileSubmission2 and surfaces any error.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void StoreEFileSubmission2Async(string key, EFileInfo einfo, string CompName) {
            // Forwards with null userState.
            this.StoreEFileSubmission2Async(key, einfo, CompName, null);
        }
        
        /// <remarks/>
        public void StoreEFileSubmission2Async(string key, EFileInfo einfo, string CompName, object userState) {
            // Cached per proxy instance, matching the pattern of every other operation.
            if ((this.StoreEFileSubmission2OperationCompleted == null)) {
                this.StoreEFileSubmission2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnStoreEFileSubmission2OperationCompleted);
            }
            // Non-blocking start. The result arrives through StoreEFileSubmission2Completed on the
            // captured context.
            this.InvokeAsync("StoreEFileSubmission2", new object[] {
                        key,
                        einfo,
                        CompName}, this.StoreEFileSubmission2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the event only when someone has subscribed.
        /// </summary>
        private void OnStoreEFileSubmission2OperationCompleted(object arg) {
            if ((this.StoreEFileSubmission2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StoreEFileSubmission2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetLastEFileSubmission", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime GetLastEFileSubmission(string key, EFileInfo einfo) {
            // The blocking call returns the reply's values in an object array. For a single return
            // value it is the first element.
            object[] results = this.Invoke("GetLastEFileSubmission", new object[] {
                        key,
                        einfo});
            // DateTime is a value type, so this cast unboxes the deserialized value and throws if
            // the element is not a DateTime.
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetLastEFileSubmission(string key, EFileInfo einfo, System.AsyncCallback callback, object asyncState) {
            // Starts the query without blocking. Read the DateTime with EndGetLastEFileSubmission.
            return this.BeginInvoke("GetLastEFileSubmission", new object[] {
                        key,
                        einfo}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.DateTime EndGetLastEFileSubmission(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // EndInvoke yields the same results array as Invoke, so the value is read from index 0
            // here too.
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        public void GetLastEFileSubmissionAsync(string key, EFileInfo einfo) {
            // Null-state shortcut.
            this.GetLastEFileSubmissionAsync(key, einfo, null);
        }
        
        /// <remarks/>
        public void GetLastEFileSubmissionAsync(string key, EFileInfo einfo, object userState) {
            // Lazily built completion delegate for this query.
            if ((this.GetLastEFileSubmissionOperationCompleted == null)) {
                this.GetLastEFileSubmissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastEFileSubmissionOperationCompleted);
            }
            // Sends key and einfo, the same inputs the store operations take, so the record object
            // used to submit can also be used to ask about it.
            this.InvokeAsync("GetLastEFileSubmission", new object[] {
                        key,
                        einfo}, this.GetLastEFileSubmissionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, this hands invokeArgs.Results to a typed args class so the
        /// handler can read the returned date.
        /// </summary>
        private void OnGetLastEFileSubmissionOperationCompleted(object arg) {
            if ((this.GetLastEFileSubmissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled travel alongside Results, so a handler should check Error
                // before using the value.
                this.GetLastEFileSubmissionCompleted(this, new GetLastEFileSubmissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetFieldMap401kInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FieldMap401kInfo[] GetFieldMap401kInfo(string key) {
            // Only the key is sent. The reply is a repeated element that the XML serializer turns
            // into a FieldMap401kInfo array.
            object[] results = this.Invoke("GetFieldMap401kInfo", new object[] {
                        key});
            // Cast of the deserialized array from index 0 of the results.
            return ((FieldMap401kInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetFieldMap401kInfo(string key, System.AsyncCallback callback, object asyncState) {
            // Begin form of the same key-only request.
            return this.BeginInvoke("GetFieldMap401kInfo", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public FieldMap401kInfo[] EndGetFieldMap401kInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same extraction as the blocking form.
            return ((FieldMap401kInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void GetFieldMap401kInfoAsync(string key) {
            // Null-state shortcut.
            this.GetFieldMap401kInfoAsync(key, null);
        }
        
        /// <remarks/>
        public void GetFieldMap401kInfoAsync(string key, object userState) {
            // Cached delegate, built on first use.
            if ((this.GetFieldMap401kInfoOperationCompleted == null)) {
                this.GetFieldMap401kInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFieldMap401kInfoOperationCompleted);
            }
            this.InvokeAsync("GetFieldMap401kInfo", new object[] {
                        key}, this.GetFieldMap401kInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results on so handlers receive the array.
        /// </summary>
        private void OnGetFieldMap401kInfoOperationCompleted(object arg) {
            if ((this.GetFieldMap401kInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFieldMap401kInfoCompleted(this, new GetFieldMap401kInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetSupported401kBanks", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Bank401kInfo[] GetSupported401kBanks(string key) {
            // Key-only lookup returning Bank401kInfo entries deserialized from the reply.
            object[] results = this.Invoke("GetSupported401kBanks", new object[] {
                        key});
            return ((Bank401kInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSupported401kBanks(string key, System.AsyncCallback callback, object asyncState) {
            // Pair with EndGetSupported401kBanks to obtain the array.
            return this.BeginInvoke("GetSupported401kBanks", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public Bank401kInfo[] EndGetSupported401kBanks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the operation's return value.
            return ((Bank401kInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSupported401kBanksAsync(string key) {
            this.GetSupported401kBanksAsync(key, null);
        }
        
        /// <remarks/>
        public void GetSupported401kBanksAsync(string key, object userState) {
            // Lazily created per proxy.
            if ((this.GetSupported401kBanksOperationCompleted == null)) {
                this.GetSupported401kBanksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSupported401kBanksOperationCompleted);
            }
            this.InvokeAsync("GetSupported401kBanks", new object[] {
                        key}, this.GetSupported401kBanksOperationCompleted, userState);
        }
        
        private void OnGetSupported401kBanksOperationCompleted(object arg) {
            if ((this.GetSupported401kBanksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry the array to subscribers of GetSupported401kBanksCompleted.
                this.GetSupported401kBanksCompleted(this, new GetSupported401kBanksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetSupportedNewHireStates", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StateJurisdictionInfo[] GetSupportedNewHireStates(string key) {
            // Key-only lookup. Each returned StateJurisdictionInfo comes from one repeated element
            // in the reply.
            object[] results = this.Invoke("GetSupportedNewHireStates", new object[] {
                        key});
            return ((StateJurisdictionInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSupportedNewHireStates(string key, System.AsyncCallback callback, object asyncState) {
            // Begin form. End must be called to read the result and surface errors.
            return this.BeginInvoke("GetSupportedNewHireStates", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public StateJurisdictionInfo[] EndGetSupportedNewHireStates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking form.
            return ((StateJurisdictionInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSupportedNewHireStatesAsync(string key) {
            this.GetSupportedNewHireStatesAsync(key, null);
        }
        
        /// <remarks/>
        public void GetSupportedNewHireStatesAsync(string key, object userState) {
            // Cached completion delegate.
            if ((this.GetSupportedNewHireStatesOperationCompleted == null)) {
                this.GetSupportedNewHireStatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSupportedNewHireStatesOperationCompleted);
            }
            this.InvokeAsync("GetSupportedNewHireStates", new object[] {
                        key}, this.GetSupportedNewHireStatesOperationCompleted, userState);
        }
        
        private void OnGetSupportedNewHireStatesOperationCompleted(object arg) {
            if ((this.GetSupportedNewHireStatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are forwarded so the handler can read the state list.
                this.GetSupportedNewHireStatesCompleted(this, new GetSupportedNewHireStatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAgencyInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AgencyInfo GetAgencyInfo(string key, int AgencyID) {
            // AgencyID is written as an integer element after key. The reply is a single
            // AgencyInfo rather than an array.
            object[] results = this.Invoke("GetAgencyInfo", new object[] {
                        key,
                        AgencyID});
            // A single object, so the cast is to AgencyInfo, not to an array.
            return ((AgencyInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAgencyInfo(string key, int AgencyID, System.AsyncCallback callback, object asyncState) {
            // Argument order key then AgencyID must match the blocking method.
            return this.BeginInvoke("GetAgencyInfo", new object[] {
                        key,
                        AgencyID}, callback, asyncState);
        }
        
        /// <remarks/>
        public AgencyInfo EndGetAgencyInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Completes the request and returns the deserialized AgencyInfo.
            return ((AgencyInfo)(results[0]));
        }
        
        /// <remarks/>
        public void GetAgencyInfoAsync(string key, int AgencyID) {
            this.GetAgencyInfoAsync(key, AgencyID, null);
        }
        
        /// <remarks/>
        public void GetAgencyInfoAsync(string key, int AgencyID, object userState) {
            // Delegate built once per proxy.
            if ((this.GetAgencyInfoOperationCompleted == null)) {
                this.GetAgencyInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAgencyInfoOperationCompleted);
            }
            this.InvokeAsync("GetAgencyInfo", new object[] {
                        key,
                        AgencyID}, this.GetAgencyInfoOperationCompleted, userState);
        }
        
        private void OnGetAgencyInfoOperationCompleted(object arg) {
            if ((this.GetAgencyInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args wrap the single AgencyInfo result.
                this.GetAgencyInfoCompleted(this, new GetAgencyInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/NHrequiresSUTAid", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool NHrequiresSUTAid(string key, string state) {
            // state is sent as a string element. The reply is a single boolean.
            object[] results = this.Invoke("NHrequiresSUTAid", new object[] {
                        key,
                        state});
            // Unboxing cast to bool. It throws if the result is not a boolean.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginNHrequiresSUTAid(string key, string state, System.AsyncCallback callback, object asyncState) {
            // Begin form of the boolean query.
            return this.BeginInvoke("NHrequiresSUTAid", new object[] {
                        key,
                        state}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndNHrequiresSUTAid(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing as the blocking form.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void NHrequiresSUTAidAsync(string key, string state) {
            this.NHrequiresSUTAidAsync(key, state, null);
        }
        
        /// <remarks/>
        public void NHrequiresSUTAidAsync(string key, string state, object userState) {
            // Cached delegate for this query.
            if ((this.NHrequiresSUTAidOperationCompleted == null)) {
                this.NHrequiresSUTAidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNHrequiresSUTAidOperationCompleted);
            }
            this.InvokeAsync("NHrequiresSUTAid", new object[] {
                        key,
                        state}, this.NHrequiresSUTAidOperationCompleted, userState);
        }
        
        private void OnNHrequiresSUTAidOperationCompleted(object arg) {
            if ((this.NHrequiresSUTAidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results so the handler can read the boolean answer.
                this.NHrequiresSUTAidCompleted(this, new NHrequiresSUTAidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetNewHireInstructionsFromAbbrev", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NHInstructions[] GetNewHireInstructionsFromAbbrev(string key, string jurAbbr) {
            // Looks up instructions by a jurisdiction abbreviation string. The next operation does
            // the same by numeric id and returns the same NHInstructions array type.
            object[] results = this.Invoke("GetNewHireInstructionsFromAbbrev", new object[] {
                        key,
                        jurAbbr});
            return ((NHInstructions[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetNewHireInstructionsFromAbbrev(string key, string jurAbbr, System.AsyncCallback callback, object asyncState) {
            // Begin form keyed by the abbreviation.
            return this.BeginInvoke("GetNewHireInstructionsFromAbbrev", new object[] {
                        key,
                        jurAbbr}, callback, asyncState);
        }
        
        /// <remarks/>
        public NHInstructions[] EndGetNewHireInstructionsFromAbbrev(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Array taken from index 0 of the End results.
            return ((NHInstructions[])(results[0]));
        }
        
        /// <remarks/>
        public void GetNewHireInstructionsFromAbbrevAsync(string key, string jurAbbr) {
            this.GetNewHireInstructionsFromAbbrevAsync(key, jurAbbr, null);
        }
        
        /// <remarks/>
        public void GetNewHireInstructionsFromAbbrevAsync(string key, string jurAbbr, object userState) {
            // Lazily created completion delegate.
            if ((this.GetNewHireInstructionsFromAbbrevOperationCompleted == null)) {
                this.GetNewHireInstructionsFromAbbrevOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNewHireInstructionsFromAbbrevOperationCompleted);
            }
            this.InvokeAsync("GetNewHireInstructionsFromAbbrev", new object[] {
                        key,
                        jurAbbr}, this.GetNewHireInstructionsFromAbbrevOperationCompleted, userState);
        }
        
        private void OnGetNewHireInstructionsFromAbbrevOperationCompleted(object arg) {
            if ((this.GetNewHireInstructionsFromAbbrevCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args hand the instruction array to subscribers.
                this.GetNewHireInstructionsFromAbbrevCompleted(this, new GetNewHireInstructionsFromAbbrevCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetNewHireInstructions", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NHInstructions[] GetNewHireInstructions(string key, int JurisdictionID) {
            // Numeric-id counterpart of the abbreviation lookup. JurisdictionID is sent as an
            // integer element.
            object[] results = this.Invoke("GetNewHireInstructions", new object[] {
                        key,
                        JurisdictionID});
            return ((NHInstructions[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetNewHireInstructions(string key, int JurisdictionID, System.AsyncCallback callback, object asyncState) {
            // Begin form keyed by JurisdictionID.
            return this.BeginInvoke("GetNewHireInstructions", new object[] {
                        key,
                        JurisdictionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public NHInstructions[] EndGetNewHireInstructions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Completes the call and returns the deserialized array.
            return ((NHInstructions[])(results[0]));
        }
        
        /// <remarks/>
        public void GetNewHireInstructionsAsync(string key, int JurisdictionID) {
            this.GetNewHireInstructionsAsync(key, JurisdictionID, null);
        }
        
        /// <remarks/>
        public void GetNewHireInstructionsAsync(string key, int JurisdictionID, object userState) {
            // Cached per proxy.
            if ((this.GetNewHireInstructionsOperationCompleted == null)) {
                this.GetNewHireInstructionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNewHireInstructionsOperationCompleted);
            }
            this.InvokeAsync("GetNewHireInstructions", new object[] {
                        key,
                        JurisdictionID}, this.GetNewHireInstructionsOperationCompleted, userState);
        }
        
        private void OnGetNewHireInstructionsOperationCompleted(object arg) {
            if ((this.GetNewHireInstructionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetNewHireInstructionsCompleted with the results when subscribed.
                this.GetNewHireInstructionsCompleted(this, new GetNewHireInstructionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetEFileURLinfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AutoSubURL[] GetEFileURLinfo(string key, int SpecID) {
            // SpecID is sent as an integer. The reply is deserialized into an array of AutoSubURL.
            object[] results = this.Invoke("GetEFileURLinfo", new object[] {
                        key,
                        SpecID});
            return ((AutoSubURL[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetEFileURLinfo(string key, int SpecID, System.AsyncCallback callback, object asyncState) {
            // Begin form. Finish with EndGetEFileURLinfo.
            return this.BeginInvoke("GetEFileURLinfo", new object[] {
                        key,
                        SpecID}, callback, asyncState);
        }
        
        /// <remarks/>
        public AutoSubURL[] EndGetEFileURLinfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same index-0 extraction as the blocking form.
            return ((AutoSubURL[])(results[0]));
        }
        
        /// <remarks/>
        public void GetEFileURLinfoAsync(string key, int SpecID) {
            this.GetEFileURLinfoAsync(key, SpecID, null);
        }
        
        /// <remarks/>
        public void GetEFileURLinfoAsync(string key, int SpecID, object userState) {
            // Delegate built on first Async call.
            if ((this.GetEFileURLinfoOperationCompleted == null)) {
                this.GetEFileURLinfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEFileURLinfoOperationCompleted);
            }
            this.InvokeAsync("GetEFileURLinfo", new object[] {
                        key,
                        SpecID}, this.GetEFileURLinfoOperationCompleted, userState);
        }
        
        private void OnGetEFileURLinfoOperationCompleted(object arg) {
            if ((this.GetEFileURLinfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the AutoSubURL array through typed args.
                this.GetEFileURLinfoCompleted(this, new GetEFileURLinfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/DummyToGetURLinput", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AutoSubURL DummyToGetURLinput() {
            // Takes no arguments, so an empty array is passed and the request wrapper element has
            // no children. The reply is a single AutoSubURL.
            object[] results = this.Invoke("DummyToGetURLinput", new object[0]);
            return ((AutoSubURL)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDummyToGetURLinput(System.AsyncCallback callback, object asyncState) {
            // Begin form with the same empty argument array.
            return this.BeginInvoke("DummyToGetURLinput", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public AutoSubURL EndDummyToGetURLinput(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Returns the single AutoSubURL from the End results.
            return ((AutoSubURL)(results[0]));
        }
        
        /// <remarks/>
        public void DummyToGetURLinputAsync() {
            // With no arguments, the only thing forwarded is a null userState.
            this.DummyToGetURLinputAsync(null);
        }
        
        /// <remarks/>
        public void DummyToGetURLinputAsync(object userState) {
            // Cached completion delegate for this parameterless call.
            if ((this.DummyToGetURLinputOperationCompleted == null)) {
                this.DummyToGetURLinputOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDummyToGetURLinputOperationCompleted);
            }
            // Starts the parameterless request on the captured context with the caller's state.
            this.InvokeAsync("DummyToGetURLinput", new object[0], this.DummyToGetURLinputOperationCompleted, userState);
        }
        
        private void OnDummyToGetURLinputOperationCompleted(object arg) {
            if ((this.DummyToGetURLinputCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results so handlers can read the returned AutoSubURL.
                this.DummyToGetURLinputCompleted(this, new DummyToGetURLinputCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
