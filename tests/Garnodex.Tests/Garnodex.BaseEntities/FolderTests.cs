/*
 * Tests folder paths, moves and name checks against the shared Firebird database of the
 * BaseEntitiesDb fixture. Each test instance first makes that database's session the program's
 * object access. newFolder creates a folder from a backslash path, names it and commits it. The
 * tests then look folders up by path through FolderLogic and validate names through LxValidator.
 * Each test puts its folders under a root with a random suffix, so runs on the one database do not
 * collide.
 */
using System;
using System.Linq;
using Garnodex.BaseEntities;
using Garnodex.BaseEntities.Logic;
using Garnodex.Infrastructure;
using Garnodex.ObjectUI.Validation;
using Xunit;

namespace Garnodex.Tests.BaseEntities
{
    /// <summary>
    /// The collection shares one BaseEntitiesDb instance with every class in it, and xUnit does not
    /// run those classes in parallel.
    /// </summary>
    [Collection("BaseEntitiesDb")]
    public class FolderTests
    {
        public FolderTests(BaseEntitiesDb db)
        {
            // LxApp.Instance.ObjectAccess is used below, so the fixture's session is made current
            // before each test.
            db.Use();
        }

        private static Folder newFolder(FolderPath path)
        {
            var folder = LxApp.Instance.ObjectAccess.NewObject<Folder>();
            // SetPath is called with true, and the test expects it to create missing parents:
            // after creating Projekte\Alt\2024, Find still locates Projekte\Alt.
            Assert.True(FolderLogic.SetPath(folder, path, true));
            folder.UpdateObjectName();
            Assert.True(LxApp.Instance.ObjectAccess.Commit(folder));
            return folder;
        }

        [Fact]
        public void MovedFolderTakesItsSubtreeAlongAndLeavesNoTraceAtItsOldPlace()
        {
            // A random eight-character suffix keeps the root unique, since the database persists
            // across tests.
            var root = "Kanzlei" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var year = newFolder(root + @"\Projekte\Alt\2024");
            var archive = newFolder(root + @"\Archiv");
            var old = FolderLogic.Find(root + @"\Projekte\Alt");
            Assert.NotNull(old);
            Assert.Equal(root + @"\Projekte\Alt\2024", FolderLogic.GetPath(year.Id).ToString());

            var moved = LxApp.Instance.ObjectAccess.GetObject<Folder>(old);
            moved.Owner = archive.Id;
            // Only the moved folder's Owner changes; the child 2024 is not touched.
            Assert.True(LxApp.Instance.ObjectAccess.Commit(moved));

            // After the move, the old path finds nothing, the same id is found under Archiv, and
            // the child's path follows along with it.
            Assert.Null(FolderLogic.Find(root + @"\Projekte\Alt"));
            Assert.Equal(old, FolderLogic.Find(root + @"\Archiv\Alt"));
            Assert.Equal(year.Id, FolderLogic.Find(root + @"\Archiv\Alt\2024"));
            Assert.Equal(root + @"\Archiv\Alt\2024", FolderLogic.GetPath(year.Id).ToString());
            // GetPath on the folder joins the names with '/', while FolderPath's ToString uses
            // '\'.
            Assert.Equal(root + "/Archiv/Alt/2024", year.GetPath());
        }

        [Fact]
        public void PathUnderAMissingFolderFindsNothing()
        {
            var name = "Oben" + Guid.NewGuid().ToString("N").Substring(0, 8);
            newFolder(name);
            // The folder exists at the top level, but the lookup must not find it under a parent
            // that does not exist.
            Assert.Null(FolderLogic.Find(@"Fehlt\" + name));
        }

        [Fact]
        public void FolderNeedsANameThatNoSiblingHas()
        {
            var root = newFolder("Mandanten" + Guid.NewGuid().ToString("N").Substring(0, 8));
            newFolder(root.Name + @"\Müller");

            var sibling = LxApp.Instance.ObjectAccess.NewObject<Folder>();
            sibling.Owner = root.Id;
            // A folder without a name is a fatal error.
            Assert.Equal(ValidationState.FatalError, LxValidator.Get(typeof(Folder)).Validate(sibling).Severity);

            // Compared without case and blanks around it; the folder's own name does not count.
            sibling.Name = " müller ";
            // " müller " clashes with "Müller", giving exactly one error, on Name.
            var error = Assert.Single(LxValidator.Get(typeof(Folder)).Validate(sibling).Errors);
            Assert.Equal("Name", error.PropertyName);
            Assert.StartsWith("There already exists a ", error.Message);
            sibling.Name = "..";
            // ".." is rejected as a folder name.
            Assert.False(FolderLogic.CheckFolderName(sibling, sibling.Name, out _));
            sibling.Name = "Maier";
            Assert.True(LxValidator.Get(typeof(Folder)).Validate(sibling).IsEmpty);
            // The existing Müller checked against its own name passes, because a folder does not
            // clash with itself.
            Assert.True(FolderLogic.CheckFolderName(LxApp.Instance.ObjectAccess.GetObject<Folder>(FolderLogic.Find(root.Name + @"\Müller")), "Müller", out _));
        }
    }
}
