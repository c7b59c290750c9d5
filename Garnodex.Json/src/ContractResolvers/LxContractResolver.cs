/*
 * Keeps selected properties out of JSON output. For each property Json.NET builds, the resolver
 * looks up the first Skip whose Type the member's declaring type can be assigned to. If that Skip
 * lists the property's JSON name, the property is never serialized.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Garnodex.Json.ContractResolvers
{
    public class LxContractResolver : DefaultContractResolver
    {
        private List<Skip> _PropertiesToSkip;
        public LxContractResolver(List<Skip> propertiesToSkip)
        {
            _PropertiesToSkip = propertiesToSkip;
        }
        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            JsonProperty prop = base.CreateProperty(member, memberSerialization);

            // A null list turns skipping off, and every property is serialized.
            if (_PropertiesToSkip != null)
            {
                // Only the first match in list order is used. If a type matches two entries, names
                // listed only in the later entry are still written.
                if (_PropertiesToSkip.FirstOrDefault(a => a.Type.IsAssignableFrom(member.DeclaringType))?.Properties.Contains(prop.PropertyName) == true)
                {
                    prop.ShouldSerialize = instance => { return false; };
                }
            }

            return prop;
        }
    }
}
