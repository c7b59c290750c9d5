namespace Garnodex.Services.ERV.External.RENROTRO.UserAdminService.V1 {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using Garnodex.Services.ERV.External.RENROTRO.ErvService.V2;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="ns://weberv.telekom.at/UserAdminService/V1_0", ConfigurationName="UserAdminService.V1.userAdminCertPortType")]
    public interface userAdminCertPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="ns://weberv.justiz.gv.at/UserAdminService/TestCertificate", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Garnodex.Services.ERV.External.RENROTRO.UserAdminService.V1.ERVException), Action="ns://weberv.justiz.gv.at/UserAdminService/TestCertificate", Name="ERVException", Namespace="ns://ervuest.justiz.gv.at/Exception/V1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Garnodex.Services.ERV.External.RENROTRO.UserAdminService.V1.TestCertificateResponse TestCertificate(Garnodex.Services.ERV.External.RENROTRO.UserAdminService.V1.TestCertificateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ns://weberv.justiz.gv.at/UserAdminService/AddCertificate", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Garnodex.Services.ERV.External.RENROTRO.UserAdminService.V1.ERVException), Action="ns://weberv.justiz.gv.at/UserAdminService/AddCertificate", Name="ERVException", Namespace="ns://ervuest.justiz.gv.at/Exception/V1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Garnodex.Services.ERV.External.RENROTRO.UserAdminService.V1.AddCertificateResponse AddCertificate(Garnodex.Services.ERV.External.RENROTRO.UserAdminService.V1.AddCertificateRequest1 request);
    }
}
