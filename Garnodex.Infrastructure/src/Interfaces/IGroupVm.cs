/*
 * Tree of group view models around an LxObject. Each node has a settable Parent, an active child,
 * edit and view content, edit-mode state, and typed navigation to children, siblings, ancestors
 * and descendants. IGroupVmParent exposes a settable GroupParent.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IGroupVm
    {
        IGroupVm Parent { get; set; }
        LxObject Object { get; }
        int Position { get; }

        void NotifyPropertyChanged(object source, string propName);
        bool IsEditable { get; }
        bool IsDeletable { get; }
        bool IsEditMode { get; set; }
        bool Accept();
        IGroupVm GetActiveChild();
        void SetActiveChild(IGroupVm child);
        /// <summary>
        /// recursivelyDown defaults to true and recursivelyUp to false.
        /// </summary>
        bool Focus(bool recursivelyDown = true, bool recursivelyUp = false);
        FrameworkElement EditContent { get; }
        FrameworkElement ViewContent { get; }

        void AddDependentAction(string propName, System.Action action);
        IEnumerable<IGroupVm> GetChildren();
        /// <summary>
        /// The name filter is optional, and T must be a class that implements IGroupVm.
        /// </summary>
        T GetSibling<T>(string name = null) where T : class, IGroupVm;
        T GetChild<T>(string name = null) where T : class, IGroupVm;
        T GetAncestor<T>(string name = null) where T : class, IGroupVm;
        IEnumerable<IGroupVm> GetAncestors();
        IEnumerable<T> GetDescendants<T>() where T : class, IGroupVm;
    }

    public interface IGroupVmParent
    {
        IGroupVm GroupParent { get; set; }
    }
}
