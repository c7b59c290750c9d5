/*
 * Extends Person with Bezeichnung, Nummer and NummernTyp for a legal person, serialized under the
 * WR namespace. The inherited PersonenNummer and Adressen members are written before these.
 */
using System.Runtime.Serialization;
using Garnodex.Base;
using Garnodex.Excerpts;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Excerpts.WiEReG.SubObjects
{
    /// <summary>
    /// Data of a legal Person
    /// </summary>
    [DataContract(Namespace = Constants.WRXmlNamespace)]
    public class JuristischePerson : Person
    {
       
        /// <summary>
        /// The Order values restart at 0 because DataContractSerializer writes all base-class
        /// members first and applies Order only within each class.
        /// </summary>
        private string _Bezeichnung;
        private string _Nummer;
        /// <summary>
        /// Until it is set, _NummernTyp holds the enum's default value, and that value is
        /// serialized like any other.
        /// </summary>
        private JuristischeNummerTyp _NummernTyp;

        #region Properties

        /// <summary>
        /// Bezeichnung
        /// </summary>
        [DataMember(Order = 0)]
        public string Bezeichnung
        {
            get { return _Bezeichnung; }
            set
            {
                RaiseAndSetIfChanged(ref _Bezeichnung, value);
            }
        }

        /// <summary>
        /// Nummer
        /// </summary>
        [DataMember(Order = 1)]
        public string Nummer
        {
            get { return _Nummer; }
            set
            {
                RaiseAndSetIfChanged(ref _Nummer, value);
            }
        }

        /// <summary>
        /// Nummerntyp
        /// </summary>
        [DataMember(Order = 2)]
        public JuristischeNummerTyp NummernTyp
        {
            get { return _NummernTyp; }
            set
            {
                RaiseAndSetIfChanged(ref _NummernTyp, value);
            }
        }
        #endregion
    }
}
