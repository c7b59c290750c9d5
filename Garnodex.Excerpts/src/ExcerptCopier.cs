/*
 * Defines three marker attributes for excerpt properties and reads them through reflection to
 * decide whether an excerpt may be copied and to copy its optional fields onto another object of
 * the same type. CanCopyExcerpt refuses as soon as any public property carries
 * RequiredAdoptionRequestField. CopyOptionalFields walks the properties marked
 * OptionalRequestField: simple values and strings are assigned directly, while LxCollection and
 * LxSingleSubObject values are followed recursively, where again only the marked properties of the
 * nested objects are copied.
 */
using Garnodex.Excerpts.Entities;
using Garnodex.Infrastructure;
using System;
using System.Collections;
using System.Linq;
using System.Reflection;

namespace Garnodex.Excerpts
{
    [AttributeUsage(AttributeTargets.Property)]
    public class OptionalRequestField : Attribute
    {
        public OptionalRequestField()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class RequiredRequestField : Attribute
    {
        public RequiredRequestField()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class RequiredAdoptionRequestField : Attribute
    {
        public RequiredAdoptionRequestField()
        {
        }
    }


    public static class ExcerptCopier
    {
        public static bool HasRequiredAdoptionRequestFields(Excerpt excerpt)
        {
            // GetProperties reads the public properties of the runtime type, so marked properties
            // on a subclass count as well.
            return excerpt.GetType().GetProperties().Where(p => Attribute.IsDefined(p, typeof(RequiredAdoptionRequestField))).Count() > 0;
        }
        public static bool HasOptionalRequestFields(Excerpt excerpt)
        {
            return excerpt.GetType().GetProperties().Where(p => Attribute.IsDefined(p, typeof(OptionalRequestField))).Count() > 0;
        }
        public static bool CanCopyExcerpt(Excerpt excerpt)
        {
            if (HasRequiredAdoptionRequestFields(excerpt))
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Throws on null arguments or mismatched types instead of returning false, so whenever it
        /// returns, the result is true.
        /// </summary>
        public static bool CopyOptionalFields(object copyFrom, object copyTo)
        {
            if (copyFrom == null)
            {
                throw new ArgumentNullException("copyFrom argument cannot be null");
            }
            if (copyTo == null)
            {
                throw new ArgumentNullException("copyTo argument cannot be null");
            }
            if (copyFrom.GetType() != copyTo.GetType())
            {
                throw new ArgumentException("copyFrom and copyTo have to be the same type");
            }

            // Marked properties of any other reference type match none of the branches below and
            // are left unchanged on copyTo.
            foreach (var prop in copyFrom.GetType().GetProperties().Where(p => Attribute.IsDefined(p, typeof(OptionalRequestField))))
            {
                // Strings are assigned by reference; because they are immutable, both objects can
                // share them.
                if (prop.PropertyType.IsValueType || prop.PropertyType.IsEnum || prop.PropertyType == typeof(string))
                {
                    //Do (just) the copy thing, it's an simple value
                    object value = prop.GetValue(copyFrom, null);
                    prop.SetValue(copyTo, value, null);
                }
                else
                {
                    // List items are matched by position; the list's indexer appends a new target
                    // item for a source item one past the target's end.
                    if (prop.PropertyType.IsGenericType && prop.PropertyType.GetGenericTypeDefinition() == typeof(LxCollection<>))
                    {
                        var itemType = prop.PropertyType.GetGenericArguments()[0];
                        IList from = prop.GetValue(copyFrom, null) as IList;
                        PropertyInfo indexerFrom = from.GetType().GetProperty("Item");
                        var to = prop.GetValue(copyTo, null) as IList;
                        int index = 0;
                        // Each source item and its target counterpart must have the same runtime
                        // type, or the recursive call throws ArgumentException.
                        foreach (var item in from)
                        {
                            // If the indexer yields null for an index, the recursive call throws
                            // ArgumentNullException.
                            var subTo = indexerFrom.GetValue(to, new object[] { index });
                            CopyOptionalFields(item, subTo);

                            ++index;
                        }

                        continue;
                    }

                    if (prop.PropertyType.IsGenericType && prop.PropertyType.GetGenericTypeDefinition() == typeof(LxSingleSubObject<>))
                    {
                        //The type is IlxObjectComponent
                        var ilx = prop.GetValue(copyFrom, null) as Infrastructure.Interfaces.ILxObjectComponent;
                        var ilxTo = prop.GetValue(copyTo, null) as Infrastructure.Interfaces.ILxObjectComponent;

                        // SubObject is looked up on the source wrapper's type and then read from
                        // both wrappers; the two nested objects must match in type, as in any
                        // other call.
                        PropertyInfo pInfo = ilx.GetType().GetProperty("SubObject");

                        object from = pInfo.GetValue(ilx, null);

                        object to = pInfo.GetValue(ilxTo, null);

                        CopyOptionalFields(from, to);

                        continue;
                    }
                }
            }

            return true;
        }
    }
}
