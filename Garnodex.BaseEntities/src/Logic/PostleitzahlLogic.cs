/*
 * Names postal code objects and resolves them from ids or from a code with a place text. The
 * display name combines the code, the place and, in brackets, either the linked Ortschaft's name
 * or the description of the code's type. The picker uses this display name both to show codes and
 * to search for them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.CommandWpf;
using Garnodex.Base;
using Garnodex.Controls;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Garnodex.Infrastructure.NotificationManagement;
using Garnodex.ObjectUI;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.BaseEntities.Logic
{
    [Model(typeof(Postleitzahl))]
    public class PostleitzahlLogic: ObjectLogic
    {
        protected override NameInfo GetTypeNameInfo()
        {
            return new NameInfo("Postleitzahl/Postleitzahlen/f");
        }

        protected override string DoGetName(LxBaseObject baseObject)
        {
            // Objects that are not a Postleitzahl keep the base naming.
            if (!(baseObject is Postleitzahl plz))
                return base.DoGetName(baseObject);

            return GetPlzName(plz);
        }

        /// <summary>
        /// For example, Plz "3000" and Bestimmungsort "Bern" give "3000 Bern" plus "(Bern)" when
        /// the linked Ortschaft is named Bern. Without a linked Ortschaft, the bracket holds the
        /// PlzTyp description.
        /// </summary>
        public static string GetPlzName(Postleitzahl plz)
        {
            var result = $"{plz.Plz} {plz.Bestimmungsort}";

            Ortschaft ortschaft = null;
            // The store is queried only when a reference is set; a reference that finds no object
            // also falls back to the PlzTyp description.
            if (plz.Ortschaft != null)
                ortschaft = LxApp.Instance.ObjectAccess.GetObject<Ortschaft>(plz.Ortschaft);
            if (ortschaft != null)
                result += $" ({ortschaft.Name})";
            else
                result += $" ({BaseLogic.GetDescriptionValue(plz.PlzTyp)})";

            return result;
        }

        /// <summary>
        /// Behaves like GetNameFromId: an id that is null or not found gives null instead of a
        /// name.
        /// </summary>
        public static string GetPlzName(LxId plzId)
        {
            var plz = GetFromId(plzId);
            if (plz == null)
                return null;

            return GetPlzName(plz);
        }


        public static Postleitzahl GetFromId(LxId id)
        {
            // A null id returns null without a store query.
            if (id == null)
                return null;

            return LxApp.Instance.ObjectAccess.GetObject<Postleitzahl>(id);
        }

        public static string GetNameFromId(LxId id)
        {
            var plz = GetFromId(id);
            if (plz == null)
                return null;

            return GetPlzName(plz);
        }

        /// <summary>
        /// A single object with this code is returned whatever the place text says. With several,
        /// the place text narrows the match. Returns null when the code is unknown and the first
        /// remaining match otherwise.
        /// </summary>
        public static LxId GetFromPLZ(string plz, string bestimmungsort)
        {
            var plzObjectIds = LxApp.Instance.ObjectAccess.GetIdList<Postleitzahl>(null, (Postleitzahl a) => a.Plz == plz).ToList();

            if (plzObjectIds.Count == 0)
                return null;
            if (plzObjectIds.Count == 1)
                return plzObjectIds[0];

            plzObjectIds = LxApp.Instance.ObjectAccess.GetIdList<Postleitzahl>(null, (Postleitzahl a) => a.Plz == plz && a.Bestimmungsort.Contains(bestimmungsort)).ToList();
            // The bracket retry runs only when the first narrowing found nothing: for code "3000"
            // with place "Bern (Stadt)", the place is cut to "Bern" and the search is repeated.
            if (plzObjectIds.Count == 0 && bestimmungsort.Contains("("))
            {
                var idx = bestimmungsort.IndexOf('(');
                bestimmungsort = bestimmungsort.Substring(0, idx).Trim();
                plzObjectIds = LxApp.Instance.ObjectAccess.GetIdList<Postleitzahl>(null, (Postleitzahl a) => a.Plz == plz && a.Bestimmungsort.Contains(bestimmungsort)).ToList();
            }

            return plzObjectIds.FirstOrDefault();
        }

        protected override IObjectPickerController GetDefaultObjectPickerController()
        {
            return new ObjectPickerController<Postleitzahl>()
            {
                GetObjectIdFunc = (c) => c != null ? GetPlzName(c) : "",
                ListObjectsFunc = (s) => getFilteredPlzs(s)
            };
        }

        /// <summary>
        /// Blank filter text yields nothing. The search runs against ObjectName rather than the Plz
        /// field alone, and the query runs only when the result is enumerated.
        /// </summary>
        private IEnumerable<ExtendedObjectInfo<string>> getFilteredPlzs(string filterText)
        {
            if (!string.IsNullOrWhiteSpace(filterText))
            {

                var objectsInfo = LxApp.Instance.ObjectAccess.GetInfoList<Postleitzahl>("Plz", (plz) => plz.ObjectState != ObjectState.Deleted && plz.ObjectName.Contains(filterText))
                    .Select((objInfo) => new ExtendedObjectInfo<string>(objInfo, $"PLZ \"...{filterText}...\"", "{0}"));
                foreach (var extendedObjectInfo in objectsInfo)
                    yield return extendedObjectInfo;

            }
        }
    }
}
