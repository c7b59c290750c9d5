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
    public class SearchRTRequest : INotifyPropertyChanged
    {
        private string stammzahlField;

        /// <remarks />
        [XmlElement(DataType = "token", Order = 0)]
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
