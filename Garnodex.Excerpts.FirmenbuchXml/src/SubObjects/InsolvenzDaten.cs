/*
 * Holds a title, two header strings and a list of InsolvenzZeile rows, and registers the shared
 * known-type list for the serializer. The string setters delegate to RaiseAndSetIfChanged, while
 * the list is exposed only through a getter.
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
    public class InsolvenzDaten : LxSubObject
    {
        #region Static

        /// <summary>
        /// The KnownType attribute refers to this by name, so its static, parameterless signature
        /// must remain. It returns AuszugAntwort's shared list.
        /// </summary>
        public static IEnumerable<Type> GetKnownTypes()
        {
            return AuszugAntwort.GetKnownSubTypes();
        }

        #endregion

        private string _Titel;

        [DataMember(Order = 0, IsRequired = false, EmitDefaultValue = false)]
        public string Titel
        {
            get { return _Titel; }
            set { RaiseAndSetIfChanged(ref _Titel, value, "Titel"); }
        }

        private string _ObererHeader;

        [DataMember(Order = 1, IsRequired = false, EmitDefaultValue = false)]
        public string ObererHeader
        {
            get { return _ObererHeader; }
            set { RaiseAndSetIfChanged(ref _ObererHeader, value, "ObererHeader"); }
        }

        private string _UntererHeader;

        [DataMember(Order = 2, IsRequired = false, EmitDefaultValue = false)]
        public string UntererHeader
        {
            get { return _UntererHeader; }
            set { RaiseAndSetIfChanged(ref _UntererHeader, value, "UntererHeader"); }
        }

        private LxCollection<InsolvenzZeile> _Daten;

        [DataMember(Order = 3, IsRequired = false, EmitDefaultValue = false)]
        public LxCollection<InsolvenzZeile> Daten
        {
            // The list is created lazily and is never null after a read. An empty list is
            // therefore still serialized, because EmitDefaultValue only drops null.
            get { return _Daten ?? (_Daten = new LxCollection<InsolvenzZeile>(this, null)); }
        }
    }
}
