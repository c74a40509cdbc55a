namespace MetaPicBox.com.syvetix.www1 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://syvetix/MagNET")]
    public class WageFilerStatus {
        
        /// <remarks/>
        public string Status;
        
        /// <remarks/>
        public string Description;
    }
}
