namespace MetaPicBox.com.syvetix.www1 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://syvetix/MagNET")]
    public class FormSpecType {
        
        /// <remarks/>
        public int formspecid;
        
        /// <remarks/>
        public string formname;
        
        /// <remarks/>
        public int empsperform;
        
        /// <remarks/>
        public string type;
    }
}
