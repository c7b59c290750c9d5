namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	using System;
	using System.Xml;
	using com.objsys.xbinder.runtime;
	/// <summary> Class for FUN_EW_Gruendung_Typ complex type.
	/// 
	/// <pre>
	/// FUN_EW_Gruendung_Typ: 
	///     own namespace (0.1.0):       ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen
	///     included namespaces:
	///     default element namespace:   
	///     default attribute namespace: 
	///     
	///     final/block (complexType):     [none] / [none]
	///     
	///  
	/// </pre>
	/// 
	/// </summary>
	public class FUN_EW_Gruendung_Typ : XBComplexType
	{
		/// <summary>
		/// Schema type name; encode adds it as xsi:type when the declared element type differs.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_EW_Gruendung_Typ");
		/// <summary>
		/// Child order used by decodeContent: KEY, FUN_FUNKTIONSDATEN, then zero or more
		/// RECHTSTATSACHE.
		/// </summary>
		protected static System.Object[] particleInfo = new System.Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE") };
		
		protected bool elementEmpty;
		
		protected KEY_FUN_Gruendung_Typ kEY;
		
		protected FU_DKZ10_EW_Typ fUN_FUNKTIONSDATEN;
		
		protected System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
		/// <summary> 
		/// Get the data element of optional element kEY.
		/// </summary>
		/// <returns>The element
		/// </returns>
		public KEY_FUN_Gruendung_Typ getKEY()
		{
			// Despite being called optional in the docs, KEY is required by both decode and
			// encodeContent, which throw when it is missing.
			if (kEY == null)
				throw new XBException("field kEY not set");
			return kEY;
		}
		
		/// <summary> 
		/// Check if optional element kEY is set.
		/// </summary>
		/// <returns>The element
		/// </returns>
		public bool isSetKEY()
		{
			return (kEY != null);
		}
		
		/// <summary> 
		/// Set the data of optional element kEY.
		/// </summary>
		/// <param name="value">The data element to set
		/// </param>
		public void  setKEY(KEY_FUN_Gruendung_Typ value)
		{
			kEY = value;
		}

		public KEY_FUN_Gruendung_Typ KEY
		{
			get
			{
				if (kEY == null)
					throw new XBException("field kEY not set");
				return kEY;
			}
			set
			{
				kEY = value;
			}
		}
		
		/// <summary> 
		/// Get the data element of optional element fUN_FUNKTIONSDATEN.
		/// </summary>
		/// <returns>The element
		/// </returns>
		public FU_DKZ10_EW_Typ getFUN_FUNKTIONSDATEN()
		{
			if (fUN_FUNKTIONSDATEN == null)
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			return fUN_FUNKTIONSDATEN;
		}
		
		/// <summary> 
		/// Check if optional element fUN_FUNKTIONSDATEN is set.
		/// </summary>
		/// <returns>The element
		/// </returns>
		public bool isSetFUN_FUNKTIONSDATEN()
		{
			return (fUN_FUNKTIONSDATEN != null);
		}
		
		/// <summary> 
		/// Set the data of optional element fUN_FUNKTIONSDATEN.
		/// </summary>
		/// <param name="value">The data element to set
		/// </param>
		public void  setFUN_FUNKTIONSDATEN(FU_DKZ10_EW_Typ value)
		{
			fUN_FUNKTIONSDATEN = value;
		}

		public FU_DKZ10_EW_Typ FUN_FUNKTIONSDATEN
		{
			get
			{
				if (fUN_FUNKTIONSDATEN == null)
					throw new XBException("field fUN_FUNKTIONSDATEN not set");
				return fUN_FUNKTIONSDATEN;
			}
			set
			{
				fUN_FUNKTIONSDATEN = value;
			}
		}

        /// <summary>
        /// Creates an empty list on first access, so after calling this, isSetRECHTSTATSACHE
        /// returns true even with no entries.
        /// </summary>
        public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
        {
            if (rECHTSTATSACHE == null)
            {
                rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
            }

            return this.rECHTSTATSACHE;
        }
		
		/// <summary> 
		/// Check if repeating element RECHTSTATSACHE is set.
		/// </summary>
		/// <returns>true if the repeating element has been set
		/// </returns>
		public bool isSetRECHTSTATSACHE()
		{
			return (rECHTSTATSACHE != null);
		}
		
		/// <summary> 
		/// Sets RECHTSTATSACHE to undefined.
		/// </summary>
		public void  unsetRECHTSTATSACHE()
		{
			// After unset, encodeContent writes no RECHTSTATSACHE elements, the same output as an
			// empty list.
			rECHTSTATSACHE = null;
		}

        public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
        {
            // Lazily creates the list, so reading this property marks the field as set.
            get
            {
                if (rECHTSTATSACHE == null)
                {
                    rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
                }

                return rECHTSTATSACHE;
            }
        }
		
		/*
		* Check if the attribute presence is valid
		* according to the schema
		*/
		protected virtual void  validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		/// <summary> 
		/// Try to decode an element attribute
		/// </summary>
		/// <param name="name">Name of attribute
		/// </param>
		/// <param name="ns">Namespace
		/// </param>
		/// <param name="prefix">Namespace prefix
		/// </param>
		/// <param name="text">Attribute value
		/// </param>
		/// <returns> True if attribute decoded, false otherwise
		/// </returns>
		protected virtual bool  decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			
			return false;
		}
		
		/// <summary> 
		/// Encode attributes
		/// </summary>
		/// <param name="encoder">output stream
		/// </param>
		/// <param name="xbContext"> The XBContext
		/// </param>
		protected virtual void  encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}
		
		/*
		* Decode an element's content
		* 
		*/
		protected virtual bool  decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				System.String name = null;
				System.String ns = null;
				bool nillableContentPresent;
				
				// An empty element counts as no content, which raises the occurrences error
				// because KEY is required.
				if (elementEmpty)
				{
					nillableContentPresent = false;
				}
				else
				{
					nillableContentPresent = XMLStreamHelper.moveToContentElement(reader);
				}
				
				if (nillableContentPresent)
				{
					name = reader.LocalName;
					ns = reader.NamespaceURI;
					// Get the next content element from the input XML
					// Move reader to next start or end element
					
					if (nillableContentPresent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], ns, name))
					{
						//------------------------------------
						// decode element KEY
						//------------------------------------
						kEY = new KEY_FUN_Gruendung_Typ();
						
						// Move on to next start element
						xbContext.decodeSchemaLocationAttrs(reader);
						
						// decode complex type
						kEY.decode(reader, xbContext, false, false);
						
						// Set up for next element
						nillableContentPresent = XMLStreamHelper.moveToContentElement(reader);
						
						if (nillableContentPresent)
						{
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					else
					{
						if (nillableContentPresent)
							throw new XBUnexpectedElementException(ns, name);
						else
							throw new XBOccurrencesException((long) (0), "kEY");
					}
					
					if (nillableContentPresent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], ns, name))
					{
						//------------------------------------
						// decode element FUN_FUNKTIONSDATEN
						//------------------------------------
						fUN_FUNKTIONSDATEN = new FU_DKZ10_EW_Typ();
						
						// Move on to next start element
						xbContext.decodeSchemaLocationAttrs(reader);
						
						// decode complex type
						fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
						
						// Set up for next element
						nillableContentPresent = XMLStreamHelper.moveToContentElement(reader);
						
						if (nillableContentPresent)
						{
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					else
					{
						if (nillableContentPresent)
							throw new XBUnexpectedElementException(ns, name);
						else
							throw new XBOccurrencesException((long) (0), "fUN_FUNKTIONSDATEN");
					}
					
					// The count is kept only alongside the list; it is never checked because there
					// is no minimum or maximum.
					int _count_rECHTSTATSACHE = 0;
					// A fresh list on every decode, so entries from an earlier decode are
					// discarded.
					rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
					if (nillableContentPresent)
					{
						// Unlimited repetitions; the loop ends at the first element with a
						// different name, which the decodeAllContent check then rejects.
						while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], ns, name))
						{
							//------------------------------------
							// decode element RECHTSTATSACHE
							//------------------------------------
							RECHTSTATSACHE_Gruendung_Typ tmpElem = new RECHTSTATSACHE_Gruendung_Typ();
							
							// Move on to next start element
							xbContext.decodeSchemaLocationAttrs(reader);
							
							// decode complex type
							tmpElem.decode(reader, xbContext, false, false);
							
							rECHTSTATSACHE.Add(tmpElem);
							_count_rECHTSTATSACHE++;
							
							// Set up for next element
							nillableContentPresent = XMLStreamHelper.moveToContentElement(reader);
							
							if (!nillableContentPresent)
							{
								break;
							}
							
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
							
					if (decodeAllContent && nillableContentPresent)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException((long) (0));
				}
				
				return nillableContentPresent;
			}
			catch (XmlException ex)
			{
				// Parse errors are surfaced as XBException while keeping the original as the inner
				// exception.
				throw new XBException(ex.ToString(), ex);
			}
		}
		
		/*
		* Encode an element's content
		* 
		*/
		protected virtual void  encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Required children are checked just before they are written, so a missing
			// FUN_FUNKTIONSDATEN throws after KEY has already been output.
			if (kEY == null)
				throw new XBException("field kEY not set");
			encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			
			if (fUN_FUNKTIONSDATEN == null)
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			
			// A null list and an empty list both produce no RECHTSTATSACHE elements.
			if (rECHTSTATSACHE != null)
			{
				foreach (RECHTSTATSACHE_Gruendung_Typ tmpElem in rECHTSTATSACHE)	
				{
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					tmpElem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			return ;
		}
		
		/*
		* XBComplexType Decode Operation
		*/
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool found = reader.MoveToFirstAttribute(); found; found = reader.MoveToNextAttribute())
            {
                System.String attrValue = reader.Value;
                System.String attrNS = reader.NamespaceURI;
                System.String attrName = reader.LocalName;
                System.String attrPrefix = reader.Prefix;
                if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
            }
            
            validateAttrs(null);
            
            // A nilled element must be empty, and its children stay unset.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return ;
            }
            
            decodeContent(reader, xbContext, true);
        }

        /// <summary> 
        /// Implementation of XBComplexType encode operation (do not call directly)
        /// </summary>
        /// <param name="encoder">Output XML stream
        /// </param>
        /// <param name="xbContext">The XBContext
        /// </param>
        /// <param name="elemDeclType">For encoding derived types
        /// </param>
        /// <param name="ignoreContent">set "nil" attribute if true
        /// </param>
        public virtual void encode(XBXmlEncoder encoder,
                                    XBContext xbContext,
                                    XBQualifiedName elemDeclType,
                                    bool ignoreContent)
        {
            encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);

            // The nil path skips encodeContent, so the required-field checks do not apply.
            if (ignoreContent)
            {
                // encode xsi:nil = true
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
            return ;
        }
	}
}
