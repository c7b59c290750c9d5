/*
 * Describes an excerpt request with Nummer, StichTag and Umfang flags, mapped to its own table and
 * marked NoAntwort, so it has no answer property. It keeps the base DoParse, so only the chosen
 * XML file is parsed. Its single "FN" input line is built from Nummer alone; StichTag and Umfang
 * reach only the readable summary from getParameters. Each setter stores its value and then raises
 * OnPropertyChanged with its own name.
 */
using System;
using System.Runtime.Serialization;
using Garnodex.Excerpts.Attributes;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Resources;
using Garnodex.Excerpts.FirmenbuchXml.SubObjects;
using Garnodex.Excerpts.Interfaces;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Excerpts.Services;
using Garnodex.Helpers;
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;
using Garnodex.Base;

namespace Garnodex.Excerpts.FirmenbuchXml.Entities
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    [Mapper(ObjectTypeId = 129800, TableName = "IWGAuszug")]
    [LocalizableDescription("AuszugDescription", typeof(FirmenbuchXmlRes))]
    [KnownType(typeof(LxSingleSubObject<AuszugAntwort>))]
    [NoAntwort]
    public class IWGAuszug : FirmenbuchXml
    {
        private DateTime? _StichTag = DateTime.Today;
        /// <summary>
        /// Unlike Auszug, new instances default to the historical scope.
        /// </summary>
        private AuszugUmfang _Umfang = AuszugUmfang.HistorischerAuszug;
        private string _Nummer;

        /// <summary>
        /// Uses the same layout as Auszug's summary, but Nummer is shown exactly as entered,
        /// without normalization. For example, Nummer "123456a", a null StichTag and
        /// HistorischerAuszug give "FN: 123456a Stichtag: heute Art: &lt;historical text&gt;".
        /// </summary>
        protected override string getParameters()
        {
            string par = string.Empty;
            if (!string.IsNullOrEmpty(Nummer))
            {
                par = string.Format("FN: {0}", Nummer);
            }

            // A set date uses the current culture's short date pattern; an unset one shows
            // "heute".
            par = string.Format("{0} Stichtag: {1}", par, StichTag.HasValue ? StichTag.Value.ToString("d") : "heute");
            par += " Art: ";
            // If both the current and historical flags are set, only the current one is named. The
            // insolvency and trade-register flags are each appended after a comma, whatever the
            // main scope.
            if (Umfang.HasFlag(AuszugUmfang.AktuellerAuszug))
            {
                par += AuszugUmfang.AktuellerAuszug.FetchEnum();
            }
            else if (Umfang.HasFlag(AuszugUmfang.HistorischerAuszug))
            {
                par += AuszugUmfang.HistorischerAuszug.FetchEnum();
            }

            if (Umfang.HasFlag(AuszugUmfang.InsolvenzDaten))
            {
                par += ", " + AuszugUmfang.InsolvenzDaten.FetchEnum();
            }

            if (Umfang.HasFlag(AuszugUmfang.GewerberegisterDaten))
            {
                par += ", " + AuszugUmfang.GewerberegisterDaten.FetchEnum();
            }

            return par;
        }

        [DataMember(Order = 0)]
        [NameInfoField("FN", typeof(FirmenbuchXmlRes), "NamefieldFN")]
        public string Nummer
        {
            get { return _Nummer; }
            set
            {
                _Nummer = value;
                OnPropertyChanged(nameof(Nummer));
            }
        }

        [DataMember(Order = 1)]
        [NameInfoField("ST", typeof(FirmenbuchXmlRes), "NamefieldST")]
        public DateTime? StichTag
        {
            get { return _StichTag; }
            set
            {
                _StichTag = value;
                OnPropertyChanged(nameof(StichTag));
            }
        }

        [DataMember(Order = 2)]
        public AuszugUmfang Umfang
        {
            get { return _Umfang; }
            set
            {
                _Umfang = value;
                OnPropertyChanged(nameof(Umfang));
            }
        }

        /// <summary>
        /// The copy's StichTag is set to the current date and time, not the source's value.
        /// </summary>
        protected override void OnCopyNewObject(Excerpt oldObject, Excerpt newObject)
        {
            ((IWGAuszug)newObject).StichTag = DateTime.Now;
        }

        protected override string getExcerptCode()
        {
            return "AZ_IWG";
        }

        protected override System.Collections.Generic.IEnumerable<string> generateInputString()
        {
            // Nummer must be non-null here. It is upper-cased with the invariant culture, so
            // "123456a" becomes "FN 123456A" under any user locale.
            yield return "FN " + Nummer.ToUpperInvariant();
        }
    }
}
