using Garnodex.Base;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.ObjectUI.Validation;
using System.Windows;

namespace Garnodex.ObjectUI.Interfaces
{
    public interface IObjectVm:IGroupVm
    {
        /// <summary>
        /// Validator of the view
        /// </summary>
        LxValidator Validator { get; }

        FrameworkElement View { get; }

        /// <summary>
        /// If not null, this can be used in text output.
        /// </summary>
        PrintPreviewViewModel PrintPreviewVm { get; }

        /// <summary>
        /// Returns whether the object was committed, so callers can keep the view open when it
        /// fails.
        /// </summary>
        bool CommitObject();
    }
}
