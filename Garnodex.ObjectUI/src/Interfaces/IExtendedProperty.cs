using System.Collections.Generic;
using Garnodex.ObjectUI.ViewModels;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Windows;
using Garnodex.ObjectUI.Validation;

namespace Garnodex.ObjectUI.Interfaces
{
    /// <summary>
    /// Interface for viewmodel for one property of an object.
    /// </summary>
    public interface IExtendedProperty
    {
        GroupViewModel Context { get;}
        string PropertyName { get; }

        LxValidationResult Validate();
        LxValidationResult ValidationResult { get; }
        void ClearValidation();
        /// <summary>
        /// dependedChanged tells whether the refresh was triggered by a property this one depends
        /// on.
        /// </summary>
        void Refresh(bool dependedChanged);

        /// <summary>
        /// The element that Focus is expected to target; it may be unset until a view exists.
        /// </summary>
        FrameworkElement InputElement { get;  }
        void Focus();

        /// <summary>
        /// Preferred kind of input to be used in the 
        /// view, if no ObjectUiBinding is not used.
        /// </summary>
        InputKind PreferredInputKind { get; }

        bool IsVisible { get; }

        /// <summary>
        /// list of properties that need to be refreshed if
        /// current property changes its state. Depended propertins
        /// are set in ExtendedPropertyAttribute
        /// </summary>
        List<IExtendedProperty> DependentProperties { get; }

        string Label { get; }

        bool HasValue { get; }

        /// <summary>
        /// if this is called object's property is supposed to be set to
        /// current ViewModel's value. Default setup is to call ValueChanged on set, after the
        /// base is set.
        /// </summary>
        void ValueChanged();

        /// <summary>
        /// Ordering key among properties of the same view.
        /// </summary>
        int Position { get; }

        FrameworkElement CustomControl { get; }
        /// <summary>
        /// Used with CustomControl when PreferredInputKind is CustomControl, naming which property
        /// of the control carries the value.
        /// </summary>
        DependencyProperty CustomDependencyProperty { get; }

        /// <summary>
        /// if output is text, the property will be output only if IsMandatory,
        /// IsVisibleInText or (HasValue and not ForceNotVisibleInText)
        /// </summary>
        bool IsMandatory { get; }

        /// <summary>
        /// In VMs, which have PrintPreviewVm, this can be used to specify
        /// if the property should be output to the text of the vm, if it has value
        /// and if ForceNotVisibleInText is not set
        /// </summary>
        bool IsVisibleInText { get; }

        /// <summary>
        /// Counterpart to IsVisibleInText for the text output rules described above.
        /// </summary>
        bool ForceVisibleInText { get; }
    }
}
