namespace Garnodex.Services.External.CRIF.CRIF36 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class VdbCheckReply : ServiceReply {
        
        private int checkIdField;
        
        private bool checkIdFieldSpecified;
        
        private int vdbResultField;
        
        private bool vdbResultFieldSpecified;
        
        private Participation[] vdbHitDetailsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int checkId {
            get {
                return this.checkIdField;
            }
            set {
                this.checkIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool checkIdSpecified {
            get {
                return this.checkIdFieldSpecified;
            }
            set {
                this.checkIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int vdbResult {
            get {
                return this.vdbResultField;
            }
            set {
                this.vdbResultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vdbResultSpecified {
            get {
                return this.vdbResultFieldSpecified;
            }
            set {
                this.vdbResultFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("participation", IsNullable=false)]
        public Participation[] vdbHitDetails {
            get {
                return this.vdbHitDetailsField;
            }
            set {
                this.vdbHitDetailsField = value;
            }
        }
    }
}
