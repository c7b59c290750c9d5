/*
 * Describes the edit page for an object type. Create<T> reads the ObjectEditPageAttribute on T and
 * copies its page type, view model type, category and modal flag. If T has no such attribute, it
 * throws NotImplementedException.
 */
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure.Attributes;
using System;

namespace Garnodex.Infrastructure
{
    public class ObjectEditPage
    {
        public Type ObjectType { get; set; }
        public Type PageType { get; set; }
        public Type ViewModelType { get; set; }

        public string Category { get; set; }

        public bool CanModal { get; set; }

        public static ObjectEditPage Create<T>()
        {
            var objType = typeof(T);

            if (!objType.TryGetSingleAttribute<ObjectEditPageAttribute>(false, out var pageAttribute))
                throw new NotImplementedException($"{objType} does not implement {nameof(ObjectEditPageAttribute)}");

            return new ObjectEditPage()
            {
                CanModal = pageAttribute.CanModal,
                Category = pageAttribute.Category,
                ObjectType = objType,
                PageType = pageAttribute.PageType,
                ViewModelType = pageAttribute.ViewModelType
            };
        }
    }
}
