/*
 * Makes a holder of one sub-object invisible in JSON. Writing emits the held sub-object itself in
 * place of the holder. Reading fills the sub-object already inside the holder that is present, so
 * the holder instance is kept rather than replaced.
 */
using Garnodex.Infrastructure;
using Newtonsoft.Json;
using System;

namespace Garnodex.Json.Converters
{
    /// <summary>
    /// Writes an ILxSingleSubObject as the sub-object it holds (JObjectToLxObject reads it back that
    /// way); reading fills the sub-object of the existing holder.
    /// </summary>
    public class LxSingleSubObjectConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return typeof(ILxSingleSubObject).IsAssignableFrom(objectType);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            ILxSingleSubObject holder = existingValue as ILxSingleSubObject;
            // Without an existing holder there is nothing to fill, and a JSON null leaves the
            // current holder as it is rather than clearing it.
            if (holder == null || reader.TokenType == JsonToken.Null)
                return existingValue;

            // Populate writes into the existing sub-object instance, so properties absent from the
            // JSON keep their values.
            serializer.Populate(reader, holder.GetSubObject());
            return holder;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            ILxSingleSubObject holder = value as ILxSingleSubObject;
            if (holder == null)
            {
                writer.WriteNull();
                return;
            }
            serializer.Serialize(writer, holder.GetSubObject());
        }
    }
}
