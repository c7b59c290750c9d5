/*
 * Models an excerpt response as a serializable list of persons, which may be natural or legal
 * persons. The KnownType attribute names GetKnownSubTypes, which DataContractSerializer calls to
 * learn which derived types may appear in that list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Garnodex.Base;
using Garnodex.Excerpts;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Excerpts.WiEReG.SubObjects
{
    /// <summary>
    /// WiEReG Auszug Antwort
    /// </summary>
    [DataContract(Namespace = Constants.WRXmlNamespace)]
    [KnownType(nameof(GetKnownSubTypes))]
    public class AuszugAntwort : LxSubObject
    {
        /// <summary>
        /// Created on first read in the getter because DataContractSerializer builds instances
        /// without running constructors or field initializers, so Personen never returns null.
        /// </summary>
        private LxCollection<Person> _Personen;

        #region Properties

        /// <summary>
        /// Personen
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0)]
        public LxCollection<Person> Personen => _Personen ?? (_Personen = new LxCollection<Person>(this));

        #endregion

        #region Methods

        /// <summary>
        /// Returns the types of child Objects
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<Type> GetKnownSubTypes()
        {
            yield return typeof(Person);
            yield return typeof(NatuerlichePerson);
            yield return typeof(JuristischePerson);
        }
        #endregion
    }
}
