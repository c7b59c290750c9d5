/*
 * Both methods return strings, the same shape as the Adoptions string of the two adoption response
 * messages.
 */
using System;

namespace Garnodex.Embeddable.Shared
{
    public interface IJxPluginExcerptAdoptions
    {
        string GetAdoptionsSourcesFromExcerpt(Guid objectId);
        string GetAdoptionTargetsFromParameters(string parameters);
    }
}
