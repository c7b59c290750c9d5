/*
 * Exported to MEF as an IGarnodexTest, this GenericConnectionTest subclass targets a repository
 * XML URL and keeps a constant Guid as its identity.
 */
using Garnodex.Infrastructure.Interfaces;
using System;
using System.ComponentModel.Composition;

namespace Garnodex.Base.Test
{
    [Export(typeof(IGarnodexTest))]
    public class DownloadConnectionTest : GenericConnectionTest
    {
        public override Guid Id => Guid.Parse("e31ebf25-6cbe-41b4-8a3e-a180923cfb9c");

        public override string Url => "https://download.talravo.example/repositories/talravo4/repository.xml";
    }
}
