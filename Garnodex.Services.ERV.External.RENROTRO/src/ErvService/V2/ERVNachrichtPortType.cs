using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Garnodex.Services.ERV.External.RENROTRO.ErvService.V2
{
    [ServiceContractAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0", ConfigurationName="ErvService.V2.ERVNachrichtPortType")]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ERVNachrichtPortType
    {
        [OperationContractAttribute(Action="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0/NachrichtEinbringen", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        NachrichtEinbringenResponse1 NachrichtEinbringen(NachrichtEinbringenRequest1 request);
		
		[OperationContractAttribute(Action="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0/NachrichtStatus", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        NachrichtStatusResponse1 NachrichtStatus(NachrichtStatusRequest1 request);
		
		[OperationContractAttribute(Action="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0/NachrichtAbholen", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        NachrichtAbholenResponse1 NachrichtAbholen(NachrichtAbholenRequest1 request);
		
		[OperationContractAttribute(Action="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0/NachrichtBestaetigen", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        NachrichtBestaetigenResponse1 NachrichtBestaetigen(NachrichtBestaetigenRequest1 request);
		
		[OperationContractAttribute(Action="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0/NachrichtAnzahl", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        NachrichtAnzahlResponse1 NachrichtAnzahl(NachrichtAnzahlRequest1 request);
		
		[OperationContractAttribute(Action="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0/NachweisAbholen", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        NachweisAbholenResponse1 NachweisAbholen(NachweisAbholenRequest1 request);
		
		[OperationContractAttribute(Action="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0/TeilnehmerAbfragen", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TeilnehmerAbfragenResponse1 TeilnehmerAbfragen(TeilnehmerAbfragenRequest1 request);
    }
}
