namespace Garnodex.Services.External.CRIF.CRIF36 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class ArchiveReply : ServiceReply {
        
        private IndividualOrderCheckReply individualOrderCheckReplyField;
        
        private CompanyOrderCheckReply companyOrderCheckReplyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IndividualOrderCheckReply individualOrderCheckReply {
            get {
                return this.individualOrderCheckReplyField;
            }
            set {
                this.individualOrderCheckReplyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CompanyOrderCheckReply companyOrderCheckReply {
            get {
                return this.companyOrderCheckReplyField;
            }
            set {
                this.companyOrderCheckReplyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class IndividualOrderCheckReply : IndividualCreditCheckReply {
    }
}
