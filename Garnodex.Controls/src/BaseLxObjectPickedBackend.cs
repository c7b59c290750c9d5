/*
 * Implements the picker backend for Lx objects and accepts either an LxObject or an LxObjectInfo;
 * an LxObjectInfo is first turned into its object through ObjectAccess by Id. Keys are LxId
 * values: GetKeyFromObject yields the Id, and GetObjectByKey turns an LxId or LxObjectInfo back
 * into the object. Display names combine getObjectName with the subclass's getObjectId, and the
 * filter query is left to subclasses. Inputs of any other type raise ArgumentException.
 */
namespace Garnodex.Controls
{
  using System;
  using System.Collections.Generic;
  using System.Linq;

  using Garnodex.Infrastructure;
  using Garnodex.Infrastructure.FieldTypes;
  using Garnodex.Infrastructure.Interfaces;

  public abstract class BaseLxObjectPickedBackend : IObjectPickerBackend
  {
    #region Public methods

    /// <summary>
    /// Equal only when both arguments are LxBaseObject and their Id values match under ==; a null
    /// or other-typed argument yields false.
    /// </summary>
    public bool CompareObjects(object a, object b)
    {
      LxBaseObject left = a as LxBaseObject;
      LxBaseObject right = b as LxBaseObject;

      return left != null && right != null && right.Id == left.Id;
    }
    
    public string GetNiceNameFromObject(object obj)
    {
      if (obj == null)
      {
        return null;
      }

      LxObject lxObj = obj as LxObject;
      if (lxObj != null)
      {
        return DoGetNiceNameFromObject(lxObj);
      }
      LxObjectInfo info = obj as LxObjectInfo;
      if (info != null)
      {
        return DoGetNiceNameFromObject(ObjectAccess.GetObject(info.Id));
      }
      throw new ArgumentException($"Type '{obj.GetType()}' not supportet");
    }

    /// <summary>
    /// Unlike GetNiceNameFromObject, returns the plain ObjectName without an id suffix.
    /// </summary>
    public string GetValueNameFromObject(object obj)
    {
      if (obj == null)
      {
        return null;
      }

      LxObject lxObj = obj as LxObject;
      if (lxObj != null)
      {
        return lxObj.ObjectName;
      }
      LxObjectInfo info = obj as LxObjectInfo;
      if (info != null)
      {
        return ObjectAccess.GetObject(info.Id).ObjectName;
      }
      throw new ArgumentException($"Type '{obj.GetType()}' not supportet");
    }

    public string GetObjectId(object obj)
    {
      if (obj == null)
      {
        return null;
      }

      LxObject lxObj = obj as LxObject;
      if (lxObj != null)
      {
        return getObjectId(lxObj);
      }
      LxObjectInfo info = obj as LxObjectInfo;
      if (info != null)
      {
        return getObjectId(ObjectAccess.GetObject(info.Id));
      }
      throw new ArgumentException($"Type '{obj.GetType()}' not supportet");
    }

    public object GetObjectByKey(object key)
    {
      var lxId = key as LxId;
      if (lxId != null)
      {
        return LxApp.Instance.ObjectAccess.GetObject(lxId);
      }

      var info = key as LxObjectInfo;
      if (info != null)
      {
        return LxApp.Instance.ObjectAccess.GetObject(info.Id);
      }
      throw new ArgumentException($"Type '{key.GetType()}' not supportet");
    }

    /// <summary>
    /// Returns true once two LxObjectInfo entries with non-null Ids differ; other entries are
    /// skipped. Example: for [A, A, B], A becomes the first key, the second A matches, and B
    /// differs and ends the loop with true. A null or single-entry collection returns false.
    /// </summary>
    public bool ContainsDifferentItems(IEnumerable<object> collection)
    {
      var result = false;

      if (collection != null && collection.Count() > 1)
      {
        LxId keyTmp = null;
        foreach (var entry in collection)
        {
          var info = entry as LxObjectInfo;
          if (info?.Id != null)
          {
            if (keyTmp == null)
            {
              keyTmp = info.Id;
            }
            else
            {
              // Reassigned for each entry, but the loop breaks as soon as it becomes true, so a
              // later matching Id cannot reset it.
              result = !keyTmp.Equals(info.Id);
            }
          }
          if (result)
          {
            break;
          }
        }
      }
      return result;
    }

    public object GetKeyFromObject(object obj)
    {
      if (obj == null)
      {
        return null;
      }

      LxObject lxObj = obj as LxObject;
      if (lxObj != null)
      {
        return lxObj.Id;
      }
      LxObjectInfo info = obj as LxObjectInfo;
      if (info != null)
      {
        return info.Id;
      }
      throw new ArgumentException($"Type '{obj.GetType()}' not supportet");
    }

    public string GetGroupProperty()
    {
      return "Extension";
    }
    #endregion

    #region Protected Methods
    /// <summary>
    /// Maps a null object to an empty string.
    /// </summary>
    protected virtual string getObjectName(LxObject obj)
    {
      return obj?.ObjectName ?? String.Empty;
    }
    #endregion

    #region public abstract methods
    public abstract IEnumerable<object> GetFilteredObjects(string filterText);
    #endregion

    #region static Property
    /// <summary>
    /// Resolved from LxApp.Instance on every access.
    /// </summary>
    public static IObjectAccess ObjectAccess => LxApp.Instance.ObjectAccess;
    #endregion

    #region protected abstract methods
    protected abstract string getObjectId(LxObject obj);
    #endregion

    #region private methods
    /// <summary>
    /// Appends the id in parentheses unless it is empty or equals the name ignoring case: name Pump
    /// with id 42 gives "Pump (42)", while id pump gives "Pump".
    /// </summary>
    private string DoGetNiceNameFromObject(LxObject obj)
    {
      var id = getObjectId(obj);
      var name = getObjectName(obj);

      if (string.IsNullOrEmpty(id) || string.Equals(id, name, StringComparison.CurrentCultureIgnoreCase))
      {
        return name;
      }

      return $"{name} ({id})";
    }
    #endregion private methods
  }
}
