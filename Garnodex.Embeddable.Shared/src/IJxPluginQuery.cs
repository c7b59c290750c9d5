/*
 * Has the same StartQuery signature as IGarnodexPluginMethods, returning a Guid.
 */
using System;

namespace Garnodex.Embeddable.Shared
{
    public interface IJxPluginQuery
    {
        Guid StartQuery(string application, string queryType, string parameters, bool userInteraction);
    }
}
