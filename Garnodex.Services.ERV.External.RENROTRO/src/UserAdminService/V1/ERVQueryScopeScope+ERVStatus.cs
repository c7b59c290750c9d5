namespace Garnodex.Services.ERV.External.RENROTRO.UserAdminService.V1 {

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="ns://weberv.telekom.at/UserAdmin/V1_1")]
public enum ERVQueryScopeScope {
    
    /// <remarks/>
    teilnehmer,
    
    /// <remarks/>
    group,
    
    /// <remarks/>
    all,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ERVStatus", Namespace="ns://weberv.telekom.at/UserAdmin/V1_1")]
public enum ERVStatus {
    
    /// <remarks/>
    OK,
}
}
