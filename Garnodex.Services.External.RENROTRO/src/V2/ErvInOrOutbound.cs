namespace Garnodex.Services.External.RENROTRO.V2 {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    public enum ErvInOrOutbound {
        
        /// <remarks/>
        Einbringung,
        
        /// <remarks/>
        Zustellung,
    }
}
