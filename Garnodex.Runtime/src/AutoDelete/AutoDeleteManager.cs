using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.AutoDelete {

    /// <summary>
    /// Runs one background pass over the configured types: first marks stale objects as deleted,
    /// then irrevocably removes objects that have stayed deleted long enough.
    /// </summary>
    public class AutoDeleteManager {
        public void Run()
        {
            Task.Factory.StartNew(delegate
            {
                // Shared budget of deletions for the whole pass; both phases decrement it and it
                // caps the mark query.
                int num = 100;
                int num2 = num;
                IProcess process = LxApp.Instance.ProcessServer.CreateProcess("Alte Objekte löschen", "Alte Objekte werden im Hintergrund gelöscht", 0f, (float)num2, 0f, null, null);
                try
                {
                    int value = DrariLixApp.Instance.Settings.GetValue<int>(GarnodexConsts.AutoDeleteMarkAfterSettingsId);
                    int value2 = DrariLixApp.Instance.Settings.GetValue<int>(GarnodexConsts.AutoDeleteDeleteAfterSettingsId);
                    var list = DrariLixApp.Instance.Settings.GetValue<System.Collections.Generic.List<Guid>>(GarnodexConsts.AutoDeleteTypesSettingsId);
                    // A missing or empty type list means the pass does nothing but finish the
                    // process.
                    if (list != null && list.Count > 0)
                    {
                        for (int i = 0; i < list.Count; i++)
                        {
                            // Type ids no longer known to the runtime are skipped silently.
                            if (DrariLixApp.Instance.TypeInfosById.ContainsKey(list[i]))
                            {
                                Type[] type = new Type[] { DrariLixApp.Instance.TypeInfosById[list[i]].ObjectType };
                                int num6 = DrariLixApp.Instance.Settings.GetValue<int>(GarnodexConsts.AutoDeleteOverrideMarkAfterSettingsId, list[i].ToString("N"));
                                DateTime dateTime2 = DateTime.Now;
                                dateTime2 = dateTime2.Date;
                                // Per-type override wins only when greater than zero; otherwise
                                // the global age applies. Example: today 10th, override 0, global
                                // 30 gives a cutoff 30 days back at midnight.
                                DateTime maxMarkDate = dateTime2.AddDays((double)((num6 > 0 ? num6 : value) * -1));
                                // Oldest first, limited to the remaining budget, so once the
                                // budget is used up the job only reaches newer objects on later
                                // runs. Archived and already deleted objects are excluded.
                                foreach (LxId lxId in DrariLixApp.Instance.ObjectAccess.GetIdList<LxObject>("LastModificationDate ASC", (LxObject a) => a.LastModificationDate.Value <= maxMarkDate && a.ByType(type) && a.ObjectState != ObjectState.Deleted && a.ObjectState != ObjectState.Archived, 0, new int?(num - 1)))
                                {
                                    DrariLixApp.Instance.ObjectAccess.DeleteObject(lxId, DependentObjects.All, null);
                                    num--;
                                    process.Progress = (float)(num2 - num);
                                }
                                // Budget exhausted during marking: the process is finished here
                                // and later types and the purge phase are skipped for this run.
                                if (num <= 0)
                                {
                                    process.Finish();
                                    return;
                                }
                                int num7 = DrariLixApp.Instance.Settings.GetValue<int>(GarnodexConsts.AutoDeleteOverrideDeleteAfterSettingsId, list[i].ToString("N"));
                                dateTime2 = DateTime.Now;
                                dateTime2 = dateTime2.Date;
                                DateTime maxDeleteDate = dateTime2.AddDays((double)((num7 > 0 ? num7 : value2) * -1));
                                // This query is limited to the current type and to the remaining
                                // budget, so it purges only deleted objects of this type past the
                                // cutoff and cannot drive the budget below zero.
                                using (IEnumerator<LxId> enumerator3 = DrariLixApp.Instance.ObjectAccess.GetIdList<LxObject>("LastModificationDate ASC", (LxObject a) => a.LastModificationDate.Value <= maxDeleteDate && a.ByType(type) && a.ObjectState == ObjectState.Deleted, null, new int?(num - 1)).GetEnumerator())
                                {
                                    while (enumerator3.MoveNext())
                                    {
                                        LxObject lxObject = DrariLixApp.Instance.ObjectAccess.GetObject(enumerator3.Current);
                                        // Copied to a list first because removing files changes
                                        // the object's file collection while iterating.
                                        foreach (LxFile lxFile in lxObject.LxFiles.ToList<LxFile>())
                                        {
                                            LxFileOperator.RemoveFile(lxObject, lxFile, true);
                                        }

                                        // Files and revisions are removed before the object itself
                                        // is destroyed irrevocably.
                                        var list2 = DrariLixApp.Instance.ObjectAccess.GetRevisions(enumerator3.Current, null, null)?.ToList<IRevision>();

                                        DrariLixApp.Instance.ObjectAccess.DeleteRevisions(list2, null);
                                        DrariLixApp.Instance.ObjectAccess.DeleteObjectIrrevocably(enumerator3.Current, DependentObjects.All, null);
                                        num--;
                                        process.Progress = (float)(num2 - num);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure aborts the remaining types and is shown to the user; the process
                    // is still finished below.
                    LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                }
                process.Finish();
            });
        }
    }
}
