/*
 * Plugs the resources assembly into the host as a module whose only job is registering one shared
 * style dictionary at initialization; it creates no default data and takes no after-login action.
 */
using System;
using System.ComponentModel.Composition;

using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Resources
{
    /// <summary>
    /// MEF export lets the host discover this module through IGarnodexModule without a direct
    /// reference.
    /// </summary>
    [Export(typeof(IGarnodexModule))]
    public class ResourcesModule : IGarnodexModule
    {
        public bool CanInitialize { get { return true; } }
        public bool CanCreateDefaultData { get { return false; } }
        public bool CanAfterLoginAction { get { return false; } }
        public int Priority { get { return 100; } }
        public void AfterLoginAction()
        {
        }

        public void CreateDefaultData()
        {
        }

        public void Initialize()
        {
            // The pack URI points at Styles.xaml compiled into the Garnodex.Resources assembly, so
            // this path must match that assembly name.
            LxApp.Instance.RegisterResources(new Uri[] { 
                new Uri("pack://application:,,,/Garnodex.Resources;component/Styles.xaml") });
        }
    }
}
