/*
 * Signs an XML document in place with an enveloped XML-DSig signature carrying XAdES qualifying
 * properties, and can also strip or verify such signatures. SignXml gives every root child element
 * except EncryptedKey an Id, builds the XAdES properties with GenerateXadesXml, and passes
 * references to the Attach helpers, which share a running counter for reference Ids. The
 * SignedProperties element must sit in the document while ComputeSignature runs. It is removed
 * afterwards, leaving its copy inside the signature's Object. VerifySignedXml expects exactly one
 * Signature element and checks it against a caller-supplied certificate's public key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Linq;
using System.IO;

namespace MiteRa.Lib
{
    public static class Sign
    {
        /// <summary>
        /// After the call, the root's signed children carry Id attributes and a Signature element
        /// is appended as the root's last child. Each entry of externalSigningReferences becomes an
        /// extra reference, and null or an empty array adds none.
        /// </summary>
        public static void SignXml(XmlDocument xmlDoc, string tln, string rle, X509Certificate2 cert, String signingNameSpace, params ExternalSigningReference[] externalSigningReferences)
        {
            if (xmlDoc == null)
            {
                throw new ArgumentException("xmlDoc");
            }
            if (string.IsNullOrWhiteSpace(tln))
            {
                throw new ArgumentNullException("tln");
            }
            if (string.IsNullOrWhiteSpace(rle))
            {
                throw new ArgumentNullException("rle");
            }
            if (cert == null)
            {
                throw new ArgumentException("cert");
            }
            // A certificate without a private key cannot supply the SigningKey used for the
            // signature value below.
            if (!cert.HasPrivateKey)
            {
                throw new ArgumentNullException("cert has no Privatekey");
            }

            // Maps "#Id" to the element's local name, and the local name later becomes part of the
            // reference Type. Two children sharing an Id make Add throw.
            Dictionary<string, string> documentElementDictionary = new Dictionary<string, string>();

            // Collect base document elements to sign
            foreach (XmlElement xmlElementChild in xmlDoc.DocumentElement.ChildNodes.OfType<XmlElement>())
            {
                string localName = xmlElementChild.LocalName;
                if (localName != "EncryptedKey")
                {
                    string strId = null;
                    //Make sure Base Elements have Id values so we can reference them in the signature
                    if (xmlElementChild.HasAttribute("Id"))
                    {
                        strId = xmlElementChild.GetAttribute("Id");
                    }
                    else
                    {
                        // The new Id is written into the document itself so the reference URI
                        // resolves during ComputeSignature and for later verifiers. For example,
                        // an Id-less child Foo gets Id sign-<guid> and key #sign-<guid>.
                        strId = "sign-" + Guid.NewGuid().ToString();
                        xmlElementChild.SetAttribute("Id", strId);
                    }
                    documentElementDictionary.Add("#" + strId, xmlElementChild.LocalName);
                }
            }

            // Generate XAdES
            var signatureId = "signature-" + Guid.NewGuid().ToString();
            // signatureId becomes the Signature's Id and the XAdES Target, and signedPropsId is
            // the Id that the final reference points at.
            var signedPropsId = "signprop-" + Guid.NewGuid().ToString();
            XmlDocument xades = GenerateXadesXml(cert, tln, rle, signatureId, signedPropsId);

            // Insert XAdES      
            XmlNode importedXadesNode = xmlDoc.ImportNode(xades.DocumentElement.FirstChild, true);
            xmlDoc.DocumentElement.AppendChild(importedXadesNode);

            SignedXml signedXml = new SignedXml(xmlDoc);
            signedXml.SigningKey = cert.PrivateKey;
            signedXml.Signature.Id = signatureId;
            // Exclusive canonicalization of SignedInfo keeps namespace declarations inherited from
            // the surrounding document out of the signed bytes.
            signedXml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;

            // Each Attach helper increments this before use, so Ids run ref1, ref2 and so on in
            // attach order. With two base elements and one external reference, SignedProperties
            // gets ref4.
            int refCount = 0;

            // Attach References
            foreach (KeyValuePair<string, string> nodeId in documentElementDictionary)
            {
                if (nodeId.Key.StartsWith("#"))
                {
                    // Type joins the given namespace and the local name, so a namespace P and
                    // element Foo give P#Foo.
                    AttachReference(signedXml, nodeId.Key, signingNameSpace + "#" + nodeId.Value, ref refCount);
                }
                else
                {
                    AttachXReference(signedXml, nodeId.Key, ref refCount);
                }

            }

            // Attach external Signing References if present
            if (externalSigningReferences != null && externalSigningReferences.Length > 0)
            {
                foreach (ExternalSigningReference externalSigningReference in externalSigningReferences)
                {
                    AttachExternalReference(signedXml, externalSigningReference, ref refCount);
                }
            }

            // Attach XAdES Reference
            string @namespace = "http://uri.etsi.org/01903";
            // The SignedProperties reference is attached last, with a Type built from the ETSI
            // namespace.
            AttachReference(signedXml, "#" + signedPropsId, @namespace + "#" + "SignedProperties", ref refCount);

            // All digests are taken here, so every referenced node must be in xmlDoc at this
            // point.
            signedXml.ComputeSignature();

            // The whole QualifyingProperties tree is placed in a ds:Object added after the
            // digests. A verifier then resolves #signedPropsId to this copy, which has the same
            // content as the temporary one that was digested.
            var signedDataObject = new DataObject("Object-" + Guid.NewGuid().ToString(), null, null, xades.DocumentElement);
            signedXml.AddObject(signedDataObject);

            XmlElement signature = signedXml.GetXml();

            //remove the XAdES body that was not usefull here
            xmlDoc.DocumentElement.RemoveChild(importedXadesNode);

            // Append the computed signature. The signature must be placed as a sibling of the data being signed. 
            xmlDoc.DocumentElement.AppendChild(xmlDoc.ImportNode(signature, true));
        }

        private static void AttachExternalReference(SignedXml signedXml, ExternalSigningReference externalSigningReference, ref int refCount)
        {
            refCount++;

            // Unlike AttachReference, no exclusive canonicalization transform is added for
            // external references.
            Reference reference = new Reference(externalSigningReference.Content);
            reference.Uri = externalSigningReference.Uri;
            reference.Type = externalSigningReference.TypeName;
            reference.Id = string.Format("ref{0}", refCount);

            // An empty Uri selects the whole document, so the enveloped transform drops the
            // Signature element from what is digested.
            if (string.IsNullOrWhiteSpace(externalSigningReference.Uri))
            {
                // Sign complete document for first node
                XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform();
                reference.AddTransform(env);
            }

            signedXml.AddReference(reference);
        }

        private static void AttachReference(SignedXml signedXml, string uri, string typeName, ref int refCount)
        {
            refCount++;

            Reference reference = new Reference(uri);
            reference.Id = string.Format("ref{0}", refCount);
            reference.Type = typeName;

            if (string.IsNullOrWhiteSpace(uri))
            {
                // Sign complete document for first node
                XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform();
                reference.AddTransform(env);
            }

            // Normalize signature to account for whitespacing
            XmlDsigExcC14NTransform env_c14n = new XmlDsigExcC14NTransform();
            // Exclusive canonicalization is always added, after any enveloped transform, so it
            // runs last.
            reference.AddTransform(env_c14n);

            signedXml.AddReference(reference);
        }

        private static void AttachXReference(SignedXml signedXml, string xpath, ref int refCount)
        {
            refCount++;

            // The empty URI selects the whole document, and the XPath transform then narrows it to
            // the nodes the expression matches.
            Reference reference = new Reference("");
            reference.Id = string.Format("ref{0}", refCount);

            //XPath is used to identify the Node to be signed
            XmlDsigXPathTransform xmlDsigXPathTransform = CreateXPathTransform(xpath);
            reference.AddTransform(xmlDsigXPathTransform);

            // Normalize signature to account for whitespacing
            XmlDsigExcC14NTransform env_c14n = new XmlDsigExcC14NTransform();
            reference.AddTransform(env_c14n);

            signedXml.AddReference(reference);
        }

        /// <summary>
        /// The expression is wrapped in a throwaway element named XPath, and XmlDsigXPathTransform
        /// reads that element's text as its expression when loaded from the node list.
        /// </summary>
        private static XmlDsigXPathTransform CreateXPathTransform(string XPathString)
        {
            XmlDocument xmlDocument = new XmlDocument();
            XmlElement xmlElement = xmlDocument.CreateElement("XPath");
            xmlElement.InnerText = XPathString;

            XmlDsigXPathTransform transform = new XmlDsigXPathTransform();
            transform.LoadInnerXml(xmlElement.SelectNodes("."));

            return transform;
        }
        private static XmlDocument GenerateXadesXml(X509Certificate2 cert, string tln, string rle, string sigId, string signpropertyId)
        {
            XmlDocument result;
            // Local time with its offset, later written in round-trip ISO 8601 form.
            DateTimeOffset signingTime = DateTimeOffset.Now;
            // The serial comes as a hex string and is rewritten in decimal for X509SerialNumber,
            // so 0A1F becomes 2591.
            string serialNumber = new Org.BouncyCastle.Math.BigInteger(cert.GetSerialNumberString(), 16).ToString();

            using (MemoryStream memoryStream = new MemoryStream())
            {
                XNamespace xadesNamespace = "http://uri.etsi.org/01903/v1.3.2#";
                XNamespace dsigNamespace = "http://www.w3.org/2000/09/xmldsig#";
                // Target points back at the Signature's Id. tln is stored as the StreetAddress of
                // the production place and rle as the single claimed role. CertDigest holds
                // GetCertHash, the certificate's SHA-1 hash, matching the declared sha1
                // DigestMethod.
                XDocument xDocument = new XDocument(new object[]
                {
                new XElement(xadesNamespace + "QualifyingProperties", new object[]
                {
                    new XAttribute("Target", "#" + sigId),
                    new XElement(xadesNamespace + "SignedProperties", new object[]
                    {
                        new XAttribute("Id", signpropertyId),
                        new XElement(xadesNamespace + "SignedSignatureProperties", new object[]
                        {
                            new XElement(xadesNamespace + "SigningTime", signingTime.ToString("o")),
                            new XElement(xadesNamespace + "SigningCertificateV2", new XElement(xadesNamespace + "Cert",  new object[]{
                                new XElement(xadesNamespace + "CertDigest", new object[]
                                {
                                    new XElement(dsigNamespace + "DigestMethod", new XAttribute("Algorithm", "http://www.w3.org/2000/09/xmldsig#sha1")),
                                    new XElement(dsigNamespace + "DigestValue", Convert.ToBase64String(cert.GetCertHash()))
                                }),
                                new XElement(xadesNamespace + "IssuerSerial", new object[]
                                {
                                    new XElement(dsigNamespace + "X509IssuerName", cert.IssuerName.Name),
                                    new XElement(dsigNamespace + "X509SerialNumber", serialNumber)
                                })
                            })),
                            new XElement(xadesNamespace + "SignaturePolicyIdentifier", new XElement(xadesNamespace + "SignaturePolicyImplied")),
                            new XElement(xadesNamespace + "SignatureProductionPlaceV2", new XElement(xadesNamespace + "StreetAddress", tln)),
                            new XElement(xadesNamespace + "SignerRoleV2", new XElement( (xadesNamespace + "ClaimedRoles"), new XElement(xadesNamespace + "ClaimedRole", rle) ))
                        })
                    })
                })
                });

                // Round-tripping through a stream turns the LINQ to XML tree into an XmlDocument
                // for ImportNode and DataObject. Loading without preserved whitespace keeps
                // SignedProperties as the first child that SignXml takes.
                xDocument.Save(memoryStream);
                memoryStream.Position = 0;

                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(memoryStream);

                result = xmlDocument;
            }
            return result;
        }

        public static void StripSignature(XmlDocument xmlDoc)
        {
            // Matches elements named Signature in any namespace and at any depth.
            string xPath = "//*[local-name() = 'Signature']";

            foreach (XmlNode node in xmlDoc.SelectNodes(xPath))
            {
                // Removal goes through the root, so matched nodes are expected to be its direct
                // children, which is where SignXml appends the signature.
                xmlDoc.DocumentElement.RemoveChild(node);
            }
        }

        public static bool VerifySignedXml(XmlDocument xmlDoc, X509Certificate2 cert)
        {
            SignedXml signedXml = new SignedXml(xmlDoc);

            string xPath = "//*[local-name() = 'Signature']";
            XmlNodeList nodeList = xmlDoc.SelectNodes(xPath);

            // Zero signatures and several signatures both throw instead of returning false, so
            // only a lone signature is ever checked.
            if (nodeList.Count <= 0)
            {
                throw new CryptographicException("Verification failed: No Signature was found in the document.");
            }

            if (nodeList.Count >= 2)
            {
                throw new CryptographicException("Verification failed: More that one signature was found for the document.");
            }

            signedXml.LoadXml((XmlElement)nodeList[0]);
            // Digests and the signature value are checked with the given certificate's public key,
            // and false means a mismatch.
            return signedXml.CheckSignature(cert.PublicKey.Key);
        }
    }
}
