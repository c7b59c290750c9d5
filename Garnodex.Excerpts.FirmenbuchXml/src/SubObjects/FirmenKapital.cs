/*
 * Carries the currency, amount and text values of one FirmenAttribut entry as a data contract,
 * with one flag held both as an obsolete string and as a bool. Every setter writes its field and
 * then calls OnPropertyChanged with the literal property name. That string must match the property
 * name, or bindings listening for the property will miss the change. Members are optional, and
 * null values are omitted from the serialized form.
 */
#region

using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

#endregion

namespace Garnodex.Excerpts.FirmenbuchXml.SubObjects
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public class FirmenKapital : FirmenAttribut
    {
        #region DataBinding

        private string _Waehrung;

        [DataMember(Order = 0, IsRequired = false, EmitDefaultValue = false)]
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
        /// Null is omitted from the output, but 0 is still written, because the default of a
        /// nullable decimal is null and not 0. For example, Kapital = 0 produces an element holding
        /// 0, while Kapital = null produces no element.
        /// </summary>
        [DataMember(Order = 1, IsRequired = false, EmitDefaultValue = false)]
        public decimal? Kapital
        {
            get { return _Kapital; }
            set
            {
                _Kapital = value;
                OnPropertyChanged("Kapital");
            }
        }

        private string _Gruendungsprivilegierung;

        /// <summary>
        /// Kept next to GruendungsprivilegierungBool as an independent field. Nothing here copies a
        /// value between the two, so code reading one must not assume the other matches.
        /// </summary>
        [DataMember(Order = 2, IsRequired = false, EmitDefaultValue = false)]
        [Obsolete("Ersetzt durch GruendungsprivilegierungBool")]
        public string Gruendungsprivilegierung
        {
            get { return _Gruendungsprivilegierung; }
            set
            {
                _Gruendungsprivilegierung = value;
                OnPropertyChanged("Gruendungsprivilegierung");
            }
        }

        private string _Zahlbar;

        [DataMember(Order = 3, IsRequired = false, EmitDefaultValue = false)]
        public string Zahlbar
        {
            get { return _Zahlbar; }
            set
            {
                _Zahlbar = value;
                OnPropertyChanged("Zahlbar");
            }
        }

        private string _Text;

        [DataMember(Order = 4, IsRequired = false, EmitDefaultValue = false)]
        public string Text
        {
            get { return _Text; }
            set
            {
                _Text = value;
                OnPropertyChanged("Text");
            }
        }

        private bool _GruendungsprivilegierungBool;

        /// <summary>
        /// A false value equals the default and is left out of the serialized form, so only true
        /// ever appears in the output.
        /// </summary>
        [DataMember(Order = 5, IsRequired = false, EmitDefaultValue = false)]
        public bool GruendungsprivilegierungBool
        {
            get { return _GruendungsprivilegierungBool; }
            set
            {
                _GruendungsprivilegierungBool = value;
                OnPropertyChanged("GruendungsprivilegierungBool");
            }
        }

        #endregion
    }
}
