/*
 * Wraps each remote operation of a SOAP web service as ordinary C# calls on a
 * SoapHttpClientProtocol subclass, so callers never build or parse XML themselves. Each operation
 * comes in up to three forms: a blocking call through Invoke, a Begin/End pair through BeginInvoke
 * and EndInvoke, and an event-based form through InvokeAsync that later raises a typed Completed
 * event. Every form packs the arguments into an object array in declaration order, and the base
 * class serializes that array into the request body. Every form reads the return value back from
 * index 0 of the result array, and any out value from the indexes that follow. The event-based
 * form depends on a per-operation SendOrPostCallback field that is created on first use and then
 * reused by every later call.
 */
namespace Syvetix.com.syvetix.www {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Document/Literal/Wrapped means the request body is a single element named after the
        /// operation, with one child element per argument in the given request namespace. The reply
        /// is read from the response namespace in the same way. The server dispatches on the SOAP
        /// action string, so that string and the namespaces must match the service exactly or the
        /// call faults.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetIs1099Basic", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetIs1099Basic(string key, int companyid) {
            // The string passed to Invoke is the C# method name, which the base class uses to look
            // up this method's attribute and parameter metadata. Renaming GetIs1099Basic without
            // changing this string breaks the call. The call blocks until the response arrives,
            // and a SOAP fault surfaces as a thrown SoapException.
            object[] results = this.Invoke("GetIs1099Basic", new object[] {
                        key,
                        companyid});
            // Index 0 of the result array holds the deserialized return element, boxed as object,
            // so it is unboxed back to bool here.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Returns at once without waiting for the response. The IAsyncResult it hands back must
        /// later be passed to EndGetIs1099Basic on this same instance; callback runs when the
        /// response is in, and asyncState is carried along unchanged.
        /// </summary>
        public System.IAsyncResult BeginGetIs1099Basic(string key, int companyid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetIs1099Basic", new object[] {
                        key,
                        companyid}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call started by BeginGetIs1099Basic is done, and rethrows any transport
        /// error or SOAP fault at this point rather than inside the callback.
        /// </summary>
        public bool EndGetIs1099Basic(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Several such calls can be pending at
        /// once, but none of them can be singled out afterwards by a userState.
        /// </summary>
        public void GetIs1099BasicAsync(string key, int companyid) {
            this.GetIs1099BasicAsync(key, companyid, null);
        }
        
        /// <summary>
        /// Returns immediately; the result arrives later through the GetIs1099BasicCompleted event.
        /// A non-null userState is what identifies this call when it completes or is cancelled, so
        /// it should differ from that of any call still pending on this instance.
        /// </summary>
        public void GetIs1099BasicAsync(string key, int companyid, object userState) {
            // The delegate is built only on the first event-based call and reused afterwards, so
            // repeated calls do not allocate a new callback each time.
            if ((this.GetIs1099BasicOperationCompleted == null)) {
                this.GetIs1099BasicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIs1099BasicOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so the completion
            // callback is posted back there, for example to the UI thread of a forms application.
            this.InvokeAsync("GetIs1099Basic", new object[] {
                        key,
                        companyid}, this.GetIs1099BasicOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the base class's untyped completion data, re-wraps it in the operation's own
        /// event-args type and raises the event. When nobody has subscribed, the result, including
        /// any error, is silently dropped.
        /// </summary>
        private void OnGetIs1099BasicOperationCompleted(object arg) {
            if ((this.GetIs1099BasicCompleted != null)) {
                // The argument is always an InvokeCompletedEventArgs when it comes through
                // InvokeAsync, which is why the cast is done without a check.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged. An error
                // therefore reaches the handler through the event args rather than being thrown.
                this.GetIs1099BasicCompleted(this, new GetIs1099BasicCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same Literal/Wrapped binding as the other operations; only the SOAP action and the wire
        /// operation name differ. The request carries key and then year, in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetTen99Boxes", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Ten99Box[] GetTen99Boxes(string key, int year) {
            // The argument order key, year must match the parameter order of GetTen99Boxes,
            // because the serializer maps array slots to parameters by position.
            object[] results = this.Invoke("GetTen99Boxes", new object[] {
                        key,
                        year});
            // The response element holds a list of boxes, which is deserialized into a Ten99Box
            // array and found at index 0.
            return ((Ten99Box[])(results[0]));
        }
        
        /// <summary>
        /// Begin half of the asynchronous pair for GetTen99Boxes. Its IAsyncResult may only be
        /// completed with EndGetTen99Boxes.
        /// </summary>
        public System.IAsyncResult BeginGetTen99Boxes(string key, int year, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTen99Boxes", new object[] {
                        key,
                        year}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if necessary, then either returns the deserialized array or rethrows the fault
        /// raised by the remote call.
        /// </summary>
        public Ten99Box[] EndGetTen99Boxes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Ten99Box[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload of the event-based form.
        /// </summary>
        public void GetTen99BoxesAsync(string key, int year) {
            this.GetTen99BoxesAsync(key, year, null);
        }
        
        /// <summary>
        /// Result is delivered through GetTen99BoxesCompleted. The userState lets a handler tell
        /// apart several concurrent requests, for example requests for different years.
        /// </summary>
        public void GetTen99BoxesAsync(string key, int year, object userState) {
            // Lazily creates the completion delegate once per client instance.
            if ((this.GetTen99BoxesOperationCompleted == null)) {
                this.GetTen99BoxesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTen99BoxesOperationCompleted);
            }
            // Sends the same two-element argument array as the blocking form, so both forms
            // produce an identical request.
            this.InvokeAsync("GetTen99Boxes", new object[] {
                        key,
                        year}, this.GetTen99BoxesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetTen99BoxesCompleted only when at least one handler is attached.
        /// </summary>
        private void OnGetTen99BoxesOperationCompleted(object arg) {
            if ((this.GetTen99BoxesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed to the typed event args, so the array's index 0
                // is where the boxes are found.
                this.GetTen99BoxesCompleted(this, new GetTen99BoxesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes three arguments, a string type between key and year, so the wrapped request
        /// element has three children in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetTen99WithholdingBox", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Ten99Box GetTen99WithholdingBox(string key, string type, int year) {
            // The slot order key, type, year in this array must match the parameter list; swapping
            // key and type would still compile, because both are strings, but would send the wrong
            // values.
            object[] results = this.Invoke("GetTen99WithholdingBox", new object[] {
                        key,
                        type,
                        year});
            // A single Ten99Box, not an array, comes back at index 0.
            return ((Ten99Box)(results[0]));
        }
        
        /// <summary>
        /// Begin half for GetTen99WithholdingBox, with the same three arguments in the same order
        /// as the blocking call.
        /// </summary>
        public System.IAsyncResult BeginGetTen99WithholdingBox(string key, string type, int year, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTen99WithholdingBox", new object[] {
                        key,
                        type,
                        year}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call begun by BeginGetTen99WithholdingBox and casts the single box out of
        /// index 0.
        /// </summary>
        public Ten99Box EndGetTen99WithholdingBox(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Ten99Box)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void GetTen99WithholdingBoxAsync(string key, string type, int year) {
            this.GetTen99WithholdingBoxAsync(key, type, year, null);
        }
        
        /// <summary>
        /// Event-based form; the outcome is delivered through GetTen99WithholdingBoxCompleted.
        /// </summary>
        public void GetTen99WithholdingBoxAsync(string key, string type, int year, object userState) {
            // Created once and reused for every later call on this instance.
            if ((this.GetTen99WithholdingBoxOperationCompleted == null)) {
                this.GetTen99WithholdingBoxOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTen99WithholdingBoxOperationCompleted);
            }
            // Argument array identical in order to the blocking and Begin forms.
            this.InvokeAsync("GetTen99WithholdingBox", new object[] {
                        key,
                        type,
                        year}, this.GetTen99WithholdingBoxOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class completion data into GetTen99WithholdingBoxCompletedEventArgs
        /// and raises the event if anyone listens.
        /// </summary>
        private void OnGetTen99WithholdingBoxOperationCompleted(object arg) {
            if ((this.GetTen99WithholdingBoxCompleted != null)) {
                // The cast relies on InvokeAsync always supplying InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTen99WithholdingBoxCompleted(this, new GetTen99WithholdingBoxCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Five arguments: key, type, box and val as strings and year as an int. The server
        /// receives all of them inside one wrapped element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/Include1099", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Include1099(string key, string type, string box, string val, int year) {
            // Worked example of the positional packing: index 0 is key, 1 is type, 2 is box, 3 is
            // val and 4 is year. Three adjacent string parameters make silent reordering mistakes
            // easy to miss.
            object[] results = this.Invoke("Include1099", new object[] {
                        key,
                        type,
                        box,
                        val,
                        year});
            // The boolean outcome is unboxed from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin half for Include1099, carrying the same five arguments in the same order, plus
        /// callback and state.
        /// </summary>
        public System.IAsyncResult BeginInclude1099(string key, string type, string box, string val, int year, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Include1099", new object[] {
                        key,
                        type,
                        box,
                        val,
                        year}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the boolean result or rethrows the remote fault.
        /// </summary>
        public bool EndInclude1099(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void Include1099Async(string key, string type, string box, string val, int year) {
            this.Include1099Async(key, type, box, val, year, null);
        }
        
        /// <summary>
        /// Event-based form whose result arrives through Include1099Completed.
        /// </summary>
        public void Include1099Async(string key, string type, string box, string val, int year, object userState) {
            // Lazily builds the shared completion delegate for this operation.
            if ((this.Include1099OperationCompleted == null)) {
                this.Include1099OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInclude1099OperationCompleted);
            }
            // Same five-slot array as the blocking call.
            this.InvokeAsync("Include1099", new object[] {
                        key,
                        type,
                        box,
                        val,
                        year}, this.Include1099OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises Include1099Completed only when a handler is attached, otherwise the outcome is
        /// discarded.
        /// </summary>
        private void OnInclude1099OperationCompleted(object arg) {
            if ((this.Include1099Completed != null)) {
                // Unwraps the base class's completion data so its parts can be copied into the
                // typed args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Include1099Completed(this, new Include1099CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only key, so the wrapped request element has a single child.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetVendorBoxes", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VendorBox[] GetVendorBoxes(string key) {
            // A one-element argument array; the single slot must still be wrapped in an array for
            // Invoke.
            object[] results = this.Invoke("GetVendorBoxes", new object[] {
                        key});
            // The returned list is deserialized as a VendorBox array found at index 0.
            return ((VendorBox[])(results[0]));
        }
        
        /// <summary>
        /// Begin half for GetVendorBoxes, carrying only key.
        /// </summary>
        public System.IAsyncResult BeginGetVendorBoxes(string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetVendorBoxes", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call begun with BeginGetVendorBoxes and casts the array from index 0.
        /// </summary>
        public VendorBox[] EndGetVendorBoxes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((VendorBox[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetVendorBoxesAsync(string key) {
            this.GetVendorBoxesAsync(key, null);
        }
        
        /// <summary>
        /// Event-based form whose result is delivered through GetVendorBoxesCompleted.
        /// </summary>
        public void GetVendorBoxesAsync(string key, object userState) {
            // The delegate is created once and kept in its field for reuse.
            if ((this.GetVendorBoxesOperationCompleted == null)) {
                this.GetVendorBoxesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVendorBoxesOperationCompleted);
            }
            // The single-argument array matches the blocking form exactly.
            this.InvokeAsync("GetVendorBoxes", new object[] {
                        key}, this.GetVendorBoxesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetVendorBoxesCompleted when a handler is attached.
        /// </summary>
        private void OnGetVendorBoxesOperationCompleted(object arg) {
            if ((this.GetVendorBoxesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied straight into the typed args.
                this.GetVendorBoxesCompleted(this, new GetVendorBoxesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first argument here is named webkey rather than key, but it is still sent as the
        /// first child element of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetCompanyAdvancedPassword", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCompanyAdvancedPassword(string webkey, int parentcompanyid) {
            // Packs webkey then parentcompanyid; the int is boxed into the object array.
            object[] results = this.Invoke("GetCompanyAdvancedPassword", new object[] {
                        webkey,
                        parentcompanyid});
            // The string reply is cast from index 0. A reference cast also lets a null pass
            // through, unlike the bool unboxing in other operations.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half for GetCompanyAdvancedPassword with the same two arguments.
        /// </summary>
        public System.IAsyncResult BeginGetCompanyAdvancedPassword(string webkey, int parentcompanyid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCompanyAdvancedPassword", new object[] {
                        webkey,
                        parentcompanyid}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns the string from index 0, or rethrows the remote fault.
        /// </summary>
        public string EndGetCompanyAdvancedPassword(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetCompanyAdvancedPasswordAsync(string webkey, int parentcompanyid) {
            this.GetCompanyAdvancedPasswordAsync(webkey, parentcompanyid, null);
        }
        
        /// <summary>
        /// Event-based form delivered through GetCompanyAdvancedPasswordCompleted.
        /// </summary>
        public void GetCompanyAdvancedPasswordAsync(string webkey, int parentcompanyid, object userState) {
            // Created on first use and reused afterwards.
            if ((this.GetCompanyAdvancedPasswordOperationCompleted == null)) {
                this.GetCompanyAdvancedPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyAdvancedPasswordOperationCompleted);
            }
            // Same two-slot argument array as the blocking call.
            this.InvokeAsync("GetCompanyAdvancedPassword", new object[] {
                        webkey,
                        parentcompanyid}, this.GetCompanyAdvancedPasswordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion event when it has subscribers.
        /// </summary>
        private void OnGetCompanyAdvancedPasswordOperationCompleted(object arg) {
            if ((this.GetCompanyAdvancedPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four parts of the completion data are copied into the typed args unchanged.
                this.GetCompanyAdvancedPasswordCompleted(this, new GetCompanyAdvancedPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The out parameter error is not part of the request; the service returns it as a second
        /// response element next to the main result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetRegistrationInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceRegistrationInfo GetRegistrationInfo(string key, string companyname, string regkey, string theirID, out string error) {
            // Only the four input arguments are packed. The out parameter has no slot in the
            // request array.
            object[] results = this.Invoke("GetRegistrationInfo", new object[] {
                        key,
                        companyname,
                        regkey,
                        theirID});
            // Index 1 holds the out value because out values follow the return value, so a
            // response yields a two-element array. The out parameter has to be assigned before the
            // method returns.
            error = ((string)(results[1]));
            // The main ServiceRegistrationInfo result sits at index 0.
            return ((ServiceRegistrationInfo)(results[0]));
        }
        
        /// <summary>
        /// Begin half for GetRegistrationInfo. It takes no out parameter, because the error string
        /// only exists once the response has been read.
        /// </summary>
        public System.IAsyncResult BeginGetRegistrationInfo(string key, string companyname, string regkey, string theirID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRegistrationInfo", new object[] {
                        key,
                        companyname,
                        regkey,
                        theirID}, callback, asyncState);
        }
        
        /// <summary>
        /// The out error is filled here from index 1, alongside the index 0 return value, so
        /// callers of the Begin/End pair get both values at completion.
        /// </summary>
        public ServiceRegistrationInfo EndGetRegistrationInfo(System.IAsyncResult asyncResult, out string error) {
            object[] results = this.EndInvoke(asyncResult);
            error = ((string)(results[1]));
            return ((ServiceRegistrationInfo)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetRegistrationInfoAsync(string key, string companyname, string regkey, string theirID) {
            this.GetRegistrationInfoAsync(key, companyname, regkey, theirID, null);
        }
        
        /// <summary>
        /// Event-based form. Both the result and the error string reach the handler through
        /// GetRegistrationInfoCompleted, because there is no out parameter on this path.
        /// </summary>
        public void GetRegistrationInfoAsync(string key, string companyname, string regkey, string theirID, object userState) {
            // Lazily creates the delegate once per instance.
            if ((this.GetRegistrationInfoOperationCompleted == null)) {
                this.GetRegistrationInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRegistrationInfoOperationCompleted);
            }
            // Same four input arguments as the other forms, again with no slot for error.
            this.InvokeAsync("GetRegistrationInfo", new object[] {
                        key,
                        companyname,
                        regkey,
                        theirID}, this.GetRegistrationInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetRegistrationInfoCompleted when subscribed.
        /// </summary>
        private void OnGetRegistrationInfoOperationCompleted(object arg) {
            if ((this.GetRegistrationInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results carries both the return value at index 0 and the error string
                // at index 1, and the whole array is passed into the typed args.
                this.GetRegistrationInfoCompleted(this, new GetRegistrationInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole ServiceFormRegistrationInfo object, which is serialized as a child element
        /// of the wrapped request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/RefreshFormRegistrationInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceFormRegistrationInfo RefreshFormRegistrationInfo(string key, ServiceFormRegistrationInfo oldinfo) {
            // oldinfo is serialized as it stands when Invoke runs. Later changes to that object do
            // not affect the request.
            object[] results = this.Invoke("RefreshFormRegistrationInfo", new object[] {
                        key,
                        oldinfo});
            // The returned object is freshly deserialized from the response. oldinfo itself is not
            // updated, since it is passed by value rather than as ref.
            return ((ServiceFormRegistrationInfo)(results[0]));
        }
        
        /// <summary>
        /// Begin half; oldinfo is serialized when the request is sent.
        /// </summary>
        public System.IAsyncResult BeginRefreshFormRegistrationInfo(string key, ServiceFormRegistrationInfo oldinfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RefreshFormRegistrationInfo", new object[] {
                        key,
                        oldinfo}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the new ServiceFormRegistrationInfo built from the response, or rethrows the
        /// fault.
        /// </summary>
        public ServiceFormRegistrationInfo EndRefreshFormRegistrationInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceFormRegistrationInfo)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void RefreshFormRegistrationInfoAsync(string key, ServiceFormRegistrationInfo oldinfo) {
            this.RefreshFormRegistrationInfoAsync(key, oldinfo, null);
        }
        
        /// <summary>
        /// Event-based form delivered through RefreshFormRegistrationInfoCompleted.
        /// </summary>
        public void RefreshFormRegistrationInfoAsync(string key, ServiceFormRegistrationInfo oldinfo, object userState) {
            // Delegate created once and reused.
            if ((this.RefreshFormRegistrationInfoOperationCompleted == null)) {
                this.RefreshFormRegistrationInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshFormRegistrationInfoOperationCompleted);
            }
            // Same two-slot array: key, then the object to refresh.
            this.InvokeAsync("RefreshFormRegistrationInfo", new object[] {
                        key,
                        oldinfo}, this.RefreshFormRegistrationInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RefreshFormRegistrationInfoCompleted if a handler is attached.
        /// </summary>
        private void OnRefreshFormRegistrationInfoOperationCompleted(object arg) {
            if ((this.RefreshFormRegistrationInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion data is passed through unchanged into the typed args.
                this.RefreshFormRegistrationInfoCompleted(this, new RefreshFormRegistrationInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Shares its parameter list with GetFormRegistrationInfo2 but is a separate wire operation
        /// with its own SOAP action and its own result element type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetFormRegistrationInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceFormRegistrationInfo[] GetFormRegistrationInfo(string key, int parentcompanyid, string theirid) {
            // Packs key, parentcompanyid and theirid; the int sits between two strings.
            object[] results = this.Invoke("GetFormRegistrationInfo", new object[] {
                        key,
                        parentcompanyid,
                        theirid});
            // The result is an array of ServiceFormRegistrationInfo read from index 0.
            return ((ServiceFormRegistrationInfo[])(results[0]));
        }
        
        /// <summary>
        /// Begin half for GetFormRegistrationInfo.
        /// </summary>
        public System.IAsyncResult BeginGetFormRegistrationInfo(string key, int parentcompanyid, string theirid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFormRegistrationInfo", new object[] {
                        key,
                        parentcompanyid,
                        theirid}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and casts the array from index 0.
        /// </summary>
        public ServiceFormRegistrationInfo[] EndGetFormRegistrationInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceFormRegistrationInfo[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetFormRegistrationInfoAsync(string key, int parentcompanyid, string theirid) {
            this.GetFormRegistrationInfoAsync(key, parentcompanyid, theirid, null);
        }
        
        /// <summary>
        /// Event-based form delivered through GetFormRegistrationInfoCompleted.
        /// </summary>
        public void GetFormRegistrationInfoAsync(string key, int parentcompanyid, string theirid, object userState) {
            // Lazy one-time creation of the completion delegate.
            if ((this.GetFormRegistrationInfoOperationCompleted == null)) {
                this.GetFormRegistrationInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFormRegistrationInfoOperationCompleted);
            }
            // Same argument order as the blocking form.
            this.InvokeAsync("GetFormRegistrationInfo", new object[] {
                        key,
                        parentcompanyid,
                        theirid}, this.GetFormRegistrationInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetFormRegistrationInfoCompleted when subscribed.
        /// </summary>
        private void OnGetFormRegistrationInfoOperationCompleted(object arg) {
            if ((this.GetFormRegistrationInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion data is passed unchanged to the typed args.
                this.GetFormRegistrationInfoCompleted(this, new GetFormRegistrationInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same three parameters as GetFormRegistrationInfo, but the operation name differs, so the
        /// server routes it separately and answers with ServiceFormRegistrationInfo2 elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetFormRegistrationInfo2", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceFormRegistrationInfo2[] GetFormRegistrationInfo2(string key, int parentcompanyid, string theirid) {
            // The Invoke name must be "GetFormRegistrationInfo2"; reusing the other name would
            // pick up the other method's metadata and expect the other result type.
            object[] results = this.Invoke("GetFormRegistrationInfo2", new object[] {
                        key,
                        parentcompanyid,
                        theirid});
            // The result is cast to ServiceFormRegistrationInfo2 array, which is not
            // interchangeable with the array type of the first variant.
            return ((ServiceFormRegistrationInfo2[])(results[0]));
        }
        
        /// <summary>
        /// Begin half for GetFormRegistrationInfo2.
        /// </summary>
        public System.IAsyncResult BeginGetFormRegistrationInfo2(string key, int parentcompanyid, string theirid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFormRegistrationInfo2", new object[] {
                        key,
                        parentcompanyid,
                        theirid}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns the ServiceFormRegistrationInfo2 array.
        /// </summary>
        public ServiceFormRegistrationInfo2[] EndGetFormRegistrationInfo2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceFormRegistrationInfo2[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetFormRegistrationInfo2Async(string key, int parentcompanyid, string theirid) {
            this.GetFormRegistrationInfo2Async(key, parentcompanyid, theirid, null);
        }
        
        /// <summary>
        /// Event-based form delivered through GetFormRegistrationInfo2Completed.
        /// </summary>
        public void GetFormRegistrationInfo2Async(string key, int parentcompanyid, string theirid, object userState) {
            // Delegate created once and reused.
            if ((this.GetFormRegistrationInfo2OperationCompleted == null)) {
                this.GetFormRegistrationInfo2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFormRegistrationInfo2OperationCompleted);
            }
            // Same three-slot array as the blocking form.
            this.InvokeAsync("GetFormRegistrationInfo2", new object[] {
                        key,
                        parentcompanyid,
                        theirid}, this.GetFormRegistrationInfo2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetFormRegistrationInfo2Completed when a handler is attached.
        /// </summary>
        private void OnGetFormRegistrationInfo2OperationCompleted(object arg) {
            if ((this.GetFormRegistrationInfo2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion data goes unchanged into the typed args.
                this.GetFormRegistrationInfo2Completed(this, new GetFormRegistrationInfo2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Ten arguments go into the wrapped request. reportingdate is a plain string, so its
        /// format is entirely up to the caller and is sent without conversion.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/FormsUsageRequest", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FormsUsageRequest(string key, int companyid, string theirid, string companyname, string taxtype, int entities, string reportingdate, string regcode, int acctpackid, string regcompanyname) {
            // Worked example of the positional packing: index 0 is key, 1 companyid, 2 theirid, 3
            // companyname, 4 taxtype, 5 entities, 6 reportingdate, 7 regcode, 8 acctpackid and 9
            // regcompanyname. companyname and regcompanyname are separate slots, and mixing them
            // up would still compile.
            object[] results = this.Invoke("FormsUsageRequest", new object[] {
                        key,
                        companyid,
                        theirid,
                        companyname,
                        taxtype,
                        entities,
                        reportingdate,
                        regcode,
                        acctpackid,
                        regcompanyname});
            // The string reply at index 0 is the only thing returned.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half with the same ten arguments in the same order, followed by callback and
        /// state.
        /// </summary>
        public System.IAsyncResult BeginFormsUsageRequest(string key, int companyid, string theirid, string companyname, string taxtype, int entities, string reportingdate, string regcode, int acctpackid, string regcompanyname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FormsUsageRequest", new object[] {
                        key,
                        companyid,
                        theirid,
                        companyname,
                        taxtype,
                        entities,
                        reportingdate,
                        regcode,
                        acctpackid,
                        regcompanyname}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns the reply string, or rethrows the fault.
        /// </summary>
        public string EndFormsUsageRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload that forwards all ten arguments.
        /// </summary>
        public void FormsUsageRequestAsync(string key, int companyid, string theirid, string companyname, string taxtype, int entities, string reportingdate, string regcode, int acctpackid, string regcompanyname) {
            this.FormsUsageRequestAsync(key, companyid, theirid, companyname, taxtype, entities, reportingdate, regcode, acctpackid, regcompanyname, null);
        }
        
        /// <summary>
        /// Event-based form delivered through FormsUsageRequestCompleted.
        /// </summary>
        public void FormsUsageRequestAsync(string key, int companyid, string theirid, string companyname, string taxtype, int entities, string reportingdate, string regcode, int acctpackid, string regcompanyname, object userState) {
            // Lazy one-time delegate creation.
            if ((this.FormsUsageRequestOperationCompleted == null)) {
                this.FormsUsageRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFormsUsageRequestOperationCompleted);
            }
            // The ten-slot array must keep exactly the order used by the blocking and Begin forms.
            this.InvokeAsync("FormsUsageRequest", new object[] {
                        key,
                        companyid,
                        theirid,
                        companyname,
                        taxtype,
                        entities,
                        reportingdate,
                        regcode,
                        acctpackid,
                        regcompanyname}, this.FormsUsageRequestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises FormsUsageRequestCompleted when subscribed.
        /// </summary>
        private void OnFormsUsageRequestOperationCompleted(object arg) {
            if ((this.FormsUsageRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion data is passed unchanged into the typed args.
                this.FormsUsageRequestCompleted(this, new FormsUsageRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no arguments, so the wrapped request element is empty, and the response carries a
        /// single EFileInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetEmptyEFileInfo", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EFileInfo GetEmptyEFileInfo() {
            // An empty array, not null, is passed so the base class sees zero parameters to
            // serialize.
            object[] results = this.Invoke("GetEmptyEFileInfo", new object[0]);
            // The EFileInfo returned by the service is found at index 0.
            return ((EFileInfo)(results[0]));
        }
        
        /// <summary>
        /// Begin half with an empty argument array.
        /// </summary>
        public System.IAsyncResult BeginGetEmptyEFileInfo(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEmptyEFileInfo", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and casts the EFileInfo from index 0.
        /// </summary>
        public EFileInfo EndGetEmptyEFileInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((EFileInfo)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetEmptyEFileInfoAsync() {
            this.GetEmptyEFileInfoAsync(null);
        }
        
        /// <summary>
        /// Event-based form delivered through GetEmptyEFileInfoCompleted.
        /// </summary>
        public void GetEmptyEFileInfoAsync(object userState) {
            // Delegate created once and reused.
            if ((this.GetEmptyEFileInfoOperationCompleted == null)) {
                this.GetEmptyEFileInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEmptyEFileInfoOperationCompleted);
            }
            // Uses the same empty argument array as the blocking form.
            this.InvokeAsync("GetEmptyEFileInfo", new object[0], this.GetEmptyEFileInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetEmptyEFileInfoCompleted when a handler is attached.
        /// </summary>
        private void OnGetEmptyEFileInfoOperationCompleted(object arg) {
            if ((this.GetEmptyEFileInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion data goes unchanged into the typed args.
                this.GetEmptyEFileInfoCompleted(this, new GetEmptyEFileInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns nothing, so the call is fire-and-confirm: success means only that no fault was
        /// raised.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/StoreEFileSubmissionEncrypted2", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void StoreEFileSubmissionEncrypted2(string key, EFileInfo einfo, string CompName) {
            // The result array from Invoke is ignored because there is no return value. A SOAP
            // fault still throws here, which is the only failure signal to the caller.
            this.Invoke("StoreEFileSubmissionEncrypted2", new object[] {
                        key,
                        einfo,
                        CompName});
        }
        
        /// <summary>
        /// Begin half for StoreEFileSubmissionEncrypted2, with key, einfo and CompName in the same
        /// order as the blocking call.
        /// </summary>
        public System.IAsyncResult BeginStoreEFileSubmissionEncrypted2(string key, EFileInfo einfo, string CompName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StoreEFileSubmissionEncrypted2", new object[] {
                        key,
                        einfo,
                        CompName}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke must still be called even though there is no result, because that is where the
        /// call is completed and any fault is rethrown.
        /// </summary>
        public void EndStoreEFileSubmissionEncrypted2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
}
