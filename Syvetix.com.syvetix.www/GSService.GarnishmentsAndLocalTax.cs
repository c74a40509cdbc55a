/*
 * Exposes remote SOAP operations on garnishment records, local tax codes, registration info and
 * local update permissions as ordinary C# methods on a SoapHttpClientProtocol-derived client. The
 * operations share one pattern. A blocking method carries the SoapDocumentMethod attribute, a
 * Begin/End pair supports the IAsyncResult style, and ...Async overloads report through a
 * ...Completed event. Every variant passes the same operation name string, so the framework takes
 * the serialization metadata for all of them from the attributed blocking method. Replies come
 * back as an object array: slot 0 holds the return value and later slots hold out parameters in
 * declaration order, and each method casts those slots back to its declared types. The event-based
 * variants share per-operation callback fields that are created on first use and then reused by
 * later calls.
 */
namespace Syvetix.com.syvetix.www {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Receives the completion data that InvokeAsync posts for a call registered with this
        /// callback, and turns it into the typed GetWSGarnishmentRegistrationInfoCompleted event.
        /// </summary>
        private void OnGetWSGarnishmentRegistrationInfoOperationCompleted(object arg) {
            // With no subscriber, the result of the call is dropped here, including any Error it
            // carries.
            if ((this.GetWSGarnishmentRegistrationInfoCompleted != null)) {
                // InvokeAsync hands its completion callback an InvokeCompletedEventArgs, so this
                // cast matches what arrives in arg.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the same slot layout Invoke would return (return value first, then
                // out values), and it is passed whole so the typed args can read their slots.
                // Error, Cancelled and UserState are passed on as received.
                this.GetWSGarnishmentRegistrationInfoCompleted(this, new GetWSGarnishmentRegistrationInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The attribute sets the SOAPAction header, the wrapper namespaces and document/literal
        /// wrapped style. The request body is one element named after the operation, with a child
        /// element per parameter. Invoke finds this attribute by looking up the method whose name
        /// matches the string it receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GarnishmentSetup", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSGarnishmentsGarnData[] GarnishmentSetup(string webkey, WSGarnishmentsGarnData CurGarn, WSGarnishmentsGarnData[] AllGarns) {
            // The argument array must follow this method's parameter order, because the serializer
            // maps its entries to parameters by position. webkey, the single CurGarn record and
            // the whole AllGarns array travel in one request.
            object[] results = this.Invoke("GarnishmentSetup", new object[] {
                        webkey,
                        CurGarn,
                        AllGarns});
            // A SOAP fault never reaches this line, because Invoke throws a SoapException instead.
            // Otherwise slot 0 holds the deserialized return element.
            return ((WSGarnishmentsGarnData[])(results[0]));
        }

        /// <summary>
        /// Sends the same request without blocking and returns the IAsyncResult that must later be
        /// given to EndGarnishmentSetup. asyncState is carried on that IAsyncResult for the
        /// caller's own use.
        /// </summary>
        public System.IAsyncResult BeginGarnishmentSetup(string webkey, WSGarnishmentsGarnData CurGarn, WSGarnishmentsGarnData[] AllGarns, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GarnishmentSetup", new object[] {
                        webkey,
                        CurGarn,
                        AllGarns}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call behind asyncResult. Transport errors and SOAP faults from that call
        /// surface here as exceptions, not in BeginGarnishmentSetup.
        /// </summary>
        public WSGarnishmentsGarnData[] EndGarnishmentSetup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WSGarnishmentsGarnData[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so a GarnishmentSetupCompleted handler cannot tell several
        /// concurrent calls apart by UserState.
        /// </summary>
        public void GarnishmentSetupAsync(string webkey, WSGarnishmentsGarnData CurGarn, WSGarnishmentsGarnData[] AllGarns) {
            this.GarnishmentSetupAsync(webkey, CurGarn, AllGarns, null);
        }
        
        /// <summary>
        /// Returns immediately and reports through GarnishmentSetupCompleted. userState comes back
        /// unchanged in the event args, so a caller with several calls in flight can match each
        /// reply to its request.
        /// </summary>
        public void GarnishmentSetupAsync(string webkey, WSGarnishmentsGarnData CurGarn, WSGarnishmentsGarnData[] AllGarns, object userState) {
            // The delegate is built once per client instance and cached in this field, so later
            // calls reuse it instead of allocating a new callback.
            if ((this.GarnishmentSetupOperationCompleted == null)) {
                this.GarnishmentSetupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGarnishmentSetupOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context. The callback, and so the
            // Completed event, runs in that context (for example the UI thread) when one is
            // present.
            this.InvokeAsync("GarnishmentSetup", new object[] {
                        webkey,
                        CurGarn,
                        AllGarns}, this.GarnishmentSetupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Like the other completion callbacks, it drops the outcome when no handler is attached.
        /// Otherwise it repackages the raw completion data as GarnishmentSetupCompletedEventArgs.
        /// </summary>
        private void OnGarnishmentSetupOperationCompleted(object arg) {
            if ((this.GarnishmentSetupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GarnishmentSetupCompleted(this, new GarnishmentSetupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same wrapped document/literal binding as GarnishmentSetup, under its own
        /// SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/SetGarnishments", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSGarnishmentsGarnData[] SetGarnishments(WSGarnishmentsGarnData garndata, WSGarnishmentsGarnData[] allGarns) {
            // garndata and the entire allGarns array are serialized into one request body, so the
            // message size grows with the length of allGarns.
            object[] results = this.Invoke("SetGarnishments", new object[] {
                        garndata,
                        allGarns});
            // The reply is an array of the same record type as allGarns. Nothing here ties its
            // length or order to the array that was sent.
            return ((WSGarnishmentsGarnData[])(results[0]));
        }
        
        /// <summary>
        /// The Begin form takes the same two inputs. Its result is only available through
        /// EndSetGarnishments with the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginSetGarnishments(WSGarnishmentsGarnData garndata, WSGarnishmentsGarnData[] allGarns, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetGarnishments", new object[] {
                        garndata,
                        allGarns}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads slot 0 exactly as the blocking SetGarnishments does. Exceptions from the call are
        /// rethrown here.
        /// </summary>
        public WSGarnishmentsGarnData[] EndSetGarnishments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WSGarnishmentsGarnData[])(results[0]));
        }
        
        public void SetGarnishmentsAsync(WSGarnishmentsGarnData garndata, WSGarnishmentsGarnData[] allGarns) {
            this.SetGarnishmentsAsync(garndata, allGarns, null);
        }
        
        /// <summary>
        /// Event-based form: the call runs in the background and its result arrives in
        /// SetGarnishmentsCompleted along with userState.
        /// </summary>
        public void SetGarnishmentsAsync(WSGarnishmentsGarnData garndata, WSGarnishmentsGarnData[] allGarns, object userState) {
            // Creates the cached callback on first use only. Every later SetGarnishmentsAsync call
            // on this instance shares the same delegate.
            if ((this.SetGarnishmentsOperationCompleted == null)) {
                this.SetGarnishmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetGarnishmentsOperationCompleted);
            }
            this.InvokeAsync("SetGarnishments", new object[] {
                        garndata,
                        allGarns}, this.SetGarnishmentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for SetGarnishments. It forwards to SetGarnishmentsCompleted only
        /// when a handler is attached.
        /// </summary>
        private void OnSetGarnishmentsOperationCompleted(object arg) {
            if ((this.SetGarnishmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetGarnishmentsCompleted(this, new SetGarnishmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction differs from SetGarnishments even though the parameter and return shapes
        /// match, so the server tells the two apart by action and wrapper element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/SetGarnishmentFees", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSGarnishmentsGarnData[] SetGarnishmentFees(WSGarnishmentsGarnData garndata, WSGarnishmentsGarnData[] allGarnfees) {
            // In wrapped style, element names come from parameter names, so the second argument is
            // sent as an allGarnfees element. Renaming the parameter would change the request on
            // the wire.
            object[] results = this.Invoke("SetGarnishmentFees", new object[] {
                        garndata,
                        allGarnfees});
            // Returns the record array from slot 0, using the same cast as SetGarnishments.
            return ((WSGarnishmentsGarnData[])(results[0]));
        }
        
        /// <summary>
        /// Same request as SetGarnishmentFees, started without blocking. callback, if supplied, is
        /// invoked when the reply has arrived.
        /// </summary>
        public System.IAsyncResult BeginSetGarnishmentFees(WSGarnishmentsGarnData garndata, WSGarnishmentsGarnData[] allGarnfees, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetGarnishmentFees", new object[] {
                        garndata,
                        allGarnfees}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginSetGarnishmentFees. The IAsyncResult must come from that Begin call for
        /// the slot layout to match.
        /// </summary>
        public WSGarnishmentsGarnData[] EndSetGarnishmentFees(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WSGarnishmentsGarnData[])(results[0]));
        }
        
        public void SetGarnishmentFeesAsync(WSGarnishmentsGarnData garndata, WSGarnishmentsGarnData[] allGarnfees) {
            this.SetGarnishmentFeesAsync(garndata, allGarnfees, null);
        }
        
        /// <summary>
        /// Routes completion through SetGarnishmentFeesCompleted and carries userState back
        /// unchanged.
        /// </summary>
        public void SetGarnishmentFeesAsync(WSGarnishmentsGarnData garndata, WSGarnishmentsGarnData[] allGarnfees, object userState) {
            // Builds the SendOrPostCallback once per instance and reuses it on later calls.
            if ((this.SetGarnishmentFeesOperationCompleted == null)) {
                this.SetGarnishmentFeesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetGarnishmentFeesOperationCompleted);
            }
            this.InvokeAsync("SetGarnishmentFees", new object[] {
                        garndata,
                        allGarnfees}, this.SetGarnishmentFeesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results, Error, Cancelled and UserState into SetGarnishmentFeesCompletedEventArgs
        /// when someone is subscribed.
        /// </summary>
        private void OnSetGarnishmentFeesOperationCompleted(object arg) {
            if ((this.SetGarnishmentFeesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetGarnishmentFeesCompleted(this, new SetGarnishmentFeesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes two strings and returns a single object rather than an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetWSSolHistRegistrationInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSSolHistRegistrationInfo GetWSSolHistRegistrationInfo(string webkey, string regkey) {
            // Both keys are sent as plain string elements in request order: webkey first, then
            // regkey.
            object[] results = this.Invoke("GetWSSolHistRegistrationInfo", new object[] {
                        webkey,
                        regkey});
            // A cast of a null slot to a reference type succeeds, so callers should be ready for a
            // null result.
            return ((WSSolHistRegistrationInfo)(results[0]));
        }
        
        /// <summary>
        /// Starts GetWSSolHistRegistrationInfo without blocking. The result is read only by
        /// EndGetWSSolHistRegistrationInfo.
        /// </summary>
        public System.IAsyncResult BeginGetWSSolHistRegistrationInfo(string webkey, string regkey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWSSolHistRegistrationInfo", new object[] {
                        webkey,
                        regkey}, callback, asyncState);
        }
        
        /// <summary>
        /// Uses the same slot 0 cast as the blocking form and rethrows any failure of the call.
        /// </summary>
        public WSSolHistRegistrationInfo EndGetWSSolHistRegistrationInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WSSolHistRegistrationInfo)(results[0]));
        }
        
        public void GetWSSolHistRegistrationInfoAsync(string webkey, string regkey) {
            this.GetWSSolHistRegistrationInfoAsync(webkey, regkey, null);
        }
        
        /// <summary>
        /// Result and userState are delivered through GetWSSolHistRegistrationInfoCompleted.
        /// </summary>
        public void GetWSSolHistRegistrationInfoAsync(string webkey, string regkey, object userState) {
            // The callback is created lazily and stays cached for this instance.
            if ((this.GetWSSolHistRegistrationInfoOperationCompleted == null)) {
                this.GetWSSolHistRegistrationInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWSSolHistRegistrationInfoOperationCompleted);
            }
            this.InvokeAsync("GetWSSolHistRegistrationInfo", new object[] {
                        webkey,
                        regkey}, this.GetWSSolHistRegistrationInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion data to GetWSSolHistRegistrationInfoCompleted, or drops it when
        /// nothing is subscribed.
        /// </summary>
        private void OnGetWSSolHistRegistrationInfoOperationCompleted(object arg) {
            if ((this.GetWSSolHistRegistrationInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWSSolHistRegistrationInfoCompleted(this, new GetWSSolHistRegistrationInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array and also reports a server-side message through the out parameter error.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAllBriefLocalCodes", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BriefLocalCode[] GetAllBriefLocalCodes(string webkey, out string error) {
            // Only webkey is sent. The out parameter error travels only in the response, so it is
            // not part of the request array.
            object[] results = this.Invoke("GetAllBriefLocalCodes", new object[] {
                        webkey});
            // Out values follow the return value in the results array, so error comes from slot 1.
            // If Invoke throws, no assignment happens and the caller gets the exception instead.
            error = ((string)(results[1]));
            // For a reply carrying 3 codes and an error string, results has 2 slots. results[0] is
            // the 3-element BriefLocalCode[] returned here, and results[1] is the string placed in
            // error.
            return ((BriefLocalCode[])(results[0]));
        }
        
        /// <summary>
        /// The Begin form has no error parameter, because that value exists only once the reply
        /// arrives. It is delivered by EndGetAllBriefLocalCodes.
        /// </summary>
        public System.IAsyncResult BeginGetAllBriefLocalCodes(string webkey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllBriefLocalCodes", new object[] {
                        webkey}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the same two slots as GetAllBriefLocalCodes: slot 1 into error, slot 0 as the
        /// return value.
        /// </summary>
        public BriefLocalCode[] EndGetAllBriefLocalCodes(System.IAsyncResult asyncResult, out string error) {
            object[] results = this.EndInvoke(asyncResult);
            error = ((string)(results[1]));
            return ((BriefLocalCode[])(results[0]));
        }
        
        public void GetAllBriefLocalCodesAsync(string webkey) {
            this.GetAllBriefLocalCodesAsync(webkey, null);
        }
        
        /// <summary>
        /// Event-based form. Both the code array and the error text reach the handler inside the
        /// Results array of the event args.
        /// </summary>
        public void GetAllBriefLocalCodesAsync(string webkey, object userState) {
            // The delegate is created on the first call and reused afterwards.
            if ((this.GetAllBriefLocalCodesOperationCompleted == null)) {
                this.GetAllBriefLocalCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllBriefLocalCodesOperationCompleted);
            }
            this.InvokeAsync("GetAllBriefLocalCodes", new object[] {
                        webkey}, this.GetAllBriefLocalCodesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in GetAllBriefLocalCodesCompletedEventArgs. The full Results array
        /// keeps both slots available to the handler.
        /// </summary>
        private void OnGetAllBriefLocalCodesOperationCompleted(object arg) {
            if ((this.GetAllBriefLocalCodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllBriefLocalCodesCompleted(this, new GetAllBriefLocalCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no arguments, so the request wrapper element has no children.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/AllowGSLBetaRegistration", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AllowGSLBetaRegistration() {
            // An empty argument array matches the zero-parameter signature.
            object[] results = this.Invoke("AllowGSLBetaRegistration", new object[0]);
            // This is an unboxing cast, so results[0] must hold a boxed bool. A null slot would
            // throw NullReferenceException rather than give false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes the same empty argument array as the blocking form.
        /// </summary>
        public System.IAsyncResult BeginAllowGSLBetaRegistration(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AllowGSLBetaRegistration", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes slot 0 after waiting for the call. Faults are rethrown here.
        /// </summary>
        public bool EndAllowGSLBetaRegistration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void AllowGSLBetaRegistrationAsync() {
            this.AllowGSLBetaRegistrationAsync(null);
        }
        
        /// <summary>
        /// The only argument is userState, which comes back in AllowGSLBetaRegistrationCompleted.
        /// </summary>
        public void AllowGSLBetaRegistrationAsync(object userState) {
            if ((this.AllowGSLBetaRegistrationOperationCompleted == null)) {
                this.AllowGSLBetaRegistrationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAllowGSLBetaRegistrationOperationCompleted);
            }
            // The cached callback receives the completion, and it runs in the synchronization
            // context captured at this call.
            this.InvokeAsync("AllowGSLBetaRegistration", new object[0], this.AllowGSLBetaRegistrationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards to AllowGSLBetaRegistrationCompleted only when a handler is attached.
        /// </summary>
        private void OnAllowGSLBetaRegistrationOperationCompleted(object arg) {
            if ((this.AllowGSLBetaRegistrationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AllowGSLBetaRegistrationCompleted(this, new AllowGSLBetaRegistrationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up one row for a local tax identifier and reports a message through the out
        /// parameter error.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetGSLocalTaxCodeRow", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSDataRow GetGSLocalTaxCodeRow(string webkey, string gslocaltax, out string error) {
            // Sends webkey and gslocaltax in that order. error is read from the reply only.
            object[] results = this.Invoke("GetGSLocalTaxCodeRow", new object[] {
                        webkey,
                        gslocaltax});
            // Slot 1 is the out value and is assigned before the return value is read from slot 0.
            error = ((string)(results[1]));
            // Returns a single WSDataRow. A null slot comes back as null.
            return ((WSDataRow)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start. error is supplied later by EndGetGSLocalTaxCodeRow.
        /// </summary>
        public System.IAsyncResult BeginGetGSLocalTaxCodeRow(string webkey, string gslocaltax, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetGSLocalTaxCodeRow", new object[] {
                        webkey,
                        gslocaltax}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads error and the row from the same slots as the blocking method.
        /// </summary>
        public WSDataRow EndGetGSLocalTaxCodeRow(System.IAsyncResult asyncResult, out string error) {
            object[] results = this.EndInvoke(asyncResult);
            error = ((string)(results[1]));
            return ((WSDataRow)(results[0]));
        }
        
        public void GetGSLocalTaxCodeRowAsync(string webkey, string gslocaltax) {
            this.GetGSLocalTaxCodeRowAsync(webkey, gslocaltax, null);
        }
        
        /// <summary>
        /// Both the row and error reach GetGSLocalTaxCodeRowCompleted through the event args.
        /// </summary>
        public void GetGSLocalTaxCodeRowAsync(string webkey, string gslocaltax, object userState) {
            // Lazily creates and caches the completion delegate for this instance.
            if ((this.GetGSLocalTaxCodeRowOperationCompleted == null)) {
                this.GetGSLocalTaxCodeRowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGSLocalTaxCodeRowOperationCompleted);
            }
            this.InvokeAsync("GetGSLocalTaxCodeRow", new object[] {
                        webkey,
                        gslocaltax}, this.GetGSLocalTaxCodeRowOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion data when GetGSLocalTaxCodeRowCompleted has subscribers.
        /// </summary>
        private void OnGetGSLocalTaxCodeRowOperationCompleted(object arg) {
            if ((this.GetGSLocalTaxCodeRowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGSLocalTaxCodeRowCompleted(this, new GetGSLocalTaxCodeRowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same inputs as GetGSLocalTaxCodeRow but returns an array of rows, under its
        /// own SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetGSLocalTaxTableRows", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSDataRow[] GetGSLocalTaxTableRows(string webkey, string gslocaltax, out string error) {
            // Request layout matches GetGSLocalTaxCodeRow: webkey, then gslocaltax.
            object[] results = this.Invoke("GetGSLocalTaxTableRows", new object[] {
                        webkey,
                        gslocaltax});
            // The reply layout is also the same: error in slot 1 and the WSDataRow[] in slot 0.
            error = ((string)(results[1]));
            return ((WSDataRow[])(results[0]));
        }
        
        /// <summary>
        /// Starts the table lookup without blocking. The rows and error are read through
        /// EndGetGSLocalTaxTableRows.
        /// </summary>
        public System.IAsyncResult BeginGetGSLocalTaxTableRows(string webkey, string gslocaltax, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetGSLocalTaxTableRows", new object[] {
                        webkey,
                        gslocaltax}, callback, asyncState);
        }
        
        /// <summary>
        /// Uses the same slot reads as the blocking form after the call completes.
        /// </summary>
        public WSDataRow[] EndGetGSLocalTaxTableRows(System.IAsyncResult asyncResult, out string error) {
            object[] results = this.EndInvoke(asyncResult);
            error = ((string)(results[1]));
            return ((WSDataRow[])(results[0]));
        }
        
        public void GetGSLocalTaxTableRowsAsync(string webkey, string gslocaltax) {
            this.GetGSLocalTaxTableRowsAsync(webkey, gslocaltax, null);
        }
        
        /// <summary>
        /// Result delivery goes through GetGSLocalTaxTableRowsCompleted, with userState passed
        /// back.
        /// </summary>
        public void GetGSLocalTaxTableRowsAsync(string webkey, string gslocaltax, object userState) {
            // The callback delegate is created on first use and then reused.
            if ((this.GetGSLocalTaxTableRowsOperationCompleted == null)) {
                this.GetGSLocalTaxTableRowsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGSLocalTaxTableRowsOperationCompleted);
            }
            this.InvokeAsync("GetGSLocalTaxTableRows", new object[] {
                        webkey,
                        gslocaltax}, this.GetGSLocalTaxTableRowsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion data in GetGSLocalTaxTableRowsCompletedEventArgs when someone is
        /// listening.
        /// </summary>
        private void OnGetGSLocalTaxTableRowsOperationCompleted(object arg) {
            if ((this.GetGSLocalTaxTableRowsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGSLocalTaxTableRowsCompleted(this, new GetGSLocalTaxTableRowsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a bool plus two separate explanation strings, publicReason and privateReason, as
        /// out parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/RequestPermissionLocalUpdateCheck", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RequestPermissionLocalUpdateCheck(string webkey, int companyid, string theirid, string[] gscodes, string[] gpcodes, out string publicReason, out string privateReason) {
            // Five inputs are sent. companyid travels as an integer element, and gscodes and
            // gpcodes as two separate string arrays.
            object[] results = this.Invoke("RequestPermissionLocalUpdateCheck", new object[] {
                        webkey,
                        companyid,
                        theirid,
                        gscodes,
                        gpcodes});
            // Results follow out-parameter declaration order: publicReason is slot 1 and
            // privateReason is slot 2. Swapping the declarations would swap which text lands
            // where.
            publicReason = ((string)(results[1]));
            privateReason = ((string)(results[2]));
            // For a reply of {false, textA, textB}, the method returns false with publicReason =
            // textA and privateReason = textB. A null slot 0 would throw when unboxed.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The Begin form sends the same five inputs. Both reasons are obtained later from
        /// EndRequestPermissionLocalUpdateCheck.
        /// </summary>
        public System.IAsyncResult BeginRequestPermissionLocalUpdateCheck(string webkey, int companyid, string theirid, string[] gscodes, string[] gpcodes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RequestPermissionLocalUpdateCheck", new object[] {
                        webkey,
                        companyid,
                        theirid,
                        gscodes,
                        gpcodes}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the three slots the same way as the blocking method.
        /// </summary>
        public bool EndRequestPermissionLocalUpdateCheck(System.IAsyncResult asyncResult, out string publicReason, out string privateReason) {
            object[] results = this.EndInvoke(asyncResult);
            publicReason = ((string)(results[1]));
            privateReason = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        public void RequestPermissionLocalUpdateCheckAsync(string webkey, int companyid, string theirid, string[] gscodes, string[] gpcodes) {
            this.RequestPermissionLocalUpdateCheckAsync(webkey, companyid, theirid, gscodes, gpcodes, null);
        }
        
        /// <summary>
        /// The bool and both reasons reach RequestPermissionLocalUpdateCheckCompleted through the
        /// event args.
        /// </summary>
        public void RequestPermissionLocalUpdateCheckAsync(string webkey, int companyid, string theirid, string[] gscodes, string[] gpcodes, object userState) {
            // The cached callback is created only when this field is still null.
            if ((this.RequestPermissionLocalUpdateCheckOperationCompleted == null)) {
                this.RequestPermissionLocalUpdateCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequestPermissionLocalUpdateCheckOperationCompleted);
            }
            this.InvokeAsync("RequestPermissionLocalUpdateCheck", new object[] {
                        webkey,
                        companyid,
                        theirid,
                        gscodes,
                        gpcodes}, this.RequestPermissionLocalUpdateCheckOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the full Results array on, so the typed args can expose all three values.
        /// </summary>
        private void OnRequestPermissionLocalUpdateCheckOperationCompleted(object arg) {
            if ((this.RequestPermissionLocalUpdateCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RequestPermissionLocalUpdateCheckCompleted(this, new RequestPermissionLocalUpdateCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A separate operation with its own SOAPAction and return type, not an overload of
        /// GetWSGltRegistrationInfo. Both take webkey and regkey.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetWSGltRegistrationInfo2", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSGltRegistrationInfo2 GetWSGltRegistrationInfo2(string webkey, string regkey) {
            // Sends the two keys in parameter order.
            object[] results = this.Invoke("GetWSGltRegistrationInfo2", new object[] {
                        webkey,
                        regkey});
            // Casts slot 0 to WSGltRegistrationInfo2. A reply of the other registration type would
            // fail this cast.
            return ((WSGltRegistrationInfo2)(results[0]));
        }
        
        /// <summary>
        /// Starts the call without blocking. Read the result with EndGetWSGltRegistrationInfo2.
        /// </summary>
        public System.IAsyncResult BeginGetWSGltRegistrationInfo2(string webkey, string regkey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWSGltRegistrationInfo2", new object[] {
                        webkey,
                        regkey}, callback, asyncState);
        }
        
        public WSGltRegistrationInfo2 EndGetWSGltRegistrationInfo2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WSGltRegistrationInfo2)(results[0]));
        }
        
        public void GetWSGltRegistrationInfo2Async(string webkey, string regkey) {
            this.GetWSGltRegistrationInfo2Async(webkey, regkey, null);
        }
        
        /// <summary>
        /// Event-based form reporting through GetWSGltRegistrationInfo2Completed.
        /// </summary>
        public void GetWSGltRegistrationInfo2Async(string webkey, string regkey, object userState) {
            // Creates and caches the completion delegate on the first call.
            if ((this.GetWSGltRegistrationInfo2OperationCompleted == null)) {
                this.GetWSGltRegistrationInfo2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWSGltRegistrationInfo2OperationCompleted);
            }
            this.InvokeAsync("GetWSGltRegistrationInfo2", new object[] {
                        webkey,
                        regkey}, this.GetWSGltRegistrationInfo2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards to GetWSGltRegistrationInfo2Completed when a handler exists.
        /// </summary>
        private void OnGetWSGltRegistrationInfo2OperationCompleted(object arg) {
            if ((this.GetWSGltRegistrationInfo2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWSGltRegistrationInfo2Completed(this, new GetWSGltRegistrationInfo2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same inputs as GetWSGltRegistrationInfo2 but returns WSGltRegistrationInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetWSGltRegistrationInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSGltRegistrationInfo GetWSGltRegistrationInfo(string webkey, string regkey) {
            // Sends webkey then regkey, under this operation's own wrapper element.
            object[] results = this.Invoke("GetWSGltRegistrationInfo", new object[] {
                        webkey,
                        regkey});
            return ((WSGltRegistrationInfo)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start. EndGetWSGltRegistrationInfo returns the result.
        /// </summary>
        public System.IAsyncResult BeginGetWSGltRegistrationInfo(string webkey, string regkey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWSGltRegistrationInfo", new object[] {
                        webkey,
                        regkey}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call, then casts slot 0, rethrowing any failure.
        /// </summary>
        public WSGltRegistrationInfo EndGetWSGltRegistrationInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WSGltRegistrationInfo)(results[0]));
        }
        
        public void GetWSGltRegistrationInfoAsync(string webkey, string regkey) {
            this.GetWSGltRegistrationInfoAsync(webkey, regkey, null);
        }
        
        /// <summary>
        /// Result and userState arrive through GetWSGltRegistrationInfoCompleted.
        /// </summary>
        public void GetWSGltRegistrationInfoAsync(string webkey, string regkey, object userState) {
            // The callback is built once per instance.
            if ((this.GetWSGltRegistrationInfoOperationCompleted == null)) {
                this.GetWSGltRegistrationInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWSGltRegistrationInfoOperationCompleted);
            }
            this.InvokeAsync("GetWSGltRegistrationInfo", new object[] {
                        webkey,
                        regkey}, this.GetWSGltRegistrationInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in GetWSGltRegistrationInfoCompletedEventArgs if subscribed.
        /// </summary>
        private void OnGetWSGltRegistrationInfoOperationCompleted(object arg) {
            if ((this.GetWSGltRegistrationInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWSGltRegistrationInfoCompleted(this, new GetWSGltRegistrationInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a string and a second string through the out parameter Municipality.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/TKOLocalAbbr", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TKOLocalAbbr(string webkey, int CompanyID, string fullName, out string Municipality) {
            // CompanyID is sent as an integer element between webkey and fullName.
            object[] results = this.Invoke("TKOLocalAbbr", new object[] {
                        webkey,
                        CompanyID,
                        fullName});
            // Municipality is the first out value, so it comes from slot 1. The cast lets a null
            // slot through as null.
            Municipality = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Municipality is not an input, so only the three request values are sent here.
        /// </summary>
        public System.IAsyncResult BeginTKOLocalAbbr(string webkey, int CompanyID, string fullName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TKOLocalAbbr", new object[] {
                        webkey,
                        CompanyID,
                        fullName}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads Municipality from slot 1 and the returned string from slot 0, as the blocking form
        /// does.
        /// </summary>
        public string EndTKOLocalAbbr(System.IAsyncResult asyncResult, out string Municipality) {
            object[] results = this.EndInvoke(asyncResult);
            Municipality = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void TKOLocalAbbrAsync(string webkey, int CompanyID, string fullName) {
            this.TKOLocalAbbrAsync(webkey, CompanyID, fullName, null);
        }
        
        /// <summary>
        /// Event-based form. The result travels through TKOLocalAbbrOperationCompleted with
        /// userState passed along.
        /// </summary>
        public void TKOLocalAbbrAsync(string webkey, int CompanyID, string fullName, object userState) {
            // Creates the completion delegate on first use and then reuses it for later calls.
            if ((this.TKOLocalAbbrOperationCompleted == null)) {
                this.TKOLocalAbbrOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTKOLocalAbbrOperationCompleted);
            }
            this.InvokeAsync("TKOLocalAbbr", new object[] {
                        webkey,
                        CompanyID,
                        fullName}, this.TKOLocalAbbrOperationCompleted, userState);
        }
    }
}
