/*
 * Holds the field length limits for GhAdresse and two static helpers for it. One looks up the
 * address's country object. The other fills Postleitzahl and Ort from a postal-code reference.
 * GhBeteiligterLogic.SetFromPerson calls the second helper for domestic addresses.
 */
using System;
using System.Linq;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.ERV.Gerichtshoefe.Logic
{
    using Models;
    using BaseEntities;

    [Model(typeof(GhAdresse))]
    public class GhAdresseLogic : SubObjectLogic
    {

        protected override void BuildFieldConstraints()
        {
            base.BuildFieldConstraints();

            // These limits are registered on top of whatever BuildFieldConstraints in the base
            // sub-object logic adds.
            this.AddFieldConstraints(new FieldConstraints("Postleitzahl") { MaxLength = 10 });
            this.AddFieldConstraints(new FieldConstraints("Ort") { MaxLength = 30 });
            this.AddFieldConstraints(new FieldConstraints("Strasse") { MaxLength = 50 });
            this.AddFieldConstraints(new FieldConstraints("Nummer") { MaxLength = 20 });
            this.AddFieldConstraints(new FieldConstraints("Sonstiges") { MaxLength = 37 });
        }

        /// <summary>
        /// Gets the country.
        /// </summary>
        /// <param name="ad">The address.</param>
        public static Country GetStaat(GhAdresse ad)
        {
            // A null address or an address without Staat gives null without touching object
            // access.
            if (ad == null || ad.Staat == null)
            {
                return null;
            }

            return LxApp.Instance.ObjectAccess.GetObject<Country>(ad.Staat);
        }

        /// <summary>
        /// Sets the PLZ ort from zip.
        /// </summary>
        /// <param name="ad">The address.</param>
        /// <param name="zipId">The zip id.</param>
        public static void SetPlzOrtFromZip(GhAdresse ad, LxId zipId = null)
        {
            // The address must not be null. An explicit zipId overwrites ad.Zip. Without one, the
            // Zip already stored on the address is used.
            if (zipId != null)
            {
                ad.Zip = zipId;
            }
            else
            {
                zipId = ad.Zip;
            }

            // If the reference is missing or does not resolve to a Postleitzahl, both fields are
            // blanked rather than left stale. For example, a call with no zipId on an address
            // whose Zip is null ends with Postleitzahl "" and Ort "".
            if (zipId != null && zipId.Object is Postleitzahl)
            {
                var postleitzahl = (Postleitzahl)zipId.Object;
                ad.Postleitzahl = postleitzahl.Plz;
                ad.Ort = postleitzahl.Bestimmungsort;
            }
            else
            {
                ad.Postleitzahl = "";
                ad.Ort = "";
            }
        }
    }
}
