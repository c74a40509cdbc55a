/*
 * Lets callers run remote SOAP operations as ordinary C# calls, in three styles. A blocking method
 * calls Invoke and waits. A Begin/End pair calls BeginInvoke and EndInvoke. An Async method calls
 * InvokeAsync and later raises a typed Completed event. Each style packs its arguments into an
 * object array in the order the parameters are declared and passes that array, with the operation
 * name as a string, to the base protocol class. The base class then serializes a document-literal
 * wrapped request, sends it over HTTP and deserializes the reply. The Async style keeps one
 * SendOrPostCallback per operation in a field, builds it on first use, and routes the completion
 * through a private On...OperationCompleted method.
 */
namespace Syvetix.com.syvetix.www {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion target for the event-based GetFIREContactName call. If nobody has subscribed
        /// to GetFIREContactNameCompleted, the reply is dropped without notice, and so is any error
        /// it carries.
        /// </summary>
        private void OnGetFIREContactNameOperationCompleted(object arg) {
            if ((this.GetFIREContactNameCompleted != null)) {
                // InvokeAsync always calls back with an InvokeCompletedEventArgs, so this cast
                // holds for callbacks queued by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw Results array, the Error, the Cancelled flag and the caller's
                // UserState on to the typed args. When the call failed, Error is set and Results
                // should not be relied on.
                this.GetFIREContactNameCompleted(this, new GetFIREContactNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetFIREContactEmail", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFIREContactEmail(string key) {
            // Blocks until the reply arrives. The string must match this method's name, because
            // the base class finds the SOAP attribute and serialization settings through the
            // method with that name. A SOAP fault or HTTP error is thrown from here as an
            // exception, not returned.
            object[] results = this.Invoke("GetFIREContactEmail", new object[] {
                        key});
            // The wrapped reply holds the return value in slot 0. A nil element comes back as
            // null, and the cast to string passes null through.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetFIREContactEmail(string key, System.AsyncCallback callback, object asyncState) {
            // Returns at once without waiting for the server. The callback may be null, and
            // asyncState can be read back later from the returned IAsyncResult's AsyncState.
            return this.BeginInvoke("GetFIREContactEmail", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetFIREContactEmail(System.IAsyncResult asyncResult) {
            // Needs the IAsyncResult returned by BeginGetFIREContactEmail. It blocks if the
            // request is still running, and it rethrows here any fault or transport error the
            // request met.
            object[] results = this.EndInvoke(asyncResult);
            // Same slot-0 unpacking as the blocking call, so both styles give the same string for
            // the same reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetFIREContactEmailAsync(string key) {
            // Sends null as userState, so a GetFIREContactEmailCompleted handler cannot use
            // UserState to tell this call from other GetFIREContactEmail calls still pending.
            this.GetFIREContactEmailAsync(key, null);
        }
        
        /// <remarks/>
        public void GetFIREContactEmailAsync(string key, object userState) {
            // Builds the completion delegate on first use and keeps it. Later calls reuse the same
            // delegate instead of allocating a new one.
            if ((this.GetFIREContactEmailOperationCompleted == null)) {
                this.GetFIREContactEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFIREContactEmailOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context.
            // OnGetFIREContactEmailOperationCompleted, and every handler it raises, therefore run
            // on that context (for example a UI thread) rather than on the thread that finished
            // the network request.
            this.InvokeAsync("GetFIREContactEmail", new object[] {
                        key}, this.GetFIREContactEmailOperationCompleted, userState);
        }
        
        private void OnGetFIREContactEmailOperationCompleted(object arg) {
            if ((this.GetFIREContactEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get the typed args built from the base args. Check Error and Cancelled
                // before reading the result.
                this.GetFIREContactEmailCompleted(this, new GetFIREContactEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetRecentChanges", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RecentChange[] GetRecentChanges(string key) {
            // Same blocking path as the other lookups, but the reply element is deserialized into
            // RecentChange objects. In the wrapped literal style, the child element names on the
            // wire come from the parameter names, so renaming key would change the request the
            // server receives.
            object[] results = this.Invoke("GetRecentChanges", new object[] {
                        key});
            // Slot 0 is cast to RecentChange[]. A reply without items can come back as null or as
            // an empty array, so callers should handle both before iterating.
            return ((RecentChange[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetRecentChanges(string key, System.AsyncCallback callback, object asyncState) {
            // Begin half of the pair for GetRecentChanges. The operation name here must match the
            // blocking method so that the same serialization settings apply.
            return this.BeginInvoke("GetRecentChanges", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public RecentChange[] EndGetRecentChanges(System.IAsyncResult asyncResult) {
            // Rethrows any failure from the request started by BeginGetRecentChanges, then unpacks
            // the array from slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((RecentChange[])(results[0]));
        }
        
        /// <remarks/>
        public void GetRecentChangesAsync(string key) {
            // Forwards with a null userState to the overload that does the work.
            this.GetRecentChangesAsync(key, null);
        }
        
        /// <remarks/>
        public void GetRecentChangesAsync(string key, object userState) {
            // Cached delegate for GetRecentChanges, shared by every later GetRecentChangesAsync
            // call on this instance.
            if ((this.GetRecentChangesOperationCompleted == null)) {
                this.GetRecentChangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecentChangesOperationCompleted);
            }
            // The completion comes back through OnGetRecentChangesOperationCompleted on the
            // caller's captured context. userState rides along unchanged.
            this.InvokeAsync("GetRecentChanges", new object[] {
                        key}, this.GetRecentChangesOperationCompleted, userState);
        }
        
        /// <summary>
        /// When GetRecentChangesCompleted has no subscriber, the returned array is discarded.
        /// </summary>
        private void OnGetRecentChangesOperationCompleted(object arg) {
            if ((this.GetRecentChangesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed whole to GetRecentChangesCompletedEventArgs, together with the
                // failure and cancellation state.
                this.GetRecentChangesCompleted(this, new GetRecentChangesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetWageBases", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WageBase[] GetWageBases(string key, int year) {
            // Two arguments travel in the order key, then year. Swapping the array entries would
            // put each value under the wrong element. year is written as an XML int, so a value of
            // 42 goes out as the text 42 inside the year element.
            object[] results = this.Invoke("GetWageBases", new object[] {
                        key,
                        year});
            // Slot 0 is cast to WageBase[]. As with the other array replies, null and an empty
            // array are both possible results.
            return ((WageBase[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetWageBases(string key, int year, System.AsyncCallback callback, object asyncState) {
            // The array here must list key and year in the same order as the blocking method,
            // because both share that method's serialization settings.
            return this.BeginInvoke("GetWageBases", new object[] {
                        key,
                        year}, callback, asyncState);
        }
        
        /// <remarks/>
        public WageBase[] EndGetWageBases(System.IAsyncResult asyncResult) {
            // Pairs only with an IAsyncResult from BeginGetWageBases. A result from another Begin
            // call does not belong to this operation.
            object[] results = this.EndInvoke(asyncResult);
            return ((WageBase[])(results[0]));
        }
        
        /// <remarks/>
        public void GetWageBasesAsync(string key, int year) {
            // Forwards with a null userState.
            this.GetWageBasesAsync(key, year, null);
        }
        
        /// <remarks/>
        public void GetWageBasesAsync(string key, int year, object userState) {
            // Builds the GetWageBases completion delegate once per instance.
            if ((this.GetWageBasesOperationCompleted == null)) {
                this.GetWageBasesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWageBasesOperationCompleted);
            }
            // key and year are captured into the array now, so changing the caller's variables
            // after this call has no effect on the request.
            this.InvokeAsync("GetWageBases", new object[] {
                        key,
                        year}, this.GetWageBasesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the reply when GetWageBasesCompleted has no subscriber.
        /// </summary>
        private void OnGetWageBasesOperationCompleted(object arg) {
            if ((this.GetWageBasesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetWageBasesCompleted with the results, error, cancellation flag and
                // userState taken from the base args.
                this.GetWageBasesCompleted(this, new GetWageBasesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetTransForms", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransFormInfo[] GetTransForms(int specid) {
            // This is the only operation here that sends no key argument, just the single int
            // specid, so its request element holds one child.
            object[] results = this.Invoke("GetTransForms", new object[] {
                        specid});
            // Slot 0 is cast to TransFormInfo[].
            return ((TransFormInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTransForms(int specid, System.AsyncCallback callback, object asyncState) {
            // Begin half of GetTransForms. It sends only specid, like the blocking call.
            return this.BeginInvoke("GetTransForms", new object[] {
                        specid}, callback, asyncState);
        }
        
        /// <remarks/>
        public TransFormInfo[] EndGetTransForms(System.IAsyncResult asyncResult) {
            // Rethrows any failure from the matching BeginGetTransForms call, then unpacks the
            // array.
            object[] results = this.EndInvoke(asyncResult);
            return ((TransFormInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void GetTransFormsAsync(int specid) {
            // Forwards with a null userState.
            this.GetTransFormsAsync(specid, null);
        }
        
        /// <remarks/>
        public void GetTransFormsAsync(int specid, object userState) {
            // Builds the GetTransForms completion delegate once and reuses it afterwards.
            if ((this.GetTransFormsOperationCompleted == null)) {
                this.GetTransFormsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTransFormsOperationCompleted);
            }
            // The request goes out with specid alone. The completion returns through
            // OnGetTransFormsOperationCompleted.
            this.InvokeAsync("GetTransForms", new object[] {
                        specid}, this.GetTransFormsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a GetTransFormsCompleted subscriber, the result and any error are discarded.
        /// </summary>
        private void OnGetTransFormsOperationCompleted(object arg) {
            if ((this.GetTransFormsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base args into GetTransFormsCompletedEventArgs for handlers.
                this.GetTransFormsCompleted(this, new GetTransFormsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/UploadFile", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadFile(string key, string name, string comp, string companydir, string qtrdir, string comments, object[] fnames, object[] files, bool zipped) {
            // Sends nine values in declaration order. fnames and files are object arrays, so the
            // serializer must map the runtime type of each element, and an element of a type it
            // cannot map makes serialization throw before anything is sent. zipped is passed to
            // the server as a plain bool: nothing here compresses the files.
            object[] results = this.Invoke("UploadFile", new object[] {
                        key,
                        name,
                        comp,
                        companydir,
                        qtrdir,
                        comments,
                        fnames,
                        files,
                        zipped});
            // The server's reply for the upload comes back as the string in slot 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUploadFile(string key, string name, string comp, string companydir, string qtrdir, string comments, object[] fnames, object[] files, bool zipped, System.AsyncCallback callback, object asyncState) {
            // Same nine arguments in the same order as UploadFile. The whole request body is built
            // from these arrays, so they should not change while the request is in flight.
            return this.BeginInvoke("UploadFile", new object[] {
                        key,
                        name,
                        comp,
                        companydir,
                        qtrdir,
                        comments,
                        fnames,
                        files,
                        zipped}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndUploadFile(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the upload started by BeginUploadFile.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadFileAsync(string key, string name, string comp, string companydir, string qtrdir, string comments, object[] fnames, object[] files, bool zipped) {
            // Forwards with a null userState, so completions of several concurrent uploads cannot
            // be told apart by state.
            this.UploadFileAsync(key, name, comp, companydir, qtrdir, comments, fnames, files, zipped, null);
        }
        
        /// <remarks/>
        public void UploadFileAsync(string key, string name, string comp, string companydir, string qtrdir, string comments, object[] fnames, object[] files, bool zipped, object userState) {
            // Builds the UploadFile completion delegate once per instance.
            if ((this.UploadFileOperationCompleted == null)) {
                this.UploadFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadFileOperationCompleted);
            }
            // Passing a distinct userState for each upload lets an UploadFileCompleted handler
            // match each reply to the files that produced it.
            this.InvokeAsync("UploadFile", new object[] {
                        key,
                        name,
                        comp,
                        companydir,
                        qtrdir,
                        comments,
                        fnames,
                        files,
                        zipped}, this.UploadFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// An upload whose completion has no UploadFileCompleted subscriber finishes without any
        /// report, even if it failed.
        /// </summary>
        private void OnUploadFileOperationCompleted(object arg) {
            if ((this.UploadFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises UploadFileCompleted with the reply, the error, the cancellation flag and
                // the caller's state.
                this.UploadFileCompleted(this, new UploadFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/UploadFileWithPost", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadFileWithPost(string key, string name, string comp, string companydir, string qtrdir, string comments, object[] fnames, object[] files, bool zipped, string postdatefolder) {
            // Same as UploadFile with postdatefolder appended as the tenth value. It must stay
            // last in the array to match the parameter list of this method.
            object[] results = this.Invoke("UploadFileWithPost", new object[] {
                        key,
                        name,
                        comp,
                        companydir,
                        qtrdir,
                        comments,
                        fnames,
                        files,
                        zipped,
                        postdatefolder});
            // Returns the reply string from slot 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUploadFileWithPost(string key, string name, string comp, string companydir, string qtrdir, string comments, object[] fnames, object[] files, bool zipped, string postdatefolder, System.AsyncCallback callback, object asyncState) {
            // Argument order must match UploadFileWithPost, with postdatefolder last, followed by
            // the callback and state.
            return this.BeginInvoke("UploadFileWithPost", new object[] {
                        key,
                        name,
                        comp,
                        companydir,
                        qtrdir,
                        comments,
                        fnames,
                        files,
                        zipped,
                        postdatefolder}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndUploadFileWithPost(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the matching BeginUploadFileWithPost request.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadFileWithPostAsync(string key, string name, string comp, string companydir, string qtrdir, string comments, object[] fnames, object[] files, bool zipped, string postdatefolder) {
            // Forwards with a null userState.
            this.UploadFileWithPostAsync(key, name, comp, companydir, qtrdir, comments, fnames, files, zipped, postdatefolder, null);
        }
        
        /// <remarks/>
        public void UploadFileWithPostAsync(string key, string name, string comp, string companydir, string qtrdir, string comments, object[] fnames, object[] files, bool zipped, string postdatefolder, object userState) {
            // Builds the UploadFileWithPost completion delegate on first use.
            if ((this.UploadFileWithPostOperationCompleted == null)) {
                this.UploadFileWithPostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadFileWithPostOperationCompleted);
            }
            // Sends the same ten values as the blocking call. Completion returns through
            // OnUploadFileWithPostOperationCompleted.
            this.InvokeAsync("UploadFileWithPost", new object[] {
                        key,
                        name,
                        comp,
                        companydir,
                        qtrdir,
                        comments,
                        fnames,
                        files,
                        zipped,
                        postdatefolder}, this.UploadFileWithPostOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber, the reply and any error are discarded.
        /// </summary>
        private void OnUploadFileWithPostOperationCompleted(object arg) {
            if ((this.UploadFileWithPostCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base args for UploadFileWithPostCompleted handlers.
                this.UploadFileWithPostCompleted(this, new UploadFileWithPostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/UploadOneFile", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadOneFile(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] file, bool zipped) {
            // Sends a single file as one byte array. The base64Binary setting on the file
            // parameter makes the serializer write those bytes as base64 text, which grows by a
            // third: 3000 bytes become 4000 characters in the request body, and the whole array
            // goes in one request.
            object[] results = this.Invoke("UploadOneFile", new object[] {
                        key,
                        name,
                        comp,
                        companydir,
                        qtrdir,
                        comments,
                        fname,
                        file,
                        zipped});
            // Returns the reply string from slot 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUploadOneFile(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] file, bool zipped, System.AsyncCallback callback, object asyncState) {
            // The Begin overload carries no base64 attribute of its own. Passing the name
            // UploadOneFile makes it use the blocking method's settings, so the bytes are encoded
            // the same way.
            return this.BeginInvoke("UploadOneFile", new object[] {
                        key,
                        name,
                        comp,
                        companydir,
                        qtrdir,
                        comments,
                        fname,
                        file,
                        zipped}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndUploadOneFile(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the matching BeginUploadOneFile request.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadOneFileAsync(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] file, bool zipped) {
            // Forwards with a null userState.
            this.UploadOneFileAsync(key, name, comp, companydir, qtrdir, comments, fname, file, zipped, null);
        }
        
        /// <remarks/>
        public void UploadOneFileAsync(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] file, bool zipped, object userState) {
            // Builds the UploadOneFile completion delegate once per instance.
            if ((this.UploadOneFileOperationCompleted == null)) {
                this.UploadOneFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadOneFileOperationCompleted);
            }
            // The byte array is referenced, not copied, in the argument array. Changing its
            // contents before the request is written would change what is sent.
            this.InvokeAsync("UploadOneFile", new object[] {
                        key,
                        name,
                        comp,
                        companydir,
                        qtrdir,
                        comments,
                        fname,
                        file,
                        zipped}, this.UploadOneFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without an UploadOneFileCompleted subscriber, the reply and any error are dropped.
        /// </summary>
        private void OnUploadOneFileOperationCompleted(object arg) {
            if ((this.UploadOneFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base args for UploadOneFileCompleted handlers.
                this.UploadOneFileCompleted(this, new UploadOneFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/UploadOneFileWithPost", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadOneFileWithPost(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] file, bool zipped, string postdatefolder) {
            // Same as UploadOneFile with postdatefolder appended last. The file bytes are written
            // as base64 because of the attribute on this method's file parameter.
            object[] results = this.Invoke("UploadOneFileWithPost", new object[] {
                        key,
                        name,
                        comp,
                        companydir,
                        qtrdir,
                        comments,
                        fname,
                        file,
                        zipped,
                        postdatefolder});
            // Returns the reply string from slot 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUploadOneFileWithPost(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] file, bool zipped, string postdatefolder, System.AsyncCallback callback, object asyncState) {
            // Reaches the blocking method's base64 setting through the operation name, like
            // BeginUploadOneFile.
            return this.BeginInvoke("UploadOneFileWithPost", new object[] {
                        key,
                        name,
                        comp,
                        companydir,
                        qtrdir,
                        comments,
                        fname,
                        file,
                        zipped,
                        postdatefolder}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndUploadOneFileWithPost(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the matching BeginUploadOneFileWithPost request.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadOneFileWithPostAsync(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] file, bool zipped, string postdatefolder) {
            // Forwards with a null userState.
            this.UploadOneFileWithPostAsync(key, name, comp, companydir, qtrdir, comments, fname, file, zipped, postdatefolder, null);
        }
        
        /// <remarks/>
        public void UploadOneFileWithPostAsync(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] file, bool zipped, string postdatefolder, object userState) {
            // Builds the UploadOneFileWithPost completion delegate on first use.
            if ((this.UploadOneFileWithPostOperationCompleted == null)) {
                this.UploadOneFileWithPostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadOneFileWithPostOperationCompleted);
            }
            // Ten values go out in the blocking method's order. Completion returns through
            // OnUploadOneFileWithPostOperationCompleted.
            this.InvokeAsync("UploadOneFileWithPost", new object[] {
                        key,
                        name,
                        comp,
                        companydir,
                        qtrdir,
                        comments,
                        fname,
                        file,
                        zipped,
                        postdatefolder}, this.UploadOneFileWithPostOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the reply when UploadOneFileWithPostCompleted has no subscriber.
        /// </summary>
        private void OnUploadOneFileWithPostOperationCompleted(object arg) {
            if ((this.UploadOneFileWithPostCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base args for UploadOneFileWithPostCompleted handlers.
                this.UploadOneFileWithPostCompleted(this, new UploadOneFileWithPostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/UploadPartialFile", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadPartialFile(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] filepart, bool zipped, bool final) {
            // Sends one piece of a file per request, base64-encoded like UploadOneFile, with a
            // final flag. Nothing here splits the file, tracks offsets or counts parts: the caller
            // chooses what goes into each filepart, repeats the other arguments on every call and
            // decides when final is true.
            object[] results = this.Invoke("UploadPartialFile", new object[] {
                        key,
                        name,
                        comp,
                        companydir,
                        qtrdir,
                        comments,
                        fname,
                        filepart,
                        zipped,
                        final});
            // Each part gets its own reply string in slot 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUploadPartialFile(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] filepart, bool zipped, bool final, System.AsyncCallback callback, object asyncState) {
            // Each Begin call is an independent request. If several parts are in flight at once,
            // their replies can complete in any order.
            return this.BeginInvoke("UploadPartialFile", new object[] {
                        key,
                        name,
                        comp,
                        companydir,
                        qtrdir,
                        comments,
                        fname,
                        filepart,
                        zipped,
                        final}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndUploadPartialFile(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the part sent by the matching BeginUploadPartialFile call.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadPartialFileAsync(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] filepart, bool zipped, bool final) {
            // Forwards with a null userState, which leaves completions of different parts
            // indistinguishable by state.
            this.UploadPartialFileAsync(key, name, comp, companydir, qtrdir, comments, fname, filepart, zipped, final, null);
        }
        
        /// <remarks/>
        public void UploadPartialFileAsync(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] filepart, bool zipped, bool final, object userState) {
            // Builds the UploadPartialFile completion delegate once. All parts sent from this
            // instance share it.
            if ((this.UploadPartialFileOperationCompleted == null)) {
                this.UploadPartialFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadPartialFileOperationCompleted);
            }
            // A userState that identifies the part lets an UploadPartialFileCompleted handler tell
            // which piece a reply or failure belongs to.
            this.InvokeAsync("UploadPartialFile", new object[] {
                        key,
                        name,
                        comp,
                        companydir,
                        qtrdir,
                        comments,
                        fname,
                        filepart,
                        zipped,
                        final}, this.UploadPartialFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber, a failed part goes unreported.
        /// </summary>
        private void OnUploadPartialFileOperationCompleted(object arg) {
            if ((this.UploadPartialFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base args for UploadPartialFileCompleted handlers.
                this.UploadPartialFileCompleted(this, new UploadPartialFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/UploadPartialFileWithPost", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadPartialFileWithPost(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] filepart, bool zipped, bool final, string postdatefolder) {
            // Same as UploadPartialFile with postdatefolder as the eleventh value, after final.
            object[] results = this.Invoke("UploadPartialFileWithPost", new object[] {
                        key,
                        name,
                        comp,
                        companydir,
                        qtrdir,
                        comments,
                        fname,
                        filepart,
                        zipped,
                        final,
                        postdatefolder});
            // Returns the reply string for this part.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUploadPartialFileWithPost(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] filepart, bool zipped, bool final, string postdatefolder, System.AsyncCallback callback, object asyncState) {
            // Argument order must match UploadPartialFileWithPost exactly, with final before
            // postdatefolder.
            return this.BeginInvoke("UploadPartialFileWithPost", new object[] {
                        key,
                        name,
                        comp,
                        companydir,
                        qtrdir,
                        comments,
                        fname,
                        filepart,
                        zipped,
                        final,
                        postdatefolder}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndUploadPartialFileWithPost(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the matching BeginUploadPartialFileWithPost request.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadPartialFileWithPostAsync(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] filepart, bool zipped, bool final, string postdatefolder) {
            // Forwards with a null userState.
            this.UploadPartialFileWithPostAsync(key, name, comp, companydir, qtrdir, comments, fname, filepart, zipped, final, postdatefolder, null);
        }
        
        /// <remarks/>
        public void UploadPartialFileWithPostAsync(string key, string name, string comp, string companydir, string qtrdir, string comments, string fname, byte[] filepart, bool zipped, bool final, string postdatefolder, object userState) {
            // Builds the UploadPartialFileWithPost completion delegate on first use.
            if ((this.UploadPartialFileWithPostOperationCompleted == null)) {
                this.UploadPartialFileWithPostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadPartialFileWithPostOperationCompleted);
            }
            // Sends eleven values. Completion returns through
            // OnUploadPartialFileWithPostOperationCompleted on the caller's context.
            this.InvokeAsync("UploadPartialFileWithPost", new object[] {
                        key,
                        name,
                        comp,
                        companydir,
                        qtrdir,
                        comments,
                        fname,
                        filepart,
                        zipped,
                        final,
                        postdatefolder}, this.UploadPartialFileWithPostOperationCompleted, userState);
        }

        /// <summary>
        /// Drops the reply when UploadPartialFileWithPostCompleted has no subscriber.
        /// </summary>
        private void OnUploadPartialFileWithPostOperationCompleted(object arg) {
            if ((this.UploadPartialFileWithPostCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base args for UploadPartialFileWithPostCompleted handlers.
                this.UploadPartialFileWithPostCompleted(this, new UploadPartialFileWithPostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetSupportedFilingDeadlines", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object[] GetSupportedFilingDeadlines(string key) {
            // The reply is typed only as object[]. The serializer picks each element's runtime
            // type from the reply, so callers must test each element's type before using it.
            object[] results = this.Invoke("GetSupportedFilingDeadlines", new object[] {
                        key});
            // Slot 0 is cast to object[]. Null is possible when the reply holds no array.
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSupportedFilingDeadlines(string key, System.AsyncCallback callback, object asyncState) {
            // Begin half of GetSupportedFilingDeadlines, using the blocking method's settings
            // through the operation name.
            return this.BeginInvoke("GetSupportedFilingDeadlines", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public object[] EndGetSupportedFilingDeadlines(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the matching Begin call, then unpacks the untyped array.
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSupportedFilingDeadlinesAsync(string key) {
            // Forwards with a null userState.
            this.GetSupportedFilingDeadlinesAsync(key, null);
        }
        
        /// <remarks/>
        public void GetSupportedFilingDeadlinesAsync(string key, object userState) {
            // Builds the GetSupportedFilingDeadlines completion delegate once per instance.
            if ((this.GetSupportedFilingDeadlinesOperationCompleted == null)) {
                this.GetSupportedFilingDeadlinesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSupportedFilingDeadlinesOperationCompleted);
            }
            // Completion returns through OnGetSupportedFilingDeadlinesOperationCompleted with
            // userState unchanged.
            this.InvokeAsync("GetSupportedFilingDeadlines", new object[] {
                        key}, this.GetSupportedFilingDeadlinesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a GetSupportedFilingDeadlinesCompleted subscriber, the array and any error are
        /// discarded.
        /// </summary>
        private void OnGetSupportedFilingDeadlinesOperationCompleted(object arg) {
            if ((this.GetSupportedFilingDeadlinesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base args for GetSupportedFilingDeadlinesCompleted handlers.
                this.GetSupportedFilingDeadlinesCompleted(this, new GetSupportedFilingDeadlinesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
