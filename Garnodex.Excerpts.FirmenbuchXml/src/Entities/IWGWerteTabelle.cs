/*
 * Describes a value-table request that depends only on StichTag: the date appears in the summary
 * and is sent as the single "ST" input line, while parsing is left to the inherited DoParse.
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
    [Mapper(ObjectTypeId = 192900, TableName = "IWGWerteTabelle")]
    [NoAntwort]
    public class IWGWerteTabelle : FirmenbuchXml
    {
        private DateTime? _StichTag = DateTime.Today;

        protected override string getParameters()
        {
            string par = string.Empty;

            // The date uses the current culture's short date pattern, or "heute" when no date is
            // set.
            par = string.Format("Stichtag: {0}", StichTag.HasValue ? StichTag.Value.ToString("d") : "heute");

            return par;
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

        /// <summary>
        /// A copied request gets the current date and time as its StichTag.
        /// </summary>
        protected override void OnCopyNewObject(Excerpt oldObject, Excerpt newObject)
        {
            ((IWGWerteTabelle)newObject).StichTag = DateTime.Now;
        }

        protected override string getExcerptCode()
        {
            return "WT_IWG";
        }

        protected override System.Collections.Generic.IEnumerable<string> generateInputString()
        {
            // The date is sent as a two-digit day, two-digit month and four-digit year separated
            // by literal dots. With a null StichTag the interpolation yields an empty string, so
            // the line is just "ST ".
            yield return "ST " + $"{StichTag:dd.MM.yyyy}";
        }
    }
}
