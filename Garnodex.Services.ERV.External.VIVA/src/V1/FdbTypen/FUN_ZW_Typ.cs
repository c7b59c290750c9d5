/*
 * Binds one XML element of schema type FUN_ZW_Typ to an object and back: a required KEY child,
 * then an optional group handled by FUN_ZW_Typ_2, then any number of RECHTSTATSACHE children, in
 * that order. decode reads the attributes and records whether the element is empty, then hands the
 * reader to decodeContent. decodeContent walks the children in sequence and fills kEY,
 * fUN_ZW_Typ_2 and the rECHTSTATSACHE list. encode writes namespaces, an optional xsi:type, and
 * then either xsi:nil or the children through encodeContent, which emits them in the same order.
 * The elementEmpty flag carries state from decode to decodeContent, so decode must run first.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using System.Collections.Generic;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    /// <summary>
    ///This class contains the definition of the complex type "FUN_ZW_Typ".
    ///The content type of the element is governed by the following:
    ///<pre>
    ///	<xsd:complexType name="FUN_ZW_Typ">
    ///	  <xsd:sequence>
    ///	    <xsd:element ref="fb:KEY"/>
    ///	    <xsd:element maxOccurs="unbounded" minOccurs="0" ref="fb:RECHTSTATSACHE"/>
    ///	  </xsd:sequence>
    ///	</xsd:complexType>
    ///</pre>
    /// </summary>
    public class FUN_ZW_Typ:XBComplexType
    {
        /// <summary>
        /// Qualified schema type name that encode compares with the declared element type to decide
        /// whether an xsi:type attribute is needed.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_ZW_Typ");
        
        /// <summary>
        /// Expected child names by position: index 0 is KEY and index 1 is RECHTSTATSACHE.
        /// decodeContent reads them by these indexes, so the order must stay as is.
        /// </summary>
        protected static object[] particleInfo = new object[]
        {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
        };
        
        /// <summary>
        /// Set by decode from the start tag. When it is true, decodeContent does not move into
        /// child content and fails at once, because KEY is required.
        /// </summary>
        protected bool elementEmpty;
        
        protected KEY_FUN_Typ kEY;
        
        /// <summary>
        /// Throws XBException instead of returning null when KEY was never set or decoded, so call
        /// isSetKEY first when the value may be absent.
        /// </summary>
        public KEY_FUN_Typ getKEY()
        {
            if (kEY == null)
                throw new XBException("field kEY not set");
            return kEY;
        }
        
        public bool isSetKEY()
        {
            return kEY != null;
        }
        
        public void setKEY(KEY_FUN_Typ value)
        {
            kEY = value;
        }

        /// <summary>
        /// Same contract as getKEY and setKEY: reading an unset KEY throws. Assigning null makes
        /// KEY unset again, after which encodeContent throws.
        /// </summary>
        public KEY_FUN_Typ KEY
        {
            get
            {
                if (kEY == null)
                    throw new XBException("field kEY not set");
                return kEY;
            }
            set => kEY = value;
        }

        /// <summary>
        /// Holds the optional middle group. Null means the group was absent, and encodeContent then
        /// writes nothing for it.
        /// </summary>
        protected FUN_ZW_Typ_2 fUN_ZW_Typ_2;
        
        public FUN_ZW_Typ_2 getFUN_ZW_Typ_2()
        {
            if (fUN_ZW_Typ_2 == null)
                throw new XBException("field fUN_ZW_Typ_2 not set");
            return fUN_ZW_Typ_2;
        }
        
        public bool isSetFUN_ZW_Typ_2()
        {
            return fUN_ZW_Typ_2 != null;
        }
        
        public void setFUN_ZW_Typ_2(FUN_ZW_Typ_2 value)
        {
            fUN_ZW_Typ_2 = value;
        }

        public FUN_ZW_Typ_2 FUN_ZW_Typ_2
        {
            get
            {
                if (fUN_ZW_Typ_2 == null)
                    throw new XBException("field fUN_ZW_Typ_2 not set");
                return fUN_ZW_Typ_2;
            }
            set => fUN_ZW_Typ_2 = value;
        }

        protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
        
        /// <summary>
        /// Creates and stores an empty list on the first call, so after any read
        /// isSetRECHTSTATSACHE returns true even if nothing is added.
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
        /// After a reset to null, the next read creates a fresh empty list. Either way,
        /// encodeContent writes no RECHTSTATSACHE elements.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            rECHTSTATSACHE = null;
        }

        /// <summary>
        /// There is no setter: callers change the entries through the returned list, which is the
        /// same instance the field holds.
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
        /// This type defines no attributes, so the attribute hooks do nothing and decodeAttr
        /// reports every attribute as not consumed.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
        
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }
        
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }
        
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool moreContent;
                // An empty start tag has no children, so the reader is not advanced and the
                // missing KEY is reported further down.
                if (elementEmpty)
                {
                    moreContent = false;
                }
                else
                {
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreContent)
                {
                    string localName = null, ns = null;
                    int occurs;
                    localName = reader.LocalName; ns = reader.NamespaceURI;
                    // KEY must be the first child. Any other element throws
                    // XBUnexpectedElementException naming the element found.
                    if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName))
                    {
                        kEY = new KEY_FUN_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, false, false);
                        // Moves past the decoded KEY to the next element or to the end of this
                        // element's content. The current name is refreshed only when another
                        // element follows.
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent)
                        {
                            localName = reader.LocalName; ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreContent)
                        {
                            throw new XBUnexpectedElementException(ns, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "kEY");
                        }
                    }
                    // The group's own decoder advances the reader past what it read, so this code
                    // only checks for the end of content rather than moving again.
                    if (moreContent && FUN_ZW_Typ_2.acceptsElem(ns, localName))
                    {
                        fUN_ZW_Typ_2 = new FUN_ZW_Typ_2();
                        fUN_ZW_Typ_2.decode(reader, xbContext);
                        moreContent = !XMLStreamHelper.isEndContent(reader);
                        if (moreContent)
                        {
                            localName = reader.LocalName; ns = reader.NamespaceURI;
                        }
                    }
                    occurs = 0;
                    // The list is replaced before the loop, so a decoded object always has a
                    // non-null list. For example, content holding only KEY leaves the list empty
                    // and isSetRECHTSTATSACHE true.
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                    if (moreContent)
                    {
                        // Consumes consecutive RECHTSTATSACHE elements and appends each one in
                        // document order. The loop stops at the first other name or at the end of
                        // content.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, localName))
                        {
                            RECHTSTATSACHE_Typ new_rECHTSTATSACHE = new RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            new_rECHTSTATSACHE.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(new_rECHTSTATSACHE);
                            occurs++;
                            moreContent = XMLStreamHelper.moveToContentElement(reader);
                            if (!moreContent)
                            {
                                break;
                            }
                            localName = reader.LocalName; ns = reader.NamespaceURI;
                        }
                    }
                    // decode passes true here, so any element left after the RECHTSTATSACHE run
                    // makes the whole decode fail instead of being ignored.
                    if (decodeAllContent && moreContent)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI,
                            reader.LocalName);
                    }
                }
                else
                {
                    // Reached when the element is empty or has no child element. It is reported as
                    // zero occurrences because KEY is mandatory.
                    throw new XBOccurrencesException(0);
                }
                return moreContent;
            }
            catch (XmlException ex)
            {
                // XmlException from the reader is wrapped, so callers of decodeContent only see
                // XBException types.
                throw new XBException(ex.ToString(), ex);
            }
        }
        
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // KEY is mandatory on output as well, so encoding with KEY unset throws before any of
            // the content is written.
            if (kEY == null)
                throw new XBException("field kEY not set");
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (fUN_ZW_Typ_2 != null)
            {
                fUN_ZW_Typ_2.encode(encoder, xbContext);
            }
            // A null or empty list writes nothing. Each entry gets its own RECHTSTATSACHE start
            // and end element around its encoded content.
            if (rECHTSTATSACHE != null)
            foreach (RECHTSTATSACHE_Typ entry_rECHTSTATSACHE in rECHTSTATSACHE)
            {
                encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                entry_rECHTSTATSACHE.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            // Must be read before moving to the attributes, because decodeContent relies on it to
            // know whether the element has children.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool moreAttrs = reader.MoveToFirstAttribute();
            while(moreAttrs)
            {
                string q = reader.Value;
                string ns = reader.NamespaceURI;
                string localname = reader.LocalName;
                string prefix = reader.Prefix;
                // Attributes in the XML Schema instance and xmlns namespaces are skipped, since
                // they carry type, nil and namespace declarations rather than data of this type.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(localname, ns, prefix, q, null, xbContext);
                }
                moreAttrs = reader.MoveToNextAttribute();
            }
            // Null flags are passed because this type tracks no attributes for presence.
            validateAttrs(null);
            // A nilled element must have no content. Otherwise decodeContent reads the children
            // with decodeAllContent set, so trailing elements are rejected.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                decodeContent(reader, xbContext, true);
            }
        }
        
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            // xsi:type is written only when a declared type is given and it differs from
            // FUN_ZW_Typ.
            if (elemDeclType != null &&
                !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // With ignoreContent, the element is written as xsi:nil="true" and no children are
            // encoded, so an unset KEY does not throw in this case.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil",
                    "http://www.w3.org/2001/XMLSchema-instance", "xsi",
                    "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
