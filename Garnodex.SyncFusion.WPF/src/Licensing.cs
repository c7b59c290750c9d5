/*
 * Runs one-time setup for this library. It registers its XAML resource dictionary, the Syncfusion
 * license, and two frontend settings that SfDataGridOptions uses for profile JSON and for the last
 * chosen profile Id. A static flag makes later calls return early.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Syncfusion.Licensing;
using System;

namespace Garnodex.SyncFusion.WPF
{
    public static class Licensing
    {
        /// <summary>
        /// These Ids link the registrations below to the reads and writes in SfDataGridOptions.
        /// </summary>
        public static readonly Guid SfDataGridOptionsSettingsId = Guid.Parse("{C51E2F8F-FF77-4645-9732-9343FFDE1C06}");
        public static readonly Guid SfDataGridLastProfileSettingsId = Guid.Parse("{E1B28901-A435-4FD6-BB62-AF7F7BE2BA66}");
        private static bool _LicenseInstalled;

        public static void Init()
        {
            // The flag is set only after every registration, so if one of them throws, a later
            // call runs them all again.
            if (_LicenseInstalled) return;
            LxApp.Instance.RegisterResources(new Uri("pack://application:,,,/Garnodex.SyncFusion.WPF;component/Resources/SyncFusionResources.xaml"));
            SyncfusionLicenseProvider.RegisterLicense("YOUR-SYNCFUSION-LICENSE-KEY");
            LxApp.Instance.Settings.Register(new SettingDefinition<string>(SfDataGridOptionsSettingsId, "SfDataGridOptions", false, null, null, SettingsScopes.UIFrontend));
            LxApp.Instance.Settings.Register(new SettingDefinition<Guid>(SfDataGridLastProfileSettingsId, "LastSearchGridProfile", false, Guid.Empty, null, SettingsScopes.UIFrontend));
            _LicenseInstalled = true;
        }
    }
}
