namespace Garnodex.Services.External.CRIF.CRIF36 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class CollectionCaseIdentifier {
        
        private string caseIdField;
        
        private string debitorIdField;
        
        private string creditorIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string caseId {
            get {
                return this.caseIdField;
            }
            set {
                this.caseIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string debitorId {
            get {
                return this.debitorIdField;
            }
            set {
                this.debitorIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string creditorId {
            get {
                return this.creditorIdField;
            }
            set {
                this.creditorIdField = value;
            }
        }
    }
}
