namespace Garnodex.Services.External.RENROTRO.V2 {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    public enum TeilnehmerRolleTyp {
        
        /// <remarks/>
        Systemadministrator,
        
        /// <remarks/>
        Gruppenadministrator,
        
        /// <remarks/>
        Teilnehmer,
        
        /// <remarks/>
        POSTKORB,
        
        /// <remarks/>
        ALLE,
        
        /// <remarks/>
        rA,
        
        /// <remarks/>
        rDA,
        
        /// <remarks/>
        tEinbringer,
    }
}
