/*
 * Provides a test host for the ERV code. SettingsStore is a RealProxy that implements ISettings by
 * the name of the called method: values are kept per setting id and owner token, and GetValue
 * falls back to the default that Register recorded for that id. ErvTestHost puts that store, an
 * empty fake object access, the temp directory and a composition with the RENROTRO service info
 * into a TestHost, and sets LxApp.Instance to it. It then initialises the RENROTRO module, whose
 * registrations reach the store already in place, and refreshes the cached service infos. AddCode
 * writes a code's settings under its own token and rewrites the code-id list, and Certificate
 * makes the self-signed PKCS#12 that main codes get by default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.ERV.RENROTRO;
using Garnodex.Tests.DbPersistence;
using Constants = Garnodex.ERV.Constants;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace Garnodex.Tests.ERV
{
    /// <summary>
    /// The host's settings store (Garnodex.Base.GUI's Settings) as far as the ERV parts read it: values by
    /// setting id and owner token, the registered default otherwise.
    /// </summary>
    public sealed class SettingsStore : RealProxy
    {
        /// <summary>
        /// Keys pair a setting id with an owner token; the empty token holds the value that has no
        /// owner.
        /// </summary>
        public readonly Dictionary<(Guid, string), object> Values = new Dictionary<(Guid, string), object>();
        private readonly Dictionary<Guid, object> _Defaults = new Dictionary<Guid, object>();

        public SettingsStore() : base(typeof(ISettings)) { }

        public ISettings Object => (ISettings)GetTransparentProxy();

        /// <summary>
        /// A null token is stored as "", the same key that calls without an ownerToken are mapped
        /// to.
        /// </summary>
        public void Set(Guid id, object value, string token = "") => Values[(id, token ?? "")] = value;

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            var method = (MethodInfo)call.MethodBase;
            var names = method.GetParameters().Select(p => p.Name).ToList();
            // Arguments are found by parameter name, so the same code serves every overload; a
            // missing parameter yields null.
            object Arg(string name) => names.Contains(name) ? call.Args[names.IndexOf(name)] : null;
            // Without an id parameter the key uses Guid.Empty, and a missing or null ownerToken
            // becomes "".
            var key = (Arg("id") is Guid id ? id : Guid.Empty, (string)Arg("ownerToken") ?? "");
            object result = null;
            switch (call.MethodName)
            {
                case "Register":
                    var definition = (SettingDefinition)call.Args[0];
                    _Defaults[definition.Id] = definition.DefVal;
                    break;
                case "GetValue":
                    // The exact id and token pair is tried first; failing that, the default
                    // registered for the id alone is used, whatever the token.
                    if (!Values.TryGetValue(key, out result))
                        _Defaults.TryGetValue(key.Item1, out result);
                    // For enum return types the stored value is converted with Enum.ToObject, so a
                    // value stored as a number still comes back as the enum the caller expects.
                    if (result != null && method.ReturnType.IsEnum)
                        result = Enum.ToObject(method.ReturnType, result);
                    break;
                case "SetValue":
                    Values[key] = Arg("aValue");
                    break;
                case "HasValue":
                    result = Values.ContainsKey(key);
                    break;
                case "RemoveValue":
                    Values.Remove(key);
                    break;
            }
            // A value-type result that is still null becomes its default, so a bool read with no
            // value and no default gives false instead of a null return the proxy cannot hand
            // back.
            if (result == null && method.ReturnType.IsValueType && method.ReturnType != typeof(void))
                result = Activator.CreateInstance(method.ReturnType);
            return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }
    }

    /// <summary>
    /// Makes a host (the Garnodex.DbPersistence tests' TestHost) with the settings store and the MEF export of the RENROTRO
    /// service the program's composition holds (and the parts given), the RENROTRO settings
    /// registered as its module does, and ERV codes stored the way the code wizard writes them.
    /// </summary>
    public sealed class ErvTestHost
    {
        public readonly SettingsStore Settings = new SettingsStore();
        public readonly TestHost Host;
        /// <summary>
        /// Ids of every code added on this host are kept so the list setting always names all of
        /// them.
        /// </summary>
        private readonly List<Guid> _CodeIds = new List<Guid>();

        public ErvTestHost(params Type[] parts)
        {
            TestHost.AllowWpfSignatures();
            Host = CreateHost(Settings, parts);
            // The module is initialised after the host holds the settings store, so its setting
            // registrations land in that store.
            new ErvRenrotroModule().Initialize();
            // the service infos are cached by the manager; each test reads the ones of its own host
            Garnodex.ERV.Services.ErvServiceManager.Instance.UpdateServiceInfos();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static TestHost CreateHost(SettingsStore settings, Type[] parts)
        {
            var host = new TestHost(typeof(IGarnodexApp));
            host.Values["Settings"] = settings.Object;
            host.Values["ObjectAccess"] = new Garnodex.Tests.Infrastructure.Fake<IObjectAccess>().Object;
            host.Values["TempDir"] = Path.GetTempPath();
            // The composition always holds the RENROTRO service info, followed by the parts passed
            // in.
            host.Values["Composition"] = new TestComposition(new TypeCatalog(new[] { typeof(ErvRenrotroServiceInfo) }.Concat(parts)));
            // LxApp.Instance is static, so each new host replaces the app that earlier tests used.
            LxApp.Instance = host.Get<IGarnodexApp>();
            return host;
        }

        /// <summary>
        /// Stores a code; a main code with a certificate and the RENROTRO service, a sub code
        /// with its parent.
        /// </summary>
        public Guid AddCode(string code, bool testServer = false, byte[] certificate = null, string password = "pw", Guid? parent = null, Guid? serviceId = null)
        {
            var id = Guid.NewGuid();
            // The code's owner token is its id as 32 hex digits with no hyphens.
            var token = id.ToString("N");
            Settings.Set(Constants.ErvCodeSid, code, token);
            Settings.Set(Constants.ErvTestServerSid, testServer, token);
            // A sub code stores only its parent; a main code gets certificate, password and
            // service id instead.
            if (parent.HasValue)
            {
                Settings.Set(Constants.ErvParentCodeIdSid, parent.Value, token);
            }
            else
            {
                // The default certificate runs from one day back to one year ahead, so it is valid
                // when the test runs.
                Settings.Set(Constants.ErvCertificateSid, certificate ?? Certificate(DateTime.Now.AddDays(-1), DateTime.Now.AddYears(1), password), token);
                Settings.Set(Constants.ErvCertificatePasswordSid, password, token);
                Settings.Set(Constants.ErvServiceIdSid, serviceId ?? Garnodex.Services.ERV.RENROTRO.Constants.ServiceId, token);
            }
            _CodeIds.Add(id);
            // A new list is stored, so later additions to _CodeIds do not change a value already
            // written.
            Settings.Set(Constants.ErvCodeIdListSid, new List<Guid>(_CodeIds));
            return id;
        }

        /// <summary>
        /// A PKCS#12 certificate with private key, valid in the given period.
        /// </summary>
        public static byte[] Certificate(DateTime notBefore, DateTime notAfter, string password, string subject = "CN=ERV Test")
        {
            var keys = new RsaKeyPairGenerator();
            keys.Init(new KeyGenerationParameters(new SecureRandom(), 1024));
            var pair = keys.GenerateKeyPair();
            var generator = new X509V3CertificateGenerator();
            var name = new X509Name(subject);
            // The serial number is taken from the current tick count.
            generator.SetSerialNumber(BigInteger.ValueOf(DateTime.Now.Ticks));
            // Issuer and subject are the same name, and the certificate is signed with its own
            // private key, making it self-signed.
            generator.SetIssuerDN(name);
            generator.SetSubjectDN(name);
            generator.SetNotBefore(notBefore.ToUniversalTime());
            generator.SetNotAfter(notAfter.ToUniversalTime());
            generator.SetPublicKey(pair.Public);
            var certificate = generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", pair.Private));
            var store = new Pkcs12StoreBuilder().Build();
            // The private key is stored under the alias "erv" with a chain of just this one
            // certificate.
            store.SetKeyEntry("erv", new AsymmetricKeyEntry(pair.Private), new[] { new X509CertificateEntry(certificate) });
            using (var stream = new MemoryStream())
            {
                // The store is saved encrypted with the given password, which AddCode also stores
                // beside the certificate.
                store.Save(stream, password.ToCharArray(), new SecureRandom());
                return stream.ToArray();
            }
        }
    }
}
