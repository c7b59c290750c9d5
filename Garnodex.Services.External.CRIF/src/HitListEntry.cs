namespace Garnodex.Services.External.CRIF.CRIF36 {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class HitListEntry {
        
        private bool isPersonHitField;
        
        private LegalEntity[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool isPersonHit {
            get {
                return this.isPersonHitField;
            }
            set {
                this.isPersonHitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("corporate", typeof(SelectableCompany), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("private", typeof(SelectableIndividual), Order=1)]
        public LegalEntity[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
