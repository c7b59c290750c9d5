/*
 * Binds an XML complex type to fields: a required KEY element, then a required FUN_FUNKTIONSDATEN
 * element, then zero or more RECHTSTATSACHE elements, in that order. decode reads the start tag's
 * namespaces and attributes and records whether the element is empty. It then hands off to
 * decodeContent, which walks the child elements in schema order using particleInfo and the
 * elementEmpty flag. encode writes an optional xsi:type and the attributes, and encodeContent
 * emits the children in the same order, delegating each child's body to that child's own encode.
 * Getters for the two single elements throw until a value is set, while the list getters create an
 * empty list on demand.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;
using System.Collections.Generic;

namespace  Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	public class FUN_TR_Gruendung_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_TR_Gruendung_Typ");
		/// <summary>
		/// Qualified names of the children in sequence order. decodeContent indexes this array as 0
		/// for KEY, 1 for FUN_FUNKTIONSDATEN and 2 for RECHTSTATSACHE, so the entries must keep
		/// this order.
		/// </summary>
		protected static Object[] particleInfo = 
			new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), 
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), 
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE") };
		/// <summary>
		/// Set by decode from the start tag before decodeContent runs; when true, decodeContent
		/// treats the element as having no children.
		/// </summary>
		protected bool elementEmpty;
		protected KEY_FUN_Gruendung_Typ kEY;
		
		/// <summary>
		/// Throws XBException instead of returning null, so test with isSetKEY first when presence
		/// is uncertain.
		/// </summary>
		public KEY_FUN_Gruendung_Typ getKEY()
		{
			if (kEY == null)
			{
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
		/// Same null check as getKEY. The setter accepts null, and a null kEY later makes
		/// encodeContent throw.
		/// </summary>
		public KEY_FUN_Gruendung_Typ KEY
		{
			get
			{
				if (kEY == null)
				{
					throw new XBException("field kEY not set");
				}
				return kEY;
			}
			set { kEY = value; }
		}
		protected FU_DKZ10_TR_Typ fUN_FUNKTIONSDATEN;
		
		public FU_DKZ10_TR_Typ getFUN_FUNKTIONSDATEN()
		{
			if (fUN_FUNKTIONSDATEN == null)
			{
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			return fUN_FUNKTIONSDATEN;
		}

		public bool isSetFUN_FUNKTIONSDATEN()
		{
			return fUN_FUNKTIONSDATEN != null;
		}

		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_TR_Typ value)
		{
			fUN_FUNKTIONSDATEN = value;
		}

		public FU_DKZ10_TR_Typ FUN_FUNKTIONSDATEN
		{
			get
			{
				if (fUN_FUNKTIONSDATEN == null)
				{
					throw new XBException("field fUN_FUNKTIONSDATEN not set");
				}
				return fUN_FUNKTIONSDATEN;
			}
			set { fUN_FUNKTIONSDATEN = value; }
		}
		protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
		
		/// <summary>
		/// Never returns null: a missing list is replaced by a new empty one, so after this call
		/// isSetRECHTSTATSACHE reports true even if nothing was added.
		/// </summary>
		public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
		{
			if (rECHTSTATSACHE == null)
			{
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
			}
			return rECHTSTATSACHE;
		}

		public bool isSetRECHTSTATSACHE()
		{
			return rECHTSTATSACHE != null;
		}

		/// <summary>
		/// With the list null, encodeContent writes no RECHTSTATSACHE elements; a later getter call
		/// recreates an empty list.
		/// </summary>
		public void unsetRECHTSTATSACHE()
		{
			rECHTSTATSACHE = null;
		}

		/// <summary>
		/// There is no setter; callers fill the returned list in place.
		/// </summary>
		public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
		{
			get
			{
				if (rECHTSTATSACHE == null)
				{
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
				}
				return rECHTSTATSACHE;
			}
		}

		/// <summary>
		/// The type declares no attributes, so these virtual hooks do nothing and decodeAttr
		/// reports every attribute as not handled; a subclass can override them.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(String name,
		 String ns,
		 String prefix,
		 String text,
		 bool[] _attrPresenceFlags,
		 XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder,
		 XBContext xbContext)
		{
		}

		/// <summary>
		/// Returns whether the reader still stands on a further element after the sequence; when
		/// decodeAllContent is true, such an element is an error instead.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader,
		 XBContext xbContext,
		 bool decodeAllContent)
		{
			try
			{
				bool moreContent;
				if (elementEmpty == true)
				{
					moreContent = false;
				}
				else
				{
					moreContent = XMLStreamHelper.moveToContentElement(reader);
				}
				if (moreContent == true)
				{
					String elemLocalNameCopyOfCurrent = null;
					elemLocalNameCopyOfCurrent = reader.LocalName;
					String nsUriCopyOfCurrent = reader.NamespaceURI;
					// KEY must be the first child. Any other first element raises
					// XBUnexpectedElementException naming it.
					if ((moreContent == true) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUriCopyOfCurrent, elemLocalNameCopyOfCurrent)))
					{
						kEY = new KEY_FUN_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kEY.decode(reader, xbContext, false, false);
						// Advance past KEY and cache the next element's name, so the next test
						// compares against that element and not the old KEY name.
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (moreContent == true)
						{
							elemLocalNameCopyOfCurrent = reader.LocalName;
							nsUriCopyOfCurrent = reader.NamespaceURI;
						}
					}
					else
					{
						if (moreContent == true)
						{
							throw new XBUnexpectedElementException(nsUriCopyOfCurrent, elemLocalNameCopyOfCurrent);
						}
						throw new XBOccurrencesException(0, "kEY");
					}
					// FUN_FUNKTIONSDATEN must follow KEY directly. If the input ends after KEY,
					// XBOccurrencesException names fUN_FUNKTIONSDATEN.
					if ((moreContent == true) && (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsUriCopyOfCurrent, elemLocalNameCopyOfCurrent)))
					{
						fUN_FUNKTIONSDATEN = new FU_DKZ10_TR_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (moreContent == true)
						{
							elemLocalNameCopyOfCurrent = reader.LocalName;
							nsUriCopyOfCurrent = reader.NamespaceURI;
						}
					}
					else
					{
						if (moreContent == true)
						{
							throw new XBUnexpectedElementException(nsUriCopyOfCurrent, elemLocalNameCopyOfCurrent);
						}
						throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
					}
					int acceptedMaxOccurs_2_ = 0;
					// The list is replaced on every decode, so decoding into a reused instance
					// drops its earlier items. When no RECHTSTATSACHE follows, the list stays
					// empty rather than null.
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
					if (moreContent == true)
					{
						// Loops while consecutive children are RECHTSTATSACHE. For example, three
						// of them followed by the end of content add three items, and the break
						// leaves moreContent false.
						while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], nsUriCopyOfCurrent, elemLocalNameCopyOfCurrent))
						{
							RECHTSTATSACHE_Gruendung_Typ valueData_2_ = new RECHTSTATSACHE_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							valueData_2_.decode(reader, xbContext, false, false);
							rECHTSTATSACHE.Add(valueData_2_);
							acceptedMaxOccurs_2_++;
							moreContent = XMLStreamHelper.moveToContentElement(reader);
							if (moreContent == false)
							{
								break;
							}
							elemLocalNameCopyOfCurrent = reader.LocalName;
							nsUriCopyOfCurrent = reader.NamespaceURI;
						}
					}
					if ((decodeAllContent == true) && (moreContent == true))
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// An element without children, including a self-closing tag, is rejected
					// because KEY is required.
					throw new XBOccurrencesException(0);
				}
				return moreContent;
			}
			catch (XmlException e)
			{
				// XML parse errors are rewrapped so that callers see only XBException types.
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Each required field is checked just before it is written, so a missing
		/// FUN_FUNKTIONSDATEN throws after KEY has already gone to the encoder.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (kEY == null)
			{
				throw new XBException("field kEY not set");
			}
			encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (fUN_FUNKTIONSDATEN == null)
			{
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			// A null list writes the same as an empty one; items are written in list order.
			if (rECHTSTATSACHE != null)
			{
				IEnumerator<RECHTSTATSACHE_Gruendung_Typ> iter_2_ = rECHTSTATSACHE.GetEnumerator();
				while (iter_2_.MoveNext())
				{
					RECHTSTATSACHE_Gruendung_Typ valueData_2_ = iter_2_.Current;
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					valueData_2_.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		public virtual void decode(XmlTextReader reader,
		 XBContext xbContext,
		 bool isNilled,
		 bool hasDefault)
		{
			decodeNamespaces(reader);
			// Taken while the reader is still on the start tag, before the attribute loop moves it
			// onto attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool attributePresent = reader.MoveToFirstAttribute(); attributePresent; attributePresent = reader.MoveToNextAttribute())
			{
				String strText = reader.Value;
				String strNs = reader.NamespaceURI;
				String strName = reader.LocalName;
				String strPrefix = reader.Prefix;
				// Attributes in the XML Schema instance namespace, such as xsi:type or xsi:nil,
				// and namespace declarations are skipped; the rest go to decodeAttr.
				if ((strNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (strNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
				{
					decodeAttr(strName, strNs, strPrefix, strText, null, xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must have no content, so child decoding is skipped and the fields
			// keep whatever values they held.
			if (isNilled == true)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			// Passing true turns any element left after the RECHTSTATSACHE run into an
			// XBUnexpectedElementException.
			decodeContent(reader, xbContext, true);
		}

		public virtual void encode(XBXmlEncoder encoder,
		 XBContext xbContext,
		 XBQualifiedName elemDeclType,
		 bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// xsi:type is written only when the caller passes a declared type that differs from
			// XSD_TYPE; null or an equal name writes none.
			if ((elemDeclType != null) && (XSD_TYPE.equals(elemDeclType) != true))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// With ignoreContent, only xsi:nil="true" is written, so the required-field checks in
			// encodeContent are not reached.
			if (ignoreContent == true)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
		public FUN_TR_Gruendung_Typ()
		{
		}
	}
}
