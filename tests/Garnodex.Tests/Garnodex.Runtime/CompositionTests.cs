/*
 * Checks that LxComposition refuses to compose an object whose import is a non-shared disposable
 * part, and that it disposes that part. The composition is created without running its
 * constructor. Its private container is then set by reflection to one that holds only the test
 * resource.
 */
extern alias runtime;
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Reflection;
using System.Runtime.Serialization;
using runtime::Garnodex.Composition;
using Xunit;

namespace Garnodex.Tests.Runtime
{
    /// <summary>
    /// NonShared gives every import its own instance; the Disposed flag lets the test see that the
    /// instance was disposed.
    /// </summary>
    [Export, PartCreationPolicy(CreationPolicy.NonShared)]
    public class CompositionTestResource : IDisposable
    {
        public bool Disposed;
        public void Dispose() => Disposed = true;
    }

    public class CompositionTestUser
    {
        [Import] public CompositionTestResource Resource;
    }

    /// <summary>The program's MEF composition (LxComposition) over a container of test parts.</summary>
    public class CompositionTests
    {
        [Fact]
        public void ComposingAnObjectWhoseImportIsANonSharedDisposablePartIsRefused()
        {
            // GetUninitializedObject skips the constructor, so only the container set below is
            // present.
            var composition = (LxComposition)FormatterServices.GetUninitializedObject(typeof(LxComposition));
            typeof(LxComposition).GetField("_Container", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(composition, new CompositionContainer(new TypeCatalog(typeof(CompositionTestResource))));

            var user = new CompositionTestUser();
            Assert.Throws<NotSupportedException>(() => composition.ComposeParts(user));
            // The import was filled before the refusal, and that instance was disposed.
            Assert.True(user.Resource.Disposed);
        }
    }
}
