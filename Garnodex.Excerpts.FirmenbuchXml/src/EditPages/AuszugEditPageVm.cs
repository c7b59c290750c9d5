/*
 * Edit-page view model for an Auszug excerpt. It turns the bit flags of Auszug.Umfang into
 * separate boolean properties that a view can bind checkboxes to. Each getter tests one flag. Each
 * setter sets that flag with OR or clears it with AND-NOT, and every other flag keeps its value.
 */
using Garnodex.Excerpts.EditPages;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Infrastructure;
using Garnodex.Excerpts.FirmenbuchXml.Resources;

namespace Garnodex.Excerpts.FirmenbuchXml.EditPages
{
    public class AuszugEditPageVm : ExcerptInputFramePageVm
    {
        #region properties

        /// <summary>
        /// Null whenever Excerpt is not an Entities.Auszug, and the flag properties below
        /// dereference it directly, so they need such an excerpt to be loaded.
        /// </summary>
        public Entities.Auszug Auszug => Excerpt as Entities.Auszug;

        #endregion

        protected override void objectChanged(LxObject newObject)
        {
            base.objectChanged(newObject);

            // Auszug has no setter and is derived from Excerpt, so bindings to it are told to
            // re-read it here whenever the edited object changes.
            OnPropertyChanged(nameof(Auszug));
        }

        /// <summary>
        /// Setting this keeps HistorischerAuszug and AktuellerAuszug opposite to each other. For
        /// example, Umfang = AktuellerAuszug | InsolvenzDaten becomes HistorischerAuszug |
        /// InsolvenzDaten on true, and false restores the original value.
        /// </summary>
        public bool HistoricData
        {
            get
            {
                return Auszug.Umfang.HasFlag(AuszugUmfang.HistorischerAuszug);
            }
            set
            {
                if (value)
                {
                    Auszug.Umfang = Auszug.Umfang | AuszugUmfang.HistorischerAuszug;
                    Auszug.Umfang = Auszug.Umfang & ~AuszugUmfang.AktuellerAuszug;
                }
                else
                {
                    Auszug.Umfang = Auszug.Umfang & ~AuszugUmfang.HistorischerAuszug;
                    Auszug.Umfang = Auszug.Umfang | AuszugUmfang.AktuellerAuszug;
                }

                OnPropertyChanged(nameof(GewerbeData));
            }
        }
        public bool InsolventData
        {
            get
            {
                return Auszug.Umfang.HasFlag(AuszugUmfang.InsolvenzDaten);
            }
            set
            {
                if (value)
                {
                    Auszug.Umfang = Auszug.Umfang | AuszugUmfang.InsolvenzDaten;
                }
                else
                {
                    Auszug.Umfang = Auszug.Umfang & ~AuszugUmfang.InsolvenzDaten;
                }

                OnPropertyChanged(nameof(InsolventData));
            }
        }

        public bool GewerbeData
        {
            get
            {
                return Auszug.Umfang.HasFlag(AuszugUmfang.GewerberegisterDaten);
            }
            set
            {
                if (value)
                {
                    Auszug.Umfang = Auszug.Umfang | AuszugUmfang.GewerberegisterDaten;
                }
                else
                {
                    Auszug.Umfang = Auszug.Umfang & ~AuszugUmfang.GewerberegisterDaten;
                }

                OnPropertyChanged(nameof(GewerbeData));
            }
        }
    }
}
