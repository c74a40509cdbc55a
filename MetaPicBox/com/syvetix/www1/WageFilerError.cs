namespace MetaPicBox.com.syvetix.www1 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://syvetix/MagNET")]
    public class WageFilerError {
        
        /// <remarks/>
        public int ErrorTypeID;
        
        /// <remarks/>
        public int ErrorCode;
        
        /// <remarks/>
        public string Message;
        
        /// <remarks/>
        public string Action;
    }
}
