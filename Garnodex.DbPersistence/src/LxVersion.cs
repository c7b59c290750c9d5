using System;
using System.Linq;
using System.Runtime.Serialization;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.DbPersistence
{
    /// <summary>
    /// One registered version of a module (LxModule); the active row is the version the database
    /// was last updated to. Mapped by LxVersionMapper.
    /// </summary>
    [DataContract(Namespace = "http://garnodex.example/Garnodex/Infrastructure")]
    [NonMetaData]
    public class LxVersion : LxSimpleObject
    {
        private LxId _Module;
        private int _VersionNumber;
        private string _VersionString;
        private DateTime _Installed;
        private bool _Active;

        [DataMember(IsRequired = false, Order = 0)]
        public LxId Module
        {
            get { return _Module; }
            set { _Module = value; }
        }

        [DataMember(IsRequired = false, Order = 1)]
        public int VersionNumber
        {
            get { return _VersionNumber; }
            set { _VersionNumber = value; }
        }

        [DataMember(IsRequired = false, Order = 2)]
        public string VersionString
        {
            get { return _VersionString; }
            set { _VersionString = value; }
        }

        [DataMember(IsRequired = false, Order = 3)]
        public DateTime Installed
        {
            get { return _Installed; }
            set { _Installed = value; }
        }

        [DataMember(IsRequired = false, Order = 4)]
        public bool Active
        {
            get { return _Active; }
            set { _Active = value; }
        }

        /// <summary>
        /// Major, minor and build packed into one comparable integer (major below 128, minor below
        /// 256, build below 65536).
        /// </summary>
        public static int ToVersionNumber(Version version)
        {
            return (version.Major << 24) | (version.Minor << 16) | (Math.Max(version.Build, 0) & 0xFFFF);
        }

        private static LxVersion getActiveVersion(ObjectPersistence op, LxModule module)
        {
            LxId moduleId = module.Id;
            return op.GetIdList<LxVersion>("VersionNumber DESC", x => x.Module == moduleId && x.Active)
                .Select(id => op.GetSimpleObject<LxVersion>(id)).FirstOrDefault();
        }

        /// <summary>
        /// Makes version the active one of the module, registering the module and the version if
        /// they are not in the database yet.
        /// </summary>
        public static void RegisterVersion(ObjectPersistence op, string moduleName, Version version)
        {
            var module = op.GetFirstObject<LxModule>(x => x.Name == moduleName);
            if (module == null)
            {
                module = new LxModule { Name = moduleName };
                op.CommitBaseObject(module, KindOfCommit.Insert);
            }

            LxId moduleId = module.Id;
            var versionString = version.ToString();
            LxVersion registered = null;
            foreach (var id in op.GetIdList<LxVersion>(null, x => x.Module == moduleId).ToList())
            {
                var v = op.GetSimpleObject<LxVersion>(id);
                if (v.VersionString == versionString)
                    registered = v;
                else if (v.Active)
                {
                    v.Active = false;
                    op.CommitBaseObject(v, KindOfCommit.Update);
                }
            }

            if (registered == null)
            {
                registered = new LxVersion
                {
                    Module = moduleId,
                    VersionNumber = ToVersionNumber(version),
                    VersionString = versionString,
                    Installed = op.ServerTime,
                    Active = true
                };
                op.CommitBaseObject(registered, KindOfCommit.Insert);
            }
            else if (!registered.Active)
            {
                registered.Active = true;
                op.CommitBaseObject(registered, KindOfCommit.Update);
            }
        }

        /// <summary>
        /// Compares version with the module's active version in the database, which is handed back in
        /// dbVersion: OlderVersion means version is older than the database's, NewerVersion that it is
        /// newer.
        /// </summary>
        public static LxVersionState CheckVersion(ObjectPersistence op, string moduleName, Version version, ref Version dbVersion)
        {
            var module = op.GetFirstObject<LxModule>(x => x.Name == moduleName);
            var active = module == null ? null : getActiveVersion(op, module);
            if (active == null || !Version.TryParse(active.VersionString, out var registered))
                return LxVersionState.ModuleNotRegistered;

            dbVersion = registered;
            var comparison = version.CompareTo(registered);
            if (comparison < 0)
                return LxVersionState.OlderVersion;
            if (comparison > 0)
                return LxVersionState.NewerVersion;
            return LxVersionState.SameVersion;
        }
    }
}
