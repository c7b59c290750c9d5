/*
 * Reports, as a support-info entry, the name of the excerpt provider currently chosen for one
 * service group. GetInfoValue resolves the group in ExcerptServiceRegistry, reads the chosen
 * provider id from application settings and maps that id back to a registered service.
 */
using System;
using System.Linq;
using Garnodex.Excerpts.Services;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Excerpts
{
    public class ServiceProviderSupportInfo : ISupportInfo
    {
        private Guid _ServiceGroup;
        public ServiceProviderSupportInfo(string name, Guid id, Guid serviceGroup)
        {
            Name = name;
            Id = id;
            _ServiceGroup = serviceGroup;
            // Every instance hangs under the same fixed parent entry, whatever name or group it
            // was built with.
            Parent = Constants.ExcerptSupportInfoId;
        }

        public Guid Id { get; private set; }
        public Guid Parent { get; private set; }

        public int Score
        {
            get { return 50; }
        }

        public bool ShowInStatusBar
        {
            get { return false; }
        }

        public string Name { get; private set; }

        public string GetInfoValue(SupportInfoContext context)
        {
            var serviceGroup = ExcerptServiceRegistry.Instance.ExcerptServiceGroups
                .Where(a => a.Id == _ServiceGroup).FirstOrDefault();
            // The setting key is the group id in "N" format, 32 hex digits without hyphens, and
            // the provider Guid is read from the ExcerptProviderSettingId section under that key.
            var settingName = serviceGroup.Id.ToString("N");
            var providerId = LxApp.Instance.Settings.GetValue<Guid>(
                Constants.ExcerptProviderSettingId, settingName);
            var provider = ExcerptServiceRegistry.Instance.ExcerptServices
                .Where(a => a.Id == providerId).FirstOrDefault();

            // Null is returned when the stored id matches no registered service.
            if (provider != null)
            {
                return provider.Name;
            }

            return null;
        }
    }
}
