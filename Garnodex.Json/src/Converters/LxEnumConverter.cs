/*
 * Writes enum values as their names and cannot read them back. With PrintOptions set, the name is
 * wrapped in an EnumValue that also carries every declared name and whether the enum is a flags
 * type.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace Garnodex.Json.Converters
{
    public class LxEnumConverter : JsonConverter
    {
        public LxEnumConverter(bool printOptions)
        {
            PrintOptions = printOptions;
        }
        public bool PrintOptions { get; private set; }
        public override bool CanConvert(Type objectType)
        {
            if (objectType.IsEnum)
                return true;

            // Nullable enums are also claimed, and Json.NET passes their non-null values to
            // WriteJson.
            if (objectType.IsGenericType &&
                objectType.GetGenericTypeDefinition() == typeof(Nullable<>) &&
                objectType.GetGenericArguments()[0].IsEnum)
                return true;

            return false;
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returning false makes Json.NET deserialize enums without this converter, so ReadJson is
        /// not reached through it.
        /// </summary>
        public override bool CanRead => false;

        private bool IsFlagEnum(Type enumType)
        {
            return enumType.GetCustomAttributes(typeof(FlagsAttribute), true).Length > 0;
        }

        private string GetNameFromFlagEnum(Type enumType, object value)
        {
            if (value == null) return null;
            return value.ToString();
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value is Enum)
            {
                Type t = value.GetType();
                string n = null;
                bool isFlag = IsFlagEnum(t);
                if (!isFlag)
                {
                    // Enum.GetName gives null for a number with no declared member, such as 5 in
                    // an enum defining only 0 and 1.
                    n = Enum.GetName(t, value);
                }
                else
                {
                    // ToString joins the set flags, so Read|Write gives "Read, Write".
                    n = GetNameFromFlagEnum(t, value);
                }

                JToken token = null;
                if (PrintOptions)
                {
                    // The same serializer writes the EnumValue, so its converters and contract
                    // resolver apply.
                    token = JToken.FromObject(new EnumValue() { Value = n, EnumValues = Enum.GetNames(t), Flag = isFlag }, serializer);
                }
                else
                {
                    token = JToken.FromObject(n, serializer);
                }
                token.WriteTo(writer);
            }
        }
    }
}
