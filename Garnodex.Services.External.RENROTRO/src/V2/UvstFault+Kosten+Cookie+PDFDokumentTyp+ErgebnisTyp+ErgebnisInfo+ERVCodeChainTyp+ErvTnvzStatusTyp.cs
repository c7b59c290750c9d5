using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

#nullable enable
namespace Garnodex.Services.External.RENROTRO.V2
{
    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://uvst.at/sws/typen")]
    public class UvstFault : object, INotifyPropertyChanged {

        private string faultCodeField;

        private string faultMessageField;

        private string faultDetailField;

        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public string faultCode {
            get {
                return this.faultCodeField;
            }
            set {
                this.faultCodeField = value;
                this.RaisePropertyChanged("faultCode");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public string faultMessage {
            get {
                return this.faultMessageField;
            }
            set {
                this.faultMessageField = value;
                this.RaisePropertyChanged("faultMessage");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(IsNullable=true, Order=2)]
        public string faultDetail {
            get {
                return this.faultDetailField;
            }
            set {
                this.faultDetailField = value;
                this.RaisePropertyChanged("faultDetail");
            }
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler? propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://uvst.at/sws/typen")]
    public class Kosten : object, INotifyPropertyChanged {

        private decimal gebuehrField;

        private bool gebuehrFieldSpecified;

        private decimal aufschlagField;

        private bool aufschlagFieldSpecified;

        private decimal entgeltField;

        private bool entgeltFieldSpecified;

        private decimal usewareKostenField;

        private bool usewareKostenFieldSpecified;

        private decimal ustField;

        private bool ustFieldSpecified;

        private decimal gesamtKostenInklUstField;

        private bool gesamtKostenInklUstFieldSpecified;

        private decimal gesamtKostenExklUstField;

        private bool gesamtKostenExklUstFieldSpecified;

        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public decimal Gebuehr {
            get {
                return this.gebuehrField;
            }
            set {
                this.gebuehrField = value;
                this.RaisePropertyChanged("Gebuehr");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool GebuehrSpecified {
            get {
                return this.gebuehrFieldSpecified;
            }
            set {
                this.gebuehrFieldSpecified = value;
                this.RaisePropertyChanged("GebuehrSpecified");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public decimal Aufschlag {
            get {
                return this.aufschlagField;
            }
            set {
                this.aufschlagField = value;
                this.RaisePropertyChanged("Aufschlag");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool AufschlagSpecified {
            get {
                return this.aufschlagFieldSpecified;
            }
            set {
                this.aufschlagFieldSpecified = value;
                this.RaisePropertyChanged("AufschlagSpecified");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=2)]
        public decimal Entgelt {
            get {
                return this.entgeltField;
            }
            set {
                this.entgeltField = value;
                this.RaisePropertyChanged("Entgelt");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool EntgeltSpecified {
            get {
                return this.entgeltFieldSpecified;
            }
            set {
                this.entgeltFieldSpecified = value;
                this.RaisePropertyChanged("EntgeltSpecified");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=3)]
        public decimal UsewareKosten {
            get {
                return this.usewareKostenField;
            }
            set {
                this.usewareKostenField = value;
                this.RaisePropertyChanged("UsewareKosten");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool UsewareKostenSpecified {
            get {
                return this.usewareKostenFieldSpecified;
            }
            set {
                this.usewareKostenFieldSpecified = value;
                this.RaisePropertyChanged("UsewareKostenSpecified");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=4)]
        public decimal Ust {
            get {
                return this.ustField;
            }
            set {
                this.ustField = value;
                this.RaisePropertyChanged("Ust");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool UstSpecified {
            get {
                return this.ustFieldSpecified;
            }
            set {
                this.ustFieldSpecified = value;
                this.RaisePropertyChanged("UstSpecified");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=5)]
        public decimal GesamtKostenInklUst {
            get {
                return this.gesamtKostenInklUstField;
            }
            set {
                this.gesamtKostenInklUstField = value;
                this.RaisePropertyChanged("GesamtKostenInklUst");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool GesamtKostenInklUstSpecified {
            get {
                return this.gesamtKostenInklUstFieldSpecified;
            }
            set {
                this.gesamtKostenInklUstFieldSpecified = value;
                this.RaisePropertyChanged("GesamtKostenInklUstSpecified");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=6)]
        public decimal GesamtKostenExklUst {
            get {
                return this.gesamtKostenExklUstField;
            }
            set {
                this.gesamtKostenExklUstField = value;
                this.RaisePropertyChanged("GesamtKostenExklUst");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool GesamtKostenExklUstSpecified {
            get {
                return this.gesamtKostenExklUstFieldSpecified;
            }
            set {
                this.gesamtKostenExklUstFieldSpecified = value;
                this.RaisePropertyChanged("GesamtKostenExklUstSpecified");
            }
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler? propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://uvst.at/sws/typen")]
    public class Cookie : object, INotifyPropertyChanged {

        private string nameField;

        private string valueField;

        private string domainField;

        private string pathField;

        private string commentField;

        private bool secureField;

        private bool secureFieldSpecified;

        private System.DateTime expireField;

        private bool expireFieldSpecified;

        private int versionField;

        private bool versionFieldSpecified;

        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=2)]
        public string Domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
                this.RaisePropertyChanged("Domain");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=3)]
        public string Path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
                this.RaisePropertyChanged("Path");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=4)]
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
                this.RaisePropertyChanged("Comment");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=5)]
        public bool Secure {
            get {
                return this.secureField;
            }
            set {
                this.secureField = value;
                this.RaisePropertyChanged("Secure");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool SecureSpecified {
            get {
                return this.secureFieldSpecified;
            }
            set {
                this.secureFieldSpecified = value;
                this.RaisePropertyChanged("SecureSpecified");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=6)]
        public System.DateTime Expire {
            get {
                return this.expireField;
            }
            set {
                this.expireField = value;
                this.RaisePropertyChanged("Expire");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ExpireSpecified {
            get {
                return this.expireFieldSpecified;
            }
            set {
                this.expireFieldSpecified = value;
                this.RaisePropertyChanged("ExpireSpecified");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=7)]
        public int Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
                this.RaisePropertyChanged("Version");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool VersionSpecified {
            get {
                return this.versionFieldSpecified;
            }
            set {
                this.versionFieldSpecified = value;
                this.RaisePropertyChanged("VersionSpecified");
            }
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler? propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://uvst.at/sws/typen")]
    public class PDFDokumentTyp : object, INotifyPropertyChanged {

        private string bezeichnungField;

        private byte[] pdfStreamField;

        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public string Bezeichnung {
            get {
                return this.bezeichnungField;
            }
            set {
                this.bezeichnungField = value;
                this.RaisePropertyChanged("Bezeichnung");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType="base64Binary", Order=1)]
        public byte[] PdfStream {
            get {
                return this.pdfStreamField;
            }
            set {
                this.pdfStreamField = value;
                this.RaisePropertyChanged("PdfStream");
            }
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler? propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://uvst.at/sws/typen")]
    public class ErgebnisTyp : object, INotifyPropertyChanged {

        private byte[][] xmlStreamField;

        private PDFDokumentTyp[] pDFDokumentField;

        private byte[] htmlStreamField;

        private byte[] fileStreamField;

        private byte[] jsonStreamField;

        private Cookie[] cookiesField;

        private ErgebnisInfo ergebnisInfoField;

        /// <remarks/>
        [XmlElementAttribute("XmlStream", DataType="base64Binary", Order=0)]
        public byte[][] XmlStream {
            get {
                return this.xmlStreamField;
            }
            set {
                this.xmlStreamField = value;
                this.RaisePropertyChanged("XmlStream");
            }
        }

        /// <remarks/>
        [XmlElementAttribute("PDFDokument", Order=1)]
        public PDFDokumentTyp[] PDFDokument {
            get {
                return this.pDFDokumentField;
            }
            set {
                this.pDFDokumentField = value;
                this.RaisePropertyChanged("PDFDokument");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType="base64Binary", Order=2)]
        public byte[] HtmlStream {
            get {
                return this.htmlStreamField;
            }
            set {
                this.htmlStreamField = value;
                this.RaisePropertyChanged("HtmlStream");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType="base64Binary", Order=3)]
        public byte[] FileStream {
            get {
                return this.fileStreamField;
            }
            set {
                this.fileStreamField = value;
                this.RaisePropertyChanged("FileStream");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType="base64Binary", Order=4)]
        public byte[] JsonStream {
            get {
                return this.jsonStreamField;
            }
            set {
                this.jsonStreamField = value;
                this.RaisePropertyChanged("JsonStream");
            }
        }

        /// <remarks/>
        [XmlArrayAttribute(Order=5)]
        [XmlArrayItemAttribute(IsNullable=false)]
        public Cookie[] Cookies {
            get {
                return this.cookiesField;
            }
            set {
                this.cookiesField = value;
                this.RaisePropertyChanged("Cookies");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=6)]
        public ErgebnisInfo ErgebnisInfo {
            get {
                return this.ergebnisInfoField;
            }
            set {
                this.ergebnisInfoField = value;
                this.RaisePropertyChanged("ErgebnisInfo");
            }
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler? propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://uvst.at/sws/typen")]
    public class ErgebnisInfo : object, INotifyPropertyChanged {

        private bool isUpToDateField;

        private int sizeField;

        private string infoField;

        private string referenceField;

        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public bool IsUpToDate {
            get {
                return this.isUpToDateField;
            }
            set {
                this.isUpToDateField = value;
                this.RaisePropertyChanged("IsUpToDate");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public int Size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
                this.RaisePropertyChanged("Size");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=2)]
        public string Info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
                this.RaisePropertyChanged("Info");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=3)]
        public string Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
                this.RaisePropertyChanged("Reference");
            }
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler? propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://uvst.at/sws/typen")]
    public class ERVCodeChainTyp : object, INotifyPropertyChanged {

        private string eRVCodeField;

        private ErvTnvzStatusTyp[] ervTnvzStatusField;

        /// <remarks/>
        [XmlElementAttribute(DataType="normalizedString", Order=0)]
        public string ERVCode {
            get {
                return this.eRVCodeField;
            }
            set {
                this.eRVCodeField = value;
                this.RaisePropertyChanged("ERVCode");
            }
        }

        /// <remarks/>
        [XmlElementAttribute("ErvTnvzStatus", Order=1)]
        public ErvTnvzStatusTyp[] ErvTnvzStatus {
            get {
                return this.ervTnvzStatusField;
            }
            set {
                this.ervTnvzStatusField = value;
                this.RaisePropertyChanged("ErvTnvzStatus");
            }
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler? propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://uvst.at/sws/typen")]
    public class ErvTnvzStatusTyp : object, INotifyPropertyChanged {

        private string eRVCodeField;

        private ErvTnvzStatusCodeTyp statusField;

        private bool statusFieldSpecified;

        private System.DateTime zeitpunktField;

        private bool zeitpunktFieldSpecified;

        private string uebermittlerField;

        private string kopplungsStatusField;

        private string kopplungsZustelldienstField;

        /// <remarks/>
        [XmlElementAttribute(DataType="normalizedString", Order=0)]
        public string ERVCode {
            get {
                return this.eRVCodeField;
            }
            set {
                this.eRVCodeField = value;
                this.RaisePropertyChanged("ERVCode");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public ErvTnvzStatusCodeTyp Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool StatusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
                this.RaisePropertyChanged("StatusSpecified");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=2)]
        public System.DateTime Zeitpunkt {
            get {
                return this.zeitpunktField;
            }
            set {
                this.zeitpunktField = value;
                this.RaisePropertyChanged("Zeitpunkt");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ZeitpunktSpecified {
            get {
                return this.zeitpunktFieldSpecified;
            }
            set {
                this.zeitpunktFieldSpecified = value;
                this.RaisePropertyChanged("ZeitpunktSpecified");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=3)]
        public string Uebermittler {
            get {
                return this.uebermittlerField;
            }
            set {
                this.uebermittlerField = value;
                this.RaisePropertyChanged("Uebermittler");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=4)]
        public string KopplungsStatus {
            get {
                return this.kopplungsStatusField;
            }
            set {
                this.kopplungsStatusField = value;
                this.RaisePropertyChanged("KopplungsStatus");
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Order=5)]
        public string KopplungsZustelldienst {
            get {
                return this.kopplungsZustelldienstField;
            }
            set {
                this.kopplungsZustelldienstField = value;
                this.RaisePropertyChanged("KopplungsZustelldienst");
            }
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler? propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
