/*
 * Extends Person with Vorname, Nachname and an optional Geburtsdatum for a natural person,
 * serialized under the WR namespace after the inherited Person members.
 */
using System;
using System.Runtime.Serialization;
using Garnodex.Base;
using Garnodex.Excerpts;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Excerpts.WiEReG.SubObjects
{
    /// <summary>
    /// Data of a natural Person
    /// </summary>
    [DataContract(Namespace = Constants.WRXmlNamespace)]
    public class NatuerlichePerson : Person
    {
        
        private string _Vorname;
        private string _Nachname;
        /// <summary>
        /// Nullable so that an unknown birth date stays null instead of becoming DateTime's default
        /// value; DataContractSerializer then writes the element as nil.
        /// </summary>
        private DateTime? _Geburtsdatum;

        #region Properties

        /// <summary>
        /// Vorname
        /// </summary>
        [DataMember(Order = 0)]
        public string Vorname
        {
            get { return _Vorname; }
            // Each setter goes through the base class's RaiseAndSetIfChanged, including when the
            // serializer fills the object.
            set { RaiseAndSetIfChanged(ref _Vorname, value); }
        }

        /// <summary>
        /// Nachname
        /// </summary>
        [DataMember(Order = 1)]
        public string Nachname
        {
            get { return _Nachname; }
            set { RaiseAndSetIfChanged(ref _Nachname, value); }
        }

        
        /// <summary>
        /// Geburtsdatum
        /// </summary>
        [DataMember(Order = 2)]
        public DateTime? Geburtsdatum
        {
            get { return _Geburtsdatum; }
            set { RaiseAndSetIfChanged(ref _Geburtsdatum, value); }
        }

        #endregion
    }
}
