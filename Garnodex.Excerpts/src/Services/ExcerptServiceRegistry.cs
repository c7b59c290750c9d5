/*
 * Gathers excerpt service groups, providers and services from every exported IExcerptServiceInfos
 * into three Guid-keyed dictionaries held by one lazily created instance.
 * UpdateExcerptServiceInfos creates any missing dictionary, merges the exports and keeps the first
 * entry seen for each id, then adds a "not used" service for each group. The listing properties
 * and the Get*Info lookups run that update through InvokeOnDispatcher while their dictionary is
 * still null, so callers need not call it first. Lookups return null for ids they do not hold.
 */
using Garnodex.Excerpts.Resources;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using System;
using System.Collections.Generic;

namespace Garnodex.Excerpts.Services
{
    public class ExcerptServiceRegistry
    {
        #region Variables
        private static ExcerptServiceRegistry _Instance;
        private Dictionary<Guid, ExcerptServiceInfo> _ExcerptServices;
        private Dictionary<Guid, ExcerptServiceProviderInfo> _ExcerptServiceProviders;
        private Dictionary<Guid, ExcerptServiceGroupInfo> _ExcerptServiceGroups;
        #endregion
        #region Properties
        /// <summary>
        /// Creates the single registry on first access; the private constructor leaves this as the
        /// only way to obtain one.
        /// </summary>
        public static ExcerptServiceRegistry Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new ExcerptServiceRegistry();
                }
                return _Instance;
            }
        }
        #endregion
        #region Constructor
        private ExcerptServiceRegistry()
        {
        }
        #endregion
        #region Methods
        /// <summary>
        /// Can run more than once: the existing dictionaries are reused and entries already present
        /// are kept, so a later run only adds ids not yet stored.
        /// </summary>
        public  void UpdateExcerptServiceInfos()
        {
            if (_ExcerptServices == null)
            {
                _ExcerptServices = new Dictionary<Guid, ExcerptServiceInfo>();
            }
            if (_ExcerptServiceProviders == null)
            {
                _ExcerptServiceProviders = new Dictionary<Guid, ExcerptServiceProviderInfo>();
            }
            if (_ExcerptServiceGroups == null)
            {
                _ExcerptServiceGroups = new Dictionary<Guid, ExcerptServiceGroupInfo>();
            }
            // Each export can add groups, providers and services, which are merged into the shared
            // dictionaries.
            foreach (var infos in LxApp.Instance.Composition.GetExportedValues<IExcerptServiceInfos>())
            {
                foreach (var group in infos.Groups)
                {
                    // The first export wins, so a later group with the same Id is skipped and does
                    // not replace it.
                    if (!_ExcerptServiceGroups.ContainsKey(group.Id))
                    {
                        _ExcerptServiceGroups[group.Id] = group;
                    }
                }
                foreach (var provider in infos.Providers)
                {
                    if (!_ExcerptServiceProviders.ContainsKey(provider.Id))
                    {
                        _ExcerptServiceProviders[provider.Id] = provider;
                    }
                }
                foreach (var service in infos.Services)
                {
                    if (!_ExcerptServices.ContainsKey(service.Id))
                    {
                        _ExcerptServices[service.Id] = service;
                    }
                }
            }

            // Adds one "not used" service for each known group, built from the group's key and
            // Constants.ServiceNotUsedId. It is stored under a newly generated Guid, so it cannot
            // overwrite a discovered service.
            foreach (var group in _ExcerptServiceGroups)
            {
                _ExcerptServices[Guid.NewGuid()] = new ExcerptServiceInfo(Constants.ServiceNotUsedId, Garnodex.Excerpts.Resources.ExcerptsRes.ServiceNotUsed, group.Key, Constants.ServiceNotUsedId);
            }
        }

        public IEnumerable<ExcerptServiceInfo> ExcerptServices
        {
            get
            {
                // Only this dictionary is checked, but the update fills all three, so the first
                // access through any property or lookup loads everything.
                if (_ExcerptServices == null)
                {
                    InvokeOnDispatcher.Invoke(() =>
                 {
                     UpdateExcerptServiceInfos();
                 });
                }
                return _ExcerptServices.Values;
            }
        }

        public IEnumerable<ExcerptServiceProviderInfo> ExcerptServiceProviders
        {
            get
            {
                if (_ExcerptServiceProviders == null)
                {
                    InvokeOnDispatcher.Invoke(() =>
                    {
                        UpdateExcerptServiceInfos();
                    });
                }
                return _ExcerptServiceProviders.Values;
            }
        }

        public IEnumerable<ExcerptServiceGroupInfo> ExcerptServiceGroups
        {
            get
            {
                if (_ExcerptServiceGroups == null)
                {
                    InvokeOnDispatcher.Invoke(() =>
                    {
                        UpdateExcerptServiceInfos();
                    });
                }
                return _ExcerptServiceGroups.Values;
            }
        }

        /// <summary>
        /// The lookup loads the registry first if needed, then returns the stored entry or null.
        /// </summary>
        public ExcerptServiceInfo GetServiceInfo(Guid id)
        {
            if (_ExcerptServices == null)
            {
                InvokeOnDispatcher.Invoke(() =>
                {
                    UpdateExcerptServiceInfos();
                });
            }
            ExcerptServiceInfo info = null;
            // ContainsKey guards the indexer, so an unknown id gives null instead of a
            // KeyNotFoundException.
            if (_ExcerptServices.ContainsKey(id))
            {
                info = _ExcerptServices[id];
            }

            return info;
        }
        public ExcerptServiceProviderInfo GetProviderInfo(Guid id)
        {
            if (_ExcerptServiceProviders == null)
            {
                InvokeOnDispatcher.Invoke(() =>
                {
                    UpdateExcerptServiceInfos();
                });
            }
            ExcerptServiceProviderInfo info = null;
            if (_ExcerptServiceProviders.ContainsKey(id))
            {
                info = _ExcerptServiceProviders[id];
            }
            return info;
        }

        public ExcerptServiceGroupInfo GetGroupInfo(Guid id)
        {
            if (_ExcerptServiceGroups == null)
            {
                InvokeOnDispatcher.Invoke(() =>
                {
                    UpdateExcerptServiceInfos();
                });
            }
            ExcerptServiceGroupInfo info = null;
            if (_ExcerptServiceGroups.ContainsKey(id))
            {
                info = _ExcerptServiceGroups[id];
            }
            return info;
        }
        #endregion
    }
}
