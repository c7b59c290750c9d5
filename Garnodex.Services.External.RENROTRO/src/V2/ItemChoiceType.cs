namespace Garnodex.Services.External.RENROTRO.V2 {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://uvst.at/sws/typen")]
    public enum ItemChoiceType {
        
        /// <remarks/>
        Bev,
        
        /// <remarks/>
        ERVCodeChain,
        
        /// <remarks/>
        Edi,
        
        /// <remarks/>
        Elak,
        
        /// <remarks/>
        EntgeltExternInfo,
        
        /// <remarks/>
        EntgelteInfo,
        
        /// <remarks/>
        Epl,
        
        /// <remarks/>
        ErvTnvzStatus,
        
        /// <remarks/>
        FbViva,
        
        /// <remarks/>
        Fdb,
        
        /// <remarks/>
        Gdb,
        
        /// <remarks/>
        Gisa,
        
        /// <remarks/>
        Logs,
        
        /// <remarks/>
        NtxKundenInfo,
        
        /// <remarks/>
        Rad,
        
        /// <remarks/>
        Tad,
        
        /// <remarks/>
        Tai,
        
        /// <remarks/>
        TeilnehmerInfo,
        
        /// <remarks/>
        Tnhs,
        
        /// <remarks/>
        Ucd,
        
        /// <remarks/>
        Uft,
        
        /// <remarks/>
        UvstStatus,
        
        /// <remarks/>
        Zgr,
        
        /// <remarks/>
        Zmr,
    }
}
