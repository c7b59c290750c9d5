/*
 * Abstract base for a maintenance step that is stored in a DatabaseMaintenance list and executed
 * asynchronously through Run. KnownTypes tells the data contract serializer which concrete
 * subclasses may appear in a serialized entry list.
 */
using Garnodex.BackgroundActivities;
using Garnodex.DatabaseManagement.Utilities;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading.Tasks;

namespace Garnodex.DatabaseManagement
{
    [DataContract(Namespace = DatabaseMaintenance.XmlNamespace)]
    [KnownType("KnownTypes")]
    public abstract class DatabaseMaintenanceEntry 
    {
        private static List<Type> _KnownTypesList;

        public abstract Task Run(bool start);

        public virtual bool HasOwnProgressDialog { get { return false; } }

        /// <summary>
        /// Builds the list once and returns the same instance afterwards; an entry subclass missing
        /// from it cannot be serialized or deserialized as a DatabaseMaintenanceEntry.
        /// </summary>
        public static IEnumerable<Type> KnownTypes()
        {
            if (_KnownTypesList == null)
            {
                _KnownTypesList = new List<Type>()
                {
                    typeof(RestoreDatabase),
                    typeof(ImportDatabase),
                    typeof(CleanUpDatabase)
                };
            }
            return _KnownTypesList;
        }
    }
}
