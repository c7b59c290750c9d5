/*
 * Bindable view models whose setters each raise PropertyChanged. AboutItem describes one dialog
 * tab: a header, a page control and that page's view model. LicenseItem describes one license
 * entry and has a command that opens its Path.
 */
using Garnodex.Base;
using Garnodex.Resources;
using System;
using System.Windows.Controls;

namespace Garnodex.About
{
  public class AboutItem : ViewModelBase
  {
    private string _Header;
    public string Header
    {
      get { return _Header; }
      set { _Header = value; OnPropertyChanged("Header"); }
    }

    private UserControl _Content;
    public UserControl Content
    {
      get { return _Content; }
      set { _Content = value; OnPropertyChanged("Content"); }
    }

    private object _DataContext;
    public object DataContext
    {
      get { return _DataContext; }
      set
      {
        // The value reaches the page only if Content is already set; assigning Content afterwards
        // does not copy it over.
        _DataContext = value;
        if (Content != null)
          Content.DataContext = value;

        OnPropertyChanged(nameof(DataContext));
      }
    }

    private string _Name;
    public string Name
    {
      get { return _Name; }
      set { _Name = value; OnPropertyChanged("Name"); }
    }

    /// <summary>
    /// Returns Name, which may be null.
    /// </summary>
    public override string ToString()
    {
      return Name;
    }
  }

  public class LicenseItem : ViewModelBase
  {
    private string _Name;
    public string Name
    {
      get { return _Name; }
      set { _Name = value; OnPropertyChanged("Name"); }
    }

    private string _Path;
    public string Path
    {
      get { return _Path; }
      set { _Path = value; OnPropertyChanged("Path"); }
    }

    private string _Text;
    public string Text
    {
      get { return _Text; }
      set { _Text = value; OnPropertyChanged("Text"); }
    }

    private GalaSoft.MvvmLight.Command.RelayCommand _OpenLink;
    public GalaSoft.MvvmLight.Command.RelayCommand OpenLink
    {
      get
      {
        // Created once and cached. The lambda reads Path when it runs, so a later change to Path
        // is used.
        if (_OpenLink == null)
          _OpenLink = new GalaSoft.MvvmLight.Command.RelayCommand(() =>
          {
            try
            {
              // Any exception from starting the process is swallowed, so an unusable Path does
              // nothing visible.
              System.Diagnostics.Process.Start(Path);
            }
            catch (Exception)
            {

            }
          });

        return _OpenLink;
      }
    }
  }
}
