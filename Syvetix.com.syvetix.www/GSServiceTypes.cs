namespace Syvetix.com.syvetix.www {
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class ServiceRegistrationInfo {
        
        private int parentCompanyIDField;
        
        private string theirIDField;
        
        /// <remarks/>
        public int ParentCompanyID {
            get {
                return this.parentCompanyIDField;
            }
            set {
                this.parentCompanyIDField = value;
            }
        }
        
        /// <remarks/>
        public string theirID {
            get {
                return this.theirIDField;
            }
            set {
                this.theirIDField = value;
            }
        }
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class ServiceFormRegistrationInfo {
        
        private int parentcompidField;
        
        private int formregistrationidField;
        
        private string formtaxtypeField;
        
        private int maxempsField;
        
        private string theiridField;
        
        /// <remarks/>
        public int parentcompid {
            get {
                return this.parentcompidField;
            }
            set {
                this.parentcompidField = value;
            }
        }
        
        /// <remarks/>
        public int formregistrationid {
            get {
                return this.formregistrationidField;
            }
            set {
                this.formregistrationidField = value;
            }
        }
        
        /// <remarks/>
        public string formtaxtype {
            get {
                return this.formtaxtypeField;
            }
            set {
                this.formtaxtypeField = value;
            }
        }
        
        /// <remarks/>
        public int maxemps {
            get {
                return this.maxempsField;
            }
            set {
                this.maxempsField = value;
            }
        }
        
        /// <remarks/>
        public string theirid {
            get {
                return this.theiridField;
            }
            set {
                this.theiridField = value;
            }
        }
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class CanadaForm {
        
        private int canadaFormIDField;
        
        private int yearField;
        
        private string formNameField;
        
        private string metaFileNameField;
        
        /// <remarks/>
        public int CanadaFormID {
            get {
                return this.canadaFormIDField;
            }
            set {
                this.canadaFormIDField = value;
            }
        }
        
        /// <remarks/>
        public int Year {
            get {
                return this.yearField;
            }
            set {
                this.yearField = value;
            }
        }
        
        /// <remarks/>
        public string FormName {
            get {
                return this.formNameField;
            }
            set {
                this.formNameField = value;
            }
        }
        
        /// <remarks/>
        public string MetaFileName {
            get {
                return this.metaFileNameField;
            }
            set {
                this.metaFileNameField = value;
            }
        }
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class SerFileInfo {
        
        private string filenameField;
        
        private string filedirField;
        
        private string localinfoField;
        
        private string typeField;
        
        private int filemajField;
        
        private int fileminField;
        
        private int filebuildField;
        
        private int fileprivField;
        
        private System.DateTime modifiedField;
        
        private System.DateTime lastWriteTimeUTCField;
        
        private System.DateTime nowtimeField;
        
        /// <remarks/>
        public string filename {
            get {
                return this.filenameField;
            }
            set {
                this.filenameField = value;
            }
        }
        
        /// <remarks/>
        public string filedir {
            get {
                return this.filedirField;
            }
            set {
                this.filedirField = value;
            }
        }
        
        /// <remarks/>
        public string localinfo {
            get {
                return this.localinfoField;
            }
            set {
                this.localinfoField = value;
            }
        }
        
        /// <remarks/>
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public int filemaj {
            get {
                return this.filemajField;
            }
            set {
                this.filemajField = value;
            }
        }
        
        /// <remarks/>
        public int filemin {
            get {
                return this.fileminField;
            }
            set {
                this.fileminField = value;
            }
        }
        
        /// <remarks/>
        public int filebuild {
            get {
                return this.filebuildField;
            }
            set {
                this.filebuildField = value;
            }
        }
        
        /// <remarks/>
        public int filepriv {
            get {
                return this.fileprivField;
            }
            set {
                this.fileprivField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime modified {
            get {
                return this.modifiedField;
            }
            set {
                this.modifiedField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime lastWriteTimeUTC {
            get {
                return this.lastWriteTimeUTCField;
            }
            set {
                this.lastWriteTimeUTCField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime nowtime {
            get {
                return this.nowtimeField;
            }
            set {
                this.nowtimeField = value;
            }
        }
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class WSFileInfoRequest {
        
        private string localPathField;
        
        private string productNameField;
        
        /// <remarks/>
        public string LocalPath {
            get {
                return this.localPathField;
            }
            set {
                this.localPathField = value;
            }
        }
        
        /// <remarks/>
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class SqlUpdate {
        
        private int updateIDField;
        
        private System.DateTime updateDateField;
        
        private string updateNameField;
        
        private string updateDescField;
        
        private string productField;
        
        private System.DateTime appliedDateField;
        
        private string checkSqlField;
        
        private int checkValueField;
        
        private string updateSqlField;
        
        /// <remarks/>
        public int UpdateID {
            get {
                return this.updateIDField;
            }
            set {
                this.updateIDField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime UpdateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
            }
        }
        
        /// <remarks/>
        public string UpdateName {
            get {
                return this.updateNameField;
            }
            set {
                this.updateNameField = value;
            }
        }
        
        /// <remarks/>
        public string UpdateDesc {
            get {
                return this.updateDescField;
            }
            set {
                this.updateDescField = value;
            }
        }
        
        /// <remarks/>
        public string Product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime AppliedDate {
            get {
                return this.appliedDateField;
            }
            set {
                this.appliedDateField = value;
            }
        }
        
        /// <remarks/>
        public string CheckSql {
            get {
                return this.checkSqlField;
            }
            set {
                this.checkSqlField = value;
            }
        }
        
        /// <remarks/>
        public int CheckValue {
            get {
                return this.checkValueField;
            }
            set {
                this.checkValueField = value;
            }
        }
        
        /// <remarks/>
        public string UpdateSql {
            get {
                return this.updateSqlField;
            }
            set {
                this.updateSqlField = value;
            }
        }
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class AdInfo {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class AgencyInfo {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class Bank401kInfo {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class BankInfoWS {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class CanadaAuthorization {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class EFileInfo {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class EFileNameValue {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class EFileOptionWS {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class FICAInfo {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class FieldMap401kInfo {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class PaymentInformation {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class RecentChange {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class ServiceFormRegistrationInfo2 {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class ServiceFormSpecInfo {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class ServiceFormSpecInfo2 {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class SpecField {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class SpecGroupWS {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class SpecInfoWS {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class StateJurisdictionInfo {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class SubmitterInfoWS {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class Ten99Box {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class TransFormInfo {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class VendorBox {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class VoyeurInformation {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class WageBase {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public partial class WeatherStruct {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public enum GarnishmentType {
        /// <remarks>The values are not known; XmlSerializer needs one.</remarks>
        None,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public enum Frequency {
        /// <remarks>The values are not known; XmlSerializer needs one.</remarks>
        None,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syvetix.com/webservices/gsservice/")]
    public enum SSAVerificationResults {
        /// <remarks>The values are not known; XmlSerializer needs one.</remarks>
        None,
    }
    
}
