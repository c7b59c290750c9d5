using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.BaseEntities.Logic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.BaseEntities.Validation;
using Garnodex.ObjectUI.Models;

namespace Garnodex.BaseEntities
{   
  /// <summary>
  /// Specifies a folder, similar to the Windows-Explorer folder concept.
  /// The path of a Folder is built from the names of its owners.
  /// </summary>
  [DataContract(Namespace = Constants.XmlNamespace)]
  [NoAutoDelete]
  [Validator(typeof(FolderValidator))]
  [Logic(typeof(FolderLogic))]
  public class Folder : ObjectBase
  {   
    /// <summary>
    /// Sets an object to its initial state.
    /// </summary>
    protected override void doInitialize()
    {
      base.doInitialize();      
    }
    #region Private Fields

    private string _Name;
    private bool _IsFocusable = true;
    #endregion
    #region Public Properties
     
    [DataMember(IsRequired = false, Order = 0)]
    public string Name
    {
      get { return _Name;  }
      set
      {
        _Name = value;
        OnPropertyChanged("Name");
      }
    }

    public bool IsFocusable
    {
      get { return _IsFocusable; }
      set
      {
        _IsFocusable = value;
        OnPropertyChanged("IsFocusable");
      }
    }
   

    #endregion

  #region LxObject Overrides
       
    /// <summary>
    /// The name is Name as is, and may be null.
    /// </summary>
    protected override string BuildObjectName()
    {
      return Name;
    }

   

    /// <summary>
    /// The path starts at this folder's own Id and walks up the owners. The set stops the walk if
    /// an owner repeats.
    /// </summary>
    public string GetPath()
    {
      HashSet<Guid> previousIds = new HashSet<Guid>();
      return getPath(Id, previousIds);
    }

    private string getPath(LxId owner, HashSet<Guid> previousIds)
    {
      StringBuilder sb = new StringBuilder();
      // A Guid is added each time, but the check passes the LxId itself. If these do not compare
      // equal, the cycle guard never fires.
      if (owner!=null && !previousIds.Contains(owner))
      {
        previousIds.Add(owner.Guid);
        // FirstOrDefault gives null when no object matches, and the name and owner are then
        // skipped.
        LxObjectInfo ownerObjectInfo = LxApp.Instance.ObjectAccess.GetInfoList<LxObject>(null, x => x.Id == owner).FirstOrDefault();
        sb.Append(ownerObjectInfo?.Name);

        // cyclic owner relation can exist in data, check this and break the cycle if it loops
        if (ownerObjectInfo?.Owner != null)
          sb.Insert(0, $"{getPath(ownerObjectInfo.Owner, previousIds)}/");
      }
      return sb.ToString();
    }

  #endregion
    
  }
}
