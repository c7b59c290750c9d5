/*
 * Supplies a picker backend for Justizdienststelle objects that lists only courts whose
 * InactiveSince still lies in the future. It shows the plain Name and uses Number as the id, or an
 * empty string for other objects.
 */
using Garnodex.BaseEntities;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Garnodex.Excerpts.Controls.Backends
{
    public class LxObjectGtBackend : Garnodex.Controls.BaseLxObjectPickedBackend
    {
        protected override string getObjectName(LxObject obj)
        {
            if (obj is Justizdienststelle gt)
            {
                return gt.Name;
            }
            return base.getObjectName(obj);
        }
        protected override string getObjectId(LxObject obj)
        {
            if (obj is Justizdienststelle gt)
            {
                return gt.Number;
            }
            return "";
        }

        /// <summary>
        /// Integer input matches Number by its trimmed prefix, and any other input matches the
        /// uppercased text anywhere in Name. Both also require ObjectState Active, and the two
        /// branches differ only in field and label.
        /// </summary>
        public override IEnumerable<object> GetFilteredObjects(string filterText)
        {
            IEnumerable<Infrastructure.ExtendedObjectInfo<string>> src;
            if (int.TryParse(filterText.Trim(), out _))
            {
                // The InactiveSince > DateTime.Now condition drops courts that have already
                // closed, so, unlike LxObjectBgBackend, no closing date or successor has to appear
                // in the name.
                src = ObjectAccess.GetInfoList<Justizdienststelle>("Number",
                      bg => bg.InactiveSince > DateTime.Now && bg.Number.SqlUpperLike(filterText.Trim() + "%") && bg.ObjectState == ObjectStates.Active)
                .Select(objInfo =>
                        new Infrastructure.ExtendedObjectInfo<string>(objInfo, string.Format("Gerichte \"{0}...\"", filterText), "{0}")
                );

                foreach (var l in src)
                {
                    yield return l;
                }
            }
            else
            {
                src = ObjectAccess.GetInfoList<Justizdienststelle>("Name",
                      bg => bg.InactiveSince > DateTime.Now && bg.Name.SqlUpperLike("%" + filterText.ToUpper() + "%") && bg.ObjectState == ObjectStates.Active)
                .Select(objInfo =>
                        new Infrastructure.ExtendedObjectInfo<string>(objInfo, string.Format("Gerichte mit \"{0}\" im Namen", filterText), "{0}")
                );

                foreach (var l in src)
                {
                    yield return l;
                }
            }
        }
    }
}
