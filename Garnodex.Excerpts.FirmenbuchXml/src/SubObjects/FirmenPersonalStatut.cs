/*
 * Holds two optional strings of a FirmenAttribut entry, and each setter stores its value and then
 * raises OnPropertyChanged under its own name.
 */
#region

using System.Runtime.Serialization;
using System.Xml.Serialization;

#endregion

namespace Garnodex.Excerpts.FirmenbuchXml.SubObjects
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public class FirmenPersonalStatut : FirmenAttribut
    {
        #region DataBinding

        private string _Staat;

        [DataMember(Order = 0, IsRequired = false, EmitDefaultValue = false)]
        public string Staat
        {
            get { return _Staat; }
            set
            {
                _Staat = value;
                OnPropertyChanged("Staat");
            }
        }

        private string _Text;

        /// <summary>
        /// Order 1 places Text after Staat in the serialized output. A null value omits the
        /// element, and reading a document without it leaves Text null.
        /// </summary>
        [DataMember(Order = 1, IsRequired = false, EmitDefaultValue = false)]
        public string Text
        {
            get { return _Text; }
            set
            {
                _Text = value;
                OnPropertyChanged("Text");
            }
        }

        #endregion
    }
}
