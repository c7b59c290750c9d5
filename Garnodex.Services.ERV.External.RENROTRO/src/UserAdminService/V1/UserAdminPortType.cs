using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;
using Garnodex.Services.ERV.External.RENROTRO.ErvService.V2;

namespace Garnodex.Services.ERV.External.RENROTRO.UserAdminService.V1
{ 
    [ServiceContractAttribute(Namespace="ns://weberv.telekom.at/UserAdminService/V1_0", ConfigurationName="UserAdminService.V1.userAdminPortType")]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface userAdminPortType
    {
        [OperationContractAttribute(Action="ns://weberv.justiz.gv.at/UserAdminService/TestLogin", ReplyAction="*")]
        [FaultContractAttribute(typeof(ERVException), Action="ns://weberv.justiz.gv.at/UserAdminService/TestLogin", Name="ERVException", Namespace="ns://ervuest.justiz.gv.at/Exception/V1_0")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TestLoginResponse TestLogin(TestLoginRequest request);
		
		[OperationContractAttribute(Action="ns://weberv.justiz.gv.at/UserAdminService/AddCertificate", ReplyAction="*")]
        [FaultContractAttribute(typeof(ERVException), Action="ns://weberv.justiz.gv.at/UserAdminService/AddCertificate", Name="ERVException", Namespace="ns://ervuest.justiz.gv.at/Exception/V1_0")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddCertificateResponse AddCertificate(AddCertificateRequest1 request);
		
		[OperationContractAttribute(Action="ns://weberv.justiz.gv.at/UserAdminService/DeleteCertificate", ReplyAction="*")]
        [FaultContractAttribute(typeof(ERVException), Action="ns://weberv.justiz.gv.at/UserAdminService/DeleteCertificate", Name="ERVException", Namespace="ns://ervuest.justiz.gv.at/Exception/V1_0")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteCertificateResponse DeleteCertificate(DeleteCertificateRequest1 request);
		
		[OperationContractAttribute(Action="ns://weberv.justiz.gv.at/UserAdminService/GetCertificate", ReplyAction="*")]
        [FaultContractAttribute(typeof(ERVException), Action="ns://weberv.justiz.gv.at/UserAdminService/GetCertificate", Name="ERVException", Namespace="ns://ervuest.justiz.gv.at/Exception/V1_0")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCertificateResponse1 GetCertificate(GetCertificateRequest1 request);
		
		[OperationContractAttribute(Action="ns://weberv.justiz.gv.at/UserAdminService/GetLogs", ReplyAction="*")]
        [FaultContractAttribute(typeof(ERVException), Action="ns://weberv.justiz.gv.at/UserAdminService/GetLogs", Name="ERVException", Namespace="ns://ervuest.justiz.gv.at/Exception/V1_0")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetLogsResponse1 GetLogs(GetLogsRequest request);
		
		[OperationContractAttribute(Action="ns://weberv.justiz.gv.at/UserAdminService/GetVacation", ReplyAction="*")]
        [FaultContractAttribute(typeof(ERVException), Action="ns://weberv.justiz.gv.at/UserAdminService/GetVacation", Name="ERVException", Namespace="ns://ervuest.justiz.gv.at/Exception/V1_0")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetVacationResponse GetVacation(GetVacationRequest1 request);
		
		[OperationContractAttribute(Action="ns://weberv.justiz.gv.at/UserAdminService/SetVacation", ReplyAction="*")]
        [FaultContractAttribute(typeof(ERVException), Action="ns://weberv.justiz.gv.at/UserAdminService/SetVacation", Name="ERVException", Namespace="ns://ervuest.justiz.gv.at/Exception/V1_0")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetVacationResponse SetVacation(SetVacationRequest1 request);
		
		[OperationContractAttribute(Action="ns://weberv.justiz.gv.at/UserAdminService/GetCostInfo", ReplyAction="*")]
        [FaultContractAttribute(typeof(ERVException), Action="ns://weberv.justiz.gv.at/UserAdminService/GetCostInfo", Name="ERVException", Namespace="ns://ervuest.justiz.gv.at/Exception/V1_0")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCostInfoResponse1 GetCostInfo(GetCostInfoRequest request);
    }
}
