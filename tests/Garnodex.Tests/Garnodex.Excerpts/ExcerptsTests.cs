using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Remoting;
using System.Threading;
using System.Threading.Tasks;
using Garnodex.Excerpts;
using Garnodex.Excerpts.Adoption;
using Garnodex.Excerpts.Dialogs;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Services;
using Garnodex.Excerpts.SettingsPages;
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
            /// <summary>
            /// GetExcerptServiceGroupId returns this field, so a fact can place an excerpt in any
            /// group.
            /// </summary>
            public Guid Group;
            protected override Guid? GetExcerptServiceGroupId() => Group;
        }

        /// <summary>A service part's requester; only its configuration is asked here.</summary>
        private class Requester : IExcerptRequester
        {
            /// <summary>
            /// A fact sets this to false to make IsConfigured report the requester as unconfigured.
            /// </summary>
            public bool Configured = true;
            public ExcerptRequestResult Request(LxObject lxObject, Guid userId, IProcess process) => null;
            public Task<ExcerptRequestResult> RequestTaskAsync(LxObject lxObject, Guid userId, IProcess process) => null;
            public Task<ExcerptRequestResult> RequestTaskAsync(LxObject lxObject, Guid userId, IProcess process, CancellationToken cancellationToken) => null;
            public bool SetCredentials(Guid userId, string username, string password, out SettingsScopes usedscope) { usedscope = default(SettingsScopes); return false; }
            public bool TryLogin(Guid userId, SettingsScopes scope, out string message, out string providerName) { message = providerName = null; return false; }
            public bool IsConfigured(Guid userid) => Configured;
            public int? AutoConfigPriority => null;
        }

        /// <summary>
        /// Declares one service group with no providers or services; it is the group the
        /// configuration check looks at.
        /// </summary>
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
            // user, group, the two requester ids, and a second group that gets a setting but is
            // never asked for.
            Guid user = Guid.NewGuid(), group = Guid.NewGuid(), otherGroup = Guid.NewGuid(), chosen = Guid.NewGuid(), other = Guid.NewGuid();
            var requester = new Requester();
            // Both requesters are exported under the "D" form of their id, while the settings
            // below key the group by its "N" form.
            var host = ExcerptsTestHost.Install(user, ExcerptsTestHost.Export<IExcerptRequester>(requester, chosen.ToString("D")),
                ExcerptsTestHost.Export<IExcerptRequester>(new Requester(), other.ToString("D")), ExcerptsTestHost.Export<IExcerptServiceInfos>(new Infos { Group = group }));
            // The test host stores each value under its arguments joined by '|', so this value is
            // kept for this user and this group only.
            LxApp.Instance.Settings.SetValue(user, Constants.ExcerptProviderSettingId, group.ToString("N"), chosen);
            LxApp.Instance.Settings.SetValue(user, Constants.ExcerptProviderSettingId, otherGroup.ToString("N"), other);

            // The group's setting names chosen, and chosen's export is this requester instance.
            Assert.Same(requester, ExcerptRequester.GetRequester(new GroupExcerpt { Group = group }, user));
            // none configured for this user or this group: no requester, and the group counts as unconfigured
            Assert.Null(ExcerptRequester.GetRequester(new GroupExcerpt { Group = group }, Guid.NewGuid()));
            // The otherGroup setting does not apply to a newly made group id.
            Assert.Null(ExcerptRequester.GetRequester(new GroupExcerpt { Group = Guid.NewGuid() }, user));
            // So far the group has settings only with a user in the key, and the check still finds
            // it unconfigured.
            Assert.True(ExcerptRequester.HasUnconfiguredServiceGroupsOrRequester(false));
            // Storing the value without a user creates a separate key; after that, the check finds
            // the group configured.
            LxApp.Instance.Settings.SetValue(Constants.ExcerptProviderSettingId, group.ToString("N"), chosen);
            Assert.False(ExcerptRequester.HasUnconfiguredServiceGroupsOrRequester(false));
            requester.Configured = false;
            // A setting alone is not enough: the requester it names must also report itself as
            // configured.
            Assert.True(ExcerptRequester.HasUnconfiguredServiceGroupsOrRequester(false));
        }

        [Fact]
        public void TheBackgroundTaskQueuesEachLockableExcerptOnce()
        {
            // Install returns the host, and its Objects proxy lets the fact change how locking
            // answers.
            var host = ExcerptsTestHost.Install(Guid.NewGuid());
            var task = new ExcerptBackgroundTask();
            var first = new GroupExcerpt { Id = LxId.NewInstance() };

            task.AddExcerpt(first);
            // A second excerpt with the same Id is not queued again.
            task.AddExcerpt(new GroupExcerpt { Id = first.Id });
            // From here on the host refuses every lock, so the next excerpt cannot be queued.
            host.Objects.Values["LockObject"] = false;
            task.AddExcerpt(new GroupExcerpt { Id = LxId.NewInstance() });

            // Only the first instance is left in the queue.
            Assert.Equal(new[] { first }, task.GetQueuedExcerpts());
        }

        [Fact]
        public void TheBackgroundTaskStartsOnceAndResetStartsItAgain()
        {
            ExcerptsTestHost.Install(Guid.NewGuid());
            // The interval setting is stored before the task is created and started.
            LxApp.Instance.Settings.SetValue(Constants.BackgroundTaskIntervalSid, 5);
            var task = new ExcerptBackgroundTask();

            Assert.True(task.Start());
            // A task that is already running is not started a second time.
            Assert.False(task.Start());
            task.Reset();
            Assert.Equal(TaskState.Active, task.TaskState);
            // After Reset the task is still Active, and Start still reports false.
            Assert.False(task.Start());
            // Stop(true) leaves the task Deactivated.
            task.Stop(true);
            Assert.Equal(TaskState.Deactivated, task.TaskState);
        }

        /// <summary>An excerpt whose files all convert to text: each file's text is its caption.</summary>
        private class TextExcerpt : Excerpt
        {
            /// <summary>
            /// The saved file names in the saving test begin with this register code.
            /// </summary>
            protected override string getRegisterCode() => "FB";
            protected override bool DoIsConvertToTextPossible(LxFile item) => true;
            /// <summary>
            /// The caption is written as the file's text, which gives every file text content
            /// without parsing any XML.
            /// </summary>
            protected override bool DoConvertToText(LxFile item, TextWriter textWriter) { textWriter.Write(item.Caption); return true; }
        }

        [Fact]
        public void SavingFilesSkipsOnlyTheSubPartFiles()
        {
            var host = ExcerptsTestHost.Install(Guid.NewGuid());
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // UseSettings answers by setting id alone, whatever the user or scope. The directory
            // is a fresh temp path, and the text format makes every saved file a .txt file.
            host.UseSettings(new System.Collections.Generic.Dictionary<Guid, object> { [Constants.ExcerptsSaveFilesAllModulesSame] = true,
                [Constants.ExcerptsSaveFilesFormatSid] = (int)SaveFilesFormat.TextUtf8, [Constants.ExcerptsSaveFilesPathSid] = dir }, TimeSpan.Zero);
            var excerpt = new TextExcerpt();
            // Three files: a main file, a sub part of it, and an unrelated one that comes after
            // the sub part.
            foreach (var caption in new[] { "Auszug", "Auszug Teil 1", "Kosten" })
                excerpt.LxFiles.Add(new LxFile(caption, "text/xml", caption + ".xml"));
            try
            {
                SaveFiles.SaveFilesAsConfigured(excerpt, Guid.NewGuid());

                // "Auszug Teil 1" is a sub part of "Auszug" and is left out; the file after it is saved still
                Assert.Empty(excerpt.Warnings);
                // Names are sorted because GetFiles gives no guaranteed order; the .xml source
                // names become .txt names.
                Assert.Equal(new[] { "FB1_Auszug.txt", "FB1_Kosten.txt" }, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n));
            }
            finally
            {
                // The temp directory is removed even when an assertion fails.
                if (Directory.Exists(dir))
                    Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void RequestingAFinishedExcerptCompletesOnceAndSendsNoRequest()
        {
            ExcerptsTestHost.Install(Guid.NewGuid());
            ((ExcerptsTestHost)RemotingServices.GetRealProxy(LxApp.Instance.UsersAndRights.CurrentUser)).Values["MayExecute"] = true;
            // The CreateProcess answer is replaced to count requests, so any request sent to the
            // process server would show up here.
            int requests = 0, completions = 0;
            ((ExcerptsTestHost)RemotingServices.GetRealProxy(LxApp.Instance.ProcessServer)).Values["CreateProcess"] = (Func<object[], object>)(a => { requests++; return null; });
            // The command comes from a non-public static factory method, so it is reached by
            // reflection.
            var command = (System.Windows.Input.ICommand)typeof(Excerpt).Assembly
                .GetType("Garnodex.Excerpts.Commands.ExcerptsCommandFactory").GetMethod("GetRequestExcerptCommand", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
            // The excerpt is already FinishedOK; the callback counts how often the execution
            // completes.
            var execution = new CommandExecution(new GroupExcerpt { State = StateType.FinishedOK }, ce => completions++);

            command.Execute(execution);

            // The status is FinishedOK, with exactly one completion and no process created.
            Assert.Equal((CommandStatus.FinishedOK, 1, 0), (execution.Status, completions, requests));
        }

        /// <summary>An excerpt whose request validator finds a field missing.</summary>
        private class RefusedExcerpt : Excerpt
        {
            private class Validator : Garnodex.Excerpts.Validators.ExcerptRequestValidator<Excerpt>
            {
                public Validator(Excerpt excerpt) : base(excerpt) { }
                /// <summary>
                /// Check(false, ...) always fails, so every request for this excerpt is refused
                /// with this message.
                /// </summary>
                protected override void checkValidity(string propertyName) => Check(false, "Firmenbuchnummer fehlt");
            }

            public override Garnodex.Infrastructure.Validators.LxValidator CreateValidator(string validatorType) => new Validator(this);
        }

        [Fact]
        public void ARequestRefusedByItsValidatorFinishesItsProcess()
        {
            ExcerptsTestHost.Install(Guid.NewGuid());
            // The host answers CreateProcess with the same process proxy each time, so a Finish
            // answer set here is seen by the process that the request creates.
            int finished = 0;
            ((ExcerptsTestHost)RemotingServices.GetRealProxy(LxApp.Instance.ProcessServer.CreateProcess())).Values["Finish"] = (Func<object[], object>)(a => { finished++; return null; });

            // The refusal arrives as a plain Exception that carries the validator's message.
            var error = Assert.Throws<Exception>(() => ExcerptRequester.StartExcerptRequest(new RefusedExcerpt(), Guid.NewGuid(), true));

            // The process is still finished exactly once, even though the request was refused.
            Assert.Equal(("Firmenbuchnummer fehlt", 1), (error.Message, finished));
        }

        /// <summary>A request with an optional list, as ExcerptCopier copies it.</summary>
        private class CopiedItem : LxSubObject
        {
            /// <summary>
            /// Only members marked OptionalRequestField are handled by CopyOptionalFields.
            /// </summary>
            [OptionalRequestField] public string Name { get; set; }
        }

        private class CopiedRequest
        {
            [OptionalRequestField] public LxCollection<CopiedItem> Items { get; } = new LxCollection<CopiedItem>(null);
        }

        [Fact]
        public void CopyingOptionalFieldsAppendsTheItemsTheTargetListLacks()
        {
            var from = new CopiedRequest();
            var to = new CopiedRequest();
            from.Items.Add(new CopiedItem { Name = "A" });
            from.Items.Add(new CopiedItem { Name = "B" });
            // The target starts with one item whose Name is null.
            to.Items.Add(new CopiedItem());

            ExcerptCopier.CopyOptionalFields(from, to);

            // The target's existing item takes "A" and only "B" is appended, giving two items, not
            // three.
            Assert.Equal(new[] { "A", "B" }, to.Items.Select(i => i.Name));
        }

        [Fact]
        public void ACloneOfAMultiAdoptionIsRecordedAsRequestedAdoptionOfTheBaseExcerpt()
        {
            ExcerptsTestHost.Install(Guid.NewGuid());
            var definition = new ExcerptsTestHost(typeof(IAdoptionDefinition));
            // The definition proxy makes a new GroupExcerpt, which becomes the clone.
            definition.Values["CreateExcerpt"] = (Func<object[], object>)(a => new GroupExcerpt());
            // The source is created with index 2, the value expected in the recorded adoption.
            var container = new AdoptionContainer { Source = new AdoptionSource(Guid.NewGuid(), 2, "Firma"), Target = new AdoptionTarget(definition.Get<IAdoptionDefinition>(), "Auszug", 0, 0) };
            var process = new MultiAdoptionProcess { BaseExcerpt = new GroupExcerpt() };
            process.Adoptions.Add(container);

            var excerpt = MultiAdoptionInputDialogVm.CloneExcerpt(process, container);

            // The base excerpt records one requested adoption: the clone's Id together with the
            // source index 2.
            Assert.Equal((excerpt.Id, 2), process.BaseExcerpt.RequestedAdoptions.Select(a => (a.Excerpt, a.Index)).Single());
        }

        [Fact]
        public void AdoptionDatesRoundTripUnderACultureWithAnotherCalendar()
        {
            var culture = CultureInfo.CurrentCulture;
            // The default calendar of th-TH is the Thai Buddhist one, in which 2024 is year 2567.
            CultureInfo.CurrentCulture = new CultureInfo("th-TH");
            try
            {
                Assert.Equal(new DateTime(2024, 3, 5), BaseAdoption.ToDateTime(BaseAdoption.ToString(new DateTime(2024, 3, 5))));
                // The text stays "2024-03-05", so adoption dates are written with the Gregorian
                // year whatever the current culture.
                Assert.Equal("2024-03-05", BaseAdoption.ToString((DateTime?)new DateTime(2024, 3, 5)));
            }
            finally
            {
                // The culture belongs to the test thread, so it is restored for the tests that run
                // after.
                CultureInfo.CurrentCulture = culture;
            }
        }
    }
}
