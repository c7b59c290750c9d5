/*
 * Binds Kosten to SubObjectLogic without any behaviour of its own.
 */
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;
using Garnodex.ERV.Firmenbuch.Models;

namespace Garnodex.ERV.Firmenbuch.Logic
{
	[ModelAttribute(typeof(Kosten))]
	public class KostenLogic : SubObjectLogic
	{
	}
}
