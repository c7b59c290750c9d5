namespace Garnodex.Services.External.CRIF.CRIF36 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public class DebtSummary {
        
        private int creditHistoryScoreField;
        
        private int lastDateOpenField;
        
        private bool lastDateOpenFieldSpecified;
        
        private int sumOfAmountField;
        
        private bool sumOfAmountFieldSpecified;
        
        private int sumOfOpenAmountField;
        
        private bool sumOfOpenAmountFieldSpecified;
        
        private int maxCreditStatusField;
        
        private bool maxCreditStatusFieldSpecified;
        
        private int debtCountField;
        
        private bool debtCountFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int creditHistoryScore {
            get {
                return this.creditHistoryScoreField;
            }
            set {
                this.creditHistoryScoreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int lastDateOpen {
            get {
                return this.lastDateOpenField;
            }
            set {
                this.lastDateOpenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastDateOpenSpecified {
            get {
                return this.lastDateOpenFieldSpecified;
            }
            set {
                this.lastDateOpenFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int sumOfAmount {
            get {
                return this.sumOfAmountField;
            }
            set {
                this.sumOfAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sumOfAmountSpecified {
            get {
                return this.sumOfAmountFieldSpecified;
            }
            set {
                this.sumOfAmountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int sumOfOpenAmount {
            get {
                return this.sumOfOpenAmountField;
            }
            set {
                this.sumOfOpenAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sumOfOpenAmountSpecified {
            get {
                return this.sumOfOpenAmountFieldSpecified;
            }
            set {
                this.sumOfOpenAmountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int maxCreditStatus {
            get {
                return this.maxCreditStatusField;
            }
            set {
                this.maxCreditStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxCreditStatusSpecified {
            get {
                return this.maxCreditStatusFieldSpecified;
            }
            set {
                this.maxCreditStatusFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int debtCount {
            get {
                return this.debtCountField;
            }
            set {
                this.debtCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool debtCountSpecified {
            get {
                return this.debtCountFieldSpecified;
            }
            set {
                this.debtCountFieldSpecified = value;
            }
        }
    }
}
