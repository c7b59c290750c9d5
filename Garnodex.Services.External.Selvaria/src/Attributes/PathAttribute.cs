/*
 * Marks a request class with the relative URL path that SelvariaClient appends to its host when
 * posting that request.
 */
using System;

namespace Garnodex.Services.External.Selvaria.Rest.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class PathAttribute : Attribute
    {
        public PathAttribute() { }

        public PathAttribute(string path)
        {
            Path = path ?? throw new ArgumentNullException(nameof(path));
        }
        public string Path { get; set; }
    }
}
