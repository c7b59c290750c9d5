using Garnodex.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Services.Azure;
using Garnodex.Services.Azure.ResponseObjects;
using Garnodex.Helpers.Extensions;

namespace Garnodex.Excerpts.Controls.Backends
{
	/// <summary>
	/// Base for the service-backed pickers. It keeps one static cache, shared by every subclass, of
	/// response objects keyed by "Id:TypeName".
	/// </summary>
	public abstract class BaseServiceBackend : IObjectPickerBackend
	{
		private static object _LockObject = new object();

		public abstract object GetObjectByKey(object key);

		public abstract IEnumerable<object> GetFilteredObjects(string filterText);

		protected static TalravoQueryClient GetClient()
		{
			return new TalravoQueryClient(Web.GetSharedHttpClient());
		}

		private static Dictionary<string, BaseResponseSubObject> _Cache;

		/// <summary>
		/// Only the lazy creation is locked. Reads and writes on the dictionary itself are not
		/// synchronized.
		/// </summary>
		private static Dictionary<string, BaseResponseSubObject> Cache
		{
			get
			{
				lock (_LockObject)
				{
					if (_Cache == null)
					{
						_Cache = new Dictionary<string, BaseResponseSubObject>();
					}
				}
				return _Cache;
			}
		}

		/// <summary>
		/// Adds the runtime type name, so equal ids of different response types do not collide.
		/// Example: Id "123" on type X gives "123:X".
		/// </summary>
		protected static string GetUniqueIdFromKgvz(BaseResponseSubObject item)
		{
			return $"{item.Id}:{item.GetType().Name}";
		}

		/// <summary>
		/// The cache key comes from the object's runtime type and not from T, so an existing entry
		/// with the same key is overwritten.
		/// </summary>
		protected static void SaveToCache<T>(T obj) where T : BaseResponseSubObject
		{
			var CacheKey = GetUniqueIdFromKgvz(obj);
			Cache[CacheKey] = obj;
		}

		protected static T GetFromCache<T>(string id) where T : BaseResponseSubObject
		{
			if (string.IsNullOrWhiteSpace(id))
			{
				return null;
			}
			// Built from typeof(T).Name, so it matches a saved entry only when T is the exact
			// runtime type the object had when saved.
			var CacheKey = $"{id}:{typeof(T).Name}";
			if (Cache.ContainsKey(CacheKey))
			{
				return (T)Cache[CacheKey];
			}
			return null;
		}

		protected static BaseResponseSubObject GetFromCache(string uniqeId)
		{
			if (string.IsNullOrWhiteSpace(uniqeId))
			{
				return null;
			}

			if (Cache.ContainsKey(uniqeId))
			{
				return Cache[uniqeId];
			}
			return null;
		}

		#region IObjectPickerBackend

		public string GetGroupProperty()
		{
			return "GroupedBy";
		}

		/// <summary>
		/// Get the unique ID of the specified object.
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public string GetObjectId(object obj)
		{
			return (obj as BaseResponseSubObject)?.Id;
		}

		/// <summary>
		/// Get the nice display name of the given object.
		/// This is usually the name of the object and the ID of the object.
		/// People often use this method to ensure the correct object was actually chosen.
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public virtual string GetNiceNameFromObject(object obj)
		{
			var CurrentObj = obj as BaseResponseSubObject;
			if (CurrentObj != null)
			{
				return $"{CurrentObj.BaseName} ({CurrentObj.Id})";
			}
			return null;
		}

		/// <summary>
		/// Get the name of the value for the given object.
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public string GetValueNameFromObject(object obj)
		{
			return (obj as BaseResponseSubObject)?.BaseName;
		}

		/// <summary>
		/// Check if the Collection contains items with different values.
		/// </summary>
		/// <param name="collection"></param>
		/// <returns></returns>
		public bool ContainsDifferentItems(IEnumerable<object> collection)
		{
			var containsDifferentItems = false;

			// Zero or one item always counts as not different.
			if (collection != null && collection.Count() > 1)
			{
				string CurrentId = null;

				foreach (var item in collection)
				{
					var currentObject = item as BaseResponseSubObject;

					if (currentObject != null)
					{
						var id = GetUniqueIdFromKgvz(currentObject);
						if (!string.IsNullOrWhiteSpace(id))
						{
							if (CurrentId == null)
							{
								CurrentId = id;
							}
							else
							{
								// Items with a null entry or a blank key are skipped, so they
								// never count as different.
								containsDifferentItems = CurrentId != id;
							}
						}
					}
					if (containsDifferentItems)
					{
						// There is no need to iterate over all other items
						break;
					}
				}
			}

			return containsDifferentItems;
		}

		/// <summary>
		/// Get the unique key of the object
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public object GetKeyFromObject(object obj)
		{
			return DoGetKeyFromObject(obj as BaseResponseSubObject);
		}

		private string DoGetKeyFromObject(BaseResponseSubObject obj)
		{
			if (obj != null)
			{
				return GetUniqueIdFromKgvz(obj);
			}
			return null;
		}

		/// <summary>
		/// Indicate if the two objects are the same.
		/// This method exists just to be sure the objects
		/// are not just compared but compared intelligently.
		/// In this case it compares the result of GetKeyFromObject.
		/// Note: Null equals null in this case, otherwise it gets checked if they 
		/// are equal via the GetKeyFromObject method.
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public bool CompareObjects(object a, object b)
		{
			// Two non-response objects (or two nulls) both give a null key and so compare equal.
			return DoGetKeyFromObject(a as BaseResponseSubObject) == DoGetKeyFromObject(b as BaseResponseSubObject);
		}
		#endregion
	}
}
