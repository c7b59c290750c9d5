namespace Garnodex.Services.External.RENROTRO.V2 {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    public enum LogCategoryTyp {
        
        /// <remarks/>
        BEV,
        
        /// <remarks/>
        COMMON,
        
        /// <remarks/>
        LOGIN,
        
        /// <remarks/>
        EDI,
        
        /// <remarks/>
        ELAK,
        
        /// <remarks/>
        EULIS,
        
        /// <remarks/>
        ERROR,
        
        /// <remarks/>
        ERV_EINBRINGUNGEN,
        
        /// <remarks/>
        ERV_TLDZ,
        
        /// <remarks/>
        ERV_ZUSTELLUNGEN,
        
        /// <remarks/>
        FB,
        
        /// <remarks/>
        GB,
        
        /// <remarks/>
        GISA,
        
        /// <remarks/>
        SOFTWARE,
        
        /// <remarks/>
        TNVZ,
        
        /// <remarks/>
        ZGR,
        
        /// <remarks/>
        ZMR,
    }
}
