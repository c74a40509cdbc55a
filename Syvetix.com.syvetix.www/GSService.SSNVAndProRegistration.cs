/*
 * Adds client calls for remote web methods covering batch submission, cancellation and completed
 * counts, invoicing, usage logging, registration lookups and table reports. Most remote operations
 * come in up to four shapes, and all of them go through the base class: a blocking call through
 * Invoke, a Begin/End pair through BeginInvoke and EndInvoke, and event-based Async overloads
 * through InvokeAsync. The calling shapes pack their arguments into an object array in the web
 * method's parameter order. The reply array is read back by position, with the return value at
 * index 0 and any out value after it. The event-based path creates one callback delegate per
 * operation on first use and caches it in an instance field; that callback wraps the base class's
 * completion data in event args and raises the event only when a handler is attached.
 */
namespace Syvetix.com.syvetix.www {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the remote SSNVBatchCompletedCount call without blocking and returns a handle for
        /// EndSSNVBatchCompletedCount. The callback, if given, fires when the reply arrives, and
        /// asyncState is exposed as the handle's AsyncState.
        /// </summary>
        public System.IAsyncResult BeginSSNVBatchCompletedCount(int batchid, System.AsyncCallback callback, object asyncState) {
            // The name string must match the proxy method that carries the SOAP attribute for this
            // operation, because the base class looks up the operation's serialization settings by
            // that name.
            return this.BeginInvoke("SSNVBatchCompletedCount", new object[] {
                        batchid}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call behind asyncResult finishes. A fault or transport error raised
        /// during the call surfaces here as an exception, not when the call was started.
        /// </summary>
        public int EndSSNVBatchCompletedCount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 of the reply holds the web method's return value. The cast is an unboxing, so
            // the reply must carry an int there.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Event-based form with no state object. With a null state, handlers cannot tell
        /// overlapping calls apart by UserState.
        /// </summary>
        public void SSNVBatchCompletedCountAsync(int batchid) {
            this.SSNVBatchCompletedCountAsync(batchid, null);
        }
        
        /// <summary>
        /// userState is handed back unchanged as the event args' UserState, and it is the value to
        /// pass to the base class's CancelAsync to cancel this pending call.
        /// </summary>
        public void SSNVBatchCompletedCountAsync(int batchid, object userState) {
            // The delegate is built once and cached in the field, so later calls reuse the same
            // instance instead of allocating a new one each time.
            if ((this.SSNVBatchCompletedCountOperationCompleted == null)) {
                this.SSNVBatchCompletedCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSSNVBatchCompletedCountOperationCompleted);
            }
            // InvokeAsync returns at once. The base class later posts the callback through the
            // synchronization context captured when the call began, so in a UI application the
            // handler runs on the starting thread.
            this.InvokeAsync("SSNVBatchCompletedCount", new object[] {
                        batchid}, this.SSNVBatchCompletedCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished event-based call. arg is cast to the base class's
        /// InvokeCompletedEventArgs, which carries the raw reply array, any error, the cancelled
        /// flag and the caller's state.
        /// </summary>
        private void OnSSNVBatchCompletedCountOperationCompleted(object arg) {
            // With no handler attached, the reply and any error are dropped without notice.
            if ((this.SSNVBatchCompletedCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array goes to the typed args for the handler to read. Error
                // and Cancelled are passed through, so a handler should check them before using
                // the result.
                this.SSNVBatchCompletedCountCompleted(this, new SSNVBatchCompletedCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Literal use with wrapped parameters means the request body is one element named after
        /// the method in the request namespace, with one child per parameter, and the reply is
        /// wrapped the same way. Because this call returns nothing, success shows only as the
        /// absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.example/webservices/gsservice/SSNVCancelBatch", RequestNamespace="http://www.syvetix.example/webservices/gsservice/", ResponseNamespace="http://www.syvetix.example/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SSNVCancelBatch(string key, int batchid) {
            // The array must list key before batchid, as the signature does, because the base
            // class serializes it by position against the method's parameters.
            this.Invoke("SSNVCancelBatch", new object[] {
                        key,
                        batchid});
        }
        
        /// <summary>
        /// Same request as the blocking SSNVCancelBatch, sent without waiting. The returned handle
        /// must later go to EndSSNVCancelBatch.
        /// </summary>
        public System.IAsyncResult BeginSSNVCancelBatch(string key, int batchid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SSNVCancelBatch", new object[] {
                        key,
                        batchid}, callback, asyncState);
        }
        
        /// <summary>
        /// Has no result to read but should still be called: it completes the call and rethrows any
        /// fault captured during it.
        /// </summary>
        public void EndSSNVCancelBatch(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null state, so this call can only be told apart from other pending cancels by
        /// timing.
        /// </summary>
        public void SSNVCancelBatchAsync(string key, int batchid) {
            this.SSNVCancelBatchAsync(key, batchid, null);
        }
        
        /// <summary>
        /// Each call can have its own userState, which the handler gets back to tell which batch
        /// the notice is for.
        /// </summary>
        public void SSNVCancelBatchAsync(string key, int batchid, object userState) {
            if ((this.SSNVCancelBatchOperationCompleted == null)) {
                this.SSNVCancelBatchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSSNVCancelBatchOperationCompleted);
            }
            // The argument order here must mirror the blocking form exactly, since both are
            // serialized against the same method description.
            this.InvokeAsync("SSNVCancelBatch", new object[] {
                        key,
                        batchid}, this.SSNVCancelBatchOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class calls this when the cancel request completes, fails or is cancelled.
        /// </summary>
        private void OnSSNVCancelBatchOperationCompleted(object arg) {
            if ((this.SSNVCancelBatchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operations report with the plain AsyncCompletedEventArgs because there is
                // no reply value to expose, so the Results array from the base args is not used.
                this.SSNVCancelBatchCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a batch of WSBriefTypicaEmployee records with a company id, key and EIN, and
        /// returns the integer the service replies with. The proxy passes an empty or null
        /// briefemployees array through as is, so any rule about it is left to the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.example/webservices/gsservice/SubmitSSNVBatch", RequestNamespace="http://www.syvetix.example/webservices/gsservice/", ResponseNamespace="http://www.syvetix.example/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SubmitSSNVBatch(int companyID, string key, string EIN, WSBriefTypicaEmployee[] briefemployees) {
            // The four values go in signature order: companyID, key, EIN, then the employee array,
            // which the XmlSerializer writes as a repeated element list.
            object[] results = this.Invoke("SubmitSSNVBatch", new object[] {
                        companyID,
                        key,
                        EIN,
                        briefemployees});
            // Unboxes the integer reply. A fault raised by the service throws from Invoke before
            // this line is reached.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The non-blocking form takes the same four inputs plus the callback and state. The
        /// integer arrives only through EndSubmitSSNVBatch.
        /// </summary>
        public System.IAsyncResult BeginSubmitSSNVBatch(int companyID, string key, string EIN, WSBriefTypicaEmployee[] briefemployees, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubmitSSNVBatch", new object[] {
                        companyID,
                        key,
                        EIN,
                        briefemployees}, callback, asyncState);
        }
        
        /// <summary>
        /// Must get the handle returned by BeginSubmitSSNVBatch on this proxy. It blocks if the
        /// call is still running.
        /// </summary>
        public int EndSubmitSSNVBatch(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Reads the same slot as the blocking form, so both shapes yield the same integer for
            // the same reply.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards with a null userState.
        /// </summary>
        public void SubmitSSNVBatchAsync(int companyID, string key, string EIN, WSBriefTypicaEmployee[] briefemployees) {
            this.SubmitSSNVBatchAsync(companyID, key, EIN, briefemployees, null);
        }
        
        /// <summary>
        /// The employee array is passed by reference into the argument array, so changing it before
        /// serialization starts could change what is sent.
        /// </summary>
        public void SubmitSSNVBatchAsync(int companyID, string key, string EIN, WSBriefTypicaEmployee[] briefemployees, object userState) {
            // The delegate is built lazily, as for the other operations.
            if ((this.SubmitSSNVBatchOperationCompleted == null)) {
                this.SubmitSSNVBatchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitSSNVBatchOperationCompleted);
            }
            // Queues the call and returns. The integer result is delivered later through
            // SubmitSSNVBatchCompleted.
            this.InvokeAsync("SubmitSSNVBatch", new object[] {
                        companyID,
                        key,
                        EIN,
                        briefemployees}, this.SubmitSSNVBatchOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base completion data into the typed args for this operation.
        /// </summary>
        private void OnSubmitSSNVBatchOperationCompleted(object arg) {
            if ((this.SubmitSSNVBatchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results, so the integer is read from slot 0
                // there, as in EndSubmitSSNVBatch.
                this.SubmitSSNVBatchCompleted(this, new SubmitSSNVBatchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply carries two values, the returned array at index 0 and the out string at index
        /// 1, because out values follow the return value in the reply array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.example/webservices/gsservice/ProcessBriefTypicaEmployeeBatch1", RequestNamespace="http://www.syvetix.example/webservices/gsservice/", ResponseNamespace="http://www.syvetix.example/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSBriefTypicaEmployee[] ProcessBriefTypicaEmployeeBatch1(int companyID, string key, string EIN, WSBriefTypicaEmployee[] briefemployees, out string retstring) {
            // Only the four in parameters are sent. The out string is not part of the request.
            object[] results = this.Invoke("ProcessBriefTypicaEmployeeBatch1", new object[] {
                        companyID,
                        key,
                        EIN,
                        briefemployees});
            // retstring is assigned before the return, so the out parameter is set whenever Invoke
            // does not throw. If Invoke throws, neither value is produced.
            retstring = ((string)(results[1]));
            // The returned array is the deserialized reply, a separate instance from the
            // briefemployees array that was sent.
            return ((WSBriefTypicaEmployee[])(results[0]));
        }
        
        /// <summary>
        /// The Begin form takes only the in parameters. The out string is recovered later by
        /// EndProcessBriefTypicaEmployeeBatch1.
        /// </summary>
        public System.IAsyncResult BeginProcessBriefTypicaEmployeeBatch1(int companyID, string key, string EIN, WSBriefTypicaEmployee[] briefemployees, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ProcessBriefTypicaEmployeeBatch1", new object[] {
                        companyID,
                        key,
                        EIN,
                        briefemployees}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads both reply slots as the blocking form does. For example, a reply of { employees,
        /// "text" } yields employees as the return value and "text" in retstring.
        /// </summary>
        public WSBriefTypicaEmployee[] EndProcessBriefTypicaEmployeeBatch1(System.IAsyncResult asyncResult, out string retstring) {
            object[] results = this.EndInvoke(asyncResult);
            retstring = ((string)(results[1]));
            return ((WSBriefTypicaEmployee[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null state. The result array and the string both arrive through the
        /// completion event.
        /// </summary>
        public void ProcessBriefTypicaEmployeeBatch1Async(int companyID, string key, string EIN, WSBriefTypicaEmployee[] briefemployees) {
            this.ProcessBriefTypicaEmployeeBatch1Async(companyID, key, EIN, briefemployees, null);
        }
        
        /// <summary>
        /// There is no out parameter here, since the event form cannot assign one. Both reply
        /// values travel inside the event args.
        /// </summary>
        public void ProcessBriefTypicaEmployeeBatch1Async(int companyID, string key, string EIN, WSBriefTypicaEmployee[] briefemployees, object userState) {
            if ((this.ProcessBriefTypicaEmployeeBatch1OperationCompleted == null)) {
                this.ProcessBriefTypicaEmployeeBatch1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessBriefTypicaEmployeeBatch1OperationCompleted);
            }
            // Arguments are packed in the same order as the blocking form.
            this.InvokeAsync("ProcessBriefTypicaEmployeeBatch1", new object[] {
                        companyID,
                        key,
                        EIN,
                        briefemployees}, this.ProcessBriefTypicaEmployeeBatch1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Fires the typed completion event when a handler is attached.
        /// </summary>
        private void OnProcessBriefTypicaEmployeeBatch1OperationCompleted(object arg) {
            if ((this.ProcessBriefTypicaEmployeeBatch1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args get the whole Results array, so a handler can reach both the
                // employee array and the string without an out parameter.
                this.ProcessBriefTypicaEmployeeBatch1Completed(this, new ProcessBriefTypicaEmployeeBatch1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// quantity is sent as given. The proxy applies no range check, so zero or negative values
        /// reach the service unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.example/webservices/gsservice/CreateSSNVInvoice", RequestNamespace="http://www.syvetix.example/webservices/gsservice/", ResponseNamespace="http://www.syvetix.example/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateSSNVInvoice(string key, int parentcompanyid, string theircompanyname, string digitalsignature, int quantity) {
            // Five values in signature order: key, parentcompanyid, theircompanyname,
            // digitalsignature, quantity.
            this.Invoke("CreateSSNVInvoice", new object[] {
                        key,
                        parentcompanyid,
                        theircompanyname,
                        digitalsignature,
                        quantity});
        }
        
        /// <summary>
        /// Non-blocking form. Completion must be collected with EndCreateSSNVInvoice.
        /// </summary>
        public System.IAsyncResult BeginCreateSSNVInvoice(string key, int parentcompanyid, string theircompanyname, string digitalsignature, int quantity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateSSNVInvoice", new object[] {
                        key,
                        parentcompanyid,
                        theircompanyname,
                        digitalsignature,
                        quantity}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and rethrows any error from it. There is no value to return.
        /// </summary>
        public void EndCreateSSNVInvoice(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void CreateSSNVInvoiceAsync(string key, int parentcompanyid, string theircompanyname, string digitalsignature, int quantity) {
            this.CreateSSNVInvoiceAsync(key, parentcompanyid, theircompanyname, digitalsignature, quantity, null);
        }
        
        /// <summary>
        /// The same caching and posting pattern as the other event-based calls.
        /// </summary>
        public void CreateSSNVInvoiceAsync(string key, int parentcompanyid, string theircompanyname, string digitalsignature, int quantity, object userState) {
            if ((this.CreateSSNVInvoiceOperationCompleted == null)) {
                this.CreateSSNVInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateSSNVInvoiceOperationCompleted);
            }
            this.InvokeAsync("CreateSSNVInvoice", new object[] {
                        key,
                        parentcompanyid,
                        theircompanyname,
                        digitalsignature,
                        quantity}, this.CreateSSNVInvoiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CreateSSNVInvoiceCompleted only if something subscribed.
        /// </summary>
        private void OnCreateSSNVInvoiceOperationCompleted(object arg) {
            if ((this.CreateSSNVInvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The plain completion args are used because the operation returns nothing.
                this.CreateSSNVInvoiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The array built below must list all eleven values in signature order. Swapping two
        /// values of the same type, such as emps and totalRAM or OS and DotNetVersion, would still
        /// compile and would send wrong data without any error.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.example/webservices/gsservice/LogProVoyeur2", RequestNamespace="http://www.syvetix.example/webservices/gsservice/", ResponseNamespace="http://www.syvetix.example/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogProVoyeur2(string webkey, int companyid, string action, int emps, string regkey, int totalRAM, string OS, string DotNetVersion, string ProductVersion, int CPUMhz, string[] otherVals) {
            // Blocking call. The only feedback is an exception on failure.
            this.Invoke("LogProVoyeur2", new object[] {
                        webkey,
                        companyid,
                        action,
                        emps,
                        regkey,
                        totalRAM,
                        OS,
                        DotNetVersion,
                        ProductVersion,
                        CPUMhz,
                        otherVals});
        }
        
        /// <summary>
        /// Same eleven inputs as the blocking form, followed by callback and state.
        /// </summary>
        public System.IAsyncResult BeginLogProVoyeur2(string webkey, int companyid, string action, int emps, string regkey, int totalRAM, string OS, string DotNetVersion, string ProductVersion, int CPUMhz, string[] otherVals, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LogProVoyeur2", new object[] {
                        webkey,
                        companyid,
                        action,
                        emps,
                        regkey,
                        totalRAM,
                        OS,
                        DotNetVersion,
                        ProductVersion,
                        CPUMhz,
                        otherVals}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the logging call. It should be called so that errors from the call are
        /// observed.
        /// </summary>
        public void EndLogProVoyeur2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null state.
        /// </summary>
        public void LogProVoyeur2Async(string webkey, int companyid, string action, int emps, string regkey, int totalRAM, string OS, string DotNetVersion, string ProductVersion, int CPUMhz, string[] otherVals) {
            this.LogProVoyeur2Async(webkey, companyid, action, emps, regkey, totalRAM, OS, DotNetVersion, ProductVersion, CPUMhz, otherVals, null);
        }
        
        /// <summary>
        /// With so many positional parameters, the state object is the last argument and is easy to
        /// confuse with otherVals when calling.
        /// </summary>
        public void LogProVoyeur2Async(string webkey, int companyid, string action, int emps, string regkey, int totalRAM, string OS, string DotNetVersion, string ProductVersion, int CPUMhz, string[] otherVals, object userState) {
            if ((this.LogProVoyeur2OperationCompleted == null)) {
                this.LogProVoyeur2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogProVoyeur2OperationCompleted);
            }
            // Packs the eleven values in the same order as the blocking form, which the serializer
            // depends on.
            this.InvokeAsync("LogProVoyeur2", new object[] {
                        webkey,
                        companyid,
                        action,
                        emps,
                        regkey,
                        totalRAM,
                        OS,
                        DotNetVersion,
                        ProductVersion,
                        CPUMhz,
                        otherVals}, this.LogProVoyeur2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the logging call finishes.
        /// </summary>
        private void OnLogProVoyeur2OperationCompleted(object arg) {
            if ((this.LogProVoyeur2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports only error, cancel flag and state, since there is no return value.
                this.LogProVoyeur2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameter order here puts action before companyid, unlike LogProVoyeur2, which puts
        /// companyid first. Code that moves between the two calls must keep each method's own
        /// order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.example/webservices/gsservice/LogCalculate", RequestNamespace="http://www.syvetix.example/webservices/gsservice/", ResponseNamespace="http://www.syvetix.example/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogCalculate(string webkey, string action, int companyid, string regkey, int emps) {
            // The array mirrors the signature: webkey, action, companyid, regkey, emps.
            this.Invoke("LogCalculate", new object[] {
                        webkey,
                        action,
                        companyid,
                        regkey,
                        emps});
        }
        
        /// <summary>
        /// Non-blocking form of LogCalculate.
        /// </summary>
        public System.IAsyncResult BeginLogCalculate(string webkey, string action, int companyid, string regkey, int emps, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LogCalculate", new object[] {
                        webkey,
                        action,
                        companyid,
                        regkey,
                        emps}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any error captured during the call.
        /// </summary>
        public void EndLogCalculate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null state.
        /// </summary>
        public void LogCalculateAsync(string webkey, string action, int companyid, string regkey, int emps) {
            this.LogCalculateAsync(webkey, action, companyid, regkey, emps, null);
        }
        
        /// <summary>
        /// Lazily builds the completion delegate and then queues the call.
        /// </summary>
        public void LogCalculateAsync(string webkey, string action, int companyid, string regkey, int emps, object userState) {
            if ((this.LogCalculateOperationCompleted == null)) {
                this.LogCalculateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogCalculateOperationCompleted);
            }
            // Same argument order as the blocking form.
            this.InvokeAsync("LogCalculate", new object[] {
                        webkey,
                        action,
                        companyid,
                        regkey,
                        emps}, this.LogCalculateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises LogCalculateCompleted with plain completion args when a handler is attached.
        /// </summary>
        private void OnLogCalculateOperationCompleted(object arg) {
            if ((this.LogCalculateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogCalculateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply may hold no object, in which case slot 0 is null; the reference cast passes
        /// null through, so callers should be ready for a null result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.example/webservices/gsservice/GetProRegistrationInfo", RequestNamespace="http://www.syvetix.example/webservices/gsservice/", ResponseNamespace="http://www.syvetix.example/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceProRegistrationInfo GetProRegistrationInfo(string webkey, string regkey) {
            // Sends the two keys in signature order, webkey then regkey.
            object[] results = this.Invoke("GetProRegistrationInfo", new object[] {
                        webkey,
                        regkey});
            // The reference cast fails only if the reply deserialized to a different type.
            return ((ServiceProRegistrationInfo)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form. The info object comes back from EndGetProRegistrationInfo.
        /// </summary>
        public System.IAsyncResult BeginGetProRegistrationInfo(string webkey, string regkey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProRegistrationInfo", new object[] {
                        webkey,
                        regkey}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks if needed, then reads slot 0 in the same way as the blocking form.
        /// </summary>
        public ServiceProRegistrationInfo EndGetProRegistrationInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceProRegistrationInfo)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null state.
        /// </summary>
        public void GetProRegistrationInfoAsync(string webkey, string regkey) {
            this.GetProRegistrationInfoAsync(webkey, regkey, null);
        }
        
        /// <summary>
        /// The info object is delivered through GetProRegistrationInfoCompleted.
        /// </summary>
        public void GetProRegistrationInfoAsync(string webkey, string regkey, object userState) {
            if ((this.GetProRegistrationInfoOperationCompleted == null)) {
                this.GetProRegistrationInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProRegistrationInfoOperationCompleted);
            }
            this.InvokeAsync("GetProRegistrationInfo", new object[] {
                        webkey,
                        regkey}, this.GetProRegistrationInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the base completion data in the typed event args.
        /// </summary>
        private void OnGetProRegistrationInfoOperationCompleted(object arg) {
            if ((this.GetProRegistrationInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes into the typed args so the handler can read the info object from
                // them.
                this.GetProRegistrationInfoCompleted(this, new GetProRegistrationInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unboxing to bool needs a value in slot 0. Unlike the calls that return reference types,
        /// a null there would throw instead of giving a result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.example/webservices/gsservice/OfferLTInfo", RequestNamespace="http://www.syvetix.example/webservices/gsservice/", ResponseNamespace="http://www.syvetix.example/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool OfferLTInfo(string webkey, int companyid, string theirid) {
            // Three values in signature order: webkey, companyid, theirid.
            object[] results = this.Invoke("OfferLTInfo", new object[] {
                        webkey,
                        companyid,
                        theirid});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of OfferLTInfo.
        /// </summary>
        public System.IAsyncResult BeginOfferLTInfo(string webkey, int companyid, string theirid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("OfferLTInfo", new object[] {
                        webkey,
                        companyid,
                        theirid}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads and unboxes the bool in the same way as the blocking form.
        /// </summary>
        public bool EndOfferLTInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null state.
        /// </summary>
        public void OfferLTInfoAsync(string webkey, int companyid, string theirid) {
            this.OfferLTInfoAsync(webkey, companyid, theirid, null);
        }
        
        /// <summary>
        /// Queues the call. The bool arrives through OfferLTInfoCompleted.
        /// </summary>
        public void OfferLTInfoAsync(string webkey, int companyid, string theirid, object userState) {
            if ((this.OfferLTInfoOperationCompleted == null)) {
                this.OfferLTInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOfferLTInfoOperationCompleted);
            }
            this.InvokeAsync("OfferLTInfo", new object[] {
                        webkey,
                        companyid,
                        theirid}, this.OfferLTInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed event when a handler is attached.
        /// </summary>
        private void OnOfferLTInfoOperationCompleted(object arg) {
            if ((this.OfferLTInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OfferLTInfoCompleted(this, new OfferLTInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three jagged object tables are sent. On each table, the attribute without a nesting
        /// level names the outer items ArrayOfAnyType, and the NestingLevel=1 attribute governs the
        /// items of each inner array. The order of the two attributes on a parameter does not
        /// matter, because the nesting level, not the position, decides which array each one
        /// applies to.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.example/webservices/gsservice/ReportLTInfo", RequestNamespace="http://www.syvetix.example/webservices/gsservice/", ResponseNamespace="http://www.syvetix.example/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ReportLTInfo(string webkey, int companyid, string theirid, [System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfAnyType")] [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] object[][] mstrrows, [System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfAnyType")] [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] object[][] tablerows, [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] [System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfAnyType")] object[][] oziprows) {
            // The six values go in signature order. Each table is an array of rows, and each row
            // is an array of untyped values.
            object[] results = this.Invoke("ReportLTInfo", new object[] {
                        webkey,
                        companyid,
                        theirid,
                        mstrrows,
                        tablerows,
                        oziprows});
            // Returns the string the service replies with, or null if the reply carries none.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The Begin and Async overloads have no XmlArrayItem attributes, yet they serialize the
        /// same way, because the base class takes its settings from the method named ReportLTInfo.
        /// </summary>
        public System.IAsyncResult BeginReportLTInfo(string webkey, int companyid, string theirid, object[][] mstrrows, object[][] tablerows, object[][] oziprows, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReportLTInfo", new object[] {
                        webkey,
                        companyid,
                        theirid,
                        mstrrows,
                        tablerows,
                        oziprows}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the string reply from slot 0.
        /// </summary>
        public string EndReportLTInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null state.
        /// </summary>
        public void ReportLTInfoAsync(string webkey, int companyid, string theirid, object[][] mstrrows, object[][] tablerows, object[][] oziprows) {
            this.ReportLTInfoAsync(webkey, companyid, theirid, mstrrows, tablerows, oziprows, null);
        }
        
        /// <summary>
        /// The three tables are referenced, not copied, in the argument array, so they should stay
        /// unchanged until the request has been serialized.
        /// </summary>
        public void ReportLTInfoAsync(string webkey, int companyid, string theirid, object[][] mstrrows, object[][] tablerows, object[][] oziprows, object userState) {
            if ((this.ReportLTInfoOperationCompleted == null)) {
                this.ReportLTInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReportLTInfoOperationCompleted);
            }
            this.InvokeAsync("ReportLTInfo", new object[] {
                        webkey,
                        companyid,
                        theirid,
                        mstrrows,
                        tablerows,
                        oziprows}, this.ReportLTInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ReportLTInfoCompleted when a handler is attached.
        /// </summary>
        private void OnReportLTInfoOperationCompleted(object arg) {
            if ((this.ReportLTInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array, which holds the string reply.
                this.ReportLTInfoCompleted(this, new ReportLTInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply is an untyped array. Element types depend on what the XML carries, so callers
        /// should check each element's runtime type before casting.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.example/webservices/gsservice/GetSpecialInfo", RequestNamespace="http://www.syvetix.example/webservices/gsservice/", ResponseNamespace="http://www.syvetix.example/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object[] GetSpecialInfo(string key, int packageid) {
            // Sends key and packageid in signature order.
            object[] results = this.Invoke("GetSpecialInfo", new object[] {
                        key,
                        packageid});
            // The cast is to object[]; the individual elements are not converted.
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of GetSpecialInfo.
        /// </summary>
        public System.IAsyncResult BeginGetSpecialInfo(string key, int packageid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSpecialInfo", new object[] {
                        key,
                        packageid}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the untyped array in the same way as the blocking form.
        /// </summary>
        public object[] EndGetSpecialInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null state.
        /// </summary>
        public void GetSpecialInfoAsync(string key, int packageid) {
            this.GetSpecialInfoAsync(key, packageid, null);
        }
        
        /// <summary>
        /// Queues the call. The array arrives through GetSpecialInfoCompleted.
        /// </summary>
        public void GetSpecialInfoAsync(string key, int packageid, object userState) {
            if ((this.GetSpecialInfoOperationCompleted == null)) {
                this.GetSpecialInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSpecialInfoOperationCompleted);
            }
            this.InvokeAsync("GetSpecialInfo", new object[] {
                        key,
                        packageid}, this.GetSpecialInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the call finishes and passes the reply on to subscribers.
        /// </summary>
        private void OnGetSpecialInfoOperationCompleted(object arg) {
            if ((this.GetSpecialInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array, from which the handler reads the
                // untyped array.
                this.GetSpecialInfoCompleted(this, new GetSpecialInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request shape as GetProRegistrationInfo, two keys, but the reply deserializes to
        /// WSGarnishmentRegistrationInfo and may be null if the service sends no object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.example/webservices/gsservice/GetWSGarnishmentRegistrationInfo", RequestNamespace="http://www.syvetix.example/webservices/gsservice/", ResponseNamespace="http://www.syvetix.example/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSGarnishmentRegistrationInfo GetWSGarnishmentRegistrationInfo(string webkey, string regkey) {
            // The keys are sent as webkey then regkey.
            object[] results = this.Invoke("GetWSGarnishmentRegistrationInfo", new object[] {
                        webkey,
                        regkey});
            // A reference cast, so a null reply passes through as null.
            return ((WSGarnishmentRegistrationInfo)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form. Collect the result with EndGetWSGarnishmentRegistrationInfo.
        /// </summary>
        public System.IAsyncResult BeginGetWSGarnishmentRegistrationInfo(string webkey, string regkey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWSGarnishmentRegistrationInfo", new object[] {
                        webkey,
                        regkey}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks if needed, then reads slot 0.
        /// </summary>
        public WSGarnishmentRegistrationInfo EndGetWSGarnishmentRegistrationInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WSGarnishmentRegistrationInfo)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null state.
        /// </summary>
        public void GetWSGarnishmentRegistrationInfoAsync(string webkey, string regkey) {
            this.GetWSGarnishmentRegistrationInfoAsync(webkey, regkey, null);
        }
        
        /// <summary>
        /// The delegate is created on first use and then reused for later calls.
        /// </summary>
        public void GetWSGarnishmentRegistrationInfoAsync(string webkey, string regkey, object userState) {
            if ((this.GetWSGarnishmentRegistrationInfoOperationCompleted == null)) {
                this.GetWSGarnishmentRegistrationInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWSGarnishmentRegistrationInfoOperationCompleted);
            }
            // Queues the call. Completion is posted to the delegate cached in the field above.
            this.InvokeAsync("GetWSGarnishmentRegistrationInfo", new object[] {
                        webkey,
                        regkey}, this.GetWSGarnishmentRegistrationInfoOperationCompleted, userState);
        }
    }
}
