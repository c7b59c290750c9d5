/*
 * Defines Firma, which holds a lazily created collection of FirmenAttribut items. It registers the
 * shared known-type list so that derived attributes inside that collection can be serialized.
 */
using Garnodex.BaseEntities.SharedMethods;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Garnodex.Excerpts.FirmenbuchXml.SubObjects;

namespace Garnodex.Excerpts.FirmenbuchXml.SubObjects
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    [KnownType("GetKnownTypes")]
    public class Firma : LxSubObject
    {
        #region Properties

        private LxCollection<FirmenAttribut> _Attribute;
        [DataMember(Order = 0, IsRequired = false, EmitDefaultValue = false)]
        public LxCollection<FirmenAttribut> Attribute
        {
            get { return _Attribute ?? (_Attribute = new LxCollection<FirmenAttribut>(this)); }
        }
        
        #endregion Properties

        public Firma()
        {
        }

        public static IEnumerable<Type> GetKnownTypes()
        {
            return AuszugAntwort.GetKnownSubTypes();
        }
    }
}
