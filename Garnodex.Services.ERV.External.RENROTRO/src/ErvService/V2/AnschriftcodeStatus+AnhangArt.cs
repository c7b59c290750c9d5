namespace Garnodex.Services.ERV.External.RENROTRO.ErvService.V2 {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVWertebereich/V3_0")]
    public enum AnschriftcodeStatus {
        
        N,
        
        E,
        
        R,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVWertebereich/V3_0")]
    public enum AnhangArt {
        
        DOKUMENT,
        
        ARCHIVREFERENZ,
        
        ZUSATZINFO,
        
        PAYLOAD,
        
        XMLDOKUMENT,
        
        ERVBOX,
        
        attachment,
        
        message,
        
        zustellung,
    }
}
