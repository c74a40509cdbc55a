namespace MetaPicBox.com.syvetix.www1 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://syvetix/MagNET")]
    public class SerFileInfo {
        
        /// <remarks/>
        public string filename;
        
        /// <remarks/>
        public string filedir;
        
        /// <remarks/>
        public int filemaj;
        
        /// <remarks/>
        public int filemin;
        
        /// <remarks/>
        public int filebuild;
        
        /// <remarks/>
        public int filepriv;
        
        /// <remarks/>
        public string type;
        
        /// <remarks/>
        public System.DateTime modified;
    }
}
