namespace MetaPicBox.com.syvetix.www1 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://syvetix/MagNET")]
    public enum EFileType {
        
        /// <remarks/>
        FTP,
        
        /// <remarks/>
        Email,
        
        /// <remarks/>
        BBS,
        
        /// <remarks/>
        EFT,
        
        /// <remarks/>
        Website,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://syvetix/MagNET")]
    public enum EFileReturnType {
        
        /// <remarks/>
        _941,
        
        /// <remarks/>
        _1099,
        
        /// <remarks/>
        W2,
    }
}
