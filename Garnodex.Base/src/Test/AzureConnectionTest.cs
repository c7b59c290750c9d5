/*
 * Connection test exported via MEF as IGarnodexTest; GenericConnectionTest does the work, and this
 * subclass just fixes the Id and Url it checks.
 */
using Garnodex.Infrastructure.Interfaces;
using System;
using System.ComponentModel.Composition;

namespace Garnodex.Base.Test
{
    [Export(typeof(IGarnodexTest))]
    public class AzureConnectionTest : GenericConnectionTest
    {
        public override Guid Id => Guid.Parse("d592ebac-cc34-4edd-bfff-2ffdb27b99f6");

        public override string Url => "https://data.talravo.example/api/kgvz/gkz/56537";
    }
}
