/*
 * StartCatalogQuery returns only a Guid, while CatalogQuery returns a result string directly.
 * GetSupportedReturnTypes yields returnType strings.
 */
using System;
using System.Collections.Generic;

namespace Garnodex.Embeddable.Shared
{
    public interface IJxPluginCatalog
    {
        Guid StartCatalogQuery(string returnType, string selectedValue, bool interactive);
        string CatalogQuery(string returnType, string selectedValue, bool interactive);
        IEnumerable<string> GetSupportedReturnTypes();
    }
}
