namespace Garnodex.Services.External.CRIF.CRIF36 {
    using System.Xml.Serialization;

    // The requests of OrderCheckServicePort and their parts, with the members CrifSoapHelpers and the requesters (Garnodex.Services.UVST.ZENSATRO.Crif) set.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ArchiveRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegisterAccountRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyOrderCheckRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndividualOrderCheckRequest))]
    public abstract class ServiceRequest {
        
        private Credentials credentialsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Credentials credentials {
            get {
                return this.credentialsField;
            }
            set {
                this.credentialsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class CompanyOrderCheckRequest : ServiceRequest {
        
        private User userField;
        
        private string productField;
        
        private Company corporateField;
        
        private long crifIdField;
        
        private bool crifIdFieldSpecified;
        
        private bool isHitListEnabledField;
        
        private bool isHitListEnabledFieldSpecified;
        
        private int selectedAddressIdField;
        
        private bool selectedAddressIdFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public User user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Company corporate {
            get {
                return this.corporateField;
            }
            set {
                this.corporateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public long crifId {
            get {
                return this.crifIdField;
            }
            set {
                this.crifIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool crifIdSpecified {
            get {
                return this.crifIdFieldSpecified;
            }
            set {
                this.crifIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool isHitListEnabled {
            get {
                return this.isHitListEnabledField;
            }
            set {
                this.isHitListEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isHitListEnabledSpecified {
            get {
                return this.isHitListEnabledFieldSpecified;
            }
            set {
                this.isHitListEnabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int selectedAddressId {
            get {
                return this.selectedAddressIdField;
            }
            set {
                this.selectedAddressIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selectedAddressIdSpecified {
            get {
                return this.selectedAddressIdFieldSpecified;
            }
            set {
                this.selectedAddressIdFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class IndividualOrderCheckRequest : ServiceRequest {
        
        private User userField;
        
        private string productField;
        
        private Individual privateField;
        
        private CollectionCase caseForCollectionCheckField;
        
        private long crifIdField;
        
        private bool crifIdFieldSpecified;
        
        private bool isHitListEnabledField;
        
        private bool isHitListEnabledFieldSpecified;
        
        private int selectedAddressIdField;
        
        private bool selectedAddressIdFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public User user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Individual @private {
            get {
                return this.privateField;
            }
            set {
                this.privateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CollectionCase caseForCollectionCheck {
            get {
                return this.caseForCollectionCheckField;
            }
            set {
                this.caseForCollectionCheckField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public long crifId {
            get {
                return this.crifIdField;
            }
            set {
                this.crifIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool crifIdSpecified {
            get {
                return this.crifIdFieldSpecified;
            }
            set {
                this.crifIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool isHitListEnabled {
            get {
                return this.isHitListEnabledField;
            }
            set {
                this.isHitListEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isHitListEnabledSpecified {
            get {
                return this.isHitListEnabledFieldSpecified;
            }
            set {
                this.isHitListEnabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int selectedAddressId {
            get {
                return this.selectedAddressIdField;
            }
            set {
                this.selectedAddressIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selectedAddressIdSpecified {
            get {
                return this.selectedAddressIdFieldSpecified;
            }
            set {
                this.selectedAddressIdFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class ArchiveRequest : ServiceRequest {
        
        private User userField;
        
        private int checkIdField;
        
        private string xmlProtocolVersionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public User user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int checkId {
            get {
                return this.checkIdField;
            }
            set {
                this.checkIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string xmlProtocolVersion {
            get {
                return this.xmlProtocolVersionField;
            }
            set {
                this.xmlProtocolVersionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class RegisterAccountRequest : ServiceRequest {
        
        private SubProviderAccount accountField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SubProviderAccount account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class Credentials {
        
        private string nameField;
        
        private string passwordField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class User {
        
        private string customerIdField;
        
        private string userIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string customerId {
            get {
                return this.customerIdField;
            }
            set {
                this.customerIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string userId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class CollectionCase {
        
        private CollectionCaseIdentifier identifierField;
        
        private decimal amountField;
        
        private decimal amountOpenField;
        
        private int billingDateField;
        
        private bool billingDateFieldSpecified;
        
        private int courtDateField;
        
        private bool courtDateFieldSpecified;
        
        private int executionDateField;
        
        private bool executionDateFieldSpecified;
        
        private int lastUpdateOnField;
        
        private bool lastUpdateOnFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CollectionCaseIdentifier identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal amountOpen {
            get {
                return this.amountOpenField;
            }
            set {
                this.amountOpenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int billingDate {
            get {
                return this.billingDateField;
            }
            set {
                this.billingDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool billingDateSpecified {
            get {
                return this.billingDateFieldSpecified;
            }
            set {
                this.billingDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int courtDate {
            get {
                return this.courtDateField;
            }
            set {
                this.courtDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool courtDateSpecified {
            get {
                return this.courtDateFieldSpecified;
            }
            set {
                this.courtDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int executionDate {
            get {
                return this.executionDateField;
            }
            set {
                this.executionDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool executionDateSpecified {
            get {
                return this.executionDateFieldSpecified;
            }
            set {
                this.executionDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int lastUpdateOn {
            get {
                return this.lastUpdateOnField;
            }
            set {
                this.lastUpdateOnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastUpdateOnSpecified {
            get {
                return this.lastUpdateOnFieldSpecified;
            }
            set {
                this.lastUpdateOnFieldSpecified = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    // The fault detail the service sends with a failed call (FaultException<Error>).
    public class Error {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }
    }
}
