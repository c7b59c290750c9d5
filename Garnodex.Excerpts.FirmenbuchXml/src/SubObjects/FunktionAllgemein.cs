/*
 * Holds a general set of FirmenAttribut values: a position string, a nullable date range, a
 * currency with a nullable decimal amount, and two texts. Each setter assigns its field and then
 * calls OnPropertyChanged with the property's name. Every member is optional, and nulls are
 * omitted from the serialized output.
 */
#region

using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

#endregion

namespace Garnodex.Excerpts.FirmenbuchXml.SubObjects
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public class FunktionAllgemein : FirmenAttribut
    {
        #region DataBinding

        private string _Stellung;

        [DataMember(Order = 0, IsRequired = false, EmitDefaultValue = false)]
        public string Stellung
        {
            get { return _Stellung; }
            set
            {
                _Stellung = value;
                OnPropertyChanged("Stellung");
            }
        }

        private DateTime? _Von;

        /// <summary>
        /// Von and Bis are independent nullable dates, and nothing enforces that Von comes first. A
        /// null leaves that element out.
        /// </summary>
        [DataMember(Order = 1, IsRequired = false, EmitDefaultValue = false)]
        public DateTime? Von
        {
            get { return _Von; }
            set
            {
                _Von = value;
                OnPropertyChanged("Von");
            }
        }

        private DateTime? _Bis;

        [DataMember(Order = 2, IsRequired = false, EmitDefaultValue = false)]
        public DateTime? Bis
        {
            get { return _Bis; }
            set
            {
                _Bis = value;
                OnPropertyChanged("Bis");
            }
        }

        private string _Waehrung;

        [DataMember(Order = 3, IsRequired = false, EmitDefaultValue = false)]
        public string Waehrung
        {
            get { return _Waehrung; }
            set
            {
                _Waehrung = value;
                OnPropertyChanged("Waehrung");
            }
        }

        private decimal? _Kapital;

        /// <summary>
        /// Null is omitted, but 0 is written, since the default of a nullable decimal is null.
        /// Waehrung is not checked against Kapital, so an amount may appear without a currency.
        /// </summary>
        [DataMember(Order = 4, IsRequired = false, EmitDefaultValue = false)]
        public decimal? Kapital
        {
            get { return _Kapital; }
            set
            {
                _Kapital = value;
                OnPropertyChanged("Kapital");
            }
        }

        private string _Text;

        [DataMember(Order = 5, IsRequired = false, EmitDefaultValue = false)]
        public string Text
        {
            get { return _Text; }
            set
            {
                _Text = value;
                OnPropertyChanged("Text");
            }
        }

        private string _VertretunsbefugtNurFuer;

        /// <summary>
        /// The property name and the notification string use the same spelling,
        /// VertretunsbefugtNurFuer. Renaming one without the other breaks listeners keyed on the
        /// string, and renaming the property also changes the serialized element name, because
        /// DataMember sets no Name.
        /// </summary>
        [DataMember(Order = 6, IsRequired = false, EmitDefaultValue = false)]
        public string VertretunsbefugtNurFuer
        {
            get { return _VertretunsbefugtNurFuer; }
            set
            {
                _VertretunsbefugtNurFuer = value;
                OnPropertyChanged("VertretunsbefugtNurFuer");
            }
        }

        #endregion
    }
}
