using System;

namespace Garnodex.Themes
{
    /// <summary>
    /// Names the dialog view and the view model a class is shown with (ThemeView: ThemeDialogView with
    /// ThemeDialogVm).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class HasDialogViewAttribute : Attribute
    {
        public HasDialogViewAttribute(string viewName, Type viewModelType)
        {
            ViewName = viewName;
            ViewModelType = viewModelType;
        }

        public string ViewName { get; private set; }

        public Type ViewModelType { get; private set; }
    }
}
