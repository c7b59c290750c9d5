namespace Garnodex.Services.External.CRIF.CRIF36 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndividualOrderCheckReply))]
    public class IndividualCreditCheckReply : CreditCheckReply {
        
        private RatingType ratingField;
        
        private bool ratingFieldSpecified;
        
        private PaymentExperience paymentExperienceField;
        
        private bool paymentExperienceFieldSpecified;
        
        private string identificationStabilityField;
        
        private string houseTypeField;
        
        private string trustRankField;
        
        private NameHint nameHintField;
        
        private bool nameHintFieldSpecified;
        
        private IndividualAddressDetails bestHitField;
        
        private IndividualStatus statusField;
        
        private bool statusFieldSpecified;
        
        private bool authenticatedField;
        
        private bool authenticatedFieldSpecified;
        
        private SocioDemographicDetails socioDemographicField;
        
        private ConfirmedAddress[] mobilityField;
        
        private Contact[] contactsField;
        
        private int courtScoreField;
        
        private bool courtScoreFieldSpecified;
        
        private bool ageVerificationOKField;
        
        private bool ageVerificationOKFieldSpecified;
        
        private bool hasSpecialNoteField;
        
        private bool hasSpecialNoteFieldSpecified;
        
        private int houseGeoIndexField;
        
        private bool houseGeoIndexFieldSpecified;
        
        private EmployerDetails employerDetailsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RatingType rating {
            get {
                return this.ratingField;
            }
            set {
                this.ratingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ratingSpecified {
            get {
                return this.ratingFieldSpecified;
            }
            set {
                this.ratingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PaymentExperience paymentExperience {
            get {
                return this.paymentExperienceField;
            }
            set {
                this.paymentExperienceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool paymentExperienceSpecified {
            get {
                return this.paymentExperienceFieldSpecified;
            }
            set {
                this.paymentExperienceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string identificationStability {
            get {
                return this.identificationStabilityField;
            }
            set {
                this.identificationStabilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string houseType {
            get {
                return this.houseTypeField;
            }
            set {
                this.houseTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string trustRank {
            get {
                return this.trustRankField;
            }
            set {
                this.trustRankField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public NameHint nameHint {
            get {
                return this.nameHintField;
            }
            set {
                this.nameHintField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nameHintSpecified {
            get {
                return this.nameHintFieldSpecified;
            }
            set {
                this.nameHintFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public IndividualAddressDetails bestHit {
            get {
                return this.bestHitField;
            }
            set {
                this.bestHitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public IndividualStatus status {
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool authenticated {
            get {
                return this.authenticatedField;
            }
            set {
                this.authenticatedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool authenticatedSpecified {
            get {
                return this.authenticatedFieldSpecified;
            }
            set {
                this.authenticatedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public SocioDemographicDetails socioDemographic {
            get {
                return this.socioDemographicField;
            }
            set {
                this.socioDemographicField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        [System.Xml.Serialization.XmlArrayItemAttribute("furtherAddress", IsNullable=false)]
        public ConfirmedAddress[] mobility {
            get {
                return this.mobilityField;
            }
            set {
                this.mobilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        [System.Xml.Serialization.XmlArrayItemAttribute("contact", IsNullable=false)]
        public Contact[] contacts {
            get {
                return this.contactsField;
            }
            set {
                this.contactsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int courtScore {
            get {
                return this.courtScoreField;
            }
            set {
                this.courtScoreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool courtScoreSpecified {
            get {
                return this.courtScoreFieldSpecified;
            }
            set {
                this.courtScoreFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool ageVerificationOK {
            get {
                return this.ageVerificationOKField;
            }
            set {
                this.ageVerificationOKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ageVerificationOKSpecified {
            get {
                return this.ageVerificationOKFieldSpecified;
            }
            set {
                this.ageVerificationOKFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool hasSpecialNote {
            get {
                return this.hasSpecialNoteField;
            }
            set {
                this.hasSpecialNoteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hasSpecialNoteSpecified {
            get {
                return this.hasSpecialNoteFieldSpecified;
            }
            set {
                this.hasSpecialNoteFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public EmployerDetails employerDetails {
            get {
                return this.employerDetailsField;
            }
            set {
                this.employerDetailsField = value;
            }
        }
    }
}
