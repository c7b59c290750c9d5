/*
 * Registers the SQL browser as a module through MEF export with priority 100; it reports that it
 * can initialize, but its initialization, default-data and after-login hooks do nothing.
 */
using System.ComponentModel.Composition;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.SQLBrowser
{
    [Export(typeof(IGarnodexModule))]
    public class BrowserModule : IGarnodexModule
    {
        public BrowserModule() { }
        public int Priority => 100;
        public bool CanInitialize => true;
        public bool CanCreateDefaultData => false;
        public bool CanAfterLoginAction => false;
        public void AfterLoginAction() { }
        public void CreateDefaultData() { }
        public void Initialize() { }
    }
}
