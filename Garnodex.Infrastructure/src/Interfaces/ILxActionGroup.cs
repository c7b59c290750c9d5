/*
 * Declares a node of the action tree that holds child groups and actions and can provide a custom
 * page for a tab.
 */
using System.Collections.Generic;
using System.Windows.Controls;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface ILxActionGroup : ILxActionBase
    {
        LxActionGroupInfo GroupInfo { get; }

        /// <summary>
        /// Returns a bool, and passes out the page and its view model that belong to the given tab.
        /// </summary>
        bool GetOrCreateCustomPageIfNeeded(ILxTab tab, out UserControl page, out object pageVm);

        bool RecongnizesAdditionalBacktoInfo(ILxTab tab, object info);


        IEnumerable<ILxActionGroup> Groups { get; }

        IEnumerable<ILxAction> Actions { get; }

        bool IgnoreNavBar { get; }

        bool HasActions { get; }
    }
}
