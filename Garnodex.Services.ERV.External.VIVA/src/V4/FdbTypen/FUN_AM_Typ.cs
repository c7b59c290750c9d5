/*
 * Binds one XML complex type to an object and back. The type holds a required KEY element, then an
 * optional choice group kept in fUN_AM_Typ_2, then any number of RECHTSTATSACHE elements, in that
 * order. decode reads the start tag's attributes and records whether the element is empty, then
 * hands the children to decodeContent, which fills the three fields. encode writes an xsi:type or
 * xsi:nil attribute where needed, and encodeContent writes the children back in the same order.
 * elementEmpty is the state passed from decode to decodeContent, so decodeContent relies on decode
 * having set it first.
 */
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;
using com.objsys.xbinder.runtime;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	public class FUN_AM_Typ : XBComplexType
	{
		/// <summary>
		/// Set by decode from the start tag. When it is true, decodeContent reads no children and
		/// fails, because KEY is required.
		/// </summary>
		protected bool elementEmpty; 
		protected KEY_FUN_Typ kEY; 
		protected FUN_AM_Typ_2 fUN_AM_Typ_2; 
		protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE; 

		/// <summary>
		/// Throws XBException rather than returning null, so code that may meet an unset key should
		/// ask isSetKEY first.
		/// </summary>
		public KEY_FUN_Typ getKEY () 
		{
			if (kEY == null) 
			{
				throw new XBException("field kEY not set");
			}
			return kEY;
		}

		public bool isSetKEY () 
		{
			return (kEY != null);
		}
	
		/// <summary>
		/// Passing null unsets the key, and encodeContent will then throw.
		/// </summary>
		public void setKEY (KEY_FUN_Typ value) 
		{
			kEY = value;
		}
	
		
		/// <summary>
		/// A property wrapper around the <code>kEY</code> field
		/// </summary>
		public KEY_FUN_Typ KEY
		{
			get
			{
				if (kEY == null) 
				{
					throw new XBException("field kEY not set");
				}
				return kEY;
			}
			set
			{
				kEY = value;
			}
		}
		
		public FUN_AM_Typ_2 getFUN_AM_Typ_2 () 
		{
			if (fUN_AM_Typ_2 == null) 
			{
				throw new XBException("field fUN_AM_Typ_2 not set");
			}
			return fUN_AM_Typ_2;
		}

		public bool isSetFUN_AM_Typ_2 () 
		{
			return (fUN_AM_Typ_2 != null);
		}
	
		public void setFUN_AM_Typ_2 (FUN_AM_Typ_2 value) 
		{
			fUN_AM_Typ_2 = value;
		}
	
		
		/// <summary>
		/// A property wrapper around the <code>fUN_AM_Typ_2</code> field
		/// </summary>
		public FUN_AM_Typ_2 FUN_AM_Typ_2
		{
			get
			{
				if (fUN_AM_Typ_2 == null) 
				{
					throw new XBException("field fUN_AM_Typ_2 not set");
				}
				return fUN_AM_Typ_2;
			}
			set
			{
				fUN_AM_Typ_2 = value;
			}
		}
		
		/// <summary>
		/// Creates and keeps an empty list on first access, so after this call isSetRECHTSTATSACHE
		/// is true even if nothing was added.
		/// </summary>
		public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE () 
		{
			if (rECHTSTATSACHE == null) 
			{
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
			}
			return rECHTSTATSACHE;
		}
	
		/// <summary>
		/// Reports only whether the list object exists; that list may be empty. After any
		/// successful decode the list always exists.
		/// </summary>
		public bool isSetRECHTSTATSACHE () 
		{
			return (rECHTSTATSACHE != null);
		}

		public void unsetRECHTSTATSACHE () 
		{
			rECHTSTATSACHE = null;
		}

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
		
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_AM_Typ");
		/// <summary>
		/// Index 0 is the KEY element name and index 1 the RECHTSTATSACHE name. decodeContent
		/// compares each child's namespace and local name against these.
		/// </summary>
		protected static Object[] particleInfo = 
			{
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"),
					new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE"),

			};

		/// <summary>
		/// The attribute hooks do nothing here. decode still calls them, passing null presence
		/// flags, and subclasses may override them.
		/// </summary>
		protected virtual void validateAttrs (bool [] _attrPresenceFlags)
		{
  		}
    		
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, 
						  bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
		{
		}
		
		/// <summary>
		/// Returns whether the reader still stands on an unconsumed child. decode passes
		/// decodeAllContent as true, so any leftover child becomes an error.
		/// </summary>
		protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent) 
		{	
			try 
			{
				bool _hasMoreData;
				if (elementEmpty) 
				{
					_hasMoreData = false;
				} 
				else 
				{
					_hasMoreData = XMLStreamHelper.moveToContentElement(reader);	
				}
				if (_hasMoreData) 
				{
					String elemLocalName = null;
					String elemNs = null;
					elemLocalName = reader.LocalName;
					elemNs = reader.NamespaceURI;
					// KEY must be the first child; any other first child raises
					// XBUnexpectedElementException naming that element.
					if (_hasMoreData && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) 
					{
						kEY = new KEY_FUN_Typ();
				
						xbContext.decodeSchemaLocationAttrs(reader);
						kEY.decode (reader, xbContext, false, false);
						// Moves to the next child element. A false result means the parent's
						// content has ended.
						_hasMoreData = XMLStreamHelper.moveToContentElement(reader);
						if (_hasMoreData) 
						{
							elemLocalName = reader.LocalName;
							elemNs = reader.NamespaceURI;
						}
					} 
					else 
					{
						if (_hasMoreData) 
						{
							throw new XBUnexpectedElementException(elemNs, elemLocalName);
						} 
						else 
						{
							throw new XBOccurrencesException(0, "kEY");
						}
					}
					// The choice is decoded only if its static acceptsElem recognises the current
					// child. Otherwise the reader stays where it is and the child is tried as
					// RECHTSTATSACHE.
					if (_hasMoreData && FUN_AM_Typ_2.acceptsElem(elemNs, elemLocalName)) 
					{
						fUN_AM_Typ_2 = new FUN_AM_Typ_2();
						fUN_AM_Typ_2.decode(reader, xbContext);
						// After the choice has decoded itself, the reader is only tested for end
						// of content and is not moved again.
						_hasMoreData = !XMLStreamHelper.isEndContent(reader);
						if (_hasMoreData) 
						{
							elemLocalName = reader.LocalName;
							elemNs = reader.NamespaceURI;
						}
					}
					int rECHTSTATSACHE_occurrences = 0;
					// The list is replaced on every decode, so it exists afterwards even when
					// there are no RECHTSTATSACHE children.
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
					if (_hasMoreData) 
					{
						// Collects consecutive RECHTSTATSACHE children and stops at the first
						// child with another name or at end of content. For example, KEY followed
						// by two RECHTSTATSACHE children gives a list of two and leaves
						// _hasMoreData false.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) 
						{
							RECHTSTATSACHE_Typ item0 = new RECHTSTATSACHE_Typ();
					
							xbContext.decodeSchemaLocationAttrs(reader);
							item0.decode (reader, xbContext, false, false);
							rECHTSTATSACHE.Add(item0);
							rECHTSTATSACHE_occurrences++;
							_hasMoreData = XMLStreamHelper.moveToContentElement(reader);
							if (!_hasMoreData) 
							{
								break;
							}
							elemLocalName = reader.LocalName;
							elemNs = reader.NamespaceURI;
						} 
					}
					// A child left over after the run is rejected here. For example, in KEY,
					// RECHTSTATSACHE, KEY, the loop stops at the second KEY and that KEY fails.
					if (decodeAllContent && _hasMoreData) 
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				} 
				else 
				{
					// Reached for an empty element or one with no child elements, because KEY is
					// missing.
					throw new XBOccurrencesException(0);
				}
				return _hasMoreData;
			} 
			catch (XmlException ex) 
			{
				// Wraps reader XmlExceptions so that callers only have to handle XBException.
				throw new XBException(ex.ToString(), ex);
			}
		}
		
		/// <summary>
		/// The key is checked before anything is written, so a missing key fails before any child
		/// reaches the encoder.
		/// </summary>
		protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
		{
			if (kEY == null) 
			{
				throw new XBException("field kEY not set");
			}

			encoder.encodeStartElement("KEY",
                                  _FdbTypen.NS_URI,
                                  _FdbTypen.NS_PREFIX);
			kEY.encode (encoder, xbContext, null, false);
			encoder.encodeEndElement();
			
		
			// An unset choice writes nothing.
			if (fUN_AM_Typ_2 != null) 
			{
				fUN_AM_Typ_2.encode (encoder, xbContext);
			}
		
		
			// A null list and an empty list both write no RECHTSTATSACHE elements. Each item gets
			// its own start and end tag.
			if (rECHTSTATSACHE != null) 
			{
				foreach (RECHTSTATSACHE_Typ item in rECHTSTATSACHE)
				{
					encoder.encodeStartElement("RECHTSTATSACHE",
                                  _FdbTypen.NS_URI,
                                  _FdbTypen.NS_PREFIX);
					item.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}
		
		public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
    	
			decodeNamespaces(reader);	
			// Read while the reader is still on the element, before the attribute loop moves it
			// onto attribute nodes.
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			
			bool more = reader.MoveToFirstAttribute();
			while (more) 
			{
				String text =  reader.Value;
				String ns = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;
				// Skips attributes in the XSI and XMLNS namespaces, such as xsi:type, xsi:nil and
				// namespace declarations. All other attributes go to decodeAttr, which ignores
				// them here.
				if (ns.CompareTo(XBConstants.XSI_URI) != 0 &&
					ns.CompareTo(XBConstants.XMLNS_URI) != 0) 
				{
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
				more = reader.MoveToNextAttribute();
			}
			this.validateAttrs(null);
			// A nilled element must be empty. Its fields are left unchanged.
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
		/// elemDeclType is the type declared by the enclosing element, and xsi:type is written only
		/// when it is given and differs from XSD_TYPE. When ignoreContent is true, xsi:nil="true"
		/// is written instead of the children.
		/// </summary>
		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) 
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs (encoder, xbContext);

			if (ignoreContent) 
			{
				encoder.encodeAttr("nil", XBConstants.XSI_URI, "xsi", "true");
			}
			else
			{
				encodeContent (encoder, xbContext);
			}
		}
	}
}
