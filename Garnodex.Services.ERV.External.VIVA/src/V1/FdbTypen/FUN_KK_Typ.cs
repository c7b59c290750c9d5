/*
 * Binds one XML complex type to objects. decode reads the element's attributes, then decodeContent
 * walks its children in a fixed order: a required KEY, an optional element of the FUN_KK_Typ_2
 * choice group, and any number of RECHTSTATSACHE entries. Each child goes into one of three
 * fields. encode and encodeContent write the fields back in that same order. The get/set pairs and
 * the properties share these fields, and a null field means "absent": the KEY and choice getters
 * throw on null, while the list getters create an empty list on demand.
 */
using Garnodex.Services.ERV.External.VIVA.V1.FdbTypen;
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    /**
	 * A class object representing the complexType FUN_KK_Typ.
	 * @ingroup FdbTypen
	 */
    public class FUN_KK_Typ : com.objsys.xbinder.runtime.XBComplexType
    {
        /// <summary>
        /// Throws instead of returning null when KEY was never set or decoded, so call isSetKEY
        /// first to test for presence.
        /// </summary>
        public KEY_FUN_Typ getKEY()
        {
            if (kEY == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            return kEY;
        }
        public bool isSetKEY()
        {
            return kEY != null;
        }
        /// <summary>
        /// Null is accepted and makes the field count as unset again, after which encodeContent
        /// throws.
        /// </summary>
        public void setKEY(KEY_FUN_Typ value)
        {
            kEY = value;
        }
        /// <summary>
        /// Property form over the same kEY field as getKEY and setKEY, with the same throw-on-unset
        /// rule.
        /// </summary>
        public KEY_FUN_Typ KEY
        {
            get
            {
                if (kEY == null)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
                }
                return kEY;
            }

            set
            {
                kEY = value;
            }
        }
        /// <summary>
        /// Throws when no choice element was decoded or set. The choice is optional in
        /// decodeContent, so isSetFUN_KK_Typ_2 is how to test for it.
        /// </summary>
        public FUN_KK_Typ_2 getFUN_KK_Typ_2()
        {
            if (fUN_KK_Typ_2 == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field fUN_KK_Typ_2 not set");
            }
            return fUN_KK_Typ_2;
        }
        public bool isSetFUN_KK_Typ_2()
        {
            return fUN_KK_Typ_2 != null;
        }
        public void setFUN_KK_Typ_2(FUN_KK_Typ_2 value)
        {
            fUN_KK_Typ_2 = value;
        }
        public FUN_KK_Typ_2 FUN_KK_Typ_2
        {
            get
            {
                if (fUN_KK_Typ_2 == null)
                {
                    throw new com.objsys.xbinder.runtime.XBException("field fUN_KK_Typ_2 not set");
                }
                return fUN_KK_Typ_2;
            }

            set
            {
                fUN_KK_Typ_2 = value;
            }
        }
        /// <summary>
        /// Creates and stores an empty list on the first call. After any call, isSetRECHTSTATSACHE
        /// returns true even with zero items. Items added to the returned list are encoded.
        /// </summary>
        public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
        {
            if (rECHTSTATSACHE == null)
            {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }
        public bool isSetRECHTSTATSACHE()
        {
            return rECHTSTATSACHE != null;
        }
        /// <summary>
        /// With the list null, encodeContent writes no RECHTSTATSACHE elements at all.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            rECHTSTATSACHE = null;
        }
        /// <summary>
        /// Read-only, and it creates the list on demand like getRECHTSTATSACHE. Replacing the whole
        /// list is only possible through unsetRECHTSTATSACHE or decoding.
        /// </summary>
        public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
        {
            get
            {
                if (rECHTSTATSACHE == null)
                {
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }
        /// <summary>
        /// The type declares no attributes, so there is nothing to check. decode calls this with
        /// null flags.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
        /// <summary>
        /// Returns false for every name, so any attribute outside the xsi and xmlns namespaces is
        /// ignored.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix,
			string text, bool[] _attrPresenceFlags,
			com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return false;
        }
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
			com.objsys.xbinder.runtime.XBContext xbContext)

        {
        }
        /// <summary>
        /// Reads children in schema order and returns whether the reader still sits on an element
        /// afterwards. Example: for children KEY, FUN_LOESCHUNG, RECHTSTATSACHE, RECHTSTATSACHE,
        /// the first stage consumes KEY, the choice stage consumes FUN_LOESCHUNG, and the loop runs
        /// twice. Each stage runs only while match says an element is current.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader,
			com.objsys.xbinder.runtime.XBContext xbContext,
			bool decodeAllContent)
        {
            try
            {
                bool match;

                // An element written as empty has no children, so the reader is not advanced and
                // the missing required KEY is reported below.
                if (!elementEmpty)
                {
                    match = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    match = false;
                }
                if (match)
                {
                    string localName = null;
                    string nsURI = null;

                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;

                    // KEY is required and must come first. Any other first child raises an
                    // unexpected element error naming that element.
                    if (match &&
						com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
						(com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0],
							nsURI, localName))
                    {
                        kEY = new KEY_FUN_Typ();
                        // Schema location attributes on the child are handed to the context before
                        // the child decodes itself.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, false, false

                        );
                        // Moves to the next child. localName and nsURI are refreshed only when one
                        // exists, because the later checks compare against them.
                        match = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (match)
                        {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (match)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsURI, localName);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "kEY");
                        }
                    }
                    // The choice group has no wrapper element of its own. acceptsElem tells
                    // whether the current element is one of its two alternatives; if not, the
                    // stage is skipped.
                    if (match &&
						FUN_KK_Typ_2.acceptsElem(nsURI, localName))
                    {
                        fUN_KK_Typ_2 = new FUN_KK_Typ_2();
                        fUN_KK_Typ_2.decode(reader, xbContext);
                        // The choice decoder has already advanced the reader, so this only checks
                        // whether content has ended instead of moving again.
                        match = !com.objsys.xbinder.runtime.XMLStreamHelper.isEndContent(reader);
                        if (match)
                        {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    int j = 0;
                    // A fresh list replaces any earlier contents, so decoding never appends to
                    // items set before. With no matching elements the list stays empty but counts
                    // as set.
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                    while (match && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
						(com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], nsURI, localName))
                    {
                        RECHTSTATSACHE_Typ item;
                        item = new RECHTSTATSACHE_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        item.decode(reader, xbContext, false, false

                        );
                        rECHTSTATSACHE.Add((RECHTSTATSACHE_Typ)item);
                        j++;
                        // Stops at the first point where no further element exists. Otherwise the
                        // names are refreshed so the loop condition tests the new element.
                        match = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!match)
                        {
                            break;
                        }
                        localName = reader.LocalName;
                        nsURI = reader.NamespaceURI;
                    }

                    // In full-content mode everything the schema allows has been consumed by now,
                    // so an element still present does not belong here.
                    if (decodeAllContent && match)
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // Reached for an empty element or one without child elements, meaning the
                    // required KEY occurred zero times.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }

                return match;
            }
            catch (XmlException e)
            {
                // XML parse errors are rethrown as the binder's exception type, with the original
                // kept as inner exception.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }
        /// <summary>
        /// Writes children in the order decodeContent expects. KEY is checked first, so a missing
        /// KEY throws before any child is written.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
			com.objsys.xbinder.runtime.XBContext xbContext)


        {
            if (kEY == null)
            {
                throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
            }
            // KEY gets its own wrapping element here, because kEY.encode writes only its content
            // and attributes.
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);


            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // The choice object writes its own element names, so no wrapper is started. A null
            // choice writes nothing.
            if (fUN_KK_Typ_2 != null)
            {
                fUN_KK_Typ_2.encode(encoder, xbContext);
            }
            if (rECHTSTATSACHE != null)
            {
                // Each item is wrapped in its own RECHTSTATSACHE element. An empty list writes
                // none.
                foreach (RECHTSTATSACHE_Typ item in rECHTSTATSACHE)
                {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);


                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        /** Decodes the XML input into the fields of this object.
		 * @param reader The XML input stream.
		 * @param xbContext If non-NULL, the context information for the XML binder.
		 * @param isNilled True if xsi:nil has been specified as "true" for this element.
		 * False if this element is not nillable or xsi:nil was not specified for this element.
		 * @param hasDefault True if this element has a fixed attribute in its schema and the element is empty in the XML input.
		 */
        public virtual void decode(XmlTextReader reader,

			com.objsys.xbinder.runtime.XBContext xbContext,
			bool isNilled, bool hasDefault)

        {
            decodeNamespaces(reader);
            // Captured while the reader is still on the element node, before the loop below moves
            // it onto attribute nodes. decodeContent reads this flag.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool attrFound = reader.MoveToFirstAttribute(); attrFound; attrFound = reader.MoveToNextAttribute())
            {
                var value = reader.Value;
                var ns = reader.NamespaceURI;
                var localName = reader.LocalName;
                var prefix = reader.Prefix;

                // Namespace declarations and xsi attributes such as nil or type are skipped. Every
                // other attribute goes to decodeAttr.
                if ((0 != ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance"))
						&& (0 != ns.CompareTo("http://www.w3.org/2000/xmlns/")))
                {
                    decodeAttr(localName, ns, prefix, value, null, xbContext);
                }
            }
            validateAttrs(null);

            // A nilled element must have no content, so the fields stay as they were instead of
            // being decoded.
            if (isNilled)
            {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);

            }
            else
            {
                // Passing true makes decodeContent reject trailing elements the schema does not
                // allow.
                decodeContent(reader, xbContext, true);
            }
        }
        /** Encodes the fields of this object and it's subclasses as XML to the given XML output stream.
		 * @param encoder The XML output stream.
		 * @param xbContext If non-NULL, the context information for the XML binder.
		 * @param elemDeclType The schema type of the current element being encoded. This value is the same as XSD_TYPE
		 * if the element type and this type are the same. It is different if the element is an
		 * xsi:type, or derived by substitutionGroup relationship or some other block type.
		 * @param ignoreContent True if this element is to be encoded without content (empty).
		 */
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext,
			com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            // xsi:type is written only when the caller names a declared type that differs from
            // this one. Passing null, as the code in this document does for child elements, writes
            // none.
            if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);

            // With ignoreContent set, the element is marked xsi:nil and encodeContent is skipped,
            // so a missing KEY raises no error on this path.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }

        /// <summary>
        /// Qualified schema type name. encode compares it with the declared type to decide whether
        /// xsi:type is needed.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE
			= new com.objsys.xbinder.runtime.XBQualifiedName(
				"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", 
				"FUN_KK_Typ"
			);

        /// <summary>
        /// Expected child names used by decodeContent: index 0 is KEY and index 1 is
        /// RECHTSTATSACHE. The choice group's names are kept in FUN_KK_Typ_2.
        /// </summary>
        protected static Object[] particleInfo =
		{
			new com.objsys.xbinder.runtime.XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
			new com.objsys.xbinder.runtime.XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE"),
		};


        /// <summary>
        /// Set by decode for the current element. decodeContent uses it so the reader is never
        /// advanced into children an empty element cannot have.
        /// </summary>
        protected bool elementEmpty = false;
        protected KEY_FUN_Typ kEY;
        protected FUN_KK_Typ_2 fUN_KK_Typ_2;
        protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
    }
}
