using System;
using System.Windows;
using Garnodex;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base
{
    /// <summary>
    /// Define the options to use for a TreeViewItemViewModel
    /// </summary>
    [Flags]
    public enum TreeViewItemViewModelOptions
    {
        /// <summary>
        /// No special options
        /// </summary>
        None = 0,
        /// <summary>
        /// The view model should load its children lazily
        /// </summary>
        LazyLoadChildren = 1,
        /// <summary>
        /// The view model should load the entire treev ecursively one after the other
        /// </summary>
        ExpandAll = 2,
        
    }
}
