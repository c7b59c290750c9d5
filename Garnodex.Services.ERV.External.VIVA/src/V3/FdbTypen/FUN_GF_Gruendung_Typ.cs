/*
 * Binds one complex XML schema type to a C# object and converts it both ways with the XBinder
 * runtime. decode reads, in this order, a required KEY child, a required FUN_FUNKTIONSDATEN child
 * and any number of RECHTSTATSACHE children from an XmlTextReader, and encode writes them back in
 * the same order. decode first handles the element's own namespaces and attributes and then hands
 * the children to decodeContent. encode writes xsi:type or xsi:nil as needed before calling
 * encodeContent. Each child object is read and written through its own decode and encode methods,
 * so nested types are handled recursively. Both required fields must be set before encoding, or
 * encodeContent throws.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
    /// 
    /// Complex type declaration for element "FUN_GF_Gruendung_Typ"
    /// 
    /// 	/// \verbatim
    ///
    ///   Schema Component Representation
    ///   <xs:complexType name="FUN_GF_Gruendung_Typ">
    ///     <xs:sequence>
    ///       <xs:element name="KEY" type="KEY_FUN_Gruendung_Typ"/>
    ///       <xs:element name="FUN_FUNKTIONSDATEN" type="FU_DKZ10_GF_Typ"/>
    ///       <xs:element maxOccurs="unbounded" minOccurs="0" name="RECHTSTATSACHE" type="RECHTSTATSACHE_Gruendung_Typ"/>
    ///     </xs:sequence>
    ///   </xs:complexType>
    ///
    /// \endverbatim
    /// 
    public class FUN_GF_Gruendung_Typ : XBComplexType
    {
        /// <summary>
        /// Qualified schema type name; encode compares it with the caller's declared element type
        /// to decide whether an xsi:type attribute must be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_GF_Gruendung_Typ");

        /// <summary>
        /// Set by decode from the start tag. When true, decodeContent reads no children and fails
        /// at once, because KEY is required.
        /// </summary>
        protected bool elementEmpty;

        protected KEY_FUN_Gruendung_Typ kEY;

        protected FU_DKZ10_GF_Typ fUN_FUNKTIONSDATEN;

        /// <summary>
        /// Stays null until a decode, a getter's lazy creation, or unsetRECHTSTATSACHE changes it.
        /// encodeContent writes nothing for a null or empty list.
        /// </summary>
        protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

        /// <summary>
        /// Expected child names by sequence position: 0 is KEY, 1 is FUN_FUNKTIONSDATEN and 2 is
        /// RECHTSTATSACHE. decodeContent matches the reader's current element against these
        /// entries.
        /// </summary>
        protected static Object[] particleInfo = new Object[3] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE") };

        /// 
        /// Returns the value of field 'kEY'.
        /// 
        /// 
        /// Returns the value of field 'kEY'.
        /// 
        public KEY_FUN_Gruendung_Typ getKEY()
        {
            // The cast to object makes this a reference comparison that bypasses any == overload
            // on the child type. An unset KEY throws instead of returning null, so callers test
            // isSetKEY first.
            if ((object)this.kEY == null)
            {
                throw new XBException("field kEY not set");
            }
            else
            {
                return this.kEY;
            }
        }

        /// 
        /// Checks to see if field 'kEY' is set.
        /// 
        /// 
        /// true if field 'kEY' is set.
        /// 
        public bool isSetKEY()
        {
            return (object)this.kEY != null;
        }

        /// 
        /// Sets the value of field 'kEY'.
        /// 
        /// 
        /// The value to use for field 'kEY'.
        /// 
        public void setKEY(KEY_FUN_Gruendung_Typ value)
        {
            // Passing null clears the field; after that, getKEY, the KEY getter and encodeContent
            // all throw.
            this.kEY = value;
        }

        /// 
        /// Returns the value of field 'kEY'.
        /// 
        ///
        /// The value of field 'KEY'.
        /// 
        public KEY_FUN_Gruendung_Typ KEY
        {
            get
            {
                if ((object)this.kEY == null)
                {
                    throw new XBException("field kEY not set");
                }
                else
                {
                    return this.kEY;
                }
            }
            set
            {
                this.kEY = value;
            }
        }

        /// 
        /// Returns the value of field 'fUN_FUNKTIONSDATEN'.
        /// 
        /// 
        /// Returns the value of field 'fUN_FUNKTIONSDATEN'.
        /// 
        public FU_DKZ10_GF_Typ getFUN_FUNKTIONSDATEN()
        {
            if ((object)this.fUN_FUNKTIONSDATEN == null)
            {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            else
            {
                return this.fUN_FUNKTIONSDATEN;
            }
        }

        /// 
        /// Checks to see if field 'fUN_FUNKTIONSDATEN' is set.
        /// 
        /// 
        /// true if field 'fUN_FUNKTIONSDATEN' is set.
        /// 
        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return (object)this.fUN_FUNKTIONSDATEN != null;
        }

        /// 
        /// Sets the value of field 'fUN_FUNKTIONSDATEN'.
        /// 
        /// 
        /// The value to use for field 'fUN_FUNKTIONSDATEN'.
        /// 
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_GF_Typ value)
        {
            this.fUN_FUNKTIONSDATEN = value;
        }

        /// 
        /// Returns the value of field 'fUN_FUNKTIONSDATEN'.
        /// 
        ///
        /// The value of field 'FUN_FUNKTIONSDATEN'.
        /// 
        public FU_DKZ10_GF_Typ FUN_FUNKTIONSDATEN
        {
            get
            {
                if ((object)this.fUN_FUNKTIONSDATEN == null)
                {
                    throw new XBException("field fUN_FUNKTIONSDATEN not set");
                }
                else
                {
                    return this.fUN_FUNKTIONSDATEN;
                }
            }
            set
            {
                this.fUN_FUNKTIONSDATEN = value;
            }
        }
        /// 
        /// Returns the value of field 'rECHTSTATSACHE'.
        /// 
        /// 
        /// Returns the value of field 'rECHTSTATSACHE'.
        /// 
        public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
        {
            // The list is created on first access, so calling this getter makes
            // isSetRECHTSTATSACHE return true even if no entry is ever added. There is no setter:
            // entries are added through the returned list.
            if (rECHTSTATSACHE == null)
            {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            }
            return this.rECHTSTATSACHE;
        }

        /// 
        /// Checks to see if field 'rECHTSTATSACHE' is set.
        /// 
        /// 
        /// true if field 'rECHTSTATSACHE' is set.
        /// 
        public bool isSetRECHTSTATSACHE()
        {
            // Also true after every successful decodeContent, which always assigns a list, even an
            // empty one.
            return this.rECHTSTATSACHE != null;
        }

        /// 
        /// Sets the value of field 'rECHTSTATSACHE' to be null.
        /// 
        /// 
        /// Sets the value of field 'rECHTSTATSACHE' to be null.
        /// 
        public void unsetRECHTSTATSACHE()
        {
            this.rECHTSTATSACHE = null;
        }

        /// 
        /// Returns the value of field 'rECHTSTATSACHE'.
        /// 
        ///
        /// The value of field 'RECHTSTATSACHE'.
        /// 
        public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
        {
            get
            {
                if (rECHTSTATSACHE == null)
                {
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                }
                return this.rECHTSTATSACHE;
            }
        }

        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Reads the child sequence with the reader positioned on this element, and returns whether
        /// another sibling element follows. When decodeAllContent is true, a leftover child is an
        /// error instead of being left for the caller.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool next;

                // An empty start tag has no children to visit, so next starts false and the outer
                // else reports the missing KEY.
                if (elementEmpty)
                {
                    next = false;
                }
                else
                {
                    // next is true while the reader stands on the start of a further child
                    // element, and false once the content ends.
                    next = XMLStreamHelper.moveToContentElement(reader);
                }

                if (next == true)
                {
                    String localName = null;

                    String namespaceURI = null;

                    localName = reader.LocalName;

                    namespaceURI = reader.NamespaceURI;

                    if (next == true && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
                    {
                        // A fresh object is created on each decode, so no values from an earlier
                        // decode survive in KEY.
                        kEY = new KEY_FUN_Gruendung_Typ();

                        xbContext.decodeSchemaLocationAttrs(reader);

                        kEY.decode(reader, xbContext, false, false);

                        // Advances past the decoded child and refreshes the name pair, so that the
                        // next particle check sees the following element.
                        next = XMLStreamHelper.moveToContentElement(reader);
                        if (next == true)
                        {
                            localName = reader.LocalName;

                            namespaceURI = reader.NamespaceURI;

                        }
                    }
                    else
                    {
                        // next is always true here because the outer if already required it, so a
                        // wrong first child throws XBUnexpectedElementException.
                        if (next == true)

                        {

                            throw new XBUnexpectedElementException(namespaceURI, localName);
                        }
                        else
                        {

                            throw new XBOccurrencesException(0, "kEY");

                        }
                    }

                    if (next == true && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))
                    {
                        fUN_FUNKTIONSDATEN = new FU_DKZ10_GF_Typ();

                        xbContext.decodeSchemaLocationAttrs(reader);

                        fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);

                        next = XMLStreamHelper.moveToContentElement(reader);
                        if (next == true)
                        {
                            localName = reader.LocalName;

                            namespaceURI = reader.NamespaceURI;

                        }
                    }
                    else
                    {
                        // If the content ends right after KEY, next is false and the missing
                        // FUN_FUNKTIONSDATEN is reported as zero occurrences. Any other element
                        // name is reported as unexpected.
                        if (next == true)

                        {

                            throw new XBUnexpectedElementException(namespaceURI, localName);
                        }
                        else
                        {

                            throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");

                        }
                    }

                    int count = 0;
                    // The list is replaced on every decode, so earlier entries are dropped and a
                    // decode with zero RECHTSTATSACHE still leaves an empty, non-null list.
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                    if (next == true)
                    {
                        // Collects consecutive RECHTSTATSACHE siblings and stops at the first
                        // other name or at the end of content. For example, three entries followed
                        // by the end tag leave three list items and next false.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName))
                        {
                            RECHTSTATSACHE_Gruendung_Typ _RECHTSTATSACHE = new RECHTSTATSACHE_Gruendung_Typ();

                            xbContext.decodeSchemaLocationAttrs(reader);

                            _RECHTSTATSACHE.decode(reader, xbContext, false, false);

                            rECHTSTATSACHE.Add(_RECHTSTATSACHE);
                            count++;

                            next = XMLStreamHelper.moveToContentElement(reader);
                            if (next == false)
                            {
                                break;
                            }

                            localName = reader.LocalName;

                            namespaceURI = reader.NamespaceURI;

                        }
                    }

                    // With decodeAllContent set, anything left after the sequence is an error. &
                    // on two bools evaluates both operands but gives the same result as &&.
                    if (decodeAllContent & next == true)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // Reached for an empty element or one without any child element: KEY is
                    // required.
                    throw new XBOccurrencesException(0);
                }

                return next;
            }
            catch (XmlException ex)
            {
                // Reader-level XML errors are rethrown wrapped in XBException, so callers only
                // deal with XB exception types.
                throw new XBException(ex.ToString(), ex);
            }
        }

        /// <summary>
        /// Writes the children in schema order. An unset KEY throws before any content is written,
        /// but an unset FUN_FUNKTIONSDATEN throws after KEY has already been written to the
        /// encoder.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if ((object)kEY == null)
            {
                throw new XBException("field kEY not set");
            }
            else
            {
                encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                kEY.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }

            if ((object)fUN_FUNKTIONSDATEN == null)
            {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            else
            {
                encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }

            if (this.rECHTSTATSACHE != null)
            {
                foreach (RECHTSTATSACHE_Gruendung_Typ element in rECHTSTATSACHE)
                {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Expects the reader on this element's start tag; it reads namespaces, attributes and then
        /// either checks for emptiness or decodes the children.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);

            // Taken while the reader is still on the element, before the attribute loop below
            // moves it onto attribute nodes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            bool moreAttrs;

            for (moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
            {
                String attrValue = reader.Value;
                String namespaceURI = reader.NamespaceURI;
                String localName = reader.LocalName;
                String prefix = reader.Prefix;

                // Schema-instance and namespace-declaration attributes are not passed to
                // decodeAttr.
                if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
                {
                    continue;
                }
                decodeAttr(localName, namespaceURI, prefix, attrValue, null, xbContext);
            }

            validateAttrs(null);

            // A nilled element must have no content; its children are not decoded and the fields
            // keep whatever values they had before.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                // true makes any element after the last RECHTSTATSACHE throw, instead of leaving
                // it for the caller.
                decodeContent(reader, xbContext, true);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);

            // xsi:type is written only when the caller supplies a declared type that differs from
            // XSD_TYPE.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }

            encodeAttrs(encoder, xbContext);

            // With ignoreContent, xsi:nil="true" is written and no children are, so the required
            // fields need not be set in that case.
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
