using Garnodex.Infrastructure.FieldTypes;
using Newtonsoft.Json;
using System;

namespace Garnodex.Json.Converters
{
    /// <summary>
    /// Writes an LxId as its Guid string and reads it back the way JObjectToLxObject does
    /// (blank or null gives null).
    /// </summary>
    public class LxIdConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(LxId);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            string s = reader.Value?.ToString();
            if (String.IsNullOrWhiteSpace(s))
                return null;

            return LxId.GetInstance(Guid.Parse(s));
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            LxId id = value as LxId;
            if (id == null)
            {
                writer.WriteNull();
                return;
            }
            writer.WriteValue(id.Guid.ToString());
        }
    }
}
