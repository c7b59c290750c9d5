/*
 * Starts excerpt requests and picks the requester implementation that serves an excerpt or a
 * service group. Each service group's chosen requester id is stored in a per-group setting, and
 * requester instances are resolved from the composition container by that id and cached in a
 * static dictionary. The group methods walk the exported IExcerptServiceInfos to read, check or
 * write that setting. StartExcerptRequest commits, validates, locks and marks the excerpt, then
 * runs the requester task; a dispatcher continuation settles the final state, archives, saves and
 * exports files, queues follow-ups, unlocks, and notifies processResult and every Handles
 * callback.
 */
using Garnodex.Base;
using Garnodex.BaseEntities;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Resources;
using Garnodex.Excerpts.Services;
using Garnodex.Excerpts.SharedMethods;
using Garnodex.Excerpts.SubObjects;
using Garnodex.Excerpts.Validators;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Compression;
using System.IO;
using System.Text.RegularExpressions;
using Garnodex.Excerpts.Tray;
using Garnodex.Embeddable.Shared;

namespace Garnodex.Excerpts.SharedMethods
{
    /// <summary>
    /// Methoden mit denen Auskunftsanfragen gestartet werden können.
    /// </summary>
    public static class ExcerptRequester
    {
        /// <summary>
        /// Callbacks keyed by Guid that StartExcerptRequest invokes with the excerpt once a request
        /// has ended, both after the request task completes and when starting it throws. They are
        /// not invoked on the validation, DSGVO or lock-failure exits. Entries with a null action
        /// are skipped.
        /// </summary>
        public static Dictionary<Guid, Action<Excerpt>> Handles
        {
            get
            {
                // The dictionary is created on first read, so callers can add entries without any
                // prior setup.
                if (_Handles == null)
                {
                    _Handles = new Dictionary<Guid, Action<Excerpt>>();
                }
                return _Handles;
            }
        }

        /// <summary>
        /// Stays null until Handles is read for the first time.
        /// </summary>
        private static Dictionary<Guid, Action<Excerpt>> _Handles;

