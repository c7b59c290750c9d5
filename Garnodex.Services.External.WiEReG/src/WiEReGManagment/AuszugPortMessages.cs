using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

// The request and response elements of AuszugPort (see AuszugPort.cs) that the neighbouring files lack,
// with the members their callers use (AuszugRequester/WiEReGLoginTest/WiEReGModule in Garnodex.Services.UVST.ZENSATRO.WiEReG, AuszugParser in Garnodex.Excerpts.WiEReG).
namespace Garnodex.Services.External.WiEReG.WiEReGManagment
{
    [XmlType(Namespace = "http://brz.gv.at/namespace/wiereg")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class WMSResponseType : INotifyPropertyChanged
    {
        private int returnCodeField;
        private string[] errorMessagesField;

        /// <remarks />
        [XmlElement(Order = 0)]
        public int ReturnCode
        {
            get
            {
                return this.returnCodeField;
            }
            set
            {
                this.returnCodeField = value;
                this.RaisePropertyChanged("ReturnCode");
            }
        }

        /// <remarks />
        [XmlArray(Order = 1)]
        [XmlArrayItem("ErrorMessage", IsNullable = false)]
        public string[] ErrorMessages
        {
            get
            {
                return this.errorMessagesField;
            }
            set
            {
                this.errorMessagesField = value;
                this.RaisePropertyChanged("ErrorMessages");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged == null)
                return;
            propertyChanged((object)this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [XmlType(Namespace = "http://brz.gv.at/namespace/wiereg")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class WMSAuszugAbfragerType : INotifyPropertyChanged
    {
        private string familiennameField;
        private string vornameField;
        private object itemField;

        /// <remarks />
        [XmlElement(Order = 0)]
        public string Familienname
        {
            get
            {
                return this.familiennameField;
            }
            set
            {
                this.familiennameField = value;
                this.RaisePropertyChanged("Familienname");
            }
        }

        /// <remarks />
        [XmlElement(Order = 1)]
        public string Vorname
        {
            get
            {
                return this.vornameField;
            }
            set
            {
                this.vornameField = value;
                this.RaisePropertyChanged("Vorname");
            }
        }

        /// <remarks />
        [XmlElement("BenutzerId", typeof(string), Order = 2)]
        [XmlElement("Geburtsdatum", typeof(DateTime), DataType = "date", Order = 2)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged == null)
                return;
            propertyChanged((object)this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [XmlType(AnonymousType = true, Namespace = "http://brz.gv.at/namespace/wiereg")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class GetAuszugRequest : INotifyPropertyChanged
    {
        private WMSAuszugAbfragerType abfragerField;
        private string stammzahlField;
        private bool erweitertField;
        private bool historischField;

        /// <remarks />
        [XmlElement(Order = 0)]
        public WMSAuszugAbfragerType Abfrager
        {
            get
            {
                return this.abfragerField;
            }
            set
            {
                this.abfragerField = value;
                this.RaisePropertyChanged("Abfrager");
            }
        }

        /// <remarks />
        [XmlElement(DataType = "token", Order = 1)]
        public string Stammzahl
        {
            get
            {
                return this.stammzahlField;
            }
            set
            {
                this.stammzahlField = value;
                this.RaisePropertyChanged("Stammzahl");
            }
        }

        /// <remarks />
        [XmlElement(Order = 2)]
        public bool Erweitert
        {
            get
            {
                return this.erweitertField;
            }
            set
            {
                this.erweitertField = value;
                this.RaisePropertyChanged("Erweitert");
            }
        }

        /// <remarks />
        [XmlElement(Order = 3)]
        public bool Historisch
        {
            get
            {
                return this.historischField;
            }
            set
            {
                this.historischField = value;
                this.RaisePropertyChanged("Historisch");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged == null)
                return;
            propertyChanged((object)this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [XmlType(AnonymousType = true, Namespace = "http://brz.gv.at/namespace/wiereg")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class GetAuszugResponse : WMSResponseType
    {
        private byte[] pdfField;
        private AusweisdatenType[] ausweisdatenListeField;
        private AktuellerErweiterterAuszugType aktuellerErweiterterAuszugField;

        /// <remarks />
        [XmlElement(DataType = "base64Binary", Order = 0)]
        public byte[] Pdf
        {
            get
            {
                return this.pdfField;
            }
            set
            {
                this.pdfField = value;
                this.RaisePropertyChanged("Pdf");
            }
        }

        /// <remarks />
        [XmlArray(Order = 1)]
        [XmlArrayItem("Ausweisdaten", IsNullable = false)]
        public AusweisdatenType[] AusweisdatenListe
        {
            get
            {
                return this.ausweisdatenListeField;
            }
            set
            {
                this.ausweisdatenListeField = value;
                this.RaisePropertyChanged("AusweisdatenListe");
            }
        }

        /// <remarks />
        [XmlElement(Order = 2)]
        public AktuellerErweiterterAuszugType AktuellerErweiterterAuszug
        {
            get
            {
                return this.aktuellerErweiterterAuszugField;
            }
            set
            {
                this.aktuellerErweiterterAuszugField = value;
                this.RaisePropertyChanged("AktuellerErweiterterAuszug");
            }
        }
    }

    [XmlType(Namespace = "http://brz.gv.at/namespace/wiereg")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class AusweisdatenType : INotifyPropertyChanged
    {
        private string familiennameField;
        private string vornameField;
        private ArtAusweisType ausweisArtField;
        private string ausweisNummerField;
        private string ausweisMimeTypeField;
        private byte[] ausweisField;

        /// <remarks />
        [XmlElement(Order = 0)]
        public string Familienname
        {
            get
            {
                return this.familiennameField;
            }
            set
            {
                this.familiennameField = value;
                this.RaisePropertyChanged("Familienname");
            }
        }

        /// <remarks />
        [XmlElement(Order = 1)]
        public string Vorname
        {
            get
            {
                return this.vornameField;
            }
            set
            {
                this.vornameField = value;
                this.RaisePropertyChanged("Vorname");
            }
        }

        /// <remarks />
        [XmlElement(Order = 2)]
        public ArtAusweisType AusweisArt
        {
            get
            {
                return this.ausweisArtField;
            }
            set
            {
                this.ausweisArtField = value;
                this.RaisePropertyChanged("AusweisArt");
            }
        }

        /// <remarks />
        [XmlElement(Order = 3)]
        public string AusweisNummer
        {
            get
            {
                return this.ausweisNummerField;
            }
            set
            {
                this.ausweisNummerField = value;
                this.RaisePropertyChanged("AusweisNummer");
            }
        }

        /// <remarks />
        [XmlElement(Order = 4)]
        public string AusweisMimeType
        {
            get
            {
                return this.ausweisMimeTypeField;
            }
            set
            {
                this.ausweisMimeTypeField = value;
                this.RaisePropertyChanged("AusweisMimeType");
            }
        }

        /// <remarks />
        [XmlElement(DataType = "base64Binary", Order = 5)]
        public byte[] Ausweis
        {
            get
            {
                return this.ausweisField;
            }
            set
            {
                this.ausweisField = value;
                this.RaisePropertyChanged("Ausweis");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged == null)
                return;
            propertyChanged((object)this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [XmlType(AnonymousType = true, Namespace = "http://brz.gv.at/namespace/wiereg")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class GetQueuedAuszugRequest
    {
    }

    [XmlType(AnonymousType = true, Namespace = "http://brz.gv.at/namespace/wiereg")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class GetAuszugAsyncRequest
    {
    }

    [XmlType(AnonymousType = true, Namespace = "http://brz.gv.at/namespace/wiereg")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class CPAnfrageStellenRequest
    {
    }

    [XmlType(AnonymousType = true, Namespace = "http://brz.gv.at/namespace/wiereg")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class GetCPDokumentRequest
    {
    }

    [XmlType(AnonymousType = true, Namespace = "http://brz.gv.at/namespace/wiereg")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class GetQueuedAuszugResponse : WMSResponseType
    {
    }

    [XmlType(AnonymousType = true, Namespace = "http://brz.gv.at/namespace/wiereg")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class GetAuszugAsyncResponse : WMSResponseType
    {
    }

    [XmlType(AnonymousType = true, Namespace = "http://brz.gv.at/namespace/wiereg")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class CPAnfrageStellenResponse : WMSResponseType
    {
    }

    [XmlType(AnonymousType = true, Namespace = "http://brz.gv.at/namespace/wiereg")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class GetCPDokumentResponse : WMSResponseType
    {
    }

    [XmlType(AnonymousType = true, Namespace = "http://brz.gv.at/namespace/wiereg")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class RueckfrageResponse : WMSResponseType
    {
    }
}
