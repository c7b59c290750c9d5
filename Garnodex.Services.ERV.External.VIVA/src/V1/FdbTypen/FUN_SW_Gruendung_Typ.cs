using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using System.Collections;
using System.Collections.Generic;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{

    public class FUN_SW_Gruendung_Typ : XBComplexType
    {
        /// <summary>
        /// Set by decode from checkEmptyElement before decodeContent runs. When it is true,
        /// decodeContent does not move into content and sees no children, which fails because KEY
        /// is required.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Required child: decodeContent throws if KEY is not the first child, and encodeContent
        /// throws if this field is null.
        /// </summary>
        protected KEY_FUN_Gruendung_Typ kEY;
        protected FU_DKZ10_SW_Typ fUN_FUNKTIONSDATEN;
        /// <summary>
        /// Zero or more children; a null list and an empty list both encode as no RECHTSTATSACHE
        /// elements.
        /// </summary>
        protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

        /// <summary>
        /// Compared in encode with the declared type of the enclosing element; when the two differ,
        /// an xsi:type naming this type is written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", 
                                "FUN_SW_Gruendung_Typ");

        /// <summary>
        /// Reading an unset KEY throws XBException instead of returning null, so check isSetKEY
        /// first when the field may be absent.
        /// </summary>
        public KEY_FUN_Gruendung_Typ getKEY()
        {
            if ((object)this.kEY == null) 
                throw new XBException("field kEY not set");

            return this.kEY;
        }

        public Boolean isSetKEY()
        {
            return (object)this.kEY != null;
        }

        public void setKEY(KEY_FUN_Gruendung_Typ value)
        {
            this.kEY = value;
        }

        public KEY_FUN_Gruendung_Typ KEY
        {
            get 
            {
                if ((object)this.kEY == null) 
                    throw new XBException("field kEY not set");

                return this.kEY;
            }
            set { this.kEY = value; }
        }

        public FU_DKZ10_SW_Typ getFUN_FUNKTIONSDATEN()
        {
            if ((object)this.fUN_FUNKTIONSDATEN == null) 
                throw new XBException("field fUN_FUNKTIONSDATEN not set");

            return this.fUN_FUNKTIONSDATEN;
        }

        public Boolean isSetFUN_FUNKTIONSDATEN()
        {
            return (object)this.fUN_FUNKTIONSDATEN != null;
        }

        public void setFUN_FUNKTIONSDATEN(FU_DKZ10_SW_Typ value)
        {
            this.fUN_FUNKTIONSDATEN = value;
        }

        public FU_DKZ10_SW_Typ FUN_FUNKTIONSDATEN
        {
            get 
            {
                if ((object)this.fUN_FUNKTIONSDATEN == null) 
                    throw new XBException("field fUN_FUNKTIONSDATEN not set");

                return this.fUN_FUNKTIONSDATEN;
            }
            set { this.fUN_FUNKTIONSDATEN = value; }
        }

        /// <summary>
        /// Creates an empty list on first access, so isSetRECHTSTATSACHE returns true after any
        /// call; there is no setter, so add items through the returned list.
        /// </summary>
        public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
        {
            if (this.rECHTSTATSACHE == null)
                this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            return this.rECHTSTATSACHE;
        }

        public Boolean isSetRECHTSTATSACHE()
        {
            return this.rECHTSTATSACHE != null;
        }

        /// <summary>
        /// Resets the field to null so that isSetRECHTSTATSACHE is false again; encoding then
        /// writes no RECHTSTATSACHE, the same as for an empty list.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            this.rECHTSTATSACHE = null;
        }

        public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
        {
            get 
            {
                if (this.rECHTSTATSACHE == null)
                    this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                return this.rECHTSTATSACHE;
            }
        }

		protected virtual void validateAttrs (bool[] _attrPresenceFlags)
		{
        }
		
		/// <summary>
		/// Accepts no attributes: decode passes here every attribute outside the xsi and xmlns
		/// namespaces and ignores the false result, so such attributes are dropped.
		/// </summary>
		protected virtual bool decodeAttr (String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
            return false;
        }
		
		protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
		{
		}
		
		/// <summary>
		/// Returns whether the reader still stands on a further sibling element; with
		/// decodeAllContent true, such a leftover throws instead. Example: children KEY,
		/// FUN_FUNKTIONSDATEN, RECHTSTATSACHE, RECHTSTATSACHE fill both fields and a list of two,
		/// and the method returns false. If FUN_FUNKTIONSDATEN comes first, the KEY check fails
		/// with XBUnexpectedElementException.
		/// </summary>
		protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
            try
            {
                bool hasMoreContent;

                if (elementEmpty)
                    hasMoreContent = false;
                else
                    hasMoreContent = XMLStreamHelper.moveToContentElement(reader);

                // No child at all means the required KEY is missing, which the else branch reports
                // with XBOccurrencesException.
                if (hasMoreContent)
                {
                    String newLocalName = null;
                    String newNamespaceURI = null;

					newLocalName = reader.LocalName;
					newNamespaceURI = reader.NamespaceURI;                

                    if (hasMoreContent && XBQualifiedName.namesMatch(
                            (XBQualifiedName)FUN_SW_Gruendung_Typ.particleInfo[0],
                            newNamespaceURI,
                            newLocalName))
                    {
                        this.kEY = new KEY_FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.kEY.decode(reader, xbContext, false, false);
                        
                        // Advance past the decoded child and cache the next element's name so that
                        // the following check tests that element.
                        hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreContent)
                        {
                            newLocalName = reader.LocalName;
                            newNamespaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (hasMoreContent)
                            throw new XBUnexpectedElementException(newNamespaceURI, newLocalName);
                        else
                            throw new XBOccurrencesException(0, "kEY");
                    }

                    
                    if (hasMoreContent && XBQualifiedName.namesMatch(
                            (XBQualifiedName)FUN_SW_Gruendung_Typ.particleInfo[1],
                            newNamespaceURI,
                            newLocalName))
                    {
                        this.fUN_FUNKTIONSDATEN = new FU_DKZ10_SW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                        
                        hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreContent)
                        {
                            newLocalName = reader.LocalName;
                            newNamespaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (hasMoreContent)
                            throw new XBUnexpectedElementException(newNamespaceURI, newLocalName);
                        else
                            throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
                    }

                    
                    int rECHTSTATSACHE_count = 0;

                    // A fresh list is created on every decode, so items from an earlier decode of
                    // the same instance do not accumulate.
                    this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();

                    if (hasMoreContent)
                    {
                        // Consumes consecutive RECHTSTATSACHE elements until a different name or
                        // the end of content. Each one is decoded into a new instance and appended
                        // in document order.
                        for (;XBQualifiedName.namesMatch(
                            (XBQualifiedName)FUN_SW_Gruendung_Typ.particleInfo[2],
                            newNamespaceURI,
                            newLocalName);)
                        {
                          RECHTSTATSACHE_Gruendung_Typ tmp = new RECHTSTATSACHE_Gruendung_Typ();
                          xbContext.decodeSchemaLocationAttrs(reader);
                          tmp.decode(reader, xbContext, false, false);
                          this.rECHTSTATSACHE.Add(tmp);
    
                            rECHTSTATSACHE_count++; 
                            hasMoreContent = XMLStreamHelper.moveToContentElement(reader); 
                            newLocalName = reader.LocalName;
                            newNamespaceURI = reader.NamespaceURI;
                            
                            if (!hasMoreContent)
                                break;
                        }
                    }

                    // Anything left after the last RECHTSTATSACHE is out of order or unknown for
                    // this type.
                    if (decodeAllContent && hasMoreContent)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                    throw new XBOccurrencesException(0);

                return (hasMoreContent);
            }
            catch (System.Xml.XmlException e)
            {
                // A reader-level XmlException is rethrown as XBException, with the original kept
                // as the inner exception.
                throw new XBException(e.ToString(), e);
            }
        }
		
		/// <summary>
		/// Each required field is checked just before it is written, so a missing
		/// FUN_FUNKTIONSDATEN throws only after KEY has already gone to the encoder.
		/// </summary>
		protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
		{
            if ((object)this.kEY == null) 
                throw new XBException("field kEY not set");

            encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            this.kEY.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            if ((object)this.fUN_FUNKTIONSDATEN == null) 
                throw new XBException("field fUN_FUNKTIONSDATEN not set");

            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            this.fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            if (this.rECHTSTATSACHE != null)
            {
                foreach (RECHTSTATSACHE_Gruendung_Typ o in this.rECHTSTATSACHE)
                {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    o.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

		/// <summary>
		/// decodeContent reads these by position: 0 is KEY, 1 is FUN_FUNKTIONSDATEN and 2 is
		/// RECHTSTATSACHE. Reordering them breaks the matching there.
		/// </summary>
		protected static object[] particleInfo = {
 		  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
 		  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
 		  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
		};	
				
		/// <summary>
		/// Namespaces and the empty-element flag are captured before the attribute loop moves the
		/// reader onto attributes, and decodeContent runs last. When isNilled is true, the element
		/// must be empty and no field is touched; hasDefault is not used.
		/// </summary>
		public virtual void decode (XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault)
        {               
            decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
	        
	        for (bool hasMoreAttrs = reader.MoveToFirstAttribute(); hasMoreAttrs; hasMoreAttrs = reader.MoveToNextAttribute())
	        {
                String attrText = reader.Value;
                String attrNs = reader.NamespaceURI;
                String attrName = reader.LocalName;
                String attrPrefix = reader.Prefix;

		     	if ((attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0)
		     	 && (attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
					this.decodeAttr(attrName, attrNs, attrPrefix, attrText, null, xbContext);
	        }
	        
			validateAttrs(null);
            if (isNilled)
                XMLStreamHelper.assertEmptyElement(reader);
            else
                decodeContent(reader, xbContext, true);
        }
        		
		/// <summary>
		/// With ignoreContent true, only xsi:nil="true" is written and no children, so the
		/// required-field checks in encodeContent are skipped.
		/// </summary>
		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent)
		{
			encodeNamespaces (encoder);

			if ((elemDeclType != null) 
			&& (!XSD_TYPE.equals(elemDeclType)))
				encoder.encodeXsiType(XSD_TYPE);

			encodeAttrs(encoder, xbContext);
		
			if (ignoreContent)
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			else
				encodeContent(encoder, xbContext);
		}	
    }

}
