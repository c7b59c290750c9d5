/*
 * Adapts ObjectPickerTextBox to a pluggable backend. The subclass's GetBackend supplies the
 * backend once, at construction. Each picker override passes its arguments unchanged to the
 * matching IObjectPickerBackend method and returns that result.
 */
namespace Garnodex.Controls
{
  using System.Collections.Generic;

  using Garnodex.Infrastructure;
  using Garnodex.Infrastructure.Interfaces;

  public abstract class BackendObjectPickerTextBox : ObjectPickerTextBox
  {
    #region Fields
    private IObjectPickerBackend _Backend;
    #endregion

    #region Constructors

    public BackendObjectPickerTextBox()
    {
      // In design mode GetBackend is not called and _Backend stays null.
      if (!IsInDesignMode)
      {
        _Backend = GetBackend();
      }
    }

    #endregion

    #region abstract methods

    /// <summary>
    /// Called from this class's constructor, so it runs before the deriving class's constructor
    /// body and must not depend on state that body sets.
    /// </summary>
    protected abstract IObjectPickerBackend GetBackend();

    #endregion 

    #region Override methods

    protected override string GetObjectId(object obj)
    {
      return _Backend.GetObjectId(obj);
    }

    protected override object GetObjectByKey(object key)
    {
      return _Backend.GetObjectByKey(key); 
    }

    protected override string GetNiceNameFromObject(object obj)
    {
      return _Backend.GetNiceNameFromObject(obj); 
    }

    protected override string GetGroupProperty()
    {
      return _Backend.GetGroupProperty();
    }

    protected override bool ContainsDifferentItems(IEnumerable<object> collection)
    {
      return _Backend.ContainsDifferentItems(collection);
    }

    protected override object GetKeyFromObject(object obj)
    {
      return _Backend.GetKeyFromObject(obj);
    }

    protected override IEnumerable<object> GetFilteredObjects(string filterText)
    {
      return _Backend.GetFilteredObjects(filterText);
    }
    protected override bool CompareObjects(object a, object b)
    {
      return _Backend.CompareObjects(a,b);
    }

    #endregion
  }
}
