using Newtonsoft.Json;
using System;

namespace Garnodex.Json.Converters
{
    /// <summary>
    /// Writes a System.Type as "FullName, AssemblyName" and reads that form back.
    /// </summary>
    public class TypeConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            // Also matches runtime subclasses of Type, which is what typeof and GetType return.
            return typeof(Type).IsAssignableFrom(objectType);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            string s = reader.Value?.ToString();
            if (String.IsNullOrWhiteSpace(s))
                return null;

            // A blank value gives null. An unknown type name throws instead of returning null.
            return Type.GetType(s, true);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            Type t = value as Type;
            if (t == null)
            {
                writer.WriteNull();
                return;
            }
            // Only the simple assembly name is written; for example, type A.B in assembly C gives
            // "A.B, C".
            writer.WriteValue(t.FullName + ", " + t.Assembly.GetName().Name);
        }
    }
}
