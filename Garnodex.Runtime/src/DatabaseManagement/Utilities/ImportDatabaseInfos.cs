/*
 * Carries the outcome and options of a database import: counters, the set of failed XML root
 * element names, a merge method for each built-in user and group, and a suffix setting.
 * BackupError wraps one failure for JSON output.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Xml.Linq;
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Remoting.Interfaces;

using Newtonsoft.Json;

namespace Garnodex.DatabaseManagement.Utilities
{
    /// <summary>
    /// With opt-in serialization only the marked members are written. The Exception itself is
    /// therefore left out, and its message, stack trace and short type name appear instead, each
    /// null when Exception is null.
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class BackupError
    {
        public Exception Exception { get; set; }

        [JsonProperty("stacktrace")]
        public string StackTrace => this.Exception?.StackTrace;

        [JsonProperty("message")]
        public string Message => this.Exception?.Message;

        [JsonProperty("extype")]
        public string ExceptionType => this.Exception?.GetType().Name;

        [JsonProperty("id")]
        public Guid ObjectId { get; set; }
    }

    public class ImportDatabaseInfos
    {
        /// <summary>
        /// FailedRootTags starts empty and keeps each root tag only once.
        /// </summary>
        public ImportDatabaseInfos()
        {
            ImportedObjectsCount = 0;
            FailedObjectsCount = 0;
            ExceptionsCount = 0;
            FailedRootTags = new HashSet<XName>();
        }

        public int ImportedObjectsCount { get; set; }

        public int FailedObjectsCount { get; set; }

        public int ExceptionsCount { get; set; }

        public HashSet<XName> FailedRootTags { get; private set; }

        public DataBaseMergeMethod AdminUserMerge { get; set; }

        public DataBaseMergeMethod DataBaseUserMerge { get; set; }

        public DataBaseMergeMethod AdminGroupMerge { get; set; }

        public DataBaseMergeMethod GuestGroupMerge { get; set; }

        public DataBaseMergeMethod UserGroupMerge { get; set; }

        public DataBaseMergeMethod ManagerGroupMerge { get; set; }

        public string Suffix { get; set; }

        public bool AlwaysAppendSuffix { get; set; }
    }
}
