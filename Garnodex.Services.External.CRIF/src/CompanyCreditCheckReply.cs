namespace Garnodex.Services.External.CRIF.CRIF36 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyOrderCheckReply))]
    public class CompanyCreditCheckReply : CreditCheckReply {
        
        private CompanyAddressDetails bestHitField;
        
        private CompanyDetails companyDetailsField;
        
        private ComplianceCheckResults complianceCheckResultsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CompanyAddressDetails bestHit {
            get {
                return this.bestHitField;
            }
            set {
                this.bestHitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CompanyDetails companyDetails {
            get {
                return this.companyDetailsField;
            }
            set {
                this.companyDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ComplianceCheckResults complianceCheckResults {
            get {
                return this.complianceCheckResultsField;
            }
            set {
                this.complianceCheckResultsField = value;
            }
        }
    }
}
