// Stand-in for the lawyers' document archive service: checks what MiteRa.exe sends (the XML signature made with the
// user's certificate, the CMS token in the Authorization header) and signs this service's XML replies.
namespace MiteRaArchiveService
{
    using System;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Security.Cryptography.Xml;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Xml;
    using Org.BouncyCastle.Cms;
    using Org.BouncyCastle.X509;
    using X509Certificate = Org.BouncyCastle.X509.X509Certificate;

    class Verifier
    {
        public const string MiteraMimeType = "application/vnd.mitera-v3+xml";
        public const string ArchiviumMimeType = "application/vnd.archivium-v3+xml";
        public const string MiteRaNamespace = "http://www.mitera.at/r8/v2";
        public const string ArchiviumNamespace = "http://www.archivium.at/v3";

        private static readonly Regex _AuthHeader = new Regex("^(MITERA|ARCHIVIUM) ver=\"1\", token=\"([A-Za-z0-9+/=]+)\"$");

        private readonly X509Certificate _ClientCert;
        private readonly RSA _ClientKey;

        public Verifier(byte[] clientCert)
        {
            this._ClientCert = new X509CertificateParser().ReadCertificate(clientCert);
            this._ClientKey = (RSA)new X509Certificate2(this._ClientCert.GetEncoded()).PublicKey.Key;
        }

        /// <summary>Checks the token: a CMS signature by the user's certificate over the url, participant and role.</summary>
        public string CheckAuthorization(string header, Uri requestUrl)
        {
            Match m = _AuthHeader.Match(header ?? string.Empty);
            if (!m.Success)
                return "Missing or malformed Authorization header";
            try
            {
                CmsSignedData token = new CmsSignedData(Convert.FromBase64String(m.Groups[2].Value));
                SignerInformation signer = token.GetSignerInfos().GetSigners().Single();
                X509Certificate cert = token.GetCertificates().EnumerateMatches(signer.SignerID).FirstOrDefault();
                if (cert == null || !cert.Equals(this._ClientCert) || !signer.Verify(cert))
                    return "Token is not signed by the user's certificate";
                System.IO.MemoryStream content = new System.IO.MemoryStream();
                token.SignedContent.Write(content);
                string[] lines = Encoding.UTF8.GetString(content.ToArray()).Split('\n');
                if (lines.Length != 3 || string.IsNullOrWhiteSpace(lines[1]) || string.IsNullOrWhiteSpace(lines[2]))
                    return "Token names no participant and role";
                if (new Uri(lines[0]).PathAndQuery != requestUrl.PathAndQuery)
                    return "Token was made for another url: " + lines[0];
                return null;
            }
            catch (Exception e) when (e is CmsException || e is FormatException || e is InvalidOperationException || e is UriFormatException)
            {
                return "Invalid token: " + e.Message;
            }
        }

        /// <summary>
        /// Checks the one signature under the root: its SignatureValue over SignedInfo with the user's key, and the
        /// digest of every reference this service can read. Elements that MiteRa encrypted after signing (to the
        /// user's own certificate) cannot be digested here and are left out of that check.
        /// </summary>
        public string CheckSignedXml(XmlDocument doc)
        {
            XmlElement[] signatures = doc.DocumentElement.ChildNodes.OfType<XmlElement>()
                .Where(e => e.LocalName == "Signature" && e.NamespaceURI == SignedXml.XmlDsigNamespaceUrl).ToArray();
            if (signatures.Length != 1)
                return $"Expected one signature under the root, found {signatures.Length}";

            XmlElement signedInfo = (XmlElement)signatures[0].GetElementsByTagName("SignedInfo", SignedXml.XmlDsigNamespaceUrl)[0];
            byte[] signatureValue = Convert.FromBase64String(signatures[0].GetElementsByTagName("SignatureValue", SignedXml.XmlDsigNamespaceUrl)[0].InnerText);
            string signatureMethod = ((XmlElement)signedInfo.GetElementsByTagName("SignatureMethod", SignedXml.XmlDsigNamespaceUrl)[0]).GetAttribute("Algorithm");
            // The hash is picked from the end of the SignatureMethod URI alone, and any other
            // method is checked as SHA-1, where an XML-DSig processor rejects an algorithm it does
            // not know. The CanonicalizationMethod named in SignedInfo is not read either, since
            // Canonical always applies exclusive c14n.
            HashAlgorithmName hash = signatureMethod.EndsWith("rsa-sha256") ? HashAlgorithmName.SHA256 : HashAlgorithmName.SHA1;
            if (!this._ClientKey.VerifyData(Canonical(signedInfo), signatureValue, hash, RSASignaturePadding.Pkcs1))
                return "SignatureValue does not verify with the user's certificate";

            // Transforms listed in a Reference are not applied here. Each target's digest is taken
            // over its exclusive c14n alone, where XML-DSig runs the reference's own transform
            // chain first.
            foreach (XmlElement reference in signedInfo.GetElementsByTagName("Reference", SignedXml.XmlDsigNamespaceUrl))
            {
                string uri = reference.GetAttribute("URI");
                if (!uri.StartsWith("#"))
                    continue; // an outside document (file:document.pdf) is not sent along
                XmlElement target = doc.SelectSingleNode($"//*[@Id='{uri.Substring(1)}']") as XmlElement;
                if (target == null)
                    return "Reference to a missing element: " + uri;
                if (target.GetElementsByTagName("EncryptedData", EncryptedXml.XmlEncNamespaceUrl).Count > 0)
                    continue;
                string digestMethod = ((XmlElement)reference.GetElementsByTagName("DigestMethod", SignedXml.XmlDsigNamespaceUrl)[0]).GetAttribute("Algorithm");
                using (HashAlgorithm digest = digestMethod.EndsWith("sha256") ? (HashAlgorithm)SHA256.Create() : SHA1.Create())
                {
                    string expected = reference.GetElementsByTagName("DigestValue", SignedXml.XmlDsigNamespaceUrl)[0].InnerText;
                    if (Convert.ToBase64String(digest.ComputeHash(Canonical(target))) != expected)
                        return "Digest does not match for " + uri;
                }
            }
            return null;
        }

        /// <summary>Exclusive c14n of one element taken out of its document, with the namespaces it uses.</summary>
        private static byte[] Canonical(XmlElement element)
        {
            XmlDocument alone = new XmlDocument { PreserveWhitespace = true };
            alone.LoadXml(element.OuterXml);
            XmlDsigExcC14NTransform c14n = new XmlDsigExcC14NTransform();
            c14n.LoadInput(alone);
            using (System.IO.Stream output = (System.IO.Stream)c14n.GetOutput(typeof(System.IO.Stream)))
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                output.CopyTo(ms);
                return ms.ToArray();
            }
        }

        /// <summary>Appends one enveloped signature, made with this service's test certificate, under the root.</summary>
        public static void SignReply(XmlDocument reply, X509Certificate2 cert)
        {
            SignedXml signedXml = new SignedXml(reply) { SigningKey = cert.PrivateKey };
            signedXml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
            Reference reference = new Reference(string.Empty);
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            reference.AddTransform(new XmlDsigExcC14NTransform());
            signedXml.AddReference(reference);
            KeyInfo keyInfo = new KeyInfo();
            keyInfo.AddClause(new KeyInfoX509Data(cert));
            signedXml.KeyInfo = keyInfo;
            signedXml.ComputeSignature();
            reply.DocumentElement.AppendChild(reply.ImportNode(signedXml.GetXml(), true));
        }
    }
}
