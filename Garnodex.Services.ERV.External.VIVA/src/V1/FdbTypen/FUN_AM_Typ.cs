/*
 * Converts one XML complex element to an object and back. The element holds a required KEY, then
 * an optional choice group handled by FUN_AM_Typ_2, then a repeatable RECHTSTATSACHE list. decode
 * deals with namespaces and attributes and then hands the children to decodeContent. decodeContent
 * consumes them in that order with a single forward pass of the reader, and encodeContent writes
 * them back in the same order. Getters, setters and properties work on the same fields decoding
 * fills, so values can be read after decoding or set before encoding.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
	public class FUN_AM_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		/// <summary>
		/// Compared with the declared element type in encode; an xsi:type attribute is written only
		/// when they differ.
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_AM_Typ");
		/// <summary>
		/// decodeContent reads entry 0 as the KEY name and entry 1 as the RECHTSTATSACHE name, so
		/// reordering these breaks decoding.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
		};
		/// <summary>
		/// Remembers whether the start tag was self-closing, so decodeContent can skip reading
		/// children.
		/// </summary>
		protected bool elementEmpty = false;


		//////////////////////////////////////////////////////////////////////
		// ELEMENT: KEY
		//
	
		protected KEY_FUN_Typ kEY = null;

	
		/// <summary>
		/// Raises XBException when no KEY is present rather than returning null; isSetKEY tests for
		/// it without throwing.
		/// </summary>
		public KEY_FUN_Typ getKEY()
		{
			if (kEY == null) throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
			return kEY;
		}
	
		/**	
		* Returns whether kEY is set.
		*/
		public bool isSetKEY()
		{
			return (kEY != null);
		}
	
		/// <summary>
		/// Setting null makes the object look as if KEY were never set; encodeContent then throws.
		/// </summary>
		public void setKEY(KEY_FUN_Typ value)
		{
			kEY = value;
		}


		//////////////////////////////////////////////////////////////////////
		// PROPERTY: KEY
		//
	
		public KEY_FUN_Typ KEY
		{
			get
			{
				
				if (kEY == null) throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
				return kEY;
			}
			set
			{
				kEY = value;
			}	
		}


		//////////////////////////////////////////////////////////////////////
		// ELEMENT: FUN_AM_Typ_2
		//
	
		protected FUN_AM_Typ_2 fUN_AM_Typ_2 = null;

	
		public FUN_AM_Typ_2 getFUN_AM_Typ_2()
		{
			if (fUN_AM_Typ_2 == null) throw new com.objsys.xbinder.runtime.XBException("field fUN_AM_Typ_2 not set");
			return fUN_AM_Typ_2;
		}
	
		/**	
		* Returns whether fUN_AM_Typ_2 is set.
		*/
		public bool isSetFUN_AM_Typ_2()
		{
			return (fUN_AM_Typ_2 != null);
		}
	
		public void setFUN_AM_Typ_2(FUN_AM_Typ_2 value)
		{
			fUN_AM_Typ_2 = value;
		}


		//////////////////////////////////////////////////////////////////////
		// PROPERTY: FUN_AM_Typ_2
		//
	
		public FUN_AM_Typ_2 FUN_AM_Typ_2
		{
			get
			{
				
				if (fUN_AM_Typ_2 == null) throw new com.objsys.xbinder.runtime.XBException("field fUN_AM_Typ_2 not set");
				return fUN_AM_Typ_2;
			}
			set
			{
				fUN_AM_Typ_2 = value;
			}	
		}


		//////////////////////////////////////////////////////////////////////
		// ELEMENT: RECHTSTATSACHE
		//
	
		protected System.Collections.Generic.IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE = null;

	
		/**
		*  Returns the list of RECHTSTATSACHE.
		*  Creates a new empty List if none currently exists.
		*/
		public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
		{
			// Lazily creates the list, so merely reading it makes isSetRECHTSTATSACHE return true.
			if (rECHTSTATSACHE == null) rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
			return rECHTSTATSACHE;
		}

		/**	
		* Returns whether rECHTSTATSACHE is set.
		*/
		public bool isSetRECHTSTATSACHE()
		{
			return (rECHTSTATSACHE != null);
		}

		/**	
		* Sets the rECHTSTATSACHE to null
		*/
		public void unsetRECHTSTATSACHE()
		{
			// A null list is skipped by encodeContent, and so is an empty one.
			rECHTSTATSACHE = null;
		}


		//////////////////////////////////////////////////////////////////////
		// PROPERTY: RECHTSTATSACHE
		//
	
		/**
		*  Provides direct access to the List of RECHTSTATSACHE.
		*  Creates a new empty List if none currently exists.
		*/
		public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
		{
			get
			{
				
				if (rECHTSTATSACHE == null) rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
				return rECHTSTATSACHE;
			}
		}


		//////////////////////////////////////////////////////////////////////
		// Derived interface methods
		/////////////////////////////////////////////////////////////////////


		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Returns false for every attribute, and decode ignores the result, so no attribute is
		/// stored on this type.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix,
			string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
		}


		/// <summary>
		/// Example: for the children KEY, FUN_LOESCHUNG, RECHTSTATSACHE it sets kEY, lets
		/// FUN_AM_Typ_2 take the middle element, adds one list entry and returns false. Input whose
		/// first child is RECHTSTATSACHE throws, because KEY must come first.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool moreContent;
				
				// An element closed in its start tag has no content, which ends in the occurrence
				// exception further down, since KEY is mandatory.
				if (elementEmpty)
				{
					moreContent = false;
				}
				else
				{
					moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}

				if (moreContent)
				{
					string localName = null;
					string namespaceURI = null;

					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
			
	
					// Only KEY is accepted as the first child; the else branch rejects anything
					// else.
					if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], namespaceURI, localName))
					{
						// Decode element KEY
						
						kEY = new KEY_FUN_Typ();
					
						xbContext.decodeSchemaLocationAttrs(reader);
	
						kEY.decode(reader, xbContext, false, false);
						// Steps past KEY to the next sibling element, or reports that the content
						// has ended.
						moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

						if (moreContent)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (moreContent) throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
						else throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "kEY");
					}
				
	
					// The group is present only when FUN_AM_Typ_2.acceptsElem recognises the
					// current element; otherwise fUN_AM_Typ_2 stays null and the reader is not
					// moved.
					if (moreContent && FdbTypen.FUN_AM_Typ_2.acceptsElem(namespaceURI, localName))
					{
						// Decode start of an optional complex type

						fUN_AM_Typ_2 = new FUN_AM_Typ_2();
						fUN_AM_Typ_2.decode(reader, xbContext);
						// FUN_AM_Typ_2.decode already moves to the next content element before
						// returning, so only the end of content is checked here instead of moving
						// again.
						moreContent = !com.objsys.xbinder.runtime.XMLStreamHelper.isEndContent(reader);

						if (moreContent)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}	
					}
				
	
					int numRECHTSTATSACHE = 0;
	
					// Replaces any earlier list, so decoding into a reused object discards old
					// entries; after decoding, the list exists even when no entry was found.
					rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();

					if (moreContent)
					{
						// Keeps reading while the current element is RECHTSTATSACHE and stops at
						// the first element with another name.
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], namespaceURI, localName))
						{
							// Decode element RECHTSTATSACHE
						
							RECHTSTATSACHE_Typ rECHTSTATSACHE_tmp = new RECHTSTATSACHE_Typ();
						
							xbContext.decodeSchemaLocationAttrs(reader);
	
							rECHTSTATSACHE_tmp.decode(reader, xbContext, false, false);
							rECHTSTATSACHE.Add(rECHTSTATSACHE_tmp);
	
							numRECHTSTATSACHE++;
	
							moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							// Stops as soon as the content ends, so no name is read from a missing
							// next element.
							if (!moreContent) break;

							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
				
	
					// With decodeAllContent true, any element left over is one this type does not
					// allow and raises an exception.
					if (decodeAllContent && moreContent)
					{
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// No child elements at all, which covers the empty-element case as well.
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
				}

				return moreContent;
			}
			catch (System.Xml.XmlException e)
			{
				// Reader errors surface as XBException, with the XmlException kept as the inner
				// exception.
				throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
			}
		} // decodeContent


		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
		
			// Encode kEY
			if (kEY == null) throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
			// Same order as decodeContent reads, so encoded output decodes back into equal fields;
			// this method writes the KEY wrapper element itself.
			encoder.encodeStartElement("KEY", FdbTypen._FdbTypen.NS_URI, FdbTypen._FdbTypen.NS_PREFIX);
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
	
			// Encode fUN_AM_Typ_2
			if (fUN_AM_Typ_2 != null)
			{
				// The choice group writes its chosen element directly, with no wrapper around it,
				// and writes nothing when no alternative is set.
				fUN_AM_Typ_2.encode(encoder, xbContext);
			}
	
	
			// Encode RECHTSTATSACHE
			if (rECHTSTATSACHE != null)
			{
				// Each list entry becomes one RECHTSTATSACHE element, in list order.
				foreach(RECHTSTATSACHE_Typ tmpRECHTSTATSACHE in rECHTSTATSACHE)
				{
					encoder.encodeStartElement("RECHTSTATSACHE", FdbTypen._FdbTypen.NS_URI, FdbTypen._FdbTypen.NS_PREFIX);
					tmpRECHTSTATSACHE.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
				
			}
	
	
	
		} // encodeContent


		/**
		* Decodes the bean from an XML document.
		*/
		public virtual void decode(System.Xml.XmlTextReader reader, 
			com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
				
			// Taken before the attribute loop repositions the reader onto the attributes.
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			
			// Iterate and decode all the attributes
			for (bool mvAttr = reader.MoveToFirstAttribute(); mvAttr; mvAttr = reader.MoveToNextAttribute())
			{
				string attrText = reader.Value;
				string attrNamespace = reader.NamespaceURI;
				string attrLocalName = reader.LocalName;
				string attrPrefix = reader.Prefix;
				
				// Namespace declarations and schema-instance attributes are not passed to
				// decodeAttr.
				if ((attrNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
					(attrNamespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
				{
					this.decodeAttr(attrLocalName, attrNamespace, attrPrefix, attrText, null, xbContext);
				}
			} // for mvAttr
	
			this.validateAttrs(null);

			// For a nilled element, only emptiness is checked; no fields are changed.
			if (isNilled)
			{
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				this.decodeContent(reader, xbContext, true);
			}
		} // decode


		//////////////////////////////////////////////////////////////////////
		// XBeanObject
		//////////////////////////////////////////////////////////////////////


		/**
		* Encodes the bean to an XML document.
		*/
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext,
			com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
		
			// Write an xsi:type attribute
			if (elemDeclType != null && !(XSD_TYPE.equals(elemDeclType)))
			{
				// For example, when the declared type is another type name, the element is marked
				// with this class's XSD_TYPE.
				encoder.encodeXsiType(XSD_TYPE);
			}
				
			this.encodeAttrs(encoder, xbContext);

			if (ignoreContent)
			{
				// The nil marker replaces all children, so encodeContent and its KEY check are
				// skipped.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				this.encodeContent(encoder, xbContext);
			}
		} // encode


	} // class
} // namespace
