/*
 * Holds a collection of FirmenAttribut entries and an identifying string, and registers the shared
 * known-type list so that concrete attribute subclasses in the collection can be serialized.
 */
#region

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Garnodex.Infrastructure;

#endregion

namespace Garnodex.Excerpts.FirmenbuchXml.SubObjects
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    [KnownType("GetKnownTypes")]
    public class Person : LxSubObject
    {
        #region Static

        public static IEnumerable<Type> GetKnownTypes()
        {
            return AuszugAntwort.GetKnownSubTypes();
        }

        #endregion

        private LxCollection<FirmenAttribut> _Attribute;

        [DataMember(Order = 0, IsRequired = false, EmitDefaultValue = false)]
        public LxCollection<FirmenAttribut> Attribute
        {
            // The collection is created on first read, so it is never null afterwards, and an
            // empty collection is still written.
            get { return _Attribute ?? (_Attribute = new LxCollection<FirmenAttribut>(this, null)); }
        }

        private string _Personenkennung;

        /// <summary>
        /// Order 6 only places Personenkennung after Attribute. The values 1 to 5 are unused in
        /// this class.
        /// </summary>
        [DataMember(Order = 6, IsRequired = false, EmitDefaultValue = false)]
        public string Personenkennung
        {
            get { return _Personenkennung; }
            set
            {
                _Personenkennung = value;
                OnPropertyChanged("Personenkennung");
            }
        }
    }
}
