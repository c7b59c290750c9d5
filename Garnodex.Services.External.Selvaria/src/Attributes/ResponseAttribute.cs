/*
 * Marks a request class with the type that SelvariaClient deserializes its JSON response into; the
 * parameterless constructor leaves ResponseType null.
 */
using Newtonsoft.Json;
using System;

namespace Garnodex.Services.External.Selvaria.Rest.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ResponseAttribute : Attribute
    {
        public ResponseAttribute() { }

        public ResponseAttribute(Type responseType)
        {
            ResponseType = responseType ?? throw new ArgumentNullException(nameof(responseType));
        }

        public Type ResponseType { get; set; }
    }
}
