/*
 * Maps an XML sequence to and from an object: required KEY and PER_NAME, optional PER_ADRESSE,
 * PER_AUSLAENDISCHESREGISTER and PER_JURISTISCH, then zero or more RECHTSTATSACHE items. The
 * public decode handles namespaces, emptiness and attributes before decodeContent reads the
 * children in that fixed order. decodeContent keeps the current element's name in localName and
 * namespaceUri, and each matching branch decodes its child, then moves the reader to the next
 * element. encodeContent writes the set fields in the same order, so decoded output can be written
 * back in an order decodeContent accepts. The get* methods and properties throw for unset single
 * fields, isSet* tests for null, and the setters accept null, which makes a field unset again.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	/// <summary>
	/// No attributes are declared, so decodeAttr ignores every attribute and validateAttrs and
	/// encodeAttrs do nothing.
	/// </summary>
	public class PER_Gruendung_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_FdbTypen.NS_URI, "PER_Gruendung_Typ");
		
		/// <summary>
		/// Entries follow the element order of the sequence; decodeContent reads them by index 0 to
		/// 5 in turn.
		/// </summary>
		protected static Object[] particleInfo = new Object[]
		{
			new XBQualifiedName(_FdbTypen.NS_URI, "KEY"),
			new XBQualifiedName(_FdbTypen.NS_URI, "PER_NAME"),
			new XBQualifiedName(_FdbTypen.NS_URI, "PER_ADRESSE"),
			new XBQualifiedName(_FdbTypen.NS_URI, "PER_AUSLAENDISCHESREGISTER"),
			new XBQualifiedName(_FdbTypen.NS_URI, "PER_JURISTISCH"),
			new XBQualifiedName(_FdbTypen.NS_URI, "RECHTSTATSACHE")
		};
		
		protected bool elementEmpty;
		
		/// <summary>
		/// Required child; encodeContent throws while it is null, as it does for pER_NAME.
		/// </summary>
		protected KEY_PER_Gruendung_Typ kEY;
		
		public KEY_PER_Gruendung_Typ getKEY()
		{
			if (kEY == null)
			{
				throw new XBException("field kEY not set");
			}
			
			return this.kEY;
		}
		
		public bool isSetKEY()
		{
			return this.kEY != null;
		}
		
		public void setKEY(KEY_PER_Gruendung_Typ value)
		{
			this.kEY = value;
		}
		
		public KEY_PER_Gruendung_Typ KEY
		{
			get
			{
				if (kEY == null)
				{
					throw new XBException("field kEY not set");
				}
				
				return this.kEY;
			}
			
			set
			{
				this.kEY = value;
			}
		}
		
		protected PE_DKZ02_E_Typ pER_NAME;
		
		public PE_DKZ02_E_Typ getPER_NAME()
		{
			if (pER_NAME == null)
			{
				throw new XBException("field pER_NAME not set");
			}
			
			return this.pER_NAME;
		}
		
		public bool isSetPER_NAME()
		{
			return this.pER_NAME != null;
		}
		
		public void setPER_NAME(PE_DKZ02_E_Typ value)
		{
			this.pER_NAME = value;
		}
		
		public PE_DKZ02_E_Typ PER_NAME
		{
			get
			{
				if (pER_NAME == null)
				{
					throw new XBException("field pER_NAME not set");
				}
				
				return this.pER_NAME;
			}
			
			set
			{
				this.pER_NAME = value;
			}
		}
		
		protected DKZ03_E_Typ pER_ADRESSE;
		
		public DKZ03_E_Typ getPER_ADRESSE()
		{
			if (pER_ADRESSE == null)
			{
				throw new XBException("field pER_ADRESSE not set");
			}
			
			return this.pER_ADRESSE;
		}
		
		public bool isSetPER_ADRESSE()
		{
			return this.pER_ADRESSE != null;
		}
		
		public void setPER_ADRESSE(DKZ03_E_Typ value)
		{
			this.pER_ADRESSE = value;
		}
		
		public DKZ03_E_Typ PER_ADRESSE
		{
			get
			{
				if (pER_ADRESSE == null)
				{
					throw new XBException("field pER_ADRESSE not set");
				}
				
				return this.pER_ADRESSE;
			}
			
			set
			{
				this.pER_ADRESSE = value;
			}
		}
		
		protected PE_DKZ06_E_Typ pER_AUSLAENDISCHESREGISTER;
		
		public PE_DKZ06_E_Typ getPER_AUSLAENDISCHESREGISTER()
		{
			if (pER_AUSLAENDISCHESREGISTER == null)
			{
				throw new XBException("field pER_AUSLAENDISCHESREGISTER not set");
			}
			
			return this.pER_AUSLAENDISCHESREGISTER;
		}
		
		public bool isSetPER_AUSLAENDISCHESREGISTER()
		{
			return this.pER_AUSLAENDISCHESREGISTER != null;
		}
		
		public void setPER_AUSLAENDISCHESREGISTER(PE_DKZ06_E_Typ value)
		{
			this.pER_AUSLAENDISCHESREGISTER = value;
		}
		
		public PE_DKZ06_E_Typ PER_AUSLAENDISCHESREGISTER
		{
			get
			{
				if (pER_AUSLAENDISCHESREGISTER == null)
				{
					throw new XBException("field pER_AUSLAENDISCHESREGISTER not set");
				}
				
				return this.pER_AUSLAENDISCHESREGISTER;
			}
			
			set
			{
				this.pER_AUSLAENDISCHESREGISTER = value;
			}
		}
		
		/// <summary>
		/// Optional child; it stays null when the element is absent, and encodeContent then skips
		/// it.
		/// </summary>
		protected PE_DKZ09_E_Typ pER_JURISTISCH;
		
		public PE_DKZ09_E_Typ getPER_JURISTISCH()
		{
			if (pER_JURISTISCH == null)
			{
				throw new XBException("field pER_JURISTISCH not set");
			}
			
			return this.pER_JURISTISCH;
		}
		
		public bool isSetPER_JURISTISCH()
		{
			return this.pER_JURISTISCH != null;
		}
		
		public void setPER_JURISTISCH(PE_DKZ09_E_Typ value)
		{
			this.pER_JURISTISCH = value;
		}
		
		public PE_DKZ09_E_Typ PER_JURISTISCH
		{
			get
			{
				if (pER_JURISTISCH == null)
				{
					throw new XBException("field pER_JURISTISCH not set");
				}
				
				return this.pER_JURISTISCH;
			}
			
			set
			{
				this.pER_JURISTISCH = value;
			}
		}
		
		/// <summary>
		/// Null means no list has been created yet; decodeContent always replaces it with a new
		/// list.
		/// </summary>
		protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
		
		/// <summary>
		/// Creates an empty list on first use so callers can add items; after that
		/// isSetRECHTSTATSACHE is true even while the list is empty, and an empty list encodes to
		/// nothing.
		/// </summary>
		public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
		{
			if (rECHTSTATSACHE == null)
			{
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
			}
			
			return this.rECHTSTATSACHE;
		}
		
		public bool isSetRECHTSTATSACHE()
		{
			return this.rECHTSTATSACHE != null;
		}
		
		public void unsetRECHTSTATSACHE()
		{
			this.rECHTSTATSACHE = null;
		}
		
		/// <summary>
		/// There is no setter; callers change the items through the returned list.
		/// </summary>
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
		
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}
		
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			
		}
		
		/// <summary>
		/// Reads children in schema order with a single look-ahead: localName and namespaceUri
		/// always describe the element the reader is on, and each branch refreshes them after
		/// advancing.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool isNext;
				if (elementEmpty)
				{
					isNext = false;
				}
				else
				{
					isNext = XMLStreamHelper.moveToContentElement(reader);
				}
				
				if (isNext)
				{
					String localName = null;
					String namespaceUri = null;
					
					localName = reader.LocalName;
					namespaceUri = reader.NamespaceURI;
					// KEY must come first; any other first element throws
					// XBUnexpectedElementException.
					if (isNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceUri, localName))
					{
						{
							kEY = new KEY_PER_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							kEY.decode(reader, xbContext, false, false);
							isNext = XMLStreamHelper.moveToContentElement(reader);
							if (isNext)
							{
								localName = reader.LocalName;
								namespaceUri = reader.NamespaceURI;
							}
						}
					}
					else if (isNext)
					{
						throw new XBUnexpectedElementException(namespaceUri, localName);
					}
					else
					{
						throw new XBOccurrencesException(0, "kEY");
					}
					
					// PER_NAME is required: if the content ends after KEY, XBOccurrencesException
					// is thrown for pER_NAME, and any other element raises
					// XBUnexpectedElementException.
					if (isNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceUri, localName))
					{
						{
							pER_NAME = new PE_DKZ02_E_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							pER_NAME.decode(reader, xbContext, false, false);
							isNext = XMLStreamHelper.moveToContentElement(reader);
							if (isNext)
							{
								localName = reader.LocalName;
								namespaceUri = reader.NamespaceURI;
							}
						}
					}
					else if (isNext)
					{
						throw new XBUnexpectedElementException(namespaceUri, localName);
					}
					else
					{
						throw new XBOccurrencesException(0, "pER_NAME");
					}
					
					// The optional children have no else branch; if the name does not match, the
					// field stays null and the same element is tested against the next particle.
					if (isNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceUri, localName))
					{
						{
							// The object is created from the element's xsi:type value, which is
							// why the result is cast back to DKZ03_E_Typ.
							pER_ADRESSE = (DKZ03_E_Typ)DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
							xbContext.decodeSchemaLocationAttrs(reader);
							pER_ADRESSE.decode(reader, xbContext, false, false);
							isNext = XMLStreamHelper.moveToContentElement(reader);
							if (isNext)
							{
								localName = reader.LocalName;
								namespaceUri = reader.NamespaceURI;
							}
						}
					}
					
					if (isNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], namespaceUri, localName))
					{
						{
							pER_AUSLAENDISCHESREGISTER = new PE_DKZ06_E_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							pER_AUSLAENDISCHESREGISTER.decode(reader, xbContext, false, false);
							isNext = XMLStreamHelper.moveToContentElement(reader);
							if (isNext)
							{
								localName = reader.LocalName;
								namespaceUri = reader.NamespaceURI;
							}
						}
					}
					
					if (isNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], namespaceUri, localName))
					{
						{
							pER_JURISTISCH = new PE_DKZ09_E_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							pER_JURISTISCH.decode(reader, xbContext, false, false);
							isNext = XMLStreamHelper.moveToContentElement(reader);
							if (isNext)
							{
								localName = reader.LocalName;
								namespaceUri = reader.NamespaceURI;
							}
						}
					}
					int n_RECHTSTATSACHE = 0;
					
					// The list is replaced before any match is tested, so after a successful
					// decode isSetRECHTSTATSACHE is true even with zero items.
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
					
					if (isNext)
					{
						// Collects consecutive RECHTSTATSACHE elements; for example, KEY, PER_NAME
						// and two RECHTSTATSACHE give a list of 2, with the three optional fields
						// left null.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], namespaceUri, localName))
						{
							RECHTSTATSACHE_Gruendung_Typ item = new RECHTSTATSACHE_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							item.decode(reader, xbContext, false, false);
							rECHTSTATSACHE.Add(item);
							++n_RECHTSTATSACHE;
							isNext = XMLStreamHelper.moveToContentElement(reader);
							if (!(isNext))
							{
								break;
							}
							localName = reader.LocalName;
							namespaceUri = reader.NamespaceURI;
						}
					}
					
					// Rejects elements that are out of order. If PER_JURISTISCH comes before
					// PER_ADRESSE, PER_JURISTISCH is decoded, PER_ADRESSE then matches no
					// remaining particle, and the exception is thrown here.
					if (decodeAllContent && isNext)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// An element with no child elements fails because KEY is required.
					throw new XBOccurrencesException(0);
				}
				
				return isNext;
			}
			catch (XmlException ex)
			{
				throw new XBException(ex.ToString(), ex);
			}
		}
		
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (kEY == null)
			{
				throw new XBException("field kEY not set");
			}
			
			encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			
			if (pER_NAME == null)
			{
				throw new XBException("field pER_NAME not set");
			}
			
			encoder.encodeStartElement("PER_NAME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			pER_NAME.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			
			if (pER_ADRESSE != null)
			{
				encoder.encodeStartElement("PER_ADRESSE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				// Passes DKZ03_E_Typ.XSD_TYPE as the declared type so the value can compare its
				// own type against it, which matches decode's use of xsi:type for this child; the
				// other children pass null.
				pER_ADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
			
			if (pER_AUSLAENDISCHESREGISTER != null)
			{
				encoder.encodeStartElement("PER_AUSLAENDISCHESREGISTER", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				pER_AUSLAENDISCHESREGISTER.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			
			if (pER_JURISTISCH != null)
			{
				encoder.encodeStartElement("PER_JURISTISCH", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				pER_JURISTISCH.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			
			// Each item is written as its own RECHTSTATSACHE element; a null or empty list writes
			// nothing.
			if (rECHTSTATSACHE != null)
			{
				System.Collections.IEnumerator eiter = rECHTSTATSACHE.GetEnumerator();
				while (eiter.MoveNext())
				{
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					((RECHTSTATSACHE_Gruendung_Typ)eiter.Current).encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}
		
		/// <summary>
		/// Records whether the element is empty before reading its attributes; attributes in the
		/// xsi and xmlns namespaces are skipped, and a nilled element must be empty, leaving every
		/// field unset.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool hasAttr = reader.MoveToFirstAttribute();
			     hasAttr; hasAttr = reader.MoveToNextAttribute())
			{
				String val = reader.Value;
				String attrUri = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				if (attrUri.CompareTo(XBConstants.XSI_URI) != 0 && attrUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(attrName, attrUri, attrPrefix, val, null, xbContext);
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
		/// Writes xsi:type only when a declared type is given and differs from this type, then
		/// either xsi:nil="true" or the full sequence.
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
				encoder.encodeAttr("nil", XBConstants.XSI_URI, XBConstants.XSI_PREFIX, "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}
	}
}
