#pragma warning disable 1591

namespace Syvetix.com.syvetix.www {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/Dumn", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AutoSubURLinput Dumn() {
            // Invoke finds this method's SOAP attribute and serialization data by the name "Dumn",
            // so the string must match the method name exactly. Renaming either one breaks the
            // call. The empty array means the wrapped request carries no child elements.
            object[] results = this.Invoke("Dumn", new object[0]);
            // results[0] holds the deserialized return value. A null reply passes the cast as
            // null, and a reply of another type throws InvalidCastException here.
            return ((AutoSubURLinput)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDumn(System.AsyncCallback callback, object asyncState) {
            // BeginInvoke looks up the synchronous Dumn method by name, so the SOAP action and
            // namespaces declared there also govern this call.
            return this.BeginInvoke("Dumn", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public AutoSubURLinput EndDumn(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the reply arrives and rethrows any SOAP fault or transport
            // error. It needs the IAsyncResult returned by BeginDumn.
            object[] results = this.EndInvoke(asyncResult);
            return ((AutoSubURLinput)(results[0]));
        }

        /// <remarks/>
        public void DumnAsync() {
            // With a null state, only one such call may be outstanding on this proxy instance, and
            // an overlapping second call throws InvalidOperationException. Pass a distinct
            // userState to run calls side by side.
            this.DumnAsync(null);
        }
        
        /// <remarks/>
        public void DumnAsync(object userState) {
            // The callback delegate is built on first use and then reused by every later async
            // Dumn call on this instance.
            if ((this.DumnOperationCompleted == null)) {
                this.DumnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDumnOperationCompleted);
            }
            // InvokeAsync captures the SynchronizationContext current at this point. The
            // completion is posted back there, so a caller on a UI thread gets DumnCompleted on
            // that thread.
            this.InvokeAsync("Dumn", new object[0], this.DumnOperationCompleted, userState);
        }
        
        private void OnDumnOperationCompleted(object arg) {
            // If no handler is attached when the call ends, the result and any error are discarded
            // and nothing is thrown.
            if ((this.DumnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed through unchanged, so handlers must check them
                // before using the result.
                this.DumnCompleted(this, new DumnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/SetTypicaPassword", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetTypicaPassword(string webkey, int companyid, string password) {
            // Values are paired with the method's parameters by position and sent as child
            // elements named webkey, companyid and password, in that order. Reordering this array
            // or renaming a parameter changes what the server receives.
            this.Invoke("SetTypicaPassword", new object[] {
                        webkey,
                        companyid,
                        password});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetTypicaPassword(string webkey, int companyid, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetTypicaPassword", new object[] {
                        webkey,
                        companyid,
                        password}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSetTypicaPassword(System.IAsyncResult asyncResult) {
            // There is no return value, but EndInvoke still throws if the call failed, so skipping
            // it hides errors.
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void SetTypicaPasswordAsync(string webkey, int companyid, string password) {
            // A null userState here is subject to the same one-outstanding-call limit as the other
            // stateless overloads.
            this.SetTypicaPasswordAsync(webkey, companyid, password, null);
        }
        
        /// <remarks/>
        public void SetTypicaPasswordAsync(string webkey, int companyid, string password, object userState) {
            if ((this.SetTypicaPasswordOperationCompleted == null)) {
                this.SetTypicaPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetTypicaPasswordOperationCompleted);
            }
            this.InvokeAsync("SetTypicaPassword", new object[] {
                        webkey,
                        companyid,
                        password}, this.SetTypicaPasswordOperationCompleted, userState);
        }
        
        private void OnSetTypicaPasswordOperationCompleted(object arg) {
            if ((this.SetTypicaPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This is a void operation, so plain AsyncCompletedEventArgs is used and no
                // Results array is forwarded.
                this.SetTypicaPasswordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/SubmitTypicaVoyeur", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SubmitTypicaVoyeur(string RegistrationKey, string CompanyNameUsed, string IntegrationName, string PluginName, string Action, string Version, int IncludedRecords, int ExtractedRecords, string OperatingSystem, int TotalRAM, int Processor) {
            // All eleven values go out in declaration order as elements named after the
            // parameters, including the capitalized names. The four counters are xs:int, so each
            // must fit in an int. A value above 2,147,483,647 has to be scaled or clamped by the
            // caller before this call.
            this.Invoke("SubmitTypicaVoyeur", new object[] {
                        RegistrationKey,
                        CompanyNameUsed,
                        IntegrationName,
                        PluginName,
                        Action,
                        Version,
                        IncludedRecords,
                        ExtractedRecords,
                        OperatingSystem,
                        TotalRAM,
                        Processor});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSubmitTypicaVoyeur(string RegistrationKey, string CompanyNameUsed, string IntegrationName, string PluginName, string Action, string Version, int IncludedRecords, int ExtractedRecords, string OperatingSystem, int TotalRAM, int Processor, System.AsyncCallback callback, object asyncState) {
            // The argument order must stay identical to the synchronous signature, because the
            // same parameter metadata is used to serialize it.
            return this.BeginInvoke("SubmitTypicaVoyeur", new object[] {
                        RegistrationKey,
                        CompanyNameUsed,
                        IntegrationName,
                        PluginName,
                        Action,
                        Version,
                        IncludedRecords,
                        ExtractedRecords,
                        OperatingSystem,
                        TotalRAM,
                        Processor}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSubmitTypicaVoyeur(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void SubmitTypicaVoyeurAsync(string RegistrationKey, string CompanyNameUsed, string IntegrationName, string PluginName, string Action, string Version, int IncludedRecords, int ExtractedRecords, string OperatingSystem, int TotalRAM, int Processor) {
            // This overload forwards with a null state, which allows only one outstanding call per
            // instance.
            this.SubmitTypicaVoyeurAsync(RegistrationKey, CompanyNameUsed, IntegrationName, PluginName, Action, Version, IncludedRecords, ExtractedRecords, OperatingSystem, TotalRAM, Processor, null);
        }
        
        /// <remarks/>
        public void SubmitTypicaVoyeurAsync(string RegistrationKey, string CompanyNameUsed, string IntegrationName, string PluginName, string Action, string Version, int IncludedRecords, int ExtractedRecords, string OperatingSystem, int TotalRAM, int Processor, object userState) {
            if ((this.SubmitTypicaVoyeurOperationCompleted == null)) {
                this.SubmitTypicaVoyeurOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitTypicaVoyeurOperationCompleted);
            }
            this.InvokeAsync("SubmitTypicaVoyeur", new object[] {
                        RegistrationKey,
                        CompanyNameUsed,
                        IntegrationName,
                        PluginName,
                        Action,
                        Version,
                        IncludedRecords,
                        ExtractedRecords,
                        OperatingSystem,
                        TotalRAM,
                        Processor}, this.SubmitTypicaVoyeurOperationCompleted, userState);
        }
        
        private void OnSubmitTypicaVoyeurOperationCompleted(object arg) {
            if ((this.SubmitTypicaVoyeurCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // There is no result to carry back, so handlers only learn of success through a
                // null Error and Cancelled being false.
                this.SubmitTypicaVoyeurCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetTypicaRegistration", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TypicaRegistration GetTypicaRegistration(string webkey, string regkey) {
            // The two keys travel as separate webkey and regkey elements, and swapping their
            // positions here would swap them on the wire.
            object[] results = this.Invoke("GetTypicaRegistration", new object[] {
                        webkey,
                        regkey});
            // A missing registration comes back as null rather than as an exception, since a null
            // reference survives the cast.
            return ((TypicaRegistration)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTypicaRegistration(string webkey, string regkey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTypicaRegistration", new object[] {
                        webkey,
                        regkey}, callback, asyncState);
        }
        
        /// <remarks/>
        public TypicaRegistration EndGetTypicaRegistration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TypicaRegistration)(results[0]));
        }

        /// <remarks/>
        public void GetTypicaRegistrationAsync(string webkey, string regkey) {
            this.GetTypicaRegistrationAsync(webkey, regkey, null);
        }
        
        /// <remarks/>
        public void GetTypicaRegistrationAsync(string webkey, string regkey, object userState) {
            if ((this.GetTypicaRegistrationOperationCompleted == null)) {
                this.GetTypicaRegistrationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTypicaRegistrationOperationCompleted);
            }
            this.InvokeAsync("GetTypicaRegistration", new object[] {
                        webkey,
                        regkey}, this.GetTypicaRegistrationOperationCompleted, userState);
        }
        
        private void OnGetTypicaRegistrationOperationCompleted(object arg) {
            if ((this.GetTypicaRegistrationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // GetTypicaRegistrationCompletedEventArgs receives the raw Results array and reads
                // the registration from it.
                this.GetTypicaRegistrationCompleted(this, new GetTypicaRegistrationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/AddTypicaEmployees", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddTypicaEmployees(string webkey, string regkey, string[] empids, out string error) {
            // The empids array is serialized as a sequence of string elements inside one empids
            // element.
            object[] results = this.Invoke("AddTypicaEmployees", new object[] {
                        webkey,
                        regkey,
                        empids});
            // In a wrapped response the return value comes first and out parameters follow in
            // declaration order, so index 1 is the error string. A null error is a valid value
            // here.
            error = ((string)(results[1]));
            // Unboxing to int means a null return element throws NullReferenceException instead of
            // yielding 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddTypicaEmployees(string webkey, string regkey, string[] empids, System.AsyncCallback callback, object asyncState) {
            // The error out parameter is response-only, so it is not part of the request and is
            // read back in EndAddTypicaEmployees.
            return this.BeginInvoke("AddTypicaEmployees", new object[] {
                        webkey,
                        regkey,
                        empids}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndAddTypicaEmployees(System.IAsyncResult asyncResult, out string error) {
            object[] results = this.EndInvoke(asyncResult);
            // Index 1 here follows the same rule as the synchronous call, where the return value
            // comes first and the out parameters follow.
            error = ((string)(results[1]));
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void AddTypicaEmployeesAsync(string webkey, string regkey, string[] empids) {
            this.AddTypicaEmployeesAsync(webkey, regkey, empids, null);
        }
        
        /// <remarks/>
        public void AddTypicaEmployeesAsync(string webkey, string regkey, string[] empids, object userState) {
            if ((this.AddTypicaEmployeesOperationCompleted == null)) {
                this.AddTypicaEmployeesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddTypicaEmployeesOperationCompleted);
            }
            this.InvokeAsync("AddTypicaEmployees", new object[] {
                        webkey,
                        regkey,
                        empids}, this.AddTypicaEmployeesOperationCompleted, userState);
        }
        
        private void OnAddTypicaEmployeesOperationCompleted(object arg) {
            if ((this.AddTypicaEmployeesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The error text stays inside Results, so the event args must read index 1 for it
                // and index 0 for the count.
                this.AddTypicaEmployeesCompleted(this, new AddTypicaEmployeesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/EmailEEOFile", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EmailEEOFile(string webkey, int companyid, string companyname, string contactname, string contactemail, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] EEOFile) {
            // EEOFile travels as base64 text, which grows the payload by a third. For example,
            // 30,000 bytes become 40,000 characters, and every 3 input bytes map to 4 characters.
            this.Invoke("EmailEEOFile", new object[] {
                        webkey,
                        companyid,
                        companyname,
                        contactname,
                        contactemail,
                        EEOFile});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEmailEEOFile(string webkey, int companyid, string companyname, string contactname, string contactemail, byte[] EEOFile, System.AsyncCallback callback, object asyncState) {
            // This method has no base64Binary attribute of its own, but the encoding still applies
            // because serialization follows the synchronous EmailEEOFile method.
            return this.BeginInvoke("EmailEEOFile", new object[] {
                        webkey,
                        companyid,
                        companyname,
                        contactname,
                        contactemail,
                        EEOFile}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndEmailEEOFile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void EmailEEOFileAsync(string webkey, int companyid, string companyname, string contactname, string contactemail, byte[] EEOFile) {
            this.EmailEEOFileAsync(webkey, companyid, companyname, contactname, contactemail, EEOFile, null);
        }
        
        /// <remarks/>
        public void EmailEEOFileAsync(string webkey, int companyid, string companyname, string contactname, string contactemail, byte[] EEOFile, object userState) {
            if ((this.EmailEEOFileOperationCompleted == null)) {
                this.EmailEEOFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmailEEOFileOperationCompleted);
            }
            // The full file is held in memory and encoded into the request body in one piece.
            // Large files therefore raise memory use for the whole call.
            this.InvokeAsync("EmailEEOFile", new object[] {
                        webkey,
                        companyid,
                        companyname,
                        contactname,
                        contactemail,
                        EEOFile}, this.EmailEEOFileOperationCompleted, userState);
        }
        
        private void OnEmailEEOFileOperationCompleted(object arg) {
            if ((this.EmailEEOFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EmailEEOFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetSSAPassword", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSSAPassword(string key) {
            // Only the key is sent, and the password string comes back as the single return
            // element.
            object[] results = this.Invoke("GetSSAPassword", new object[] {
                        key});
            // An empty or absent reply yields null or an empty string, so callers must test for
            // both before using the value.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSSAPassword(string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSSAPassword", new object[] {
                        key}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetSSAPassword(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetSSAPasswordAsync(string key) {
            this.GetSSAPasswordAsync(key, null);
        }
        
        /// <remarks/>
        public void GetSSAPasswordAsync(string key, object userState) {
            if ((this.GetSSAPasswordOperationCompleted == null)) {
                this.GetSSAPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSSAPasswordOperationCompleted);
            }
            this.InvokeAsync("GetSSAPassword", new object[] {
                        key}, this.GetSSAPasswordOperationCompleted, userState);
        }
        
        private void OnGetSSAPasswordOperationCompleted(object arg) {
            if ((this.GetSSAPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned password is delivered through Results at index 0 for
                // GetSSAPasswordCompletedEventArgs to expose.
                this.GetSSAPasswordCompleted(this, new GetSSAPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/RequestSSNVerificationPermission", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RequestSSNVerificationPermission(string key, int companyid) {
            // companyid is sent as xs:int alongside the key, in that order.
            object[] results = this.Invoke("RequestSSNVerificationPermission", new object[] {
                        key,
                        companyid});
            // Unboxing to bool throws NullReferenceException if the reply carries no value, rather
            // than returning false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRequestSSNVerificationPermission(string key, int companyid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RequestSSNVerificationPermission", new object[] {
                        key,
                        companyid}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndRequestSSNVerificationPermission(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The same unboxing rule as the synchronous call applies, and any failure inside the
            // call surfaces first from EndInvoke.
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void RequestSSNVerificationPermissionAsync(string key, int companyid) {
            this.RequestSSNVerificationPermissionAsync(key, companyid, null);
        }
        
        /// <remarks/>
        public void RequestSSNVerificationPermissionAsync(string key, int companyid, object userState) {
            if ((this.RequestSSNVerificationPermissionOperationCompleted == null)) {
                this.RequestSSNVerificationPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequestSSNVerificationPermissionOperationCompleted);
            }
            this.InvokeAsync("RequestSSNVerificationPermission", new object[] {
                        key,
                        companyid}, this.RequestSSNVerificationPermissionOperationCompleted, userState);
        }
        
        private void OnRequestSSNVerificationPermissionOperationCompleted(object arg) {
            if ((this.RequestSSNVerificationPermissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RequestSSNVerificationPermissionCompleted(this, new RequestSSNVerificationPermissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/TestSSNV", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TestSSNV() {
            // This call sends no arguments and expects a string back.
            object[] results = this.Invoke("TestSSNV", new object[0]);
            // A null reply passes through as null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTestSSNV(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestSSNV", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string EndTestSSNV(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void TestSSNVAsync() {
            this.TestSSNVAsync(null);
        }
        
        /// <remarks/>
        public void TestSSNVAsync(object userState) {
            if ((this.TestSSNVOperationCompleted == null)) {
                this.TestSSNVOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestSSNVOperationCompleted);
            }
            this.InvokeAsync("TestSSNV", new object[0], this.TestSSNVOperationCompleted, userState);
        }
        
        private void OnTestSSNVOperationCompleted(object arg) {
            if ((this.TestSSNVCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestSSNVCompleted(this, new TestSSNVCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/CanIProcessSSNV", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CanIProcessSSNV(int companyID) {
            // The element name is companyID with a capital ID, matching the parameter name.
            // Renaming it to companyid would change the XML the server receives.
            object[] results = this.Invoke("CanIProcessSSNV", new object[] {
                        companyID});
            // A null reply throws NullReferenceException when unboxed to bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCanIProcessSSNV(int companyID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CanIProcessSSNV", new object[] {
                        companyID}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndCanIProcessSSNV(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void CanIProcessSSNVAsync(int companyID) {
            this.CanIProcessSSNVAsync(companyID, null);
        }
        
        /// <remarks/>
        public void CanIProcessSSNVAsync(int companyID, object userState) {
            if ((this.CanIProcessSSNVOperationCompleted == null)) {
                this.CanIProcessSSNVOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCanIProcessSSNVOperationCompleted);
            }
            this.InvokeAsync("CanIProcessSSNV", new object[] {
                        companyID}, this.CanIProcessSSNVOperationCompleted, userState);
        }
        
        private void OnCanIProcessSSNVOperationCompleted(object arg) {
            if ((this.CanIProcessSSNVCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CanIProcessSSNVCompleted(this, new CanIProcessSSNVCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/FinishedProcessingSSNV", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FinishedProcessingSSNV() {
            // The call has no parameters and no result, yet Invoke still throws on a SOAP fault or
            // HTTP error.
            this.Invoke("FinishedProcessingSSNV", new object[0]);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFinishedProcessingSSNV(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FinishedProcessingSSNV", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public void EndFinishedProcessingSSNV(System.IAsyncResult asyncResult) {
            // Callers must still call this method, because it is the only place where a failed
            // call raises its exception.
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void FinishedProcessingSSNVAsync() {
            this.FinishedProcessingSSNVAsync(null);
        }
        
        /// <remarks/>
        public void FinishedProcessingSSNVAsync(object userState) {
            if ((this.FinishedProcessingSSNVOperationCompleted == null)) {
                this.FinishedProcessingSSNVOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFinishedProcessingSSNVOperationCompleted);
            }
            // The stateless forward from the parameterless overload means a second overlapping
            // call on this instance throws.
            this.InvokeAsync("FinishedProcessingSSNV", new object[0], this.FinishedProcessingSSNVOperationCompleted, userState);
        }
        
        private void OnFinishedProcessingSSNVOperationCompleted(object arg) {
            if ((this.FinishedProcessingSSNVCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FinishedProcessingSSNVCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/GetSSNVFailuresFromBatch", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WSBriefTypicaEmployee[] GetSSNVFailuresFromBatch(string key, int batchid) {
            // The key and the batch id are both required arguments of the request, sent in this
            // order.
            object[] results = this.Invoke("GetSSNVFailuresFromBatch", new object[] {
                        key,
                        batchid});
            // The cast passes a null array through unchanged, so callers must check for null
            // before looping over the result.
            return ((WSBriefTypicaEmployee[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSSNVFailuresFromBatch(string key, int batchid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSSNVFailuresFromBatch", new object[] {
                        key,
                        batchid}, callback, asyncState);
        }
        
        /// <remarks/>
        public WSBriefTypicaEmployee[] EndGetSSNVFailuresFromBatch(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The same null rule applies to the array returned through the asynchronous path.
            return ((WSBriefTypicaEmployee[])(results[0]));
        }

        /// <remarks/>
        public void GetSSNVFailuresFromBatchAsync(string key, int batchid) {
            this.GetSSNVFailuresFromBatchAsync(key, batchid, null);
        }
        
        /// <remarks/>
        public void GetSSNVFailuresFromBatchAsync(string key, int batchid, object userState) {
            if ((this.GetSSNVFailuresFromBatchOperationCompleted == null)) {
                this.GetSSNVFailuresFromBatchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSSNVFailuresFromBatchOperationCompleted);
            }
            this.InvokeAsync("GetSSNVFailuresFromBatch", new object[] {
                        key,
                        batchid}, this.GetSSNVFailuresFromBatchOperationCompleted, userState);
        }
        
        private void OnGetSSNVFailuresFromBatchOperationCompleted(object arg) {
            if ((this.GetSSNVFailuresFromBatchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The array reaches GetSSNVFailuresFromBatchCompletedEventArgs inside Results and
                // is read from index 0.
                this.GetSSNVFailuresFromBatchCompleted(this, new GetSSNVFailuresFromBatchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/SSNVGetPlaceInLine", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SSNVGetPlaceInLine(int batchid, out int employeesahead) {
            // Only batchid is sent, because employeesahead is an out parameter and exists only in
            // the response.
            object[] results = this.Invoke("SSNVGetPlaceInLine", new object[] {
                        batchid});
            // The out value sits at index 1 after the return value. A null there throws
            // NullReferenceException when unboxed.
            employeesahead = ((int)(results[1]));
            // The return value and employeesahead are two separate numbers from the reply, and the
            // one at index 0 is returned.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSSNVGetPlaceInLine(int batchid, System.AsyncCallback callback, object asyncState) {
            // This method has no out parameter, and employeesahead is only available from
            // EndSSNVGetPlaceInLine.
            return this.BeginInvoke("SSNVGetPlaceInLine", new object[] {
                        batchid}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSSNVGetPlaceInLine(System.IAsyncResult asyncResult, out int employeesahead) {
            object[] results = this.EndInvoke(asyncResult);
            // Unboxing index 1 follows the same ordering and null rule as the synchronous call.
            employeesahead = ((int)(results[1]));
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void SSNVGetPlaceInLineAsync(int batchid) {
            this.SSNVGetPlaceInLineAsync(batchid, null);
        }
        
        /// <remarks/>
        public void SSNVGetPlaceInLineAsync(int batchid, object userState) {
            if ((this.SSNVGetPlaceInLineOperationCompleted == null)) {
                this.SSNVGetPlaceInLineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSSNVGetPlaceInLineOperationCompleted);
            }
            this.InvokeAsync("SSNVGetPlaceInLine", new object[] {
                        batchid}, this.SSNVGetPlaceInLineOperationCompleted, userState);
        }
        
        private void OnSSNVGetPlaceInLineOperationCompleted(object arg) {
            if ((this.SSNVGetPlaceInLineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Both integers stay in Results, with the return value at index 0 and
                // employeesahead at index 1, for the event args to read.
                this.SSNVGetPlaceInLineCompleted(this, new SSNVGetPlaceInLineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/SSNVBatchCompletedCount", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SSNVBatchCompletedCount(int batchid) {
            // The batch id is the only element in the request.
            object[] results = this.Invoke("SSNVBatchCompletedCount", new object[] {
                        batchid});
            // Unboxing to int throws NullReferenceException if the reply has no value, so a
            // missing count never reads as 0.
            return ((int)(results[0]));
        }
    }
}

#pragma warning restore 1591
