/*
 * Maps one element of the FUN_AU_Gruendung_Typ schema type to an object and back. decode reads the
 * attributes, then decodeContent walks the child elements in a fixed order: exactly one KEY,
 * exactly one FUN_FUNKTIONSDATEN, then any number of RECHTSTATSACHE. Each child is handed to its
 * own type's decode. encode writes an optional xsi:type, then either xsi:nil or the same three
 * children in the same order through encodeContent. Decoding matches children against the names in
 * particleInfo, while encoding writes the element names directly with the _FdbTypen namespace, so
 * the two must be changed together.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
 
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    public class FUN_AU_Gruendung_Typ : XBComplexType
    {
        /// <summary>
        /// Schema type name that encode compares with the declared type to decide whether an
        /// xsi:type attribute has to be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_AU_Gruendung_Typ");
        /// <summary>
        /// Expected child names in schema order. decodeContent indexes this array by position: 0 is
        /// KEY, 1 is FUN_FUNKTIONSDATEN and 2 is RECHTSTATSACHE.
        /// </summary>
        protected static object[] particleInfo = new Object[] 
        {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")};
    
        /// <summary>
        /// Set by decode when the element has no content. decodeContent then skips reading and
        /// throws an occurrences error, because KEY is required.
        /// </summary>
        protected bool elementEmpty;
    
        protected KEY_FUN_Gruendung_Typ kEY;
    
        protected FU_DKZ10_AU_Typ fUN_FUNKTIONSDATEN;
    
        /// <summary>
        /// Null means the list was never created or was unset. encodeContent writes nothing for
        /// null or for an empty list, so zero occurrences produce no RECHTSTATSACHE elements.
        /// </summary>
        protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
    
        /*
         * Get kEY value.
         * @return field value.
         */
        public KEY_FUN_Gruendung_Typ getKEY()
        {
            // Throws instead of returning null, so callers must check isSetKEY first when KEY may
            // be absent; the KEY property behaves the same way.
            if (kEY == null) {
                throw new XBException("field kEY not set");
            }
            return kEY;
        }

        public bool isSetKEY()
        {
            return (kEY != null);
        }
    
        /// <summary>
        /// Accepts null, which makes isSetKEY false again and makes encodeContent throw.
        /// </summary>
        public void setKEY(KEY_FUN_Gruendung_Typ value)
        {
            kEY = value; 
        }

        public KEY_FUN_Gruendung_Typ KEY
        {
            get
            {
                if (kEY == null) {
                    throw new XBException("field kEY not set");
                }
                return kEY;
            }
    
            set
            {
                kEY = value;
            }
        }
    
        /*
         * Get fUN_FUNKTIONSDATEN value.
         * @return field value.
         */
        public FU_DKZ10_AU_Typ getFUN_FUNKTIONSDATEN()
        {
            if (fUN_FUNKTIONSDATEN == null) {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }

        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return (fUN_FUNKTIONSDATEN != null);
        }
    
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_AU_Typ value)
        {
            fUN_FUNKTIONSDATEN = value; 
        }

        public FU_DKZ10_AU_Typ FUN_FUNKTIONSDATEN
        {
            get
            {
                if (fUN_FUNKTIONSDATEN == null) {
                    throw new XBException("field fUN_FUNKTIONSDATEN not set");
                }
                return fUN_FUNKTIONSDATEN;
            }
    
            set
            {
                fUN_FUNKTIONSDATEN = value;
            }
        }
    
        /*
         * Get rECHTSTATSACHE array field.
         * @return array field value.
         */
        public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
        {
            // Creates and stores an empty list on first access, so after this call
            // isSetRECHTSTATSACHE is true even with no entries. There is no setter, so callers add
            // items to the returned list directly.
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            }
            return rECHTSTATSACHE;
        }

        public bool isSetRECHTSTATSACHE()
        {
            return (rECHTSTATSACHE != null);
        }

        /// <summary>
        /// After unsetting, encode writes no RECHTSTATSACHE elements, the same as for an empty
        /// list.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            rECHTSTATSACHE = null;
        }
            
        public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
        {
            // Uses the same lazy creation as getRECHTSTATSACHE, so reading the property alone
            // makes isSetRECHTSTATSACHE return true.
            get
            {
                if (rECHTSTATSACHE == null) {
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                } 
                return rECHTSTATSACHE;
            }
        }
    
        /// <summary>
        /// This type declares no attributes, so these hooks do nothing. Because decodeAttr returns
        /// false, every attribute outside the xsi and xmlns namespaces is ignored.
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
        
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            // Must be read while the reader is still on the start tag, before the attribute loop
            // moves it onto the attributes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        
            /* Decode attributes */
            for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
                string val = reader.Value;
                string aNs = reader.NamespaceURI;
                string aName = reader.LocalName;
                string aPrefix = reader.Prefix;
                // Attributes in the xsi and xmlns namespaces (xsi:type, xsi:nil, namespace
                // declarations) are skipped; all others go to decodeAttr.
                if (aNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    aNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {                
                    decodeAttr(aName, aNs, aPrefix, val, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must be empty. Its fields stay unset, so a later getKEY throws.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Passing true makes decodeContent throw if any element is left after the last
            // RECHTSTATSACHE.
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Returns whether the reader still stands on an unread child element. That can only be
        /// true when decodeAllContent is false, because otherwise leftover content throws.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try {
                bool more;
            
                if (elementEmpty) {
                    more = false;
                } else {
                    more = XMLStreamHelper.moveToContentElement(reader);
                }
    
                if (more) {
                    string elemLocalName = null;
                    string elemNs = null;
            
                    /* KEY */
                    elemLocalName = reader.LocalName;
                    elemNs = reader.NamespaceURI;
                    // KEY must be the first child; any other first element raises an
                    // unexpected-element error that names it. An element with no content never
                    // reaches this point, because the outer else handles it.
                    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
                    {
                        kEY = new KEY_FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, false, false);
                        // Advances past the decoded child to the next start element. A result of
                        // false means the parent's content has ended.
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (more) {
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    else 
                    {
                        if (more) {
                            throw new XBUnexpectedElementException(elemNs, elemLocalName);
                        }
                        throw new XBOccurrencesException(0, "kEY");
                    }
            
                    /* FUN_FUNKTIONSDATEN */
                    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
                    {
                        fUN_FUNKTIONSDATEN = new FU_DKZ10_AU_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                        more = XMLStreamHelper.moveToContentElement(reader);
                        if (more) {
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }
                    else 
                    {
                        if (more) {
                            throw new XBUnexpectedElementException(elemNs, elemLocalName);
                        }
                        // Reached when the content ends right after KEY, as in an element holding
                        // only a KEY child, because FUN_FUNKTIONSDATEN is required.
                        throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                    }
            
                    /* RECHTSTATSACHE: array */
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                    // The list is replaced by a fresh empty one on every decode. Earlier entries
                    // are dropped, and isSetRECHTSTATSACHE becomes true even when no
                    // RECHTSTATSACHE follows.
                    if (more)
                    {
                        /* decodeArray */
                        while( XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNs, elemLocalName))
                        {                        
                            // The loop runs while the current element is RECHTSTATSACHE and has no
                            // upper bound. The first element with another name ends the loop with
                            // more still true.
                            RECHTSTATSACHE_Gruendung_Typ xblocal = new RECHTSTATSACHE_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            xblocal.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(xblocal);
                            more = XMLStreamHelper.moveToContentElement(reader);                     

                            if (!more)
                                break;
                        
                            /* We have another occurrence of this particle */
                            elemLocalName = reader.LocalName;
                            elemNs = reader.NamespaceURI;
                        }
                    }

                    // Example: KEY, FUN_FUNKTIONSDATEN, two RECHTSTATSACHE and then an element
                    // OTHER. Decoding stores two list entries and then throws an
                    // unexpected-element error for OTHER.
                    if (decodeAllContent && more) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }            
                } else {
                    // An element without any child element fails here, since KEY is required.
                    throw new XBOccurrencesException(0);
                }
                return more;
            }catch(XmlException exc) {
                // Wraps reader-level parse errors so callers only need to handle XBException; the
                // original error is kept as the inner exception.
                throw new XBException(exc.ToString(), exc);
            }
        }
    
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            // A null elemDeclType, or one equal to this type, writes no xsi:type. Any other
            // declared type causes this type's name to be written as xsi:type.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            
            if(ignoreContent) {
                // xsi:nil replaces the content entirely and no field is checked, so an object with
                // nothing set can still be encoded as nil.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }

            encodeContent(encoder, xbContext);
        }
        
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Each required field is checked just before it is written, not all at once up front.
            if (kEY == null) {
                throw new XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
    
            // When this throws, KEY has already been written to the encoder, so the output is left
            // incomplete.
            if (fUN_FUNKTIONSDATEN == null) {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
    
            if (rECHTSTATSACHE != null) {
                foreach(RECHTSTATSACHE_Gruendung_Typ aRECHTSTATSACHE in rECHTSTATSACHE)
                {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    aRECHTSTATSACHE.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
    }
}
