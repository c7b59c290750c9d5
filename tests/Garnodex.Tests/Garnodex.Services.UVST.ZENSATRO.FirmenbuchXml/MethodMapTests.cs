/*
 * Checks that initializing the FirmenbuchXml clearing module registers its UVSt methods so that a
 * RENROTROModule, made before the Initialize call, looks them up by exact method, by method
 * contained in a name, and by type. It also checks that a second Initialize is refused.
 */
using System;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Services.UVSt.RENROTRO;
using Garnodex.Services.UVSt.ZENSATRO.FirmenbuchXml;
using Garnodex.Tests.Excerpts;
using Xunit;

namespace Garnodex.Tests.ZensatroFirmenbuchXml
{
    public class MethodMapTests
    {
        [Fact]
        public void The_register_module_maps_its_UVSt_methods_to_types_in_the_clearing_module()
        {
            ExcerptsTestHost.Install(Guid.NewGuid());
            var renrotro = new RENROTROModule();
            var module = new ZENSATROFirmenbuchXmlModule();
            module.Initialize();

            Assert.Equal(typeof(Auszug), renrotro.GetTypeByMethod("FB", "FB_A_M"));
            Assert.Equal(typeof(IWGAuszug), renrotro.GetTypeByMethod("FB", "FB_A_V1_X_SFA"));
            // FB_FAS_X has no exact mapping, so the exact lookup gives null.
            Assert.Null(renrotro.GetTypeByMethod("FB", "FB_FAS_X"));
            // FB_A_X_2 is no method of its own; the contains lookup still resolves it to Auszug.
            Assert.Equal(typeof(Auszug), renrotro.GetTypeByContainsMethod("FB", "FB_A_X_2"));
            Assert.Equal(Tuple.Create("FB", "FB_A_X"), renrotro.GetProductByType(typeof(Auszug)));
            // a method stands once: a second registration is refused
            Assert.Throws<ArgumentException>(() => module.Initialize());
        }
    }
}
