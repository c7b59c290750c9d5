/*
 * Pairs a collection of FirmenAttribut entries with three identifying strings. It registers the
 * shared known-type list so that the serializer accepts the concrete FirmenAttribut subclasses
 * placed in that collection. The string setters store the value and then raise OnPropertyChanged
 * unconditionally.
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
    public class Funktion : LxSubObject
    {
        #region Static

        /// <summary>
        /// The serializer calls this through the KnownType attribute, so the method must stay
        /// static and parameterless and must return IEnumerable&lt;Type&gt;. It returns
        /// AuszugAntwort's list, which gives every sub-object using it the same set of types.
        /// </summary>
        public static IEnumerable<Type> GetKnownTypes()
        {
            return AuszugAntwort.GetKnownSubTypes();
        }

        #endregion

        private LxCollection<FirmenAttribut> _Attribute;

        [DataMember(Order = 0, IsRequired = false, EmitDefaultValue = false)]
        public LxCollection<FirmenAttribut> Attribute
        {
            // The collection is created on first read and is never null afterwards, so callers can
            // add to it without checks. Because it is never null, EmitDefaultValue does not
            // suppress it, and an empty collection is still written.
            get { return _Attribute ?? (_Attribute = new LxCollection<FirmenAttribut>(this, null)); }
        }

        private string _PersonenKennung;

        [DataMember(Order = 1, IsRequired = false, EmitDefaultValue = false)]
        public string PersonenKennung
        {
            get { return _PersonenKennung; }
            set
            {
                _PersonenKennung = value;
                OnPropertyChanged("PersonenKennung");
            }
        }

        private string _Funktionskennung;

        [DataMember(Order = 2, IsRequired = false, EmitDefaultValue = false)]
        public string Funktionskennung
        {
            get { return _Funktionskennung; }
            set
            {
                _Funktionskennung = value;
                OnPropertyChanged("Funktionskennung");
            }
        }

        private string _FunktionskennungLang;

        [DataMember(Order = 3, IsRequired = false, EmitDefaultValue = false)]
        public string FunktionskennungLang
        {
            get { return _FunktionskennungLang; }
            set
            {
                _FunktionskennungLang = value;
                OnPropertyChanged("FunktionskennungLang");
            }
        }
    }
}
