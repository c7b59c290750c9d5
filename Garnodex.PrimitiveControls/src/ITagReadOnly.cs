/*
 * A read-only tag that pairs a name with a value.
 */
namespace Garnodex.PrimitiveControls
{
  public interface ITag
  {

    string Name { get; }
    string Value { get; }
  }
}
