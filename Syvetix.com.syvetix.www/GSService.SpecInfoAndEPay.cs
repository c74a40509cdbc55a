/*
 * Calls a set of remote SOAP web service operations over HTTP, giving each one three calling
 * styles built on the SoapHttpClientProtocol base class. The blocking method carries the SOAP
 * metadata and calls Invoke. The Begin/End pair follows the IAsyncResult pattern through
 * BeginInvoke and EndInvoke. The ...Async overloads use the event-based pattern: InvokeAsync later
 * hands an InvokeCompletedEventArgs to a private On...OperationCompleted handler, which raises the
 * matching ...Completed event. Every style passes the operation name as a string and the arguments
 * as an object array in parameter order, then reads the single return value from slot 0 of the
 * result array; the async paths share per-operation callback fields created on first use.
 */
namespace Syvetix.com.syvetix.www {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The attribute supplies the SOAPAction header value and the request and response
        /// namespaces. Literal use with wrapped parameters means the body is one element named
        /// after the operation, holding one child element per parameter named exactly as the C#
        /// parameter, so renaming key would change the XML the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/Get8027TCCInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get8027TCCInfo(string key) {
            // Invoke looks up the method of this name on the class to read its attribute and
            // parameter types, so the string must stay equal to the method name. It serializes the
            // array, sends the request and blocks until the reply arrives, throwing if the server
            // returns a SOAP fault or the HTTP call fails.
            object[] results = this.Invoke("Get8027TCCInfo", new object[] {
                        key});
            // The result array holds the return value first, followed by any out or ref values;
            // this operation has none, so only slot 0 is read and cast back to string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same operation without blocking. The Begin and End methods carry no SOAP
        /// attribute of their own because BeginInvoke reuses the metadata found on Get8027TCCInfo
        /// through the name string.
        /// </summary>
        public System.IAsyncResult BeginGet8027TCCInfo(string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Get8027TCCInfo", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits if the call is still running and rethrows any failure from the request,
        /// so exceptions surface here rather than in BeginGet8027TCCInfo; pass it the IAsyncResult
        /// that Begin call returned.
        /// </summary>
        public string EndGet8027TCCInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passing null as the user state means a handler of the completed event cannot tell apart
        /// several calls started through this overload.
        /// </summary>
        public void Get8027TCCInfoAsync(string key) {
            this.Get8027TCCInfoAsync(key, null);
        }
        
        public void Get8027TCCInfoAsync(string key, object userState) {
            // The completion delegate is built only on the first asynchronous call and kept in the
            // field, so every later call reuses the same SendOrPostCallback instance.
            if ((this.Get8027TCCInfoOperationCompleted == null)) {
                this.Get8027TCCInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet8027TCCInfoOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply or an error arrives, the base class
            // posts the cached callback with an InvokeCompletedEventArgs through the
            // synchronization context that was current when this call started, which in a forms
            // application is the UI thread.
            this.InvokeAsync("Get8027TCCInfo", new object[] {
                        key}, this.Get8027TCCInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context that started the call and only translates the base class's generic
        /// completion data into the event for this operation.
        /// </summary>
        private void OnGet8027TCCInfoOperationCompleted(object arg) {
            // With no subscriber attached, the result is dropped without notice, and so is any
            // error it carries.
            if ((this.Get8027TCCInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied through unchanged, and this
                // proxy instance is passed as the sender.
                this.Get8027TCCInfoCompleted(this, new Get8027TCCInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same wrapped literal binding as the other operations. XmlSerializer turns the
        /// response element into a SpecInfoWS array, so the element type has to match what the
        /// server sends.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAuthorizedSpecInfos", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SpecInfoWS[] GetAuthorizedSpecInfos(string key, string companyID) {
            // Argument order must follow the method signature, key then companyID, because the
            // serializer pairs array slots with parameters by position.
            object[] results = this.Invoke("GetAuthorizedSpecInfos", new object[] {
                        key,
                        companyID});
            // This is an array reference cast, so a null in slot 0 comes back as null rather than
            // as an empty array.
            return ((SpecInfoWS[])(results[0]));
        }
        
        /// <summary>
        /// Arguments are packed in the same order as in the blocking call. The callback runs when
        /// the call finishes, and asyncState comes back through the AsyncState property of the
        /// returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetAuthorizedSpecInfos(string key, string companyID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAuthorizedSpecInfos", new object[] {
                        key,
                        companyID}, callback, asyncState);
        }
        
        /// <summary>
        /// Call with the IAsyncResult from BeginGetAuthorizedSpecInfos to collect either the array
        /// or the exception the request raised.
        /// </summary>
        public SpecInfoWS[] EndGetAuthorizedSpecInfos(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SpecInfoWS[])(results[0]));
        }
        
        public void GetAuthorizedSpecInfosAsync(string key, string companyID) {
            this.GetAuthorizedSpecInfosAsync(key, companyID, null);
        }
        
        /// <summary>
        /// userState is echoed in the completed event's UserState, which lets one handler match
        /// results to several GetAuthorizedSpecInfos calls in flight.
        /// </summary>
        public void GetAuthorizedSpecInfosAsync(string key, string companyID, object userState) {
            // Same lazy creation as the other operations, with one cached delegate per operation
            // so each completion reaches its own handler.
            if ((this.GetAuthorizedSpecInfosOperationCompleted == null)) {
                this.GetAuthorizedSpecInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAuthorizedSpecInfosOperationCompleted);
            }
            this.InvokeAsync("GetAuthorizedSpecInfos", new object[] {
                        key,
                        companyID}, this.GetAuthorizedSpecInfosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetAuthorizedSpecInfosCompleted only if something subscribed to it.
        /// </summary>
        private void OnGetAuthorizedSpecInfosOperationCompleted(object arg) {
            if ((this.GetAuthorizedSpecInfosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAuthorizedSpecInfosCompleted(this, new GetAuthorizedSpecInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a single SpecGroupWS. The two strings travel as child elements named key and
        /// taxtype, in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetFormSpecGroup", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SpecGroupWS GetFormSpecGroup(string key, string taxtype) {
            // Both slots are strings, so swapping them would compile and send the values under
            // each other's element names.
            object[] results = this.Invoke("GetFormSpecGroup", new object[] {
                        key,
                        taxtype});
            return ((SpecGroupWS)(results[0]));
        }
        
        public System.IAsyncResult BeginGetFormSpecGroup(string key, string taxtype, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFormSpecGroup", new object[] {
                        key,
                        taxtype}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows here any fault raised during the call started by BeginGetFormSpecGroup.
        /// </summary>
        public SpecGroupWS EndGetFormSpecGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SpecGroupWS)(results[0]));
        }
        
        public void GetFormSpecGroupAsync(string key, string taxtype) {
            this.GetFormSpecGroupAsync(key, taxtype, null);
        }
        
        /// <summary>
        /// userState is echoed back in the completed event and can also be passed to the base class
        /// CancelAsync to cancel this pending call.
        /// </summary>
        public void GetFormSpecGroupAsync(string key, string taxtype, object userState) {
            if ((this.GetFormSpecGroupOperationCompleted == null)) {
                this.GetFormSpecGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFormSpecGroupOperationCompleted);
            }
            this.InvokeAsync("GetFormSpecGroup", new object[] {
                        key,
                        taxtype}, this.GetFormSpecGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion to GetFormSpecGroupCompleted subscribers, keeping the Cancelled
        /// flag set by CancelAsync.
        /// </summary>
        private void OnGetFormSpecGroupOperationCompleted(object arg) {
            if ((this.GetFormSpecGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFormSpecGroupCompleted(this, new GetFormSpecGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes three strings, key, taxtype and subtype, serialized in declaration order, and
        /// returns one SpecInfoWS, the same type that GetSpecInfo returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetFormSpecInfoWS", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SpecInfoWS GetFormSpecInfoWS(string key, string taxtype, string subtype) {
            // The array length and order have to match the three parameters of this method,
            // because Invoke maps them by position.
            object[] results = this.Invoke("GetFormSpecInfoWS", new object[] {
                        key,
                        taxtype,
                        subtype});
            return ((SpecInfoWS)(results[0]));
        }
        
        public System.IAsyncResult BeginGetFormSpecInfoWS(string key, string taxtype, string subtype, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFormSpecInfoWS", new object[] {
                        key,
                        taxtype,
                        subtype}, callback, asyncState);
        }
        
        /// <summary>
        /// The cast yields a SpecInfoWS, or null if slot 0 holds null.
        /// </summary>
        public SpecInfoWS EndGetFormSpecInfoWS(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SpecInfoWS)(results[0]));
        }
        
        public void GetFormSpecInfoWSAsync(string key, string taxtype, string subtype) {
            this.GetFormSpecInfoWSAsync(key, taxtype, subtype, null);
        }
        
        /// <summary>
        /// All three strings and the user state go to InvokeAsync together, and the call returns
        /// before any network traffic completes.
        /// </summary>
        public void GetFormSpecInfoWSAsync(string key, string taxtype, string subtype, object userState) {
            if ((this.GetFormSpecInfoWSOperationCompleted == null)) {
                this.GetFormSpecInfoWSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFormSpecInfoWSOperationCompleted);
            }
            this.InvokeAsync("GetFormSpecInfoWS", new object[] {
                        key,
                        taxtype,
                        subtype}, this.GetFormSpecInfoWSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetFormSpecInfoWS; like the others, it does nothing when no one
        /// listens.
        /// </summary>
        private void OnGetFormSpecInfoWSOperationCompleted(object arg) {
            if ((this.GetFormSpecInfoWSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFormSpecInfoWSCompleted(this, new GetFormSpecInfoWSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the string-keyed lookups, this operation takes an integer specID, which
        /// XmlSerializer writes as an int element in the request body.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetSpecInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SpecInfoWS GetSpecInfo(string key, int specID) {
            // specID is boxed into the object array, and the serializer reads it back using the
            // int parameter type it found on this method.
            object[] results = this.Invoke("GetSpecInfo", new object[] {
                        key,
                        specID});
            return ((SpecInfoWS)(results[0]));
        }
        
        /// <summary>
        /// The int is boxed here as well; the Begin call shares the metadata of GetSpecInfo through
        /// the operation name.
        /// </summary>
        public System.IAsyncResult BeginGetSpecInfo(string key, int specID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSpecInfo", new object[] {
                        key,
                        specID}, callback, asyncState);
        }
        
        public SpecInfoWS EndGetSpecInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SpecInfoWS)(results[0]));
        }
        
        public void GetSpecInfoAsync(string key, int specID) {
            this.GetSpecInfoAsync(key, specID, null);
        }
        
        /// <summary>
        /// The int specID travels with the key to the shared callback path and behaves like the
        /// string arguments in every other respect.
        /// </summary>
        public void GetSpecInfoAsync(string key, int specID, object userState) {
            if ((this.GetSpecInfoOperationCompleted == null)) {
                this.GetSpecInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSpecInfoOperationCompleted);
            }
            this.InvokeAsync("GetSpecInfo", new object[] {
                        key,
                        specID}, this.GetSpecInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the results for GetSpecInfoCompleted without reading or converting them.
        /// </summary>
        private void OnGetSpecInfoOperationCompleted(object arg) {
            if ((this.GetSpecInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSpecInfoCompleted(this, new GetSpecInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The integer parameter is spelled specid here, all lower case. Because XML element names
        /// are case-sensitive, the element sent is specid, not the specID used by GetSpecInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAvailableSubmitterInfos", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SubmitterInfoWS[] GetAvailableSubmitterInfos(string key, int specid) {
            // Order is key then specid. The boxed int sits in the second slot.
            object[] results = this.Invoke("GetAvailableSubmitterInfos", new object[] {
                        key,
                        specid});
            // Reads slot 0 as a SubmitterInfoWS array.
            return ((SubmitterInfoWS[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAvailableSubmitterInfos(string key, int specid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAvailableSubmitterInfos", new object[] {
                        key,
                        specid}, callback, asyncState);
        }
        
        public SubmitterInfoWS[] EndGetAvailableSubmitterInfos(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SubmitterInfoWS[])(results[0]));
        }
        
        public void GetAvailableSubmitterInfosAsync(string key, int specid) {
            this.GetAvailableSubmitterInfosAsync(key, specid, null);
        }
        
        /// <summary>
        /// userState tags this call so the handler of GetAvailableSubmitterInfosCompleted can match
        /// it to its result.
        /// </summary>
        public void GetAvailableSubmitterInfosAsync(string key, int specid, object userState) {
            if ((this.GetAvailableSubmitterInfosOperationCompleted == null)) {
                this.GetAvailableSubmitterInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAvailableSubmitterInfosOperationCompleted);
            }
            this.InvokeAsync("GetAvailableSubmitterInfos", new object[] {
                        key,
                        specid}, this.GetAvailableSubmitterInfosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion event for GetAvailableSubmitterInfos when a subscriber is present.
        /// </summary>
        private void OnGetAvailableSubmitterInfosOperationCompleted(object arg) {
            if ((this.GetAvailableSubmitterInfosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAvailableSubmitterInfosCompleted(this, new GetAvailableSubmitterInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter names SpecID and Format start with capitals and go on the wire exactly
        /// that way. The reply is turned into an AgencyInfo object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAgencyInfoFromSpecAndFormat", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AgencyInfo GetAgencyInfoFromSpecAndFormat(string key, int SpecID, string Format) {
            // Slot order is string, int, string. Putting Format before SpecID would fail at
            // serialization, because the slot types would no longer match the parameters.
            object[] results = this.Invoke("GetAgencyInfoFromSpecAndFormat", new object[] {
                        key,
                        SpecID,
                        Format});
            return ((AgencyInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginGetAgencyInfoFromSpecAndFormat(string key, int SpecID, string Format, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAgencyInfoFromSpecAndFormat", new object[] {
                        key,
                        SpecID,
                        Format}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the AgencyInfo, or rethrows the error from the call started by
        /// BeginGetAgencyInfoFromSpecAndFormat.
        /// </summary>
        public AgencyInfo EndGetAgencyInfoFromSpecAndFormat(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AgencyInfo)(results[0]));
        }
        
        public void GetAgencyInfoFromSpecAndFormatAsync(string key, int SpecID, string Format) {
            this.GetAgencyInfoFromSpecAndFormatAsync(key, SpecID, Format, null);
        }
        
        /// <summary>
        /// Starts the call with its three arguments and user state, and leaves the result for the
        /// completion event.
        /// </summary>
        public void GetAgencyInfoFromSpecAndFormatAsync(string key, int SpecID, string Format, object userState) {
            if ((this.GetAgencyInfoFromSpecAndFormatOperationCompleted == null)) {
                this.GetAgencyInfoFromSpecAndFormatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAgencyInfoFromSpecAndFormatOperationCompleted);
            }
            this.InvokeAsync("GetAgencyInfoFromSpecAndFormat", new object[] {
                        key,
                        SpecID,
                        Format}, this.GetAgencyInfoFromSpecAndFormatOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers AgencyInfo results through GetAgencyInfoFromSpecAndFormatCompleted.
        /// </summary>
        private void OnGetAgencyInfoFromSpecAndFormatOperationCompleted(object arg) {
            if ((this.GetAgencyInfoFromSpecAndFormatCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAgencyInfoFromSpecAndFormatCompleted(this, new GetAgencyInfoFromSpecAndFormatCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes four string arguments, key, juris, taxtype and freqID, and returns a single
        /// string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetTaxTypeCode", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTaxTypeCode(string key, string juris, string taxtype, string freqID) {
            // Every slot is a string, so a wrong order here or in the Begin and Async arrays would
            // not be caught by the compiler; the values would simply be sent under the wrong
            // element names.
            object[] results = this.Invoke("GetTaxTypeCode", new object[] {
                        key,
                        juris,
                        taxtype,
                        freqID});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetTaxTypeCode(string key, string juris, string taxtype, string freqID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaxTypeCode", new object[] {
                        key,
                        juris,
                        taxtype,
                        freqID}, callback, asyncState);
        }
        
        /// <summary>
        /// Unwraps the string reply from the call started by BeginGetTaxTypeCode.
        /// </summary>
        public string EndGetTaxTypeCode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetTaxTypeCodeAsync(string key, string juris, string taxtype, string freqID) {
            this.GetTaxTypeCodeAsync(key, juris, taxtype, freqID, null);
        }
        
        /// <summary>
        /// Four strings plus the user state. The cached callback is shared by every pending
        /// GetTaxTypeCode call on this instance.
        /// </summary>
        public void GetTaxTypeCodeAsync(string key, string juris, string taxtype, string freqID, object userState) {
            if ((this.GetTaxTypeCodeOperationCompleted == null)) {
                this.GetTaxTypeCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaxTypeCodeOperationCompleted);
            }
            this.InvokeAsync("GetTaxTypeCode", new object[] {
                        key,
                        juris,
                        taxtype,
                        freqID}, this.GetTaxTypeCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetTaxTypeCodeCompleted with the raw results for its event args to expose.
        /// </summary>
        private void OnGetTaxTypeCodeOperationCompleted(object arg) {
            if ((this.GetTaxTypeCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaxTypeCodeCompleted(this, new GetTaxTypeCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a string array, with each entry arriving as a child element of the result
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetTXPFormat", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetTXPFormat(string key, string juris, string taxtype) {
            // Uses key, juris and taxtype in that order, the same three that GetTaxPayerIDType and
            // GetDestinationBankInfo take.
            object[] results = this.Invoke("GetTXPFormat", new object[] {
                        key,
                        juris,
                        taxtype});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetTXPFormat(string key, string juris, string taxtype, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTXPFormat", new object[] {
                        key,
                        juris,
                        taxtype}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts slot 0 to string[]; a null there comes back as null.
        /// </summary>
        public string[] EndGetTXPFormat(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void GetTXPFormatAsync(string key, string juris, string taxtype) {
            this.GetTXPFormatAsync(key, juris, taxtype, null);
        }
        
        /// <summary>
        /// Event-based variant of GetTXPFormat; its result reaches GetTXPFormatCompleted through
        /// the handler below.
        /// </summary>
        public void GetTXPFormatAsync(string key, string juris, string taxtype, object userState) {
            if ((this.GetTXPFormatOperationCompleted == null)) {
                this.GetTXPFormatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTXPFormatOperationCompleted);
            }
            this.InvokeAsync("GetTXPFormat", new object[] {
                        key,
                        juris,
                        taxtype}, this.GetTXPFormatOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips the event when nothing subscribed to GetTXPFormatCompleted.
        /// </summary>
        private void OnGetTXPFormatOperationCompleted(object arg) {
            if ((this.GetTXPFormatCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTXPFormatCompleted(this, new GetTXPFormatCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same three strings as GetTXPFormat but returns a single string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetTaxPayerIDType", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTaxPayerIDType(string key, string juris, string taxtype) {
            // The argument order matches the signature: key, juris, taxtype.
            object[] results = this.Invoke("GetTaxPayerIDType", new object[] {
                        key,
                        juris,
                        taxtype});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetTaxPayerIDType(string key, string juris, string taxtype, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaxPayerIDType", new object[] {
                        key,
                        juris,
                        taxtype}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the string result, or the exception, from BeginGetTaxPayerIDType.
        /// </summary>
        public string EndGetTaxPayerIDType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetTaxPayerIDTypeAsync(string key, string juris, string taxtype) {
            this.GetTaxPayerIDTypeAsync(key, juris, taxtype, null);
        }
        
        /// <summary>
        /// userState is the only way for the completed event to identify which GetTaxPayerIDType
        /// call finished.
        /// </summary>
        public void GetTaxPayerIDTypeAsync(string key, string juris, string taxtype, object userState) {
            if ((this.GetTaxPayerIDTypeOperationCompleted == null)) {
                this.GetTaxPayerIDTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaxPayerIDTypeOperationCompleted);
            }
            this.InvokeAsync("GetTaxPayerIDType", new object[] {
                        key,
                        juris,
                        taxtype}, this.GetTaxPayerIDTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Error through instead of throwing it, so a subscriber must check it before using
        /// the result.
        /// </summary>
        private void OnGetTaxPayerIDTypeOperationCompleted(object arg) {
            if ((this.GetTaxPayerIDTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaxPayerIDTypeCompleted(this, new GetTaxPayerIDTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns one BankInfoWS for the given key, juris and taxtype.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetDestinationBankInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BankInfoWS GetDestinationBankInfo(string key, string juris, string taxtype) {
            // Slots follow the parameters in order, key first.
            object[] results = this.Invoke("GetDestinationBankInfo", new object[] {
                        key,
                        juris,
                        taxtype});
            return ((BankInfoWS)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDestinationBankInfo(string key, string juris, string taxtype, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDestinationBankInfo", new object[] {
                        key,
                        juris,
                        taxtype}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows failures from the call started by BeginGetDestinationBankInfo and otherwise
        /// returns the BankInfoWS.
        /// </summary>
        public BankInfoWS EndGetDestinationBankInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BankInfoWS)(results[0]));
        }
        
        public void GetDestinationBankInfoAsync(string key, string juris, string taxtype) {
            this.GetDestinationBankInfoAsync(key, juris, taxtype, null);
        }
        
        /// <summary>
        /// Queues the call, and its result comes back through GetDestinationBankInfoCompleted.
        /// </summary>
        public void GetDestinationBankInfoAsync(string key, string juris, string taxtype, object userState) {
            if ((this.GetDestinationBankInfoOperationCompleted == null)) {
                this.GetDestinationBankInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDestinationBankInfoOperationCompleted);
            }
            this.InvokeAsync("GetDestinationBankInfo", new object[] {
                        key,
                        juris,
                        taxtype}, this.GetDestinationBankInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion data for GetDestinationBankInfo subscribers.
        /// </summary>
        private void OnGetDestinationBankInfoOperationCompleted(object arg) {
            if ((this.GetDestinationBankInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDestinationBankInfoCompleted(this, new GetDestinationBankInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the key and returns the PaymentInformation entries as an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAcceptedPaymentInformation", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentInformation[] GetAcceptedPaymentInformation(string key) {
            // A one-slot array, because key is the only parameter.
            object[] results = this.Invoke("GetAcceptedPaymentInformation", new object[] {
                        key});
            return ((PaymentInformation[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAcceptedPaymentInformation(string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAcceptedPaymentInformation", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads slot 0 as a PaymentInformation array from the call started by
        /// BeginGetAcceptedPaymentInformation.
        /// </summary>
        public PaymentInformation[] EndGetAcceptedPaymentInformation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PaymentInformation[])(results[0]));
        }
        
        public void GetAcceptedPaymentInformationAsync(string key) {
            this.GetAcceptedPaymentInformationAsync(key, null);
        }
        
        /// <summary>
        /// With only the key to send, the user state is the main way to tell concurrent calls apart
        /// in the event.
        /// </summary>
        public void GetAcceptedPaymentInformationAsync(string key, object userState) {
            if ((this.GetAcceptedPaymentInformationOperationCompleted == null)) {
                this.GetAcceptedPaymentInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAcceptedPaymentInformationOperationCompleted);
            }
            this.InvokeAsync("GetAcceptedPaymentInformation", new object[] {
                        key}, this.GetAcceptedPaymentInformationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetAcceptedPaymentInformationCompleted if anyone subscribed.
        /// </summary>
        private void OnGetAcceptedPaymentInformationOperationCompleted(object arg) {
            if ((this.GetAcceptedPaymentInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAcceptedPaymentInformationCompleted(this, new GetAcceptedPaymentInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a bool. Its location parameter is named jurisdiction rather than juris, so the
        /// element sent differs from the one in the tax type lookups.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/IsEPayAccepted", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsEPayAccepted(string key, string paymentmethod, string jurisdiction, string taxtype) {
            // Order is key, paymentmethod, jurisdiction, taxtype, all strings, so a misplaced
            // value still compiles.
            object[] results = this.Invoke("IsEPayAccepted", new object[] {
                        key,
                        paymentmethod,
                        jurisdiction,
                        taxtype});
            // Slot 0 holds a boxed bool and the cast unboxes it; a null there would throw
            // NullReferenceException rather than yield false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Packs the same four strings as the blocking call and returns the IAsyncResult to hand to
        /// EndIsEPayAccepted.
        /// </summary>
        public System.IAsyncResult BeginIsEPayAccepted(string key, string paymentmethod, string jurisdiction, string taxtype, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsEPayAccepted", new object[] {
                        key,
                        paymentmethod,
                        jurisdiction,
                        taxtype}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the bool result, or rethrows the failure, for the call started by
        /// BeginIsEPayAccepted.
        /// </summary>
        public bool EndIsEPayAccepted(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state, like the other short overloads.
        /// </summary>
        public void IsEPayAcceptedAsync(string key, string paymentmethod, string jurisdiction, string taxtype) {
            this.IsEPayAcceptedAsync(key, paymentmethod, jurisdiction, taxtype, null);
        }
        
        public void IsEPayAcceptedAsync(string key, string paymentmethod, string jurisdiction, string taxtype, object userState) {
            // The IsEPayAccepted callback is created once and cached in the same way as for the
            // other operations.
            if ((this.IsEPayAcceptedOperationCompleted == null)) {
                this.IsEPayAcceptedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsEPayAcceptedOperationCompleted);
            }
            // InvokeAsync later posts the cached callback with the outcome of this call, through
            // the context that was current when it started.
            this.InvokeAsync("IsEPayAccepted", new object[] {
                        key,
                        paymentmethod,
                        jurisdiction,
                        taxtype}, this.IsEPayAcceptedOperationCompleted, userState);
        }
    }
}
