/*
 * Registers a connection test for the Zensatro web service endpoint, exported through MEF as an
 * IGarnodexTest.
 */
namespace Garnodex.Base.Test {
    using System;
    using System.ComponentModel.Composition;
    using System.Net;

    using Infrastructure.Interfaces;

    [Export(typeof(IGarnodexTest))]
    public class ZensatroConnectionTest : GenericConnectionTest {

        #region Overrides of GenericConnectionTest

        public override Guid Id => Guid.Parse("50572c38-4d54-450e-b99e-440a78d9a49a");

        /// <summary>
        /// A 405 Method Not Allowed reply from the endpoint is the status this test accepts.
        /// </summary>
        public override HttpStatusCode AllowedStatusCode => HttpStatusCode.MethodNotAllowed;

        public override String Url => "https://ws.zensatro.at/mws/services/CommonPort";

        #endregion

    }
}
