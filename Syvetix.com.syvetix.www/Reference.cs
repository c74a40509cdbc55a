namespace Syvetix.com.syvetix.www {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private void OnTKOLocalAbbrOperationCompleted(object arg) {
            if ((this.TKOLocalAbbrCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TKOLocalAbbrCompleted(this, new TKOLocalAbbrCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/TestConnection", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TestConnection() {
            object[] results = this.Invoke("TestConnection", new object[0]);
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginTestConnection(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestConnection", new object[0], callback, asyncState);
        }
        
        public bool EndTestConnection(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void TestConnectionAsync() {
            this.TestConnectionAsync(null);
        }
        
        public void TestConnectionAsync(object userState) {
            if ((this.TestConnectionOperationCompleted == null)) {
                this.TestConnectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestConnectionOperationCompleted);
            }
            this.InvokeAsync("TestConnection", new object[0], this.TestConnectionOperationCompleted, userState);
        }
        
        private void OnTestConnectionOperationCompleted(object arg) {
            if ((this.TestConnectionCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestConnectionCompleted(this, new TestConnectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syvetix.com/webservices/gsservice/SubmitMegaVoyeur", RequestNamespace="http://www.syvetix.com/webservices/gsservice/", ResponseNamespace="http://www.syvetix.com/webservices/gsservice/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SubmitMegaVoyeur(MegaVoyeurInformation mvi) {
            this.Invoke("SubmitMegaVoyeur", new object[] {
                        mvi});
        }
        
        public System.IAsyncResult BeginSubmitMegaVoyeur(MegaVoyeurInformation mvi, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubmitMegaVoyeur", new object[] {
                        mvi}, callback, asyncState);
        }
        
        public void EndSubmitMegaVoyeur(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void SubmitMegaVoyeurAsync(MegaVoyeurInformation mvi) {
            this.SubmitMegaVoyeurAsync(mvi, null);
        }
        
        public void SubmitMegaVoyeurAsync(MegaVoyeurInformation mvi, object userState) {
            if ((this.SubmitMegaVoyeurOperationCompleted == null)) {
                this.SubmitMegaVoyeurOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitMegaVoyeurOperationCompleted);
            }
            this.InvokeAsync("SubmitMegaVoyeur", new object[] {
                        mvi}, this.SubmitMegaVoyeurOperationCompleted, userState);
        }
        
        private void OnSubmitMegaVoyeurOperationCompleted(object arg) {
            if ((this.SubmitMegaVoyeurCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitMegaVoyeurCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class SpecInfoWS2 {
        
        private int specIDField;
        
        private string jurisdictionNameField;
        
        private string jurisdictionAbbrField;
        
        private int jurisdictionIDField;
        
        private string taxTypeField;
        
        private string subTypeField;
        
        private string fileNameField;
        
        private int lineLengthField;
        
        private string specNameField;
        
        private string specGroupField;
        
        private bool noCRLFField;
        
        private string mDSNodeField;
        
        private bool jurisdictionMattersField;
        
        private bool subTypeMattersField;
        
        public int SpecID {
            get {
                return this.specIDField;
            }
            set {
                this.specIDField = value;
            }
        }

        public string JurisdictionName {
            get {
                return this.jurisdictionNameField;
            }
            set {
                this.jurisdictionNameField = value;
            }
        }
        
        public string JurisdictionAbbr {
            get {
                return this.jurisdictionAbbrField;
            }
            set {
                this.jurisdictionAbbrField = value;
            }
        }
        
        public int JurisdictionID {
            get {
                return this.jurisdictionIDField;
            }
            set {
                this.jurisdictionIDField = value;
            }
        }
        
        public string TaxType {
            get {
                return this.taxTypeField;
            }
            set {
                this.taxTypeField = value;
            }
        }
        
        public string SubType {
            get {
                return this.subTypeField;
            }
            set {
                this.subTypeField = value;
            }
        }
        
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        public int LineLength {
            get {
                return this.lineLengthField;
            }
            set {
                this.lineLengthField = value;
            }
        }
        
        public string SpecName {
            get {
                return this.specNameField;
            }
            set {
                this.specNameField = value;
            }
        }
        
        public string SpecGroup {
            get {
                return this.specGroupField;
            }
            set {
                this.specGroupField = value;
            }
        }
        
        public bool NoCRLF {
            get {
                return this.noCRLFField;
            }
            set {
                this.noCRLFField = value;
            }
        }
        
        public string MDSNode {
            get {
                return this.mDSNodeField;
            }
            set {
                this.mDSNodeField = value;
            }
        }
        
        public bool JurisdictionMatters {
            get {
                return this.jurisdictionMattersField;
            }
            set {
                this.jurisdictionMattersField = value;
            }
        }
        
        public bool SubTypeMatters {
            get {
                return this.subTypeMattersField;
            }
            set {
                this.subTypeMattersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class MegaVoyeurInformation {
        
        private string productField;
        
        private int parentCompanyIDField;
        
        private string reportedCompanyIDField;
        
        private string reportedCompanyNameField;
        
        private int accountingPackageIDField;
        
        private System.DateTime actionTimeField;
        
        private string actionField;
        
        private int numberOfEntitiesField;
        
        private int specIDField;
        
        private string operatingSystemField;
        
        private int totalRAMField;
        
        private string dotNetVersionField;
        
        private string productVersionField;
        
        private string mainLibraryVersionField;
        
        private string utilityLibraryVersionField;
        
        private int cPUMhzField;
        
        private string[] extraInformationField;
        
        public string Product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        public int ParentCompanyID {
            get {
                return this.parentCompanyIDField;
            }
            set {
                this.parentCompanyIDField = value;
            }
        }
        
        public string ReportedCompanyID {
            get {
                return this.reportedCompanyIDField;
            }
            set {
                this.reportedCompanyIDField = value;
            }
        }
        
        public string ReportedCompanyName {
            get {
                return this.reportedCompanyNameField;
            }
            set {
                this.reportedCompanyNameField = value;
            }
        }
        
        public int AccountingPackageID {
            get {
                return this.accountingPackageIDField;
            }
            set {
                this.accountingPackageIDField = value;
            }
        }
        
        public System.DateTime ActionTime {
            get {
                return this.actionTimeField;
            }
            set {
                this.actionTimeField = value;
            }
        }
        
        public string Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        public int NumberOfEntities {
            get {
                return this.numberOfEntitiesField;
            }
            set {
                this.numberOfEntitiesField = value;
            }
        }
        
        public int SpecID {
            get {
                return this.specIDField;
            }
            set {
                this.specIDField = value;
            }
        }
        
        public string OperatingSystem {
            get {
                return this.operatingSystemField;
            }
            set {
                this.operatingSystemField = value;
            }
        }
        
        public int TotalRAM {
            get {
                return this.totalRAMField;
            }
            set {
                this.totalRAMField = value;
            }
        }
        
        public string DotNetVersion {
            get {
                return this.dotNetVersionField;
            }
            set {
                this.dotNetVersionField = value;
            }
        }
        
        public string ProductVersion {
            get {
                return this.productVersionField;
            }
            set {
                this.productVersionField = value;
            }
        }
        
        public string MainLibraryVersion {
            get {
                return this.mainLibraryVersionField;
            }
            set {
                this.mainLibraryVersionField = value;
            }
        }
        
        public string UtilityLibraryVersion {
            get {
                return this.utilityLibraryVersionField;
            }
            set {
                this.utilityLibraryVersionField = value;
            }
        }
        
        public int CPUMhz {
            get {
                return this.cPUMhzField;
            }
            set {
                this.cPUMhzField = value;
            }
        }
        
        public string[] ExtraInformation {
            get {
                return this.extraInformationField;
            }
            set {
                this.extraInformationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class WSGltRegistrationInfo {
        
        private int companyIDField;
        
        private bool isAuthorizedField;
        
        private string publicErrorField;
        
        private string privateErrorField;

        public int CompanyID {
            get {
                return this.companyIDField;
            }
            set {
                this.companyIDField = value;
            }
        }
        
        public bool IsAuthorized {
            get {
                return this.isAuthorizedField;
            }
            set {
                this.isAuthorizedField = value;
            }
        }
        
        public string PublicError {
            get {
                return this.publicErrorField;
            }
            set {
                this.publicErrorField = value;
            }
        }
        
        public string PrivateError {
            get {
                return this.privateErrorField;
            }
            set {
                this.privateErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class WSGltRegistrationInfo2 {
        
        private int companyIDField;
        
        private int numLocalitiesAuthorizedField;
        
        private int numLocalitiesAlreadyUsedField;
        
        private System.DateTime registrationExpiresField;
        
        private bool isAuthorizedField;
        
        private string publicErrorField;
        
        private string privateErrorField;
        
        public int CompanyID {
            get {
                return this.companyIDField;
            }
            set {
                this.companyIDField = value;
            }
        }
        
        public int NumLocalitiesAuthorized {
            get {
                return this.numLocalitiesAuthorizedField;
            }
            set {
                this.numLocalitiesAuthorizedField = value;
            }
        }

        public int NumLocalitiesAlreadyUsed {
            get {
                return this.numLocalitiesAlreadyUsedField;
            }
            set {
                this.numLocalitiesAlreadyUsedField = value;
            }
        }
        
        public System.DateTime RegistrationExpires {
            get {
                return this.registrationExpiresField;
            }
            set {
                this.registrationExpiresField = value;
            }
        }
        
        public bool IsAuthorized {
            get {
                return this.isAuthorizedField;
            }
            set {
                this.isAuthorizedField = value;
            }
        }
        
        public string PublicError {
            get {
                return this.publicErrorField;
            }
            set {
                this.publicErrorField = value;
            }
        }
        
        public string PrivateError {
            get {
                return this.privateErrorField;
            }
            set {
                this.privateErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class WSDataRow {
        
        private object[] namesField;
        
        private object[] valsField;

        public object[] names {
            get {
                return this.namesField;
            }
            set {
                this.namesField = value;
            }
        }
        
        public object[] vals {
            get {
                return this.valsField;
            }
            set {
                this.valsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class BriefLocalCode {
        
        private string localTaxField;
        
        private string stateField;
        
        private string descriptionField;
        
        private int taxTypeField;

        public string LocalTax {
            get {
                return this.localTaxField;
            }
            set {
                this.localTaxField = value;
            }
        }
        
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public int TaxType {
            get {
                return this.taxTypeField;
            }
            set {
                this.taxTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class WSSolHistRegistrationInfo {
        
        private int companyIDField;
        
        private string publicErrorField;
        
        private string privateErrorField;
        
        public int CompanyID {
            get {
                return this.companyIDField;
            }
            set {
                this.companyIDField = value;
            }
        }
        
        public string PublicError {
            get {
                return this.publicErrorField;
            }
            set {
                this.publicErrorField = value;
            }
        }
        
        public string PrivateError {
            get {
                return this.privateErrorField;
            }
            set {
                this.privateErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class WSGarnishmentsGarnData {
        
        private int idField;
        
        private string stateField;
        
        private GarnishmentType typeField;
        
        private string caseNumberField;
        
        private bool medicalSupportField;
        
        private bool lesserOfField;
        
        private decimal maxPercentField;
        
        private decimal maxPercentAddtlInArrearsField;
        
        private decimal maxPercentHeadOfHouseholdField;
        
        private int maxTimesMinimumWageField;
        
        private decimal maxPerMonthField;
        
        private Frequency frequencyField;
        
        private decimal flatExemptionField;
        
        private decimal singleExemptionField;
        
        private decimal headOfHouseholdExemptionField;
        
        private decimal dependentExemptionField;
        
        private bool retirementExemptField;
        
        private bool childSupportExemptField;
        
        private bool unionDuesExemptField;
        
        private bool isHeadOfHouseholdField;
        
        private int dependentsField;
        
        private decimal toArrearsField;
        
        private decimal inArrearsField;
        
        private bool chargeMaxFeesField;
        
        private bool feeLesserOfField;
        
        private decimal feeAmountField;
        
        private decimal feePercentField;
        
        private decimal feeSetupAmountField;
        
        private decimal maxFeeField;
        
        private decimal maxFeePercentField;
        
        private decimal maxFeeSetupField;
        
        private decimal maxFeePerMonthField;

        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public GarnishmentType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string caseNumber {
            get {
                return this.caseNumberField;
            }
            set {
                this.caseNumberField = value;
            }
        }
        
        public bool medicalSupport {
            get {
                return this.medicalSupportField;
            }
            set {
                this.medicalSupportField = value;
            }
        }
        
        public bool lesserOf {
            get {
                return this.lesserOfField;
            }
            set {
                this.lesserOfField = value;
            }
        }
        
        public decimal maxPercent {
            get {
                return this.maxPercentField;
            }
            set {
                this.maxPercentField = value;
            }
        }
        
        public decimal maxPercentAddtlInArrears {
            get {
                return this.maxPercentAddtlInArrearsField;
            }
            set {
                this.maxPercentAddtlInArrearsField = value;
            }
        }
        
        public decimal maxPercentHeadOfHousehold {
            get {
                return this.maxPercentHeadOfHouseholdField;
            }
            set {
                this.maxPercentHeadOfHouseholdField = value;
            }
        }
        
        public int maxTimesMinimumWage {
            get {
                return this.maxTimesMinimumWageField;
            }
            set {
                this.maxTimesMinimumWageField = value;
            }
        }
        
        public decimal maxPerMonth {
            get {
                return this.maxPerMonthField;
            }
            set {
                this.maxPerMonthField = value;
            }
        }
        
        public Frequency frequency {
            get {
                return this.frequencyField;
            }
            set {
                this.frequencyField = value;
            }
        }
        
        public decimal flatExemption {
            get {
                return this.flatExemptionField;
            }
            set {
                this.flatExemptionField = value;
            }
        }
        
        public decimal singleExemption {
            get {
                return this.singleExemptionField;
            }
            set {
                this.singleExemptionField = value;
            }
        }
        
        public decimal headOfHouseholdExemption {
            get {
                return this.headOfHouseholdExemptionField;
            }
            set {
                this.headOfHouseholdExemptionField = value;
            }
        }
        
        public decimal dependentExemption {
            get {
                return this.dependentExemptionField;
            }
            set {
                this.dependentExemptionField = value;
            }
        }
        
        public bool retirementExempt {
            get {
                return this.retirementExemptField;
            }
            set {
                this.retirementExemptField = value;
            }
        }
        
        public bool childSupportExempt {
            get {
                return this.childSupportExemptField;
            }
            set {
                this.childSupportExemptField = value;
            }
        }
        
        public bool unionDuesExempt {
            get {
                return this.unionDuesExemptField;
            }
            set {
                this.unionDuesExemptField = value;
            }
        }
        
        public bool isHeadOfHousehold {
            get {
                return this.isHeadOfHouseholdField;
            }
            set {
                this.isHeadOfHouseholdField = value;
            }
        }
        
        public int dependents {
            get {
                return this.dependentsField;
            }
            set {
                this.dependentsField = value;
            }
        }
        
        public decimal toArrears {
            get {
                return this.toArrearsField;
            }
            set {
                this.toArrearsField = value;
            }
        }
        
        public decimal inArrears {
            get {
                return this.inArrearsField;
            }
            set {
                this.inArrearsField = value;
            }
        }
        
        public bool chargeMaxFees {
            get {
                return this.chargeMaxFeesField;
            }
            set {
                this.chargeMaxFeesField = value;
            }
        }
        
        public bool feeLesserOf {
            get {
                return this.feeLesserOfField;
            }
            set {
                this.feeLesserOfField = value;
            }
        }
        
        public decimal feeAmount {
            get {
                return this.feeAmountField;
            }
            set {
                this.feeAmountField = value;
            }
        }
        
        public decimal feePercent {
            get {
                return this.feePercentField;
            }
            set {
                this.feePercentField = value;
            }
        }
        
        public decimal feeSetupAmount {
            get {
                return this.feeSetupAmountField;
            }
            set {
                this.feeSetupAmountField = value;
            }
        }
        
        public decimal maxFee {
            get {
                return this.maxFeeField;
            }
            set {
                this.maxFeeField = value;
            }
        }
        
        public decimal maxFeePercent {
            get {
                return this.maxFeePercentField;
            }
            set {
                this.maxFeePercentField = value;
            }
        }
        
        public decimal maxFeeSetup {
            get {
                return this.maxFeeSetupField;
            }
            set {
                this.maxFeeSetupField = value;
            }
        }
        
        public decimal maxFeePerMonth {
            get {
                return this.maxFeePerMonthField;
            }
            set {
                this.maxFeePerMonthField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class WSGarnishmentRegistrationInfo {
        
        private int companyIDField;
        
        private string publicErrorField;
        
        private string privateErrorField;
        
        public int CompanyID {
            get {
                return this.companyIDField;
            }
            set {
                this.companyIDField = value;
            }
        }
        
        public string PublicError {
            get {
                return this.publicErrorField;
            }
            set {
                this.publicErrorField = value;
            }
        }
        
        public string PrivateError {
            get {
                return this.privateErrorField;
            }
            set {
                this.privateErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class ServiceProRegistrationInfo {
        
        private System.DateTime expiresField;
        
        private int maxempsField;
        
        private int companyidField;
        
        private string errorstringField;
        
        private string regkeyField;

        public System.DateTime expires {
            get {
                return this.expiresField;
            }
            set {
                this.expiresField = value;
            }
        }
        
        public int maxemps {
            get {
                return this.maxempsField;
            }
            set {
                this.maxempsField = value;
            }
        }
        
        public int companyid {
            get {
                return this.companyidField;
            }
            set {
                this.companyidField = value;
            }
        }
        
        public string errorstring {
            get {
                return this.errorstringField;
            }
            set {
                this.errorstringField = value;
            }
        }
        
        public string regkey {
            get {
                return this.regkeyField;
            }
            set {
                this.regkeyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class WSBriefTypicaEmployee {
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string sSNField;
        
        private System.DateTime birthDateField;
        
        private bool isMaleField;
        
        private string employeeIDField;
        
        private string errorStringField;
        
        private SSAVerificationResults errCodeField;

        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        public string SSN {
            get {
                return this.sSNField;
            }
            set {
                this.sSNField = value;
            }
        }
        
        public System.DateTime BirthDate {
            get {
                return this.birthDateField;
            }
            set {
                this.birthDateField = value;
            }
        }
        
        public bool IsMale {
            get {
                return this.isMaleField;
            }
            set {
                this.isMaleField = value;
            }
        }
        
        public string EmployeeID {
            get {
                return this.employeeIDField;
            }
            set {
                this.employeeIDField = value;
            }
        }
        
        public string errorString {
            get {
                return this.errorStringField;
            }
            set {
                this.errorStringField = value;
            }
        }

        public SSAVerificationResults errCode {
            get {
                return this.errCodeField;
            }
            set {
                this.errCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class TypicaRegistration {
        
        private int companyIDField;
        
        private string companyNameField;
        
        private string registrationKeyField;
        
        private int maxEmployeesField;
        
        private int lastEmployeeCountField;
        
        private System.DateTime purchaseDateField;
        
        private System.DateTime expirationDateField;
        
        private System.DateTime todayField;
        
        private string passwordField;
        
        private string errorField;

        public int CompanyID {
            get {
                return this.companyIDField;
            }
            set {
                this.companyIDField = value;
            }
        }
        
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        public string RegistrationKey {
            get {
                return this.registrationKeyField;
            }
            set {
                this.registrationKeyField = value;
            }
        }
        
        public int MaxEmployees {
            get {
                return this.maxEmployeesField;
            }
            set {
                this.maxEmployeesField = value;
            }
        }
        
        public int LastEmployeeCount {
            get {
                return this.lastEmployeeCountField;
            }
            set {
                this.lastEmployeeCountField = value;
            }
        }
        
        public System.DateTime PurchaseDate {
            get {
                return this.purchaseDateField;
            }
            set {
                this.purchaseDateField = value;
            }
        }
        
        public System.DateTime ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }
        
        public System.DateTime Today {
            get {
                return this.todayField;
            }
            set {
                this.todayField = value;
            }
        }
        
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        public string Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class AutoSubURLinput {
        
        private int urlIDField;
        
        private string inputTypeField;
        
        private string inputNameField;
        
        private string niceNameField;

        public int urlID {
            get {
                return this.urlIDField;
            }
            set {
                this.urlIDField = value;
            }
        }
        
        public string inputType {
            get {
                return this.inputTypeField;
            }
            set {
                this.inputTypeField = value;
            }
        }
        
        public string inputName {
            get {
                return this.inputNameField;
            }
            set {
                this.inputNameField = value;
            }
        }
        
        public string NiceName {
            get {
                return this.niceNameField;
            }
            set {
                this.niceNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class AutoSubURL {
        
        private int urlIDField;
        
        private int orderField;
        
        private int specIDField;
        
        private string goodResultField;
        
        private string badResultField;
        
        private string uRLField;
        
        private AutoSubURLinput[] inputsField;

        public int urlID {
            get {
                return this.urlIDField;
            }
            set {
                this.urlIDField = value;
            }
        }
        
        public int order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }
        
        public int SpecID {
            get {
                return this.specIDField;
            }
            set {
                this.specIDField = value;
            }
        }
        
        public string goodResult {
            get {
                return this.goodResultField;
            }
            set {
                this.goodResultField = value;
            }
        }
        
        public string badResult {
            get {
                return this.badResultField;
            }
            set {
                this.badResultField = value;
            }
        }
        
        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
            }
        }

        public AutoSubURLinput[] inputs {
            get {
                return this.inputsField;
            }
            set {
                this.inputsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public class NHInstructions {
        
        private int idField;
        
        private string nameField;
        
        private int agencyIDField;
        
        private string instr1Field;
        
        private string instr2Field;
        
        private string instr3Field;
        
        private string instr4Field;
        
        private string instr5Field;

        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public int AgencyID {
            get {
                return this.agencyIDField;
            }
            set {
                this.agencyIDField = value;
            }
        }
        
        public string Instr1 {
            get {
                return this.instr1Field;
            }
            set {
                this.instr1Field = value;
            }
        }
        
        public string Instr2 {
            get {
                return this.instr2Field;
            }
            set {
                this.instr2Field = value;
            }
        }
        
        public string Instr3 {
            get {
                return this.instr3Field;
            }
            set {
                this.instr3Field = value;
            }
        }
        
        public string Instr4 {
            get {
                return this.instr4Field;
            }
            set {
                this.instr4Field = value;
            }
        }
        
        public string Instr5 {
            get {
                return this.instr5Field;
            }
            set {
                this.instr5Field = value;
            }
        }
    }
}
