namespace Garnodex.Services.External.RENROTRO.V2 {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://uvst.at/sws/typen")]
    public enum ItemChoiceType1 {
        
        /// <remarks/>
        AbfrageTyp,
        
        /// <remarks/>
        Bev,
        
        /// <remarks/>
        Edi,
        
        /// <remarks/>
        Elak,
        
        /// <remarks/>
        Fdb,
        
        /// <remarks/>
        Gdb,
        
        /// <remarks/>
        Gisa,
        
        /// <remarks/>
        Zgr,
        
        /// <remarks/>
        Zmr,
    }
}
