using System;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Xml;
using Garnodex.ERV.ErvAppVersions;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Validation;
using Garnodex.Tests.DbPersistence;
using Garnodex.ObjectUI.Validation;
using Garnodex.Tests.ERV;
using Xunit;
using Payload = Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbPayload;
using V = Garnodex.ERV.Firmenbuch.ErvApp;

namespace Garnodex.Tests.ErvFirmenbuchModule
{
    [Collection("LxApp")]
    public class ErvFirmenbuchTests
    {
        private static readonly Type[] Versions =
        {
            typeof(V.V1.VersionInfo), typeof(V.V2.VersionInfo), typeof(V.V3.VersionInfo), typeof(V.V4.VersionInfo), typeof(V.V5.VersionInfo),
            typeof(V.V6.VersionInfo), typeof(V.V7.VersionInfo), typeof(V.V8.VersionInfo), typeof(V.V9.VersionInfo),
        };

        /// <summary>
        /// A host whose composition holds the nine ErvApp versions and the V9 serializer, as the module's exports.
        /// </summary>
        private static ErvTestHost CreateHost()
        {
            var host = new ErvTestHost();
            host.Host.Values["Composition"] = new TestComposition(new TypeCatalog(Versions.Concat(new[] { typeof(V.V9.Serializers.FbAntragSerializerInfo) })));
            ErvAppVersionManager.Instance.Update();
            return host;
        }

        [Fact]
        public void EachErvAppVersionIsChosenInsideItsValidityWindowAndNotBeforeIt()
        {
            CreateHost();
            var appId = V.ErvAppConstants.AppInfo.Id;
            foreach (var info in Versions.Select(t => (IErvAppVersionInfo)Activator.CreateInstance(t)))
            {
                if (info.ValidUntil <= Garnodex.ERV.Firmenbuch.Constants.PastDate)
                {
                    // V1 ended before any date the program sees: never chosen by date
                    Assert.NotEqual(info.Id, ErvAppVersionManager.Instance.GetVersionInfo(appId, timeStamp: new DateTime(2000, 1, 1)).Id);
                    continue;
                }
                var inside = (info.ValidUntil ?? DateTime.Now.AddYears(10)).AddMinutes(-1);
                Assert.Equal(info.Id, ErvAppVersionManager.Instance.GetVersionInfo(appId, timeStamp: inside).Id);
                if (info.ValidFrom.HasValue)
                {
                    Assert.NotEqual(info.Id, ErvAppVersionManager.Instance.GetVersionInfo(appId, timeStamp: info.ValidFrom.Value.AddMinutes(-1)).Id);
                }
            }
            Assert.Equal(new V.V9.VersionInfo().Id, ErvAppVersionManager.Instance.GetVersionInfo(appId, timeStamp: DateTime.Now).Id);
        }

        private static Antrag NewAntrag()
        {
            // as the edit page fills it: kind, register number, company name over two lines, sender and bank data
            return new Antrag
            {
                AntragArt = AntragArt.NeuerAntragZuBestehenderFirma,
                Fn = "123456a",
                Firmenwortlaut = "Muster" + Environment.NewLine + " Handels GmbH ",
                SenderCode = "R123456",
                Bezug = "Akt 1",
                Iban = "AT611904300234573201",
                Bic = "BKAUATWW",
            };
        }

        [Fact]
        public void TheNewestErvAppSerialisesAnAntragIntoTheFilingMessageThatDecodesBack()
        {
            var host = CreateHost();
            host.AddCode("R123456");
            var antrag = NewAntrag();
            new FBAntragValidator().Validate(antrag);

            var version = ErvAppVersionManager.Instance.GetVersionInfo(V.ErvAppConstants.AppInfo.Id, timeStamp: DateTime.Now);
            var message = ErvAppVersionManager.Instance.GetSerializerInfo(version.Id, typeof(Antrag)).CreateSerializer().Serialize(antrag);

            var decoded = new Payload.FBAntrag_CC();
            using (var reader = new XmlTextReader(message.Payload.FilePath))
            {
                decoded.decodeDocument(reader);
            }
            var daten = decoded.FBAntrag.Antragsdaten;
            Assert.Equal("A001", daten.Antragscode);
            Assert.Equal(antrag.Fn, daten.FN);
            // a filing for an existing company carries the register number, not the company name
            Assert.False(daten.isSetFirmenwortlaut());
            Assert.Equal("R123456", decoded.FBAntrag.Einschreiter.EinschreiterTyp_1.Code);
            Assert.Equal("Akt 1", decoded.FBAntrag.Einschreiter.Bezug);
            Assert.Equal("BKAUATWW", decoded.FBAntrag.Einschreiter.BIC);
            File.Delete(message.Payload.FilePath);
        }

        [Fact]
        public void TheValidatorRefusesAnAntragWithoutAMandatoryField()
        {
            CreateHost();
            var antrag = NewAntrag();
            Assert.DoesNotContain(new FBAntragValidator().Validate(antrag).Errors, e => e.Severity == ValidationState.Error && e.PropertyName == nameof(Antrag.Fn));

            antrag.Fn = null;
            var error = Assert.Single(new FBAntragValidator().Validate(antrag).Errors, e => e.Severity == ValidationState.Error && e.PropertyName == nameof(Antrag.Fn));
            // the message comes from the module's resources as shipped
            Assert.Equal("Antrag firmenbuchnummer rule", error.Message);
            antrag.AntragArt = AntragArt.None;
            Assert.Contains(new FBAntragValidator().Validate(antrag).Errors, e => e.Severity == ValidationState.Error && e.PropertyName == nameof(Antrag.AntragArt));
        }
    }
}
