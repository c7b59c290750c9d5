/*
 * Abstract base for sub-objects that hands initialization and the string form to BaseLogic.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using System.Runtime.Serialization;

namespace Garnodex.ObjectUI.Models
{
    [DataContract(Namespace = "http://objectmodel.example/ObjectUI")]
    public abstract class SubObjectBase : LxSubObject
    {
        protected override void doInitialize()
        {
            BaseLogic.Initialize(this);
        }

        public override string ToString()
        {
            return BaseLogic.ToString(this);
        }
    }
}
