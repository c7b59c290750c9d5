/*
 * Binds the GhAnhang model to AnhangLogic without changing any of its behaviour.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.ERV.Gerichtshoefe.Logic
{
    [Model(typeof(Models.GhAnhang))]
    public class GhAnhangLogic : Garnodex.ERV.Logic.AnhangLogic
    {
    }
}
