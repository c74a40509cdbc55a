namespace Syvetix.com.syvetix.www {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        
        /// <summary>
        /// The action and namespaces must match the service's description; in literal, wrapped
        /// style the parameter names become the element names sent, so renaming a parameter changes
        /// the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/ThrowException", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ThrowExceptionResult")]
        public string ThrowException() {
            // Blocks until the reply arrives; a SOAP fault from the service is thrown here as a
            // SoapException.
            object[] results = this.Invoke("ThrowException", new object[0]);
            // The return value is the first and only entry; a nil reply casts to null rather than
            // throwing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Returns at once; the result or the failure is got later by passing this IAsyncResult to
        /// EndThrowException.
        /// </summary>
        public System.IAsyncResult BeginThrowException(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ThrowException", new object[0], callback, asyncState);
        }
        
        public string EndThrowException(System.IAsyncResult asyncResult) {
            // Waits if the call has not finished, and rethrows any failure it met.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void ThrowExceptionAsync() {
            // Passes no userState, so the completed event cannot tell this call apart from others
            // started the same way.
            this.ThrowExceptionAsync(null);
        }
        
        public void ThrowExceptionAsync(object userState) {
            // The callback is created on first use and reused for every later call.
            if ((this.ThrowExceptionOperationCompleted == null)) {
                this.ThrowExceptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnThrowExceptionOperationCompleted);
            }
            // The completed event is raised through the synchronization context current here, so a
            // call started on a UI thread reports back on it.
            this.InvokeAsync("ThrowException", new object[0], this.ThrowExceptionOperationCompleted, userState);
        }
        
        private void OnThrowExceptionOperationCompleted(object arg) {
            // With no handler subscribed, the result and any error are dropped.
            if ((this.ThrowExceptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // On failure or cancel, Error or Cancelled says so; Results carries the reply
                // array otherwise.
                this.ThrowExceptionCompleted(this, new ThrowExceptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetAuthorizedSpecInfos2", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetAuthorizedSpecInfos2Result")]
        public SpecInfoWS2[] GetAuthorizedSpecInfos2(string key, int companyID) {
            // The array order must follow the parameter order, as the serializer pairs values with
            // parameters by position.
            object[] results = this.Invoke("GetAuthorizedSpecInfos2", new object[] {
                        key,
                        companyID});
            // An empty result may arrive as null rather than as an empty array.
            return ((SpecInfoWS2[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAuthorizedSpecInfos2(string key, int companyID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAuthorizedSpecInfos2", new object[] {
                        key,
                        companyID}, callback, asyncState);
        }
        
        /// <summary>
        /// Call once for each Begin; it blocks if the reply has not come.
        /// </summary>
        public SpecInfoWS2[] EndGetAuthorizedSpecInfos2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SpecInfoWS2[])(results[0]));
        }
        
        public void GetAuthorizedSpecInfos2Async(string key, int companyID) {
            this.GetAuthorizedSpecInfos2Async(key, companyID, null);
        }
        
        /// <summary>
        /// userState must differ between calls that overlap, to keep their completions apart.
        /// </summary>
        public void GetAuthorizedSpecInfos2Async(string key, int companyID, object userState) {
            if ((this.GetAuthorizedSpecInfos2OperationCompleted == null)) {
                this.GetAuthorizedSpecInfos2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAuthorizedSpecInfos2OperationCompleted);
            }
            // CancelAsync with the same userState aborts this call and raises the completed event
            // with Cancelled set.
            this.InvokeAsync("GetAuthorizedSpecInfos2", new object[] {
                        key,
                        companyID}, this.GetAuthorizedSpecInfos2OperationCompleted, userState);
        }
        
        private void OnGetAuthorizedSpecInfos2OperationCompleted(object arg) {
            if ((this.GetAuthorizedSpecInfos2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAuthorizedSpecInfos2Completed(this, new GetAuthorizedSpecInfos2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends six values in the order below; expirationDate goes as an xsd:dateTime whose
        /// written offset depends on its Kind.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/CreateAxaptaAuthorization", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateAxaptaAuthorizationResult")]
        public string CreateAxaptaAuthorization(string webkey, string payrollType, string companyName, string axaptaSerialNumber, string axaptaVersionNumber, System.DateTime expirationDate) {
            // Blocks for the whole round trip; on a UI thread the window stops responding until it
            // ends.
            object[] results = this.Invoke("CreateAxaptaAuthorization", new object[] {
                        webkey,
                        payrollType,
                        companyName,
                        axaptaSerialNumber,
                        axaptaVersionNumber,
                        expirationDate});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateAxaptaAuthorization(string webkey, string payrollType, string companyName, string axaptaSerialNumber, string axaptaVersionNumber, System.DateTime expirationDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateAxaptaAuthorization", new object[] {
                        webkey,
                        payrollType,
                        companyName,
                        axaptaSerialNumber,
                        axaptaVersionNumber,
                        expirationDate}, callback, asyncState);
        }
        
        public string EndCreateAxaptaAuthorization(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void CreateAxaptaAuthorizationAsync(string webkey, string payrollType, string companyName, string axaptaSerialNumber, string axaptaVersionNumber, System.DateTime expirationDate) {
            this.CreateAxaptaAuthorizationAsync(webkey, payrollType, companyName, axaptaSerialNumber, axaptaVersionNumber, expirationDate, null);
        }
        
        public void CreateAxaptaAuthorizationAsync(string webkey, string payrollType, string companyName, string axaptaSerialNumber, string axaptaVersionNumber, System.DateTime expirationDate, object userState) {
            if ((this.CreateAxaptaAuthorizationOperationCompleted == null)) {
                this.CreateAxaptaAuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateAxaptaAuthorizationOperationCompleted);
            }
            this.InvokeAsync("CreateAxaptaAuthorization", new object[] {
                        webkey,
                        payrollType,
                        companyName,
                        axaptaSerialNumber,
                        axaptaVersionNumber,
                        expirationDate}, this.CreateAxaptaAuthorizationOperationCompleted, userState);
        }
        
        private void OnCreateAxaptaAuthorizationOperationCompleted(object arg) {
            if ((this.CreateAxaptaAuthorizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateAxaptaAuthorizationCompleted(this, new CreateAxaptaAuthorizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetCanadaForms", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCanadaFormsResult")]
        public CanadaForm[] GetCanadaForms(string key, string formname) {
            // The client timeout comes from the Timeout property, default 100 000 ms, so a slow
            // reply fails after 100 seconds with a WebException.
            object[] results = this.Invoke("GetCanadaForms", new object[] {
                        key,
                        formname});
            return ((CanadaForm[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetCanadaForms(string key, string formname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCanadaForms", new object[] {
                        key,
                        formname}, callback, asyncState);
        }
        
        public CanadaForm[] EndGetCanadaForms(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CanadaForm[])(results[0]));
        }
        
        public void GetCanadaFormsAsync(string key, string formname) {
            this.GetCanadaFormsAsync(key, formname, null);
        }
        
        public void GetCanadaFormsAsync(string key, string formname, object userState) {
            if ((this.GetCanadaFormsOperationCompleted == null)) {
                this.GetCanadaFormsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCanadaFormsOperationCompleted);
            }
            this.InvokeAsync("GetCanadaForms", new object[] {
                        key,
                        formname}, this.GetCanadaFormsOperationCompleted, userState);
        }
        
        private void OnGetCanadaFormsOperationCompleted(object arg) {
            if ((this.GetCanadaFormsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCanadaFormsCompleted(this, new GetCanadaFormsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// base64Binary: the bytes travel as base64 text, a third larger on the wire; 3 000 bytes
        /// go as 4 000 characters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetCanadaMetaFile", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCanadaMetaFileResult", DataType="base64Binary")]
        public byte[] GetCanadaMetaFile(string key, int canadaformid, System.DateTime lastmodified) {
            // lastmodified is written as an xsd:dateTime; a Local value carries the machine's
            // offset, a Utc value a Z, an Unspecified one none.
            object[] results = this.Invoke("GetCanadaMetaFile", new object[] {
                        key,
                        canadaformid,
                        lastmodified});
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetCanadaMetaFile(string key, int canadaformid, System.DateTime lastmodified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCanadaMetaFile", new object[] {
                        key,
                        canadaformid,
                        lastmodified}, callback, asyncState);
        }
        
        public byte[] EndGetCanadaMetaFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void GetCanadaMetaFileAsync(string key, int canadaformid, System.DateTime lastmodified) {
            this.GetCanadaMetaFileAsync(key, canadaformid, lastmodified, null);
        }
        
        public void GetCanadaMetaFileAsync(string key, int canadaformid, System.DateTime lastmodified, object userState) {
            if ((this.GetCanadaMetaFileOperationCompleted == null)) {
                this.GetCanadaMetaFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCanadaMetaFileOperationCompleted);
            }
            this.InvokeAsync("GetCanadaMetaFile", new object[] {
                        key,
                        canadaformid,
                        lastmodified}, this.GetCanadaMetaFileOperationCompleted, userState);
        }
        
        private void OnGetCanadaMetaFileOperationCompleted(object arg) {
            if ((this.GetCanadaMetaFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCanadaMetaFileCompleted(this, new GetCanadaMetaFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetCanadaFormSpec", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCanadaFormSpecResult", DataType="base64Binary")]
        public byte[] GetCanadaFormSpec(string key, int canadaformid) {
            // Each call downloads the whole spec; nothing here keeps a copy between calls.
            object[] results = this.Invoke("GetCanadaFormSpec", new object[] {
                        key,
                        canadaformid});
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetCanadaFormSpec(string key, int canadaformid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCanadaFormSpec", new object[] {
                        key,
                        canadaformid}, callback, asyncState);
        }
        
        public byte[] EndGetCanadaFormSpec(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void GetCanadaFormSpecAsync(string key, int canadaformid) {
            this.GetCanadaFormSpecAsync(key, canadaformid, null);
        }
        
        public void GetCanadaFormSpecAsync(string key, int canadaformid, object userState) {
            if ((this.GetCanadaFormSpecOperationCompleted == null)) {
                this.GetCanadaFormSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCanadaFormSpecOperationCompleted);
            }
            this.InvokeAsync("GetCanadaFormSpec", new object[] {
                        key,
                        canadaformid}, this.GetCanadaFormSpecOperationCompleted, userState);
        }
        
        private void OnGetCanadaFormSpecOperationCompleted(object arg) {
            if ((this.GetCanadaFormSpecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCanadaFormSpecCompleted(this, new GetCanadaFormSpecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// major, minor and build go as three separate ints, not as one version string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetCanadaEFiler", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCanadaEFilerResult", DataType="base64Binary")]
        public byte[] GetCanadaEFiler(string key, string taxtype, int major, int minor, int build) {
            // No check is made here on taxtype or the version numbers; they go out as given.
            object[] results = this.Invoke("GetCanadaEFiler", new object[] {
                        key,
                        taxtype,
                        major,
                        minor,
                        build});
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetCanadaEFiler(string key, string taxtype, int major, int minor, int build, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCanadaEFiler", new object[] {
                        key,
                        taxtype,
                        major,
                        minor,
                        build}, callback, asyncState);
        }
        
        public byte[] EndGetCanadaEFiler(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void GetCanadaEFilerAsync(string key, string taxtype, int major, int minor, int build) {
            this.GetCanadaEFilerAsync(key, taxtype, major, minor, build, null);
        }
        
        public void GetCanadaEFilerAsync(string key, string taxtype, int major, int minor, int build, object userState) {
            if ((this.GetCanadaEFilerOperationCompleted == null)) {
                this.GetCanadaEFilerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCanadaEFilerOperationCompleted);
            }
            this.InvokeAsync("GetCanadaEFiler", new object[] {
                        key,
                        taxtype,
                        major,
                        minor,
                        build}, this.GetCanadaEFilerOperationCompleted, userState);
        }
        
        private void OnGetCanadaEFilerOperationCompleted(object arg) {
            if ((this.GetCanadaEFilerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCanadaEFilerCompleted(this, new GetCanadaEFilerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a single object; a nil reply gives null, so callers check before use.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetCanadaAuthorization", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCanadaAuthorizationResult")]
        public CanadaAuthorization GetCanadaAuthorization(string webkey, string regkey) {
            // Both keys go out as plain text elements in the request body.
            object[] results = this.Invoke("GetCanadaAuthorization", new object[] {
                        webkey,
                        regkey});
            return ((CanadaAuthorization)(results[0]));
        }
        
        public System.IAsyncResult BeginGetCanadaAuthorization(string webkey, string regkey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCanadaAuthorization", new object[] {
                        webkey,
                        regkey}, callback, asyncState);
        }
        
        public CanadaAuthorization EndGetCanadaAuthorization(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CanadaAuthorization)(results[0]));
        }
        
        public void GetCanadaAuthorizationAsync(string webkey, string regkey) {
            this.GetCanadaAuthorizationAsync(webkey, regkey, null);
        }
        
        public void GetCanadaAuthorizationAsync(string webkey, string regkey, object userState) {
            if ((this.GetCanadaAuthorizationOperationCompleted == null)) {
                this.GetCanadaAuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCanadaAuthorizationOperationCompleted);
            }
            this.InvokeAsync("GetCanadaAuthorization", new object[] {
                        webkey,
                        regkey}, this.GetCanadaAuthorizationOperationCompleted, userState);
        }
        
        private void OnGetCanadaAuthorizationOperationCompleted(object arg) {
            if ((this.GetCanadaAuthorizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCanadaAuthorizationCompleted(this, new GetCanadaAuthorizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
            /// <summary>
            /// Created by GetCanadaSchemasAsync on first use.
            /// </summary>
            private System.Threading.SendOrPostCallback GetCanadaSchemasOperationCompleted;
        
        /// <summary>
        /// Raised only for calls started with GetCanadaSchemasAsync, not for the blocking or Begin
        /// forms.
        /// </summary>
        public event GetCanadaSchemasCompletedEventHandler GetCanadaSchemasCompleted;
        
        /// <summary>
        /// Each array item is its own base64 element, so the result is a list of separate byte
        /// blocks, one per item.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetCanadaSchemas", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetCanadaSchemasResult")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(DataType="base64Binary")]
        public byte[][] GetCanadaSchemas(string key, System.DateTime lastmodified) {
            // The whole list arrives in one reply and is held in memory together.
            object[] results = this.Invoke("GetCanadaSchemas", new object[] {
                        key,
                        lastmodified});
            return ((byte[][])(results[0]));
        }
        
        public System.IAsyncResult BeginGetCanadaSchemas(string key, System.DateTime lastmodified, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCanadaSchemas", new object[] {
                        key,
                        lastmodified}, callback, asyncState);
        }
        
        public byte[][] EndGetCanadaSchemas(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[][])(results[0]));
        }
        
        public void GetCanadaSchemasAsync(string key, System.DateTime lastmodified) {
            this.GetCanadaSchemasAsync(key, lastmodified, null);
        }
        
        public void GetCanadaSchemasAsync(string key, System.DateTime lastmodified, object userState) {
            if ((this.GetCanadaSchemasOperationCompleted == null)) {
                this.GetCanadaSchemasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCanadaSchemasOperationCompleted);
            }
            this.InvokeAsync("GetCanadaSchemas", new object[] {
                        key,
                        lastmodified}, this.GetCanadaSchemasOperationCompleted, userState);
        }
        
        private void OnGetCanadaSchemasOperationCompleted(object arg) {
            if ((this.GetCanadaSchemasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCanadaSchemasCompleted(this, new GetCanadaSchemasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        private System.Threading.SendOrPostCallback GetSqlUpdatesOperationCompleted;
        
        public event GetSqlUpdatesCompletedEventHandler GetSqlUpdatesCompleted;
        
        /// <summary>
        /// The result is wrapped in a GetSqlUpdatesResult element holding one element per update.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetSqlUpdates", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetSqlUpdatesResult")]
        public SqlUpdate[] GetSqlUpdates(string key, string product, int lastUpdateID) {
            // lastUpdateID is sent as given; zero or negative values go out unchanged.
            object[] results = this.Invoke("GetSqlUpdates", new object[] {
                        key,
                        product,
                        lastUpdateID});
            return ((SqlUpdate[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetSqlUpdates(string key, string product, int lastUpdateID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSqlUpdates", new object[] {
                        key,
                        product,
                        lastUpdateID}, callback, asyncState);
        }
        
        public SqlUpdate[] EndGetSqlUpdates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SqlUpdate[])(results[0]));
        }
        
        public void GetSqlUpdatesAsync(string key, string product, int lastUpdateID) {
            this.GetSqlUpdatesAsync(key, product, lastUpdateID, null);
        }
        
        public void GetSqlUpdatesAsync(string key, string product, int lastUpdateID, object userState) {
            if ((this.GetSqlUpdatesOperationCompleted == null)) {
                this.GetSqlUpdatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSqlUpdatesOperationCompleted);
            }
            this.InvokeAsync("GetSqlUpdates", new object[] {
                        key,
                        product,
                        lastUpdateID}, this.GetSqlUpdatesOperationCompleted, userState);
        }
        
        private void OnGetSqlUpdatesOperationCompleted(object arg) {
            if ((this.GetSqlUpdatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised on the context captured when the call started, so handlers started from a
                // UI thread may touch controls.
                this.GetSqlUpdatesCompleted(this, new GetSqlUpdatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }    }
}
