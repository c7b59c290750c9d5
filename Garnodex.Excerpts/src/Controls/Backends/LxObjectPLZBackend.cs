/*
 * Supplies a picker backend for Postleitzahl objects that matches active records by postcode
 * prefix or by Bestimmungsort prefix. It returns Plz as the id, or an empty string for other
 * objects, and leaves names to the base class.
 */
using System.Collections.Generic;
using System.Linq;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.BaseEntities;
using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.Controls.Backends
{
    public class LxObjectPLZBackend : Garnodex.Controls.BaseLxObjectPickedBackend
    {
        protected override string getObjectId(LxObject obj)
        {
            if (obj is Postleitzahl)
            {
                return ((Postleitzahl)obj).Plz;
            }
            return string.Empty;
        }

        public override IEnumerable<object> GetFilteredObjects(string filterText)
        {
            // Digits are a postcode prefix, other text a prefix of the place name.
            var src = int.TryParse(filterText.Trim(), out _)
                ? ObjectAccess.GetInfoList<Postleitzahl>("Plz", p => p.Plz.SqlUpperLike(filterText.Trim() + "%") && p.ObjectState == ObjectStates.Active)
                : ObjectAccess.GetInfoList<Postleitzahl>("Bestimmungsort", p => p.Bestimmungsort.SqlUpperLike(filterText.ToUpper() + "%") && p.ObjectState == ObjectStates.Active);
            // Every result gets the same "Postleitzahlen" label built from the filter text, even
            // when the search ran on the place name.
            foreach (var objInfo in src)
            {
                yield return new Infrastructure.ExtendedObjectInfo<string>(objInfo, string.Format("Postleitzahlen \"{0}...\"", filterText), "{0}");
            }
        }
    }
}
