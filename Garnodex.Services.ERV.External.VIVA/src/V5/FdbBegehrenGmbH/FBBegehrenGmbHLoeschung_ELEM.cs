/*
 * Maps one XML element for a deletion request, whose content after the FBBegehrenType base part is
 * exactly one FBAuszug element and then exactly one FBAntrag element of type
 * FBAntrag_Loeschung_Typ. decode reads namespaces and attributes and then calls decodeContent.
 * decodeContent lets the base read first, matches the two children in fixed order through
 * particleInfo, and builds a new object for each. encode may add xsi:type, writes attributes, and
 * then writes either xsi:nil or both children through encodeContent, which fails while either
 * field is null. The two fields are shared by the accessors and both directions.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenGmbH
{

    /*
     * Element declaration for FBBegehrenGmbHLoeschung_ELEM */
    public class FBBegehrenGmbHLoeschung_ELEM : Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FBBegehrenType
    {
        /// <summary>
        /// Null means not set: getFBAuszug, the FBAuszug getter and encodeContent then throw
        /// XBException, and isSetFBAuszug returns false.
        /// </summary>
        protected Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ fBAuszug;

        /// <summary>element FBAuszug of complexType
        /// {ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse}AUSZUGRESPONSE_Typ</summary>
        /// <exception cref="com.objsys.xbinder.runtime.XBException">
        ///   if value is null.
        /// </exception>
        public Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ getFBAuszug()
        {
            // Never returns null; an unset field throws, so check isSetFBAuszug first when the
            // value may be absent.
            if (fBAuszug == null) throw new com.objsys.xbinder.runtime.XBException("field fBAuszug not set");
            return fBAuszug;
        }

        /// <summary>
        /// Reports whether FBAuszug is set without throwing.
        /// </summary>
        public bool isSetFBAuszug()
        {
            return fBAuszug != null;
        }

        public void setFBAuszug(Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ value)
        {
            // Null is accepted and clears the field, which makes encoding fail until it is set
            // again.
            this.fBAuszug = (Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ)value;
        }

        /// <summary>
        /// Same rules as getFBAuszug and setFBAuszug: reading an unset value throws, and assigning
        /// null is allowed.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ FBAuszug
        {
            get
            {
                if (this.fBAuszug == null) throw new com.objsys.xbinder.runtime.XBException("field fBAuszug not set");
                return this.fBAuszug;
            }
            set
            {
                this.fBAuszug = value;
            }
        }


        /// <summary>
        /// The second child in document order; it follows the same null rules as fBAuszug.
        /// </summary>
        protected Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGmbH.FBAntrag_Loeschung_Typ fBAntrag;

        /// <summary>element FBAntrag of complexType
        /// {ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH}FBAntrag_Loeschung_Typ</summary>
        /// <exception cref="com.objsys.xbinder.runtime.XBException">
        ///   if value is null.
        /// </exception>
        public Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGmbH.FBAntrag_Loeschung_Typ getFBAntrag()
        {
            // Throws on an unset field; isSetFBAntrag is the non-throwing test.
            if (fBAntrag == null) throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
            return fBAntrag;
        }

        public bool isSetFBAntrag()
        {
            // Reports whether FBAntrag is set without throwing.
            return fBAntrag != null;
        }

        public void setFBAntrag(Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGmbH.FBAntrag_Loeschung_Typ value)
        {
            // Null clears the field and is not rejected here.
            this.fBAntrag = (Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGmbH.FBAntrag_Loeschung_Typ)value;
        }

        /// <summary>
        /// Property form of getFBAntrag and setFBAntrag with the same rules.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGmbH.FBAntrag_Loeschung_Typ FBAntrag
        {
            get
            {
                if (this.fBAntrag == null) throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
                return this.fBAntrag;
            }
            set
            {
                this.fBAntrag = value;
            }
        }


        /// <summary>
        /// Compared in encode with the caller's declared type; a mismatch causes xsi:type to be
        /// written.
        /// </summary>
        static public readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBBegehrenGmbH", "FBBegehrenGmbHLoeschung_ELEM");


        /// <summary>
        /// Child names in document order; index 0 is FBAuszug and index 1 is FBAntrag, and
        /// decodeContent depends on this order.
        /// </summary>
        protected static System.Object[] particleInfo = new System.Object[] { new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBBegehrenGmbH", "FBAuszug"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBBegehrenGmbH", "FBAntrag") };


        /*
         * Validate attributes that were decoded. */
        protected override void validateAttrs(bool[] _attrPresenceFlags)
        {
            // No attribute checks beyond the base.
            base.validateAttrs(_attrPresenceFlags);
        }

        protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // No attributes are declared at this level, so the base decides recognition; decode
            // ignores the result, so unknown attributes are dropped without an error.
            if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
            {
                return true;
            }
            return false;
        }

        protected override void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            base.encodeAttrs(encoder, xbContext);
        }

        protected override bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            /*
            * Particle = FBAuszug, minOccurs = 1, maxOccurs = 1 */
            try
            {
                // The base reads its own part of the content first. The code treats false as
                // nothing left, which throws XBOccurrencesException because FBAuszug is required.
                bool isEmpty = base.decodeContent(reader, xbContext, false);
                if (isEmpty)
                {
                    String localName_d = null;
                    String namespaceURI_d = null;
                    localName_d = reader.LocalName;
                    namespaceURI_d = reader.NamespaceURI;
                    // Namespace and local name must both match. Example: for
                    // <FBAuszug/><FBAntrag/>, index 0 matches first, and then the reader stands on
                    // FBAntrag for index 1. Content holding only <FBAntrag/> fails here with
                    // XBUnexpectedElementException naming FBAntrag.
                    if (isEmpty && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI_d, localName_d))
                    {
                        this.fBAuszug = new Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ();
                        // Hands the child's start tag to the context for schema-location
                        // attributes before the child decodes itself.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fBAuszug.decode(reader, xbContext, false, false);
                        // The names are refreshed only when another element is reported, since the
                        // FBAntrag test below reuses them.
                        isEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (isEmpty)
                        {
                            localName_d = reader.LocalName;
                            namespaceURI_d = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (isEmpty)
                        {
                            // The first element present is not FBAuszug.
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI_d, localName_d);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBAuszug");
                        }
                    }

                    /*
                    * Particle = FBAntrag, minOccurs = 1, maxOccurs = 1 */
                    if (isEmpty && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI_d, localName_d))
                    {
                        // A new object replaces any earlier FBAntrag on a reused instance.
                        this.fBAntrag = new Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGmbH.FBAntrag_Loeschung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fBAntrag.decode(reader, xbContext, false, false);
                        isEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        if (isEmpty)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI_d, localName_d);
                        }
                        else
                        {
                            // Reached when FBAuszug was the last element, so the required FBAntrag
                            // is missing.
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBAntrag");
                        }
                    }
                    // decode passes true, so an element after FBAntrag, such as a repeated
                    // FBAntrag, throws here. A caller passing false gets true back and must deal
                    // with the following siblings itself.
                    if (decodeAllContent && isEmpty)
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                // After a complete decode with decodeAllContent set, this is false.
                return isEmpty;
            }
            catch (System.Xml.XmlException e)
            {
                // Wraps only reader-level XmlException, keeping it as inner exception; XB
                // exceptions from above propagate unchanged.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }

        protected override void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // Base content goes first, so the output runs base content, FBAuszug, FBAntrag, the
            // same order decodeContent expects.
            base.encodeContent(encoder, xbContext);

            /*
            * Particle = FBAuszug, minOccurs = 1, maxOccurs = 1 */
            if (this.fBAuszug == null)
            {
                // An unset FBAuszug fails here after the base content is written.
                throw new com.objsys.xbinder.runtime.XBException("field fBAuszug not set");
            }
            encoder.encodeStartElement("FBAuszug", _FdbBegehrenGmbH.NS_URI, _FdbBegehrenGmbH.NS_PREFIX);
            this.fBAuszug.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            /*
            * Particle = FBAntrag, minOccurs = 1, maxOccurs = 1 */
            if (this.fBAntrag == null)
            {
                // If only FBAntrag is unset, the FBAuszug element has already been written to the
                // encoder when this throws.
                throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
            }
            encoder.encodeStartElement("FBAntrag", _FdbBegehrenGmbH.NS_URI, _FdbBegehrenGmbH.NS_PREFIX);
            this.fBAntrag.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        public override void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            // Taken before the loop below moves the reader onto attributes.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            System.String attrValue = null;

            /*
             * Decode attributes. */
            for (bool hasAnotherAttr = reader.MoveToFirstAttribute(); hasAnotherAttr;
                 hasAnotherAttr = reader.MoveToNextAttribute())
            {
                attrValue = reader.Value;
                // localName carries the attribute's namespace URI. Schema-instance attributes,
                // such as xsi:type and xsi:nil, and namespace declarations are skipped, and every
                // other attribute goes to decodeAttr.
                String localName = reader.NamespaceURI;
                String attrLocalName = reader.LocalName;
                String attrPrefix = reader.Prefix;
                if (localName.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0)
                {
                    if (localName.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                        decodeAttr(attrLocalName, localName, attrPrefix, attrValue, null, xbContext);
                }
            }

            // Null presence flags are passed, as for decodeAttr above.
            validateAttrs(null);
            // For a nilled element, content decoding is replaced by a check that the element is
            // empty.
            if (isNilled)
            {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                // True rejects anything after FBAntrag.
                decodeContent(reader, xbContext, true);
            }
        }

        public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            // A null declared type, or one equal to XSD_TYPE, writes no xsi:type; any other
            // qualified name gets xsi:type set to XSD_TYPE.
            if (elemDeclType != null && !FBBegehrenGmbHLoeschung_ELEM.XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(FBBegehrenGmbHLoeschung_ELEM.XSD_TYPE);
            }
            //encode attribtes
            encodeAttrs(encoder, xbContext);

            // With ignoreContent, only xsi:nil="true" is written, so unset fields do not fail
            // encoding.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }

        public FBBegehrenGmbHLoeschung_ELEM()
        {
        }
    }
}
