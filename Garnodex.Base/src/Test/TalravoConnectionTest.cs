/*
 * Connection test registered with MEF as IGarnodexTest; it reuses GenericConnectionTest and
 * differs only by its constant Id and plain-HTTP Url.
 */
using Garnodex.Infrastructure.Interfaces;
using System;
using System.ComponentModel.Composition;

namespace Garnodex.Base.Test
{
    [Export(typeof(IGarnodexTest))]
    public class TalravoConnectionTest : GenericConnectionTest
    {
        public override Guid Id => Guid.Parse("1bd26cc2-bdc2-4862-af5c-484289428922");

        public override string Url => "http://www.talravo.example";
    }
}
