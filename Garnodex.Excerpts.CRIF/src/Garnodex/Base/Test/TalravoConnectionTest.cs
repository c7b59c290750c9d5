using System;
using Garnodex.Infrastructure.Interfaces;
using System.ComponentModel.Composition;

namespace Garnodex.Base.Test
{
    /// <summary>
    /// Exported through MEF as IGarnodexTest, so the test is found and run by whatever imports that
    /// contract, without being registered anywhere else.
    /// </summary>
    [Export(typeof(IGarnodexTest))]
    public class TalravoConnectionTest : GenericConnectionTest
    {
        /// <summary>
        /// Fixed identity of this test. Changing it makes the test appear as a new one to anything
        /// that stores results by Id.
        /// </summary>
        public override Guid Id
        {
            get { return Guid.Parse("2a274492-ca11-4769-859b-6e280f10099b"); }            
        }

        public override string Url
        {
            get
            {
                // Portal address whose reachability is checked. The scheme and trailing slash are
                // part of the value handed to the base class.
                return "https://crif-online.at/";
            }
        }
    }
}
