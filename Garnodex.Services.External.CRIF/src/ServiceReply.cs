namespace Garnodex.Services.External.CRIF.CRIF36 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegisterAccountReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ArchiveReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VdbCheckReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreditCheckReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyCreditCheckReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyOrderCheckReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndividualCreditCheckReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndividualOrderCheckReply))]
    public abstract class ServiceReply {
        
        private string correlationIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string correlationId {
            get {
                return this.correlationIdField;
            }
            set {
                this.correlationIdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class RegisterAccountReply : ServiceReply {
    }
}
