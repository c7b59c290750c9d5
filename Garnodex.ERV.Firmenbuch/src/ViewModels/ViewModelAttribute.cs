using System;

namespace Garnodex.ERV.Firmenbuch.ViewModels
{
    /// <summary>
    /// Names the object type a view model edits.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ViewModelAttribute : Attribute
    {
        public ViewModelAttribute(Type objectType)
        {
            ObjectType = objectType;
        }

        public Type ObjectType { get; }
    }
}
