/*
 * Defines what an object picker delegates to a backend: ids, keys, display and value names for
 * objects, lookup by key, comparison, mixed-content checks and text filtering.
 */
using System.Collections.Generic;

namespace Garnodex.Controls
{
    public interface IObjectPickerBackend
    {
        string GetObjectId(object obj);
        object GetObjectByKey(object key);
        string GetNiceNameFromObject(object obj);
        string GetGroupProperty();
        bool CompareObjects(object a, object b);
        bool ContainsDifferentItems(IEnumerable<object> collection);
        object GetKeyFromObject(object obj);
        IEnumerable<object> GetFilteredObjects(string filterText);
        string GetValueNameFromObject(object obj);
    }
}
