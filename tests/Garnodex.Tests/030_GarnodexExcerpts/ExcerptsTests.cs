using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Garnodex.Excerpts;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Services;
using Garnodex.Excerpts.SharedMethods;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Xunit;
using Constants = Garnodex.Excerpts.Constants;

namespace Garnodex.Tests.Excerpts
{
    public class ExcerptsTests
    {
        // before a test method is compiled: its types name WPF types in their signatures
        public ExcerptsTests() => ExcerptsTestHost.AllowWpfSignatures();

        /// <summary>An excerpt type of a service group, as the register parts define them.</summary>
        private class GroupExcerpt : Excerpt
        {
            public Guid Group;
            protected override Guid? GetExcerptServiceGroupId() => Group;
        }

        /// <summary>A service part's requester; only its configuration is asked here.</summary>
        private class Requester : IExcerptRequester
        {
            public bool Configured = true;
            public ExcerptRequestResult Request(LxObject lxObject, Guid userId, IProcess process) => null;
            public Task<ExcerptRequestResult> RequestTaskAsync(LxObject lxObject, Guid userId, IProcess process) => null;
            public Task<ExcerptRequestResult> RequestTaskAsync(LxObject lxObject, Guid userId, IProcess process, CancellationToken cancellationToken) => null;
            public bool SetCredentials(Guid userId, string username, string password, out SettingsScopes usedscope) { usedscope = default(SettingsScopes); return false; }
            public bool TryLogin(Guid userId, SettingsScopes scope, out string message, out string providerName) { message = providerName = null; return false; }
            public bool IsConfigured(Guid userid) => Configured;
            public int? AutoConfigPriority => null;
        }

        private class Infos : IExcerptServiceInfos
        {
            public Guid Group;
            public System.Collections.Generic.IEnumerable<ExcerptServiceGroupInfo> Groups => new[] { new ExcerptServiceGroupInfo(Group, "Firmenbuch", false) };
            public System.Collections.Generic.IEnumerable<ExcerptServiceProviderInfo> Providers => new ExcerptServiceProviderInfo[0];
            public System.Collections.Generic.IEnumerable<ExcerptServiceInfo> Services => new ExcerptServiceInfo[0];
        }

        [Fact]
        public void TheRequesterConfiguredForTheExcerptsServiceGroupIsPicked()
        {
            Guid user = Guid.NewGuid(), group = Guid.NewGuid(), otherGroup = Guid.NewGuid(), chosen = Guid.NewGuid(), other = Guid.NewGuid();
            var requester = new Requester();
            var host = ExcerptsTestHost.Install(user, ExcerptsTestHost.Export<IExcerptRequester>(requester, chosen.ToString("D")),
                ExcerptsTestHost.Export<IExcerptRequester>(new Requester(), other.ToString("D")), ExcerptsTestHost.Export<IExcerptServiceInfos>(new Infos { Group = group }));
            LxApp.Instance.Settings.SetValue(user, Constants.ExcerptProviderSettingId, group.ToString("N"), chosen);
            LxApp.Instance.Settings.SetValue(user, Constants.ExcerptProviderSettingId, otherGroup.ToString("N"), other);

            Assert.Same(requester, ExcerptRequester.GetRequester(new GroupExcerpt { Group = group }, user));
            // none configured for this user or this group: no requester, and the group counts as unconfigured
            Assert.Null(ExcerptRequester.GetRequester(new GroupExcerpt { Group = group }, Guid.NewGuid()));
            Assert.Null(ExcerptRequester.GetRequester(new GroupExcerpt { Group = Guid.NewGuid() }, user));
            Assert.True(ExcerptRequester.HasUnconfiguredServiceGroupsOrRequester(false));
            LxApp.Instance.Settings.SetValue(Constants.ExcerptProviderSettingId, group.ToString("N"), chosen);
            Assert.False(ExcerptRequester.HasUnconfiguredServiceGroupsOrRequester(false));
            requester.Configured = false;
            Assert.True(ExcerptRequester.HasUnconfiguredServiceGroupsOrRequester(false));
        }

        [Fact]
        public void TheBackgroundTaskQueuesEachLockableExcerptOnce()
        {
            var host = ExcerptsTestHost.Install(Guid.NewGuid());
            var task = new ExcerptBackgroundTask();
            var first = new GroupExcerpt { Id = LxId.NewInstance() };

            task.AddExcerpt(first);
            task.AddExcerpt(new GroupExcerpt { Id = first.Id });
            host.Objects.Values["LockObject"] = false;
            task.AddExcerpt(new GroupExcerpt { Id = LxId.NewInstance() });

            Assert.Equal(new[] { first }, task.GetQueuedExcerpts());
        }

        [Fact]
        public void TheBackgroundTaskStartsOnceAndResetStartsItAgain()
        {
            ExcerptsTestHost.Install(Guid.NewGuid());
            LxApp.Instance.Settings.SetValue(Constants.BackgroundTaskIntervalSid, 5);
            var task = new ExcerptBackgroundTask();

            Assert.True(task.Start());
            Assert.False(task.Start());
            task.Reset();
            Assert.Equal(TaskState.Active, task.TaskState);
            Assert.False(task.Start());
            task.Stop(true);
            Assert.Equal(TaskState.Deactivated, task.TaskState);
        }
    }
}
