/*
 * Keeps pairs of a base excerpt and the excerpts adopted from it, and broadcasts
 * AllAdoptionsRequested with the base excerpt once each of its adopted excerpts is in FinishedOK
 * or FinishedError. Callers register pairs through TrackAdoptions. Every ExcerptStateChanged
 * notification re-checks all pairs on the dispatcher, and a pair is removed right after its
 * broadcast, so each registered pair is announced once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garnodex.Excerpts.Entities;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.NotificationManagement;
using Garnodex.Helpers;

namespace Garnodex.Excerpts.Adoption
{
    public class AutoAdoptionTracker
    {
        public const string AllAdoptionsRequested = "ALLADOPTIONSREQUESTED";
        /// <summary>
        /// Created on first read of Instance and reused after that.
        /// </summary>
        private static AutoAdoptionTracker _Instance;
        public static AutoAdoptionTracker Instance 
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new AutoAdoptionTracker();
                }
                return _Instance;
            }
        }
        /// <summary>
        /// Each inner list is a copy made in TrackAdoptions, so later changes to the caller's list
        /// are not seen.
        /// </summary>
        private List<(Excerpt baseExceprt, List<Excerpt> adoptedExcerpt)> _TrackedExcerpts;
        public AutoAdoptionTracker()
        {
            _TrackedExcerpts = new List<(Excerpt baseExceprt, List<Excerpt> adoptedExcerpt)>();
            NotificationManager.Subscribe(this, "ExcerptStateChanged", async (s, e) => 
            {
                await InvokeOnDispatcher.InvokeAsync(delegate
                {
                    // Iterating a ToList snapshot lets Remove run inside the loop without breaking
                    // the enumeration of _TrackedExcerpts.
                    foreach (var item in _TrackedExcerpts.ToList())
                    {
                        if (item.adoptedExcerpt.All(a => a.State == StateType.FinishedOK || a.State == StateType.FinishedError))
                        {
                            NotificationManager.BroadcastNotification(this, AllAdoptionsRequested, item.baseExceprt);
                            _TrackedExcerpts.Remove(item);
                        }
                    }
                });
            });
        }
        public void TrackAdoptions(Excerpt baseExceprt, IList<Excerpt> adoptedExcerpt)
        {
            if (baseExceprt == null)
            {
                throw new ArgumentNullException(nameof(baseExceprt));
            }

            // An empty list is rejected because All on an empty list is true, which would
            // broadcast at the next state change.
            if (adoptedExcerpt == null || !adoptedExcerpt.Any())
            {
                throw new ArgumentNullException(nameof(adoptedExcerpt));
            }

            _TrackedExcerpts.Add((baseExceprt, adoptedExcerpt.ToList()));
        }
    }
}