        /// <summary>
        /// Sucht Auskünfte, die dieser Auskunft entsprechen, jedoch noch nicht ausgewertet wurden.
        /// </summary>
        /// <param name="excerpt">Auskunft nach der gesucht wird.</param>
        /// <param name="excerpts">IDs der Auskünfte</param>
        /// <returns>True, wenn Kandidaten gefunden wurden.</returns>
        public static bool GetSimilarExcerpt(Excerpt excerpt, out IEnumerable<LxId> excerpts)
        {
            // The out value stays null on every path that returns false; it is only set when at
            // least one other matching excerpt remains.
            excerpts = null;
            // Passed to ByType so that only excerpts of the same runtime type as the given excerpt
            // can match.
            Type[] types = { excerpt.GetType() };
            var fingerprints = excerpt.GetInputHash();
            // Without input fingerprints there is nothing to compare against, so no query is run
            // at all.
            if (fingerprints == null || fingerprints.Count() <= 0)
            {
                return false;
            }

            var similarsIds = new List<LxId>();
            // A value of 0 means no time limit. A positive value keeps only excerpts dated on or
            // after midnight that many days before today; for example, 7 gives today's date minus
            // seven days. For a negative value, lastRequestDate keeps its default minimum value,
            // so the dated branch below matches every date.
            var days = LxApp.Instance.Settings.GetValue<int>(Constants.WarnOnDoubleRequestTimeSid);
            DateTime lastRequestDate = new DateTime();
            if (days > 0)
            {
                lastRequestDate = DateTime.Now.Date.AddDays(days * -1);
            }
            // Privileged path, taken when the all-users-copy setting is on or the current user is
            // system or admin. No rights are checked, and a match only has to be persistent or
            // finished successfully.
            if (LxApp.Instance.Settings.GetValue<bool>(Constants.AllowAllUserCopySid) || LxApp.Instance.UsersAndRights.CurrentUser.IsSystem || LxApp.Instance.UsersAndRights.CurrentUser.IsAdmin)
            {
                foreach (var fingerprint in fingerprints)
                {
                    if (days == 0)
                    {
                        // One query is run for each fingerprint. Each query result is sorted by
                        // date descending, but the combined list is only ordered within each
                        // fingerprint's block.
                        similarsIds.AddRange(LxApp.Instance.ObjectAccess.GetIdList<Excerpt>("Date DESC", a =>
                                                     a.ByType(types)
                                                     && a.DataFingerprints.Any(b => b.Fingerprint == fingerprint)
                                                     && (a.ObjectState == LxObjectState.Persistent || a.State == StateType.FinishedOK)));
                    }
                    else
                    {//Prüfung über einen Zeitraum.
                        similarsIds.AddRange(LxApp.Instance.ObjectAccess.GetIdList<Excerpt>("Date DESC", a =>
                                                     a.ByType(types)
                                                     && a.DataFingerprints.Any(b => b.Fingerprint == fingerprint)
                                                     && (a.ObjectState == LxObjectState.Persistent || a.State == StateType.FinishedOK)
                                                     && a.Date >= lastRequestDate));
                    }
                }
            }
            else
            {
                // The user id and group ids are converted to LxId so that they can be compared
                // with the User and Group fields inside the query.
                LxId userid = LxId.GetInstance(LxApp.Instance.UsersAndRights.CurrentUser.Id);
                IEnumerable<LxId> groups = LxApp.Instance.UsersAndRights.CurrentUser.Groups.Select(a => LxId.GetInstance(a.Id)).AsEnumerable();
                foreach (var fingerprint in fingerprints)
                {
                    if (days == 0)
                    {
                        // A match must be persistent or readable through the user, group or others
                        // rights flags, and in addition it must be finished successfully. This
                        // makes the rule stricter than the privileged path, where either condition
                        // is enough.
                        similarsIds.AddRange(LxApp.Instance.ObjectAccess.GetIdList<Excerpt>("Date DESC", a =>
                                                     a.ByType(types)
                                                     && a.DataFingerprints.Any(b => b.Fingerprint == fingerprint)
                                                     && (a.ObjectState == LxObjectState.Persistent
                                                         || ((a.User == userid && a.Rights.HasFlag(Rights.UserRead))
                                                             || (a.Group.In(groups) && a.Rights.HasFlag(Rights.GroupRead))
                                                             || a.Rights.HasFlag(Rights.OthersRead)))
                                                     && (a.State == StateType.FinishedOK)));
                    }
                    else
                    {//Prüfung über einen Zeitraum.
                        similarsIds.AddRange(LxApp.Instance.ObjectAccess.GetIdList<Excerpt>("Date DESC", a =>
                                                     a.ByType(types)
                                                     && a.DataFingerprints.Any(b => b.Fingerprint == fingerprint)
                                                     && (a.ObjectState == LxObjectState.Persistent
                                                         || ((a.User == userid && a.Rights.HasFlag(Rights.UserRead))
                                                             || (a.Group.In(groups) && a.Rights.HasFlag(Rights.GroupRead))
                                                             || a.Rights.HasFlag(Rights.OthersRead)))
                                                     && (a.State == StateType.FinishedOK)
                                                     && a.Date >= lastRequestDate));
                    }
                }
            }
            // An excerpt that shares several fingerprints appears once per fingerprint, so
            // duplicates are removed here. Distinct keeps the first occurrence.
            similarsIds = similarsIds.Distinct().ToList();
            // A stored excerpt matches its own fingerprints, so its own id is dropped. It is
            // therefore never reported as a similar excerpt.
            similarsIds.Remove(excerpt.Id);
            if (similarsIds.Count() > 0)
            {
                excerpts = similarsIds;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Aktuell installierter Provider einer Auskunft.
        /// </summary>
        /// <param name="excerpt">Auskunft/</param>
        /// <param name="userId">Id des Benutzers, für den der Provider abgefragt werden soll.</param>
        /// <returns>instanztiierter Auskunftsprovider</returns>
        public static IExcerptRequester GetRequester(Excerpt excerpt, Guid userId)
        {
            // The excerpt decides which requester id applies for this user, and the lookup then
            // goes through the cached GetRequester(Guid?).
            return GetRequester(excerpt.ExcerptRequesterId(userId));
        }

        /// <summary>
        /// Services gruppen die für diesen Excerpt angeboten werden.
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<IExcerptRequester> GetRequesters()
        {
            // One requester is resolved for each distinct group id, using the group's provider
            // setting. A group listed by several providers is handled once, in the order first
            // seen. Because GetRequester returns null for an empty or unknown id, the list can
            // contain null entries.
            var availableServiceGroups = LxApp.Instance.Composition.GetExportedValues<IExcerptServiceInfos>();
            var groups = new List<IExcerptRequester>();
            var similarProviders = new HashSet<Guid>();
            //Services functionierender Provider zuweisen.
            foreach (var provider in availableServiceGroups)
            {
                foreach (var grp in provider.Groups)
                {
                    if (!similarProviders.Contains(grp.Id))
                    {
                        // The setting key is the group id in "N" format (32 hex digits without
                        // hyphens), and its value is the chosen requester id.
                        var service = GetRequester(LxApp.Instance.Settings.GetValue<Guid>(Constants.ExcerptProviderSettingId, grp.Id.ToString("N")));
                        groups.Add(service);
                        similarProviders.Add(grp.Id);
                    }
                }
            }
            return groups;
        }

        /// <summary>
        /// Service abholen.
        /// </summary>
        /// <param name="requesterid"></param>
        /// <returns></returns>
        public static ExcerptServiceInfo GetServiceByRequester(Guid requesterid)
        {
            // Linear search over all exported services; the first service whose id equals the
            // requester id wins. Null means no provider offers it.
            var availableServices = LxApp.Instance.Composition.GetExportedValues<IExcerptServiceInfos>();
            foreach (var serviceProvider in availableServices)
            {
                foreach (var service in serviceProvider.Services)
                {
                    if (service.Id == requesterid)
                    {
                        return service;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Prüfen ob zu einer Auskunft nicht konfigurierte Auskunftstypen(services) existieren, die konfiguriert werden müssen.
        /// </summary>
        /// <param name="onlyIfAllUnconfigured">Wird True angegeben,so werden nur Auskünfte warngemeldet, die nicht für den Aktuellen Benutzer konfiguriert sind</param>
        /// <returns></returns>
        public static bool HasUnconfiguredServiceGroupsOrRequester(bool onlyIfAllUnconfigured)
        {
            // With onlyIfAllUnconfigured false, this returns true at the first group whose
            // selected requester is missing or not configured for the current user. With true,
            // such groups are skipped, and the result is true only if no group had a configured
            // requester. Groups set to ServiceNotUsedId count in neither case. For example, with
            // one configured and one unconfigured group, false gives true and true gives false.
            // With no groups at all, false gives false and true gives true.
            var availableServiceGroups = LxApp.Instance.Composition.GetExportedValues<IExcerptServiceInfos>();
            var similarProviders = new HashSet<Guid>();
            //Services functionierender Provider zuweisen.
            bool hasConfigured = false;
            foreach (var provider in availableServiceGroups)
            {
                foreach (var grp in provider.Groups)
                {
                    if (!similarProviders.Contains(grp.Id))
                    {
                        var currentSettings = LxApp.Instance.Settings.GetValue<Guid>(Constants.ExcerptProviderSettingId, grp.Id.ToString("N"));

                        // ServiceNotUsedId marks a group whose service is switched off, so it
                        // neither needs configuring nor counts as configured.
                        if (currentSettings != Constants.ServiceNotUsedId)
                        {
                            var service = GetRequester(currentSettings);
                            // A group counts as unconfigured when its stored id resolves to no
                            // requester, or when the requester reports that it is not configured
                            // for the current user.
                            if (service == null || !service.IsConfigured(LxApp.Instance.UsersAndRights.CurrentUser.Id))
                            {
                                if (onlyIfAllUnconfigured)
                                {
                                    continue;
                                }
                                return true;
                            }
                            else
                            {
                                hasConfigured = true;
                            }
                        }
                    }
                }
            }
            // Only reached in the all-unconfigured mode when no group produced a configured
            // requester, including the case where there are no groups.
            if (onlyIfAllUnconfigured && !hasConfigured)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Verwendeten die in der Einstellung am höchsten priorisierten Service
        /// </summary>
        /// <param name="excerpt"></param>
        /// <returns></returns>
        public static IExcerptRequester AutoConfigureServiceGroup(Excerpt excerpt)
        {
            // Returns null without touching settings when the excerpt has no service group.
            return excerpt.ExcerptServiceGroupId.HasValue ? AutoConfigureServiceGroup(excerpt.ExcerptServiceGroupId.Value) : null;
        }

        /// <summary>
        /// Verwendeten die in der Einstellung am höchsten priorisierten Service
        /// </summary>
        /// <param name="serviceGroupId"></param>
        /// <returns></returns>
        public static IExcerptRequester AutoConfigureServiceGroup(Guid serviceGroupId)
        {
            // Candidates are the services of the given group whose requester resolves, has an
            // AutoConfigPriority and is already configured for the current user.
            var availableServiceGroups = LxApp.Instance.Composition.GetExportedValues<IExcerptServiceInfos>();
            var configurateableProviders = new List<Tuple<IExcerptRequester, Guid>>();
            foreach (var provider in availableServiceGroups)
            {
                foreach (var details in provider.Services)
                {
                    if (details.GroupId == serviceGroupId)
                    {
                        var service = GetRequester(details.Id);
                        if (service != null)
                        {
                            if (service.AutoConfigPriority.HasValue && service.IsConfigured(LxApp.Instance.UsersAndRights.CurrentUser.Id))
                            {
                                configurateableProviders.Add(Tuple.Create(service, details.Id));
                            }
                        }
                    }
                }
            }
            //Konfigurierter Service mit den höchsten Rängen.
            if (configurateableProviders.Count > 0)
            {
                // The highest priority wins. OrderByDescending is stable, so among equal
                // priorities the first one collected wins; for priorities 3, 7, 7 the first 7 is
                // chosen. The winner's service id is then stored as the group's provider setting,
                // so later lookups through the settings find it.
                var requesterCfg = configurateableProviders.OrderByDescending(a => a.Item1.AutoConfigPriority.Value).FirstOrDefault();
                //Benutzung ins der aktuellen Einstellung festlegen
                LxApp.Instance.Settings.SetValue<Guid>(Constants.ExcerptProviderSettingId, serviceGroupId.ToString("N"), requesterCfg.Item2);
                return requesterCfg.Item1;
            }
            return null;
        }

        /// <summary>
        /// Prüfen ob der angegebene Service aktuell für eine Gruppe ausgewählt wurde.
        /// </summary>
        /// <param name="serviceProvider"></param>
        /// <param name="serviceGroup"></param>
        /// <returns></returns>
        public static bool ServiceProviderUsedForGroup(Guid serviceProvider, Guid serviceGroup)
        {
            // True only when the group's stored provider id equals the given id. A group never set
            // reads as the setting's default, so it matches only an equal id.
            var value = LxApp.Instance.Settings.GetValue<Guid>(Constants.ExcerptProviderSettingId, serviceGroup.ToString("N"));
            if (value == serviceProvider)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Cache of requester instances keyed by requester id, created on the first call and not
        /// cleared in this class.
        /// </summary>
        [NonSerialized]
        private static Dictionary<Guid, IExcerptRequester> requesterDict;

        /// <summary>
        /// Setzt die aktuelle Handlerklasse für gegebenen RequesterId
        /// </summary>
        /// <param name="requesterId"></param>
        /// <returns></returns>
        public static IExcerptRequester GetRequester(Guid? requesterId)
        {
            IExcerptRequester newRequester = null;
            if (requesterDict != null)
            {
                // A cached entry is used only when it exists. A null stored earlier leaves
                // newRequester null, so the container is asked again below.
                if (requesterId != null && requesterDict.ContainsKey(requesterId.Value))
                {
                    newRequester = requesterDict[requesterId.Value];
                }
            }
            else
            {
                requesterDict = new Dictionary<Guid, IExcerptRequester>();
            }
            // Null and Guid.Empty ids are never looked up and give null. Any other id not found in
            // the cache is resolved from the container.
            if (newRequester == null && requesterId != null && requesterId.Value != Guid.Empty)
            {
                // Requesters are exported under a contract name equal to their id in "D" format
                // (hyphenated), and the result is stored even when it is null.
                newRequester = LxApp.Instance.Composition.GetExportedValue<IExcerptRequester>(requesterId.Value.ToString("D"));
                requesterDict[requesterId.Value] = newRequester;
            }
            return newRequester;
        }

        /// <summary>
        /// Führt eine Auskunftsanfrage durch (asynchron)
        /// </summary>
        /// <param name="excerpt">Excerpt</param>
        /// <param name="userId">Id des Benutzers, für den der Provider abgefragt werden soll.</param>
        /// <param name="silent">Führt die synchronen Teile der Anfrage ohne Rückmeldung aus.</param>
        /// <param name="processResult">Wird angegeben so wird das Ergebnis mitgeteilt.</param>
        public static IProcess StartExcerptRequest(Excerpt excerpt, Guid userId, bool silent = false,
                                                   Action<ExcerptRequesterResult> processResult = null, Action<Excerpt> autoAdoptionCompletedCallback = null)
        {
            // Stays null when excerpt is null, so the caller then receives null and nothing else
            // happens.
            IProcess processItem = null;
            if (excerpt != null)
            {
                // On the dispatcher, the excerpt is committed and told that the request is
                // starting. A base excerpt is told as well, with true and the child's id.
                InvokeOnDispatcher.Invoke(() =>
                {
                    LxApp.Instance.ObjectAccess.Commit(excerpt);
                    excerpt.OnRequestStart(false, null);
                    if (excerpt.BaseExcerpt != null)
                    {
                        var baseExcerpt = LxApp.Instance.ObjectAccess.GetObject(excerpt.BaseExcerpt) as Excerpt;
                        if (baseExcerpt != null)
                        {
                            baseExcerpt.OnRequestStart(true, excerpt.Id);
                        }
                    }
                });

                Action<IProcess> callback = null;
                // In silent mode no callback is attached to the process, so no tray popup appears.
                if (!silent)
                {
                    callback = (a) =>
                    {
                        // The callback assumes that the process object is an Excerpt. Once the
                        // excerpt is no longer waiting, it is added to the tray and a popup is
                        // shown, unless it is already shown in the active window's current tab.
                        var objectL = a.LxObjectId?.Object;
                        var objectE = objectL as Excerpt;
                        if (objectE.State != StateType.WaitingForResult)
                        {
                            if (LxApp.Instance.Navigation != null && LxApp.Instance.Navigation.ActiveWindow != null)
                            {
                                if (!LxApp.Instance.Navigation.IsShown(objectL, out ILxWindow window, out ILxTab tab)
                                        || LxApp.Instance.Navigation.ActiveWindow.CurrentTab != tab)
                                {
                                    ExcerptsModule.ExcerptTray.AddExcerpt(objectE);
                                    // The popup duration is read from the requesting user's
                                    // settings, not the current user's.
                                    int dauer = LxApp.Instance.Settings.GetValue<int>(userId, Constants.NotificationPopupTimeSettingsId);
                                    LxApp.Instance.TrayServer.ShowPopup(ExcerptsModule.ExcerptTray, dauer);
                                }
                            }
                        }
                    };
                }
                // The progress range is 0 to 100, starting at 0. It is raised to 5, 10, 35, 40, 50
                // and 55 along the way and then finished.
                processItem = LxApp.Instance.ProcessServer.CreateProcess(excerpt.ObjectName, ExcerptsRes.ProcessdetailsSendRequest, 0, 100, 0, callback, excerpt);
                processItem.SetCritical(true);

                #region Prüfen der Prüfroutinen
                // 5 Prozentpunkte vergeben
                var excerptValidator = excerpt.CreateValidator(ExcerptRequestValidator<Excerpt>.RequestValidatorType);
                // A validation error finishes the process and throws to the caller. At that point
                // no lock is held, the state is unchanged, and neither processResult nor Handles
                // is called.
                if (excerptValidator != null)
                {
                    string error; // error holt sich den ersten Error aus dem Validator
                    error = excerptValidator.Error;
                    if (!string.IsNullOrEmpty(error))
                    {
                        processItem.Finish();
                        throw new Exception(error);
                    }
                }

                processItem.Progress = 5f;

                // Messages from earlier runs are cleared on the dispatcher, so the excerpt
                // afterwards shows only this request's results.
                InvokeOnDispatcher.Invoke(() =>
                {
                    //Prüfresultate vorher löschen
                    excerpt.Errors.Clear();
                    excerpt.Warnings.Clear();
                    excerpt.Informations.Clear();
                });
                #endregion

                #region DSGVO prüfen
                // The DSGVO check applies only in run modes without any of the listed flags, while
                // the customer-verified setting is false and the runtime flag is unset. The
                // request then ends with error LX_DSGVO_1001, before any lock or state change.
                if (!LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.JxWorker, AppRunMode.Web, AppRunMode.Imported,
                    AppRunMode.Console, AppRunMode.JxPortalAssistent) &&
                    !LxApp.Instance.Settings.GetValue<bool>(Constants.DSGVOCustomerVerviedId) &&
                    !LxApp.Instance.RuntimeFlags.GetFlag("SURPRESSDSGVOWIZARD"))
                {
                    if (processResult != null)
                    {
                        ExcerptRequesterResult results = new ExcerptRequesterResult(excerpt, null, processItem);
                        results.AddError(new DetailedMessage("LX_DSGVO_1001", ExcerptsRes.MissingDSGVODataMessage, string.Empty));
                        processResult(results);
                    }
                    processItem.Finish();
                    return processItem;
                }
                #endregion

                // 5 Prozentpunkte vergeben
                var instance = GetRequester(excerpt, userId);
                // If no requester resolves, instance is null, and calling RequestTaskAsync on it
                // throws inside the try below. That path ends the excerpt as FinishedError.
                bool lockOk = false;
                //Lock auf der Excerpt
                InvokeOnDispatcher.Invoke<bool>(() => lockOk = LxApp.Instance.ObjectAccess.LockObject(excerpt));
                // The lock is taken on the dispatcher. If it fails, a LockFail error is reported
                // and the method returns before the state changes.
                if (!lockOk)
                {
                    if (processResult != null)
                    {
                        ExcerptRequesterResult results = new ExcerptRequesterResult(excerpt, null, processItem);
                        results.AddError(new DetailedMessage("LockFail", ExcerptsRes.LockingFailed, string.Empty));
                        processResult(results);
                    }
                    processItem.Finish();
                    return processItem;
                }

                processItem.Progress = 10f;

                InvokeOnDispatcher.Invoke(() =>
                {
                    // For new, stacked or failed requests, the transaction id is cleared, so a
                    // fresh order number is used.
                    if (excerpt.State == StateType.FinishedError || excerpt.State == StateType.NewRequest || excerpt.State == StateType.OnStack)
                    {
                        //Keine Bestellnummer verwenden gegebenenfalls vorhandene löschen aber gegebenenfalls die Nummer ohne Buchung holen
#pragma warning disable CS0618 // Typ oder Element ist veraltet
                        excerpt.TransactionId = null;
#pragma warning restore CS0618 // Typ oder Element ist veraltet
                    }
                    // A waiting excerpt moves to RequestingResult (fetching a pending result);
                    // anything else moves to Requesting. The continuation maps both of these back
                    // to final states.
                    if (excerpt.State == StateType.WaitingForResult)
                    {
                        excerpt.State = StateType.RequestingResult;
                    }
                    else
                    {
                        excerpt.State = StateType.Requesting;
                    }
                });

                try
                {
                    if (LxApp.Instance.RunMode.HasFlag(AppRunMode.Web))
                    {
                        JxPluginController.Instance?.RequestTransmitted(excerpt.RegisterCode, excerpt.ExcerptCode, (Guid)excerpt.Id);
                    }

                    // Telemetry is sent here with the intermediate state and again after
                    // completion with the final state.
                    LxApp.Instance.Telemetry.Send(excerpt.RegisterCode, excerpt.ExcerptCode, userId, p =>
                    {
                        p["id"] = excerpt.Id.ToString();
                        p["state"] = excerpt.State.ToString();
                    });

                    // The try around this call only catches exceptions thrown while starting the
                    // task. Faults and cancellation of the task itself are read from r in the
                    // continuation, and all of its work is marshalled to the dispatcher.
                    instance.RequestTaskAsync(excerpt, userId, processItem, processItem.Token)
                    .ContinueWith(r =>
                    {
                        InvokeOnDispatcher.Invoke(() =>
                        {
                            // Outcome mapping. A faulted task goes to FinishedError, or back to
                            // WaitingForResult if a result was being fetched. A cancelled task
                            // goes to NewRequest, or back to WaitingForResult. A completed task
                            // with errors goes to FinishedError, or back to WaitingForResult.
                            if (r.IsFaulted)
                            {
                                if (excerpt.State == StateType.RequestingResult)
                                {
                                    excerpt.State = StateType.WaitingForResult;
                                }
                                else
                                {
                                    excerpt.State = StateType.FinishedError;
                                }
                            }
                            else if (r.IsCanceled)
                            {
                                if (excerpt.State == StateType.RequestingResult)
                                {
                                    excerpt.State = StateType.WaitingForResult;
                                }
                                else
                                {
                                    excerpt.State = StateType.NewRequest;
                                }
                            }
                            else if (r.IsCompleted)
                            {
                                // The process may already be disposed, for example after
                                // cancellation, so every progress update checks this first.
                                if (!processItem.Disposed)
                                {
                                    processItem.Details = ExcerptsRes.ProcessdetailsProcessResponse;
                                    processItem.Progress = 35;
                                }
                                if (r.Result.HasErrors)
                                {
                                    if (excerpt.State == StateType.RequestingResult)
                                    {
                                        excerpt.State = StateType.WaitingForResult;
                                    }
                                    else
                                    {
                                        excerpt.State = StateType.FinishedError;
                                    }

                                }
                            }
                            // A task that completed without errors is expected to have set a final
                            // state. If it is still Requesting it ends as FinishedError, and a
                            // leftover RequestingResult becomes WaitingForResult.
                            if (excerpt.State == StateType.Requesting)
                            {
                                excerpt.State = StateType.FinishedError;
                            }
                            if (excerpt.State == StateType.RequestingResult)
                            {
                                excerpt.State = StateType.WaitingForResult;
                            }
                            excerpt.UpdateObjectName();

                            // The final state is committed before the archive and file steps, so
                            // their failures cannot undo it.
                            LxApp.Instance.ObjectAccess.Commit(excerpt);
                            if (LxApp.Instance.RunMode.HasFlag(AppRunMode.Web))
                            {
                                // In Web run mode, the plugin controller receives the final state
                                // as an int, together with all the excerpt's messages joined by
                                // newlines.
                                JxPluginController.Instance?.ResponseReceived(excerpt.RegisterCode, excerpt.ExcerptCode, (Guid)excerpt.Id, (int)excerpt.State,
                                    string.Join("\n", ObjectLogic.GetMessages(excerpt, true, true, true, null)));
                            }
                            if (!processItem.Disposed)
                            {
                                processItem.Progress = 40f;
                            }
                            // Archiv auf der Platte sichern.
                            try
                            {
                                // The zip archive is written only when the user's archive path is
                                // set and exists and the excerpt has files. It is named by the
                                // excerpt id in "N" format. Every exception here is swallowed,
                                // including the one from Create mode when that zip already exists,
                                // so the request carries on.
                                string saveToArchive = LxApp.Instance.Settings.GetValue<string>(userId, Constants.ExcerptSaveArchivePathSettingId);
                                if (!string.IsNullOrEmpty(saveToArchive) && Directory.Exists(saveToArchive)
                                    && excerpt.LxFiles.Count > 0)
                                {
                                    saveToArchive = System.IO.Path.Combine(saveToArchive, string.Format("{0:N}.zip", excerpt.Id));
                                    using (ZipArchive ziparchiv = ZipFile.Open(saveToArchive, ZipArchiveMode.Create))
                                    {
                                        foreach (var file in excerpt.LxFiles)
                                        {
                                            // The greedy pattern takes the part after the last
                                            // slash as the extension; for "application/pdf" it
                                            // gives "pdf". Without a slash the group is empty, and
                                            // the name ends with a dot.
                                            var regEx = new Regex(@".+/(.+)");
                                            var dateityp = regEx.Match(file.MimeType).Groups[1].Value;
                                            // Each file is first written to the temp directory as
                                            // guid_caption.ext and then copied into the zip under
                                            // that file name.
                                            var filePath = LxFileOperator.SaveDataToDisk(file, System.IO.Path.Combine(LxApp.Instance.TempDir, string.Format("{0}_{1}.{2}", Guid.NewGuid(), file.Caption, dateityp)));
                                            ziparchiv.CreateEntryFromFile(filePath, Path.GetFileName(filePath));
                                        }
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                            if (!processItem.Disposed)
                            {
                                processItem.Progress = 50f;
                            }
                            try
                            {
                                // Files are saved as configured only for a successful result. A
                                // failure turns into a warning carrying the exception message,
                                // followed by a commit attempt whose own failure is ignored.
                                if (excerpt.State == StateType.FinishedOK)
                                {
                                    SaveFiles.SaveFilesAsConfigured(excerpt, userId);
                                }
                            }
                            catch (Exception exc)
                            {
                                excerpt.Warnings.Add(new DetailedMessage(null, string.Format(ExcerptsRes.SaveFilesFailedP1, exc.Message), exc.ToString()));
                                try
                                {
                                    LxApp.Instance.ObjectAccess.Commit(excerpt);
                                }
                                catch (Exception)
                                { }
                            }

                            // Dateien als Anhang verschicken.
                            try
                            {
                                // Files are exported as attachments only for a successful result,
                                // with the same warning-and-commit handling on failure as saving.
                                if (excerpt.State == StateType.FinishedOK)
                                {
                                    ExportFiles.ExportFilesAsConfigured(excerpt, userId);
                                }
                            }
                            catch (Exception exc)
                            {
                                excerpt.Warnings.Add(new DetailedMessage(null, string.Format(ExcerptsRes.ExportFilesFailedP1, exc.Message), exc.ToString()));
                                try
                                {
                                    LxApp.Instance.ObjectAccess.Commit(excerpt);
                                }
                                catch (Exception)
                                { }
                            }
                            if (!processItem.Disposed)
                            {
                                processItem.Progress = 55f;
                            }

                            // A successful result clears the short and long messages and, if the
                            // user's service-recording setting is on, records a service entry.
                            if (excerpt.State == StateType.FinishedOK)
                            {
                                excerpt.ShortMessage = null;
                                excerpt.LongMessage = null;

                                if (LxApp.Instance.Settings.GetValue<bool>(userId, Constants.ServiceRecordingActiveSid))
                                {
                                    excerpt.AddOrModifyService(true);
                                }
                            }
                            else if (excerpt.State == StateType.WaitingForResult)
                            {
                                // A waiting excerpt gets an information message, so the user can
                                // see that a result is still pending.
                                excerpt.Informations.Add(new DetailedMessage(string.Empty, ExcerptsRes.MsgWaitingForResultNew, string.Empty));
                                excerpt.LongMessage = null;
                            }
                            // Additional state flag 1 is switched on only when it is not already
                            // set, because the call toggles it.
                            if (!LxUiMethods.IsStateSet(excerpt, 1))
                            {
                                LxUiMethods.SwitchAdditonalState(excerpt, 1);
                            }
                            // This commit only happens when changes were made since the last
                            // commit.
                            if (LxApp.Instance.ObjectAccess.Touched(excerpt))
                            {
                                LxApp.Instance.ObjectAccess.Commit(excerpt);
                            }
                            // Follow-up excerpts are generated only for a successful result with
                            // pending auto adoptions, and not in portal-assistant mode. Each
                            // generated excerpt is queued on the background task with the adoption
                            // callback, and a progress popup is shown. The adoption list is
                            // cleared even when nothing was generated, so the same adoptions are
                            // not run twice.
                            if (excerpt.State == StateType.FinishedOK && excerpt.AutoAdoptions.Count > 0 && !LxApp.Instance.RunMode.HasFlag(AppRunMode.JxPortalAssistent))
                            {
                                var excerpts = excerpt.GenerateAutoAdoptions().ToList();
                                if (excerpts.Count() > 0)
                                {
                                    foreach (var item in excerpts)
                                    {
                                        //  Antwort der Auskunft an die Auskunftsautomatik zurückgeben.
                                        ExcerptsModule.ExcerptBackgroundTask.RequestExcerpt(item, autoAdoptionCompletedCallback);
                                    }
                                    LxApp.Instance.TrayServer.ShowPopup(new TrayExcerptProgressPageVm(excerpts, null, null));
                                }
                                excerpt.AutoAdoptions.Clear();
                            }
                            // The lock is released only after all writes, and the end notification
                            // mirrors the start notification to the excerpt and its base.
                            LxApp.Instance.ObjectAccess.UnlockObject(excerpt);
                            excerpt.SendAllPropertiesChanged();
                            excerpt.OnRequestEnd(false, null);
                            if (excerpt.BaseExcerpt != null)
                            {
                                var baseExcerpt = LxApp.Instance.ObjectAccess.GetObject(excerpt.BaseExcerpt) as Excerpt;
                                if (baseExcerpt != null)
                                {
                                    baseExcerpt.OnRequestEnd(true, excerpt.Id);
                                }
                            }
                            if (!processItem.Disposed)
                            {
                                processItem.Finish();
                            }
                            // A still-waiting excerpt is handed to the background task, which
                            // fetches the result later, except in portal-assistant mode.
                            if (excerpt.State == StateType.WaitingForResult && !LxApp.Instance.RunMode.HasFlag(AppRunMode.JxPortalAssistent))
                            {
                                ExcerptsModule.ExcerptBackgroundTask.AddExcerpt(excerpt);
                            }
                            LxApp.Instance.Telemetry.Send(excerpt.RegisterCode, excerpt.ExcerptCode, userId, p =>
                            {
                                p["id"] = excerpt.Id.ToString();
                                p["state"] = excerpt.State.ToString();
                            });

                            // For a faulted or cancelled task, the requester result passed on is
                            // null, because r.Result cannot be read.
                            processResult?.Invoke(new ExcerptRequesterResult(excerpt, (r.IsFaulted || r.IsCanceled) ? null : r.Result, processItem));

                            foreach (var item in Handles)
                            {
                                if (item.Value != null)
                                {
                                    item.Value.Invoke(excerpt);
                                }
                            }
                        });
                    });
                }
                catch (Exception ex)
                {
                    // Reached when starting the request throws synchronously, for example when
                    // there is no requester. The excerpt is set to FinishedError, committed and
                    // unlocked. The exception text is reported through a new ExcerptRequestResult,
                    // and the Handles callbacks run afterwards outside the dispatcher call.
                    InvokeOnDispatcher.Invoke(() =>
                    {
                        if (!LxUiMethods.IsStateSet(excerpt, 1))
                        {
                            LxUiMethods.SwitchAdditonalState(excerpt, 1);
                        }
                        excerpt.State = StateType.FinishedError;
                        excerpt.UpdateObjectName();
                        LxApp.Instance.ObjectAccess.Commit(excerpt);
                        LxApp.Instance.ObjectAccess.UnlockObject(excerpt);
                        excerpt.SendAllPropertiesChanged();
                        if (processItem != null && !processItem.Disposed)
                        {
                            processItem.Finish();
                        }
                        if (processResult != null)
                        {
                            ExcerptRequestResult excerptResult = new ExcerptRequestResult(excerpt, userId);
                            excerptResult.AddError(new DetailedMessage(null, ex.Message, ex.ToString()));
                            processResult(new ExcerptRequesterResult(excerpt, excerptResult, processItem));
                        }
                    });
                    foreach (var item in Handles)
                    {
                        if (item.Value != null)
                        {
                            item.Value.Invoke(excerpt);
                        }
                    }
                }
            }
            return processItem;
        }

        /// <summary>
        /// Referenz, die von den Auskünften verwendet wird.
        /// </summary>
        public static string GetCustomerReference(Excerpt excerpt, Guid userId)
        {
            // Both settings are read in user scope for the given user.
            bool sendComment = LxApp.Instance.Settings.GetValue<bool>(userId, Constants.ExcerptsSendCommentId, SettingsScopes.User);
            bool printFullPath = LxApp.Instance.Settings.GetValue<bool>(userId, Constants.ExcerptsSendFullPathId, SettingsScopes.User);
            string customerReference = null;
            // Without comment sending, the reference is the owning folder's name, or its full path
            // when that setting is on. Owners that are not folders give null. With comment
            // sending, a blank comment gives null.
            if (!sendComment)
            {
                if (excerpt.Owner != null)
                {
                    // Nicht Owner.Folder benutzen, denn der Owner kann ein Dokument, ein Vokabular oder auch eine Domain sein
                    if (excerpt.Owner.Object is Folder)
                    {
                        var ownerFolder = excerpt.Owner.Object as Folder;
                        if (printFullPath)
                        {
                            customerReference = ownerFolder.GetPath();
                        }
                        else
                        {
                            customerReference = ownerFolder.Name;
                        }
                    }
                }
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(excerpt.Comment))
                {
                    customerReference = excerpt.Comment;
                }
            }
            // Longer references are cut to their first 100 characters; a 130-character path keeps
            // characters 0 to 99.
            if (!string.IsNullOrEmpty(customerReference) && customerReference.Length > 100)
            {
                customerReference = customerReference.Substring(0, 100);
            }
            return customerReference;
        }
    }
}
