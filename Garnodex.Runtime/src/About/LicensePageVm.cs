/*
 * Builds a fixed, ordered list of third-party component notices for display. The constructor adds
 * twelve entries to an observable collection that a view can bind to. Each entry has a link, a
 * display name and a German sentence. The collection is created the first time its property is
 * read, so the constructor's first Add is what brings it into being.
 */
using System.Collections.ObjectModel;
using Garnodex.Base;

namespace Garnodex.About {
  public class LicensePageVm : ViewModelBase {
    /// <summary>
    /// Entries show in the order they are added here. Nothing in this class changes the list after
    /// construction, so bindings normally see no collection-change events.
    /// </summary>
    public LicensePageVm() {
      Licenses.Add(new LicenseItem { Path = @"http://mvvmlight.codeplex.com/license", Name = "MVVM Light Toolkits", Text = "Diese Software verwendet Teile des MVVM Light Frameworks" });
      Licenses.Add(new LicenseItem { Path = @"http://dotnetzip.codeplex.com/license", Name = "DotNetZip-Library", Text = "Diese Software verwendet das DotNetZipLibrary" });
      Licenses.Add(new LicenseItem { Path = @"http://htmlagilitypack.codeplex.com/license", Name = "Html Agility Pack", Text = "Diese Software verwendet das Html Agility Pack" });
      Licenses.Add(new LicenseItem { Path = @"http://www.firebirdsql.org/",                  Name = "Firebird SQL", Text = "Diese Software verwendet den Firebird-SQL-Server embedded und den Firebird .NET Provider" });
      Licenses.Add(new LicenseItem { Path = @"http://icons8.com/paid-license-99/",           Name = "Icons8", Text = "Diese Software verwendet lizensierte Icons von icons8.com" });
      Licenses.Add(new LicenseItem { Path = @"https://json.codeplex.com/license",            Name = "Newtonsoft Json.NET", Text = "Diese Software verwendet Newtonsoft Json.NET" });
      Licenses.Add(new LicenseItem { Path = @"http://webdavsharp.github.io/",                Name = "WebDAV#", Text = "Diese Software verwendet WebDAV#" });
      Licenses.Add(new LicenseItem { Path = @"https://github.com/ClemensFischer/XAML-Map-Control", Name = "XAML Map Control", Text = "Diese Software verwendet XAML Map Control" });
      Licenses.Add(new LicenseItem { Path = @"http://www.mimekit.net/",                      Name = "MimeKit lite", Text = "Diese Software verwendet MimeKit lite" });
      Licenses.Add(new LicenseItem { Path = @"https://www.syncfusion.com/",                  Name = "Syncfusion", Text = "Diese Software verwendet Syncfusion" });
      Licenses.Add(new LicenseItem { Path = @"https://www.obj-sys.com/products/xbinder/index.php", Name = "XBinder", Text = "Diese Software verwendet XBinder Shema Compiler" });
      Licenses.Add(new LicenseItem { Path = @"http://de.soft-xpansion.eu/dev-tools/pdfsdk12/",Name = "PDF Xpansion", Text = "Diese Software verwendet PDF Xpansion von soft Xpansion" });
    }


    private ObservableCollection<LicenseItem> _Licenses;

    /// <summary>
    /// Creates the collection lazily, so the getter never returns null. Every caller, the
    /// constructor included, shares the one instance held in the backing field.
    /// </summary>
    public ObservableCollection<LicenseItem> Licenses {
      get {
        if (_Licenses == null) {
          _Licenses = new ObservableCollection<LicenseItem>();
        }
        return _Licenses;
      }
    }
  }
}
