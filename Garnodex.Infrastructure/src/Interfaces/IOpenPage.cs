/*
 * One open page: selection flag, name, image Uri, hint and WPF view element, with methods to test
 * whether the page contains a given object, to close it and to update it.
 */
using System;
using System.Windows;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IOpenPage
    {
        bool IsSelected { get; set; }

        string Name { get; set; }

        Uri Image { get; set; }

        string Hint { get; set; }

        FrameworkElement View { get; set; }

        object InitializationObject { get; }

        bool PageContains(object anything);

        void ClosePage();

        void Update();

        ILayoutInformation LayoutInformation { get; }
    }
}
