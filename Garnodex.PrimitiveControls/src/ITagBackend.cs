/*
 * Looks up tags by search term, with a sync or async variant, and maps names to values.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Garnodex.PrimitiveControls
{
  public interface ITagBackend
  {
    IEnumerable<ITag> GetTags(string searchTerm);
    bool IsAsync { get; }
    Task<IEnumerable<ITag>> GetTagsAsync(string searchTerm);

    string NameToValue(string name);
  }
}
