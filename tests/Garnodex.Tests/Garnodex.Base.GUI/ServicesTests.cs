/*
 * Exercises Garnodex.Base.GUI services with only as much host as each one needs. Covered are
 * access checks of UsersAndRights against a faked user, user creation and password matching,
 * licence code parsing and expiry, name generation from NameInfoField attributes, and favourite
 * actions. Fake<T> answers members by their accessor names, such as get_Id. Tests that reach
 * LxApp.Instance install an ExcerptsTestHost and put back the previous instance in finally, so
 * later tests see the old host.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using Garnodex.Base;
using Garnodex.Base.GUI;
using Garnodex.Base.GUI.NameGeneration;
using Garnodex.Base.GUI.Resources;
using Garnodex.Base.GUI.Test;
using Garnodex.Base.Users;
using Garnodex.Helpers;
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Tests.Excerpts;
using Garnodex.Tests.Infrastructure;
using Xunit;

namespace Garnodex.Tests.BaseGUI
{
    /// <summary>
    /// Document adds no members; the User, Group and Rights the rights test sets belong to
    /// LxObject.
    /// </summary>
    public class Document : LxObject { }

    /// <summary>
    /// NameInfoField takes this type and a property name. GetFieldInfo returns the property's value
    /// as the display name, for example "Date:Datum".
    /// </summary>
    public static class Labels
    {
        public static string Customer => "Kunde";
        public static string Case => "Akt";
        public static string Date => "Datum";
    }

    /// <summary>
    /// The name test passes its own format to GenerateName, so this attribute's format is not what
    /// that test checks.
    /// </summary>
    [Nameable("{Customer}_{Date:yyyy}")]
    public class Invoice
    {
        [NameInfoField("Customer", typeof(Labels), nameof(Labels.Customer))]
        public string Customer { get; set; }
        [NameInfoField("Date", typeof(Labels), nameof(Labels.Date))]
        public DateTime Date { get; set; }
    }

    /// <summary>
    /// Users and rights, licence codes, the test manager and name generation as the program exports them.
    /// Where they reach LxApp.Instance (whose interface names WPF types, not loadable under Mono) the tests stop
    /// short of it: users are handed in, the group of a user is its IUserInformation.Groups. The favourite
    /// actions read their settings through it, so that case runs on the excerpt tests' stand-in host.
    /// </summary>
    [Collection("LxApp")]
    public class ServicesTests
    {
        /// <summary>
        /// MayExecute grants only the read object command, so the type checks below give Read but
        /// not ReadWrite. The groups list is built anew on each get_Groups call.
        /// </summary>
        static IUserInformation User(Guid id, bool admin = false, params Guid[] groups) => new Fake<IUserInformation>()
            .On("get_Id", a => id).On("get_IsAdmin", a => admin)
            .On("get_Groups", a => groups.Select(g => new Fake<IUserGroupInformation>().On("get_Id", b => g).Object).ToList())
            .On("MayExecute", a => ((CommandInformation)a[0]).Id == GarnodexBaseConsts.ReadObjectCommandId).Object;

        [Fact]
        public void AUserMayReadAndWriteWhatItsGroupItselfOrEveryoneIsGrantedAndAnAdminEverything()
        {
            Guid me = Guid.NewGuid(), team = Guid.NewGuid(), other = Guid.NewGuid();
            var rights = new UsersAndRights { CurrentUser = User(me, false, team) };
            // The document belongs to another user but lies in this user's group with group read
            // only, so reading is allowed and writing is not.
            var doc = new Document { User = other, Group = team, Rights = Rights.GroupRead };

            Assert.True(rights.CheckAccessReadRightsCurrentUser(doc));
            Assert.False(rights.CheckAccessWriteRightsCurrentUser(doc));
            doc.Group = other;
            Assert.False(rights.CheckAccessReadRightsCurrentUser(doc));
            doc.Rights = Rights.UserRead | Rights.UserWrite;
            // User bits apply only to the document's own user, who is still the other one here.
            Assert.False(rights.CheckAccessWriteRightsCurrentUser(doc));
            doc.User = me;
            Assert.True(rights.CheckAccessWriteRightsCurrentUser(doc));
            doc.User = other;
            doc.Rights = Rights.OthersRead;
            Assert.True(rights.CheckAccessReadRightsCurrentUser(doc));
            Assert.False(rights.CheckAccessWriteRightsCurrentUser(doc));
            // An admin with no groups at all may still write a document granted only OthersRead.
            rights.CurrentUser = User(me, true);
            Assert.True(rights.CheckAccessWriteRightsCurrentUser(doc));

            // type rights ask the read and the write command of the user; both bits need both
            IUsersAndRights service = rights;
            // CheckAccess on a type looks for the read and write commands, so they are registered
            // before it is called.
            rights.RegisterCommands(new[]
            {
                new CommandInformation(GarnodexBaseConsts.ReadObjectCommandId, "read", UserGroupKind.Guest, null),
                new CommandInformation(GarnodexBaseConsts.WriteObjectCommandId, "write", UserGroupKind.Guest, null)
            });
            Assert.True(service.CheckAccess(BasicRights.Read, typeof(Document)));
            Assert.False(service.CheckAccess(BasicRights.ReadWrite, typeof(Document)));
            // BasicRights.None is refused as an argument. Assert.Throws needs exactly the type
            // Exception for a null current user, not a subclass.
            Assert.Throws<ArgumentException>(() => service.CheckAccess(BasicRights.None, typeof(Document)));
            rights.CurrentUser = null;
            Assert.Throws<Exception>(() => service.CheckAccess(BasicRights.Read, typeof(Document)));
        }

        [Fact]
        public void AUserMadeWithoutAPasswordLogsInWithAnEmptyOneAndAUserMadeWithOneWithThatOne()
        {
            var previous = LxApp.Instance;
            ExcerptsTestHost.Install(Guid.NewGuid());
            try
            {
                // CreateUser needs the installed host; the cast to User reaches
                // HasMatchingPassword.
                var rights = new UsersAndRights();
                Assert.True(((User)rights.CreateUser("Anna")).HasMatchingPassword(""));
                var ben = (User)rights.CreateUser("Ben", "geheim");
                Assert.True(ben.HasMatchingPassword("geheim"));
                Assert.False(ben.HasMatchingPassword(""));
            }
            finally
            {
                LxApp.Instance = previous;
            }
        }

        [Fact]
        public void ACodeThatDoesNotBelongToItsSerialIsRefusedAndAnExpiryDatePastItsDayOfGraceDisablesTheLicence()
        {
            var id = Guid.NewGuid();
            // A settings value is an id in "N" form, a serial and a code, joined by colons. The
            // code does not belong to the serial, so the licence is invalid and disabled, with no
            // modules.
            var unknown = LicenseCodeInformation.CreateFromSettingsValue(id.ToString("N") + ":d123456-0100-0001-0000:abcd-efgh-jklm");
            Assert.False(unknown.IsCodeValid);
            Assert.True(unknown.IsDisabled);
            Assert.False(unknown.IsCodeValidForUser(Guid.NewGuid()));
            Assert.Empty(unknown.Modules);
            // SettingValue writes back the id unchanged and the serial and code in upper case.
            Assert.Equal(id.ToString("N") + ":D123456-0100-0001-0000:ABCD-EFGH-JKLM", unknown.SettingValue);
            // Text without that form gives null, not a disabled licence.
            Assert.Null(LicenseCodeInformation.CreateFromSettingsValue("no licence"));

            // the online check hands in the expiry date; it holds through the day after it
            var licence = new LicenseCodeInformation();
            licence.SetLicenseExpirationDate(DateTime.Today);
            Assert.False(licence.IsExpired);
            licence.SetLicenseExpirationDate(DateTime.Today.AddDays(-2));
            Assert.True(licence.IsExpired);
            Assert.True(licence.IsDisabled);
        }

        [Fact]
        public void NamesAreBuiltFromTheFormatTheObjectsFieldsAndTheRegisteredAndGivenExtraFields()
        {
            var names = new NameGenerationConfig();
            // Registering the same field name twice for one type throws.
            names.RegisterAddittionalNameField(typeof(Invoice), "Case", o => "K-17", typeof(Labels), nameof(Labels.Case));
            Assert.Throws<ArgumentException>(() => names.RegisterAddittionalNameField(typeof(Invoice), "Case", o => "x", typeof(Labels), nameof(Labels.Case)));
            var invoice = new Invoice { Customer = "Muster/GmbH", Date = new DateTime(2024, 3, 5) };

            // "/" in Customer becomes "_", Date gives its year, Case comes from the registered
            // field ("K-17"), Page from the field passed in (5), and the extension is appended as
            // ".pdf".
            Assert.Equal("Muster_GmbH 2024 K-17 5.pdf", names.GenerateName(invoice, "pdf", "{Customer} {Date:yyyy} {Case} {Page}",
                new[] { ("Page", (Func<object, object>)(o => 5)) }));
            // Attribute fields come first in declaration order, then the registered ones.
            Assert.Equal(new[] { "Customer:Kunde", "Date:Datum", "Case:Akt" }, names.GetFieldInfo(invoice).Select(f => f.VariableName + ":" + f.DisplayName));
            Assert.Throws<ArgumentException>(() => names.GenerateName(new object(), "pdf", "{X}"));

            // the setting key of a format: the type and its sorted parameters, without "noneinteractive"
            Assert.Equal("T" + "ab", names.GetTokenFromParameters("T", "b", "noneinteractive", "a"));
            // The string is split on ";" and ",", the repeated "mail" is kept once, and
            // "noneinteractive" is added.
            Assert.Equal(new[] { "mail", "noneinteractive", "x" }, names.GetParametersFromString("mail;x,mail").OrderBy(p => p));
        }

        [Fact]
        public void AnActionIsAFavouriteAsAssignedAlsoWhenItWasOneAlready()
        {
            var previous = LxApp.Instance;
            var host = ExcerptsTestHost.Install(Guid.NewGuid());
            try
            {
                // the manager's constructor starts a timer on the WPF application's dispatcher; the favourites
                // use only the settings of the current user
                var manager = (LxActionManager)FormatterServices.GetUninitializedObject(typeof(LxActionManager));
                // The manager is registered under "ActionManager" in the host's values.
                host.Values["ActionManager"] = manager;
                var id = Guid.NewGuid();
                var action = new LxAction(manager, new Fake<ILxActionInfo>().On("get_Id", a => id).Object);

                // Each value is set twice to show that setting what the action already holds
                // changes nothing.
                action.Favorite = true;
                action.Favorite = true;
                Assert.True(action.Favorite);
                Assert.True(manager.IsFavoriteAction(id));
                action.Favorite = false;
                action.Favorite = false;
                Assert.False(action.Favorite);
                Assert.False(manager.IsFavoriteAction(id));
            }
            finally
            {
                LxApp.Instance = previous;
            }
        }
    }
}
