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
    public class RueckfrageRequest : INotifyPropertyChanged
    {
        private string eMailField;
        private string textField;
        private string stammzahlField;
        private bool anParteienvertreterField;
        private bool anRechtstraegerField;

        /// <remarks />
        [XmlElement(Order = 0)]
        public string EMail
        {
            get
            {
                return this.eMailField;
            }
            set
            {
                this.eMailField = value;
                this.RaisePropertyChanged("EMail");
            }
        }

        /// <remarks />
        [XmlElement(Order = 1)]
        public string Text
        {
            get
            {
                return this.textField;
            }
            set
            {
                this.textField = value;
                this.RaisePropertyChanged("Text");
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
        [XmlElement(Order = 3)]
        public bool AnParteienvertreter
        {
            get
            {
                return this.anParteienvertreterField;
            }
            set
            {
                this.anParteienvertreterField = value;
                this.RaisePropertyChanged("AnParteienvertreter");
            }
        }

        /// <remarks />
        [XmlElement(Order = 4)]
        public bool AnRechtstraeger
        {
            get
            {
                return this.anRechtstraegerField;
            }
            set
            {
                this.anRechtstraegerField = value;
                this.RaisePropertyChanged("AnRechtstraeger");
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
}
