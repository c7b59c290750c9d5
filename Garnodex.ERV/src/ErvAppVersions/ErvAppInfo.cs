/*
 * Keeps a process-wide registry of application entries keyed by Guid, each with a name and either
 * one fixed application id or a selector that derives the id from a Schriftsatz. The constructors
 * are private, so entries are created only through the two Get overloads. For a known id, Get
 * checks that the name matches and returns the stored instance. For an unknown id, it builds and
 * registers a new one. AllApps lists every registered entry, and GetErvApplicationId resolves the
 * id for a concrete message.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.ERV.ErvAppVersions
{
    public sealed class ErvAppInfo : IIdAndName
    {
        /// <summary>
        /// Backing store for Instances, created lazily on first access and shared by all callers in
        /// the process.
        /// </summary>
        static Dictionary<Guid, ErvAppInfo> _Instances;

        private Guid _Id;
        private string _Name;
        /// <summary>
        /// Ids this instance answers to in HasErvApplicationId: exactly one entry when built from a
        /// single id, otherwise the array passed to the selector overload of Get.
        /// </summary>
        private string[] _ErvApplicationIds;
        /// <summary>
        /// Set only by the selector constructor; when present it takes precedence over
        /// _ErvApplicationIds in GetErvApplicationId.
        /// </summary>
        private Func<Models.Schriftsatz, string> _GetErvApplicationId;

        /// <summary>
        /// Shared validation for both other constructors: an empty Guid, or a null, empty or
        /// whitespace-only name, is rejected with ArgumentNullException.
        /// </summary>
        private ErvAppInfo(Guid id, string name)
        {
            if (id == Guid.Empty)
            {
                throw new ArgumentNullException("id");
            }
            if (String.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }

            this._Id = id;
            this._Name = name;
        }

        private ErvAppInfo(Guid id, string name, string ervApplicationId)
            : this(id, name)
        {
            // Unlike the name check, a whitespace-only id passes here; only null or empty is
            // rejected.
            if (String.IsNullOrEmpty(ervApplicationId))
            {
                throw new ArgumentNullException("ervApplicationId");
            }

            this._ErvApplicationIds = new String[] { ervApplicationId };
        }

        private ErvAppInfo(Guid id, string name, Func<Models.Schriftsatz, string> getErvApplicationId, params string[] ervApplicationIds)
            : this(id, name)
        {
            // The id array itself is not checked; a call that supplies no ids yields an empty
            // array, so HasErvApplicationId then returns false for every value.
            if (getErvApplicationId == null)
            {
                throw new ArgumentNullException("getErvApplicationId");
            }
            this._GetErvApplicationId = getErvApplicationId;
            this._ErvApplicationIds = ervApplicationIds;
        }

        internal static Dictionary<Guid, ErvAppInfo> Instances
        {
            get
            {
                if (ErvAppInfo._Instances == null)
                {
                    ErvAppInfo._Instances = new Dictionary<Guid, ErvAppInfo>();
                }
                return ErvAppInfo._Instances;
            }
        }

        public static IEnumerable<ErvAppInfo> AllApps
        {
            get { return Instances.Values; }
        }

        /// <summary>
        /// Instanz holen bzw. anlegen
        /// </summary>
        /// <returns>Vorhandene/Neue Instanz</returns>
        /// <exception cref="System.Exception">wenn der <see cref="ErvAppInfo.Name"/> oder die <see cref="ErvAppInfo.ErvApplicationId"/> einer vorhandenen Instanz abweicht</exception>
        public static ErvAppInfo Get(Guid id, string name, string ervApplicationId)
        {
            ErvAppInfo ret = null;
            if (Instances.ContainsKey(id))
            {
                ret = Instances[id];
                // String.Equals compares ordinally and case-sensitively, so a request for "Abc"
                // against a stored "ABC" throws.
                if (!String.Equals(name, ret.Name))
                {
                    throw new Exception(String.Format("Gruppe mit ID {0} ist schon mit anderem Namen vorhanden (alt: {1}, neu: {2})!",
                        id,
                        ret.Name,
                        name));
                }
                // For an entry registered with several ids, any one of them is accepted; e.g.
                // stored {"A","B"} and a request for "B" returns the existing instance.
                if (!ret.HasErvApplicationId(ervApplicationId))
                {
                    throw new Exception(String.Format("Gruppe mit ID {0} ist schon mit anderer ErvApplicationId vorhanden (alt: {1}, neu: {2})!",
                        id, String.Join(", ", ret._ErvApplicationIds),
                        ervApplicationId));
                }
            }
            // Still null only when the id was unknown, so each id is registered once and later
            // calls get the same object.
            if (ret == null)
            {
                ret = new ErvAppInfo(id, name, ervApplicationId);
                Instances[id] = ret;
            }
            return ret;
        }

        /// <summary>
        /// Instanz holen bzw. anlegen
        /// </summary>
        /// <returns>Vorhandene/Neue Instanz</returns>
        /// <exception cref="System.Exception">wenn der <see cref="ErvAppInfo.Name"/> einer vorhandenen Instanz abweicht</exception>
        public static ErvAppInfo Get(Guid id, string name, Func<Models.Schriftsatz, string> getErvApplicationId, params string[] ervApplicationIds)
        {
            ErvAppInfo ret = null;
            if (Instances.ContainsKey(id))
            {
                ret = Instances[id];
                // Only the name is compared here; the selector and ids of a repeated call are
                // ignored and the first registration wins.
                if (!String.Equals(name, ret.Name))
                {
                    throw new Exception(String.Format("Gruppe mit ID {0} ist schon mit anderem Namen vorhanden (alt: {1}, neu: {2})!",
                        id,
                        ret.Name,
                        name));
                }
            }
            if (ret == null)
            {
                ret = new ErvAppInfo(id, name, getErvApplicationId, ervApplicationIds);
                Instances[id] = ret;
            }
            return ret;
        }

        public Guid Id
        {
            get { return this._Id; }
        }

        public string Name
        {
            get { return this._Name; }
        }

        public bool HasErvApplicationId(string appId)
        {
            return this._ErvApplicationIds.Contains(appId);
        }

        public string GetErvApplicationId(Garnodex.ERV.Models.Schriftsatz message)
        {
            // Resolution order is the selector if one was supplied, otherwise the single fixed id,
            // otherwise null. Example: Get(g, "X", "A") followed by GetErvApplicationId(msg)
            // returns "A" whatever msg holds.
            if (this._GetErvApplicationId != null)
            {
                return this._GetErvApplicationId(message);
            }
            else if (this._ErvApplicationIds != null && this._ErvApplicationIds.Length == 1)
            {
                return this._ErvApplicationIds[0];
            }
            return null;
        }
    }
}
