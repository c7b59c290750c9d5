/*
 * Binds an XML element type that extends FBBegehrenType with one required child element, FBAntrag,
 * held as an FBAntrag_Gruendung_Typ. Decoding goes through decode, which reads namespaces and
 * attributes and then calls decodeContent. decodeContent lets the base type consume its own
 * children first, then expects FBAntrag as the next element. Encoding keeps the same order: encode
 * writes namespaces, an optional xsi:type and the attributes, then encodeContent emits the base
 * content followed by FBAntrag. The single field is the only state this class adds, and it must be
 * set before it is encoded or read through the getters.
 */
using System.Xml;
using com.objsys.xbinder.runtime;
using FBAntrag_Gruendung_Typ = Garnodex.Services.ERV.External.VIVA.V3.FdbAntragGmbH.FBAntrag_Gruendung_Typ;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenGmbH
{
    //
    // Class FBBegehrenGmbHGruendung_ELEM
    //
    public class FBBegehrenGmbHGruendung_ELEM : Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FBBegehrenType {
        /// <summary>
        /// Null means the child was neither decoded nor assigned, and every accessor and
        /// encodeContent treat null as unset.
        /// </summary>
        protected FBAntrag_Gruendung_Typ fBAntrag;

        /// <summary>
        /// Throws XBException instead of returning null, so call isSetFBAntrag first when the child
        /// may be missing.
        /// </summary>
        public FBAntrag_Gruendung_Typ getFBAntrag() { if (!isSetFBAntrag()) throw new XBException("field fBAntrag not set"); return fBAntrag; }
        public bool isSetFBAntrag() { return (object)fBAntrag != null; }
        /// <summary>
        /// Accepts null, which makes the field unset again, so a later encodeContent call throws.
        /// </summary>
        public void setFBAntrag(FBAntrag_Gruendung_Typ value) { fBAntrag = value; }

        /// <summary>
        /// Property form of the getter and setter above, with the same throw-on-unset rule.
        /// </summary>
        public FBAntrag_Gruendung_Typ FBAntrag { get { if (!isSetFBAntrag()) throw new XBException("field fBAntrag not set"); return fBAntrag; } set { fBAntrag = value; } }


        /// <summary>
        /// Compared with the declared element type in encode to decide whether an xsi:type
        /// attribute has to be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH", "FBBegehrenGmbHGruendung_ELEM");

        // List of child element descriptors
        protected static object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH", "FBAntrag")
        };

        /* Logic for validating attributes */
        protected override void validateAttrs (bool [] _attrPresenceFlags) {
            // No attributes are declared at this level, so validation is left entirely to the base
            // type.
            base.validateAttrs(_attrPresenceFlags);
        }

        /* Logic for decoding an XML AttributeDecl */
        protected override bool decodeAttr (string name, string ns, string prefix,
                                            string text, bool[] _attrPresenceFlags,
                                            XBContext xbContext)
        {
            // Returns whatever the base type reports; decode discards the result, so an attribute
            // the base type does not recognise is skipped silently.
            if (base.decodeAttr (name, ns, prefix, text, _attrPresenceFlags, xbContext))
                return true;
            else
                return false;

        }


        /* Logic for encoding an XML AttributeDecl */
        protected override void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
        {
            base.encodeAttrs (encoder, xbContext);
        }

        /* Logic for decoding an XML Content Model */
        protected override bool decodeContent (XmlTextReader reader,
                                               XBContext xbContext,
                                               bool decodeAllContent)
        {
            try {
                // Passing false keeps the base type from rejecting elements that follow its own
                // children; a true result means a further element is positioned for reading.
                bool nextElementChecked = base.decodeContent (reader, xbContext, false);
                // If the base content leaves no further element, FBAntrag is missing and
                // XBOccurrencesException is thrown.
                if (nextElementChecked) {
                    string localName = null;
                    string nsURI = null;
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;

                    bool bNextElement = true;
                    // The next element must match FBAntrag by namespace and local name, and any
                    // other element raises XBUnexpectedElementException.
                    if (bNextElement && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], nsURI, localName)) {
                        fBAntrag = new FBAntrag_Gruendung_Typ ();
                        // Schema location attributes on the child are recorded in the shared
                        // context before the child decodes itself.
                        xbContext.decodeSchemaLocationAttrs (reader);
                        fBAntrag.decode (reader, xbContext, false, false);

                        // A false result means no further element follows inside this one.
                        bNextElement = XMLStreamHelper.moveToContentElement (reader);
                    }
                    else if (bNextElement)
                        throw new XBUnexpectedElementException (nsURI, localName);
                    else {
                        throw new XBOccurrencesException (0, "fBAntrag");
                    }
                    // decode passes true, so any element after FBAntrag is rejected; a caller
                    // passing false can keep reading further elements itself.
                    if (decodeAllContent & bNextElement)
                       throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
                }
                else
                    throw new XBOccurrencesException (0);
                        return nextElementChecked;
            }
            catch (XmlException e) {
                // The reader's XmlException is rewrapped so that callers handle only XBException,
                // and the original is kept as the inner exception.
                throw new XBException (e.ToString(), e);
            }
        }

        /* Logic for encoding an XML Content Model */
        protected override void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
        {
            base.encodeContent (encoder, xbContext);
            // Checked only after the base content has been written, so a missing FBAntrag fails
            // with partial output already in the encoder.
            if (!isSetFBAntrag())
                throw new XBException ("field fBAntrag not set");
            // The child element takes the namespace and prefix held by _FdbBegehrenGmbH.
            encoder.encodeStartElement ("FBAntrag", _FdbBegehrenGmbH.NS_URI, _FdbBegehrenGmbH.NS_PREFIX);
              fBAntrag.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement();

        }

        /* Decode method */
        public override void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces (reader);
            // Recorded while the reader is still on the element node, before it moves onto the
            // attributes.
            elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
            for (bool rv = reader.MoveToFirstAttribute(); rv; rv = reader.MoveToNextAttribute()) {
                string attrText = reader.Value;
                string attrNamespace = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                // Schema-instance and namespace-declaration attributes are skipped here;
                // decodeNamespaces has already handled the namespace declarations.
                if (!attrNamespace.Equals("http://www.w3.org/2001/XMLSchema-instance") &&
                    !attrNamespace.Equals("http://www.w3.org/2000/xmlns/")) {
                    decodeAttr (localName, attrNamespace, prefix, attrText, null, xbContext);
                }
            }
            validateAttrs (null);
            // A nilled element must be empty, so its children are not decoded and FBAntrag stays
            // unset.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement (reader);
            }
            else
                decodeContent (reader, xbContext, true);

        }

        /* Encode method */
        public override void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces (encoder);
            // xsi:type is written only when a declared type is given and it differs from XSD_TYPE,
            // for example when this class is encoded where a base FBBegehrenType element is
            // declared.
            if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType))
                encoder.encodeXsiType (XSD_TYPE);
            encodeAttrs (encoder, xbContext);
            // With ignoreContent the element gets xsi:nil="true" and encodeContent is skipped, so
            // an unset FBAntrag does not cause a failure.
            if (ignoreContent)
                encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            else
                encodeContent (encoder, xbContext);
        }
    }
}
