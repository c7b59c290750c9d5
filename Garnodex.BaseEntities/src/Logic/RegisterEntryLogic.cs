/*
 * Registers name logic for RegisterEntry as a sub-object; it never supplies a name of its own,
 * because DoGetName always returns null.
 */
using Garnodex.Controls;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.BaseEntities.Logic
{
    [Model(typeof(RegisterEntry))]
    public class RegisterEntryLogic : SubObjectLogic
    {
        protected override string DoGetName(LxBaseObject baseObject)
        {
            //optional, if not defined the assigned owner object name is taken
            return null;
        }
    }
}
