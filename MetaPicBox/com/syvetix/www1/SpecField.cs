namespace MetaPicBox.com.syvetix.www1 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://syvetix/MagNET")]
    public class SpecField {
        
        /// <remarks/>
        public string Jurisdiction;
        
        /// <remarks/>
        public string MagMediaType;
        
        /// <remarks/>
        public int Length;
        
        /// <remarks/>
        public string FieldName;
        
        /// <remarks/>
        public string Description;
    }
}
