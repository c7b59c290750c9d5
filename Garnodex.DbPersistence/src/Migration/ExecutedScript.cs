/*
 * Holds the id of one finished migration as a data-contract serializable LxSimpleObject. Setting
 * ScriptId raises a property-change notification, and ExecutedScriptMapper stores the value in an
 * indexed column.
 */
namespace Garnodex.DbPersistence.Migration
{
    using Garnodex.Infrastructure.Attributes;
    using Garnodex.Infrastructure.FieldTypes;
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://contracts.example/Garnodex/Infrastructure")]
    [NonMetaData]
    public class ExecutedScript : Garnodex.Infrastructure.LxSimpleObject
    {
        private LxId _ScriptId;

        [DataMember(IsRequired = false, Order = 0)]
        public LxId ScriptId
        {
            get { return _ScriptId; }
            set { _ScriptId = value;
                OnPropertyChanged("ScriptId"); }
        }
    }
}
