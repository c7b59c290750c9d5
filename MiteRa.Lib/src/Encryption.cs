/*
 * Encrypts marked XmlDocument elements with XML Encryption and encrypts streams in a simple binary
 * layout. Both use an AES-256 session key that is wrapped with the certificate's RSA key using
 * PKCS#1 v1.5. GetElementsToEncrypt collects and unmarks the elements. Encrypt replaces their
 * content with EncryptedData and appends one EncryptedKey to the root, and Decrypt reverses this
 * using the first EncryptedKey it finds. EncryptStream takes an already wrapped key and writes a
 * 16-byte IV followed by ciphertext. DecryptStream unwraps the key from raw bytes or from
 * EncryptedKey XML and reads the same layout back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Threading.Tasks;
using System.IO;

namespace MiteRa.Lib
{
    public static class Encryption
    {
        /// <summary>
        /// Key size in bits: 256 gives a 32-byte AES key in every RijndaelManaged instance here.
        /// </summary>
        const int _KeySize = 256;
        /// <summary>
        /// Padding for XML element encryption; Decrypt sets the same ISO 10126 mode directly, so
        /// both places must change together.
        /// </summary>
        const PaddingMode _XMLPadding = PaddingMode.ISO10126;
        /// <summary>
        /// Padding for the stream layout, shared by EncryptStream and InternalDecryptStream; both
        /// sides must use the same mode for the padding to be stripped correctly.
        /// </summary>
        const PaddingMode _StreamPadding = PaddingMode.PKCS7;
        /// <summary>
        /// Unions all Elements of the Type XmlElement with the Attribute Encrypt=True/true and
        /// deletes the attribute fpr further procedures
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        public static IEnumerable<XmlElement> GetElementsToEncrypt(XmlDocument document)
        {
            // XPath string comparison is case-sensitive, so only the exact values 'True' and
            // 'true' are picked up; 'TRUE' or '1' are not.
            var toencrypt =
                document.SelectNodes("//*[@Encrypt = 'True']").Cast<XmlElement>()
                .Union(document.SelectNodes("//*[@Encrypt = 'true']").Cast<XmlElement>());

            foreach (var item in toencrypt)
            {
                // The marker has to go because Encrypt encrypts only an element's content, so the
                // element itself and its attributes stay visible in the document.
                item.RemoveAttribute("Encrypt");
            }

            // The result is a deferred LINQ query over the two node lists, evaluated again each
            // time a caller enumerates it.
            return toencrypt;
        }

        /// <summary>
        /// Encrypts a given document.
        /// </summary>
        /// <param name="Doc">The XmlDocument containing Elements to Encrypt</param>
        /// <param name="cert">X509Certificate2 Certificate</param>
        /// <param name="elements">All XmlElements that are to Encrypt</param>
        /// <param name="force">If true even without given Elements a RSA Key is transfered</param>
        /// <param name="keyName">CarriedKeyName for the RSA Key</param>
        /// <param name="encryptedKey">the encrypted AesSessionKey</param>
        public static void Encrypt(
            XmlDocument Doc,
            X509Certificate2 cert,
            IEnumerable<XmlElement> elements,
            bool force,
            string keyName,
            out byte[] encryptedKey
            )
        {
            if (Doc == null)
                throw new ArgumentNullException("Doc");

            // The certificate's RSA key, held in PubKey, wraps the session key; the certificate
            // must expose it through PrivateKey.
            var PubKey = cert.PrivateKey as RSA;

            using (RijndaelManaged sessionKey = new RijndaelManaged())
            {
                sessionKey.Padding = _XMLPadding;
                // With KeySize set and no key assigned, reading Key on the next line yields a
                // freshly generated random 32-byte key.
                sessionKey.KeySize = _KeySize;
                // false selects RSA PKCS#1 v1.5 rather than OAEP, matching the rsa-1_5 URI set
                // below; these wrapped bytes are also handed back through the out parameter.
                encryptedKey = EncryptedXml.EncryptKey(sessionKey.Key, PubKey, false);

                var encryptedSessionKey = new EncryptedKey();
                encryptedSessionKey.CipherData = new CipherData(encryptedKey);
                encryptedSessionKey.EncryptionMethod = new
                    EncryptionMethod("http://www.w3.org/2001/04/xmlenc#rsa-1_5");
                //Generate Keywrap - with optional carriedKey key
                encryptedSessionKey.CarriedKeyName = keyName;

                //Erzeuge X509DataClause
                KeyInfoX509Data x509Data = new KeyInfoX509Data();
                // Identifies the recipient certificate by issuer name and serial number inside the
                // EncryptedKey's KeyInfo.
                x509Data.AddIssuerSerial(cert.IssuerName.Name, cert.SerialNumber);
                encryptedSessionKey.KeyInfo.AddClause(x509Data);

                // Decides whether the EncryptedKey is appended: true when force is set or at least
                // one element is encrypted; with no elements and force false, Doc is left
                // untouched.
                bool encryptionPerformed = false;
                if (force)
                {
                    encryptionPerformed = true;
                }

                //Erzeuge symmetrisches Objekt
                foreach (XmlElement element in elements)
                {
                    encryptionPerformed = true;

                    EncryptedXml eXml = new EncryptedXml();

                    // true encrypts only the element's children, so the element's own tag and
                    // remaining attributes stay in clear text.
                    byte[] encryptedElement = eXml.EncryptData(element, sessionKey, true);

                    EncryptedData edElement = new EncryptedData();
                    // The Content type matches the content-only encryption above, so decryption
                    // restores children rather than a whole element.
                    edElement.Type = "http://www.w3.org/2001/04/xmlenc#Content";

                    // Both clauses point to the same key by keyName: once as a name and once as
                    // the retrieval URI '#' + keyName, e.g. 'k1' gives '#k1'.
                    edElement.KeyInfo.AddClause(new KeyInfoName { Value = keyName });
                    edElement.KeyInfo.AddClause(new KeyInfoRetrievalMethod { Type = "http://www.w3.org/2001/04/xmlenc#EncryptedKey", Uri = "#" + keyName });
                    edElement.EncryptionMethod = new EncryptionMethod(EncryptedXml.XmlEncAES256Url); // Verwendeter Algorithmus
                    edElement.CipherData.CipherValue = encryptedElement;

                    // With content true the element stays in place and its children are replaced
                    // by the EncryptedData element.
                    EncryptedXml.ReplaceElement(element, edElement, true);
                }

                // DO NOT save the encrypted Document here, it will not be signable!

                if (encryptionPerformed)
                {
                    //generate the XmlElement so the encrypted Element can be inserted into xml after all other stuff is done
                    var eleToAdd = encryptedSessionKey.GetXml();
                    // GetXml builds the element in its own document, so it must be imported before
                    // appending; it becomes the root's last child, after all element content has
                    // been replaced.
                    var encryptedSessionelement = Doc.ImportNode(eleToAdd, true);
                    Doc.DocumentElement.AppendChild(encryptedSessionelement);
                }
                else
                {
                    // No EncryptedKey was added, so the caller gets null instead of a key that no
                    // part of the document refers to.
                    encryptedKey = null;
                }
            }
        }

        private static string PrintArray(byte[] array)
        {
            return "[" + string.Join<byte>(",", array) + "]";
        }

        /// <summary>
        /// cipherValue must be an RSA PKCS#1 v1.5 wrapped key for this certificate, such as the
        /// encryptedKey from Encrypt; the output is a 16-byte IV followed by AES-256-CBC
        /// ciphertext, e.g. a 20-byte input gives 16 + 32 = 48 bytes.
        /// </summary>
        public static async Task<Stream> EncryptStream(Stream stream, X509Certificate2 cert, byte[] cipherValue)
        {
            // The input must be seekable; it is copied from its start whatever its current
            // position.
            stream.Position = 0;

            var PubKey = cert.PrivateKey as RSA;

            using (RijndaelManaged sessionKey = new RijndaelManaged())
            {
                sessionKey.Padding = _StreamPadding;
                sessionKey.KeySize = _KeySize;

                sessionKey.Key = GetKeyFromCipherValue(cipherValue, PubKey);

                MemoryStream outStream = new MemoryStream();

                // The IV is generated on first read and stored unencrypted ahead of the
                // ciphertext, where GetIVFromStream expects it.
                outStream.Write(sessionKey.IV, 0, sessionKey.IV.Length);

                // cStream is left undisposed because disposing a CryptoStream also closes the
                // underlying outStream, which is returned.
                CryptoStream cStream = new CryptoStream(outStream, sessionKey.CreateEncryptor(), CryptoStreamMode.Write);

                await stream.CopyToAsync(cStream);

                // Writes the last padded block; without it the final bytes and PKCS7 padding would
                // be missing.
                cStream.FlushFinalBlock();

                // Rewound so the caller reads from the IV onward.
                outStream.Position = 0;

                return outStream;
            }
        }

        private static string CreateWrappedKey(byte[] key, RSA rsa)
        {
            EncryptedKey encryptedSessionKey = new EncryptedKey();

            var ek = EncryptedXml.EncryptKey(key, rsa, false);
            encryptedSessionKey.CipherData = new CipherData(ek);
            encryptedSessionKey.EncryptionMethod = new
                EncryptionMethod("http://www.w3.org/2001/04/xmlenc#rsa-1_5");

            XmlDocument doc = new XmlDocument() { PreserveWhitespace = true };

            var eleToAdd = encryptedSessionKey.GetXml();
            var encryptedSessionelement = doc.ImportNode(eleToAdd, true);
            doc.AppendChild(encryptedSessionelement);

            using (MemoryStream memoryStream = new MemoryStream())
            {
                doc.Save(memoryStream);
                memoryStream.Position = 0;

                using (StreamReader reader = new StreamReader(memoryStream))
                {
                    return reader.ReadToEnd();
                }
            }
        }
        //  CypherValue
        public static async Task<Stream> DecryptStream(Stream stream, byte[] cypherValue, X509Certificate2 cert)
        {
            // Takes raw RSA-wrapped key bytes, the same form that Encrypt returns and
            // EncryptStream accepts.
            var PrivKey = cert.PrivateKey as RSA;
            var key = GetKeyFromCipherValue(cypherValue, PrivKey);

            return await InternalDecryptStream(stream, key, cert);
        }
        // MiteRa Case  wrappedKey
        public static async Task<Stream> DecryptStream(Stream stream, string wrappedKey, X509Certificate2 cert)
        {
            var PrivKey = cert.PrivateKey as RSA;
            // Here the wrapped key arrives as serialized EncryptedKey XML and is parsed before
            // unwrapping.
            var key = GetKeyFromWrappedKey(wrappedKey, PrivKey);

            return await InternalDecryptStream(stream, key, cert);
        }
        /// <summary>
        /// Reverses EncryptStream's layout: the first 16 bytes are the IV and the rest is
        /// PKCS7-padded ciphertext, e.g. 48 bytes in give the original 20 bytes out.
        /// </summary>
        private static async Task<Stream> InternalDecryptStream(Stream stream, byte[] key, X509Certificate2 cert)
        {
            stream.Position = 0;

            using (RijndaelManaged sessionKey = new RijndaelManaged())
            {
                sessionKey.Padding = _StreamPadding;
                sessionKey.KeySize = _KeySize;
                sessionKey.Key = key;
                // Must run before the CryptoStream is created: GetIVFromStream leaves the stream
                // at offset 16, so the decryptor starts at the first ciphertext byte.
                sessionKey.IV = GetIVFromStream(stream);

                MemoryStream outStream = new MemoryStream();

                CryptoStream cStream = new CryptoStream(stream, sessionKey.CreateDecryptor(), CryptoStreamMode.Read);

                await cStream.CopyToAsync(outStream);

                outStream.Position = 0;

                return outStream;
            }
        }

        private static byte[] GetIVFromStream(Stream inStream)
        {
            inStream.Position = 0;

            // 16 bytes is the AES block size and so the IV length that EncryptStream writes.
            byte[] iv = new byte[16];

            inStream.Read(iv, 0, iv.Length);

            return iv;
        }

        /// <summary>
        /// false selects PKCS#1 v1.5, matching how Encrypt wraps the key.
        /// </summary>
        private static byte[] GetKeyFromCipherValue(byte[] cipherValue, RSA rsa)
        {
            return EncryptedXml.DecryptKey(cipherValue, rsa, false);
        }

        private static byte[] GetKeyFromWrappedKey(string wrappedKey, RSA rsa)
        {
            EncryptedKey encryptedSessionKey = new EncryptedKey();

            XmlDocument doc = new XmlDocument() { PreserveWhitespace = true };

            doc.LoadXml(wrappedKey);

            // Matching by local-name finds the EncryptedKey whatever its namespace or prefix; only
            // the first match is used.
            var eleToRead = doc.SelectSingleNode("//*[local-name() = 'EncryptedKey']") as XmlElement;

            encryptedSessionKey.LoadXml(eleToRead);

            if (string.IsNullOrWhiteSpace(encryptedSessionKey.CarriedKeyName))
                encryptedSessionKey.CarriedKeyName = encryptedSessionKey.Id;

            return EncryptedXml.DecryptKey(encryptedSessionKey.CipherData.CipherValue, rsa, false);
        }

        /// <summary>
        /// Decrypts a given XML Document
        /// </summary>
        /// <param name="Doc">The XML Document</param>
        /// <param name="cert">X509Certificate2 certificate</param>
        public static void Decrypt(XmlDocument Doc, X509Certificate2 cert)
        {
            if (Doc == null)
                throw new ArgumentNullException("Doc");

            // Only the first EncryptedKey is read, and every EncryptedData element is decrypted
            // with the one key it carries.
            var encryptedKeyElement = Doc.SelectSingleNode("//*[local-name() = 'EncryptedKey']") as XmlElement;
            // A document without an EncryptedKey is treated as unencrypted and left unchanged.
            if (encryptedKeyElement == null)
                return;
            var privkey = cert.PrivateKey as RSA;

            var encryptedKey = new EncryptedKey();
            encryptedKey.LoadXml(encryptedKeyElement);

            // Without a CarriedKeyName, the Id is used as the name registered in the key name
            // mapping below.
            if (string.IsNullOrWhiteSpace(encryptedKey.CarriedKeyName))
                encryptedKey.CarriedKeyName = encryptedKey.Id;

            XmlNodeList l = Doc.SelectNodes("//*[local-name() = 'EncryptedData']");

            using (RijndaelManaged Key = new RijndaelManaged())
            {
                // Same ISO 10126 padding as _XMLPadding used by Encrypt.
                Key.Padding = PaddingMode.ISO10126;
                Key.KeySize = _KeySize;
                Key.Key = EncryptedXml.DecryptKey(encryptedKey.CipherData.CipherValue, privkey, false);
                var p = PrintArray(Key.Key);

                // ToList snapshots the matches before the loop, since ReplaceData takes each
                // EncryptedData out of the document while iterating.
                foreach (XmlElement el in l.Cast<XmlElement>().ToList())
                {
                    EncryptedData ed = new EncryptedData();
                    ed.LoadXml(el);
                    EncryptedXml xmlenc = new EncryptedXml();
                    xmlenc.AddKeyNameMapping(encryptedKey.CarriedKeyName, privkey);
                    byte[] deencdata = xmlenc.DecryptData(ed, Key);
                    // ReplaceData swaps the EncryptedData element for the decrypted bytes parsed
                    // as XML, restoring the original child content.
                    xmlenc.ReplaceData(el, deencdata);
                }
            }

            // The EncryptedKey is removed last, after every EncryptedData has used its key.
            encryptedKeyElement.ParentNode.RemoveChild(encryptedKeyElement);
        }
    }
}
