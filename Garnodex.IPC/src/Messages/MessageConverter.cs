using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Garnodex.IPC.Messages
{
	public class MessageConverter : JsonConverter
	{
		private static Dictionary<string, Type> _KnownTypes;
		private static Dictionary<Type, List<PropertyInfo>> _PropertiesOfType;

		public static void ResetKnownTypes()
		{
			_KnownTypes = null;
		}
		public static Message GetTypedMessage(string type)
		{
			if (_KnownTypes == null)
			{
				Dictionary<string, Type> knownTypes = new Dictionary<string, Type>();
				foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
				{
					Type[] types;
					try { types = assembly.GetTypes(); }
					catch (ReflectionTypeLoadException ex) { types = ex.Types; } // keep the types that did load
					foreach (Type myType in types
						.Where(myType => myType != null && myType.IsClass && !myType.IsAbstract && myType.IsSubclassOf(typeof(Message))))
					{
						knownTypes.Add(myType.Name, myType);
					}
				}
				_KnownTypes = knownTypes;
			}

			if (!_KnownTypes.ContainsKey(type))
			{
				throw new KeyNotFoundException("Messagetype '" + type + "' not found");
			}

			return Activator.CreateInstance(_KnownTypes[type]) as Message;
		}
		public static List<PropertyInfo> GetJsonPropertyInfos(Type type)
		{
			if (_PropertiesOfType == null)
			{
				_PropertiesOfType = new Dictionary<Type, List<PropertyInfo>>();
			}

			if (!_PropertiesOfType.ContainsKey(type))
			{
				_PropertiesOfType.Add(type, new List<PropertyInfo>());
				foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
				{
					if (property.GetCustomAttribute<JsonPropertyAttribute>() != null)
					{
						_PropertiesOfType[type].Add(property);
					}
				}
			}
			return _PropertiesOfType[type];
		}

		/// <summary>
		/// This message converter expects to have JsonProperties defined with the JsonProperty Attribute.
		/// Without an custom json converter a message will be include all properties wether they are decorated or not.
		/// As WriteJson only serializes the Json decorated properties we have to do this first.
		/// Properties have to be initialized because the serializer will include all properties.
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="objectType"></param>
		/// <param name="existingValue"></param>
		/// <param name="serializer"></param>
		/// <returns></returns>
		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			JToken t = JToken.ReadFrom(reader);
			Message target = GetTypedMessage(t["Type"].ToString());

			if (target == null)
			{
				throw new NotSupportedException($"Unknown Type '{t["Type"]}'");
			}

			serializer.Populate(t.CreateReader(), target);

			return target;
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			if (value is Message m)
			{
				Type type = m.GetType();
				JObject json = new JObject();

				m.Type = type.Name;

				foreach (PropertyInfo property in GetJsonPropertyInfos(type))
				{
					object propertyValue = property.GetValue(m);
					if (propertyValue == null)
					{
						json.Add(property.Name, null);
					}
					else
					{
						json.Add(property.Name, JToken.FromObject(propertyValue));
					}
				}
				json.WriteTo(writer);

				return;
			}
			throw new NotSupportedException($"{value.GetType()}' is not supported by {nameof(MessageConverter)}");
		}

		public override bool CanConvert(Type objectType)
		{
			return typeof(Message).IsAssignableFrom(objectType);
		}
	}
}
