/*
 * Copies values from a Newtonsoft JSON object onto an LxObject graph by reflection, matching each
 * JSON key to a public property of the same name. CopyValuesToLxObject walks the tree through
 * Iterate, which recurses into single sub-objects and list items, and calls UpdateObjectName on
 * the root only after every value is set. Scalars and strings are converted by GetValue, enums are
 * parsed from their string names, and LxId values come from a Guid string. A list entry may carry
 * a "#" key that picks the list index to update, or, when negative, marks an item for removal
 * after the whole array is processed.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Reflection;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Newtonsoft.Json.Linq;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Json
{
    public class JObjectToLxObject
    {
        public void CopyValuesToLxObject(LxObject lxObject, JObject jObject)
        {
            Iterate(lxObject, jObject);
            // Runs after the full tree is filled, so the name is built from the copied values.
            lxObject.UpdateObjectName();
        }
        private void Iterate(object o, IEnumerable<KeyValuePair<string, JToken>> values)
        {
            if (values == null) return;

            Type oType = o.GetType();

            foreach (var v in values)
            {
                // "#" holds a list index that the list branch reads; it is not a property of the
                // target.
                if (v.Key == "#") continue;

                PropertyInfo pi = oType.GetProperty(v.Key);

                if (pi == null)
                {
                    // An unknown key aborts the copy, but properties already set by earlier keys
                    // keep their new values.
                    throw new NotImplementedException(oType.FullName + " does not implement '" + v.Key + "'");
                }

                Type uType = Nullable.GetUnderlyingType(pi.PropertyType);

                JValue jv = v.Value as JValue;
                //jv can be Nullable<enum>, when the v.Value has the value explicitly set to null.
                if (jv != null && jv.Value == null)
                {
                    // Checked before the enum branches, so an explicit null clears the property
                    // instead of being handed to Enum.Parse.
                    pi.SetValue(o, null, null);
                    continue;
                }

                // Enums are value types, so they must be tested before the value-type branch, or
                // GetValue would throw NotSupportedException for them.
                if (pi.PropertyType.IsEnum)
                {
                    object eValue = Enum.Parse(pi.PropertyType, v.Value.Value<String>());
                    pi.SetValue(o, eValue, null);
                    continue;
                }

                if (uType != null && uType.IsEnum)
                {
                    object eValue = Enum.Parse(uType, v.Value.Value<String>());
                    pi.SetValue(o, eValue, null);
                    continue;
                }

                if (pi.PropertyType.IsValueType || pi.PropertyType == typeof(String))
                {
                    // For a Nullable property the underlying type is used, so an int? property is
                    // read as Int32.
                    object pValue = JObjectToLxObject.GetValue((JValue)v.Value, uType ?? pi.PropertyType);
                    pi.SetValue(o, pValue, null);
                    continue;
                }

                if (pi.PropertyType == typeof(LxId))
                {
                    string s = v.Value.Value<string>();
                    // An empty or whitespace id clears the property rather than failing in
                    // Guid.Parse.
                    if (String.IsNullOrWhiteSpace(s))
                    {
                        pi.SetValue(o, null, null);
                    }
                    else
                    {
                        var g = Guid.Parse(s);
                        LxId id = LxId.GetInstance(g);
                        pi.SetValue(o, id, null);
                    }
                    continue;
                }

                if (typeof(ILxSingleSubObject).IsAssignableFrom(pi.PropertyType))
                {
                    // The existing sub-object instance is filled in place; no new instance is
                    // created or assigned.
                    ILxSingleSubObject op = pi.GetValue(o, null) as ILxSingleSubObject;
                    //subcompany always exists, never null

                    Iterate(op.GetSubObject(), v.Value as JObject);

                    continue;
                }

                // count tracks the target index: an entry without "#" uses the previous index plus
                // one. For example, entries [{"#":2}, {}] update indices 2 and 3, and {"#":-1}
                // marks index 0 for removal.
                if (pi.PropertyType.GetInterface(typeof(IList).Name) != null)
                {
                    IList ops = pi.GetValue(o, null) as IList;
                    JArray ja = v.Value as JArray;
                    int count = 0;
                    // An index may exceed the current item count by at most the array length,
                    // which bounds how many blank items the padding loop below can create.
                    int maxIndex = ops.Count + ja.Count;
                    Type itemType = null;
                    List<object> toRemove = new List<object>();
                    foreach (JToken job in ja)
                    {
                        //get index
                        int? jobindex = job.SelectToken("#")?.Value<int?>();
                        bool remove = false;
                        if (jobindex != null)
                        {
                            if (jobindex < 0)
                            {
                                remove = true;
                                // -1 removes the first item (index 0), -2 the second ...
                                count = Math.Abs((int)jobindex) - 1;
                            }
                            else
                            {
                                count = (int)jobindex;
                            }
                            if (count > maxIndex)
                            {
                                throw new ArgumentOutOfRangeException(pi.Name, "Index " + jobindex + " is out of range for '" + v.Key + "'");
                            }
                        }
                        //add enough objects if needed
                        while (ops.Count <= count)
                        {
                            if (ops is ILxCollection lxCol)
                            {
                                ops.Add(lxCol.CreateSubObject());
                            }
                            else
                            {
                                if (itemType == null)
                                {
                                    // The element type is taken from the property's first generic
                                    // argument and looked up only once per list.
                                    itemType = pi.PropertyType.GetGenericArguments()[0];
                                }
                                ops.Add(Activator.CreateInstance(itemType));
                            }
                        }
                        object item = ops[count];

                        if (!remove)
                        {
                            Iterate(item, job as JObject);
                        }
                        else
                        {
                            toRemove.Add(item);
                        }
                        count++;
                    }

                    // Removal waits until every entry is processed, so later indices still refer
                    // to positions before any removal; items are removed by reference, not by
                    // index.
                    foreach (var x in toRemove)
                    {
                        ops.Remove(x);
                    }
                    continue;
                }
            }
        }

        /// <summary>
        /// Converts a JValue to the requested type by calling Value&lt;T&gt; for the matching CLR
        /// type; any type not listed here, such as a custom struct, throws NotSupportedException.
        /// </summary>
        public static object GetValue(JValue value, Type targetType)
        {
            if (targetType == typeof(String)) return value.Value<String>();
            if (targetType == typeof(Boolean)) return value.Value<Boolean>();
            if (targetType == typeof(Int32)) return value.Value<Int32>();
            if (targetType == typeof(UInt32)) return value.Value<UInt32>();
            if (targetType == typeof(Int64)) return value.Value<Int64>();
            if (targetType == typeof(Int16)) return value.Value<Int16>();
            if (targetType == typeof(UInt16)) return value.Value<UInt16>();
            if (targetType == typeof(Byte)) return value.Value<Byte>();
            if (targetType == typeof(SByte)) return value.Value<SByte>();
            if (targetType == typeof(Decimal)) return value.Value<Decimal>();
            if (targetType == typeof(Double)) return value.Value<Double>();
            if (targetType == typeof(Single)) return value.Value<Single>();
            if (targetType == typeof(Char)) return value.Value<Char>();
            if (targetType == typeof(Guid)) return value.Value<Guid>();
            if (targetType == typeof(TimeSpan)) return value.Value<TimeSpan>();
            if (targetType == typeof(DateTime)) return value.Value<DateTime>();
            if (targetType == typeof(DateTimeOffset)) return value.Value<DateTimeOffset>();
            throw new NotSupportedException(String.Format("Type '{0}' not supported", targetType));
        }
    }
}
