/*
 * Gives an adoption tile its display caption and a level.
 */
namespace Garnodex.Excerpts.Interfaces
{
	public interface IAdoptionTile
	{
		string Caption { get; }
		int Level { get; }
	}
}
