/*
 * Pairs a name with a value for one DSGVO information entry.
 */
namespace Garnodex.Excerpts.Interfaces
{
	public interface IDSGVOInfo
	{
		string Name { get; }
		string Value { get; }
	}
}
