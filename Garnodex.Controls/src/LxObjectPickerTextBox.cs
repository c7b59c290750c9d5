/*
 * Implements the picker's Lx-object hooks directly on the text box instead of through a backend.
 * An LxObject is used as is, an LxObjectInfo is resolved through ObjectAccess by Id, keys are LxId
 * values, and any other type raises ArgumentException. Subclasses supply the filtered list through
 * getFilteredObjects and the id text through getObjectId. Display names combine that id with
 * getObjectName.
 */
namespace Garnodex.Controls
{
  using System;
  using System.Collections.Generic;
  using System.Linq;

  using Garnodex.Infrastructure;
  using Garnodex.Infrastructure.FieldTypes;

  public abstract class LxObjectPickerTextBox : ObjectPickerTextBox
  {
    #region Override methods

    /// <summary>
    /// Returns the subclass's ExtendedObjectInfo sequence typed as plain objects.
    /// </summary>
    protected override IEnumerable<object> GetFilteredObjects(string filterText)
    {
      return getFilteredObjects(filterText);
    }

    #region protected methods
    protected virtual string getObjectName(LxObject obj)
    {
      return obj?.ObjectName ?? String.Empty;
    }
    #endregion protected methods

    #endregion

    #region static Property
    public static Infrastructure.Interfaces.IObjectAccess ObjectAccess => LxApp.Instance.ObjectAccess;
    #endregion


    #region abstract override methods
    protected override string GetObjectId(object obj)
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

    /// <summary>
    /// An LxObjectInfo is resolved with ObjectAccess.GetObject on every call; null input returns
    /// null instead of throwing.
    /// </summary>
    protected override string GetNiceNameFromObject(object obj)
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
    /// Inverse of GetKeyFromObject: an LxId or LxObjectInfo key is fetched from ObjectAccess, and
    /// other key types throw ArgumentException.
    /// </summary>
    protected override object GetObjectByKey(object key)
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
    /// Reports true once two LxObjectInfo entries with non-null Ids are unequal. A null collection
    /// or one with fewer than two entries gives false, and entries of other types are ignored.
    /// </summary>
    protected override bool ContainsDifferentItems(IEnumerable<object> collection)
    {
      var result = false;

      if (collection != null && collection.Count() > 1)
      {
        // Holds the first non-null Id seen, and later Ids are compared against it, so [A, B] stops
        // with true at B.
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

    protected override object GetKeyFromObject(object obj)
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

    protected override string GetGroupProperty()
    {
      return "Extension";
    }
    /// <summary>
    /// False when either argument is not an LxBaseObject, including null.
    /// </summary>
    protected override bool CompareObjects(object a, object b)
    {
      LxBaseObject left = a as LxBaseObject;
      LxBaseObject right = b as LxBaseObject;

      return left != null && right != null && left.Id == right.Id;
    }

    #endregion

    protected abstract IEnumerable<ExtendedObjectInfo<string>> getFilteredObjects(string filterText);
    protected abstract string getObjectId(LxObject obj);

    #region private methods
    /// <summary>
    /// Returns the name alone when the id is empty or matches the name ignoring case; otherwise
    /// returns "name (id)", e.g. "Valve (V-7)".
    /// </summary>
    private string DoGetNiceNameFromObject(LxObject obj)
    {
      var id = getObjectId(obj);
      var name = getObjectName(obj);

      if (string.IsNullOrEmpty(id) || id.Equals(name, StringComparison.CurrentCultureIgnoreCase))
      {
        return name;
      }

      return $"{name} ({id})";
    }

    #endregion 
  }
}
