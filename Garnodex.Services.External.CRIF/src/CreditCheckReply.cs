namespace Garnodex.Services.External.CRIF.CRIF36 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyCreditCheckReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyOrderCheckReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndividualCreditCheckReply))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndividualOrderCheckReply))]
    public class CreditCheckReply : ServiceReply {
        
        private int checkIdField;
        
        private bool checkIdFieldSpecified;
        
        private string requestedOnField;
        
        private int decisionField;
        
        private bool decisionFieldSpecified;
        
        private int creditScoreField;
        
        private bool creditScoreFieldSpecified;
        
        private int typeOfHitField;
        
        private bool typeOfHitFieldSpecified;
        
        private IdentificationType identificationTypeField;
        
        private bool identificationTypeFieldSpecified;
        
        private LocationIdentificationType locationIdentificationTypeField;
        
        private bool locationIdentificationTypeFieldSpecified;
        
        private bool similarHitDetectedField;
        
        private bool similarHitDetectedFieldSpecified;
        
        private HitListEntry[] hitListField;
        
        private DebtSummary debtSummaryField;
        
        private long crifIdField;
        
        private bool crifIdFieldSpecified;
        
        private CustomerListEntry[] customerListEntryField;
        
        private FraudFilterMatch[] fraudFilterMatchField;
        
        private DecisionMatrixElementData[] decisionMatrixField;
        
        private int businessRelationshipIndexField;
        
        private bool businessRelationshipIndexFieldSpecified;
        
        private IndustryHitType industryHitField;
        
        private bool industryHitFieldSpecified;
        
        private Location normalizedLocationField;
        
        private Deliverability deliverabilityField;
        
        private bool deliverabilityFieldSpecified;
        
        private Location bestDeliverableLocationField;
        
        private Environment environmentField;
        
        private CourtBusinessCase courtBusinessCaseField;
        
        private bool isPersonKnownOnlyByOwnSourceField;
        
        private bool isPersonKnownOnlyByOwnSourceFieldSpecified;
        
        private ComplianceCheckResult complianceCheckResultField;
        
        private string identityVerificationCategoryField;
        
        private FraudPreventionKit fraudPreventionKitField;
        
        private DeliveryAddress deliveryAddressField;
        
        private byte[] wieregResponseField;
        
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
        public string requestedOn {
            get {
                return this.requestedOnField;
            }
            set {
                this.requestedOnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int decision {
            get {
                return this.decisionField;
            }
            set {
                this.decisionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool decisionSpecified {
            get {
                return this.decisionFieldSpecified;
            }
            set {
                this.decisionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int creditScore {
            get {
                return this.creditScoreField;
            }
            set {
                this.creditScoreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool creditScoreSpecified {
            get {
                return this.creditScoreFieldSpecified;
            }
            set {
                this.creditScoreFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int typeOfHit {
            get {
                return this.typeOfHitField;
            }
            set {
                this.typeOfHitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeOfHitSpecified {
            get {
                return this.typeOfHitFieldSpecified;
            }
            set {
                this.typeOfHitFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public IdentificationType identificationType {
            get {
                return this.identificationTypeField;
            }
            set {
                this.identificationTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool identificationTypeSpecified {
            get {
                return this.identificationTypeFieldSpecified;
            }
            set {
                this.identificationTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public LocationIdentificationType locationIdentificationType {
            get {
                return this.locationIdentificationTypeField;
            }
            set {
                this.locationIdentificationTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool locationIdentificationTypeSpecified {
            get {
                return this.locationIdentificationTypeFieldSpecified;
            }
            set {
                this.locationIdentificationTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool similarHitDetected {
            get {
                return this.similarHitDetectedField;
            }
            set {
                this.similarHitDetectedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool similarHitDetectedSpecified {
            get {
                return this.similarHitDetectedFieldSpecified;
            }
            set {
                this.similarHitDetectedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        [System.Xml.Serialization.XmlArrayItemAttribute("candidate", IsNullable=false)]
        public HitListEntry[] hitList {
            get {
                return this.hitListField;
            }
            set {
                this.hitListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public DebtSummary debtSummary {
            get {
                return this.debtSummaryField;
            }
            set {
                this.debtSummaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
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
        
        [System.Xml.Serialization.XmlElementAttribute("customerListEntry", Order=11)]
        public CustomerListEntry[] customerListEntry {
            get {
                return this.customerListEntryField;
            }
            set {
                this.customerListEntryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fraudFilterMatch", Order=12)]
        public FraudFilterMatch[] fraudFilterMatch {
            get {
                return this.fraudFilterMatchField;
            }
            set {
                this.fraudFilterMatchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        [System.Xml.Serialization.XmlArrayItemAttribute("matrixElement", IsNullable=false)]
        public DecisionMatrixElementData[] decisionMatrix {
            get {
                return this.decisionMatrixField;
            }
            set {
                this.decisionMatrixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public int businessRelationshipIndex {
            get {
                return this.businessRelationshipIndexField;
            }
            set {
                this.businessRelationshipIndexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool businessRelationshipIndexSpecified {
            get {
                return this.businessRelationshipIndexFieldSpecified;
            }
            set {
                this.businessRelationshipIndexFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public IndustryHitType industryHit {
            get {
                return this.industryHitField;
            }
            set {
                this.industryHitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool industryHitSpecified {
            get {
                return this.industryHitFieldSpecified;
            }
            set {
                this.industryHitFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Location normalizedLocation {
            get {
                return this.normalizedLocationField;
            }
            set {
                this.normalizedLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public Deliverability deliverability {
            get {
                return this.deliverabilityField;
            }
            set {
                this.deliverabilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deliverabilitySpecified {
            get {
                return this.deliverabilityFieldSpecified;
            }
            set {
                this.deliverabilityFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Location bestDeliverableLocation {
            get {
                return this.bestDeliverableLocationField;
            }
            set {
                this.bestDeliverableLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public Environment environment {
            get {
                return this.environmentField;
            }
            set {
                this.environmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public CourtBusinessCase courtBusinessCase {
            get {
                return this.courtBusinessCaseField;
            }
            set {
                this.courtBusinessCaseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public bool isPersonKnownOnlyByOwnSource {
            get {
                return this.isPersonKnownOnlyByOwnSourceField;
            }
            set {
                this.isPersonKnownOnlyByOwnSourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isPersonKnownOnlyByOwnSourceSpecified {
            get {
                return this.isPersonKnownOnlyByOwnSourceFieldSpecified;
            }
            set {
                this.isPersonKnownOnlyByOwnSourceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public ComplianceCheckResult complianceCheckResult {
            get {
                return this.complianceCheckResultField;
            }
            set {
                this.complianceCheckResultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string identityVerificationCategory {
            get {
                return this.identityVerificationCategoryField;
            }
            set {
                this.identityVerificationCategoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public FraudPreventionKit fraudPreventionKit {
            get {
                return this.fraudPreventionKitField;
            }
            set {
                this.fraudPreventionKitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public DeliveryAddress deliveryAddress {
            get {
                return this.deliveryAddressField;
            }
            set {
                this.deliveryAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=26)]
        public byte[] wieregResponse {
            get {
                return this.wieregResponseField;
            }
            set {
                this.wieregResponseField = value;
            }
        }
    }
}
