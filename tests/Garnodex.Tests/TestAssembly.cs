using System.Collections.Generic;
using Xunit;
using Xunit.Abstractions;

// The parts keep process-wide state (LxApp.Instance, the Model registry, TextEncryption.IVKeyIndex ...):
// the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("Garnodex.Tests.WpfSignaturesFirst", "Garnodex.Tests")]

namespace Garnodex.Tests
{
    /// <summary>
    /// IGarnodexApp names two WPF types, which Mono lacks. Tests that host the runtime give Mono empty types of
    /// those names (TestHost.AllowWpfSignatures); that must happen before any test loads IGarnodexApp, else Mono
    /// keeps the failed signatures and a later host crashes the test process. The orderer is created before the
    /// first test runs, so it does it there; the order of the collections stays as it is.
    /// </summary>
    public class WpfSignaturesFirst : ITestCollectionOrderer
    {
        public WpfSignaturesFirst()
        {
            DbPersistence.TestHost.AllowWpfSignatures();
            Runtime.RuntimeHost.AllowWpfTypes();
            Excerpts.ExcerptsTestHost.AllowWpfSignatures();
            BraleMex.BraleMexTests.AllowNavigationSignatures();
        }

        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections) => testCollections;
    }
}
