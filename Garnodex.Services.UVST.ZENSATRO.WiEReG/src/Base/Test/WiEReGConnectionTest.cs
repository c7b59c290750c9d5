/*
 * Exports, through MEF, a connection test aimed at the WiEReG production web-service address that
 * reports HTTP 401 Unauthorized as its allowed status code.
 */
using Garnodex.Infrastructure.Interfaces;
using System;
using System.ComponentModel.Composition;
using System.Net;

namespace Garnodex.Base.Test
{
  [Export(typeof(IGarnodexTest))]
  public class WiEReGConnectionTest : GenericConnectionTest
  {
    public override Guid Id => Guid.Parse("e3a7f13b-528d-445c-b1e8-a2046b84edc9");

    public override HttpStatusCode AllowedStatusCode => HttpStatusCode.Unauthorized;

    public override string Url => "https://txm.portal.at/at.gv.bmf.wieregmgmt-ws-p/ws";
  }
}
