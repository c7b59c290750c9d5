/*
 * Holds eight required string elements of one XML complex type and reads and writes them with the
 * xbinder runtime. decode handles namespaces, records whether the element is empty and passes
 * ordinary attributes to decodeAttr. It then either asserts an empty nilled element or calls
 * decodeContent, which requires the eight children in exactly the order of particleInfo and runs
 * each text through its FBString type's decode. encode mirrors this: namespaces, an optional
 * xsi:type, attributes, then either xsi:nil or encodeContent, which writes the same eight elements
 * in the same order. createObject chooses this class or one of three subclasses from a schema type
 * name.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    public class DKZ03_E_Typ : XBComplexType
    {
        /// <summary>
        /// Schema type name of this class; createObject compares against it, and encode compares it
        /// with the declared element type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DKZ03_E_Typ");

        /// <summary>
        /// Set by decode before decodeContent runs; when true, decodeContent treats the element as
        /// having no children and throws, because all eight children are required.
        /// </summary>
        protected bool elementEmpty;
        // element zUSTELLANWEISUNG; type FBString100, required
        protected String zUSTELLANWEISUNG;
        // element sTRASSE; type FBString76, required
        protected String sTRASSE;
        // element hAUSNUMMER; type FBString10, required
        protected String hAUSNUMMER;
        // element sTIEGE; type FBString10, required
        protected String sTIEGE;
        // element tUERNUMMER; type FBString10, required
        protected String tUERNUMMER;
        // element sTAAT; type FBString3, required
        protected String sTAAT;
        // element pLZ; type FBString6, required
        protected String pLZ;
        // element oRT; type FBString95, required
        protected String oRT;

        /// <summary>
        /// A null type and this class's own type both yield a plain DKZ03_E_Typ, so callers without
        /// xsi:type information get the base class. Any other name throws XBValidationException.
        /// </summary>
        public static DKZ03_E_Typ createObject(XBQualifiedName type)
        {
            // The null test comes first, so equals is never called on a null reference.
            if (type == null || type.equals(XSD_TYPE))
            {
                return new DKZ03_E_Typ();
            }
            else if (type.equals(FI_DKZ03_E_Typ.XSD_TYPE))
            {
                return new FI_DKZ03_E_Typ();
            }
            else if (type.equals(ZW_DKZ03_E_Typ.XSD_TYPE))
            {
                return new ZW_DKZ03_E_Typ();
            }
            else if (type.equals(PE_DKZ03_E_Typ.XSD_TYPE))
            {
                return new PE_DKZ03_E_Typ();
            }
            else
            {
                throw new XBValidationException("unknown type:" + type);
            }
        }
        /// <summary>
        /// Leaves all eight fields null; a decode or the setters must fill them before encode.
        /// </summary>
        public DKZ03_E_Typ()
        {
        }

        // original XBData Types
        /**
         * ZUSTELLANWEISUNG: FBString100
         */
        public String getZUSTELLANWEISUNG()
        {
            // The getter, the setter and the property of the same name all read or write one
            // field, so the forms can be mixed freely.
            return zUSTELLANWEISUNG;
        }

        /**
         * ZUSTELLANWEISUNG: FBString100
         */
        public void setZUSTELLANWEISUNG(String value)
        {
            // No length or pattern check happens here; the value is only checked when
            // encodeContent passes it through its FBString type.
            this.zUSTELLANWEISUNG = value;
        }

        /**
         * ZUSTELLANWEISUNG: FBString100
         */
        public String ZUSTELLANWEISUNG
        {
            get
            {
                return zUSTELLANWEISUNG;
            }
            set
            {
                zUSTELLANWEISUNG = value;
            }
        }

        /**
         * STRASSE: FBString76
         */
        public String getSTRASSE()
        {
            return sTRASSE;
        }

        /**
         * STRASSE: FBString76
         */
        public void setSTRASSE(String value)
        {
            this.sTRASSE = value;
        }

        /**
         * STRASSE: FBString76
         */
        public String STRASSE
        {
            get
            {
                return sTRASSE;
            }
            set
            {
                sTRASSE = value;
            }
        }

        /**
         * HAUSNUMMER: FBString10
         */
        public String getHAUSNUMMER()
        {
            return hAUSNUMMER;
        }

        /**
         * HAUSNUMMER: FBString10
         */
        public void setHAUSNUMMER(String value)
        {
            this.hAUSNUMMER = value;
        }

        /**
         * HAUSNUMMER: FBString10
         */
        public String HAUSNUMMER
        {
            get
            {
                return hAUSNUMMER;
            }
            set
            {
                hAUSNUMMER = value;
            }
        }

        /**
         * STIEGE: FBString10
         */
        public String getSTIEGE()
        {
            return sTIEGE;
        }

        /**
         * STIEGE: FBString10
         */
        public void setSTIEGE(String value)
        {
            this.sTIEGE = value;
        }

        /**
         * STIEGE: FBString10
         */
        public String STIEGE
        {
            get
            {
                return sTIEGE;
            }
            set
            {
                sTIEGE = value;
            }
        }

        /**
         * TUERNUMMER: FBString10
         */
        public String getTUERNUMMER()
        {
            return tUERNUMMER;
        }

        /**
         * TUERNUMMER: FBString10
         */
        public void setTUERNUMMER(String value)
        {
            this.tUERNUMMER = value;
        }

        /**
         * TUERNUMMER: FBString10
         */
        public String TUERNUMMER
        {
            get
            {
                return tUERNUMMER;
            }
            set
            {
                tUERNUMMER = value;
            }
        }

        /**
         * STAAT: FBString3
         */
        public String getSTAAT()
        {
            return sTAAT;
        }

        /**
         * STAAT: FBString3
         */
        public void setSTAAT(String value)
        {
            this.sTAAT = value;
        }

        /**
         * STAAT: FBString3
         */
        public String STAAT
        {
            get
            {
                return sTAAT;
            }
            set
            {
                sTAAT = value;
            }
        }

        /**
         * PLZ: FBString6
         */
        public String getPLZ()
        {
            return pLZ;
        }

        /**
         * PLZ: FBString6
         */
        public void setPLZ(String value)
        {
            this.pLZ = value;
        }

        /**
         * PLZ: FBString6
         */
        public String PLZ
        {
            get
            {
                return pLZ;
            }
            set
            {
                pLZ = value;
            }
        }

        /**
         * ORT: FBString95
         */
        public String getORT()
        {
            return oRT;
        }

        /**
         * ORT: FBString95
         */
        public void setORT(String value)
        {
            this.oRT = value;
        }

        /**
         * ORT: FBString95
         */
        public String ORT
        {
            get
            {
                return oRT;
            }
            set
            {
                oRT = value;
            }
        }


        // internal methods
        protected static Object[] particleInfo = {
            new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZUSTELLANWEISUNG"),new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "STRASSE"),new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "HAUSNUMMER"),new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "STIEGE"),new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TUERNUMMER"),new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "STAAT"),new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PLZ"),new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ORT"),
        };
        /// <summary>
        /// Empty hook: this type declares no attributes, and subclasses may override the hook.
        /// decode passes null for the presence flags.
        /// </summary>
        protected virtual void validateAttrs(Boolean[] _attrPresenceFlags)
        {
        }
        /// <summary>
        /// Returning false reports the attribute as not handled; decode ignores the result, so
        /// unknown attributes are skipped silently.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, Boolean[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }
        /// <summary>
        /// No attributes to write for this type; encode calls this hook between the xsi:type and
        /// the content.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }
        /// <summary>
        /// Decodes the children as a strict sequence. Each step matches the current element against
        /// one particleInfo entry and decodes its text, then advances. An element in the wrong
        /// place throws XBUnexpectedElementException, and running out of children throws
        /// XBOccurrencesException naming the missing field. For example, children ZUSTELLANWEISUNG,
        /// STRASSE, HAUSNUMMER, TUERNUMMER fail at step four with an unexpected TUERNUMMER, because
        /// STIEGE is expected there. Returns whether the reader is left on a further element.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool isContentElement;
                // An empty element has no children to look for, so the reader is not moved and the
                // final else throws.
                if (elementEmpty)
                {
                    isContentElement = false;
                }
                else
                {
                    // Positions the reader on the first child element; false means the parent has
                    // no child elements.
                    isContentElement = XMLStreamHelper.moveToContentElement(reader);
                }
                if (isContentElement)
                {
                    String LocalName = null;
                    String NamespaceURI = null;
                    LocalName = reader.LocalName;
                    NamespaceURI = reader.NamespaceURI;

                    // particleInfo[0] is ZUSTELLANWEISUNG; the index order in particleInfo must
                    // match the order of these steps.
                    if (isContentElement && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], NamespaceURI, LocalName))
                    {
                        // Lets the context pick up any schema-location attributes on the child
                        // before its text is read.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // Reads the child's text, which FBString100 then checks and converts.
                        String _zUSTELLANWEISUNG = reader.ReadString();
                        zUSTELLANWEISUNG = FBString100.decode(_zUSTELLANWEISUNG, xbContext);
                        // Advances past this child; the name and namespace are refreshed only if
                        // another element follows, and the next step reads them.
                        isContentElement = XMLStreamHelper.moveToContentElement(reader);
                        if (isContentElement)
                        {
                            LocalName = reader.LocalName;
                            NamespaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        // Reaching this branch with an element present means it is the wrong
                        // element, not a missing one.
                        if (isContentElement)
                        {
                            throw new XBUnexpectedElementException(NamespaceURI, LocalName);
                        }
                        else
                        {
                            // The content ended before this required element; 0 is the count of
                            // occurrences found.
                            throw new XBOccurrencesException(0, "zUSTELLANWEISUNG");
                        }
                    }
                    // Step two: STRASSE, checked by FBString76.
                    if (isContentElement && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], NamespaceURI, LocalName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String _sTRASSE = reader.ReadString();
                        sTRASSE = FBString76.decode(_sTRASSE, xbContext);
                        isContentElement = XMLStreamHelper.moveToContentElement(reader);
                        if (isContentElement)
                        {
                            LocalName = reader.LocalName;
                            NamespaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (isContentElement)
                        {
                            throw new XBUnexpectedElementException(NamespaceURI, LocalName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "sTRASSE");
                        }
                    }
                    // Step three: HAUSNUMMER, checked by FBString10, as are the next two fields.
                    if (isContentElement && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], NamespaceURI, LocalName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String _hAUSNUMMER = reader.ReadString();
                        hAUSNUMMER = FBString10.decode(_hAUSNUMMER, xbContext);
                        isContentElement = XMLStreamHelper.moveToContentElement(reader);
                        if (isContentElement)
                        {
                            LocalName = reader.LocalName;
                            NamespaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (isContentElement)
                        {
                            throw new XBUnexpectedElementException(NamespaceURI, LocalName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "hAUSNUMMER");
                        }
                    }
                    if (isContentElement && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], NamespaceURI, LocalName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String _sTIEGE = reader.ReadString();
                        sTIEGE = FBString10.decode(_sTIEGE, xbContext);
                        isContentElement = XMLStreamHelper.moveToContentElement(reader);
                        if (isContentElement)
                        {
                            LocalName = reader.LocalName;
                            NamespaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (isContentElement)
                        {
                            throw new XBUnexpectedElementException(NamespaceURI, LocalName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "sTIEGE");
                        }
                    }
                    if (isContentElement && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], NamespaceURI, LocalName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String _tUERNUMMER = reader.ReadString();
                        tUERNUMMER = FBString10.decode(_tUERNUMMER, xbContext);
                        isContentElement = XMLStreamHelper.moveToContentElement(reader);
                        if (isContentElement)
                        {
                            LocalName = reader.LocalName;
                            NamespaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (isContentElement)
                        {
                            throw new XBUnexpectedElementException(NamespaceURI, LocalName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "tUERNUMMER");
                        }
                    }
                    // Step six: STAAT, checked by FBString3.
                    if (isContentElement && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[5], NamespaceURI, LocalName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String _sTAAT = reader.ReadString();
                        sTAAT = FBString3.decode(_sTAAT, xbContext);
                        isContentElement = XMLStreamHelper.moveToContentElement(reader);
                        if (isContentElement)
                        {
                            LocalName = reader.LocalName;
                            NamespaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (isContentElement)
                        {
                            throw new XBUnexpectedElementException(NamespaceURI, LocalName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "sTAAT");
                        }
                    }
                    // Step seven: PLZ, checked by FBString6.
                    if (isContentElement && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[6], NamespaceURI, LocalName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String _pLZ = reader.ReadString();
                        pLZ = FBString6.decode(_pLZ, xbContext);
                        isContentElement = XMLStreamHelper.moveToContentElement(reader);
                        if (isContentElement)
                        {
                            LocalName = reader.LocalName;
                            NamespaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (isContentElement)
                        {
                            throw new XBUnexpectedElementException(NamespaceURI, LocalName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "pLZ");
                        }
                    }
                    // Last step: ORT, checked by FBString95, which rejects text over 95 characters
                    // and text outside its pattern.
                    if (isContentElement && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[7], NamespaceURI, LocalName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String _oRT = reader.ReadString();
                        oRT = FBString95.decode(_oRT, xbContext);
                        // The name is not refreshed here; the check below reads the name straight
                        // from the reader instead.
                        isContentElement = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        if ( isContentElement ) {
                            throw new XBUnexpectedElementException( NamespaceURI, LocalName );
                        }
                        else {
                            throw new XBOccurrencesException(0, "oRT");
                        }
                    }
                    // With decodeAllContent set, any ninth child is an error. Without it, the
                    // extra element is left for the caller and reported through the return value.
                    if ( decodeAllContent & isContentElement ) {
                        throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName );
                    }
                }
                else
                {
                    // Reached when the element is empty or has no child elements at all.
                    throw new XBOccurrencesException(0);
                }
                return isContentElement;
            } catch (XmlException e) {
                // Wraps parse errors from the underlying reader so callers only need to handle
                // XBException.
                throw new XBException(e.ToString(), e);
            }
        }
        /// <summary>
        /// Writes the eight children in the same fixed order that decodeContent expects. Each value
        /// passes through its FBString type's encode before it is written, so an invalid value
        /// throws partway through output. ORT, for instance, throws for a null value or one longer
        /// than 95 characters.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            encoder.encodeStartElement("ZUSTELLANWEISUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String _zUSTELLANWEISUNG = FBString100.encode(zUSTELLANWEISUNG, xbContext);
            encoder.encodeChars(_zUSTELLANWEISUNG);
            encoder.encodeEndElement();

            encoder.encodeStartElement("STRASSE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String _sTRASSE = FBString76.encode(sTRASSE, xbContext);
            encoder.encodeChars(_sTRASSE);
            encoder.encodeEndElement();

            encoder.encodeStartElement("HAUSNUMMER", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String _hAUSNUMMER = FBString10.encode(hAUSNUMMER, xbContext);
            encoder.encodeChars(_hAUSNUMMER);
            encoder.encodeEndElement();

            encoder.encodeStartElement("STIEGE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String _sTIEGE = FBString10.encode(sTIEGE, xbContext);
            encoder.encodeChars(_sTIEGE);
            encoder.encodeEndElement();

            encoder.encodeStartElement("TUERNUMMER", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String _tUERNUMMER = FBString10.encode(tUERNUMMER, xbContext);
            encoder.encodeChars(_tUERNUMMER);
            encoder.encodeEndElement();

            encoder.encodeStartElement("STAAT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String _sTAAT = FBString3.encode(sTAAT, xbContext);
            encoder.encodeChars(_sTAAT);
            encoder.encodeEndElement();

            encoder.encodeStartElement("PLZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String _pLZ = FBString6.encode(pLZ, xbContext);
            encoder.encodeChars(_pLZ);
            encoder.encodeEndElement();

            // FBString95.encode checks the length before the pattern, the reverse of its decode.
            encoder.encodeStartElement("ORT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String _oRT = FBString95.encode(oRT, xbContext);
            encoder.encodeChars(_oRT);
            encoder.encodeEndElement();
        }


        // extended methods
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            // Namespace declarations are read first, so later name matching can resolve prefixes.
            decodeNamespaces(reader);
            // Recorded before the attribute loop moves the reader onto the attributes;
            // decodeContent relies on this flag.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            // attribute decoding
            for (bool moreAttributes = reader.MoveToFirstAttribute(); moreAttributes; moreAttributes = reader.MoveToNextAttribute())
            {
                String attrValue = reader.Value;
                String uri = reader.NamespaceURI;
                String localName = reader.LocalName;
                String prefix = reader.Prefix;
                // Attributes in the XML Schema instance and xmlns namespaces (xsi:type, xsi:nil,
                // namespace declarations) are left to the runtime; only the rest reach decodeAttr.
                if (uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && uri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(localName, uri, prefix, attrValue, null, xbContext);
                }
            }
            validateAttrs(null);
            // For a nilled element, the eight fields stay as they were, usually null, and the
            // element must have no content.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                // Passing true makes decodeContent reject any child after ORT.
                decodeContent(reader, xbContext, true);
            }
        }

        // extended methods
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            // Namespace declarations are written before any attribute on the start tag.
            encodeNamespaces(encoder);
            // An xsi:type is written only when a declared type is given and differs from this
            // class's type; a null elemDeclType writes none.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // ignoreContent produces a nilled element: xsi:nil="true" and no children, the form
            // that decode accepts with isNilled.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
