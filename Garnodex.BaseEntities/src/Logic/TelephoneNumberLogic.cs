using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.BaseEntities.Logic
{
    /// <summary>
    /// Sub-object logic for telephone numbers.
    /// </summary>
    [Model(typeof(TelephoneNumber))]
    public class TelephoneNumberLogic: SubObjectLogic
    {
        protected override string DoGetName(LxBaseObject baseObject)
        {
            //optional, if not defined the assigned owner object name is taken
            return null;
        }
    }
}
