/*
 * Holds a content stream together with a URI and a type name. The constructor throws
 * ArgumentNullException for null content and for a null, empty or whitespace uri or typeName, and
 * the private setters keep all three fixed afterwards.
 */
using System;
using System.IO;

namespace MiteRa.Lib
{
    public class ExternalSigningReference
    {
        public ExternalSigningReference(Stream content, string uri, string typeName)
        {
            Content = content ?? throw new ArgumentNullException(nameof(content));
            if (string.IsNullOrWhiteSpace(uri))
            {
                throw new ArgumentNullException(nameof(uri));
            }
            Uri = uri;
            if (string.IsNullOrWhiteSpace(typeName))
            {
                throw new ArgumentNullException(nameof(typeName));
            }
            TypeName = typeName;

        }
        public string Uri { get; private set; }

        public string TypeName { get; private set; }

        public Stream Content { get; private set; }
    }
}
