/*
 * Maps one XML element whose content, after whatever the FBBegehrenType base reads or writes, is
 * exactly one FBAntrag element of type FBAntrag_Gruendung_Typ. decode reads namespaces and
 * attributes and then calls decodeContent, which lets the base read first and then requires the
 * single child. encode may add xsi:type, writes attributes, and then writes either xsi:nil or the
 * child through encodeContent. The fBAntrag field is the one piece of per-instance state shared by
 * the accessors and both paths.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenGmbH
{

    /*
     * Element declaration for FBBegehrenGmbHGruendung_ELEM */
    public class FBBegehrenGmbHGruendung_ELEM : Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FBBegehrenType
    {
        /// <summary>
        /// Null means not set: the getters and encodeContent then throw XBException, and
        /// isSetFBAntrag returns false.
        /// </summary>
        protected Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGmbH.FBAntrag_Gruendung_Typ fBAntrag;

        /// <summary>element FBAntrag of complexType
        /// {ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH}FBAntrag_Gruendung_Typ</summary>
        /// <exception cref="com.objsys.xbinder.runtime.XBException">
        ///   if value is null.
        /// </exception>
        public Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGmbH.FBAntrag_Gruendung_Typ getFBAntrag()
        {
            // Throws instead of returning null; call isSetFBAntrag first when the field may be
            // unset.
            if (fBAntrag == null) throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
            return fBAntrag;
        }

        /// <summary>
        /// Tests for an unset FBAntrag without throwing.
        /// </summary>
        public bool isSetFBAntrag()
        {
            return fBAntrag != null;
        }

        public void setFBAntrag(Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGmbH.FBAntrag_Gruendung_Typ value)
        {
            // Null is accepted and clears the field, after which encoding fails until a value is
            // set again.
            this.fBAntrag = (Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGmbH.FBAntrag_Gruendung_Typ)value;
        }

        /// <summary>
        /// Property form of getFBAntrag and setFBAntrag: reading an unset value throws, and
        /// assigning null is allowed.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGmbH.FBAntrag_Gruendung_Typ FBAntrag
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
        /// Compared in encode with the caller's declared type to decide whether xsi:type must be
        /// written.
        /// </summary>
        static public readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBBegehrenGmbH", "FBBegehrenGmbHGruendung_ELEM");


        /// <summary>
        /// Holds one expected child name, which decodeContent reads at index 0.
        /// </summary>
        protected static System.Object[] particleInfo = new System.Object[] { new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBBegehrenGmbH", "FBAntrag") };


        /*
         * Validate attributes that were decoded. */
        protected override void validateAttrs(bool[] _attrPresenceFlags)
        {
            // No attribute rules are added at this level.
            base.validateAttrs(_attrPresenceFlags);
        }

        protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // Nothing is declared here, so recognition is left entirely to the base; decode
            // discards the result, so unknown attributes raise no error.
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
            * Particle = FBAntrag, minOccurs = 1, maxOccurs = 1 */
            try
            {
                // The base reads its own content first. The code treats a false result as no
                // element left, which throws XBOccurrencesException because FBAntrag is required.
                bool isEmpty = base.decodeContent(reader, xbContext, false);
                if (isEmpty)
                {
                    String localName_d = null;
                    String namespaceURI_d = null;
                    localName_d = reader.LocalName;
                    namespaceURI_d = reader.NamespaceURI;
                    // Both namespace and local name must match. Example: content <FBAntrag/> in
                    // the element's namespace matches index 0; any other first element throws
                    // XBUnexpectedElementException with that element's name.
                    if (isEmpty && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI_d, localName_d))
                    {
                        this.fBAntrag = new Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGmbH.FBAntrag_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fBAntrag.decode(reader, xbContext, false, false);
                        // After the child is decoded, the result tells whether a further element
                        // follows inside this element.
                        isEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        if (isEmpty)
                        {
                            // An element is present but is not FBAntrag.
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI_d, localName_d);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBAntrag");
                        }
                    }
                    // decode passes true, so a second FBAntrag or any other trailing element fails
                    // here; with false, true is returned and the caller handles the rest.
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
                // Reader-level XmlException is wrapped with the original kept as inner exception;
                // XB exceptions from above are not caught.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }

        protected override void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // Base content is written before FBAntrag, in the order decodeContent reads it.
            base.encodeContent(encoder, xbContext);

            /*
            * Particle = FBAntrag, minOccurs = 1, maxOccurs = 1 */
            if (this.fBAntrag == null)
            {
                // Encoding an instance whose FBAntrag is unset fails here, after the base content
                // has already been written.
                throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
            }
            encoder.encodeStartElement("FBAntrag", _FdbBegehrenGmbH.NS_URI, _FdbBegehrenGmbH.NS_PREFIX);
            this.fBAntrag.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        public override void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            // Recorded before the attribute loop moves the reader.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            System.String attrValue = null;

            /*
             * Decode attributes. */
            for (bool hasAnotherAttr = reader.MoveToFirstAttribute(); hasAnotherAttr;
                 hasAnotherAttr = reader.MoveToNextAttribute())
            {
                attrValue = reader.Value;
                // localName carries the attribute's namespace URI. Schema-instance attributes and
                // namespace declarations are skipped, and the rest go to decodeAttr.
                String localName = reader.NamespaceURI;
                String attrLocalName = reader.LocalName;
                String attrPrefix = reader.Prefix;
                if (localName.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0)
                {
                    if (localName.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                        decodeAttr(attrLocalName, localName, attrPrefix, attrValue, null, xbContext);
                }
            }

            // Null flags are passed, as for decodeAttr above.
            validateAttrs(null);
            // A nilled element must be empty, so content decoding is replaced by an emptiness
            // check.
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
            // qualified name gets xsi:type set to this element's name.
            if (elemDeclType != null && !FBBegehrenGmbHGruendung_ELEM.XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(FBBegehrenGmbHGruendung_ELEM.XSD_TYPE);
            }
            //encode attribtes
            encodeAttrs(encoder, xbContext);

            // With ignoreContent, only xsi:nil="true" is written, so an unset fBAntrag does not
            // fail.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }

        public FBBegehrenGmbHGruendung_ELEM()
        {
        }
    }
}
