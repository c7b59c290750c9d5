using Garnodex.Infrastructure;
using System;
using System.Collections.Generic;
using System.Threading;

namespace Garnodex.ERV.Services
{
    /// <summary>
    /// Implements the API of all ERV service-related operations.
    /// </summary>
    public sealed class ErvServiceManager
    {
        #region Constructors & Singleton

        private ErvServiceManager()
        {
            _ServiceInfos = new Dictionary<Guid, IErvServiceInfo>();
        }

        private static ErvServiceManager _Instance;
        /// <summary>
        /// Lazy creation without a lock; two threads reading this at the same moment for the first
        /// time can each build an instance.
        /// </summary>
        public static ErvServiceManager Instance
        {
            get
            {
                if(_Instance == null)
                {
                    _Instance = new ErvServiceManager();
                }
                return _Instance;
            }
        }

        #endregion // Constructors & Singleton

        #region Properties

        /// <summary>
        /// Stored as object and cast back on every access through ServiceInfos.
        /// </summary>
        private object _ServiceInfos;

        private Dictionary<Guid, IErvServiceInfo> ServiceInfos { get { return (Dictionary<Guid, IErvServiceInfo>)_ServiceInfos; } }

        #endregion // Properties

        #region Methods

        /// <summary>
        /// This refreshes the cached list of available ERV services.
        /// </summary>
        public void UpdateServiceInfos()
        {
            // Clears and refills under a lock, but the readers below look at the dictionary
            // without it, so a read during a refresh can see a partial list.
            lock(this)
            {
                // Refresh fully replaces the cache; a service whose Id repeats keeps only the last
                // export found.
                ServiceInfos.Clear();
                foreach(IErvServiceInfo service in LxApp.Instance.Composition.GetExportedValues<IErvServiceInfo>())
                {
                    ServiceInfos[service.Id] = service;
                }
            }
        }

        /// <summary>
        /// This retrieves the ERV service info of the specified key.
        /// </summary>
        /// <param name="serviceId">The GUID of the service info.</param>
        /// <returns>The service info object that is addressed by the specified ID or <c>null</c> iof there is no info with this ID.</returns>
        public IErvServiceInfo GetServiceInfo(Guid serviceId)
        {
            IErvServiceInfo ret = null;

            // Populating the cache
            if(ServiceInfos.Count == 0)
            {
                UpdateServiceInfos();
            }

            ServiceInfos.TryGetValue(serviceId, out ret);

            return ret;
        }

        /// <summary>
        /// Returns an ERV service object that is registered for the specified ID.
        /// </summary>
        /// <param name="serviceId">The requested service ID.</param>
        /// <returns>The registered ERV service object.</returns>
        public IErvServiceInfo this[Guid serviceId]
        {
            get { return GetServiceInfo(serviceId); }
        }

        /// <summary>
        /// This property returns the available ERV service IDs.
        /// </summary>
        public IEnumerable<Guid> ServiceKeys
        {
            get
            {
                // Populating the cache
                if(ServiceInfos.Count == 0)
                {
                    UpdateServiceInfos();
                }

                return ServiceInfos.Keys;
            }
        }

        /// <summary>
        /// This property creates a timestamp that is guraranteed to be unique for every invocation.
        /// </summary>
        public DateTime UniqueTimeStamp
        {
            get
            {
                DateTime result;
                // Sleeping one millisecond inside the lock spaces calls apart so that consecutive
                // results differ, as long as the clock resolution is no coarser than the sleep.
                lock(this)
                {
                    Thread.Sleep(1);
                    result = DateTime.Now;
                }
                return result;
            }
        }

        #endregion // Methods
    }
}
