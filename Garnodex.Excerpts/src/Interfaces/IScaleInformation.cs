/*
 * Exposes a numeric scale value as a double.
 */
namespace Garnodex.Excerpts.Interfaces
{
	public interface IScaleInformation
	{
		double Scale { get; }
	}
}
