/*
 * Builds an edit page for an object from an ObjectEditPage description: it creates the view model
 * and the page by reflection, composes the view model through the application's composition
 * container, links the view model to the page, sets the object on it, and makes it the page's
 * DataContext.
 */
using Garnodex.Infrastructure;
using System;
using System.Windows.Controls;

namespace Garnodex.Base
{
    public static class ObjectEditPageFactory
    {
        public static UserControl CreatePage(LxObject obj, ObjectEditPage objectEditPage, out EditPageViewModelBase viewModel)
        {
            viewModel = null;

            // ViewModel erstellen
            if (objectEditPage.ViewModelType.GetConstructor(Type.EmptyTypes) == null &&
                obj != null &&
                objectEditPage.ViewModelType.GetConstructor(new Type[] { obj.GetType() }) != null)
            {
                viewModel = Activator.CreateInstance(objectEditPage.ViewModelType, obj) as EditPageViewModelBase;
            }

            if (viewModel == null)
                viewModel = Activator.CreateInstance(objectEditPage.ViewModelType) as EditPageViewModelBase;

            // Page erstellen
            var page = Activator.CreateInstance(objectEditPage.PageType) as UserControl;
            // Composition runs before EditPage and LxObject are set, so imported parts cannot rely
            // on them yet.
            LxApp.Instance.Composition.ComposeParts(viewModel);

            viewModel.EditPage = page;
            // Assigned even when the object already went into the constructor.
            viewModel.LxObject = obj;
            page.DataContext = viewModel;

            return page;
        }

        /// <summary>
        /// Convenience overload that discards the created view model.
        /// </summary>
        public static UserControl CreatePage(LxObject obj, ObjectEditPage objectEditPage)
        {
            EditPageViewModelBase viewModel;
            return CreatePage(obj, objectEditPage, out viewModel);
        }
    }
}
