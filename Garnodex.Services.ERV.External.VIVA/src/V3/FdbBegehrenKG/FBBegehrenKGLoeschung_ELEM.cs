/*
 * Binds an element type that extends FBBegehrenType with two required children in fixed order:
 * FBAuszug, held as AUSZUGRESPONSE_Typ, then FBAntrag, held as FBAntrag_Loeschung_Typ. decode
 * reads namespaces and the remaining attributes and then calls decodeContent. decodeContent lets
 * the base type read its children first and then expects exactly these two elements in sequence.
 * encode writes namespaces, an optional xsi:type and the attributes before encodeContent emits the
 * base content, FBAuszug and FBAntrag. Both fields must be set before encoding, and each getter
 * throws while its field is unset.
 */
using System.Xml;
using com.objsys.xbinder.runtime;
using AUSZUGRESPONSE_Typ = Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1.AUSZUGRESPONSE_Typ;
using FBAntrag_Loeschung_Typ = Garnodex.Services.ERV.External.VIVA.V3.FdbAntragKG.FBAntrag_Loeschung_Typ;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenKG
{
    //
    // Class FBBegehrenKGLoeschung_ELEM
    //
    public class FBBegehrenKGLoeschung_ELEM : Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FBBegehrenType {
        /// <summary>
        /// Null until decoded or assigned; encodeContent throws while it is null.
        /// </summary>
        protected AUSZUGRESPONSE_Typ fBAuszug;
        /// <summary>
        /// Null until decoded or assigned; it can only be filled by decoding after FBAuszug.
        /// </summary>
        protected FBAntrag_Loeschung_Typ fBAntrag;

        /// <summary>
        /// Throws XBException instead of returning null, so check isSetFBAuszug first when the
        /// value may be absent.
        /// </summary>
        public AUSZUGRESPONSE_Typ getFBAuszug() { if (!isSetFBAuszug()) throw new XBException("field fBAuszug not set"); return fBAuszug; }
        public bool isSetFBAuszug() { return (object)fBAuszug != null; }
        /// <summary>
        /// Accepts null, which makes the field unset again.
        /// </summary>
        public void setFBAuszug(AUSZUGRESPONSE_Typ value) { fBAuszug = value; }

        public AUSZUGRESPONSE_Typ FBAuszug { get { if (!isSetFBAuszug()) throw new XBException("field fBAuszug not set"); return fBAuszug; } set { fBAuszug = value; } }

        public FBAntrag_Loeschung_Typ getFBAntrag() { if (!isSetFBAntrag()) throw new XBException("field fBAntrag not set"); return fBAntrag; }
        public bool isSetFBAntrag() { return (object)fBAntrag != null; }
        /// <summary>
        /// Accepts null, which makes the field unset again.
        /// </summary>
        public void setFBAntrag(FBAntrag_Loeschung_Typ value) { fBAntrag = value; }

        public FBAntrag_Loeschung_Typ FBAntrag { get { if (!isSetFBAntrag()) throw new XBException("field fBAntrag not set"); return fBAntrag; } set { fBAntrag = value; } }


        /// <summary>
        /// Compared with the declared element type in encode to decide whether xsi:type is written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenKG", "FBBegehrenKGLoeschung_ELEM");

        // List of child element descriptors
        protected static object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenKG", "FBAuszug"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenKG", "FBAntrag")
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
            // The base type's answer is returned unchanged; decode ignores it, so an unrecognised
            // attribute is skipped.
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
                // Passing false lets the base type stop after its own children without rejecting
                // the elements this class reads next.
                bool nextElementChecked = base.decodeContent (reader, xbContext, false);
                // If nothing follows the base content, XBOccurrencesException is thrown because
                // FBAuszug is missing.
                if (nextElementChecked) {
                    string localName = null;
                    string nsURI = null;
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;

                    bool bNextElement = true;
                    // FBAuszug must come first, so content that starts with FBAntrag fails here
                    // with XBUnexpectedElementException even though FBAntrag is allowed later.
                    if (bNextElement && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], nsURI, localName)) {
                        fBAuszug = new AUSZUGRESPONSE_Typ ();
                        xbContext.decodeSchemaLocationAttrs (reader);
                        fBAuszug.decode (reader, xbContext, false, false);

                        // The names are refreshed only when another element follows; otherwise
                        // bNextElement is false and the next test falls through to the
                        // missing-fBAntrag branch.
                        bNextElement = XMLStreamHelper.moveToContentElement (reader);
                        if (bNextElement) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    else if (bNextElement)
                        throw new XBUnexpectedElementException (nsURI, localName);
                    else
                        throw new XBOccurrencesException (0, "fBAuszug");
                    // For example, content that ends right after FBAuszug leaves bNextElement
                    // false, so XBOccurrencesException for fBAntrag is thrown.
                    if (bNextElement && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], nsURI, localName)) {
                        fBAntrag = new FBAntrag_Loeschung_Typ ();
                        xbContext.decodeSchemaLocationAttrs (reader);
                        fBAntrag.decode (reader, xbContext, false, false);

                        bNextElement = XMLStreamHelper.moveToContentElement (reader);
                    }
                    else if (bNextElement)
                        throw new XBUnexpectedElementException (nsURI, localName);
                    else
                        throw new XBOccurrencesException (0, "fBAntrag");
                    // decode passes true, so any third element after FBAntrag is rejected.
                    if (decodeAllContent & bNextElement)
                       throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
                }
                else
                    throw new XBOccurrencesException (0);
                        return nextElementChecked;
            }
            catch (XmlException e) {
                // XmlException is rewrapped as XBException, with the original kept as the inner
                // exception.
                throw new XBException (e.ToString(), e);
            }
        }

        /* Logic for encoding an XML Content Model */
        protected override void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
        {
            base.encodeContent (encoder, xbContext);
            // FBAuszug is checked and written before FBAntrag is checked, so an unset FBAntrag
            // fails with FBAuszug already in the output.
            if (!isSetFBAuszug())
                throw new XBException ("field fBAuszug not set");
            encoder.encodeStartElement ("FBAuszug", _FdbBegehrenKG.NS_URI, _FdbBegehrenKG.NS_PREFIX);
              fBAuszug.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (!isSetFBAntrag())
                throw new XBException ("field fBAntrag not set");
            // Written after FBAuszug, in the same order that decodeContent requires.
            encoder.encodeStartElement ("FBAntrag", _FdbBegehrenKG.NS_URI, _FdbBegehrenKG.NS_PREFIX);
              fBAntrag.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement();

        }

        /* Decode method */
        public override void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces (reader);
            // Taken while the reader is still on the element node, before it moves onto the
            // attributes.
            elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
            for (bool rv = reader.MoveToFirstAttribute(); rv; rv = reader.MoveToNextAttribute()) {
                string attrText = reader.Value;
                string attrNamespace = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                // Schema-instance and namespace-declaration attributes are not passed to
                // decodeAttr.
                if (!attrNamespace.Equals("http://www.w3.org/2001/XMLSchema-instance") &&
                    !attrNamespace.Equals("http://www.w3.org/2000/xmlns/")) {
                    decodeAttr (localName, attrNamespace, prefix, attrText, null, xbContext);
                }
            }
            validateAttrs (null);
            // A nilled element must be empty, and neither child is decoded.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement (reader);
            }
            else
                decodeContent (reader, xbContext, true);

        }

        /* Encode method */
        public override void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces (encoder);
            // xsi:type is emitted only for a non-null declared type other than XSD_TYPE.
            if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType))
                encoder.encodeXsiType (XSD_TYPE);
            encodeAttrs (encoder, xbContext);
            // With ignoreContent, xsi:nil="true" replaces the content, so unset children do not
            // cause a failure.
            if (ignoreContent)
                encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            else
                encodeContent (encoder, xbContext);
        }
    }
}
