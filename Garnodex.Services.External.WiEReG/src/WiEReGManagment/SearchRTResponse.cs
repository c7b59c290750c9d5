using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Garnodex.Services.External.WiEReG.WiEReGManagment
{
    [XmlType(AnonymousType = true, Namespace = "http://brz.gv.at/namespace/wiereg")]
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class SearchRTResponse : WMSResponseType
    {
        private string firmenwortlautField;
        private string postleitzahlField;
        private string stammzahlField;
        private string rechtsformField;
        private RTStatusType statusRTField;
        private bool erweiterterAuszugField;
        private CPGueltigkeitType cPGueltigkeitField;
        private bool rueckfrageRTField;
        private bool rueckfragePVField;
        private bool cPEingeschraenktField;
        private bool cPEingeschraenktFieldSpecified;
        private bool cPAngefragtField;
        private bool cPAngefragtFieldSpecified;
        private bool cPFreigabeField;
        private bool cPFreigabeFieldSpecified;
        private bool cPAufrufbarField;
        private bool cPAufrufbarFieldSpecified;
        private VerwiesenesCPType[] verwieseneCPField;

        /// <remarks />
        [XmlElement(Order = 0)]
        public string Firmenwortlaut
        {
            get
            {
                return this.firmenwortlautField;
            }
            set
            {
                this.firmenwortlautField = value;
                this.RaisePropertyChanged("Firmenwortlaut");
            }
        }

        /// <remarks />
        [XmlElement(DataType = "token", Order = 1)]
        public string Postleitzahl
        {
            get
            {
                return this.postleitzahlField;
            }
            set
            {
                this.postleitzahlField = value;
                this.RaisePropertyChanged("Postleitzahl");
            }
        }

        /// <remarks />
        [XmlElement(DataType = "token", Order = 2)]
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
        [XmlElement(DataType = "token", Order = 3)]
        public string Rechtsform
        {
            get
            {
                return this.rechtsformField;
            }
            set
            {
                this.rechtsformField = value;
                this.RaisePropertyChanged("Rechtsform");
            }
        }

        /// <remarks />
        [XmlElement(Order = 4)]
        public RTStatusType StatusRT
        {
            get
            {
                return this.statusRTField;
            }
            set
            {
                this.statusRTField = value;
                this.RaisePropertyChanged("StatusRT");
            }
        }

        /// <remarks />
        [XmlElement(Order = 5)]
        public bool ErweiterterAuszug
        {
            get
            {
                return this.erweiterterAuszugField;
            }
            set
            {
                this.erweiterterAuszugField = value;
                this.RaisePropertyChanged("ErweiterterAuszug");
            }
        }

        /// <remarks />
        [XmlElement(Order = 6)]
        public CPGueltigkeitType CPGueltigkeit
        {
            get
            {
                return this.cPGueltigkeitField;
            }
            set
            {
                this.cPGueltigkeitField = value;
                this.RaisePropertyChanged("CPGueltigkeit");
            }
        }

        /// <remarks />
        [XmlElement(Order = 7)]
        public bool RueckfrageRT
        {
            get
            {
                return this.rueckfrageRTField;
            }
            set
            {
                this.rueckfrageRTField = value;
                this.RaisePropertyChanged("RueckfrageRT");
            }
        }

        /// <remarks />
        [XmlElement(Order = 8)]
        public bool RueckfragePV
        {
            get
            {
                return this.rueckfragePVField;
            }
            set
            {
                this.rueckfragePVField = value;
                this.RaisePropertyChanged("RueckfragePV");
            }
        }

        /// <remarks />
        [XmlElement(Order = 9)]
        public bool CPEingeschraenkt
        {
            get
            {
                return this.cPEingeschraenktField;
            }
            set
            {
                this.cPEingeschraenktField = value;
                this.RaisePropertyChanged("CPEingeschraenkt");
            }
        }

        /// <remarks />
        [XmlIgnore]
        public bool CPEingeschraenktSpecified
        {
            get
            {
                return this.cPEingeschraenktFieldSpecified;
            }
            set
            {
                this.cPEingeschraenktFieldSpecified = value;
                this.RaisePropertyChanged("CPEingeschraenktSpecified");
            }
        }

        /// <remarks />
        [XmlElement(Order = 10)]
        public bool CPAngefragt
        {
            get
            {
                return this.cPAngefragtField;
            }
            set
            {
                this.cPAngefragtField = value;
                this.RaisePropertyChanged("CPAngefragt");
            }
        }

        /// <remarks />
        [XmlIgnore]
        public bool CPAngefragtSpecified
        {
            get
            {
                return this.cPAngefragtFieldSpecified;
            }
            set
            {
                this.cPAngefragtFieldSpecified = value;
                this.RaisePropertyChanged("CPAngefragtSpecified");
            }
        }

        /// <remarks />
        [XmlElement(Order = 11)]
        public bool CPFreigabe
        {
            get
            {
                return this.cPFreigabeField;
            }
            set
            {
                this.cPFreigabeField = value;
                this.RaisePropertyChanged("CPFreigabe");
            }
        }

        /// <remarks />
        [XmlIgnore]
        public bool CPFreigabeSpecified
        {
            get
            {
                return this.cPFreigabeFieldSpecified;
            }
            set
            {
                this.cPFreigabeFieldSpecified = value;
                this.RaisePropertyChanged("CPFreigabeSpecified");
            }
        }

        /// <remarks />
        [XmlElement(Order = 12)]
        public bool CPAufrufbar
        {
            get
            {
                return this.cPAufrufbarField;
            }
            set
            {
                this.cPAufrufbarField = value;
                this.RaisePropertyChanged("CPAufrufbar");
            }
        }

        /// <remarks />
        [XmlIgnore]
        public bool CPAufrufbarSpecified
        {
            get
            {
                return this.cPAufrufbarFieldSpecified;
            }
            set
            {
                this.cPAufrufbarFieldSpecified = value;
                this.RaisePropertyChanged("CPAufrufbarSpecified");
            }
        }

        /// <remarks />
        [XmlArray(Order = 13)]
        [XmlArrayItem("VerwiesenesCP", IsNullable = false)]
        public VerwiesenesCPType[] VerwieseneCP
        {
            get
            {
                return this.verwieseneCPField;
            }
            set
            {
                this.verwieseneCPField = value;
                this.RaisePropertyChanged("VerwieseneCP");
            }
        }
    }
}
