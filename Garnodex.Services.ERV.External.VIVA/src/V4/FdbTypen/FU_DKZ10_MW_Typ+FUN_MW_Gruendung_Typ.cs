/*
 * Binds two element types of the FBTypen namespace to objects and back. FU_DKZ10_MW_Typ holds
 * three required children in a fixed order: DATVON, DATBIS (which may be xsi:nil) and VSBEIDE.
 * FUN_MW_Gruendung_Typ holds a required KEY, a required FUN_FUNKTIONSDATEN stored as an
 * FU_DKZ10_MW_Typ, and any number of trailing RECHTSTATSACHE entries. In both, decode reads the
 * start tag's attributes and sets elementEmpty before decodeContent walks the children in
 * particleInfo order, throwing on a missing, misplaced or extra element. encode writes attributes
 * or xsi:nil, then encodeContent writes the children; the caller opens and closes the enclosing
 * element.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{


    /// <summary>
    /// Object form of the DATVON, DATBIS, VSBEIDE sequence; fields are filled by decode or the
    /// setters and read back by encodeContent.
    /// </summary>
    public class FU_DKZ10_MW_Typ : XBComplexType
    {


        /// <summary>
        /// Compared in encode against the declared element type to decide whether xsi:type must be
        /// written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE =
                    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FU_DKZ10_MW_Typ");
        /// <summary>
        /// Expected child names in the order decodeContent checks them; entries are read by index
        /// 0, 1 and 2, so reordering this array changes which element is accepted at each position.
        /// </summary>
        protected static object[] particleInfo = new object[]
        {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATVON"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATBIS"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "VSBEIDE")
        };

        public FU_DKZ10_MW_Typ()
        {
        }

        /// <summary>
        /// Set by decode from the start tag before decodeContent runs; true for a self-closing tag,
        /// which makes decodeContent see no children and throw.
        /// </summary>
        protected bool elementEmpty;
        protected String dATVON;
        /// <summary>
        /// Wrapped so an explicit xsi:nil can be told apart from a value; null here means the
        /// element was never set, and getDATBIS, the DATBIS getter and encodeContent all throw in
        /// that case.
        /// </summary>
        protected XBNillableElem<string> dATBIS;
        protected String vSBEIDE;
    
        /// <summary>
        /// Unlike DATBIS, this returns null without throwing when DATVON was never set.
        /// </summary>
        public string getDATVON()
        {
            return this.dATVON;
        }
        public void setDATVON(String value)
        {
            this.dATVON = value;
        }
        public String DATVON
        {
            get { return this.dATVON; }
            set { this.dATVON = value; }

        }
    
        /// <summary>
        /// Throws XBException instead of returning null; call isSetDATBIS first when the field may
        /// be absent.
        /// </summary>
        public XBNillableElem<string> getDATBIS()
        {
            if (this.dATBIS == null)
            {
                throw new XBException("field dATBIS not set");
            }
            return this.dATBIS;
        }
        /// <summary>
        /// The only non-throwing way to check whether DATBIS holds a wrapper, nilled or not.
        /// </summary>
        public bool isSetDATBIS()
        {
            return (this.dATBIS != null);
        }
        public void setDATBIS(XBNillableElem<string> value)
        {
            this.dATBIS = value;
        }
        public XBNillableElem<string> DATBIS
        {
            get
            {
                if (this.dATBIS == null)
                {
                    throw new XBException("field dATBIS not set");
                }
                return this.dATBIS;
            }
            set { this.dATBIS = value; }

        }
    
        public string getVSBEIDE()
        {
            return this.vSBEIDE;
        }
        public void setVSBEIDE(String value)
        {
            this.vSBEIDE = value;
        }
        public String VSBEIDE
        {
            get { return this.vSBEIDE; }
            set { this.vSBEIDE = value; }

        }
    
        /// <summary>
        /// Empty because this type handles no attributes; it is virtual and receives null flags
        /// from decode, so an override must cope with a null array.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
    
        /// <summary>
        /// Returns false for every attribute, so none is recognised; decode ignores the result, so
        /// unknown attributes are skipped without error.
        /// </summary>
        protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }
    
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }
    
        /// <summary>
        /// Reads the three children in order and returns whether another element follows the last
        /// one, so a caller passing decodeAllContent false can continue from there. Example:
        /// DATVON, then DATBIS with xsi:nil="true" and empty text, then VSBEIDE gives
        /// dATBIS.isNilled true with no elemValue; a fourth sibling then throws when
        /// decodeAllContent is true.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool moreData;
				// A self-closing tag has no children to move to, so moreData starts false and the
				// required-content check below throws.
				if (elementEmpty)
				{
					moreData = false;
				}
				else
				{
					// Positions the reader on the first child element; false means the parent
					// closed without children.
					moreData = XMLStreamHelper.moveToContentElement(reader);
				}
                if (moreData)
                {
                    System.String localName = null;
                    System.String nsUri = null;
    
                    localName = reader.LocalName;
                    nsUri = reader.NamespaceURI;
                    // moreData is already true here; the name check against particleInfo[0]
                    // decides whether DATVON is present.
                    if (moreData && (XBQualifiedName.namesMatch(
				(XBQualifiedName)particleInfo[0],
                                        nsUri, localName)))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // Consumes the element's text; whitespace is then collapsed, so "  a   b "
                        // is stored as "a b".
                        String text = reader.ReadString();
                        text = XBSimpleType.whitespaceCollapse(text);
                        this.dATVON = text;
                        // Advances to the next sibling; localName and nsUri are refreshed only
                        // when one exists, otherwise the later checks see moreData false.
                        moreData = XMLStreamHelper.moveToContentElement(reader);
                    if (moreData)
                    {
                        localName = reader.LocalName;
                        nsUri = reader.NamespaceURI;
                    }

                    }
                    else
                    {
                        // First element is required
                        if (moreData)
                        {
                            // Another element sits where DATVON belongs.
                            throw new XBUnexpectedElementException(nsUri, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "dATVON");
                        }
                    }

                    if (moreData && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],
                                        nsUri, localName)))
                    {
                        this.dATBIS = new XBNillableElem<string>();
                        // Read before ReadString, because the xsi:nil attribute belongs to the
                        // start tag the reader is positioned on.
                        this.dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String text = reader.ReadString();
                        if (this.dATBIS.isNilled)
                        {
                            // A nilled DATBIS must have empty text, and its elemValue stays unset.
                            if (text.Length != 0)
                                throw new XBException("nilled element contains content");
                        }
                        else
                        {
                            text = XBSimpleType.whitespaceCollapse(text);
                            this.dATBIS.elemValue = text;
                        }
                        moreData = XMLStreamHelper.moveToContentElement(reader);
                    if (moreData)
                    {
                        localName = reader.LocalName;
                        nsUri = reader.NamespaceURI;
                    }

                    }
                    else
                    {
                        // 2nd element is required
                        if (moreData)
                    {
                        // Reached when the element after DATVON is not DATBIS.
                        throw new XBUnexpectedElementException(nsUri, localName);
                    }
                    else
                    {
                        // Reached when DATVON was the last child.
                        throw new XBOccurrencesException(0, "dATBIS");
                    }
                    }

                    if (moreData && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],
                                        nsUri, localName)))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String text = reader.ReadString();
                        // VSBEIDE text goes through FBGross1.decode instead of the plain
                        // whitespace collapsing used for the other two fields.
                        this.vSBEIDE = FBGross1.decode(text, xbContext);
                        moreData = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        // Third element is required
                        if (moreData)
                        {
                            throw new XBUnexpectedElementException(nsUri, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "vSBEIDE");
                        }
                    }
            
                    // With decodeAllContent, anything after VSBEIDE is an error; decode always
                    // passes true.
                    if (decodeAllContent && moreData)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                    
                }
                else
                {
                    // An element with no children at all is rejected, since DATVON is required.
                    throw new XBOccurrencesException(0);
                }
                return moreData;
            }
            catch (XmlException xmlExc)
            {
                // Wraps parser errors so callers only handle XBException; the original stays as
                // the inner exception.
                throw new XBException(xmlExc.ToString(), xmlExc);
            }
        }
    
        /// <summary>
        /// Writes the children in schema order inside the element the caller has opened; it never
        /// writes the enclosing tags.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            
    
            encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String text = this.dATVON;
            encoder.encodeChars(text);
            encoder.encodeEndElement();
            // DATBIS is required, so encoding throws here when it was never set, after DATVON's
            // start and end tags have already been emitted.
            if (this.dATBIS == null)
            {
                throw new XBException("field dATBIS not set");
            }
            encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // A nilled DATBIS is written as an empty element carrying xsi:nil="true" instead of
            // text.
            if (this.dATBIS.isNilled) 
            { 
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                text = this.dATBIS.elemValue;
                encoder.encodeChars(text);
            }
            encoder.encodeEndElement();
            encoder.encodeStartElement("VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // Counterpart of the FBGross1.decode call used when reading VSBEIDE.
            text = FBGross1.encode(this.vSBEIDE, xbContext);
            encoder.encodeChars(text);
            encoder.encodeEndElement();
        
        }
    
        /// <summary>
        /// Entry point while the reader is on this element's start tag. elementEmpty is captured
        /// before the attribute loop, and decodeContent relies on it.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
            {
                String value = reader.Value;
                String attrNs = reader.NamespaceURI;
                String attrName = reader.LocalName;
                String attrPrefix = reader.Prefix;
                
                // Skips xsi attributes such as nil, type and schema location, and namespace
                // declarations, none of which are data attributes.
                if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                        && attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    // Null presence flags and an ignored return value: no attribute of this type
                    // is tracked.
                    decodeAttr(attrName, attrNs, attrPrefix, value, null, xbContext);
                }
            }
			
			validateAttrs(null);
            // For a nilled element only emptiness is checked; all three fields keep their prior
            // values.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                decodeContent(reader, xbContext, true);
            }
        }
    
        /// <summary>
        /// Writes attributes and content of an element whose start tag the caller has already
        /// written. A null elemDeclType, as FUN_MW_Gruendung_Typ passes, suppresses xsi:type; a
        /// declared type other than FU_DKZ10_MW_Typ adds xsi:type naming this type.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
	    
	        encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
	    
            encodeAttrs(encoder, xbContext);
            
            // With ignoreContent the element is marked xsi:nil and no children are written, so
            // unset required fields cause no exception.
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
    
    /// <summary>
    /// Object form of a record with a required KEY, a required FUN_FUNKTIONSDATEN and a list of
    /// RECHTSTATSACHE entries; each child object decodes and encodes its own subtree.
    /// </summary>
    public class FUN_MW_Gruendung_Typ : XBComplexType
    {


        public static readonly XBQualifiedName XSD_TYPE =
                    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_MW_Gruendung_Typ");
        /// <summary>
        /// KEY, FUN_FUNKTIONSDATEN, RECHTSTATSACHE is the order decodeContent expects and
        /// encodeContent writes.
        /// </summary>
        protected static object[] particleInfo = new object[]
        {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE")
        };

        public FUN_MW_Gruendung_Typ()
        {
        }

        protected bool elementEmpty;
        protected KEY_FUN_Gruendung_Typ kEY;
        protected FU_DKZ10_MW_Typ fUN_FUNKTIONSDATEN;
        /// <summary>
        /// Null and empty both encode to no RECHTSTATSACHE elements, but isSetRECHTSTATSACHE
        /// reports false only for null.
        /// </summary>
        protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
    
        public KEY_FUN_Gruendung_Typ getKEY()
        {
            if (this.kEY == null)
            {
                throw new XBException("field kEY not set");
            }
            return this.kEY;
        }
        public bool isSetKEY()
        {
            return (this.kEY != null);
        }
        public void setKEY(KEY_FUN_Gruendung_Typ value)
        {
            this.kEY = value;
        }
        public KEY_FUN_Gruendung_Typ KEY
        {
            get
            {
                if (this.kEY == null)
                {
                    throw new XBException("field kEY not set");
                }
                return this.kEY;
            }
            set { this.kEY = value; }

        }
    
        public FU_DKZ10_MW_Typ getFUN_FUNKTIONSDATEN()
        {
            if (this.fUN_FUNKTIONSDATEN == null)
            {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return this.fUN_FUNKTIONSDATEN;
        }
        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return (this.fUN_FUNKTIONSDATEN != null);
        }
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_MW_Typ value)
        {
            this.fUN_FUNKTIONSDATEN = value;
        }
        public FU_DKZ10_MW_Typ FUN_FUNKTIONSDATEN
        {
            get
            {
                if (this.fUN_FUNKTIONSDATEN == null)
                {
                    throw new XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return this.fUN_FUNKTIONSDATEN;
            }
            set { this.fUN_FUNKTIONSDATEN = value; }

        }
    
        /// <summary>
        /// Creates an empty list on first access, so merely calling this makes isSetRECHTSTATSACHE
        /// return true; entries are added through the returned list.
        /// </summary>
        public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
        {
            if (this.rECHTSTATSACHE == null)
            {
                this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            }
            return this.rECHTSTATSACHE;
        }
        public bool isSetRECHTSTATSACHE()
        {
            return (this.rECHTSTATSACHE != null);
        }
        /// <summary>
        /// Drops the list; the next getter call starts a new empty one.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            this.rECHTSTATSACHE = null;
        }
        /// <summary>
        /// Read-only property: items are added to the returned list, and the list itself is
        /// replaced only by unsetRECHTSTATSACHE or decode.
        /// </summary>
        public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
        {
            get
            {
                if (this.rECHTSTATSACHE == null)
                {
                    this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                }
                return this.rECHTSTATSACHE;
            }
        }
    
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
    
        protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }
    
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }
    
        /// <summary>
        /// Reads KEY and FUN_FUNKTIONSDATEN as required elements, then any run of RECHTSTATSACHE
        /// elements. Example: KEY, FUN_FUNKTIONSDATEN, RECHTSTATSACHE, RECHTSTATSACHE gives a
        /// two-entry list and returns false, as no element follows.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool moreData;
                if (elementEmpty)
                {
                    moreData = false;
                }
                else
                {
                    moreData = XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreData)
                {
                    System.String localName = null;
                    System.String nsUri = null;
    
                    localName = reader.LocalName;
                    nsUri = reader.NamespaceURI;
                    if (moreData && (XBQualifiedName.namesMatch(
				(XBQualifiedName)particleInfo[0],
                                        nsUri, localName)))
                    {
                        // A new KEY object is created each time and decodes its own subtree with
                        // isNilled false.
                        this.kEY = new KEY_FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.kEY.decode(reader, xbContext, false, false);
                        moreData = XMLStreamHelper.moveToContentElement(reader);
                    if (moreData)
                    {
                        localName = reader.LocalName;
                        nsUri = reader.NamespaceURI;
                    }

                    }
                    else
                    {
                        // First element is required
                        if (moreData)
                        {
                            throw new XBUnexpectedElementException(nsUri, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "kEY");
                        }
                    }

                    if (moreData && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],
                                        nsUri, localName)))
                    {
                        // Same delegation; FU_DKZ10_MW_Typ.decode enforces its own three required
                        // children.
                        this.fUN_FUNKTIONSDATEN = new FU_DKZ10_MW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                        moreData = XMLStreamHelper.moveToContentElement(reader);
                    if (moreData)
                    {
                        localName = reader.LocalName;
                        nsUri = reader.NamespaceURI;
                    }

                    }
                    else
                    {
                        // 2nd element is required
                        if (moreData)
                    {
                        // The element after KEY is not FUN_FUNKTIONSDATEN.
                        throw new XBUnexpectedElementException(nsUri, localName);
                    }
                    else
                    {
                        // KEY was the last child.
                        throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                    }
                    }
            
                    int rECHTSTATSACHE_cnt = 0;
                    // Decode always replaces the list, so earlier entries are discarded and a
                    // record without RECHTSTATSACHE still ends with an empty, non-null list.
                    this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                    if (moreData)
                    {
                        // Consumes consecutive matching siblings; the loop stops at the first
                        // non-matching element or when the parent closes.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],
                                        nsUri, localName))
                        {
                            RECHTSTATSACHE_Gruendung_Typ r = new RECHTSTATSACHE_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            r.decode(reader, xbContext, false, false);
                            this.rECHTSTATSACHE.Add(r);
                        rECHTSTATSACHE_cnt++;
                        moreData = XMLStreamHelper.moveToContentElement(reader);
                        // Stops when the parent closes, so the names below are read only from an
                        // actual sibling.
                        if (!moreData)
                            break;
                        localName = reader.LocalName;
                        nsUri = reader.NamespaceURI;
                    }

                    }
            
                    // Any element other than RECHTSTATSACHE after FUN_FUNKTIONSDATEN ends the loop
                    // and is rejected here.
                    if (decodeAllContent && moreData)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                    
                }
                else
                {
                    // KEY is required, so an element with no children is rejected.
                    throw new XBOccurrencesException(0);
                }
                return moreData;
            }
            catch (XmlException xmlExc)
            {
                throw new XBException(xmlExc.ToString(), xmlExc);
            }
        }
    
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            
    
            // KEY is checked before anything is written; FUN_FUNKTIONSDATEN is checked only after
            // KEY has been emitted.
            if (this.kEY == null)
            {
                throw new XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // A null elemDeclType keeps the child from writing xsi:type; the start and end tags
            // around it are written here.
            this.kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (this.fUN_FUNKTIONSDATEN == null)
            {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            this.fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            
            // A null list writes nothing, and an empty list likewise writes no RECHTSTATSACHE
            // element.
            if (this.rECHTSTATSACHE != null)
            {
                foreach (RECHTSTATSACHE_Gruendung_Typ r in rECHTSTATSACHE)
                {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    r.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        
        }
    
        /// <summary>
        /// Same sequence as FU_DKZ10_MW_Typ.decode: namespaces, empty-tag check, attributes, then
        /// content unless nilled.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
            {
                String value = reader.Value;
                String attrNs = reader.NamespaceURI;
                String attrName = reader.LocalName;
                String attrPrefix = reader.Prefix;
                
                if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                        && attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(attrName, attrNs, attrPrefix, value, null, xbContext);
                }
            }
			
			validateAttrs(null);
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                decodeContent(reader, xbContext, true);
            }
        }
    
        /// <summary>
        /// xsi:type is written only for a non-null declared type different from
        /// FUN_MW_Gruendung_Typ; ignoreContent writes xsi:nil and bypasses the required-field
        /// checks in encodeContent.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
	    
	        encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
	    
            encodeAttrs(encoder, xbContext);
            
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
