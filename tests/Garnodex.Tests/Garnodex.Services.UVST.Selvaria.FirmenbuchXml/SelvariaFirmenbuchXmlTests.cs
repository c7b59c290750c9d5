/*
 * Checks how the Selvaria Firmenbuch XML provider turns court, legal form and search area choices
 * into the codes it sends. A second test checks that a request is stopped by the licence check.
 * There, the stubbed licensing answers no and records the product id it was asked about, and the
 * requester leaves an LX-1101 error on the result.
 */
using System;
using System.Linq;
using System.Threading;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.Services;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.UVSt.Selvaria.FirmenbuchXml;
using Garnodex.Services.UVSt.Selvaria.FirmenbuchXml.Requesters;
using Garnodex.Tests.Excerpts;
using Xunit;

namespace Garnodex.Tests.SelvariaFirmenbuchXml
{
    public class SelvariaFirmenbuchXmlTests
    {
        [Fact]
        public void CourtsLegalFormsAndSearchAreasAreSentAsTheServiceCodes()
        {
            // courts by their three-digit code (the court names here and in Garnodex.Excerpts.FirmenbuchXml disagree; the code is what is sent)
            Assert.Null(SelvariaFirmenbuchMethods.ConvertGericht(Gericht.KeineEinschraenkung));
            // With no restriction nothing is sent for the court; other courts map to three-digit
            // codes, leading zeros kept as in "007".
            Assert.Equal("309", SelvariaFirmenbuchMethods.ConvertGericht(Gericht.EisenstadtLandesgericht));
            Assert.Equal("007", SelvariaFirmenbuchMethods.ConvertGericht(Gericht.WienHandelsgericht));
            Assert.Equal("519", SelvariaFirmenbuchMethods.ConvertGericht(Gericht.WelsLandesgericht));
            // A value outside the map throws InvalidCastException instead of returning null.
            Assert.Throws<InvalidCastException>(() => SelvariaFirmenbuchMethods.ConvertGericht((Gericht)1));

            // legal forms by their abbreviation
            Assert.Null(SelvariaFirmenbuchMethods.ConvertRechtsfrom(Rechtsform.KeineEinschraenkung));
            // "GES" is the code sent for the limited company.
            Assert.Equal("AG", SelvariaFirmenbuchMethods.ConvertRechtsfrom(Rechtsform.Aktiengesellschaft));
            Assert.Equal("GES", SelvariaFirmenbuchMethods.ConvertRechtsfrom(Rechtsform.GesellschaftMitBeschraenkterHaftung));
            Assert.Equal("OHG", SelvariaFirmenbuchMethods.ConvertRechtsfrom(Rechtsform.OffeneHandelsgesellschaft));
            // Legal forms behave like courts: an unmapped value throws InvalidCastException.
            Assert.Throws<InvalidCastException>(() => SelvariaFirmenbuchMethods.ConvertRechtsfrom((Rechtsform)99));

            // search areas by their number
            Assert.Equal(1, SelvariaFirmenbuchMethods.ConvertSuchbereich(SuchBereich.EingetrageneUndGelöschteFirmen));
            // No restriction maps to 3 here, not to null as with courts and legal forms.
            Assert.Equal(3, SelvariaFirmenbuchMethods.ConvertSuchbereich(SuchBereich.KeineEinschränkung));
            Assert.Equal(6, SelvariaFirmenbuchMethods.ConvertSuchbereich(SuchBereich.AbgewieseneNeueintragungen));
            // An unmapped search area throws NotSupportedException, unlike the other two
            // conversions.
            Assert.Throws<NotSupportedException>(() => SelvariaFirmenbuchMethods.ConvertSuchbereich((SuchBereich)0));
        }

        [Fact]
        public void ARequestWithoutLicenceIsRefusedBeforeAnythingIsSent()
        {
            // type is the id GetTypeInfo reports for Auszug, and the product id the licence check
            // should ask about.
            Guid user = Guid.NewGuid(), type = Guid.NewGuid();
            var host = ExcerptsTestHost.Install(user);
            Guid? askedFor = null;
            var licensing = new ExcerptsTestHost(typeof(ILicensing));
            // Records the first argument and answers "not licensed".
            licensing.Values["IsLicenseProductLicensed"] = (Func<object[], object>)(a => { askedFor = (Guid)a[0]; return false; });
            host.Values["Licensing"] = licensing.Get<ILicensing>();
            host.Values["GetTypeInfo"] = ExcerptsTestHost.NewTypeInfo(type, "Auszug", typeof(Auszug));
            var result = new ExcerptRequestResult();

            // no client: a request that passed the check would fail on it
            Requester.Create(new Auszug()).FdbRequestAsync(new Auszug { Nummer = "123456a" }, result, CancellationToken.None).Wait();

            // The licence question used the Auszug type's id.
            Assert.Equal(type, askedFor);
            // Exactly one error, with code LX-1101.
            Assert.Equal("LX-1101", result.GetErrors().Single().Code);
        }
    }
}
