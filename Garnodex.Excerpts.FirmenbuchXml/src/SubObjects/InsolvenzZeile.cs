/*
 * Holds one title/value string pair, each setter passing its field by ref to RaiseAndSetIfChanged
 * with the property name.
 */
#region

using System.Runtime.Serialization;
using System.Xml.Serialization;
using Garnodex.Infrastructure;

#endregion

namespace Garnodex.Excerpts.FirmenbuchXml.SubObjects
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public class InsolvenzZeile : LxSubObject
    {
        private string _Titel;

        [DataMember(Order = 0, IsRequired = false, EmitDefaultValue = false)]
        public string Titel
        {
            get { return _Titel; }
            set { RaiseAndSetIfChanged(ref _Titel, value, "Titel"); }
        }

        /// <summary>
        /// Here Daten is a single string, unlike InsolvenzDaten.Daten, which is a collection of
        /// these rows.
        /// </summary>
        private string _Daten;

        [DataMember(Order = 1, IsRequired = false, EmitDefaultValue = false)]
        public string Daten
        {
            get { return _Daten; }
            set { RaiseAndSetIfChanged(ref _Daten, value, "Daten"); }
        }
    }
}
