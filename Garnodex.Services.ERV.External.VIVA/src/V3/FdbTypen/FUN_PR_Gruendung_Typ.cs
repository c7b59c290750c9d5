/*
 * Maps an XML element whose children come in a fixed order to fields, and converts between the two
 * in both directions. The children are a required KEY, a required FUN_FUNKTIONSDATEN and any
 * number of RECHTSTATSACHE entries. decode reads the element's namespaces and notes whether it is
 * empty. It then passes each attribute that is neither xsi nor xmlns to decodeAttr, which accepts
 * none, and calls decodeContent. decodeContent steps the reader child by child and throws on a
 * missing or out-of-order element. encode may write xsi:type, then writes either xsi:nil or the
 * children through encodeContent. An unset required field throws XBException when it is read or
 * encoded; it never yields null.
 */
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
    public class FUN_PR_Gruendung_Typ : XBComplexType
    {
        /// <summary>
        /// encode compares this schema type name with the caller's declared element type and writes
        /// xsi:type only when the two differ.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_PR_Gruendung_Typ");
        
        /// <summary>
        /// decodeContent reads this array by position: 0 is KEY, 1 is FUN_FUNKTIONSDATEN and 2 is
        /// RECHTSTATSACHE. Reordering the entries changes which element each decoding step accepts.
        /// </summary>
        protected static Object[] particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE") };
        protected KEY_FUN_Gruendung_Typ kEY;
        protected FU_DKZ10_PR_Typ fUN_FUNKTIONSDATEN;
        /// <summary>
        /// Null means unset. The getters create an empty list on demand, and decodeContent replaces
        /// the list with a new one on every decode.
        /// </summary>
        protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE = null;
        /// <summary>
        /// decode sets this before decodeContent runs. When it is true, decodeContent does not
        /// advance the reader, and because KEY is required it throws XBOccurrencesException(0).
        /// </summary>
        protected bool elementEmpty = false;
        
        /// <summary>
        /// Throws instead of returning null, so a caller that may face an unset KEY should test
        /// isSetKEY first.
        /// </summary>
        public KEY_FUN_Gruendung_Typ getKEY()
        {
            if (kEY == null) {
                throw new XBException("field kEY not set");
            }
            return kEY;
        }
        
        public bool isSetKEY()
        {
            return kEY != null;
        }
        
        public void setKEY(KEY_FUN_Gruendung_Typ value)
        {
            kEY = value;
        }
        
        /// <summary>
        /// The setter accepts null. That makes isSetKEY false and makes encodeContent throw "field
        /// kEY not set".
        /// </summary>
        public KEY_FUN_Gruendung_Typ KEY
        {
            get {

				if (kEY == null)
                {
					throw new XBException("field kEY not set");
				}
				else
				{
					return this.kEY; 
				}
			} 
            set {this.@kEY = value;}
        }
        
        public FU_DKZ10_PR_Typ getFUN_FUNKTIONSDATEN()
        {
            if (fUN_FUNKTIONSDATEN == null) {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            return fUN_FUNKTIONSDATEN;
        }
        
        public bool isSetFUN_FUNKTIONSDATEN()
        {
            return fUN_FUNKTIONSDATEN != null;
        }
        
        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_PR_Typ value)
        {
            fUN_FUNKTIONSDATEN = value;
        }
        
        public FU_DKZ10_PR_Typ FUN_FUNKTIONSDATEN
        {
            get {

				if (fUN_FUNKTIONSDATEN == null)
                {
					throw new XBException("field fUN_FUNKTIONSDATEN not set");
				}
				else
				{
					return this.fUN_FUNKTIONSDATEN; 
				}
			} 
            set {this.@fUN_FUNKTIONSDATEN = value;}
        }
        
        /// <summary>
        /// The first call stores an empty list, so isSetRECHTSTATSACHE is true afterwards even with
        /// no items. Items added to the returned list are the ones encodeContent writes.
        /// </summary>
        public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
        {
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            }
            return rECHTSTATSACHE;
        }
        
        public bool isSetRECHTSTATSACHE()
        {
            return rECHTSTATSACHE != null;
        }
        
        /// <summary>
        /// After this call encodeContent writes no RECHTSTATSACHE element. An empty list gives the
        /// same output.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            rECHTSTATSACHE = null;
        }
        
        public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
        {
            get {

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
        
        /// <summary>
        /// The type declares no attributes, so this returns false for every name. decode ignores
        /// the result, so unknown attributes are skipped without error.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            //	attributes: 0
            //	elements: 3
            //	simple content: false
            return false;
        }
        
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }
        
        /// <summary>
        /// Returns whether the reader still stands on a further child after the sequence. When
        /// decodeAllContent is true, such a leftover child throws at the end, so in that mode a
        /// normal return is always false.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool hasNext;
                if (elementEmpty)
                {
                    hasNext = false;
                }
                else
                {
                    // hasNext is false when there is no child element left to read. That covers an
                    // element holding only text or nothing at all.
                    hasNext = XMLStreamHelper.moveToContentElement(reader);
                }
                if (hasNext)
                {
                    String localName = null;
                    String namespaceName = null;
                    localName = reader.LocalName;
                    namespaceName = reader.NamespaceURI;
                    // KEY must be the first child. Any other first element throws
                    // XBUnexpectedElementException with that element's namespace and name.
                    if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceName, localName))
                    {
                        this.kEY = new KEY_FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.kEY.decode(reader, xbContext, false, false);
                        // After the child is decoded, the reader moves to the next child and
                        // localName and namespaceName are refreshed, so the next test compares
                        // against the new element.
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (hasNext)
                        {
                            localName = reader.LocalName;
                            namespaceName = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (hasNext)
                        {
                            throw new XBUnexpectedElementException(namespaceName, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "kEY");
                        }
                    }
                    // FUN_FUNKTIONSDATEN must follow KEY directly. If KEY was the last child,
                    // hasNext is false and XBOccurrencesException names fUN_FUNKTIONSDATEN.
                    if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], namespaceName, localName))
                    {
                        this.fUN_FUNKTIONSDATEN = new FU_DKZ10_PR_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (hasNext)
                        {
                            localName = reader.LocalName;
                            namespaceName = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (hasNext)
                        {
                            throw new XBUnexpectedElementException(namespaceName, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                        }
                    }
                    /* list */
                    int listSize = 0;
                    // A new list on each decode keeps items from an earlier decode out. With no
                    // RECHTSTATSACHE children it stays empty but not null.
                    this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                    if (hasNext)
                    {
                        // There is no upper bound. For example, three RECHTSTATSACHE children
                        // followed by the end give three items and hasNext false. The first child
                        // that does not match ends the loop and is left for the check below.
                        while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], namespaceName, localName))
                        {
                            RECHTSTATSACHE_Gruendung_Typ obj;
                            obj = new RECHTSTATSACHE_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(obj);
                            listSize++;
                            if (!((hasNext = XMLStreamHelper.moveToContentElement(reader))))
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceName = reader.NamespaceURI;
                        }
                    }
                    // Any child after the list, for example a second KEY, throws here, naming the
                    // element the reader is on.
                    if (decodeAllContent && hasNext)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // Reached for an empty element or one with no child elements, so the required
                    // KEY is missing.
                    throw new XBOccurrencesException(0);
                }
                return hasNext;
            }
            catch (XmlException e)
            {
                // XML parse errors are rethrown as XBException, which keeps the original as the
                // inner exception.
                throw new XBException(e.ToString(), e);
            }
        }
        
        /// <summary>
        /// Writes the children in schema order. A missing FUN_FUNKTIONSDATEN throws after KEY has
        /// already been written to the encoder, so output can be partial.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (kEY == null) {
                throw new XBException("field kEY not set");
            }
            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // Passing a null declared type means the child never gets an xsi:type attribute.
            kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (fUN_FUNKTIONSDATEN == null) {
                throw new XBException("field fUN_FUNKTIONSDATEN not set");
            }
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            // A null or empty list writes no RECHTSTATSACHE element.
            if (this.rECHTSTATSACHE != null) { foreach (RECHTSTATSACHE_Gruendung_Typ obj in rECHTSTATSACHE)
            {
                encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                obj.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }}
        }
        
        /// <summary>
        /// When isNilled is true the element must be empty and decodeContent is skipped, so the
        /// fields keep their previous values.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            this.decodeNamespaces(reader);
            // This is read while the reader is still on the element node. The attribute loop below
            // moves the reader onto attribute nodes, where the empty-element state is not
            // reported.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            /* handle attributes */
            for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr=reader.MoveToNextAttribute())
            {
                String text = reader.Value;
                string ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                /* ignore XMLSchema-instance attributes */
                if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0))
                {
                    /* ignore namespace: attributes (currently not stored) */
                    if ((ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                    {
                        // decodeAttr's return value is discarded, so attributes it does not
                        // recognise are ignored rather than rejected.
                        decodeAttr(name, ns, prefix, text, null, xbContext);
                    }
                }
            }
            /* end for: more attributes */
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
        /// When ignoreContent is true, only xsi:nil="true" is written. encodeContent and its checks
        /// for required fields are skipped, so an instance with unset fields still encodes.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            this.encodeNamespaces(encoder);
            /* possibly override the type of the element being encoded */
            if (elemDeclType != null && !(XSD_TYPE.equals(elemDeclType)))
            {
                // Written only when a declared type is given and it differs from XSD_TYPE.
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                this.encodeContent(encoder, xbContext);
            }
        }
    }
}
