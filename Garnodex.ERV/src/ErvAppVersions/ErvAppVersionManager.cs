using Garnodex.ERV.ErvAttachments;
using Garnodex.ERV.Parsers;
using Garnodex.ERV.Serializers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Garnodex.ERV.ErvAppVersions
{
    /// <summary>
    /// Process-wide registry of ERV app versions, parsers and serializers, filled from the MEF
    /// exports of the composition. All lookups read caches that are rebuilt only by Update.
    /// </summary>
    public sealed class ErvAppVersionManager
    {
        #region Singleton

        private static ErvAppVersionManager _Instance = null;
        private ErvAppVersionManager()
        {
            Update();
        }

        public static ErvAppVersionManager Instance
        {
            get
            {
                // The null check has no lock, so two threads racing on first access can each build
                // an instance and run Update twice.
                if (_Instance == null)
                {
                    _Instance = new ErvAppVersionManager();
                }

                return _Instance;
            }
        }
        /// <summary>
        /// Hole die Liste aller App-Infos
        /// </summary>
        public IEnumerable<ErvAppInfo> AppInfos
        {
            get { return ErvAppInfo.AllApps; }
        }
        #endregion

        /// <summary>
        /// Keyed by app id and then by version id; this is the only source GetVersionInfo searches.
        /// </summary>
        private Dictionary<Guid, Dictionary<Guid, IErvAppVersionInfo>> _VersionInfos;
        internal Dictionary<Guid, Dictionary<Guid, IErvAppVersionInfo>> VersionInfos
        {
            get
            {
                if (_VersionInfos == null)
                {
                    _VersionInfos = new Dictionary<Guid, Dictionary<Guid, IErvAppVersionInfo>>();
                }

                return _VersionInfos;
            }
        }

        /// <summary>
        /// Flat map from version id to version across all apps. Update uses it to resolve a
        /// serializer's version back to its app.
        /// </summary>
        private Dictionary<Guid, IErvAppVersionInfo> _AllVersionInfos;
        internal Dictionary<Guid, IErvAppVersionInfo> AllVersionInfos
        {
            get
            {
                if (_AllVersionInfos == null)
                {
                    _AllVersionInfos = new Dictionary<Guid, IErvAppVersionInfo>();
                }

                return _AllVersionInfos;
            }
        }

        /// <summary>
        /// Keyed by version id. A list, because a version may register several parsers told apart
        /// by their attachment infos.
        /// </summary>
        private Dictionary<Guid, List<IErvParserInfo>> _ParserInfos;
        internal Dictionary<Guid, List<IErvParserInfo>> ParserInfos
        {
            get
            {
                if (_ParserInfos == null)
                {
                    _ParserInfos = new Dictionary<Guid, List<IErvParserInfo>>();
                }

                return _ParserInfos;
            }
        }

        /// <summary>
        /// Keyed by version id and then by object type. A later export for the same version and
        /// type replaces an earlier one.
        /// </summary>
        private Dictionary<Guid, Dictionary<Type, IErvSerializerInfo>> _SerializerInfos;
        internal Dictionary<Guid, Dictionary<Type, IErvSerializerInfo>> SerializerInfos
        {
            get
            {
                if (_SerializerInfos == null)
                {
                    _SerializerInfos = new Dictionary<Guid, Dictionary<Type, IErvSerializerInfo>>();
                }

                return _SerializerInfos;
            }
        }

        /// <summary>
        /// Maps an object type to its app id. If the same type is registered under several apps,
        /// the last serializer processed decides.
        /// </summary>
        private Dictionary<Type, Guid> _TypeToAppId;
        internal Dictionary<Type, Guid> TypeToAppId
        {
            get
            {
                if (_TypeToAppId == null)
                {
                    _TypeToAppId = new Dictionary<Type, Guid>();
                }

                return _TypeToAppId;
            }
        }

        /// <summary>
        /// Aktualisiere die Caches für Version-, Parser- und Serializer-Infos
        /// </summary>
        public void Update()
        {
            // Version caches must be refilled before the serializer loop, because that loop reads
            // AllVersionInfos for every serializer.
            VersionInfos.Clear();
            AllVersionInfos.Clear();

            IEnumerable<IErvAppVersionInfo> versionInfos = LxApp.Instance.Composition.GetExportedValues<IErvAppVersionInfo>();

            if (versionInfos != null)
            {
                foreach (IErvAppVersionInfo vi in versionInfos)
                {
                    Dictionary<Guid, IErvAppVersionInfo> idToInfo = null;

                    if (VersionInfos.ContainsKey(vi.AppInfo.Id))
                    {
                        idToInfo = VersionInfos[vi.AppInfo.Id];
                    }
                    else
                    {
                        idToInfo = new Dictionary<Guid, IErvAppVersionInfo>();
                        VersionInfos[vi.AppInfo.Id] = idToInfo;
                    }

                    // A duplicate version id silently overwrites the earlier export, both here and
                    // in AllVersionInfos.
                    idToInfo[vi.Id] = vi;

                    AllVersionInfos[vi.Id] = vi;
                }
            }

            ParserInfos.Clear();

            IEnumerable<IErvParserInfo> parserInfos = LxApp.Instance.Composition.GetExportedValues<IErvParserInfo>();

            if (parserInfos != null)
            {
                foreach (IErvParserInfo pi in parserInfos)
                {
                    List<IErvParserInfo> list = null;

                    if (ParserInfos.ContainsKey(pi.ErvAppVersionInfoId))
                    {
                        list = ParserInfos[pi.ErvAppVersionInfoId];
                    }
                    else
                    {
                        list = new List<IErvParserInfo>();
                        ParserInfos[pi.ErvAppVersionInfoId] = list;
                    }

                    list.Add(pi);
                }
            }

            SerializerInfos.Clear();
            TypeToAppId.Clear();

            IEnumerable<IErvSerializerInfo> serializerInfos = LxApp.Instance.Composition.GetExportedValues<IErvSerializerInfo>();

            if (serializerInfos != null)
            {
                foreach (IErvSerializerInfo si in serializerInfos)
                {
                    Dictionary<Type, IErvSerializerInfo> typeToInfo = null;

                    if (SerializerInfos.ContainsKey(si.ErvAppVersionInfoId))
                    {
                        typeToInfo = SerializerInfos[si.ErvAppVersionInfoId];
                    }
                    else
                    {
                        typeToInfo = new Dictionary<Type, IErvSerializerInfo>();
                        SerializerInfos[si.ErvAppVersionInfoId] = typeToInfo;
                    }

                    typeToInfo[si.ObjectType] = si;

                    // The indexer throws KeyNotFoundException if a serializer names a version id
                    // that no exported version has, which aborts the rest of Update.
                    IErvAppVersionInfo vi = AllVersionInfos[si.ErvAppVersionInfoId];
                    TypeToAppId[si.ObjectType] = vi.AppInfo.Id;
                }
            }
        }

        public static string GetOwnerToken(Guid appId)
        {
            // Format "N" gives 32 hex digits without hyphens. This string is the owner key under
            // which the chosen version is stored in the settings.
            return appId.ToString("N");
        }

        /// <summary>
        /// Ermittle die VersionInfo für eine bestimmte AppId (ErvAppInfo.Id). Wenn versionId nicht übergeben
        /// wird, wird die im Config-Settings am User oder Team gespeicherte ErvAppInfo ermittelt. Wenn keine
        /// Version mit der angegebenen bzw. gefundenen versionId gefunden werden kann, wird die zum Stichtag
        /// passende Version gesucht. Wenn wieder keine Verswion gefunden werden kann, wird eine Exception
        /// geworfen.
        /// </summary>
        /// <param name="appId"></param>
        /// <param name="timeStamp"></param>
        /// <param name="versionId"></param>
        /// <returns></returns>
        public IErvAppVersionInfo GetVersionInfo(Guid appId, Guid? versionId = null, DateTime? timeStamp = null,
            bool testSystem = false)
        {
            // An explicit version and a cut-off date would contradict each other, so at most one
            // of them may be given.
            if (versionId != null && timeStamp != null)
            {
                throw new Exception("Angabe von versionId und timeStamp ist unzulässig, es darf maximal einer der beiden Parameter angegeben werden");
            }

            if (!VersionInfos.ContainsKey(appId))
            {
                throw new Exception($"Die Anwendung mit ID {appId} konnte nicht gefunden werden");
            }

            IErvAppVersionInfo latestVersion = null;

            Dictionary<Guid, IErvAppVersionInfo> versions = VersionInfos[appId];

            if (versionId == null)
            {
                // When no version is passed, the version stored in the settings for this app is
                // used. A stored Guid.Empty counts as no choice and falls through to the date
                // search.
                versionId = LxApp.Instance.Settings.GetValue<Guid>(Constants.ErvAppVersionInfoIdSid, GetOwnerToken(appId));
            }

            // A stored or passed id that this app no longer has is ignored rather than reported;
            // the date search then decides.
            if (versionId.Value != Guid.Empty && versions.ContainsKey(versionId.Value))
            {
                latestVersion = versions[versionId.Value];
            }

            if (latestVersion == null)
            {
                // Versionen durchsuchen, die erste passende Version verwenden
                if (timeStamp == null)
                {
                    // The date search uses local time; ValidFrom and ValidUntil are compared
                    // against it as they stand.
                    timeStamp = DateTime.Now;
                }

                // Test-Systeme prüfen
                if (testSystem)
                {
                    // The range includes From and excludes Until, and null means unbounded. With
                    // versions valid until 1.3. and from 1.3., a timestamp of exactly 1.3. picks
                    // the second one. If ranges overlap, FirstOrDefault takes whichever the
                    // dictionary yields first, which is not a defined order.
                    latestVersion = versions.Values.Where(i =>
                        (i.TestSystemValidFrom == null || i.TestSystemValidFrom <= timeStamp)
                        && ((i.TestSystemValidUntil != null && i.TestSystemValidUntil > timeStamp) || i.TestSystemValidUntil == null)).FirstOrDefault();
                }
                else
                {
                    // The same range rule as for test systems, applied to the production validity
                    // dates.
                    latestVersion = versions.Values.Where(i =>
                        (i.ValidFrom == null || i.ValidFrom <= timeStamp)
                        && ((i.ValidUntil != null && i.ValidUntil > timeStamp) || i.ValidUntil == null)).FirstOrDefault();
                }
            }

            if (latestVersion == null)
            {
                throw new Exception($"Für die Anwendung mit ID {appId} konnte mit Parametern versionId {versionId} bzw. timeStamp {timeStamp} und testSystem {testSystem} keine Versions-Info gefunden werden");
            }

            return latestVersion;
        }

        /// <summary>
        /// Ermittle die passende ErvAppVersionInfo für die angegebene ErvApp. Wenn versionId gefunden wird,
        /// wird diese ausgewählt. Wenn nicht, wird nach versionInfos mit Gültigkeitsintervall gemäß timeStamp
        /// gesucht. Wird darin nicht fündig, wird irgendeine absteigend sortierte Version angenommen.
        /// In jedem Fall muss in versionInfos eine Version enthalten sein, in dessen Parser-Info-Attachment-Infos ein
        /// passender Parser zu den angegebenen attachmentInfos und versionInfos gefunden wird.
        /// </summary>
        /// <param name="appId"></param>
        /// <param name="attachmentInfos"></param>
        /// <param name="parserInfo"></param>
        /// <param name="versionId"></param>
        /// <param name="timeStamp"></param>
        /// <param name="testSystem"></param>
        /// <returns></returns>
        public IErvAppVersionInfo GetVersionAndParserInfo(Guid appId, IEnumerable<AttachmentInfo> attachmentInfos,
            out IErvParserInfo parserInfo, Guid? versionId = null, DateTime? timeStamp = null, bool testSystem = false)
        {
            if (attachmentInfos == null)
            {
                // The string passed carries a stray parenthesis, so the ParamName reads
                // "attachmentInfos)".
                throw new ArgumentNullException("attachmentInfos)");
            }

            parserInfo = null;

            // GetVersionInfo throws rather than returning null, so a missing app or version never
            // reaches the fallback loop below.
            IErvAppVersionInfo versionInfo = GetVersionInfo(appId, versionId, timeStamp, testSystem);
            IErvAppVersionInfo sortOutVersion = null;

            if (versionInfo != null)
            {
                // With exceptionIfNone false, a missing match returns null. GetParserInfo can
                // still throw for an empty attachment list, for a version with no parsers, or when
                // several parsers stay ambiguous, and such errors are not caught here.
                if ((parserInfo = GetParserInfo(versionInfo.Id, attachmentInfos, exceptionIfNone: false)) == null)
                {
                    // die bereits getestete brauchen nicht noch einmal getestet zu werden
                    sortOutVersion = versionInfo;
                    versionInfo = null;
                }
            }

            if (versionInfo == null)
            {
                // es wurde kein ein ParserInfo für die gewählte Version gefunden, daher alle Parser testen
                // Probiere die üblichen Versionen absteiegend sortiert
                foreach (IErvAppVersionInfo vi in VersionInfos[appId].Where(v => sortOutVersion == null || v.Value.Id != sortOutVersion.Id)
                    .Select(kvp => kvp.Value).OrderByDescending(v => testSystem ? v.TestSystemValidUntil ?? DateTime.MaxValue :
                    v.ValidUntil ?? DateTime.MaxValue))
                {
                    // A version with no registered parsers makes GetParserInfo throw, which ends
                    // the whole search instead of skipping to the next version.
                    IErvParserInfo testParserInfo = GetParserInfo(vi.Id, attachmentInfos, exceptionIfNone: false);

                    if (testParserInfo != null)
                    {
                        // Parser gefunden, Schleife abbrechen
                        versionInfo = vi;
                        parserInfo = testParserInfo;
                        break;
                    }
                }
            }

            if (versionInfo == null)
            {
                // Der ParserInfo könnte wieder null sein, wenn kein Parser gefunden wurde
                throw new Exception("Version info not set!");
            }

            if (parserInfo == null)
            {
                throw new Exception("Parser info not set!");
            }

            return versionInfo;
        }

        /// <summary>
        /// Gib den Serializer-Info der ERV-App-Version und des Typs zurück
        /// </summary>
        /// <param name="appVersionId"></param>
        /// <param name="objectType"></param>
        /// <returns></returns>
        public IErvSerializerInfo GetSerializerInfo(Guid appVersionId, Type objectType)
        {
            if (appVersionId == Guid.Empty)
            {
                // Guid.Empty is rejected as if it were a missing argument, so callers get
                // ArgumentNullException for it.
                throw new ArgumentNullException("appVersionId");
            }

            if (objectType == null)
            {
                throw new ArgumentNullException(nameof(objectType));
            }

            if (!SerializerInfos.ContainsKey(appVersionId))
            {
                throw new Exception($"Für die ErvApp-Version mit ID {appVersionId} konnten keine SerializerInfos gefunden werden");
            }

            Dictionary<Type, IErvSerializerInfo> typeToInfo = SerializerInfos[appVersionId];

            if (!typeToInfo.ContainsKey(objectType))
            {
                throw new Exception($"In der ErvApp-Version mit ID {appVersionId} konnte für den Typ {objectType} kein Serializer gefunden werden");
            }

            return typeToInfo[objectType];
        }

        /// <summary>
        /// Ermittle den passenden Parser-Info für die angegebene ErvApp-AppVersion-ID. Der Parser-Info wird
        /// bestimmt, indem die Attachment-Infos eines Parser-Infos mit den angegebenen AttachmentInfos
        /// verglichen werden.
        /// </summary>
        /// <param name="appVersionId"></param>
        /// <param name="attachmentInfos"></param>
        /// <param name="exceptionIfNone"></param>
        /// <returns>
        /// NULL wenn kein passender Parser-Info gefunden wurde und exceptionIfNone false ist
        /// </returns>
        public IErvParserInfo GetParserInfo(Guid appVersionId, IEnumerable<AttachmentInfo> attachmentInfos,
            bool exceptionIfNone = true)
        {
            if (appVersionId == Guid.Empty)
            {
                throw new ArgumentNullException(nameof(appVersionId));
            }

            // An empty list is rejected as well, since there would be nothing to filter on and the
            // result would be ambiguous.
            if (attachmentInfos == null || attachmentInfos.Count() == 0)
            {
                throw new ArgumentNullException(nameof(attachmentInfos));
            }

            if (!ParserInfos.ContainsKey(appVersionId))
            {
                throw new Exception($"Für die ErvApp-Version mit ID {appVersionId} konnten keine ParserInfos gefunden werden");
            }

            IEnumerable<IErvParserInfo> parserInfos = ParserInfos[appVersionId];
            List<AttachmentInfo> aiList = attachmentInfos.ToList();
            int aiCount = aiList.Count;

            // eine einzelne ParserInfo muss ebenfalls auf eines der attachmentInfos passen
            if (parserInfos.Count() == 1)
            {
                parserInfos = parserInfos.Where(ifo => ifo.AttachmentInfos == null
                                                       || ifo.AttachmentInfos.Any(ai => aiList.Any(x => x.Kind == ai.Kind && x.StartTag == ai.StartTag)));
            }

            // alle Parser durchgehen, die auf eines der attachmentInfos passen
            // alle ParserInfos, die KEIN passendes attachmentInfo haben, wieder rausnehmen,
            // bis höchstens eine ParserInfo verbleibt
            for (int i = 0; parserInfos.Count() > 1 && i < aiCount; i++)
            {
                AttachmentInfo attachmentInfo = aiList[i];
                // Parsers with null AttachmentInfos survive every round. If such a default remains
                // next to a specific match, the count stays at 2 and the ambiguity exception below
                // is thrown.
                parserInfos = parserInfos.Where(ifo => ifo.AttachmentInfos == null // immer inkludieren, damit ein ParserInfo ohne
                                                                                   // attachmentInfos als Fallback-ParserInfo / default behandelt wird
                                                       ||
                                                       (ifo.AttachmentInfos != null && // die ParserInfos inkludieren, deren attachmentInfos zu den attachmentInfos passen
                                                       ifo.AttachmentInfos.Any(ai => ai.Kind == attachmentInfo.Kind && ai.StartTag == attachmentInfo.StartTag)));
            }

            // Where is deferred, so each Count call runs the whole chain of filters again, once
            // per round.
            if (parserInfos.Count() > 1)
            {
                // beim Herausfiltern der zu aiList passenden ParserInfos konnte nicht auf die notwendige Stufe herausgefiltert
                // werden, es ist weiterhin eine Unzahl an ParserInfos übrig
                throw new Exception($"Für die ErvApp-Version mit ID {appVersionId} wurden {parserInfos.Count()} ParserInfos für Attachment-Infos {string.Join(", ", aiList)} gefunden, es darf aber nur eine ParserInfo gültig sein");
            }

            // Achtung: Keine passende ParserInfo kann vorkommen, wenn ein Backup der aktuellen ERVApp-Version geöffnet werden
            // soll. Dann muss eine Exception geworfen und damit im Command entsprechend behandelt werden.
            IErvParserInfo parserInfo = parserInfos.FirstOrDefault();

            if (parserInfo == null && exceptionIfNone)
            {
                throw new Exception($"Für die ErvApp-Version mit ID {appVersionId} konnten keine ParserInfos für die Attachment-Infos {string.Join(", ", aiList)} gefunden werden");
            }

            return parserInfo;
        }

        /// <summary>
        /// Gib die ERV-App-Info-Id für einen bestimmten Datenobjekt-Typ zurück. Das wird über
        /// die bei den SerializerInfos registrierten Objekt-Typen ermittelt.
        /// </summary>
        /// <param name="objectType"></param>
        /// <returns></returns>
        public Guid GetAppIdForObjectType(Type objectType)
        {
            if (objectType == null)
            {
                throw new ArgumentNullException(nameof(objectType));
            }

            if (!TypeToAppId.ContainsKey(objectType))
            {
                throw new Exception($"Für den Objekt-Typ {objectType.ToString()} wurde keine ErvApp-ID gefunden");
            }

            return TypeToAppId[objectType];
        }
    }
}
