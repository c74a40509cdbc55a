namespace MetaPicBox.com.syvetix.www1 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://syvetix/MagNET")]
    public class need {
        
        /// <remarks/>
        public string name;
        
        /// <remarks/>
        public object Value;
    }
}
