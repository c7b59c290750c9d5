namespace Garnodex.Services.External.CRIF.CRIF36 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class CompanyDetails {
        
        private CompanyStatus statusField;
        
        private bool statusFieldSpecified;
        
        private bool bogusCompanyField;
        
        private bool bogusCompanyFieldSpecified;
        
        private CompanyLegalForm legalFormField;
        
        private CompanyAssessment assessmentField;
        
        private CompanyRegistrationInfo registrationInfoField;
        
        private ContactInfo contactInfoField;
        
        private CompanyFinanceData financeDataField;
        
        private FinancialStatementSummary[] financialStatementField;
        
        private CompanyIndustryClassification[] industryClassificationField;
        
        private BeneficialOwners beneficialOwnersField;
        
        private DecisionMaker[] decisionMakersField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CompanyStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool bogusCompany {
            get {
                return this.bogusCompanyField;
            }
            set {
                this.bogusCompanyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bogusCompanySpecified {
            get {
                return this.bogusCompanyFieldSpecified;
            }
            set {
                this.bogusCompanyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CompanyLegalForm legalForm {
            get {
                return this.legalFormField;
            }
            set {
                this.legalFormField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CompanyAssessment assessment {
            get {
                return this.assessmentField;
            }
            set {
                this.assessmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public CompanyRegistrationInfo registrationInfo {
            get {
                return this.registrationInfoField;
            }
            set {
                this.registrationInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ContactInfo contactInfo {
            get {
                return this.contactInfoField;
            }
            set {
                this.contactInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public CompanyFinanceData financeData {
            get {
                return this.financeDataField;
            }
            set {
                this.financeDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("financialStatement", Order=7)]
        public FinancialStatementSummary[] financialStatement {
            get {
                return this.financialStatementField;
            }
            set {
                this.financialStatementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("industryClassification", Order=8)]
        public CompanyIndustryClassification[] industryClassification {
            get {
                return this.industryClassificationField;
            }
            set {
                this.industryClassificationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public BeneficialOwners beneficialOwners {
            get {
                return this.beneficialOwnersField;
            }
            set {
                this.beneficialOwnersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        [System.Xml.Serialization.XmlArrayItemAttribute("decisionMaker", IsNullable=false)]
        public DecisionMaker[] decisionMakers {
            get {
                return this.decisionMakersField;
            }
            set {
                this.decisionMakersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class EmployerDetails {
        
        private int typeOfHitField;
        
        private bool typeOfHitFieldSpecified;
        
        private int decisionField;
        
        private bool decisionFieldSpecified;
        
        private Company companyField;
        
        private CompanyDetails companyDetailsField;
        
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
        
        public Company company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
            }
        }
        
        public CompanyDetails companyDetails {
            get {
                return this.companyDetailsField;
            }
            set {
                this.companyDetailsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class Phone {
        
        private string areaCodeField;
        
        private string numberField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string areaCode {
            get {
                return this.areaCodeField;
            }
            set {
                this.areaCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class Contact {
        
        private ContactType typeField;
        
        private object itemField;
        
        private string valueField;
        
        private int oldestConfirmationField;

        private int latestConfirmationField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ContactType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("identifier", typeof(string), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("number", typeof(Phone), Order=1)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int oldestConfirmation {
            get {
                return this.oldestConfirmationField;
            }
            set {
                this.oldestConfirmationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int latestConfirmation {
            get {
                return this.latestConfirmationField;
            }
            set {
                this.latestConfirmationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class ConfirmedAddress {
        
        private int oldestConfirmationField;
        
        private int latestConfirmationField;
        
        private bool isVerifiedField;
        
        private int numberOfSourcesField;
        
        private bool numberOfSourcesFieldSpecified;
        
        private Deliverability deliverabilityField;
        
        private bool deliverabilityFieldSpecified;
        
        private bool wasSelectedField;
        
        private bool wasSelectedFieldSpecified;
        
        private LegalEntity itemField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int oldestConfirmation {
            get {
                return this.oldestConfirmationField;
            }
            set {
                this.oldestConfirmationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int latestConfirmation {
            get {
                return this.latestConfirmationField;
            }
            set {
                this.latestConfirmationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool isVerified {
            get {
                return this.isVerifiedField;
            }
            set {
                this.isVerifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int numberOfSources {
            get {
                return this.numberOfSourcesField;
            }
            set {
                this.numberOfSourcesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numberOfSourcesSpecified {
            get {
                return this.numberOfSourcesFieldSpecified;
            }
            set {
                this.numberOfSourcesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool wasSelected {
            get {
                return this.wasSelectedField;
            }
            set {
                this.wasSelectedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wasSelectedSpecified {
            get {
                return this.wasSelectedFieldSpecified;
            }
            set {
                this.wasSelectedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("corporate", typeof(Company), Order=6)]
        [System.Xml.Serialization.XmlElementAttribute("private", typeof(Individual), Order=6)]
        public LegalEntity Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class SocioDemographicDetails {
        
        private int addressCountField;
        
        private int oldestConfirmationField;
        
        private int latestConfirmationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int addressCount {
            get {
                return this.addressCountField;
            }
            set {
                this.addressCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int oldestConfirmation {
            get {
                return this.oldestConfirmationField;
            }
            set {
                this.oldestConfirmationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int latestConfirmation {
            get {
                return this.latestConfirmationField;
            }
            set {
                this.latestConfirmationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyAddressDetails))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndividualAddressDetails))]
    public abstract class AddressDetails {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class CompanyAddressDetails : AddressDetails {
        
        private Company corporateField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Company corporate {
            get {
                return this.corporateField;
            }
            set {
                this.corporateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class IndividualAddressDetails : AddressDetails {
        
        private Individual privateField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Individual @private {
            get {
                return this.privateField;
            }
            set {
                this.privateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class DeliveryAddress {
        
        private IdentificationType identificationTypeField;
        
        private bool identificationTypeFieldSpecified;
        
        private LocationIdentificationType locationIdentificationTypeField;
        
        private bool locationIdentificationTypeFieldSpecified;
        
        private Location normalizedLocationField;
        
        private int houseGeoIndexField;
        
        private bool houseGeoIndexFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Location normalizedLocation {
            get {
                return this.normalizedLocationField;
            }
            set {
                this.normalizedLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int houseGeoIndex {
            get {
                return this.houseGeoIndexField;
            }
            set {
                this.houseGeoIndexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool houseGeoIndexSpecified {
            get {
                return this.houseGeoIndexFieldSpecified;
            }
            set {
                this.houseGeoIndexFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class Location {
        
        private string streetField;
        
        private string houseNumberField;
        
        private string houseNumberAddField;
        
        private string zipField;
        
        private string cityField;
        
        private string countryField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string houseNumber {
            get {
                return this.houseNumberField;
            }
            set {
                this.houseNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string houseNumberAdd {
            get {
                return this.houseNumberAddField;
            }
            set {
                this.houseNumberAddField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class FraudPreventionKit {
        
        private FraudSeverityType deviceFingerprintIndicatorField;
        
        private bool deviceFingerprintIndicatorFieldSpecified;
        
        private FraudSeverityType identityVerificationIndicatorField;
        
        private bool identityVerificationIndicatorFieldSpecified;
        
        private FraudSeverityType mantelhinweisIndicatorField;
        
        private bool mantelhinweisIndicatorFieldSpecified;
        
        private FraudSeverityType fraudIndicatorField;
        
        private bool fraudIndicatorFieldSpecified;
        
        private FraudSeverityType deliveryAddressIndicatorField;
        
        private bool deliveryAddressIndicatorFieldSpecified;
        
        private FraudSeverityType summaryIndicatorField;
        
        private bool summaryIndicatorFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FraudSeverityType deviceFingerprintIndicator {
            get {
                return this.deviceFingerprintIndicatorField;
            }
            set {
                this.deviceFingerprintIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deviceFingerprintIndicatorSpecified {
            get {
                return this.deviceFingerprintIndicatorFieldSpecified;
            }
            set {
                this.deviceFingerprintIndicatorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FraudSeverityType identityVerificationIndicator {
            get {
                return this.identityVerificationIndicatorField;
            }
            set {
                this.identityVerificationIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool identityVerificationIndicatorSpecified {
            get {
                return this.identityVerificationIndicatorFieldSpecified;
            }
            set {
                this.identityVerificationIndicatorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FraudSeverityType mantelhinweisIndicator {
            get {
                return this.mantelhinweisIndicatorField;
            }
            set {
                this.mantelhinweisIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mantelhinweisIndicatorSpecified {
            get {
                return this.mantelhinweisIndicatorFieldSpecified;
            }
            set {
                this.mantelhinweisIndicatorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FraudSeverityType fraudIndicator {
            get {
                return this.fraudIndicatorField;
            }
            set {
                this.fraudIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fraudIndicatorSpecified {
            get {
                return this.fraudIndicatorFieldSpecified;
            }
            set {
                this.fraudIndicatorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public FraudSeverityType deliveryAddressIndicator {
            get {
                return this.deliveryAddressIndicatorField;
            }
            set {
                this.deliveryAddressIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deliveryAddressIndicatorSpecified {
            get {
                return this.deliveryAddressIndicatorFieldSpecified;
            }
            set {
                this.deliveryAddressIndicatorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public FraudSeverityType summaryIndicator {
            get {
                return this.summaryIndicatorField;
            }
            set {
                this.summaryIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool summaryIndicatorSpecified {
            get {
                return this.summaryIndicatorFieldSpecified;
            }
            set {
                this.summaryIndicatorFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class ComplianceCheckResult {
        
        private ComplianceCheckedEntity checkedEntityField;
        
        private ComplianceListDescription[] listDescriptionsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ComplianceCheckedEntity checkedEntity {
            get {
                return this.checkedEntityField;
            }
            set {
                this.checkedEntityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("listDescriptions", Order=1)]
        public ComplianceListDescription[] listDescriptions {
            get {
                return this.listDescriptionsField;
            }
            set {
                this.listDescriptionsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class CourtBusinessCase {
        
        private int creditStatusField;
        
        private bool creditStatusFieldSpecified;
        
        private decimal courtFeeField;
        
        private bool courtFeeFieldSpecified;
        
        private decimal courtCostsField;
        
        private bool courtCostsFieldSpecified;
        
        private decimal executionFeeField;
        
        private bool executionFeeFieldSpecified;
        
        private decimal executionCostsField;
        
        private bool executionCostsFieldSpecified;
        
        private decimal totalFeeField;
        
        private bool totalFeeFieldSpecified;
        
        private int dateLawyerFeeField;
        
        private bool dateLawyerFeeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int creditStatus {
            get {
                return this.creditStatusField;
            }
            set {
                this.creditStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool creditStatusSpecified {
            get {
                return this.creditStatusFieldSpecified;
            }
            set {
                this.creditStatusFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal courtFee {
            get {
                return this.courtFeeField;
            }
            set {
                this.courtFeeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool courtFeeSpecified {
            get {
                return this.courtFeeFieldSpecified;
            }
            set {
                this.courtFeeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal courtCosts {
            get {
                return this.courtCostsField;
            }
            set {
                this.courtCostsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool courtCostsSpecified {
            get {
                return this.courtCostsFieldSpecified;
            }
            set {
                this.courtCostsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal executionFee {
            get {
                return this.executionFeeField;
            }
            set {
                this.executionFeeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool executionFeeSpecified {
            get {
                return this.executionFeeFieldSpecified;
            }
            set {
                this.executionFeeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal executionCosts {
            get {
                return this.executionCostsField;
            }
            set {
                this.executionCostsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool executionCostsSpecified {
            get {
                return this.executionCostsFieldSpecified;
            }
            set {
                this.executionCostsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal totalFee {
            get {
                return this.totalFeeField;
            }
            set {
                this.totalFeeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalFeeSpecified {
            get {
                return this.totalFeeFieldSpecified;
            }
            set {
                this.totalFeeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int dateLawyerFee {
            get {
                return this.dateLawyerFeeField;
            }
            set {
                this.dateLawyerFeeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dateLawyerFeeSpecified {
            get {
                return this.dateLawyerFeeFieldSpecified;
            }
            set {
                this.dateLawyerFeeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class Environment {
        
        private string householdSizeField;
        
        private string houseSizeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string householdSize {
            get {
                return this.householdSizeField;
            }
            set {
                this.householdSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string houseSize {
            get {
                return this.houseSizeField;
            }
            set {
                this.houseSizeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class DecisionMatrixElementData {
        
        private string idField;
        
        private string nameField;
        
        private string valueField;
        
        private int partialDecisionField;
        
        private bool partialDecisionFieldSpecified;
        
        private string commentField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int partialDecision {
            get {
                return this.partialDecisionField;
            }
            set {
                this.partialDecisionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool partialDecisionSpecified {
            get {
                return this.partialDecisionFieldSpecified;
            }
            set {
                this.partialDecisionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class FraudFilterMatch {
        
        private int ruleIdField;
        
        private int typeIdField;
        
        private string commentField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ruleId {
            get {
                return this.ruleIdField;
            }
            set {
                this.ruleIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int typeId {
            get {
                return this.typeIdField;
            }
            set {
                this.typeIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class CustomerListEntry {
        
        private string referenceField;
        
        private int typeOfHitField;
        
        private string customerStatusField;
        
        private string mappedStatusField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int typeOfHit {
            get {
                return this.typeOfHitField;
            }
            set {
                this.typeOfHitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string customerStatus {
            get {
                return this.customerStatusField;
            }
            set {
                this.customerStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string mappedStatus {
            get {
                return this.mappedStatusField;
            }
            set {
                this.mappedStatusField = value;
            }
        }
    }
}
