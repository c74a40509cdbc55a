namespace MetaPicBox.com.syvetix.www1 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://syvetix/MagNET")]
    public class TransmitterInfo {
        
        /// <remarks/>
        public int SpecId;
        
        /// <remarks/>
        public string Name1;
        
        /// <remarks/>
        public string Name2;
        
        /// <remarks/>
        public string Name3;
        
        /// <remarks/>
        public string Contact;
        
        /// <remarks/>
        public string Address1;
        
        /// <remarks/>
        public string Address2;
        
        /// <remarks/>
        public string City;
        
        /// <remarks/>
        public string State;
        
        /// <remarks/>
        public string Zip;
        
        /// <remarks/>
        public string Phone;
        
        /// <remarks/>
        public string Fax;
        
        /// <remarks/>
        public string WebAddress;
    }
}
