/*
 * Supplies a picker backend for PolitischeGemeinde objects, shown by Name with Number as the id.
 * GetFilteredObjects yields up to three groups: municipalities by number or name prefix,
 * municipalities containing the text after the first character, and Katastralgemeinde records
 * whose name contains the text. Each entry in the last group points at the record's NextLevel.
 * Every query requires ObjectState Active, and the last two run only for non-numeric text longer
 * than two characters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Garnodex.Base;
using Garnodex.BaseEntities;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Excerpts.Controls.Backends
{
    using GroupedObjectInfoList = List<Infrastructure.ExtendedObjectInfo<string>>;

    public class LxObjectPgBackend : Garnodex.Controls.BaseLxObjectPickedBackend
    {

        protected override string getObjectName(LxObject obj)
        {
            if (obj is PolitischeGemeinde pg)
            {
                return pg.Name;
            }
            return base.getObjectName(obj);
        }
        protected override string getObjectId(LxObject obj)
        {
            if (obj is PolitischeGemeinde pg)
            {
                return pg.Number;
            }
            return "";
        }

        public override IEnumerable<object> GetFilteredObjects(string filterText)
        {
            int cnt = 0;
            IEnumerable<Infrastructure.ExtendedObjectInfo<string>> src;
            // Integer input matches a trimmed Number prefix, while other input matches names
            // starting with the uppercased text.
            if (int.TryParse(filterText.Trim(), out _))
            {
                src = ObjectAccess.GetInfoList<PolitischeGemeinde>("Number",
                    pg => pg.Number.SqlUpperLike(filterText.Trim() + "%") &&
                          pg.ObjectState == ObjectStates.Active
                    ).Select(
                    objInfo => new Infrastructure.ExtendedObjectInfo<string>(
                        objInfo, string.Format("Gemeinde \"{0}...\"", filterText), "{0}")
                    );
            }
            else
            {
                src = ObjectAccess.GetInfoList<PolitischeGemeinde>("Name",
                    pg => pg.Name.SqlUpperLike(filterText.ToUpper() + "%") && pg.ObjectState == ObjectStates.Active
                    ).Select(
                    objInfo => new Infrastructure.ExtendedObjectInfo<string>(
                        objInfo, string.Format("Gemeinden, die mit \"{0}\" beginnen", filterText), "{0}")
                    );
            }

            foreach (var l in src)
            {
                yield return l;
                cnt++;
            }

            if (filterText.Length > 2 && int.TryParse(filterText.Trim(), out _) == false)
            {
                // "%_TEXT%" below skips names that have the text only at their start, which the
                // prefix pass already returned. "Weitere " appears only when that pass yielded
                // something.
                var groupName = $"{((cnt > 0) ? "Weitere " : "")}Gemeinden mit \"{filterText}\" im Namen";

                src = ObjectAccess.GetInfoList<PolitischeGemeinde>("Name",
                    pg => pg.Name.SqlUpperLike("%_" + filterText.ToUpper() + "%") && pg.ObjectState == ObjectStates.Active
                    ).Select(
                    objInfo => new Infrastructure.ExtendedObjectInfo<string>(
                        objInfo, groupName, "{0}")
                    );

                foreach (var l in src)
                {
                    yield return l;
                    cnt++;
                }
            }


            if (filterText.Length > 2 && int.TryParse(filterText.Trim(), out _) == false)
            {
                // The order of these selectors fixes the positions read by ElementAt below: 0 is
                // Id, 1 is Name, 2 is NextLevel, and 3 is the Name of the NextLevel object.
                var fldList = new List<Expression<Func<Katastralgemeinde, object>>> {
                kg=>kg.Id,
                kg=>kg.Name,
                kg=>kg.NextLevel,
                kg=>kg.NextLevel.GetObject<Verwaltungseinheit>().Name
            };

                // This pass matches the text anywhere in the cadastral name, including at its
                // start.
                foreach (var key in ObjectAccess.GetFieldContents<Katastralgemeinde>("Name",
                    kg => kg.Name.SqlUpperLike("%" + filterText.ToUpper() + "%") && kg.ObjectState == ObjectStates.Active, fldList))
                {
                    var key0 = key.ElementAt(0);
                    var key1 = key.ElementAt(1) as string;
                    var key2 = key.ElementAt(2) as Infrastructure.FieldTypes.LxId;
                    var key3 = key.ElementAt(3) as string;

                    // The entry carries NextLevel (key2) as its id instead of the record's own Id.
                    // It displays the cadastral name followed by the parent name, so record A
                    // under unit B shows "A => B".
                    yield return new Infrastructure.ExtendedObjectInfo<string>(key2, typeof(Katastralgemeinde), string.Format("{0} => {1}", key1, key3), null, LxObjectState.Active, string.Format("Katastralgemeinden mit \"{0}\" im Namen", filterText), "{0}");
                    cnt++;
                }
            }
        }
    }
}
