/*
 * Adds a Fn text value to Folder objects as a serializable extension and registers how that
 * extension is shown. FolderExtension stores the value and raises a change notice.
 * FolderExtensionInfo is exported through MEF as an ExtensionInfo. It ties Folder to
 * FolderExtension under Constants.FolderExtensionId and contributes a view model and a XAML
 * template, each after the base class has added its own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using Garnodex.BaseEntities;
using Garnodex.ERV.Firmenbuch.Resources;
using Garnodex.ERV.Firmenbuch.ViewModels;
using Garnodex.Infrastructure;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.ERV.Firmenbuch.LxExtensions
{
  [DataContract(Namespace = Constants.XmlNamespace)]
  public class FolderExtension : LxExtension
  {
    #region Private members

    private string _Fn;

    #endregion

    [DataMember(IsRequired = false, Order = 1)]
    public string Fn
    {
      get { return _Fn; }
      set
      {
        // Assigning the value already held changes nothing and raises no OnPropertyChanged.
        if (value != _Fn)
        {
          _Fn = value;
          OnPropertyChanged("Fn");
        }
      }
    }
  }

  [Export(typeof(ExtensionInfo))]
  public class FolderExtensionInfo : ExtensionInfo
  {
    public FolderExtensionInfo()
    {
    }

    public override Guid Id
    {
      get
      {
        return Constants.FolderExtensionId;
      }
    }

    public override string Name
    {
      get
      {
        return ErvFirmenbuchRes.FolderExtensionName;
      }
    }

    public override Type HostType
    {
      get
      {
        return typeof(Folder);
      }
    }

    public override Type ExtensionType
    {
      get
      {
        return typeof(FolderExtension);
      }
    }

    public override int Position
    {
      get { return 10; }
    }

    public override void AddViewModels(object viewModel)
    {
      base.AddViewModels(viewModel);
      // A view model that is not a GroupViewModel only gets what the base adds. A GroupViewModel
      // also gets a FolderExtensionViewModel under the Allgemein key.
      var groupViewModel = viewModel as GroupViewModel;
      if (groupViewModel != null)
      {
        groupViewModel.AddChildren("Allgemein", new GroupViewModel[] { new FolderExtensionViewModel() });
      }
    }

    public override void AddTemplates(List<string> templateList)
    {
      base.AddTemplates(templateList);
      templateList.Add("Template\\Garnodex.ERV.Firmenbuch.FolderExtension.xaml");
    }
  }
}
