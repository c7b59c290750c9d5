namespace Garnodex.Services.ERV.External.RENROTRO.ErvService.V2 {
    using System.Xml.Serialization;
    using System;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Zustellqualitaet", Namespace="http://ust.erv.justiz.gv.at/ERVWertebereich/V3_0")]
    public enum Zustellqualitaet {
        
        /// <remarks/>
        ERV,
        
        /// <remarks/>
        nonERV,
        
        /// <remarks/>
        TLDZ,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Service", Namespace="http://ust.erv.justiz.gv.at/ERVWertebereich/V3_0")]
    public enum Service {
        
        /// <remarks/>
        UEBERMITTLUNGSSTELLE,
        
        /// <remarks/>
        JUSTIZ_AT,
        
        /// <remarks/>
        BMI,
        
        /// <remarks/>
        Einbringungsstelle,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NachweisArt", Namespace="http://ust.erv.justiz.gv.at/ERVWertebereich/V3_0")]
    public enum NachweisArt {
        
        /// <remarks/>
        POSITIV,
        
        /// <remarks/>
        NEGATIV,
        
        /// <remarks/>
        parsefehler,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NachrichtStatuscode", Namespace="http://ust.erv.justiz.gv.at/ERVWertebereich/V3_0")]
    public enum NachrichtStatuscode {
        
        /// <remarks/>
        EINGELANGT,
        
        /// <remarks/>
        ABGEWIESEN,
        
        /// <remarks/>
        ZUGESTELLT,
        
        /// <remarks/>
        gefasst,
    }
}
