/*
 * Builds the default Json.NET serializer, with four custom converters and a resolver that hides
 * fixed lists of properties on four types.
 */
using Garnodex.Infrastructure;
using Garnodex.Json.Converters;
using Garnodex.Json.ContractResolvers;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Garnodex.Json
{
    public static class GarnodexSerializer
    {
        /// <summary>
        /// Each read builds a new list, so changing one result leaves later serializers unaffected.
        /// </summary>
        public static List<Skip> DefaultPropertySkip
        {
            get
            {
                List<Skip> skip = new List<Skip>();
                // The resolver takes the first entry the declaring type fits, so the order of
                // these entries matters for related types.
                skip.Add(new Skip(typeof(LxObject), "DataFingerprints", "UserFields", "ServiceReference", "AutoAdoptions", "Files", "ReadOnlyProperties"));
                skip.Add(new Skip(typeof(LxSubObject), "Position", "ObjectId", "DocStoreId", "Standard", "IsZipped"));
                skip.Add(new Skip(typeof(SettingDefinition), "IsEncrypted", "Template", "HelpResourceType", "HelpResourceNameText", "HelpResourceNameUri", "DefVal"));
                skip.Add(new Skip(typeof(SettingsGroupDefinition), "View", "ViewModel", "HelpResourceType", "HelpResourceNameText", "HelpResourceNameUri"));
                return skip;
            }
        }
        public static JsonSerializer CreateDefaultSerializer(bool printOptions)
        {
            JsonSerializer s = new JsonSerializer();
            s.Converters.Add(new LxIdConverter());
            s.Converters.Add(new LxSingleSubObjectConverter());
            // printOptions reaches only the enum converter and chooses between bare names and
            // EnumValue objects.
            s.Converters.Add(new LxEnumConverter(printOptions));
            s.Converters.Add(new Converters.TypeConverter());
            // Null properties are written as JSON null, not left out.
            s.NullValueHandling = NullValueHandling.Include;
            s.ContractResolver = new LxContractResolver(DefaultPropertySkip);

            return s;
        }
    }
}
