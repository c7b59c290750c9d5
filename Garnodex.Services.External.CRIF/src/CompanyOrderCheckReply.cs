namespace Garnodex.Services.External.CRIF.CRIF36 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class CompanyOrderCheckReply : CompanyCreditCheckReply {
        
        private SocioDemographicDetails socioDemographicField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SocioDemographicDetails socioDemographic {
            get {
                return this.socioDemographicField;
            }
            set {
                this.socioDemographicField = value;
            }
        }
    }
}
