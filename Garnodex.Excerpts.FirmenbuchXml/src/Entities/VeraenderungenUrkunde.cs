/*
 * Data-contract entity that asks for document changes within a date range and keeps the response
 * in Antwort as a single sub-object. Von and Bis default to the last seven days and are the only
 * input to both the request line and the parameter summary. The KnownType attribute registers the
 * generic Antwort wrapper with the serializer.
 */
using System;
using System.Collections.Generic;

using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using System.Runtime.Serialization;
using Garnodex.Excerpts.FirmenbuchXml.Resources;
using Garnodex.Helpers.Attributes;
using Garnodex.Excerpts.Attributes;
using Garnodex.Excerpts.FirmenbuchXml.SubObjects;
using System.ComponentModel.Design;
using System.Xml.Serialization;


namespace Garnodex.Excerpts.FirmenbuchXml.Entities
{
    [DataContract(Namespace = DataContractNamespaces.XS_ROOT.ENTITIES_FIRMENBUCH_XML)]
    [LocalizableDescription("VeraenderungUrkundeDescription", typeof(FirmenbuchXmlRes))]
    [KnownType(typeof(LxSingleSubObject<SubObjects.VeraenderungenUrkundeAntwort>))]
    public class VeraenderungenUrkunde : FirmenbuchXml
    {
        #region Fields

        /// <summary>
        /// A new instance starts six days before today and ends today, seven days inclusive.
        /// Deserialization via DataContractSerializer skips these initializers and uses the stored
        /// values.
        /// </summary>
        private DateTime? _Von = DateTime.Today.AddDays(-6);
        private DateTime? _Bis = DateTime.Today;
        private LxSingleSubObject<SubObjects.VeraenderungenUrkundeAntwort> _Antwort;

        #endregion

        /// <summary>
        /// With both dates set, the result is "Von: … Bis: …"; with Bis alone, it is trimmed to
        /// "Bis: …"; with neither, it is empty.
        /// </summary>
        protected override string getParameters()
        {
            var str = string.Empty;

            if (Von.HasValue)
                str = $"Von: {Von?.ToShortDateString()}";

            if (Bis.HasValue)
                str = $"{str} Bis: {Bis?.ToShortDateString()}".Trim();

            return str;
        }

        protected override IEnumerable<string> generateInputString()
        {
            // Both dates appear in current-culture short format; a null date leaves an empty gap
            // between the keywords.
            yield return $"VON {Von?.ToShortDateString()} BIS {Bis?.ToShortDateString()}";
        }

        /// <summary>
        /// Zeitraum, für den die Anfrage Veränderungen liefern soll, startdatum
        /// </summary>
        [DataMember(Order = 0)]
        [NameInfoField("VON", typeof(FirmenbuchXmlRes), "NamefieldVON")]
        public DateTime? Von
        {
            get { return _Von; }
            set
            {
                // Unlike VeraenderungenFirma, this setter notifies on every assignment, even when
                // the value is unchanged.
                _Von = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Zeitraum, für den die Anfrage Veränderungen liefern soll, enddatum
        /// </summary>
        [DataMember(Order = 1)]
        [NameInfoField("BIS", typeof(FirmenbuchXmlRes), "NamefieldBIS")]
        public DateTime? Bis
        {
            get { return _Bis; }
            set
            {
                _Bis = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Fixed excerpt code that this entity reports to its base class.
        /// </summary>
        protected override string getExcerptCode()
        {
            return "VERURK_X";
        }

        /// <summary>
        /// Created on first read with this entity as owner, so the getter never returns null.
        /// Assigning null makes the next read create a new empty wrapper; the setter raises no
        /// notification.
        /// </summary>
        [ClearAntwort]
        [DataMember(Order = 2)]
        public LxSingleSubObject<SubObjects.VeraenderungenUrkundeAntwort> Antwort { get => _Antwort ?? (_Antwort = new LxSingleSubObject<SubObjects.VeraenderungenUrkundeAntwort>(this)); set => _Antwort = value; }
    }
}
