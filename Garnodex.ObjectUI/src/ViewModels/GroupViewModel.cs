/*
 * Provides the view model for one node in a tree of editable groups. Each node has a parent and
 * lazily built children inserted in Position order, and creates its WPF view and edit elements on
 * demand with itself as DataContext. Notifications pass through OnPropertyChanged, which raises
 * follow-on properties, refreshes matching extended properties and runs registered dependent
 * actions. Edit mode spreads up to ancestors and closes sibling and child edits, while the
 * active-child chain drives width, stretch, activation and focus. Commands validate first and then
 * run Accept up to the root; non-fatal failures are parked as a delayed action under a shared
 * three-second timer, and validation results are cached per node and cleared upward.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.NotificationManagement;
using Garnodex.ObjectUI.Command;
using Garnodex.ObjectUI.Helpers;
using Garnodex.ObjectUI.Interfaces;
using Garnodex.ObjectUI.Validation;
using Garnodex.ObjectUI.Views;
using Action = System.Action;

namespace Garnodex.ObjectUI.ViewModels {
    public class GroupViewModel : EditPageViewModelBase, IGroupVm {

        /// <summary>
        /// Maps a property name to a multicast delegate that runs after that property's
        /// notification; created lazily through DependentActions.
        /// </summary>
        private Dictionary<string, Action> _DependentActions;

        private GroupViewModel _ParentVm;
        private ObservableCollection<GroupViewModel> _Children;
        private List<ToolbarCommand> _ToolBarCommands;
        /// <summary>
        /// Null until ToolbarCommands first runs; after that it records that the list was computed,
        /// so the reflection scan happens only once even when it found no commands.
        /// </summary>
        private bool? _HasAnyToolBarCommands;

        private string _FilterText;

        private string _Name;
        private bool _IsEditMode;

        private FrameworkElement _ViewContent;
        private int _ActiveIndex;
        private FrameworkElement _EditContent;

        private ExtendedCommand _DeleteCommand;
        private ExtendedCommand _EditCommand;
        private ExtendedCommand _ConfirmCommand;
        private ExtendedCommand _IgnoreErrorsCommand;
        private ExtendedCommand _ConfirmOrIgnoreErrorCommand;
        private ExtendedCommand _FocusCommand;
        private ExtendedCommand _ComputedVerticalScrollBarVisibilityChangedCommand;

        private string _IgnoreErrorsCaption;

        /// <summary>
        /// Static, so one timer is shared by every instance; it is created on the first error and
        /// set back to null when it ticks.
        /// </summary>
        private static System.Windows.Threading.DispatcherTimer DelayedActionTimer;
        /// <summary>
        /// Pending action held while the group shows an error; IsInErrorState is true exactly when
        /// this is non-null.
        /// </summary>
        private Action _DelayedAction;

        /// <summary>
        /// Reflection cache of this instance's IExtendedProperty-typed property values, filled on
        /// the first GetExtendedProperties call.
        /// </summary>
        private List<IExtendedProperty> _Properties;

        /// <summary>
        /// Cached aggregate of child and property results; null means it is collected again on the
        /// next read.
        /// </summary>
        private LxValidationResult _ValidationResult;
        /// <summary>
        /// Passed as the property name in every Validator.Validate call made by Validate.
        /// </summary>
        protected const string _NeverMatchThisProperty = "HACKYPROPERTYNAME";
        private ValidationResultViewModel _ValidationResultVm;

        /// <summary>
        /// Position is assigned before ParentVm because attaching to a parent runs
        /// AfterParentChange, which uses Position to pick the insertion index in the parent's
        /// Children.
        /// </summary>
        protected GroupViewModel(GroupViewModel parent = null, int position = 100) {
            this.IsVerticalScrollBarVisible = false;
            this.Position = position;
            this.ParentVm = parent;
            this.ShowCaption = true;
        }


        /// <summary>
        /// The chained constructor has already inserted this instance into the parent's Children,
        /// so the name is set only after that insertion.
        /// </summary>
        protected GroupViewModel(string name, GroupViewModel parent = null, int position = 100) : this(parent, position) {
            this.Name = name;
        }

        /// <summary>
        /// Raises the change locally and, only when the source is an LxBaseObject, forwards the
        /// same notification to every child, which forwards it again, so it reaches the whole
        /// subtree; notifications from other sources stay on this node.
        /// </summary>
        public void NotifyPropertyChanged(object source, string propName) {
            this.OnPropertyChanged(propName);
            if(source is LxBaseObject) {
                foreach(var child in this.Children) {
                    child.NotifyPropertyChanged(source, propName);
                }
            }
        }

        /// <summary>
        /// Each case raises its follow-on properties first; the base notification is then sent only
        /// for names that TypeDescriptor finds as real properties of this instance, so other names
        /// are not passed to the base class.
        /// </summary>
        protected override void OnPropertyChanged(string PropName) {
            switch(PropName) {
                case nameof(ValidationResult):
                    this.OnPropertyChanged(nameof(ValidationResultVm));
                    // A new result makes the cached result view model stale, so it is reset after
                    // the notification.
                    this._ValidationResultVm?.Reset();
                    break;
                case nameof(IsEditMode):
                    OnPropertyChanged(nameof(IsInErrorState));
                    OnPropertyChanged(nameof(IsUpperMostEditMask));
                    // The parent's IsUpperMostEditMask depends on whether any child is editing, so
                    // the parent is told as well.
                    ParentVm?.OnPropertyChanged(nameof(IsUpperMostEditMask));
                    break;
                case nameof(ActiveIndex):
                    this.OnPropertyChanged(nameof(ActiveChild));
                    break;
                case nameof(ActiveChild):
                    this.OnPropertyChanged(nameof(ViewWidth));
                    this.OnPropertyChanged(nameof(Stretch));
                    break;
                case nameof(Children):
                    this.OnPropertyChanged(nameof(VisibleChildren));
                    break;
                case nameof(GroupVisibility):
                    // A change in this group's visibility changes the parent's filtered child
                    // list, so the parent refreshes VisibleChildren.
                    this.ParentVm?.NotifyPropertyChanged(this, nameof(VisibleChildren));
                    break;
                case nameof(ForceGroupListView):
                    // Clearing the cached element makes GetEditContent build a new one with the
                    // new layout choice on the next read.
                    this._EditContent = null;
                    this.OnPropertyChanged(nameof(EditContent));
                    break;
            }
            if(TypeDescriptor.GetProperties(this)[PropName] != null) {
                base.OnPropertyChanged(PropName);
            }
            // A notification whose name matches a local extended property refreshes that property
            // and the summary Text, since Text is built from those values.
            var afectedExtendedProps = this.LocalExtendedProperties.FirstOrDefault(p => p.PropertyName == PropName);
            if(afectedExtendedProps != null) {
                afectedExtendedProps.ValueChanged();
                base.OnPropertyChanged(nameof(this.Text));
            }
            // Dependent actions run last, after all the local notifications above.
            if(this.DependentActions.ContainsKey(PropName)) {
                this.DependentActions[PropName]();
            }
        }

        private Dictionary<string, Action> DependentActions {
            get {
                return this._DependentActions ?? (this._DependentActions = new Dictionary<string, Action>());
            }
        }

        /// <summary>
        /// Registrations for the same name are combined into one multicast delegate, so every
        /// registered action runs in registration order; the same delegate added twice runs twice.
        /// </summary>
        public void AddDependentAction(string propName, Action action) {
            if(!this.DependentActions.ContainsKey(propName)) {
                this.DependentActions[propName] = action;
            }
            else {
                this.DependentActions[propName] += action;
            }
        }

        /// <summary>
        /// Registers on vm, per name, an action that re-raises this group's GroupVisibility;
        /// through OnPropertyChanged that also refreshes this group's parent's VisibleChildren. A
        /// null vm registers nothing.
        /// </summary>
        public void VisibilityDependsOn(IGroupVm vm, params string[] propNames) {
            if(vm != null) {
                foreach(var propName in propNames) {
                    vm.AddDependentAction(propName, () => { this.NotifyPropertyChanged(this, nameof(this.GroupVisibility)); });
                }
            }
        }

        #region Hierarchical Structure

        public IGroupVm Parent {
            get {
                return ParentVm;
            }
            set {
                // A value that is not a GroupViewModel is stored as null, which detaches this
                // node.
                ParentVm = value as GroupViewModel;
            }
        }

        public GroupViewModel ParentVm {
            get {
                return this._ParentVm;
            }
            set {
                // Assigning the current parent again does nothing; otherwise the node is removed
                // from the old parent's Children before the field changes and inserted into the
                // new parent's afterwards.
                if(!object.ReferenceEquals(value, this.ParentVm)) {
                    this.BeforeParentChange();
                    this._ParentVm = value;
                    this.AfterParentChange();
                }
            }
        }

        protected virtual void BeforeParentChange() {
            // Reading Children on the old parent may build its child list; the Contains check
            // makes detaching a node that is not listed a no-op.
            var children = this.ParentVm?.Children;
            if(children != null && children.Contains(this)) {
                children.Remove(this);
            }
        }

        protected virtual void AfterParentChange() {
            var children = this.ParentVm?.Children;
            if(children != null && !children.Contains(this)) {
                GroupViewModel insertLocation;
                // Inserts before the first child with a strictly larger Position, so equal
                // positions keep arrival order: with children at 50, 100 and 200, a new node at
                // 100 goes after the existing 100 and before 200.
                if((insertLocation = children.FirstOrDefault(v => v.Position > this.Position)) != null) {
                    children.Insert(children.IndexOf(insertLocation), this);
                }
                else {
                    children.Add(this);
                }
            }
        }

        public int Position { get; private set; }

        /// <summary>
        /// Walks the parent's Children in order and yields self only when includeSelf is set. With
        /// the defaults every other sibling is yielded; with includePrecedingSelf false, siblings
        /// before self fail both tests and only those after self are yielded. A root node yields
        /// nothing.
        /// </summary>
        public IEnumerable<GroupViewModel> GetSiblings(bool includePrecedingSelf = true, bool includeSelf = false, bool includeFollowingSelf = true) {
            var selfOccured = false;
            if(this.ParentVm != null) {
                foreach(var sibling in this.ParentVm.Children) {
                    if(sibling == this) {
                        selfOccured = true;
                        if(includeSelf) yield return sibling;
                    }
                    else if(selfOccured != includePrecedingSelf || selfOccured == includeFollowingSelf) {
                        yield return sibling;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first sibling other than itself that is of type T, further filtered by name
        /// when one is given; null when none matches.
        /// </summary>
        public T GetSibling<T>(string name = null) where T : class, IGroupVm {
            foreach(var sibling in this.GetSiblings().Where(vm => vm is T)) {
                if(name == null || sibling.Name == name)
                    return sibling as T;
            }
            return default(T);
        }

        /// <summary>
        /// Same search as GetSibling over direct children only; reading Children may trigger
        /// InitChildren.
        /// </summary>
        public T GetChild<T>(string name = null) where T : class, IGroupVm {
            foreach(var child in this.Children.Where(vm => vm is T)) {
                if(name == null || child.Name == name)
                    return child as T;
            }
            return default(T);
        }


        /// <summary>
        /// Walks up recursively; a T-typed parent whose name does not match is skipped and the
        /// search continues with its parent, so the nearest matching ancestor wins. Returns null
        /// past the root.
        /// </summary>
        public T GetAncestor<T>(string name = null) where T : class, IGroupVm {
            if(this.ParentVm != null) {
                if(this.ParentVm is T) {
                    if(name == null || this.ParentVm.Name == name) {
                        return this.ParentVm as T;
                    }
                }
                return this.ParentVm.GetAncestor<T>(name);
            }
            return default(T);
        }

        /// <summary>
        /// Yields the parent first, then its ancestors, ending with the root.
        /// </summary>
        public IEnumerable<IGroupVm> GetAncestors() {
            if(this.ParentVm != null) {
                yield return this.ParentVm;
                foreach(var vm in this.ParentVm.GetAncestors()) {
                    yield return vm;
                }
            }
        }

        /// <summary>
        /// Pre-order depth-first walk in which each child is yielded before its own descendants;
        /// HasChildren is checked at every level, so child lists that were never built stay
        /// unbuilt.
        /// </summary>
        public IEnumerable<T> GetDescendants<T>() where T : class, IGroupVm {
            if(this.HasChildren) {
                foreach(var child in this.Children) {
                    if(child is T) yield return child as T;
                    foreach(var desc in child.GetDescendants<T>()) {
                        yield return desc;
                    }
                }
            }
        }

        /// <summary>
        /// Returns this node if its connected object equals the argument, otherwise the first
        /// descendant whose ConnectedBaseObject equals it. Both this node's connected object and
        /// the argument must be non-null, otherwise null is returned without searching.
        /// </summary>
        public GroupViewModel GetViewModelByBaseObject(LxBaseObject baseObject) {
            if(baseObject != null && this.ConnectedBaseObject != null) {
                if(baseObject.Equals(this.ConnectedBaseObject)) {
                    return this;
                }
                else {
                    return this.GetDescendants<GroupViewModel>().Where(vm => baseObject.Equals(vm.ConnectedBaseObject)).FirstOrDefault();
                }
            }
            return null;
        }

        public IObjectVm ObjectVm {
            get {
                // The nearest node, this one included, that implements IObjectVm; GetObject and
                // CommitChanges rely on one being found.
                return (this as IObjectVm) ?? GetAncestor<IObjectVm>();
            }
        }

        public LxObject Object {
            get { return this.GetObject(); }
        }

        public object Validatable {
            get {
                return this.GetValidatable();
            }
        }

        protected virtual LxObject GetObject() {
            return this.ObjectVm.Object;
        }

        /// <summary>
        /// By default the validated instance is the edited object; overrides can point validation
        /// at something else.
        /// </summary>
        protected virtual object GetValidatable() {
            return this.GetObject();
        }

        public ObservableCollection<GroupViewModel> Children {
            get {
                // The field is set before InitChildren runs, so children added during
                // initialization, whose parent setter reads this.Children, find the collection
                // instead of starting the initialization again.
                if(this._Children == null) {
                    this._Children = new ObservableCollection<GroupViewModel>();
                    this.InitChildren();
                }
                return this._Children;
            }
        }

        public IEnumerable<IGroupVm> GetChildren() {
            return this.Children;
        }

        public IEnumerable<GroupViewModel> VisibleChildren {
            get {
                // Filtered on each read, so bound views see visibility changes only after
                // VisibleChildren is raised again.
                return this.Children.Where(ch => ch.IsVisible);
            }
        }

        protected virtual void InitChildren() {
            //nothing to do
        }

        /// <summary>
        /// Child-VMs sind bereits initialisiert
        /// </summary>
        public bool HasChildren {
            get {
                // Reads the field first so asking does not trigger InitChildren; a list that was
                // never built counts as no children.
                return this._Children != null && this.Children.Count > 0;
            }
        }
        #endregion

        public LxBaseObject ConnectedBaseObject {
            get {
                return GetConnectedBaseObject();
            }
        }

        protected virtual LxBaseObject GetConnectedBaseObject() {
            return null;
        }

        #region Views and Commands

        public bool HasToolbarCommands {
            get {
                var commands = ToolbarCommands;
                // True only when the command list exists and at least one command is not
                // collapsed.
                return commands?.Any(cmd => cmd.Visibility != Visibility.Collapsed) == true;
            }
        }

        public virtual bool SupportsFiltering {
            get { return false; }
        }

        public ICollection<ToolbarCommand> ToolbarCommands {
            get {
                // Sorted by Position and cached once; later changes to command properties are not
                // picked up.
                if(!this._HasAnyToolBarCommands.HasValue) {
                    this._ToolBarCommands = this.GetToolbarCommands()?.OrderBy(cmd => cmd.Position).ToList();
                    this._HasAnyToolBarCommands = this._ToolBarCommands != null;
                }
                return this._ToolBarCommands;
            }
        }

        protected virtual IList<ToolbarCommand> GetToolbarCommands() {
            // Collects the values of all public properties typed as ToolbarCommand; properties
            // holding null are skipped, and an empty result is returned as null.
            List<ToolbarCommand> commands = new List<ToolbarCommand>();
            foreach(var pi
                in this.GetType().GetProperties().Where(pi => typeof(ToolbarCommand).IsAssignableFrom(pi.PropertyType))) {
                if(pi.GetValue(this, null) is ToolbarCommand cmd) {
                    commands.Add(cmd);
                }
            }
            return commands.Count > 0 ? commands : null;
        }

        public string FilterText {
            get {
                return this._FilterText;
            }
            set {
                // The hook runs on every assignment, also when the value did not change.
                this.RaiseAndSetIfChanged(ref this._FilterText, value, nameof(this.FilterText));
                this.OnUpdateFilterText(value);
            }
        }

        protected virtual void OnUpdateFilterText(string text) {

        }

        #endregion

        public int Level {
            get {
                // A root is level 0 and each parent adds one, so a grandchild of the root is level
                // 2.
                return (this.ParentVm == null) ? 0 : this.ParentVm.Level + 1;
            }
        }

        public int Index {
            get {
                // Position in the parent's current child order, or -1 for a root.
                return (this.ParentVm == null) ? -1 : this.ParentVm.Children.IndexOf(this);
            }
        }
        public double ViewWidth {
            get {
                // The widest requirement along the active-child chain, minus the padding taken by
                // ancestors' containers; a NaN width is returned unchanged.
                var requiredWidth = this.CalcRequiredViewWidth();
                if(!double.IsNaN(requiredWidth)) {
                    requiredWidth -= this.CalcPadding();
                }
                return requiredWidth;
            }
        }

        public bool Stretch {
            get {
                return this.GetNeedsStretch();
            }
        }

        private bool GetNeedsStretch() {
            // Stretching is decided by the deepest node of the active-child chain, not by this
            // node.
            if(this.ActiveChild != null) {
                return this.ActiveChild.GetNeedsStretch();
            }
            else {
                return this.GetStretched();
            }
        }

        protected virtual bool GetStretched() {
            return false;
        }

        private double CalcRequiredViewWidth() {
            // Math.Max returns NaN if either side is NaN, so a NaN requirement anywhere on the
            // chain makes the whole width NaN.
            return Math.Max((this.ActiveChild?.CalcRequiredViewWidth() ?? 0.0), this.RequiredViewWidth);
        }

        /// <summary>
        /// Sums padding over all ancestors: 44 for each parent whose edit content is a
        /// TabbedEditView or ViewGroupList, plus 18 when that parent's vertical scroll bar is
        /// shown. Example: a child of a tabbed root with a visible scroll bar gets 44 + 18 = 62.
        /// Reading EditContent here can build the parent's edit element.
        /// </summary>
        private double CalcPadding() {
            double padding = 0.0;
            if(this.ParentVm != null) {
                padding = this.ParentVm.CalcPadding();
                if(this.ParentVm.EditContent is TabbedEditView) {
                    padding += 44.0;
                }
                if(this.ParentVm.EditContent is ViewGroupList) {
                    padding += 44.0;
                }

                if(this.ParentVm.IsVerticalScrollBarVisible)
                    padding += 18.0;
            }
            return padding;
        }

        protected virtual double RequiredViewWidth {
            get {
                return Constants.StandardWidth;
            }
        }

        /// <summary>
        /// Climbs from vmTo until it reaches this node and joins the names from the top down.
        /// Example: this is the root and vmTo is B under A, giving "A-&gt;B". Returns an empty
        /// string when vmTo is this node, and null when vmTo is null or this node is not its
        /// ancestor.
        /// </summary>
        public string GetPathTo(GroupViewModel vmTo, string separator = "->") {
            var path = new List<string>();
            GroupViewModel currentVm = vmTo;
            while(!ReferenceEquals(currentVm, this) && currentVm != null) {
                path.Insert(0, currentVm.Name);
                currentVm = currentVm.ParentVm;
            }
            if(currentVm == null) return null;
            else return string.Join(separator, path);
        }

        /// <summary>
        /// Builds the path to the property's Context and appends the label, falling back to
        /// PropertyName; no separator is added when the context is this node itself. Null when the
        /// property is null or its context is not under this node.
        /// </summary>
        public string GetPathTo(IExtendedProperty prop, string separator = "->") {
            string path = prop!=null ? this.GetPathTo(prop.Context, separator) : null;
            if (path != null) {
                if (path != string.Empty) path += separator;
                path += (prop.Label??prop.PropertyName);
            }
            return path;
        }

        public string GetPathTo(object anyThing, string separator = "->") {
            // Dispatches on the runtime type; anything that is neither a property nor a group
            // yields null.
            switch(anyThing) {
                case IExtendedProperty prop:
                    return GetPathTo(prop, "->");
                case GroupViewModel vm:
                    return GetPathTo(vm, "->");
            }
            return null;
        }
        #region Visibility


        public bool IsDeletable {
            get {
                return this.GetIsDeletable();
            }
        }

        public bool IsEditable {
            get {
                return this.GetIsEditable();
            }
        }
        public bool IsVisible {
            get {
                return this.GetIsVisible();
            }
        }

        /// <summary>
        /// Maps IsVisible to Visible or Collapsed for binding.
        /// </summary>
        public Visibility GroupVisibility {
            get {
                if(!this.IsVisible) {
                    return Visibility.Collapsed;
                }
                else {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Hidden only when Name is empty, which happens when there is no explicit name and
        /// GetDefaultName gives null or empty.
        /// </summary>
        public Visibility CaptionVisibility {
            get {
                if(string.IsNullOrEmpty(this.Name)) {
                    return Visibility.Collapsed;
                }
                else {
                    return Visibility.Visible;
                }
            }
        }
        #endregion

        #region Text and Captions
        public string Name {
            get {
                // An explicit name wins; otherwise the default is used, which in the base class is
                // the one-based index in brackets and so changes when siblings move.
                return this._Name ?? (this.GetDefaultName() ?? "");
            }
            private set {
                this._Name = value;
            }
        }

        public string Text {
            get {
                // GetText ends each part with a line break, so trimming removes the trailing
                // newline and surrounding blanks; a null text stays null.
                return this.GetText()?.Trim();
            }
        }
        public string ResourceNameText { get; set; }
        public string ResourceNameUri { get; set; }
        public Type ResourceType { get; set; }

        public bool ShowHelp {
            // Help is offered only when a resource name for the help text is set.
            get { return this.ResourceNameText != null; }
        }

        public bool ShowCaption { get; protected set; }

        #endregion

        #region Edit Mode
        private void ClearErrorState() {
            // A null action turns IsInErrorState off and leaves the timer alone.
            this.SetDelayedAction(null, "");
        }

        public bool IsInErrorState {
            get {
                return this._DelayedAction != null;
            }
        }
        public bool IsEditMode {
            get {
                return this._IsEditMode;
            }
            set {
                // Compared before the assignment, because the updates below can reach this node
                // again through its parent.
                var changed = !(value == this._IsEditMode);
                this._IsEditMode = value;
                if(value) {
                    // Entering edit mode validates and closes any editing sibling, then puts the
                    // parent in edit mode with this node as its active child; the parent does the
                    // same, so the whole chain up to the root becomes editing and other branches
                    // are closed.
                    this.CloseSiblingEdits();
                    if(this.ParentVm != null) {
                        this.ParentVm.IsEditMode = true;
                        this.ParentVm.ActiveIndex = this.Index;
                    }
                }
                else {
                    // A parent whose type is exactly GroupViewModel, not a subclass, leaves edit
                    // mode together with this child, while subclassed parents stay editing.
                    // Children are closed either way.
                    if(this.ParentVm != null && this.ParentVm.GetType() == typeof(GroupViewModel) && this.ParentVm.IsEditMode) {
                        this.ParentVm.IsEditMode = false;
                    }
                    this.CloseSubEdits();
                }
                if(changed) {
                    // Notification and focus happen only on a real change, after the surrounding
                    // tree has been updated.
                    this.NotifyPropertyChanged(this, nameof(this.IsEditMode));
                    this.Focus();
                }
            }
        }

        /// <summary>
        /// Tries this node's editor, or the parent of its view element when not editing. If that
        /// fails, it tries each child depth-first until one takes focus, then the ancestors, which
        /// are told not to search downward again. Returns whether any element took focus.
        /// </summary>
        public bool Focus(bool recursivelyDown = true, bool recursivelyUp = false) {
            bool found = false;
            if(this.IsEditMode) {
                found = NavigationHelper.SetFocus(this.EditContent);
            }
            else if(this.ViewContent != null) {
                found = NavigationHelper.SetFocus(this.ViewContent.Parent as UIElement);
            }
            if(!found & recursivelyDown) {
                foreach(GroupViewModel child in this.Children) {
                    found = child.Focus();
                    if(found) break;
                }
            }
            if(!found & recursivelyUp) {
                if(this.ParentVm != null) {
                    found = ParentVm.Focus(false, true);
                }
            }
            return found;
        }

        public bool IsUpperMostEditMask {
            get {
                if(this.IsEditMode) {
                    // True only for an editing node with no editing child, that is, the deepest
                    // edit along its branch.
                    return !this.Children.Any(c => c.IsEditMode);
                }
                else
                    return false;
            }
        }

        public double EditMaskMinHeight {
            get {
                return this.GetEditMaskMinHeight();
            }
        }
        #endregion

        #region Object Management (Activate/Deactivate)
        protected virtual void OnShowObject() {
            // Passes the show event down the whole subtree, parents before children.
            foreach(GroupViewModel child in this.Children) {
                child.OnShowObject();
            }
        }
        protected virtual void OnHideObject() {
            // Drops this node's notification subscriptions before forwarding the hide event to
            // each child.
            NotificationManager.Unsubscribe(this);
            foreach(GroupViewModel child in this.Children) {
                child.OnHideObject();
            }
        }

        /// <summary>
        /// Only an external change re-reads the values of local extended properties; the event
        /// always continues to all children.
        /// </summary>
        protected virtual void OnObjectChanged(bool externally) {
            if(externally) {
                foreach(var prop in this.LocalExtendedProperties) {
                    prop.ValueChanged();
                }
            }
            foreach(GroupViewModel child in this.Children) {
                child.OnObjectChanged(externally);
            }
        }

        public override string ToString() {
            return this.Name;
        }

        protected virtual void OnActivate() {
            // Activation follows the active-child chain only, so inactive tabs are not activated.
            this.ActiveChild?.OnActivate();
        }

        protected virtual void OnDeactivate() {
            this.ActiveChild?.OnDeactivate();
        }
        #endregion

        #region Abstract/Virtual (to be implemented by inheriting classes)
        protected virtual string GetDefaultName() {
            // One-based index in brackets, for example "[2]" for the second child; a root, with
            // index -1, gets "[0]".
            return string.Format("[{0}]", this.Index + 1);
        }

        protected virtual string GetText() {
            // Writes one line per visible property that is shown in text: label and value through
            // the property's L and V formats when it has a value, or only the label when it is
            // empty but mandatory or forced visible. Empty optional properties are left out.
            var sb = new StringBuilder();
            foreach(var prop in this.LocalExtendedProperties.Where(p => p.IsVisible)) {
                if(prop.IsVisibleInText) {
                    if(prop.HasValue) {
                        sb.AppendLine(string.Format("{0:L}: {0:V}", prop));
                    }
                    else if(prop.IsMandatory || prop.ForceVisibleInText) {
                        sb.AppendLine(string.Format("{0:L}:", prop));
                    }
                }
            }
            // Child text is added only when the child list already exists, so building Text never
            // triggers InitChildren.
            if(this._Children != null) {
                foreach(var prop in this.Children.Where(c => c.IsVisible)) {
                    sb.AppendLine(prop.GetText());
                }
            }
            return sb.ToString();
        }

        protected virtual bool GetIsDeletable() {
            // Inherited from the parent; a root is neither deletable nor editable unless a
            // subclass overrides this.
            return this.ParentVm?.IsDeletable ?? false;
        }

        protected virtual bool GetIsEditable() {
            return this.ParentVm?.IsEditable ?? false;
        }

        /// <summary>
        /// Enables custom subscription for visibilty-invaliation (applies to EditVisibilty as well)
        /// </summary>
        public System.Predicate<IGroupVm> GetIsVisiblePredicate { get; set; }

        protected virtual bool GetIsVisible() {
            // A predicate, when set, fully replaces the inherited rule; otherwise visibility is
            // inherited and a root is visible.
            if(GetIsVisiblePredicate != null) {
                return GetIsVisiblePredicate(this);
            }
            return this.ParentVm?.IsVisible ?? true;
        }

        protected virtual FrameworkElement CreateViewContent() {
            return new StandardTextView();
        }

        protected virtual string GetEditCaption() {
            return this.Name;
        }

        protected virtual void Delete() {
            throw new NotImplementedException("Funktion \"Gruppe löschen\" noch nicht implementiert!");
        }

        protected virtual double GetEditMaskMinHeight() {
            return double.NaN;
        }
        private void CloseSiblingEdits() {
            // Each editing sibling is validated before it is closed, so its results are current
            // once it leaves edit mode.
            foreach(GroupViewModel sibling in this.GetSiblings()) {
                if(sibling.IsEditMode) {
                    sibling.Validate();
                    sibling.IsEditMode = false;
                }
            }
        }

        private void CloseSubEdits() {
            // Setting false on each child recurses through that child's own children, closing the
            // whole subtree.
            foreach(GroupViewModel child in this.Children) {
                child.IsEditMode = false;
            }
        }

        protected virtual bool AllowDelete(out string negativeMessage) {
            negativeMessage = null;
            // Asks the user and allows deletion only on Yes; the base never sets a refusal
            // message.
            return LxApp.Instance.UserInteraction.ShowMessageBox(
                    string.Format("Soll {0} wirklich gelöscht werden?", this.Name),
                    "Eintrag löschen",
                    MessageBoxButton.YesNo,
                    Infrastructure.Interfaces.LxMessageBoxImage.question) == MessageBoxResult.Yes;
        }
        #endregion

        #region Edit Mask
        public FrameworkElement ViewContent {
            get {
                // Built once and bound to this instance; a null element is not cached, so creation
                // is tried again on the next read.
                if(this._ViewContent == null) {
                    this._ViewContent = this.CreateViewContent();
                    if(this._ViewContent != null) this._ViewContent.DataContext = this;
                }
                return this._ViewContent;
            }
        }

        public virtual bool ForceGroupListView {
            get { return false; }
        }

        public virtual bool ForceTabbedListView {
            get { return false; }
        }
        public virtual bool DirectView {
            get { return false; }
        }
        protected virtual FrameworkElement GetEditContent() {
            // Uses the field, so a child list that was never built counts as empty. Groups with
            // children alternate by level unless forced: even levels get tabs and odd levels a
            // group list, so the root at level 0 shows tabs, its children lists, and their
            // children tabs again. Leaves get the view element itself when DirectView is set, else
            // an EditGroupList.
            if(_Children?.Any() == true) {
                if(this.ForceGroupListView) {
                    return new ViewGroupList();
                }
                else if(this.ForceTabbedListView) {
                    return new TabbedEditView();
                }
                switch(this.Level % 2) {
                    case 0:
                        return new TabbedEditView();
                    case 1:
                        return new ViewGroupList();
                    default:
                        return null;
                }
            }
            else if(DirectView) {
                return CreateViewContent();
            }
            else {
                return new EditGroupList();
            }
        }

        #region Activation
        public int ActiveIndex {
            get {
                return this._ActiveIndex;
            }
            set {
                // Negative and unchanged values are ignored; otherwise the old active child is
                // deactivated before the new one is activated.
                if(value >= 0 && value != this._ActiveIndex) {
                    this.ActiveChild?.OnDeactivate();
                    this._ActiveIndex = value;
                    this.ActiveChild?.OnActivate();
                    this.NotifyPropertyChanged(this, nameof(this.ActiveIndex));
                }
            }
        }

        public GroupViewModel ActiveChild {
            get {
                // Null when there are no children or the index is out of range, for example after
                // children were removed.
                if(!this.HasChildren || this.ActiveIndex < 0 || this.ActiveIndex >= this.Children.Count)
                    return null;
                else return this.Children[this.ActiveIndex];
            }
            set {
                // A null value, or one that is not a current child, leaves the selection
                // unchanged.
                if(value != null && this.HasChildren) {
                    var index = this.Children.IndexOf(value);
                    if(index >= 0) {
                        this.ActiveIndex = index;
                    }
                }
            }
        }

        public void SetActiveChild(string name) {
            this.ActiveChild = this.GetChild(name);
        }

        private GroupViewModel GetChild(string name) {
            // Matches the first child with that name; an empty or null name finds nothing.
            if(string.IsNullOrEmpty(name)) return null;
            return this.Children.FirstOrDefault(svm => svm.Name == name);
        }

        /// <summary>
        /// Follows the names one level at a time and stops with null at the first missing segment;
        /// an empty path returns this node itself.
        /// </summary>
        private GroupViewModel GetChild(params string[] path) {
            GroupViewModel result = this;
            foreach(var nameSegment in path) {
                result = result.GetChild(nameSegment);
                if(result == null) break;
            }
            return result;
        }

        /// <summary>
        /// Neue Child-VM wird instanziiert, als Child eingebunden und zurückgegeben
        /// </summary>
        public GroupViewModel AddChild(string name, int position = 100) {
            // The constructor attaches the new node to this one, which inserts it into Children by
            // position.
            return new GroupViewModel(name, this, position);
        }
        /// <summary>
        /// Fügt "groupVms" als Child ein
        /// </summary>
        public void AddChildren(params GroupViewModel[] groupVms) {
            foreach(var groupVm in groupVms) {
                // Each assignment moves the node out of any former parent and into this one,
                // ordered by its own Position.
                groupVm.ParentVm = this;
            }
        }
        /// <summary>
        /// Fügt eine Child-VM mit Namen "parentName" ein. Falls diese bereits als Child existent ist, sind "position" und "name" nicht von Bedeutung
        /// </summary>
        public void AddChildren(string parentName, int position, params GroupViewModel[] groupVms) {
            // An existing child with that name is reused as it is; a new container is created only
            // when none matches.
            var parent = this.GetChild(parentName);
            if(parent == null) {
                parent = this.AddChild(parentName, position);
            }
            parent.AddChildren(groupVms);
        }

        public void AddChildren(string parentName, params GroupViewModel[] groupVms) {
            this.AddChildren(parentName, 100, groupVms);
        }

        public bool RemoveChild(params string[] path) {
            // Detaching through the parent setter removes the node from its parent's Children.
            // With no path the node found is this one, which then leaves its own parent.
            var groupVm = this.GetChild(path);
            if(groupVm != null) {
                groupVm.ParentVm = null;
                return true;
            }
            return false;
        }

        public void ClearChildren() {
            // Each detachment removes the first element, so the loop ends once the collection is
            // empty.
            while(this.Children.Count > 0) {
                this.Children[0].ParentVm = null;
            }
        }
        #endregion

        public FrameworkElement EditContent {
            get {
                // Built lazily and bound to this instance; after ForceGroupListView changes, the
                // cache is cleared and the element is rebuilt here.
                if(this._EditContent == null) {
                    this._EditContent = this.GetEditContent();
                    if(this._EditContent != null) this._EditContent.DataContext = this;
                }
                return this._EditContent;
            }
        }
        private void ResetEditContent() {
            // Opening a tabbed editor starts on the first tab.
            if(this.EditContent is TabbedEditView) {
                this.ActiveIndex = 0;
            }
        }
        #endregion

        #region Commands
        public ExtendedCommand DeleteCommand {
            get {
                if(this._DeleteCommand == null) {
                    this._DeleteCommand = new ExtendedCommand(this, nameof(this.Delete), o => {
                        if(this.AllowDelete(out string negativeMessage)) {
                            // Following siblings are captured before Delete, since deletion can
                            // remove this node. Focus then goes to the first of them that accepts
                            // it, otherwise up through the ancestors, and their names are
                            // refreshed afterwards because default names depend on Index.
                            var siblings = this.GetSiblings(includePrecedingSelf: false).ToList();
                            this.Delete();
                            this.Validate();
                            if(this.ParentVm != null) {
                                bool found = false;
                                foreach(GroupViewModel gvm in siblings) {
                                    found = gvm.Focus(true);
                                    if(found) break;
                                }
                                if(!found) {
                                    this.ParentVm.Focus(false, true);
                                }

                                foreach(GroupViewModel gvm in siblings) {
                                    gvm.NotifyPropertyChanged(this, nameof(this.Name)); //Position is cached at every GVM therefore we need to notify this kind of change explicity to all VMs!
                                }
                            }
                        }
                        else if(!string.IsNullOrEmpty(negativeMessage)) {
                            LxApp.Instance.UserInteraction.ShowMessageBox(negativeMessage, "Löschen nicht erlaubt", MessageBoxButton.OK, LxMessageBoxImage.error);
                        }
                    }, o => {
                        return this.IsDeletable;
                    },
                    parameterIsLazy: false);
                    // Re-evaluates whether the command can run whenever IsDeletable is raised.
                    this._DeleteCommand.DependsOn(nameof(this.IsDeletable));
                }
                return this._DeleteCommand;
            }
        }

        public ExtendedCommand EditCommand {
            get {
                if(this._EditCommand == null) {
                    this._EditCommand = new ExtendedCommand(this, "Edit", o => {
                        // The tab selection is reset first, and setting edit mode afterwards moves
                        // focus into the edit content.
                        this.ResetEditContent();
                        this.IsEditMode = true;
                    }, o => {
                        return this.IsEditable;
                    },
                    parameterIsLazy: false);
                    this._EditCommand.DependsOn(nameof(this.IsEditable));
                }
                return this._EditCommand;
            }
        }


        public ExtendedCommand ConfirmCommand {
            get {
                if(this._ConfirmCommand == null) {
                    // Built through MakeCommand, so Confirm(false) runs only after validation and
                    // Accept succeed, or later when the user ignores the errors.
                    this._ConfirmCommand = this.MakeCommand(nameof(this.Confirm), o => {
                        this.Confirm(false);
                    }, o => {
                        return this.IsEditable;
                    });
                    this._ConfirmCommand.Content = "Confirm";
                    this._ConfirmCommand.DependsOn(nameof(this.IsEditable));
                    // Collapsed while errors are pending, when the ignore path applies instead.
                    this._ConfirmCommand.GetIsCollapsed = () => this.IsInErrorState;
                }
                return this._ConfirmCommand;
            }
        }

        /// <summary>
        /// With validate set, confirmation is deferred until ValidateAndAccept succeeds. Otherwise
        /// edit mode ends, text and validation are refreshed, and nodes at levels 0 to 2 commit the
        /// object.
        /// </summary>
        public void Confirm(bool validate = false) {
            if(validate) {
                this.ValidateAndAccept(() => {
                    this.Confirm();
                });
            }
            else {
                this.IsEditMode = false;
                this.NotifyPropertyChanged(this, nameof(this.Text));
                this.NotifyPropertyChanged(this, nameof(this.ValidationResult));
                if(IsCommitLevel()) CommitChanges();
            }
        }

        public bool CommitChanges() {
            // The print preview document is invalidated before committing, so it is rebuilt from
            // the committed state.
            ObjectVm.PrintPreviewVm?.InvalidateDocument();
            return ObjectVm.CommitObject();
        }

        public bool Accept() {
            return Accept(IsCommitLevel());
        }

        public bool IsCommitLevel() {
            // The root, its children and its grandchildren commit; deeper nodes do not, so a node
            // at level 3 returns false.
            return Level <= 2;
        }

        /// <summary>
        /// Calls up to the root first and runs OnAccept on the way back, so ancestors accept before
        /// this node, and this node's OnAccept runs only if its parent accepted.
        /// </summary>
        protected virtual bool Accept(bool commit) {
            var res = false;
            if(this.ParentVm != null) {
                res = this.ParentVm.Accept(commit);
            }
            else {
                res = true;
            }
            if(res) {
                this.OnAccept();
            }

            return res;
        }

        protected virtual void OnAccept() {
            this.NotifyPropertyChanged(this, nameof(this.Name));
        }

        public void IgnoreErrors() {
            // Runs the pending action, if any, and then leaves the error state even when there was
            // none.
            if(_DelayedAction != null) {
                _DelayedAction();
            }
            ClearErrorState();
        }
        public ExtendedCommand IgnoreErrorsCommand {
            get {
                if(_IgnoreErrorsCommand == null) {
                    _IgnoreErrorsCommand = new ExtendedCommand(this, nameof(IgnoreErrors),
                        o => IgnoreErrors(), o => true,
                        parameterIsLazy: false);
                }
                return _IgnoreErrorsCommand;
            }
        }
        public ExtendedCommand ConfirmOrIgnoreErrorCommand {
            get {
                if(_ConfirmOrIgnoreErrorCommand == null) {
                    _ConfirmOrIgnoreErrorCommand = new ExtendedCommand(this, "ConfirmOrIgnoreError",
                        o => {
                            // One binding either ignores pending errors or confirms, depending on
                            // the current error state.
                            if(IsInErrorState) {
                                IgnoreErrorsCommand.Execute(o);
                            }
                            else {
                                ConfirmCommand.Execute(o);
                            }
                        }, o => true,
                        parameterIsLazy: false);
                }
                return _ConfirmOrIgnoreErrorCommand;
            }
        }

        public ExtendedCommand FocusCommand {
            get {
                if(_FocusCommand == null) {
                    _FocusCommand = new ExtendedCommand(this, nameof(this.FocusCommand),
                        o => ((o as GroupViewModel) ?? this).Focus(), o => true,
                        parameterIsLazy: false);
                }
                return _FocusCommand;
            }
        }

        public bool IsVerticalScrollBarVisible { get; private set; }


        public ExtendedCommand ComputedVerticalScrollBarVisibilityChangedCommand {
            get {
                if(_ComputedVerticalScrollBarVisibilityChangedCommand == null) {
                    _ComputedVerticalScrollBarVisibilityChangedCommand = new ExtendedCommand(this,
                            "ComputedVerticalScrollBarVisibilityChanged",
                        o => {
                            // The parameter must be DependencyPropertyChangedEventArgs carrying a
                            // Visibility; any state other than Collapsed counts as a visible
                            // scroll bar, which adds 18 to the children's padding.
                            this.IsVerticalScrollBarVisible = (Visibility)((DependencyPropertyChangedEventArgs)o).NewValue != Visibility.Collapsed;
                            this.NotifyPropertyChanged(this, nameof(this.ViewWidth));
                            this.NotifyPropertyChanged(this, nameof(this.Stretch));
                        }, null,
                        parameterIsLazy: false);
                }
                return _ComputedVerticalScrollBarVisibilityChangedCommand;
            }
        }

        public string IgnoreErrorsCaption {
            get {
                return _IgnoreErrorsCaption;
            }
        }

        /// <summary>
        /// Wraps execute so it runs only after validation and Accept succeed, or later through
        /// IgnoreErrors.
        /// </summary>
        protected ExtendedCommand MakeCommand(string name, Action<object> execute, Func<object, bool> canExecute) {
            return new ExtendedCommand(this, name,
                execute: o => {
                    this.ValidateAndAccept(() => {
                        execute(o);
                    });
                },
                canExecute: canExecute,
                parameterIsLazy: false
            );
        }

        /// <summary>
        /// Same wrapping, with an ignore caption built from the button name.
        /// </summary>
        private ExtendedCommand MakeCommand(string name, Action<object> execute, Func<object, bool> canExecute, string buttonName) {
            return new ExtendedCommand(this, name,
                execute: o => {
                    this.ValidateAndAccept(() => {
                        execute(o);
                    }, $"{buttonName} trotz Fehler/Warnungen?");
                },
                canExecute: canExecute,
                parameterIsLazy: false
            );
        }

        private bool ValidateAndAccept(Action delayedAction, string ignoreErrorsCaption = null) {
            // Passing means the result is acceptable at Info level and Accept returns true; the
            // action then runs at once.
            var validationResult = this.Validate();
            var ok = (validationResult.IsOk(ValidationState.Info) && this.Accept());
            if(ok) {
                delayedAction();
                return ok;
            }
            // Fatal errors produce only a message listing them and no new pending action. With one
            // fatal error the heading is singular, with two or more it is plural.
            var fatalErrors = validationResult.Errors.Where(e => e.Severity == ValidationState.FatalError);
            if(fatalErrors.Any()) {
                var message = fatalErrors.Count() == 1 ? "Folgender Fehler muss" : "Folgende Fehler müssen";
                message += " korrigiert werden, bevor diese Maske verlassen werden kann: \n\n" + string.Join("\n", fatalErrors.Select(e => string.Format("{0:L}\n", e)));
                LxApp.Instance.UserInteraction.ShowMessageBox(message, "Fataler Fehler", MessageBoxButton.OK, LxMessageBoxImage.error);
            }
            else {
                // Other failures, including a failed Accept with no fatal error, park an action
                // that accepts again and then runs the original action, for IgnoreErrors to
                // execute.
                SetDelayedAction(() => {
                    Accept();
                    delayedAction();
                }, ignoreErrorsCaption ?? "Ignorieren");
            }
            return ok;
        }

        /// <summary>
        /// The timer is shared by every instance and its Tick handler is bound to the instance that
        /// created it; later errors only restart the three-second countdown.
        /// </summary>
        private void SetDelayedAction(Action delayedAction, string ignoreErrorsCaption) {
            _DelayedAction = delayedAction;
            _IgnoreErrorsCaption = ignoreErrorsCaption;
            NotifyPropertyChanged(this, nameof(IsInErrorState));
            NotifyPropertyChanged(this, nameof(IgnoreErrorsCaption));
            if(IsInErrorState) {
                if(DelayedActionTimer == null) {
                    DelayedActionTimer = new System.Windows.Threading.DispatcherTimer();
                    DelayedActionTimer.Tick += DelayedActionTimer_Tick;
                    DelayedActionTimer.Interval = new TimeSpan(0, 0, 3);
                    DelayedActionTimer.Start();
                }
                else {
                    DelayedActionTimer.Stop();
                    DelayedActionTimer.Start();
                }
            }
        }

        private void DelayedActionTimer_Tick(object sender, EventArgs e) {
            CancelDelayedActionTimer();
        }

        /// <summary>
        /// Clearing the field means the next error creates a new timer with a new handler.
        /// </summary>
        private void CancelDelayedActionTimer() {
            ClearErrorState();
            DelayedActionTimer?.Stop();
            DelayedActionTimer = null;
        }

        #endregion

        #region Extended Properties

        public IEnumerable<IExtendedProperty> LocalExtendedProperties {
            get {
                // Ordered by Position on each read; the underlying list comes from the reflection
                // cache.
                return GetExtendedProperties(false).OrderBy(p => p.Position);
            }
        }
        protected virtual ICollection<IExtendedProperty> GetExtendedProperties(bool withChildren) {
            // A fresh list is returned each time, so callers can change it without touching the
            // cache.
            List<IExtendedProperty> result = new List<IExtendedProperty>();
            if(this._Properties == null) {
                this._Properties = new List<IExtendedProperty>();
                foreach(var pi
                    in this.GetType().GetProperties().Where(pi => typeof(IExtendedProperty).IsAssignableFrom(pi.PropertyType))) {
                    if(pi.GetValue(this, null) is IExtendedProperty prop) {
                        this._Properties.Add(prop);
                    }
                }
            }
            result.AddRange(_Properties);
            if(withChildren) {
                // With children, the properties of each child and of its descendants follow this
                // node's own properties.
                foreach(var prop in this.Children.SelectMany(vm => vm.GetExtendedProperties(true))) {
                    result.Add(prop);
                }
            }
            return result;
        }
        #endregion

        #region Validation
        public LxValidationResult ValidationResult {
            get {
                // Collected lazily from the children's cached results and from local properties
                // with non-empty results; a fresh result is announced only when it is not empty.
                if(_ValidationResult == null) {
                    _ValidationResult = CollectValidationResults();
                    if(!_ValidationResult.IsEmpty) {
                        NotifyPropertyChanged(this, nameof(ValidationResult));
                    }
                    _ValidationResultVm?.Reset();
                }
                return _ValidationResult;
            }
            protected set {
                // Assigning the same reference, including null to a cache that is already cleared,
                // does nothing, and this is where the upward clearing stops.
                if(this._ValidationResult == value)
                    return;
                this._ValidationResult = value;
                NotifyPropertyChanged(this, nameof(ValidationResult));

                if(ParentVm != null) {
                    // Clearing the parent's cache makes it collect again on the next read; since
                    // the parent's setter does the same, clearing continues upward until an
                    // ancestor whose cache is already empty.
                    ParentVm.ValidationResult = null;
                }
            }
        }

        private LxValidationResult CollectValidationResults(LxValidationResult result = null) {
            if(result == null)
                result = LxValidationResult.Empty;
            foreach(var child in this.Children) {
                result.Append(child.ValidationResult);
            }
            foreach(var prop in this.LocalExtendedProperties.Where(p => p.ValidationResult != null && !p.ValidationResult.IsEmpty)) {
                result.Append(prop.ValidationResult);
            }
            return result;
        }

        /// <summary>
        /// The validated set is shared through the whole recursion, so an object reached by several
        /// nodes, such as many groups editing one object, is validated only once.
        /// </summary>
        public virtual LxValidationResult Validate(HashSet<object> validated = null) {
            if(validated == null) validated = new HashSet<object>();
            LxValidationResult result = LxValidationResult.Empty;
            this.CleanUp();
            if(this.Validator != null && !validated.Contains(this.Validatable)) {
                // The object is validated once here, tagged with this node; children and local
                // properties then add their own results below.
                result.Append(this.Validator.Validate(this.Validatable, _NeverMatchThisProperty, tag: this, options: ValidationOptions.SkipBranches));
                validated.Add(this.Validatable);
            }
            foreach(var child in this.Children) {
                result.Append(child.Validate(validated));
            }
            // Hidden properties are not validated.
            foreach(var prop in this.LocalExtendedProperties) {
                if(prop.IsVisible)
                    result.Append(prop.Validate());
            }
            result.IsCompleted = true;
            // The result is stored only when it differs, which avoids clearing parents' caches and
            // raising notifications when nothing changed.
            if(!LxValidationResult.Identical(this.ValidationResult, result)) {
                this.ValidationResult = result;
            }
            return result;
        }

        protected virtual void CleanUp() {

        }

        public ValidationResultViewModel ValidationResultVm {
            // The view model gets a getter rather than a value, so it reads the current cached
            // result each time.
            get { return this._ValidationResultVm ?? (this._ValidationResultVm = new ValidationResultViewModel(this, () => { return this.ValidationResult; })); }
        }

        public LxValidator Validator {
            get {
                return GetValidator();
            }
        }
        protected virtual LxValidator GetValidator() {
            // Picks the validator by the runtime type of Validatable, which must be non-null.
            return LxValidator.Get(this.Validatable.GetType());
        }
        #endregion

        public Brush ViewGroupBackgroundBrush {
            get { return this.GetTypeInfo().GroupBrush; }
        }

        private TypeInfo GetTypeInfo() {
            // The group background comes from the application's type info for the edited object's
            // runtime type.
            return LxApp.Instance.GetTypeInfo(this.Object.GetType());
        }
        protected static GroupViewModel GetVm(FrameworkElement frameworkElement) {
            return frameworkElement?.DataContext as GroupViewModel;
        }

        #region static helpers
        /// <summary>
        /// Lazily walks the visual tree depth-first from root, yielding every FrameworkElement
        /// whose DataContext is exactly the given object, parents before children.
        /// </summary>
        public static IEnumerable<FrameworkElement> FindElementsByDataContext(object dataContext, DependencyObject root) {
            FrameworkElement fe = root as FrameworkElement;
            if(fe != null && fe.DataContext == dataContext)
                yield return fe;
            var cc = VisualTreeHelper.GetChildrenCount(root);
            if(cc > 0) {
                for(int i = 0; i < cc; i++) {
                    var child = VisualTreeHelper.GetChild(root, i);
                    foreach(var result in FindElementsByDataContext(dataContext, child)) {
                        yield return result;
                    }
                }

            }
        }

        #endregion

        #region IGroupVm
        public IGroupVm GetActiveChild() {
            return this.ActiveChild;
        }

        public void SetActiveChild(IGroupVm child) {
            // VisibleChildren is raised before the type check, so it fires even when an
            // ArgumentException follows for a null or non-GroupViewModel child.
            this.OnPropertyChanged(nameof(this.VisibleChildren));
            if(child is GroupViewModel vm) {
                this.ActiveChild = vm;
            }
            else {
                throw new ArgumentException($"child to of Type '{nameof(GroupViewModel)}'");
            }
        }

        public bool IsSystemMode {
            // Reads the application-wide mode, not a per-node setting.
            get { return LxApp.Instance.IsSystemMode; }
        }
        #endregion
    }
}
