/*
 * Validates VwghAntrag using only inherited rules; its constructor adds none.
 */
using Garnodex.ERV.Gerichtshoefe.Models;

namespace Garnodex.ERV.Gerichtshoefe.Validation
{
	public class VwghAntragValidator : GhHinverkehrValidator<VwghAntrag>
	{
		public VwghAntragValidator()
		{
		}
	}
}
