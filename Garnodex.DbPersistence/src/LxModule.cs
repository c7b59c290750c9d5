using System.Runtime.Serialization;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.DbPersistence
{
    /// <summary>
    /// A module (assembly) whose versions are registered in the database; mapped by LxModuleMapper.
    /// </summary>
    [DataContract(Namespace = "http://garnodex.example/Garnodex/Infrastructure")]
    [NonMetaData]
    public class LxModule : LxSimpleObject
    {
        private string _Name;

        [DataMember(IsRequired = false, Order = 0)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
    }
}
