
/*
 * Lets an alternative result page report whether it is visible.
 */
namespace Garnodex.Excerpts.Interfaces
{
	public interface IAlternativeResultPage
	{
		bool IsVisible { get; }
	}
}
