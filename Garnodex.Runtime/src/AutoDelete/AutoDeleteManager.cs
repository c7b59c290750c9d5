/*
 * Runs a background cleanup over the object types chosen in settings, in two phases for each type.
 * First, objects not changed since a mark cutoff are deleted. Then objects already in the Deleted
 * state and past a second cutoff lose their files and revisions and are removed irrevocably. One
 * budget of 100 objects caps the work across all types and both phases. A process entry reports
 * how much of that budget has been used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.AutoDelete {

    public class AutoDeleteManager {
        /// <summary>
        /// Returns at once without waiting, since the cleanup runs on a task from
        /// Task.Factory.StartNew; its errors appear in an error box rather than reaching the
        /// caller.
        /// </summary>
        public void Run()
        {
            Task.Factory.StartNew(delegate
            {
                // remaining counts down as objects are handled, while budget keeps the start value
                // so progress can be computed as budget - remaining.
                int remaining = 100;
                int budget = remaining;
                IProcess process = LxApp.Instance.ProcessServer.CreateProcess("Alte Objekte löschen", "Alte Objekte werden im Hintergrund gelöscht", 0f, budget, 0f, null, null);
                try
                {
                    // These global day counts apply to every type unless a per-type override read
                    // below is greater than zero.
                    int markAfterDays = DrariLixApp.Instance.Settings.GetValue<int>(GarnodexConsts.AutoDeleteMarkAfterSettingsId);
                    int deleteAfterDays = DrariLixApp.Instance.Settings.GetValue<int>(GarnodexConsts.AutoDeleteDeleteAfterSettingsId);
                    var typeIds = DrariLixApp.Instance.Settings.GetValue<System.Collections.Generic.List<Guid>>(GarnodexConsts.AutoDeleteTypesSettingsId);
                    if (typeIds != null && typeIds.Count > 0)
                    {
                        for (int i = 0; i < typeIds.Count; i++)
                        {
                            // Ids with no registered type info are skipped without notice.
                            if (DrariLixApp.Instance.TypeInfosById.ContainsKey(typeIds[i]))
                            {
                                Type[] types = new Type[] { DrariLixApp.Instance.TypeInfosById[typeIds[i]].ObjectType };
                                // The override is keyed by the type id in "N" format (32 hex
                                // digits, no hyphens); a value of 0 or less falls back to the
                                // global setting.
                                int markAfterOverride = DrariLixApp.Instance.Settings.GetValue<int>(GarnodexConsts.AutoDeleteOverrideMarkAfterSettingsId, typeIds[i].ToString("N"));
                                DateTime today = DateTime.Now;
                                today = today.Date;
                                // The cutoff is midnight of today minus the day count: with 30
                                // days and the clock at 15:00 on day D, it is 00:00 of D-30, so
                                // anything modified after that moment is kept.
                                DateTime maxMarkDate = today.AddDays((markAfterOverride > 0 ? markAfterOverride : markAfterDays) * -1);
                                // Oldest first, only objects of this type that are neither Deleted
                                // nor Archived, with the count capped from the remaining budget so
                                // the budget is shared across types.
                                foreach (LxId lxId in DrariLixApp.Instance.ObjectAccess.GetIdList<LxObject>("LastModificationDate ASC", (LxObject a) => a.LastModificationDate.Value <= maxMarkDate && a.ByType(types) && a.ObjectState != ObjectState.Deleted && a.ObjectState != ObjectState.Archived, 0, new int?(remaining - 1)))
                                {
                                    DrariLixApp.Instance.ObjectAccess.DeleteObject(lxId, DependentObjects.All, null);
                                    remaining--;
                                    // Progress is the number of objects handled so far, e.g. 100 -
                                    // 97 = 3 after three deletions.
                                    process.Progress = budget - remaining;
                                }
                                // Once the budget is used up, the remaining types are not visited;
                                // Finish is called here because this return skips the Finish at
                                // the end.
                                if (remaining <= 0)
                                {
                                    process.Finish();
                                    return;
                                }
                                int deleteAfterOverride = DrariLixApp.Instance.Settings.GetValue<int>(GarnodexConsts.AutoDeleteOverrideDeleteAfterSettingsId, typeIds[i].ToString("N"));
                                today = DateTime.Now;
                                today = today.Date;
                                // The second cutoff uses the delete day count with the same
                                // override rule and the same midnight rounding.
                                DateTime maxDeleteDate = today.AddDays((deleteAfterOverride > 0 ? deleteAfterOverride : deleteAfterDays) * -1);
                                // This query is limited to the current type and to the remaining
                                // budget, so it purges only deleted objects of this type past the
                                // cutoff and cannot drive the budget below zero.
                                using (IEnumerator<LxId> deletedIds = DrariLixApp.Instance.ObjectAccess.GetIdList<LxObject>("LastModificationDate ASC", (LxObject a) => a.LastModificationDate.Value <= maxDeleteDate && a.ByType(types) && a.ObjectState == ObjectState.Deleted, null, new int?(remaining - 1)).GetEnumerator())
                                {
                                    while (deletedIds.MoveNext())
                                    {
                                        LxObject lxObject = DrariLixApp.Instance.ObjectAccess.GetObject(deletedIds.Current);
                                        // The files are removed first, iterating over a copied
                                        // list so the loop does not enumerate the object's own
                                        // file collection while files are taken out of it.
                                        foreach (LxFile lxFile in lxObject.LxFiles.ToList<LxFile>())
                                        {
                                            LxFileOperator.RemoveFile(lxObject, lxFile, true);
                                        }

                                        // The revisions are collected and deleted before the
                                        // object itself is deleted irrevocably.
                                        var revisions = DrariLixApp.Instance.ObjectAccess.GetRevisions(deletedIds.Current, null, null)?.ToList<IRevision>();

                                        DrariLixApp.Instance.ObjectAccess.DeleteRevisions(revisions, null);
                                        DrariLixApp.Instance.ObjectAccess.DeleteObjectIrrevocably(deletedIds.Current, DependentObjects.All, null);
                                        remaining--;
                                        process.Progress = budget - remaining;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure stops the whole run and is shown to the user; the process entry
                    // is still finished below.
                    LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                }
                process.Finish();
            });
        }
    }
}
