namespace MetaPicBox.com.syvetix.www1 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://syvetix/MagNET")]
    public class SpecType {
        
        /// <remarks/>
        public int specID;
        
        /// <remarks/>
        public string jurisdiction;
        
        /// <remarks/>
        public string magmediaType;
        
        /// <remarks/>
        public string filename;
        
        /// <remarks/>
        public string formname;
        
        /// <remarks/>
        public string description;
    }
}
