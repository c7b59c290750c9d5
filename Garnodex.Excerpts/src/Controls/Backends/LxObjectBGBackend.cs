/*
 * Supplies a picker backend for Justizdienststelle objects that finds active records and builds
 * their display names. For a court whose InactiveSince has passed, getObjectName asks verifyBG for
 * a successor and appends either the successor's name, stripped by removeCourtString, or only the
 * closing date.
 */
using System.Linq;
using Garnodex.Base;
using Garnodex.BaseEntities;
using Garnodex.Infrastructure;
using System;
using System.Collections.Generic;
using Garnodex.Helpers.Extensions;
using System.Text.RegularExpressions;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Controls;

namespace Garnodex.Excerpts.Controls.Backends
{
    using GroupedObjectInfoList = List<Infrastructure.ExtendedObjectInfo<string>>;

    public class LxObjectBgBackend : Garnodex.Controls.BaseLxObjectPickedBackend
    {
        protected override string getObjectName(LxObject obj)
        {
            Justizdienststelle justiz = obj as Justizdienststelle;
            var objName = justiz != null ? justiz.Name : base.getObjectName(obj);
            if (justiz != null && justiz.InactiveSince <= DateTime.Now)
            {
                var bgName = justiz.Name; var bgId = justiz.Id;
                // verifyBG swaps in the successor's id and name only when it resolves one;
                // otherwise both keep the court's own values, which leads to the "bis" form below.
                verifyBG(ref bgId, ref bgName);
                // remove words ending in "gericht" and collapse double spaces
                bgName = removeCourtString(bgName);

                // A changed id means a successor was found, so the text names it after "ab". An
                // unchanged id means none was resolved, and only the closing date follows "bis".
                if (bgId != justiz.Id)
                {
                    objName = $"{objName} (ab {justiz.InactiveSince:dd.MM.yyyy} {bgName})";
                }
                else
                {
                    objName = $"{objName} (bis {justiz.InactiveSince:dd.MM.yyyy})";
                }
            }
            return objName;
        }

        protected override string getObjectId(LxObject obj)
        {
            if (obj is Justizdienststelle bg)
            {
                return bg.Number;
            }
            return "";
        }

        /// <summary>
        /// A filter that parses as an integer matches Number by its trimmed prefix, so "12" becomes
        /// "12%". Any other text is uppercased, left untrimmed, and matched anywhere in Name.
        /// </summary>
        public override IEnumerable<object> GetFilteredObjects(string filterText)
        {
            // Inactive courts are listed too: their name tells the date and successor (getObjectName).
            var src = int.TryParse(filterText.Trim(), out _)
                ? ObjectAccess.GetInfoList<Justizdienststelle>("Number", bg => bg.Number.SqlUpperLike(filterText.Trim() + "%") && bg.ObjectState == ObjectStates.Active)
                    .Select(objInfo => new Infrastructure.ExtendedObjectInfo<string>(objInfo, string.Format("Gerichte \"{0}...\"", filterText), "{0}"))
                : ObjectAccess.GetInfoList<Justizdienststelle>("Name", bg => bg.Name.SqlUpperLike("%" + filterText.ToUpper() + "%") && bg.ObjectState == ObjectStates.Active)
                    .Select(objInfo => new Infrastructure.ExtendedObjectInfo<string>(objInfo, string.Format("Gerichte mit \"{0}\" im Namen", filterText), "{0}"));
            foreach (var l in src)
            {
                yield return l;
            }
        }

        /// <summary>
        /// Follows only one Successor step, and only for an object that is not Active. If the
        /// successor's info cannot be loaded, both ref values stay unchanged.
        /// </summary>
        private void verifyBG(ref Garnodex.Infrastructure.FieldTypes.LxId bgId, ref string bgName)
        {
            var bg = bgId?.GetObject<Justizdienststelle>();
            if (bg != null && !bg.Active && bg.Successor != null)
            {
                var successorInfo = ObjectAccess.GetObjectInfo<Justizdienststelle>(bg.Successor);
                if (successorInfo == null) return;
                bgId = successorInfo.Id;
                bgName = successorInfo.Name;
            }
        }

        private static Regex removeCourt = new Regex("[a-zA-Z]*gericht");
        private static string removeCourtString(string court)
        {
            // The check ignores case and needs "gericht" after the first character, but the regex
            // only matches lowercase "gericht" with the ASCII letters before it. For example,
            // "Bezirksgericht Linz" becomes " Linz", and the leading space is kept.
            if (court.IndexOf("gericht", StringComparison.InvariantCultureIgnoreCase) > 0)
            {
                court = removeCourt.Replace(court, string.Empty).Replace("  ", " ");
                return court;
            }
            return court;
        }
    }
}
