/*
 * Supplies a picker backend for Bezirk objects, shown by Name with Number as the id. A search runs
 * in up to two passes, each yielded as its own labelled group, and a counter ties the second
 * group's label to the first.
 */
using Garnodex.BaseEntities;
using Garnodex.Controls;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Garnodex.Excerpts.Controls.Backends
{
    public class LxObjectPbBackend : Garnodex.Controls.BaseLxObjectPickedBackend
    {

        protected override string getObjectName(LxObject obj)
        {
            if (obj is Bezirk pb)
            {
                return pb.Name;
            }
            return base.getObjectName(obj);
        }
        protected override string getObjectId(LxObject obj)
        {
            if (obj is Bezirk pb)
            {
                return pb.Number;
            }
            return "";
        }

        /// <summary>
        /// No ObjectState condition is applied in any pass, so Bezirk records in any state can
        /// appear. Integer input matches Number by trimmed prefix, and other text matches names
        /// starting with it.
        /// </summary>
        public override IEnumerable<object> GetFilteredObjects(string filterText)
        {
            int cnt = 0;
            IEnumerable<Infrastructure.ExtendedObjectInfo<string>> src;
            if (int.TryParse(filterText.Trim(), out _))
            {
                src = ObjectAccess.GetInfoList<Bezirk>("Number", pb => pb.Number.SqlUpperLike(filterText.Trim() + "%"))
                    .Select(objInfo => new Infrastructure.ExtendedObjectInfo<string>(objInfo, string.Format("Bezirk \"{0}...\"", filterText), "{0}"));
            }
            else
            {
                src = ObjectAccess.GetInfoList<Bezirk>("Name", pb => pb.Name.SqlUpperLike(filterText.ToUpper() + "%"))
                    .Select(objInfo => new Infrastructure.ExtendedObjectInfo<string>(objInfo, string.Format("Bezirke, die mit \"{0}\" beginnen", filterText), "{0}"));
            }
            foreach (var l in src)
            {
                yield return l;
                cnt++;
            }

            if (int.TryParse(filterText.Trim(), out _) == false)
            {
                // Needs more than two characters of non-numeric text, counted untrimmed. "%_TEXT%"
                // requires at least one character before the match, so names that contain the text
                // only at their start are not repeated from the first pass.
                if (filterText.Length > 2)
                {
                    // cnt is read only after the first loop has been fully enumerated, so "Weitere
                    // " prefixes the label exactly when the prefix pass yielded something.
                    var groupName = $"{((cnt > 0) ? "Weitere " : "")}Bezirke mit \"{filterText}\" im Namen";
                    src = ObjectAccess.GetInfoList<Bezirk>("Name", pb => pb.Name.SqlUpperLike("%_" + filterText.ToUpper() + "%"))
                        .Select(objInfo => new Infrastructure.ExtendedObjectInfo<string>(objInfo, groupName, "{0}"));
                    foreach (var l in src)
                    {
                        yield return l;
                        cnt++;
                    }
                }
            }
        }
    }
}
