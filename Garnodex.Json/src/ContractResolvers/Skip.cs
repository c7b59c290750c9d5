/*
 * Pairs a type with the property names to leave out of its JSON.
 */
using System;
using System.Collections.Generic;

namespace Garnodex.Json.ContractResolvers
{
    public class Skip
    {
        public Skip(Type type, params String[] properties)
        {
            Type = type;
            // The HashSet drops duplicate names, and lookups are case-sensitive.
            Properties = new HashSet<String>(properties);
        }
        public Type Type { get; private set; }
        public HashSet<String> Properties { get; private set; }
    }
}
