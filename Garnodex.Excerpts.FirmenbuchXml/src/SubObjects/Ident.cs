/*
 * Holds two optional strings. It derives directly from LxSubObject rather than from
 * FirmenAttribut, so it cannot be added to an LxCollection<FirmenAttribut>.
 */
#region

using System.Runtime.Serialization;
using System.Xml.Serialization;
using Garnodex.Infrastructure;

#endregion

namespace Garnodex.Excerpts.FirmenbuchXml.SubObjects
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public class Ident : LxSubObject
    {
        #region DataBinding

        private string _Nummer;

        [DataMember(Order = 0, IsRequired = false, EmitDefaultValue = false)]
        public string Nummer
        {
            get { return _Nummer; }
            set
            {
                _Nummer = value;
                OnPropertyChanged("Nummer");
            }
        }

        private string _IdentNummer;

        /// <summary>
        /// IdentNummer and Nummer are stored independently, and neither is derived from or checked
        /// against the other.
        /// </summary>
        [DataMember(Order = 1, IsRequired = false, EmitDefaultValue = false)]
        public string IdentNummer
        {
            get { return _IdentNummer; }
            set
            {
                _IdentNummer = value;
                OnPropertyChanged("IdentNummer");
            }
        }

        #endregion
    }
}
