namespace MetaPicBox.com.syvetix.www1 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://syvetix/MagNET")]
    public class WageFilerErrorType {
        
        /// <remarks/>
        public int ErrorTypeID;
        
        /// <remarks/>
        public string ErrorType;
    }
}
