namespace Garnodex.Services.ERV.External.RENROTRO.ErvService.V2 {
    using System;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVTypen/V3_0", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        Anschriftcode,
        
        /// <remarks/>
        Anwendung,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="HashAlgorithmus", Namespace="http://ust.erv.justiz.gv.at/ERVWertebereich/V3_0")]
    public enum HashAlgorithmus {
        
        /// <remarks/>
        MD5,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="KopplungsStatus", Namespace="http://ust.erv.justiz.gv.at/ERVWertebereich/V3_0")]
    public enum KopplungsStatus {
        
        /// <remarks/>
        E,
        
        /// <remarks/>
        K,
        
        /// <remarks/>
        P,
    }
}
