namespace Garnodex.Services.External.WiEReG.WiEReGService
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://statistik.at/namespace/wiereg/1#")]
    public partial class SearchEigentuemerType : object, System.ComponentModel.INotifyPropertyChanged
    {

        private long personIDField;

        private string vornameField;

        private string familiennameField;

        private StaatsangehoerigkeitTyp staatsangehoerigkeitField;

        private System.DateTime geburtsdatumField;

        private bool geburtsdatumFieldSpecified;

        private JaNeinType statusVerstorbenField;

        private string postleitzahlField;

        private JaNeinType statusBPKField;

        private JaNeinType aKSPMeldeGField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public long PersonID
        {
            get
            {
                return this.personIDField;
            }
            set
            {
                this.personIDField = value;
                this.RaisePropertyChanged("PersonID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://statistik.at/namespace/wiereg/persondata/1#", Order = 3)]
        public StaatsangehoerigkeitTyp Staatsangehoerigkeit
        {
            get
            {
                return this.staatsangehoerigkeitField;
            }
            set
            {
                this.staatsangehoerigkeitField = value;
                this.RaisePropertyChanged("Staatsangehoerigkeit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://statistik.at/namespace/wiereg/persondata/1#", DataType = "date", Order = 4)]
        public System.DateTime Geburtsdatum
        {
            get
            {
                return this.geburtsdatumField;
            }
            set
            {
                this.geburtsdatumField = value;
                this.RaisePropertyChanged("Geburtsdatum");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GeburtsdatumSpecified
        {
            get
            {
                return this.geburtsdatumFieldSpecified;
            }
            set
            {
                this.geburtsdatumFieldSpecified = value;
                this.RaisePropertyChanged("GeburtsdatumSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public JaNeinType StatusVerstorben
        {
            get
            {
                return this.statusVerstorbenField;
            }
            set
            {
                this.statusVerstorbenField = value;
                this.RaisePropertyChanged("StatusVerstorben");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://statistik.at/namespace/wiereg/persondata/1#", DataType = "token", Order = 6)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public JaNeinType statusBPK
        {
            get
            {
                return this.statusBPKField;
            }
            set
            {
                this.statusBPKField = value;
                this.RaisePropertyChanged("statusBPK");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public JaNeinType AKSPMeldeG
        {
            get
            {
                return this.aKSPMeldeGField;
            }
            set
            {
                this.aKSPMeldeGField = value;
                this.RaisePropertyChanged("AKSPMeldeG");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
