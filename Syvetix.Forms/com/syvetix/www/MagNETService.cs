namespace Syvetix.Forms.com.syvetix.www {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using MetaPicBox.com.syvetix.www1;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MagNETServiceSoap", Namespace="http://syvetix/MagNET")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpecType))]
    public class MagNETService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetEmptyEFileTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEmptyNeedOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReturnIDIfAutoMailAuthorizedOperationCompleted;
        
        private System.Threading.SendOrPostCallback NumAuthForAutoMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitFormsLiteActionFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuthForAutoMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddEFileIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEfileProcessedDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendEFileDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReportErrorOperationCompleted;
        
        private System.Threading.SendOrPostCallback WageFilerConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback SpecialConflictOperationCompleted;
        
        private System.Threading.SendOrPostCallback FederalConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback FederalConfiguration2OperationCompleted;
        
        private System.Threading.SendOrPostCallback FederalConfiguration3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMultiDiskFileNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLineLengthOperationCompleted;
        
        private System.Threading.SendOrPostCallback RefreshCompFormInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompFormInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAvailableFormSpecsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFormSpecTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransFormsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSpecialSpecOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllAuthFormSpecsForSpecIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAvailableFormSpecs2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEmptySpecFieldOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSpecialInfoInsecureOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSpecialInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAvailableSpecsOperationCompleted;
        
        private System.Threading.SendOrPostCallback WebStubOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSecureSpecOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSecureWageFilerSpecOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSecureFormSpecOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSpecOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFormMetaFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSpecNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchemaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransmitterInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEachRegOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRegInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback PackToNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEmptyWageFilerErrorTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEmptyWageFilerErrorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEmptyWageFilerStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWageFilerErrorTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWageFilerErrorsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWageFilerStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback WageFilerAvailableOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUpdatedFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileInfosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetManagerFileInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetManagerFileCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetManagerFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompanyIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDllVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDllOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLocalRollOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSyvetixAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback PostIntDllOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAccountingPackagesOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public MagNETService() {
            this.Url = "http://magnet.example/webservice/magnet.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event GetEmptyEFileTypeCompletedEventHandler GetEmptyEFileTypeCompleted;
        
        public event GetEmptyNeedCompletedEventHandler GetEmptyNeedCompleted;
        
        public event TestMailCompletedEventHandler TestMailCompleted;
        
        public event ReturnIDIfAutoMailAuthorizedCompletedEventHandler ReturnIDIfAutoMailAuthorizedCompleted;
        
        public event NumAuthForAutoMailCompletedEventHandler NumAuthForAutoMailCompleted;
        
        public event SubmitFormsLiteActionFileCompletedEventHandler SubmitFormsLiteActionFileCompleted;
        
        public event AuthForAutoMailCompletedEventHandler AuthForAutoMailCompleted;
        
        public event AddEFileIDCompletedEventHandler AddEFileIDCompleted;
        
        public event GetEfileProcessedDateCompletedEventHandler GetEfileProcessedDateCompleted;
        
        public event SendEFileDataCompletedEventHandler SendEFileDataCompleted;
        
        public event ReportErrorCompletedEventHandler ReportErrorCompleted;
        
        public event WageFilerConfigCompletedEventHandler WageFilerConfigCompleted;
        
        public event SpecialConflictCompletedEventHandler SpecialConflictCompleted;
        
        public event FederalConfigurationCompletedEventHandler FederalConfigurationCompleted;
        
        public event FederalConfiguration2CompletedEventHandler FederalConfiguration2Completed;
        
        public event FederalConfiguration3CompletedEventHandler FederalConfiguration3Completed;
        
        public event GetMultiDiskFileNameCompletedEventHandler GetMultiDiskFileNameCompleted;
        
        public event GetLineLengthCompletedEventHandler GetLineLengthCompleted;
        
        public event RefreshCompFormInfoCompletedEventHandler RefreshCompFormInfoCompleted;
        
        public event GetCompFormInfoCompletedEventHandler GetCompFormInfoCompleted;
        
        public event GetAvailableFormSpecsCompletedEventHandler GetAvailableFormSpecsCompleted;
        
        public event GetFormSpecTypeCompletedEventHandler GetFormSpecTypeCompleted;
        
        public event GetTransFormsCompletedEventHandler GetTransFormsCompleted;
        
        public event GetSpecialSpecCompletedEventHandler GetSpecialSpecCompleted;
        
        public event GetAllAuthFormSpecsForSpecIdCompletedEventHandler GetAllAuthFormSpecsForSpecIdCompleted;
        
        public event GetAvailableFormSpecs2CompletedEventHandler GetAvailableFormSpecs2Completed;
        
        public event GetEmptySpecFieldCompletedEventHandler GetEmptySpecFieldCompleted;
        
        public event GetSpecialInfoInsecureCompletedEventHandler GetSpecialInfoInsecureCompleted;
        
        public event GetSpecialInfoCompletedEventHandler GetSpecialInfoCompleted;
        
        public event GetAvailableSpecsCompletedEventHandler GetAvailableSpecsCompleted;
        
        public event WebStubCompletedEventHandler WebStubCompleted;
        
        public event GetSecureSpecCompletedEventHandler GetSecureSpecCompleted;
        
        public event GetSecureWageFilerSpecCompletedEventHandler GetSecureWageFilerSpecCompleted;
        
        public event GetSecureFormSpecCompletedEventHandler GetSecureFormSpecCompleted;
        
        public event GetSpecCompletedEventHandler GetSpecCompleted;
        
        public event GetFormMetaFileCompletedEventHandler GetFormMetaFileCompleted;
        
        public event GetSpecNameCompletedEventHandler GetSpecNameCompleted;
        
        public event GetSchemaCompletedEventHandler GetSchemaCompleted;
        
        public event GetTransmitterInfoCompletedEventHandler GetTransmitterInfoCompleted;
        
        public event GetEachRegCompletedEventHandler GetEachRegCompleted;
        
        public event GetRegInfoCompletedEventHandler GetRegInfoCompleted;
        
        public event PackToNameCompletedEventHandler PackToNameCompleted;
        
        public event GetEmptyWageFilerErrorTypeCompletedEventHandler GetEmptyWageFilerErrorTypeCompleted;
        
        public event GetEmptyWageFilerErrorCompletedEventHandler GetEmptyWageFilerErrorCompleted;
        
        public event GetEmptyWageFilerStatusCompletedEventHandler GetEmptyWageFilerStatusCompleted;
        
        public event GetWageFilerErrorTypesCompletedEventHandler GetWageFilerErrorTypesCompleted;
        
        public event GetWageFilerErrorsCompletedEventHandler GetWageFilerErrorsCompleted;
        
        public event GetWageFilerStatusCompletedEventHandler GetWageFilerStatusCompleted;
        
        public event WageFilerAvailableCompletedEventHandler WageFilerAvailableCompleted;
        
        public event GetUpdatedFileCompletedEventHandler GetUpdatedFileCompleted;
        
        public event GetFileInfosCompletedEventHandler GetFileInfosCompleted;
        
        public event GetManagerFileInfoCompletedEventHandler GetManagerFileInfoCompleted;
        
        public event GetManagerFileCountCompletedEventHandler GetManagerFileCountCompleted;
        
        public event GetManagerFileCompletedEventHandler GetManagerFileCompleted;
        
        public event GetCompanyIDCompletedEventHandler GetCompanyIDCompleted;
        
        public event GetDllVersionCompletedEventHandler GetDllVersionCompleted;
        
        public event GetDllCompletedEventHandler GetDllCompleted;
        
        public event GetLocalRollCompletedEventHandler GetLocalRollCompleted;
        
        public event GetSyvetixAddressCompletedEventHandler GetSyvetixAddressCompleted;
        
        public event PostIntDllCompletedEventHandler PostIntDllCompleted;
        
        public event getAccountingPackagesCompletedEventHandler getAccountingPackagesCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetEmptyEFileType", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EFileType GetEmptyEFileType() {
            object[] results = this.Invoke("GetEmptyEFileType", new object[0]);
            return ((EFileType)(results[0]));
        }
        
        public System.IAsyncResult BeginGetEmptyEFileType(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEmptyEFileType", new object[0], callback, asyncState);
        }
        
        public EFileType EndGetEmptyEFileType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((EFileType)(results[0]));
        }
        
        public void GetEmptyEFileTypeAsync() {
            this.GetEmptyEFileTypeAsync(null);
        }
        
        public void GetEmptyEFileTypeAsync(object userState) {
            if ((this.GetEmptyEFileTypeOperationCompleted == null)) {
                this.GetEmptyEFileTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEmptyEFileTypeOperationCompleted);
            }
            this.InvokeAsync("GetEmptyEFileType", new object[0], this.GetEmptyEFileTypeOperationCompleted, userState);
        }
        
        private void OnGetEmptyEFileTypeOperationCompleted(object arg) {
            if ((this.GetEmptyEFileTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEmptyEFileTypeCompleted(this, new GetEmptyEFileTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetEmptyNeed", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public need GetEmptyNeed() {
            object[] results = this.Invoke("GetEmptyNeed", new object[0]);
            return ((need)(results[0]));
        }
        
        public System.IAsyncResult BeginGetEmptyNeed(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEmptyNeed", new object[0], callback, asyncState);
        }
        
        public need EndGetEmptyNeed(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((need)(results[0]));
        }
        
        public void GetEmptyNeedAsync() {
            this.GetEmptyNeedAsync(null);
        }
        
        public void GetEmptyNeedAsync(object userState) {
            if ((this.GetEmptyNeedOperationCompleted == null)) {
                this.GetEmptyNeedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEmptyNeedOperationCompleted);
            }
            this.InvokeAsync("GetEmptyNeed", new object[0], this.GetEmptyNeedOperationCompleted, userState);
        }
        
        private void OnGetEmptyNeedOperationCompleted(object arg) {
            if ((this.GetEmptyNeedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEmptyNeedCompleted(this, new GetEmptyNeedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/TestMail", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void TestMail(string to) {
            this.Invoke("TestMail", new object[] {
                        to});
        }
        
        public System.IAsyncResult BeginTestMail(string to, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestMail", new object[] {
                        to}, callback, asyncState);
        }
        
        public void EndTestMail(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void TestMailAsync(string to) {
            this.TestMailAsync(to, null);
        }
        
        public void TestMailAsync(string to, object userState) {
            if ((this.TestMailOperationCompleted == null)) {
                this.TestMailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestMailOperationCompleted);
            }
            this.InvokeAsync("TestMail", new object[] {
                        to}, this.TestMailOperationCompleted, userState);
        }
        
        private void OnTestMailOperationCompleted(object arg) {
            if ((this.TestMailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestMailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/ReturnIDIfAutoMailAuthorized", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReturnIDIfAutoMailAuthorized(string compname) {
            object[] results = this.Invoke("ReturnIDIfAutoMailAuthorized", new object[] {
                        compname});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginReturnIDIfAutoMailAuthorized(string compname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReturnIDIfAutoMailAuthorized", new object[] {
                        compname}, callback, asyncState);
        }
        
        public int EndReturnIDIfAutoMailAuthorized(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void ReturnIDIfAutoMailAuthorizedAsync(string compname) {
            this.ReturnIDIfAutoMailAuthorizedAsync(compname, null);
        }
        
        public void ReturnIDIfAutoMailAuthorizedAsync(string compname, object userState) {
            if ((this.ReturnIDIfAutoMailAuthorizedOperationCompleted == null)) {
                this.ReturnIDIfAutoMailAuthorizedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReturnIDIfAutoMailAuthorizedOperationCompleted);
            }
            this.InvokeAsync("ReturnIDIfAutoMailAuthorized", new object[] {
                        compname}, this.ReturnIDIfAutoMailAuthorizedOperationCompleted, userState);
        }
        
        private void OnReturnIDIfAutoMailAuthorizedOperationCompleted(object arg) {
            if ((this.ReturnIDIfAutoMailAuthorizedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReturnIDIfAutoMailAuthorizedCompleted(this, new ReturnIDIfAutoMailAuthorizedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/NumAuthForAutoMail", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int NumAuthForAutoMail(int specid, int compid) {
            object[] results = this.Invoke("NumAuthForAutoMail", new object[] {
                        specid,
                        compid});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginNumAuthForAutoMail(int specid, int compid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("NumAuthForAutoMail", new object[] {
                        specid,
                        compid}, callback, asyncState);
        }
        
        public int EndNumAuthForAutoMail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void NumAuthForAutoMailAsync(int specid, int compid) {
            this.NumAuthForAutoMailAsync(specid, compid, null);
        }
        
        public void NumAuthForAutoMailAsync(int specid, int compid, object userState) {
            if ((this.NumAuthForAutoMailOperationCompleted == null)) {
                this.NumAuthForAutoMailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNumAuthForAutoMailOperationCompleted);
            }
            this.InvokeAsync("NumAuthForAutoMail", new object[] {
                        specid,
                        compid}, this.NumAuthForAutoMailOperationCompleted, userState);
        }
        
        private void OnNumAuthForAutoMailOperationCompleted(object arg) {
            if ((this.NumAuthForAutoMailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NumAuthForAutoMailCompleted(this, new NumAuthForAutoMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/SubmitFormsLiteActionFile", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SubmitFormsLiteActionFile(string action, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] zipbytes, string companyname, string contactname, string contactphone, string contactemail, bool isreal) {
            this.Invoke("SubmitFormsLiteActionFile", new object[] {
                        action,
                        zipbytes,
                        companyname,
                        contactname,
                        contactphone,
                        contactemail,
                        isreal});
        }
        
        public System.IAsyncResult BeginSubmitFormsLiteActionFile(string action, byte[] zipbytes, string companyname, string contactname, string contactphone, string contactemail, bool isreal, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubmitFormsLiteActionFile", new object[] {
                        action,
                        zipbytes,
                        companyname,
                        contactname,
                        contactphone,
                        contactemail,
                        isreal}, callback, asyncState);
        }
        
        public void EndSubmitFormsLiteActionFile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void SubmitFormsLiteActionFileAsync(string action, byte[] zipbytes, string companyname, string contactname, string contactphone, string contactemail, bool isreal) {
            this.SubmitFormsLiteActionFileAsync(action, zipbytes, companyname, contactname, contactphone, contactemail, isreal, null);
        }
        
        public void SubmitFormsLiteActionFileAsync(string action, byte[] zipbytes, string companyname, string contactname, string contactphone, string contactemail, bool isreal, object userState) {
            if ((this.SubmitFormsLiteActionFileOperationCompleted == null)) {
                this.SubmitFormsLiteActionFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitFormsLiteActionFileOperationCompleted);
            }
            this.InvokeAsync("SubmitFormsLiteActionFile", new object[] {
                        action,
                        zipbytes,
                        companyname,
                        contactname,
                        contactphone,
                        contactemail,
                        isreal}, this.SubmitFormsLiteActionFileOperationCompleted, userState);
        }
        
        private void OnSubmitFormsLiteActionFileOperationCompleted(object arg) {
            if ((this.SubmitFormsLiteActionFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitFormsLiteActionFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/AuthForAutoMail", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AuthForAutoMail(int compid) {
            object[] results = this.Invoke("AuthForAutoMail", new object[] {
                        compid});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginAuthForAutoMail(int compid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AuthForAutoMail", new object[] {
                        compid}, callback, asyncState);
        }
        
        public bool EndAuthForAutoMail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void AuthForAutoMailAsync(int compid) {
            this.AuthForAutoMailAsync(compid, null);
        }
        
        public void AuthForAutoMailAsync(int compid, object userState) {
            if ((this.AuthForAutoMailOperationCompleted == null)) {
                this.AuthForAutoMailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthForAutoMailOperationCompleted);
            }
            this.InvokeAsync("AuthForAutoMail", new object[] {
                        compid}, this.AuthForAutoMailOperationCompleted, userState);
        }
        
        private void OnAuthForAutoMailOperationCompleted(object arg) {
            if ((this.AuthForAutoMailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuthForAutoMailCompleted(this, new AuthForAutoMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/AddEFileID", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddEFileID(string ein, System.DateTime repdate, EFileReturnType type, string efileid) {
            this.Invoke("AddEFileID", new object[] {
                        ein,
                        repdate,
                        type,
                        efileid});
        }
        
        public System.IAsyncResult BeginAddEFileID(string ein, System.DateTime repdate, EFileReturnType type, string efileid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddEFileID", new object[] {
                        ein,
                        repdate,
                        type,
                        efileid}, callback, asyncState);
        }
        
        public void EndAddEFileID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AddEFileIDAsync(string ein, System.DateTime repdate, EFileReturnType type, string efileid) {
            this.AddEFileIDAsync(ein, repdate, type, efileid, null);
        }
        
        public void AddEFileIDAsync(string ein, System.DateTime repdate, EFileReturnType type, string efileid, object userState) {
            if ((this.AddEFileIDOperationCompleted == null)) {
                this.AddEFileIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddEFileIDOperationCompleted);
            }
            this.InvokeAsync("AddEFileID", new object[] {
                        ein,
                        repdate,
                        type,
                        efileid}, this.AddEFileIDOperationCompleted, userState);
        }
        
        private void OnAddEFileIDOperationCompleted(object arg) {
            if ((this.AddEFileIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddEFileIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetEfileProcessedDate", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEfileProcessedDate(string ein, System.DateTime repdate, EFileReturnType type) {
            object[] results = this.Invoke("GetEfileProcessedDate", new object[] {
                        ein,
                        repdate,
                        type});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetEfileProcessedDate(string ein, System.DateTime repdate, EFileReturnType type, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEfileProcessedDate", new object[] {
                        ein,
                        repdate,
                        type}, callback, asyncState);
        }
        
        public string EndGetEfileProcessedDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetEfileProcessedDateAsync(string ein, System.DateTime repdate, EFileReturnType type) {
            this.GetEfileProcessedDateAsync(ein, repdate, type, null);
        }
        
        public void GetEfileProcessedDateAsync(string ein, System.DateTime repdate, EFileReturnType type, object userState) {
            if ((this.GetEfileProcessedDateOperationCompleted == null)) {
                this.GetEfileProcessedDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEfileProcessedDateOperationCompleted);
            }
            this.InvokeAsync("GetEfileProcessedDate", new object[] {
                        ein,
                        repdate,
                        type}, this.GetEfileProcessedDateOperationCompleted, userState);
        }
        
        private void OnGetEfileProcessedDateOperationCompleted(object arg) {
            if ((this.GetEfileProcessedDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEfileProcessedDateCompleted(this, new GetEfileProcessedDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/SendEFileData", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendEFileData(string company, string ein, System.DateTime repdate, EFileReturnType type, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] encrypted, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] gsf, string contact, string email, string phone) {
            this.Invoke("SendEFileData", new object[] {
                        company,
                        ein,
                        repdate,
                        type,
                        encrypted,
                        gsf,
                        contact,
                        email,
                        phone});
        }
        
        public System.IAsyncResult BeginSendEFileData(string company, string ein, System.DateTime repdate, EFileReturnType type, byte[] encrypted, byte[] gsf, string contact, string email, string phone, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SendEFileData", new object[] {
                        company,
                        ein,
                        repdate,
                        type,
                        encrypted,
                        gsf,
                        contact,
                        email,
                        phone}, callback, asyncState);
        }
        
        public void EndSendEFileData(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void SendEFileDataAsync(string company, string ein, System.DateTime repdate, EFileReturnType type, byte[] encrypted, byte[] gsf, string contact, string email, string phone) {
            this.SendEFileDataAsync(company, ein, repdate, type, encrypted, gsf, contact, email, phone, null);
        }
        
        public void SendEFileDataAsync(string company, string ein, System.DateTime repdate, EFileReturnType type, byte[] encrypted, byte[] gsf, string contact, string email, string phone, object userState) {
            if ((this.SendEFileDataOperationCompleted == null)) {
                this.SendEFileDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendEFileDataOperationCompleted);
            }
            this.InvokeAsync("SendEFileData", new object[] {
                        company,
                        ein,
                        repdate,
                        type,
                        encrypted,
                        gsf,
                        contact,
                        email,
                        phone}, this.SendEFileDataOperationCompleted, userState);
        }
        
        private void OnSendEFileDataOperationCompleted(object arg) {
            if ((this.SendEFileDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendEFileDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/ReportError", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ReportError(string compname, string regkey, string eventlog, string message, string stack, int specid, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] pic) {
            object[] results = this.Invoke("ReportError", new object[] {
                        compname,
                        regkey,
                        eventlog,
                        message,
                        stack,
                        specid,
                        pic});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginReportError(string compname, string regkey, string eventlog, string message, string stack, int specid, byte[] pic, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReportError", new object[] {
                        compname,
                        regkey,
                        eventlog,
                        message,
                        stack,
                        specid,
                        pic}, callback, asyncState);
        }
        
        public string EndReportError(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void ReportErrorAsync(string compname, string regkey, string eventlog, string message, string stack, int specid, byte[] pic) {
            this.ReportErrorAsync(compname, regkey, eventlog, message, stack, specid, pic, null);
        }
        
        public void ReportErrorAsync(string compname, string regkey, string eventlog, string message, string stack, int specid, byte[] pic, object userState) {
            if ((this.ReportErrorOperationCompleted == null)) {
                this.ReportErrorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReportErrorOperationCompleted);
            }
            this.InvokeAsync("ReportError", new object[] {
                        compname,
                        regkey,
                        eventlog,
                        message,
                        stack,
                        specid,
                        pic}, this.ReportErrorOperationCompleted, userState);
        }
        
        private void OnReportErrorOperationCompleted(object arg) {
            if ((this.ReportErrorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReportErrorCompleted(this, new ReportErrorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/WageFilerConfig", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WageFilerConfig(string comp, int specid, string batch, string funds) {
            this.Invoke("WageFilerConfig", new object[] {
                        comp,
                        specid,
                        batch,
                        funds});
        }
        
        public System.IAsyncResult BeginWageFilerConfig(string comp, int specid, string batch, string funds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("WageFilerConfig", new object[] {
                        comp,
                        specid,
                        batch,
                        funds}, callback, asyncState);
        }
        
        public void EndWageFilerConfig(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void WageFilerConfigAsync(string comp, int specid, string batch, string funds) {
            this.WageFilerConfigAsync(comp, specid, batch, funds, null);
        }
        
        public void WageFilerConfigAsync(string comp, int specid, string batch, string funds, object userState) {
            if ((this.WageFilerConfigOperationCompleted == null)) {
                this.WageFilerConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWageFilerConfigOperationCompleted);
            }
            this.InvokeAsync("WageFilerConfig", new object[] {
                        comp,
                        specid,
                        batch,
                        funds}, this.WageFilerConfigOperationCompleted, userState);
        }
        
        private void OnWageFilerConfigOperationCompleted(object arg) {
            if ((this.WageFilerConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WageFilerConfigCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/SpecialConflict", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SpecialConflict(string mes, string stack) {
            this.Invoke("SpecialConflict", new object[] {
                        mes,
                        stack});
        }
        
        public System.IAsyncResult BeginSpecialConflict(string mes, string stack, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SpecialConflict", new object[] {
                        mes,
                        stack}, callback, asyncState);
        }
        
        public void EndSpecialConflict(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void SpecialConflictAsync(string mes, string stack) {
            this.SpecialConflictAsync(mes, stack, null);
        }
        
        public void SpecialConflictAsync(string mes, string stack, object userState) {
            if ((this.SpecialConflictOperationCompleted == null)) {
                this.SpecialConflictOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSpecialConflictOperationCompleted);
            }
            this.InvokeAsync("SpecialConflict", new object[] {
                        mes,
                        stack}, this.SpecialConflictOperationCompleted, userState);
        }
        
        private void OnSpecialConflictOperationCompleted(object arg) {
            if ((this.SpecialConflictCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SpecialConflictCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/FederalConfiguration", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FederalConfiguration(string config, double regnum, string agent, string refnumber, int multiplier) {
            object[] results = this.Invoke("FederalConfiguration", new object[] {
                        config,
                        regnum,
                        agent,
                        refnumber,
                        multiplier});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginFederalConfiguration(string config, double regnum, string agent, string refnumber, int multiplier, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FederalConfiguration", new object[] {
                        config,
                        regnum,
                        agent,
                        refnumber,
                        multiplier}, callback, asyncState);
        }
        
        public string EndFederalConfiguration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void FederalConfigurationAsync(string config, double regnum, string agent, string refnumber, int multiplier) {
            this.FederalConfigurationAsync(config, regnum, agent, refnumber, multiplier, null);
        }
        
        public void FederalConfigurationAsync(string config, double regnum, string agent, string refnumber, int multiplier, object userState) {
            if ((this.FederalConfigurationOperationCompleted == null)) {
                this.FederalConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFederalConfigurationOperationCompleted);
            }
            this.InvokeAsync("FederalConfiguration", new object[] {
                        config,
                        regnum,
                        agent,
                        refnumber,
                        multiplier}, this.FederalConfigurationOperationCompleted, userState);
        }
        
        private void OnFederalConfigurationOperationCompleted(object arg) {
            if ((this.FederalConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FederalConfigurationCompleted(this, new FederalConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/FederalConfiguration2", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FederalConfiguration2(string config, double regnum, string agent, string refnumber, int multiplier, bool switch1, bool switch2, bool switch3, bool switch4) {
            object[] results = this.Invoke("FederalConfiguration2", new object[] {
                        config,
                        regnum,
                        agent,
                        refnumber,
                        multiplier,
                        switch1,
                        switch2,
                        switch3,
                        switch4});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginFederalConfiguration2(string config, double regnum, string agent, string refnumber, int multiplier, bool switch1, bool switch2, bool switch3, bool switch4, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FederalConfiguration2", new object[] {
                        config,
                        regnum,
                        agent,
                        refnumber,
                        multiplier,
                        switch1,
                        switch2,
                        switch3,
                        switch4}, callback, asyncState);
        }
        
        public string EndFederalConfiguration2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void FederalConfiguration2Async(string config, double regnum, string agent, string refnumber, int multiplier, bool switch1, bool switch2, bool switch3, bool switch4) {
            this.FederalConfiguration2Async(config, regnum, agent, refnumber, multiplier, switch1, switch2, switch3, switch4, null);
        }
        
        public void FederalConfiguration2Async(string config, double regnum, string agent, string refnumber, int multiplier, bool switch1, bool switch2, bool switch3, bool switch4, object userState) {
            if ((this.FederalConfiguration2OperationCompleted == null)) {
                this.FederalConfiguration2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnFederalConfiguration2OperationCompleted);
            }
            this.InvokeAsync("FederalConfiguration2", new object[] {
                        config,
                        regnum,
                        agent,
                        refnumber,
                        multiplier,
                        switch1,
                        switch2,
                        switch3,
                        switch4}, this.FederalConfiguration2OperationCompleted, userState);
        }
        
        private void OnFederalConfiguration2OperationCompleted(object arg) {
            if ((this.FederalConfiguration2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FederalConfiguration2Completed(this, new FederalConfiguration2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/FederalConfiguration3", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FederalConfiguration3(string config, double regnum, string agent, string refnumber, int multiplier, bool switch1, bool switch2, bool switch3, bool switch4, string newpin, string when) {
            object[] results = this.Invoke("FederalConfiguration3", new object[] {
                        config,
                        regnum,
                        agent,
                        refnumber,
                        multiplier,
                        switch1,
                        switch2,
                        switch3,
                        switch4,
                        newpin,
                        when});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginFederalConfiguration3(string config, double regnum, string agent, string refnumber, int multiplier, bool switch1, bool switch2, bool switch3, bool switch4, string newpin, string when, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FederalConfiguration3", new object[] {
                        config,
                        regnum,
                        agent,
                        refnumber,
                        multiplier,
                        switch1,
                        switch2,
                        switch3,
                        switch4,
                        newpin,
                        when}, callback, asyncState);
        }
        
        public string EndFederalConfiguration3(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void FederalConfiguration3Async(string config, double regnum, string agent, string refnumber, int multiplier, bool switch1, bool switch2, bool switch3, bool switch4, string newpin, string when) {
            this.FederalConfiguration3Async(config, regnum, agent, refnumber, multiplier, switch1, switch2, switch3, switch4, newpin, when, null);
        }
        
        public void FederalConfiguration3Async(string config, double regnum, string agent, string refnumber, int multiplier, bool switch1, bool switch2, bool switch3, bool switch4, string newpin, string when, object userState) {
            if ((this.FederalConfiguration3OperationCompleted == null)) {
                this.FederalConfiguration3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnFederalConfiguration3OperationCompleted);
            }
            this.InvokeAsync("FederalConfiguration3", new object[] {
                        config,
                        regnum,
                        agent,
                        refnumber,
                        multiplier,
                        switch1,
                        switch2,
                        switch3,
                        switch4,
                        newpin,
                        when}, this.FederalConfiguration3OperationCompleted, userState);
        }
        
        private void OnFederalConfiguration3OperationCompleted(object arg) {
            if ((this.FederalConfiguration3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FederalConfiguration3Completed(this, new FederalConfiguration3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetMultiDiskFileName", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMultiDiskFileName(string filename, int filenum, int specid) {
            object[] results = this.Invoke("GetMultiDiskFileName", new object[] {
                        filename,
                        filenum,
                        specid});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetMultiDiskFileName(string filename, int filenum, int specid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMultiDiskFileName", new object[] {
                        filename,
                        filenum,
                        specid}, callback, asyncState);
        }
        
        public string EndGetMultiDiskFileName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetMultiDiskFileNameAsync(string filename, int filenum, int specid) {
            this.GetMultiDiskFileNameAsync(filename, filenum, specid, null);
        }
        
        public void GetMultiDiskFileNameAsync(string filename, int filenum, int specid, object userState) {
            if ((this.GetMultiDiskFileNameOperationCompleted == null)) {
                this.GetMultiDiskFileNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMultiDiskFileNameOperationCompleted);
            }
            this.InvokeAsync("GetMultiDiskFileName", new object[] {
                        filename,
                        filenum,
                        specid}, this.GetMultiDiskFileNameOperationCompleted, userState);
        }
        
        private void OnGetMultiDiskFileNameOperationCompleted(object arg) {
            if ((this.GetMultiDiskFileNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMultiDiskFileNameCompleted(this, new GetMultiDiskFileNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetLineLength", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetLineLength(int specid) {
            object[] results = this.Invoke("GetLineLength", new object[] {
                        specid});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetLineLength(int specid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLineLength", new object[] {
                        specid}, callback, asyncState);
        }
        
        public string EndGetLineLength(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetLineLengthAsync(int specid) {
            this.GetLineLengthAsync(specid, null);
        }
        
        public void GetLineLengthAsync(int specid, object userState) {
            if ((this.GetLineLengthOperationCompleted == null)) {
                this.GetLineLengthOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLineLengthOperationCompleted);
            }
            this.InvokeAsync("GetLineLength", new object[] {
                        specid}, this.GetLineLengthOperationCompleted, userState);
        }
        
        private void OnGetLineLengthOperationCompleted(object arg) {
            if ((this.GetLineLengthCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLineLengthCompleted(this, new GetLineLengthCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/RefreshCompFormInfo", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CompanyFormInfo RefreshCompFormInfo(CompanyFormInfo cfi) {
            object[] results = this.Invoke("RefreshCompFormInfo", new object[] {
                        cfi});
            return ((CompanyFormInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginRefreshCompFormInfo(CompanyFormInfo cfi, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RefreshCompFormInfo", new object[] {
                        cfi}, callback, asyncState);
        }
        
        public CompanyFormInfo EndRefreshCompFormInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CompanyFormInfo)(results[0]));
        }
        
        public void RefreshCompFormInfoAsync(CompanyFormInfo cfi) {
            this.RefreshCompFormInfoAsync(cfi, null);
        }
        
        public void RefreshCompFormInfoAsync(CompanyFormInfo cfi, object userState) {
            if ((this.RefreshCompFormInfoOperationCompleted == null)) {
                this.RefreshCompFormInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefreshCompFormInfoOperationCompleted);
            }
            this.InvokeAsync("RefreshCompFormInfo", new object[] {
                        cfi}, this.RefreshCompFormInfoOperationCompleted, userState);
        }
        
        private void OnRefreshCompFormInfoOperationCompleted(object arg) {
            if ((this.RefreshCompFormInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RefreshCompFormInfoCompleted(this, new RefreshCompFormInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetCompFormInfo", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CompanyFormInfo GetCompFormInfo(string compname, string regkey, int formspecid) {
            object[] results = this.Invoke("GetCompFormInfo", new object[] {
                        compname,
                        regkey,
                        formspecid});
            return ((CompanyFormInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginGetCompFormInfo(string compname, string regkey, int formspecid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCompFormInfo", new object[] {
                        compname,
                        regkey,
                        formspecid}, callback, asyncState);
        }
        
        public CompanyFormInfo EndGetCompFormInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CompanyFormInfo)(results[0]));
        }
        
        public void GetCompFormInfoAsync(string compname, string regkey, int formspecid) {
            this.GetCompFormInfoAsync(compname, regkey, formspecid, null);
        }
        
        public void GetCompFormInfoAsync(string compname, string regkey, int formspecid, object userState) {
            if ((this.GetCompFormInfoOperationCompleted == null)) {
                this.GetCompFormInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompFormInfoOperationCompleted);
            }
            this.InvokeAsync("GetCompFormInfo", new object[] {
                        compname,
                        regkey,
                        formspecid}, this.GetCompFormInfoOperationCompleted, userState);
        }
        
        private void OnGetCompFormInfoOperationCompleted(object arg) {
            if ((this.GetCompFormInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompFormInfoCompleted(this, new GetCompFormInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetAvailableFormSpecs", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FormSpecType[] GetAvailableFormSpecs(string compname, string regcode, int packageid, int specid) {
            object[] results = this.Invoke("GetAvailableFormSpecs", new object[] {
                        compname,
                        regcode,
                        packageid,
                        specid});
            return ((FormSpecType[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAvailableFormSpecs(string compname, string regcode, int packageid, int specid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAvailableFormSpecs", new object[] {
                        compname,
                        regcode,
                        packageid,
                        specid}, callback, asyncState);
        }
        
        public FormSpecType[] EndGetAvailableFormSpecs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FormSpecType[])(results[0]));
        }
        
        public void GetAvailableFormSpecsAsync(string compname, string regcode, int packageid, int specid) {
            this.GetAvailableFormSpecsAsync(compname, regcode, packageid, specid, null);
        }
        
        public void GetAvailableFormSpecsAsync(string compname, string regcode, int packageid, int specid, object userState) {
            if ((this.GetAvailableFormSpecsOperationCompleted == null)) {
                this.GetAvailableFormSpecsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAvailableFormSpecsOperationCompleted);
            }
            this.InvokeAsync("GetAvailableFormSpecs", new object[] {
                        compname,
                        regcode,
                        packageid,
                        specid}, this.GetAvailableFormSpecsOperationCompleted, userState);
        }
        
        private void OnGetAvailableFormSpecsOperationCompleted(object arg) {
            if ((this.GetAvailableFormSpecsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAvailableFormSpecsCompleted(this, new GetAvailableFormSpecsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetFormSpecType", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FormSpecType GetFormSpecType(string compname, string regcode, int specid) {
            object[] results = this.Invoke("GetFormSpecType", new object[] {
                        compname,
                        regcode,
                        specid});
            return ((FormSpecType)(results[0]));
        }
        
        public System.IAsyncResult BeginGetFormSpecType(string compname, string regcode, int specid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFormSpecType", new object[] {
                        compname,
                        regcode,
                        specid}, callback, asyncState);
        }
        
        public FormSpecType EndGetFormSpecType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FormSpecType)(results[0]));
        }
        
        public void GetFormSpecTypeAsync(string compname, string regcode, int specid) {
            this.GetFormSpecTypeAsync(compname, regcode, specid, null);
        }
        
        public void GetFormSpecTypeAsync(string compname, string regcode, int specid, object userState) {
            if ((this.GetFormSpecTypeOperationCompleted == null)) {
                this.GetFormSpecTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFormSpecTypeOperationCompleted);
            }
            this.InvokeAsync("GetFormSpecType", new object[] {
                        compname,
                        regcode,
                        specid}, this.GetFormSpecTypeOperationCompleted, userState);
        }
        
        private void OnGetFormSpecTypeOperationCompleted(object arg) {
            if ((this.GetFormSpecTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFormSpecTypeCompleted(this, new GetFormSpecTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetTransForms", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransFormInfo[] GetTransForms(int specid) {
            object[] results = this.Invoke("GetTransForms", new object[] {
                        specid});
            return ((TransFormInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetTransForms(int specid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTransForms", new object[] {
                        specid}, callback, asyncState);
        }
        
        public TransFormInfo[] EndGetTransForms(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TransFormInfo[])(results[0]));
        }
        
        public void GetTransFormsAsync(int specid) {
            this.GetTransFormsAsync(specid, null);
        }
        
        public void GetTransFormsAsync(int specid, object userState) {
            if ((this.GetTransFormsOperationCompleted == null)) {
                this.GetTransFormsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTransFormsOperationCompleted);
            }
            this.InvokeAsync("GetTransForms", new object[] {
                        specid}, this.GetTransFormsOperationCompleted, userState);
        }
        
        private void OnGetTransFormsOperationCompleted(object arg) {
            if ((this.GetTransFormsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTransFormsCompleted(this, new GetTransFormsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetSpecialSpec", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSpecialSpec(string specname) {
            object[] results = this.Invoke("GetSpecialSpec", new object[] {
                        specname});
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetSpecialSpec(string specname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSpecialSpec", new object[] {
                        specname}, callback, asyncState);
        }
        
        public byte[] EndGetSpecialSpec(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void GetSpecialSpecAsync(string specname) {
            this.GetSpecialSpecAsync(specname, null);
        }
        
        public void GetSpecialSpecAsync(string specname, object userState) {
            if ((this.GetSpecialSpecOperationCompleted == null)) {
                this.GetSpecialSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSpecialSpecOperationCompleted);
            }
            this.InvokeAsync("GetSpecialSpec", new object[] {
                        specname}, this.GetSpecialSpecOperationCompleted, userState);
        }
        
        private void OnGetSpecialSpecOperationCompleted(object arg) {
            if ((this.GetSpecialSpecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSpecialSpecCompleted(this, new GetSpecialSpecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetAllAuthFormSpecsForSpecId", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object[] GetAllAuthFormSpecsForSpecId(string compname, string regcode, int packageid, int specid) {
            object[] results = this.Invoke("GetAllAuthFormSpecsForSpecId", new object[] {
                        compname,
                        regcode,
                        packageid,
                        specid});
            return ((object[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllAuthFormSpecsForSpecId(string compname, string regcode, int packageid, int specid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllAuthFormSpecsForSpecId", new object[] {
                        compname,
                        regcode,
                        packageid,
                        specid}, callback, asyncState);
        }
        
        public object[] EndGetAllAuthFormSpecsForSpecId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }
        
        public void GetAllAuthFormSpecsForSpecIdAsync(string compname, string regcode, int packageid, int specid) {
            this.GetAllAuthFormSpecsForSpecIdAsync(compname, regcode, packageid, specid, null);
        }
        
        public void GetAllAuthFormSpecsForSpecIdAsync(string compname, string regcode, int packageid, int specid, object userState) {
            if ((this.GetAllAuthFormSpecsForSpecIdOperationCompleted == null)) {
                this.GetAllAuthFormSpecsForSpecIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllAuthFormSpecsForSpecIdOperationCompleted);
            }
            this.InvokeAsync("GetAllAuthFormSpecsForSpecId", new object[] {
                        compname,
                        regcode,
                        packageid,
                        specid}, this.GetAllAuthFormSpecsForSpecIdOperationCompleted, userState);
        }
        
        private void OnGetAllAuthFormSpecsForSpecIdOperationCompleted(object arg) {
            if ((this.GetAllAuthFormSpecsForSpecIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllAuthFormSpecsForSpecIdCompleted(this, new GetAllAuthFormSpecsForSpecIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetAvailableFormSpecs2", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FormSpecType[] GetAvailableFormSpecs2(string compname, string regcode, int packageid, int specid) {
            object[] results = this.Invoke("GetAvailableFormSpecs2", new object[] {
                        compname,
                        regcode,
                        packageid,
                        specid});
            return ((FormSpecType[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAvailableFormSpecs2(string compname, string regcode, int packageid, int specid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAvailableFormSpecs2", new object[] {
                        compname,
                        regcode,
                        packageid,
                        specid}, callback, asyncState);
        }
        
        public FormSpecType[] EndGetAvailableFormSpecs2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FormSpecType[])(results[0]));
        }
        
        public void GetAvailableFormSpecs2Async(string compname, string regcode, int packageid, int specid) {
            this.GetAvailableFormSpecs2Async(compname, regcode, packageid, specid, null);
        }
        
        public void GetAvailableFormSpecs2Async(string compname, string regcode, int packageid, int specid, object userState) {
            if ((this.GetAvailableFormSpecs2OperationCompleted == null)) {
                this.GetAvailableFormSpecs2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAvailableFormSpecs2OperationCompleted);
            }
            this.InvokeAsync("GetAvailableFormSpecs2", new object[] {
                        compname,
                        regcode,
                        packageid,
                        specid}, this.GetAvailableFormSpecs2OperationCompleted, userState);
        }
        
        private void OnGetAvailableFormSpecs2OperationCompleted(object arg) {
            if ((this.GetAvailableFormSpecs2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAvailableFormSpecs2Completed(this, new GetAvailableFormSpecs2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetEmptySpecField", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SpecField GetEmptySpecField() {
            object[] results = this.Invoke("GetEmptySpecField", new object[0]);
            return ((SpecField)(results[0]));
        }
        
        public System.IAsyncResult BeginGetEmptySpecField(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEmptySpecField", new object[0], callback, asyncState);
        }
        
        public SpecField EndGetEmptySpecField(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SpecField)(results[0]));
        }
        
        public void GetEmptySpecFieldAsync() {
            this.GetEmptySpecFieldAsync(null);
        }
        
        public void GetEmptySpecFieldAsync(object userState) {
            if ((this.GetEmptySpecFieldOperationCompleted == null)) {
                this.GetEmptySpecFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEmptySpecFieldOperationCompleted);
            }
            this.InvokeAsync("GetEmptySpecField", new object[0], this.GetEmptySpecFieldOperationCompleted, userState);
        }
        
        private void OnGetEmptySpecFieldOperationCompleted(object arg) {
            if ((this.GetEmptySpecFieldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEmptySpecFieldCompleted(this, new GetEmptySpecFieldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetSpecialInfoInsecure", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object[] GetSpecialInfoInsecure(string company, string regcode, int packageid) {
            object[] results = this.Invoke("GetSpecialInfoInsecure", new object[] {
                        company,
                        regcode,
                        packageid});
            return ((object[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetSpecialInfoInsecure(string company, string regcode, int packageid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSpecialInfoInsecure", new object[] {
                        company,
                        regcode,
                        packageid}, callback, asyncState);
        }
        
        public object[] EndGetSpecialInfoInsecure(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }
        
        public void GetSpecialInfoInsecureAsync(string company, string regcode, int packageid) {
            this.GetSpecialInfoInsecureAsync(company, regcode, packageid, null);
        }
        
        public void GetSpecialInfoInsecureAsync(string company, string regcode, int packageid, object userState) {
            if ((this.GetSpecialInfoInsecureOperationCompleted == null)) {
                this.GetSpecialInfoInsecureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSpecialInfoInsecureOperationCompleted);
            }
            this.InvokeAsync("GetSpecialInfoInsecure", new object[] {
                        company,
                        regcode,
                        packageid}, this.GetSpecialInfoInsecureOperationCompleted, userState);
        }
        
        private void OnGetSpecialInfoInsecureOperationCompleted(object arg) {
            if ((this.GetSpecialInfoInsecureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSpecialInfoInsecureCompleted(this, new GetSpecialInfoInsecureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetSpecialInfo", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object[] GetSpecialInfo(string company, string regcode, int packageid) {
            object[] results = this.Invoke("GetSpecialInfo", new object[] {
                        company,
                        regcode,
                        packageid});
            return ((object[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetSpecialInfo(string company, string regcode, int packageid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSpecialInfo", new object[] {
                        company,
                        regcode,
                        packageid}, callback, asyncState);
        }
        
        public object[] EndGetSpecialInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }
        
        public void GetSpecialInfoAsync(string company, string regcode, int packageid) {
            this.GetSpecialInfoAsync(company, regcode, packageid, null);
        }
        
        public void GetSpecialInfoAsync(string company, string regcode, int packageid, object userState) {
            if ((this.GetSpecialInfoOperationCompleted == null)) {
                this.GetSpecialInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSpecialInfoOperationCompleted);
            }
            this.InvokeAsync("GetSpecialInfo", new object[] {
                        company,
                        regcode,
                        packageid}, this.GetSpecialInfoOperationCompleted, userState);
        }
        
        private void OnGetSpecialInfoOperationCompleted(object arg) {
            if ((this.GetSpecialInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSpecialInfoCompleted(this, new GetSpecialInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetAvailableSpecs", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object[] GetAvailableSpecs(string regcode, string compname, int packageid) {
            object[] results = this.Invoke("GetAvailableSpecs", new object[] {
                        regcode,
                        compname,
                        packageid});
            return ((object[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAvailableSpecs(string regcode, string compname, int packageid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAvailableSpecs", new object[] {
                        regcode,
                        compname,
                        packageid}, callback, asyncState);
        }
        
        public object[] EndGetAvailableSpecs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }
        
        public void GetAvailableSpecsAsync(string regcode, string compname, int packageid) {
            this.GetAvailableSpecsAsync(regcode, compname, packageid, null);
        }
        
        public void GetAvailableSpecsAsync(string regcode, string compname, int packageid, object userState) {
            if ((this.GetAvailableSpecsOperationCompleted == null)) {
                this.GetAvailableSpecsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAvailableSpecsOperationCompleted);
            }
            this.InvokeAsync("GetAvailableSpecs", new object[] {
                        regcode,
                        compname,
                        packageid}, this.GetAvailableSpecsOperationCompleted, userState);
        }
        
        private void OnGetAvailableSpecsOperationCompleted(object arg) {
            if ((this.GetAvailableSpecsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAvailableSpecsCompleted(this, new GetAvailableSpecsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/WebStub", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WebStub() {
            this.Invoke("WebStub", new object[0]);
        }
        
        public System.IAsyncResult BeginWebStub(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("WebStub", new object[0], callback, asyncState);
        }
        
        public void EndWebStub(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void WebStubAsync() {
            this.WebStubAsync(null);
        }
        
        public void WebStubAsync(object userState) {
            if ((this.WebStubOperationCompleted == null)) {
                this.WebStubOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWebStubOperationCompleted);
            }
            this.InvokeAsync("WebStub", new object[0], this.WebStubOperationCompleted, userState);
        }
        
        private void OnWebStubOperationCompleted(object arg) {
            if ((this.WebStubCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WebStubCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetSecureSpec", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSecureSpec(int specid, string password) {
            object[] results = this.Invoke("GetSecureSpec", new object[] {
                        specid,
                        password});
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetSecureSpec(int specid, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSecureSpec", new object[] {
                        specid,
                        password}, callback, asyncState);
        }
        
        public byte[] EndGetSecureSpec(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void GetSecureSpecAsync(int specid, string password) {
            this.GetSecureSpecAsync(specid, password, null);
        }
        
        public void GetSecureSpecAsync(int specid, string password, object userState) {
            if ((this.GetSecureSpecOperationCompleted == null)) {
                this.GetSecureSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecureSpecOperationCompleted);
            }
            this.InvokeAsync("GetSecureSpec", new object[] {
                        specid,
                        password}, this.GetSecureSpecOperationCompleted, userState);
        }
        
        private void OnGetSecureSpecOperationCompleted(object arg) {
            if ((this.GetSecureSpecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecureSpecCompleted(this, new GetSecureSpecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetSecureWageFilerSpec", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSecureWageFilerSpec(int specid, string password) {
            object[] results = this.Invoke("GetSecureWageFilerSpec", new object[] {
                        specid,
                        password});
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetSecureWageFilerSpec(int specid, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSecureWageFilerSpec", new object[] {
                        specid,
                        password}, callback, asyncState);
        }
        
        public byte[] EndGetSecureWageFilerSpec(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void GetSecureWageFilerSpecAsync(int specid, string password) {
            this.GetSecureWageFilerSpecAsync(specid, password, null);
        }
        
        public void GetSecureWageFilerSpecAsync(int specid, string password, object userState) {
            if ((this.GetSecureWageFilerSpecOperationCompleted == null)) {
                this.GetSecureWageFilerSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecureWageFilerSpecOperationCompleted);
            }
            this.InvokeAsync("GetSecureWageFilerSpec", new object[] {
                        specid,
                        password}, this.GetSecureWageFilerSpecOperationCompleted, userState);
        }
        
        private void OnGetSecureWageFilerSpecOperationCompleted(object arg) {
            if ((this.GetSecureWageFilerSpecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecureWageFilerSpecCompleted(this, new GetSecureWageFilerSpecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetSecureFormSpec", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSecureFormSpec(int formspecid, string password) {
            object[] results = this.Invoke("GetSecureFormSpec", new object[] {
                        formspecid,
                        password});
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetSecureFormSpec(int formspecid, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSecureFormSpec", new object[] {
                        formspecid,
                        password}, callback, asyncState);
        }
        
        public byte[] EndGetSecureFormSpec(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void GetSecureFormSpecAsync(int formspecid, string password) {
            this.GetSecureFormSpecAsync(formspecid, password, null);
        }
        
        public void GetSecureFormSpecAsync(int formspecid, string password, object userState) {
            if ((this.GetSecureFormSpecOperationCompleted == null)) {
                this.GetSecureFormSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecureFormSpecOperationCompleted);
            }
            this.InvokeAsync("GetSecureFormSpec", new object[] {
                        formspecid,
                        password}, this.GetSecureFormSpecOperationCompleted, userState);
        }
        
        private void OnGetSecureFormSpecOperationCompleted(object arg) {
            if ((this.GetSecureFormSpecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecureFormSpecCompleted(this, new GetSecureFormSpecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetSpec", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSpec(int specID) {
            object[] results = this.Invoke("GetSpec", new object[] {
                        specID});
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetSpec(int specID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSpec", new object[] {
                        specID}, callback, asyncState);
        }
        
        public byte[] EndGetSpec(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void GetSpecAsync(int specID) {
            this.GetSpecAsync(specID, null);
        }
        
        public void GetSpecAsync(int specID, object userState) {
            if ((this.GetSpecOperationCompleted == null)) {
                this.GetSpecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSpecOperationCompleted);
            }
            this.InvokeAsync("GetSpec", new object[] {
                        specID}, this.GetSpecOperationCompleted, userState);
        }
        
        private void OnGetSpecOperationCompleted(object arg) {
            if ((this.GetSpecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSpecCompleted(this, new GetSpecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetFormMetaFile", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFormMetaFile(string name, string key) {
            object[] results = this.Invoke("GetFormMetaFile", new object[] {
                        name,
                        key});
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetFormMetaFile(string name, string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFormMetaFile", new object[] {
                        name,
                        key}, callback, asyncState);
        }
        
        public byte[] EndGetFormMetaFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void GetFormMetaFileAsync(string name, string key) {
            this.GetFormMetaFileAsync(name, key, null);
        }
        
        public void GetFormMetaFileAsync(string name, string key, object userState) {
            if ((this.GetFormMetaFileOperationCompleted == null)) {
                this.GetFormMetaFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFormMetaFileOperationCompleted);
            }
            this.InvokeAsync("GetFormMetaFile", new object[] {
                        name,
                        key}, this.GetFormMetaFileOperationCompleted, userState);
        }
        
        private void OnGetFormMetaFileOperationCompleted(object arg) {
            if ((this.GetFormMetaFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFormMetaFileCompleted(this, new GetFormMetaFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetSpecName", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSpecName(int specid) {
            object[] results = this.Invoke("GetSpecName", new object[] {
                        specid});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetSpecName(int specid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSpecName", new object[] {
                        specid}, callback, asyncState);
        }
        
        public string EndGetSpecName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetSpecNameAsync(int specid) {
            this.GetSpecNameAsync(specid, null);
        }
        
        public void GetSpecNameAsync(int specid, object userState) {
            if ((this.GetSpecNameOperationCompleted == null)) {
                this.GetSpecNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSpecNameOperationCompleted);
            }
            this.InvokeAsync("GetSpecName", new object[] {
                        specid}, this.GetSpecNameOperationCompleted, userState);
        }
        
        private void OnGetSpecNameOperationCompleted(object arg) {
            if ((this.GetSpecNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSpecNameCompleted(this, new GetSpecNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetSchema", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSchema(int specID) {
            object[] results = this.Invoke("GetSchema", new object[] {
                        specID});
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetSchema(int specID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSchema", new object[] {
                        specID}, callback, asyncState);
        }
        
        public byte[] EndGetSchema(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void GetSchemaAsync(int specID) {
            this.GetSchemaAsync(specID, null);
        }
        
        public void GetSchemaAsync(int specID, object userState) {
            if ((this.GetSchemaOperationCompleted == null)) {
                this.GetSchemaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchemaOperationCompleted);
            }
            this.InvokeAsync("GetSchema", new object[] {
                        specID}, this.GetSchemaOperationCompleted, userState);
        }
        
        private void OnGetSchemaOperationCompleted(object arg) {
            if ((this.GetSchemaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchemaCompleted(this, new GetSchemaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetTransmitterInfo", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TransmitterInfo GetTransmitterInfo(int specID) {
            object[] results = this.Invoke("GetTransmitterInfo", new object[] {
                        specID});
            return ((TransmitterInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginGetTransmitterInfo(int specID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTransmitterInfo", new object[] {
                        specID}, callback, asyncState);
        }
        
        public TransmitterInfo EndGetTransmitterInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TransmitterInfo)(results[0]));
        }
        
        public void GetTransmitterInfoAsync(int specID) {
            this.GetTransmitterInfoAsync(specID, null);
        }
        
        public void GetTransmitterInfoAsync(int specID, object userState) {
            if ((this.GetTransmitterInfoOperationCompleted == null)) {
                this.GetTransmitterInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTransmitterInfoOperationCompleted);
            }
            this.InvokeAsync("GetTransmitterInfo", new object[] {
                        specID}, this.GetTransmitterInfoOperationCompleted, userState);
        }
        
        private void OnGetTransmitterInfoOperationCompleted(object arg) {
            if ((this.GetTransmitterInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTransmitterInfoCompleted(this, new GetTransmitterInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetEachReg", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEachReg(string comp, string regcode) {
            object[] results = this.Invoke("GetEachReg", new object[] {
                        comp,
                        regcode});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetEachReg(string comp, string regcode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEachReg", new object[] {
                        comp,
                        regcode}, callback, asyncState);
        }
        
        public string EndGetEachReg(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetEachRegAsync(string comp, string regcode) {
            this.GetEachRegAsync(comp, regcode, null);
        }
        
        public void GetEachRegAsync(string comp, string regcode, object userState) {
            if ((this.GetEachRegOperationCompleted == null)) {
                this.GetEachRegOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEachRegOperationCompleted);
            }
            this.InvokeAsync("GetEachReg", new object[] {
                        comp,
                        regcode}, this.GetEachRegOperationCompleted, userState);
        }
        
        private void OnGetEachRegOperationCompleted(object arg) {
            if ((this.GetEachRegCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEachRegCompleted(this, new GetEachRegCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetRegInfo", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("apacktildgspack")]
        public string GetRegInfo(string comp, string regcode, ref string purchasedate) {
            object[] results = this.Invoke("GetRegInfo", new object[] {
                        comp,
                        regcode,
                        purchasedate});
            purchasedate = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetRegInfo(string comp, string regcode, string purchasedate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRegInfo", new object[] {
                        comp,
                        regcode,
                        purchasedate}, callback, asyncState);
        }
        
        public string EndGetRegInfo(System.IAsyncResult asyncResult, out string purchasedate) {
            object[] results = this.EndInvoke(asyncResult);
            purchasedate = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetRegInfoAsync(string comp, string regcode, string purchasedate) {
            this.GetRegInfoAsync(comp, regcode, purchasedate, null);
        }
        
        public void GetRegInfoAsync(string comp, string regcode, string purchasedate, object userState) {
            if ((this.GetRegInfoOperationCompleted == null)) {
                this.GetRegInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRegInfoOperationCompleted);
            }
            this.InvokeAsync("GetRegInfo", new object[] {
                        comp,
                        regcode,
                        purchasedate}, this.GetRegInfoOperationCompleted, userState);
        }
        
        private void OnGetRegInfoOperationCompleted(object arg) {
            if ((this.GetRegInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRegInfoCompleted(this, new GetRegInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/PackToName", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PackToName(int packid) {
            object[] results = this.Invoke("PackToName", new object[] {
                        packid});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginPackToName(int packid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PackToName", new object[] {
                        packid}, callback, asyncState);
        }
        
        public string EndPackToName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void PackToNameAsync(int packid) {
            this.PackToNameAsync(packid, null);
        }
        
        public void PackToNameAsync(int packid, object userState) {
            if ((this.PackToNameOperationCompleted == null)) {
                this.PackToNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPackToNameOperationCompleted);
            }
            this.InvokeAsync("PackToName", new object[] {
                        packid}, this.PackToNameOperationCompleted, userState);
        }
        
        private void OnPackToNameOperationCompleted(object arg) {
            if ((this.PackToNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PackToNameCompleted(this, new PackToNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetEmptyWageFilerErrorType", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WageFilerErrorType GetEmptyWageFilerErrorType() {
            object[] results = this.Invoke("GetEmptyWageFilerErrorType", new object[0]);
            return ((WageFilerErrorType)(results[0]));
        }
        
        public System.IAsyncResult BeginGetEmptyWageFilerErrorType(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEmptyWageFilerErrorType", new object[0], callback, asyncState);
        }
        
        public WageFilerErrorType EndGetEmptyWageFilerErrorType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WageFilerErrorType)(results[0]));
        }
        
        public void GetEmptyWageFilerErrorTypeAsync() {
            this.GetEmptyWageFilerErrorTypeAsync(null);
        }
        
        public void GetEmptyWageFilerErrorTypeAsync(object userState) {
            if ((this.GetEmptyWageFilerErrorTypeOperationCompleted == null)) {
                this.GetEmptyWageFilerErrorTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEmptyWageFilerErrorTypeOperationCompleted);
            }
            this.InvokeAsync("GetEmptyWageFilerErrorType", new object[0], this.GetEmptyWageFilerErrorTypeOperationCompleted, userState);
        }
        
        private void OnGetEmptyWageFilerErrorTypeOperationCompleted(object arg) {
            if ((this.GetEmptyWageFilerErrorTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEmptyWageFilerErrorTypeCompleted(this, new GetEmptyWageFilerErrorTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetEmptyWageFilerError", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WageFilerError GetEmptyWageFilerError() {
            object[] results = this.Invoke("GetEmptyWageFilerError", new object[0]);
            return ((WageFilerError)(results[0]));
        }
        
        public System.IAsyncResult BeginGetEmptyWageFilerError(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEmptyWageFilerError", new object[0], callback, asyncState);
        }
        
        public WageFilerError EndGetEmptyWageFilerError(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WageFilerError)(results[0]));
        }
        
        public void GetEmptyWageFilerErrorAsync() {
            this.GetEmptyWageFilerErrorAsync(null);
        }
        
        public void GetEmptyWageFilerErrorAsync(object userState) {
            if ((this.GetEmptyWageFilerErrorOperationCompleted == null)) {
                this.GetEmptyWageFilerErrorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEmptyWageFilerErrorOperationCompleted);
            }
            this.InvokeAsync("GetEmptyWageFilerError", new object[0], this.GetEmptyWageFilerErrorOperationCompleted, userState);
        }
        
        private void OnGetEmptyWageFilerErrorOperationCompleted(object arg) {
            if ((this.GetEmptyWageFilerErrorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEmptyWageFilerErrorCompleted(this, new GetEmptyWageFilerErrorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetEmptyWageFilerStatus", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WageFilerStatus GetEmptyWageFilerStatus() {
            object[] results = this.Invoke("GetEmptyWageFilerStatus", new object[0]);
            return ((WageFilerStatus)(results[0]));
        }
        
        public System.IAsyncResult BeginGetEmptyWageFilerStatus(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEmptyWageFilerStatus", new object[0], callback, asyncState);
        }
        
        public WageFilerStatus EndGetEmptyWageFilerStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WageFilerStatus)(results[0]));
        }
        
        public void GetEmptyWageFilerStatusAsync() {
            this.GetEmptyWageFilerStatusAsync(null);
        }
        
        public void GetEmptyWageFilerStatusAsync(object userState) {
            if ((this.GetEmptyWageFilerStatusOperationCompleted == null)) {
                this.GetEmptyWageFilerStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEmptyWageFilerStatusOperationCompleted);
            }
            this.InvokeAsync("GetEmptyWageFilerStatus", new object[0], this.GetEmptyWageFilerStatusOperationCompleted, userState);
        }
        
        private void OnGetEmptyWageFilerStatusOperationCompleted(object arg) {
            if ((this.GetEmptyWageFilerStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEmptyWageFilerStatusCompleted(this, new GetEmptyWageFilerStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetWageFilerErrorTypes", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object[] GetWageFilerErrorTypes() {
            object[] results = this.Invoke("GetWageFilerErrorTypes", new object[0]);
            return ((object[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetWageFilerErrorTypes(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWageFilerErrorTypes", new object[0], callback, asyncState);
        }
        
        public object[] EndGetWageFilerErrorTypes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }
        
        public void GetWageFilerErrorTypesAsync() {
            this.GetWageFilerErrorTypesAsync(null);
        }
        
        public void GetWageFilerErrorTypesAsync(object userState) {
            if ((this.GetWageFilerErrorTypesOperationCompleted == null)) {
                this.GetWageFilerErrorTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWageFilerErrorTypesOperationCompleted);
            }
            this.InvokeAsync("GetWageFilerErrorTypes", new object[0], this.GetWageFilerErrorTypesOperationCompleted, userState);
        }
        
        private void OnGetWageFilerErrorTypesOperationCompleted(object arg) {
            if ((this.GetWageFilerErrorTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWageFilerErrorTypesCompleted(this, new GetWageFilerErrorTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetWageFilerErrors", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object[] GetWageFilerErrors() {
            object[] results = this.Invoke("GetWageFilerErrors", new object[0]);
            return ((object[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetWageFilerErrors(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWageFilerErrors", new object[0], callback, asyncState);
        }
        
        public object[] EndGetWageFilerErrors(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }
        
        public void GetWageFilerErrorsAsync() {
            this.GetWageFilerErrorsAsync(null);
        }
        
        public void GetWageFilerErrorsAsync(object userState) {
            if ((this.GetWageFilerErrorsOperationCompleted == null)) {
                this.GetWageFilerErrorsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWageFilerErrorsOperationCompleted);
            }
            this.InvokeAsync("GetWageFilerErrors", new object[0], this.GetWageFilerErrorsOperationCompleted, userState);
        }
        
        private void OnGetWageFilerErrorsOperationCompleted(object arg) {
            if ((this.GetWageFilerErrorsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWageFilerErrorsCompleted(this, new GetWageFilerErrorsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetWageFilerStatus", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object[] GetWageFilerStatus() {
            object[] results = this.Invoke("GetWageFilerStatus", new object[0]);
            return ((object[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetWageFilerStatus(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWageFilerStatus", new object[0], callback, asyncState);
        }
        
        public object[] EndGetWageFilerStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object[])(results[0]));
        }
        
        public void GetWageFilerStatusAsync() {
            this.GetWageFilerStatusAsync(null);
        }
        
        public void GetWageFilerStatusAsync(object userState) {
            if ((this.GetWageFilerStatusOperationCompleted == null)) {
                this.GetWageFilerStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWageFilerStatusOperationCompleted);
            }
            this.InvokeAsync("GetWageFilerStatus", new object[0], this.GetWageFilerStatusOperationCompleted, userState);
        }
        
        private void OnGetWageFilerStatusOperationCompleted(object arg) {
            if ((this.GetWageFilerStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWageFilerStatusCompleted(this, new GetWageFilerStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/WageFilerAvailable", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool WageFilerAvailable(int specid) {
            object[] results = this.Invoke("WageFilerAvailable", new object[] {
                        specid});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginWageFilerAvailable(int specid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("WageFilerAvailable", new object[] {
                        specid}, callback, asyncState);
        }
        
        public bool EndWageFilerAvailable(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void WageFilerAvailableAsync(int specid) {
            this.WageFilerAvailableAsync(specid, null);
        }
        
        public void WageFilerAvailableAsync(int specid, object userState) {
            if ((this.WageFilerAvailableOperationCompleted == null)) {
                this.WageFilerAvailableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWageFilerAvailableOperationCompleted);
            }
            this.InvokeAsync("WageFilerAvailable", new object[] {
                        specid}, this.WageFilerAvailableOperationCompleted, userState);
        }
        
        private void OnWageFilerAvailableOperationCompleted(object arg) {
            if ((this.WageFilerAvailableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WageFilerAvailableCompleted(this, new WageFilerAvailableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetUpdatedFile", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetUpdatedFile(string productname, string filename) {
            object[] results = this.Invoke("GetUpdatedFile", new object[] {
                        productname,
                        filename});
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUpdatedFile(string productname, string filename, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUpdatedFile", new object[] {
                        productname,
                        filename}, callback, asyncState);
        }
        
        public byte[] EndGetUpdatedFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void GetUpdatedFileAsync(string productname, string filename) {
            this.GetUpdatedFileAsync(productname, filename, null);
        }
        
        public void GetUpdatedFileAsync(string productname, string filename, object userState) {
            if ((this.GetUpdatedFileOperationCompleted == null)) {
                this.GetUpdatedFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUpdatedFileOperationCompleted);
            }
            this.InvokeAsync("GetUpdatedFile", new object[] {
                        productname,
                        filename}, this.GetUpdatedFileOperationCompleted, userState);
        }
        
        private void OnGetUpdatedFileOperationCompleted(object arg) {
            if ((this.GetUpdatedFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUpdatedFileCompleted(this, new GetUpdatedFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetFileInfos", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SerFileInfo[] GetFileInfos(string productname) {
            object[] results = this.Invoke("GetFileInfos", new object[] {
                        productname});
            return ((SerFileInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetFileInfos(string productname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFileInfos", new object[] {
                        productname}, callback, asyncState);
        }
        
        public SerFileInfo[] EndGetFileInfos(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SerFileInfo[])(results[0]));
        }
        
        public void GetFileInfosAsync(string productname) {
            this.GetFileInfosAsync(productname, null);
        }
        
        public void GetFileInfosAsync(string productname, object userState) {
            if ((this.GetFileInfosOperationCompleted == null)) {
                this.GetFileInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileInfosOperationCompleted);
            }
            this.InvokeAsync("GetFileInfos", new object[] {
                        productname}, this.GetFileInfosOperationCompleted, userState);
        }
        
        private void OnGetFileInfosOperationCompleted(object arg) {
            if ((this.GetFileInfosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFileInfosCompleted(this, new GetFileInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetManagerFileInfo", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetManagerFileInfo(int index, out System.DateTime modified) {
            object[] results = this.Invoke("GetManagerFileInfo", new object[] {
                        index});
            modified = ((System.DateTime)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetManagerFileInfo(int index, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetManagerFileInfo", new object[] {
                        index}, callback, asyncState);
        }
        
        public string EndGetManagerFileInfo(System.IAsyncResult asyncResult, out System.DateTime modified) {
            object[] results = this.EndInvoke(asyncResult);
            modified = ((System.DateTime)(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetManagerFileInfoAsync(int index) {
            this.GetManagerFileInfoAsync(index, null);
        }
        
        public void GetManagerFileInfoAsync(int index, object userState) {
            if ((this.GetManagerFileInfoOperationCompleted == null)) {
                this.GetManagerFileInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManagerFileInfoOperationCompleted);
            }
            this.InvokeAsync("GetManagerFileInfo", new object[] {
                        index}, this.GetManagerFileInfoOperationCompleted, userState);
        }
        
        private void OnGetManagerFileInfoOperationCompleted(object arg) {
            if ((this.GetManagerFileInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetManagerFileInfoCompleted(this, new GetManagerFileInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetManagerFileCount", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetManagerFileCount() {
            object[] results = this.Invoke("GetManagerFileCount", new object[0]);
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginGetManagerFileCount(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetManagerFileCount", new object[0], callback, asyncState);
        }
        
        public int EndGetManagerFileCount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void GetManagerFileCountAsync() {
            this.GetManagerFileCountAsync(null);
        }
        
        public void GetManagerFileCountAsync(object userState) {
            if ((this.GetManagerFileCountOperationCompleted == null)) {
                this.GetManagerFileCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManagerFileCountOperationCompleted);
            }
            this.InvokeAsync("GetManagerFileCount", new object[0], this.GetManagerFileCountOperationCompleted, userState);
        }
        
        private void OnGetManagerFileCountOperationCompleted(object arg) {
            if ((this.GetManagerFileCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetManagerFileCountCompleted(this, new GetManagerFileCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetManagerFile", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetManagerFile(int i) {
            object[] results = this.Invoke("GetManagerFile", new object[] {
                        i});
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetManagerFile(int i, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetManagerFile", new object[] {
                        i}, callback, asyncState);
        }
        
        public byte[] EndGetManagerFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void GetManagerFileAsync(int i) {
            this.GetManagerFileAsync(i, null);
        }
        
        public void GetManagerFileAsync(int i, object userState) {
            if ((this.GetManagerFileOperationCompleted == null)) {
                this.GetManagerFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManagerFileOperationCompleted);
            }
            this.InvokeAsync("GetManagerFile", new object[] {
                        i}, this.GetManagerFileOperationCompleted, userState);
        }
        
        private void OnGetManagerFileOperationCompleted(object arg) {
            if ((this.GetManagerFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetManagerFileCompleted(this, new GetManagerFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetCompanyID", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCompanyID(string companyName) {
            object[] results = this.Invoke("GetCompanyID", new object[] {
                        companyName});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetCompanyID(string companyName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCompanyID", new object[] {
                        companyName}, callback, asyncState);
        }
        
        public string EndGetCompanyID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetCompanyIDAsync(string companyName) {
            this.GetCompanyIDAsync(companyName, null);
        }
        
        public void GetCompanyIDAsync(string companyName, object userState) {
            if ((this.GetCompanyIDOperationCompleted == null)) {
                this.GetCompanyIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyIDOperationCompleted);
            }
            this.InvokeAsync("GetCompanyID", new object[] {
                        companyName}, this.GetCompanyIDOperationCompleted, userState);
        }
        
        private void OnGetCompanyIDOperationCompleted(object arg) {
            if ((this.GetCompanyIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompanyIDCompleted(this, new GetCompanyIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetDllVersion", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetDllVersion() {
            object[] results = this.Invoke("GetDllVersion", new object[0]);
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDllVersion(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDllVersion", new object[0], callback, asyncState);
        }
        
        public string EndGetDllVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetDllVersionAsync() {
            this.GetDllVersionAsync(null);
        }
        
        public void GetDllVersionAsync(object userState) {
            if ((this.GetDllVersionOperationCompleted == null)) {
                this.GetDllVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDllVersionOperationCompleted);
            }
            this.InvokeAsync("GetDllVersion", new object[0], this.GetDllVersionOperationCompleted, userState);
        }
        
        private void OnGetDllVersionOperationCompleted(object arg) {
            if ((this.GetDllVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDllVersionCompleted(this, new GetDllVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetDll", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetDll() {
            object[] results = this.Invoke("GetDll", new object[0]);
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetDll(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDll", new object[0], callback, asyncState);
        }
        
        public byte[] EndGetDll(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void GetDllAsync() {
            this.GetDllAsync(null);
        }
        
        public void GetDllAsync(object userState) {
            if ((this.GetDllOperationCompleted == null)) {
                this.GetDllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDllOperationCompleted);
            }
            this.InvokeAsync("GetDll", new object[0], this.GetDllOperationCompleted, userState);
        }
        
        private void OnGetDllOperationCompleted(object arg) {
            if ((this.GetDllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDllCompleted(this, new GetDllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetLocalRoll", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetLocalRoll(string key, string compname, int packageid) {
            object[] results = this.Invoke("GetLocalRoll", new object[] {
                        key,
                        compname,
                        packageid});
            return ((byte[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetLocalRoll(string key, string compname, int packageid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLocalRoll", new object[] {
                        key,
                        compname,
                        packageid}, callback, asyncState);
        }
        
        public byte[] EndGetLocalRoll(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void GetLocalRollAsync(string key, string compname, int packageid) {
            this.GetLocalRollAsync(key, compname, packageid, null);
        }
        
        public void GetLocalRollAsync(string key, string compname, int packageid, object userState) {
            if ((this.GetLocalRollOperationCompleted == null)) {
                this.GetLocalRollOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLocalRollOperationCompleted);
            }
            this.InvokeAsync("GetLocalRoll", new object[] {
                        key,
                        compname,
                        packageid}, this.GetLocalRollOperationCompleted, userState);
        }
        
        private void OnGetLocalRollOperationCompleted(object arg) {
            if ((this.GetLocalRollCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLocalRollCompleted(this, new GetLocalRollCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/GetSyvetixAddress", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSyvetixAddress() {
            object[] results = this.Invoke("GetSyvetixAddress", new object[0]);
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetSyvetixAddress(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSyvetixAddress", new object[0], callback, asyncState);
        }
        
        public string EndGetSyvetixAddress(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetSyvetixAddressAsync() {
            this.GetSyvetixAddressAsync(null);
        }
        
        public void GetSyvetixAddressAsync(object userState) {
            if ((this.GetSyvetixAddressOperationCompleted == null)) {
                this.GetSyvetixAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSyvetixAddressOperationCompleted);
            }
            this.InvokeAsync("GetSyvetixAddress", new object[0], this.GetSyvetixAddressOperationCompleted, userState);
        }
        
        private void OnGetSyvetixAddressOperationCompleted(object arg) {
            if ((this.GetSyvetixAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSyvetixAddressCompleted(this, new GetSyvetixAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/PostIntDll", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PostIntDll(string pass, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] dll) {
            object[] results = this.Invoke("PostIntDll", new object[] {
                        pass,
                        dll});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginPostIntDll(string pass, byte[] dll, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PostIntDll", new object[] {
                        pass,
                        dll}, callback, asyncState);
        }
        
        public string EndPostIntDll(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void PostIntDllAsync(string pass, byte[] dll) {
            this.PostIntDllAsync(pass, dll, null);
        }
        
        public void PostIntDllAsync(string pass, byte[] dll, object userState) {
            if ((this.PostIntDllOperationCompleted == null)) {
                this.PostIntDllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPostIntDllOperationCompleted);
            }
            this.InvokeAsync("PostIntDll", new object[] {
                        pass,
                        dll}, this.PostIntDllOperationCompleted, userState);
        }
        
        private void OnPostIntDllOperationCompleted(object arg) {
            if ((this.PostIntDllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PostIntDllCompleted(this, new PostIntDllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://syvetix/MagNET/getAccountingPackages", RequestNamespace="http://syvetix/MagNET", ResponseNamespace="http://syvetix/MagNET", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] getAccountingPackages() {
            object[] results = this.Invoke("getAccountingPackages", new object[0]);
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BegingetAccountingPackages(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAccountingPackages", new object[0], callback, asyncState);
        }
        
        public string[] EndgetAccountingPackages(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void getAccountingPackagesAsync() {
            this.getAccountingPackagesAsync(null);
        }
        
        public void getAccountingPackagesAsync(object userState) {
            if ((this.getAccountingPackagesOperationCompleted == null)) {
                this.getAccountingPackagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAccountingPackagesOperationCompleted);
            }
            this.InvokeAsync("getAccountingPackages", new object[0], this.getAccountingPackagesOperationCompleted, userState);
        }
        
        private void OngetAccountingPackagesOperationCompleted(object arg) {
            if ((this.getAccountingPackagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAccountingPackagesCompleted(this, new getAccountingPackagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
