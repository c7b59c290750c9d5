/*
 * Names a resource type plus two resource names, one for text and one for a URI.
 */
using System;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IHelpResourceInfos
    {
        Type HelpResourceType { get; }

        string HelpResourceNameText { get; }

        string HelpResourceNameUri { get; }
    }
}
