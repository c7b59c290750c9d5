/*
 * Open page that hosts a sub view and its view model, keeps BackTo entries and exposes a settable
 * WorkMenuEnabled flag.
 */
using System.Collections.Generic;
using System.Windows;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IGenericOpenPage : IOpenPage
    {
        object SubViewModel { get; }
        FrameworkElement SubView { get; }
        List<BackToInfo> BackTo { get; }
        bool WorkMenuEnabled { get; set; }
    }
}
