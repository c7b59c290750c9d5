/*
 * Exported through MEF as an IGarnodexTest; inherits all checking logic from GenericConnectionTest
 * and only supplies a fixed identifier and target URL.
 */
using Garnodex.Infrastructure.Interfaces;
using System;
using System.ComponentModel.Composition;
using System.Net.Http;

namespace Garnodex.Base.Test
{
    [Export(typeof(IGarnodexTest))]
    public class AltConnectionTest : GenericConnectionTest
    {
        public override Guid Id => Guid.Parse("7c4f2a91-3e5b-4d8a-9b61-0f2e8d5a6c13");

        public override string Url => "https://jxcloud.talravo.example/api/kg/id/16119";
    }
}
