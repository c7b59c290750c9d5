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
    public class GetCPAnfragenResponse : WMSResponseType
    {
        private AnfrageType[] anfragenField;

        /// <remarks />
        [XmlArray(Order = 0)]
        [XmlArrayItem("Anfrage", IsNullable = false)]
        public AnfrageType[] Anfragen
        {
            get
            {
                return this.anfragenField;
            }
            set
            {
                this.anfragenField = value;
                this.RaisePropertyChanged("Anfragen");
            }
        }
    }
}
