using System;
using System.Windows;
using Garnodex.Base.Dialogs;
using Garnodex.Base.Resources;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base
{
    /// <summary>
    /// Convenience class for standard operations
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public static class LxUiMethods
    {
        #region AppSettings

        /// <summary>
        /// Get a (existing) page configuration.
        /// </summary>
        /// <param name="token"> Token to identify different page configuration in a client. </param>
        /// <returns>
        /// Object containig page configuration.
        /// </returns>
        public static PageConfiguration GetPageConfiguration(string token)
        {
            PageConfiguration pageConfiguration = null;
            // GetValue<Guid> returns a non-nullable Guid, so confId is never null here. An unset
            // setting presumably yields Guid.Empty, which then has to fail the lookup to reach the
            // create branch.
            Guid? confId = LxApp.Instance.Settings.GetValue<Guid>(GarnodexBaseConsts.PageConfigurationSettingId, token);
            if (confId != null)
            {
                pageConfiguration = LxApp.Instance.ObjectAccess.GetObject<PageConfiguration>(confId);
            }
            if (pageConfiguration == null)
            {
                pageConfiguration = LxApp.Instance.ObjectAccess.NewObject<PageConfiguration>();
                LxApp.Instance.ObjectAccess.Commit(pageConfiguration);
                // A new configuration is committed before its id is saved, so the setting never
                // points at an object that has not been stored.
                LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.PageConfigurationSettingId, token, (Guid)pageConfiguration?.Id);
                LxApp.Instance.Settings.CommitAll();
            }

            // A content element with a foreign id is dropped and replaced, so the vertical slot
            // always holds the standard content element.
            if (!pageConfiguration.VerticalContent.Null && pageConfiguration.VerticalContent.SubObject.PrintElementId != GarnodexBaseConsts.PageConfigurationContentId)
            {
                pageConfiguration.VerticalContent.SubObject = null;
            }
            if (pageConfiguration.VerticalContent.Null)
            {
                pageConfiguration.VerticalContent.SubObject = new PrintElement
                {
                    PrintElementId = GarnodexBaseConsts.PageConfigurationContentId,
                    Angle = 0,
                    HorizontalAlignment = HorizontalAlignment.Center,
                    VerticalAlignment = VerticalAlignment.Center,
                    LockResize = true,
                    Scale = 1.0,
                    Name = "Inhalt"
                };
            }
            pageConfiguration.VerticalContent.SubObject.LockResize = true;

            if (!pageConfiguration.HorizontalContent.Null && pageConfiguration.HorizontalContent.SubObject.PrintElementId != GarnodexBaseConsts.PageConfigurationContentId)
            {
                pageConfiguration.HorizontalContent.SubObject = null;
            }
            if (pageConfiguration.HorizontalContent.Null)
            {
                pageConfiguration.HorizontalContent.SubObject = new PrintElement
                {
                    PrintElementId = GarnodexBaseConsts.PageConfigurationContentId,
                    Angle = 0,
                    HorizontalAlignment = HorizontalAlignment.Center,
                    VerticalAlignment = VerticalAlignment.Center,
                    LockResize = true,
                    Scale = 1.0,
                    Name = "Inhalt (quer)"
                };
            }
            // These values are forced on every call, so user edits to PrintOrder or LockResize do
            // not survive a reload.
            pageConfiguration.PrintOrder = PrintOrder.AllowUpsizing;
            pageConfiguration.HorizontalContent.SubObject.LockResize = true;

            LxApp.Instance.ObjectAccess.Commit(pageConfiguration);

            return pageConfiguration;
        }

        #endregion

        #region MetaData

        /// <summary>
        /// Toggles the additional state flag.
        /// </summary>
        /// <param name="lxObject"> Toggle the additonal %LxState properties. </param>
        /// <param name="state"> The flag. </param>
        public static void SwitchAdditonalState(this LxObject lxObject, int state)
        {
            // Changes are made only under a lock. The unlock runs even when the lock failed, and
            // the toggled state is never committed here.
            if (LockObject(lxObject))
            {
                InvokeOnDispatcher.Invoke(() =>
                {
                    var stat = lxObject.AdditionalStates;
                    // The XOR flips every bit of state, so a mask with several bits set inverts
                    // each one of them independently.
                    stat ^= state;
                    lxObject.AdditionalStates = stat;
                });
            }
            UnlockObject(lxObject);
        }

        /// <summary>
        /// Determines whether the specified %LxObject has the given a state set.
        /// </summary>
        /// <param name="lxObject"> The %LxObject. </param>
        /// <param name="state"> Flagr to test. </param>
        public static bool IsStateSet(LxObject lxObject, int state)
        {
            // True only when all bits of state are set; a state of 0 is always true.
            return ((lxObject.AdditionalStates & state) == state);
        }

        /// <summary>
        /// Sets the additional state flag.
        /// </summary>
        /// <param name="lxObject"> Object to set the flag for. </param>
        /// <param name="flag"> Additional %LxState flag to set. </param>
        /// <param name="value"> true if the flag should be set, false if it should be cleared. </param>
        /// <param name="interactive">  If true, the user will be informed about errors. </param>
        public static void SetAdditionalStateFlag(LxObject lxObject, int flag, bool value, bool interactive = true)
        {
            // When the flag already has the requested value, the method does nothing: no lock is
            // taken and no commit is made.
            if (IsStateSet(lxObject, flag) != value && LockObject(lxObject, interactive))
            {
                InvokeOnDispatcher.Invoke(() =>
                {
                    if (value)
                    {
                        lxObject.AdditionalStates |= flag;
                    }
                    else
                    {
                        lxObject.AdditionalStates &= ~flag;
                    }
                });
                CommitObject(lxObject, interactive);
            }
        }

        #endregion

        #region Locking
        /// <summary>
        /// Checks, if the item is locked by an other session.
        /// </summary>
        /// <param name="lxObject"> object to test. </param>
        /// <param name="message"> Show messagebox on true. </param>
        /// <returns>
        /// true if object is locked by another session, false otherwise.
        /// </returns>
        public static bool IsObjectLockedByOtherSession(LxObject lxObject, bool message)
        {
            var locked = LxApp.Instance.ObjectAccess.IsLockedByOtherSession(lxObject);

            if (locked && message)
            {
                LxApp.Instance.UserInteraction.ShowWarningBox(BaseRes.LxUiMethodsObjectCannotBeLocked);
            }
            return locked;
        }

        /// <summary>
        /// Locks the object.
        /// </summary>
        /// <param name="lxObject"> The object. </param>
        /// <param name="interactive">  If true, the user will be informed about errors. </param>
        /// <returns>
        /// true if object has been locked, false otherwise.
        /// </returns>
        public static bool LockObject(LxObject lxObject, bool interactive = true)
        {
            var locked = false;
            InvokeOnDispatcher.Invoke(() =>
            {
                try
                {
                    // A lock this session already holds counts as a success, so nested calls such
                    // as CommitObject inside SetAdditionalStateFlag do not fail.
                    locked = LxApp.Instance.ObjectAccess.IsLockedByThisSession(lxObject);
                    if (!locked)
                        locked = LxApp.Instance.ObjectAccess.LockObject(lxObject);

                    if (!locked & interactive)
                    {
                        LxApp.Instance.UserInteraction.ShowWarningBox(BaseRes.LxUiMethodsObjectCannotBeLocked);
                    }
                }
                catch (Exception ex)
                {
                    LxApp.TraceException(ex);
                    if (interactive)
                    {
                        LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                    }
                    else
                    {
                        // Outside interactive mode errors are rethrown and leave the dispatcher
                        // call, so the caller never gets a false return value in that case.
                        throw;
                    }
                }
            });
            return locked;
        }

        /// <summary>
        /// Unlocks the object.
        /// </summary>
        /// <param name="lxObject"> The %LxObject. </param>
        /// <param name="interactive">  If true, the user will be informed about errors. </param>
        /// <returns>
        /// true if object has been unlocked, false otherwise.
        /// </returns>
        public static bool UnlockObject(LxObject lxObject, bool interactive = true)
        {
            var unlocked = false;
            InvokeOnDispatcher.Invoke(() =>
            {
                try
                {
                    // An object this session does not hold counts as unlocked, so calling unlock
                    // on an object that was never locked still succeeds.
                    unlocked = !LxApp.Instance.ObjectAccess.IsLockedByThisSession(lxObject);
                    if (!unlocked)
                        unlocked = LxApp.Instance.ObjectAccess.UnlockObject(lxObject);

                    if (!unlocked & interactive)
                    {
                        LxApp.Instance.UserInteraction.ShowWarningBox(BaseRes.LxUiMethodsObjectCannotBeUnlocked);
                    }
                }
                catch (Exception ex)
                {
                    LxApp.TraceException(ex);
                    if (interactive)
                    {
                        LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                    }
                    else
                    {
                        throw;
                    }
                }
            });
            return unlocked;
        }

        #endregion

        #region Data Access

        /// <summary>
        /// Commits the object and releases a possible lock.
        /// </summary>
        /// <param name="lxObject"> The %LxObject. </param>
        /// <param name="interactive">  If true, the user will be informed about errors. </param>
        /// <returns>
        /// <c>true</c> if the file is saved, <c>false</c> otherwise.
        /// </returns>
        public static bool CommitObject(LxObject lxObject, bool interactive = true)
        {
            var saved = true;
            InvokeOnDispatcher.Invoke(() =>
            {
                try
                {
                    // An untouched object is treated as saved, and true is returned without
                    // locking or checking rights.
                    if (LxApp.Instance.ObjectAccess.Touched(lxObject))
                    {
                        if (LxApp.Instance.UsersAndRights.CheckAccessWriteRightsCurrentUser(lxObject))
                        {
                            if (LockObject(lxObject, interactive))
                            {
                                // Objects in the main folder get full rights because they have no
                                // owner. The cast assumes Owner always holds a Guid.
                                if ((Guid) lxObject.Owner == GarnodexBaseConsts.MainFolderId)
                                {
                                    // Kein Eigentümer bei Objekten im Hauptordner
                                    lxObject.Rights = Rights.Full;
                                }
                                lxObject.UpdateObjectName();
                                saved = LxApp.Instance.ObjectAccess.Commit(lxObject);
                                if (!saved & interactive)
                                {
                                    LxApp.Instance.UserInteraction.ShowWarningBox(BaseRes.LxUiMethodsObjectCannotCommit);
                                }
                                // The lock is released even after a failed commit, so the unsaved
                                // changes remain only in memory.
                                UnlockObject(lxObject, interactive);
                            }
                            else
                            {
                                saved = false;
                            }
                        }
                        else
                        {
                            if (interactive)
                            {
                                LxApp.Instance.UserInteraction.ShowWarningBox(BaseRes.LxUiMethodsMissingWritingRights);
                            }
                            saved = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    saved = false;
                    LxApp.TraceException(ex);
                    if (interactive)
                    {
                        LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                    }
                    else
                    {
                        throw;
                    }
                }
            });

            return saved;
        }

        /// <summary>
        /// Rollbacks the object and releases a possible lock.
        /// </summary>
        /// <param name="lxObject"> The %LxObject. </param>
        /// <param name="interactive">  If true, the user will be informed about errors. </param>
        /// <returns>
        /// <c>true</c> if the file is rolled back, <c>false</c> otherwise.
        /// </returns>
        public static bool RollbackObject(LxObject lxObject, bool interactive = true)
        {
            var rolledBack = false;
            InvokeOnDispatcher.Invoke(() =>
            {
                try
                {
                    // The lock is released after the rollback no matter what it returned, but not
                    // when Rollback throws.
                    rolledBack = LxApp.Instance.ObjectAccess.Rollback(lxObject);
                    if (!rolledBack & interactive)
                    {
                        LxApp.Instance.UserInteraction.ShowWarningBox(BaseRes.LxUiMethodsObjectCannotRollback);
                    }
                    UnlockObject(lxObject, interactive);
                }
                catch (Exception ex)
                {
                    rolledBack = false;
                    LxApp.TraceException(ex);
                    if (interactive)
                    {
                        LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                    }
                    else
                    {
                        throw;
                    }
                }
            });
            return rolledBack;
        }

        #endregion
    }
}
