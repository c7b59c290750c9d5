/*
 * Lists cadastral communities for a picker and supplies each one's display name and number.
 * GetFilteredObjects treats all-digit input as a number prefix and any other text as a name
 * prefix, yielding the results lazily under group headings. For non-numeric text of three or more
 * characters it then adds a second group of names that contain the text further in. Both groups
 * are limited to active communities.
 */
using System.Collections.Generic;
using System.Linq;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.BaseEntities;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.Controls.Backends
{
    /// <summary>
    /// Cadastral community backend. Name and id come from the community; any other object type gets
    /// an empty id.
    /// </summary>
    public class LxObjectKgBackend : Garnodex.Controls.BaseLxObjectPickedBackend
    {
        /// <summary>
        /// Objects that are not cadastral communities fall back to the base class name.
        /// </summary>
        protected override string getObjectName(LxObject obj)
        {
            if (obj is Katastralgemeinde kg)
            {
                return kg.Name;
            }
            return base.getObjectName(obj);
        }
        /// <summary>
        /// The community number is the id; other objects get an empty string rather than the base
        /// class id.
        /// </summary>
        protected override string getObjectId(LxObject obj)
        {
            if (obj is Katastralgemeinde kg)
            {
                return kg.Number;
            }
            return "";
        }

        public override IEnumerable<object> GetFilteredObjects(string filterText)
        {
            // All-digit input is a number prefix, other text a name prefix, as in the district picker.
            var byNumber = int.TryParse(filterText.Trim(), out _);
            // Only the number search trims the input. The name search upper-cases the text as
            // typed and matches it as a prefix.
            var src = byNumber
                ? ObjectAccess.GetInfoList<Katastralgemeinde>("Number", kg => kg.Number.SqlUpperLike(filterText.Trim() + "%") && kg.ObjectState == ObjectStates.Active)
                    .Select(objInfo => new Infrastructure.ExtendedObjectInfo<string>(objInfo, string.Format("Katastralgemeinde \"{0}...\"", filterText), "{0}"))
                : ObjectAccess.GetInfoList<Katastralgemeinde>("Name", kg => kg.Name.SqlUpperLike(filterText.ToUpper() + "%") && kg.ObjectState == ObjectStates.Active)
                    .Select(objInfo => new Infrastructure.ExtendedObjectInfo<string>(objInfo, string.Format("Katastralgemeinden, die mit \"{0}\" beginnen", filterText), "{0}"));
            foreach (var l in src)
            {
                yield return l;
            }
            // Runs only after the first group is fully yielded, so a two-character text such as
            // "Wi" gets only the prefix group.
            if (!byNumber && filterText.Length > 2)
            {
                // "%_" leaves out the names the first query already returned.
                foreach (var objInfo in ObjectAccess.GetInfoList<Katastralgemeinde>("Name", kg => kg.Name.SqlUpperLike("%_" + filterText.ToUpper() + "%") && kg.ObjectState == ObjectStates.Active))
                {
                    // Every entry here shares the "im Namen" heading, which sets it apart from the
                    // first group's "beginnen" heading.
                    yield return new Infrastructure.ExtendedObjectInfo<string>(objInfo, string.Format("Katastralgemeinden mit \"{0}\" im Namen", filterText), "{0}");
                }
            }
        }
    }
}
