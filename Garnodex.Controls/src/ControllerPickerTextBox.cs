/*
 * Adapts the picker text box to whatever IObjectPickerController is bound to Controller: each
 * override asks the controller first and, when there is none or it returns null, falls back to the
 * base class or to a neutral value, so the view model decides what is listed and how entries are
 * named.
 */
namespace Garnodex.Controls
{
  using System.Collections.Generic;
  using System.Linq;
  using System.Windows;

  using Garnodex.Infrastructure;
  using Garnodex.Infrastructure.FieldTypes;
  using Garnodex.Infrastructure.Interfaces;

  /// <summary>
  /// Picker text box that lists, names and filters through the IObjectPickerController a view model hands in
  /// (RightsPageVm.UserController and GroupController); without a controller it lists nothing.
  /// </summary>
  public class ControllerPickerTextBox : LxObjectPickerTextBox
  {
    /// <summary>
    /// The default is null, so every override below has to cope with a missing controller.
    /// </summary>
    public static readonly DependencyProperty ControllerProperty =
      DependencyProperty.Register(nameof(Controller), typeof(IObjectPickerController), typeof(ControllerPickerTextBox), new FrameworkPropertyMetadata(null));

    public IObjectPickerController Controller
    {
      get { return (IObjectPickerController)GetValue(ControllerProperty); }
      set { SetValue(ControllerProperty, value); }
    }

    protected override int getMinFilterTextLength()
    {
      return Controller?.MinFilterLength ?? base.getMinFilterTextLength();
    }

    protected override string getObjectName(LxObject obj)
    {
      return Controller?.GetObjectName(obj) ?? base.getObjectName(obj);
    }

    protected override string getObjectId(LxObject obj)
    {
      // Without an id from the controller the shown name serves as id; this calls the override
      // above, so it too asks the controller first.
      return Controller?.GetObjectId(obj) ?? getObjectName(obj);
    }

    protected override IEnumerable<ExtendedObjectInfo<string>> getFilteredObjects(string filterText)
    {
      // No controller gives an empty list, so the picker offers nothing.
      return Controller?.ListObjects(filterText) ?? Enumerable.Empty<ExtendedObjectInfo<string>>();
    }
  }
}
