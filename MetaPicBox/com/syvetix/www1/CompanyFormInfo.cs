namespace MetaPicBox.com.syvetix.www1 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://syvetix/MagNET")]
    public class CompanyFormInfo {
        
        /// <remarks/>
        public int maxemps;
        
        /// <remarks/>
        public int compid;
        
        /// <remarks/>
        public int formgroupid;
    }
}
