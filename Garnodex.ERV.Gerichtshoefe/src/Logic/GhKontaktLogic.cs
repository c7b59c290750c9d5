/*
 * Limits the Wert of a GhKontakt to 254 characters, on top of the base sub-object constraints.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.ERV.Gerichtshoefe.Logic
{
    [Model(typeof(Models.GhKontakt))]
    public class GhKontaktLogic : SubObjectLogic
    {
        protected override void BuildFieldConstraints()
        {
            base.BuildFieldConstraints();
            this.AddFieldConstraints(new Infrastructure.Logic.FieldConstraints("Wert") { MaxLength = 254 });
        }
    }
}
