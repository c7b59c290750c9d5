/*
 * Holds one XML element group made of a required KEY child, an optional choice child handled by
 * FUN_KO_Typ_2, and any number of RECHTSTATSACHE children, and converts it to and from XML. decode
 * reads the attributes, then hands off to decodeContent, which walks the children in that fixed
 * order and throws on an unexpected element or a missing KEY. encodeContent writes the children
 * back in the same order. Each get/set method pair and its property share one backing field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	public class FUN_KO_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_KO_Typ");
		/// <summary>
		/// Index 0 is the qualified name matched for the KEY child and index 1 is matched for each
		/// RECHTSTATSACHE child; decodeContent relies on this order.
		/// </summary>
		protected static Object[] particleInfo = new Object[]{(XBQualifiedName)new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), (XBQualifiedName)new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")};

		/// <summary>
		/// Set by decode from the start tag; when true, decodeContent reads no children and so
		/// throws for the missing KEY.
		/// </summary>
		protected bool elementEmpty;
		protected KEY_FUN_Typ kEY;
		protected FUN_KO_Typ_2 fUN_KO_Typ_2;
		protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

		public KEY_FUN_Typ getKEY()
		{
			if (kEY == null)
			{
				throw new XBException("field kEY not set");
			}
			else
			{
				return kEY;
			}

		}

		public bool isSetKEY()
		{
			return kEY != null;
		}

		public void setKEY(KEY_FUN_Typ value)
		{
			kEY = value;
		}

		public KEY_FUN_Typ KEY
		{
			get
			{
				if (kEY == null)
				{
					throw new XBException("field kEY not set");
				}
				else
				{
					return kEY;
				}

			}
			set
			{
				kEY = value;
			}
		}

		public FUN_KO_Typ_2 getFUN_KO_Typ_2()
		{
			if (fUN_KO_Typ_2 == null)
			{
				throw new XBException("field fUN_KO_Typ_2 not set");
			}
			else
			{
				return fUN_KO_Typ_2;
			}

		}

		public bool isSetFUN_KO_Typ_2()
		{
			return fUN_KO_Typ_2 != null;
		}

		public void setFUN_KO_Typ_2(FUN_KO_Typ_2 value)
		{
			fUN_KO_Typ_2 = value;
		}

		public FUN_KO_Typ_2 FUN_KO_Typ_2
		{
			get
			{
				if (fUN_KO_Typ_2 == null)
				{
					throw new XBException("field fUN_KO_Typ_2 not set");
				}
				else
				{
					return fUN_KO_Typ_2;
				}

			}
			set
			{
				fUN_KO_Typ_2 = value;
			}
		}

		/// <summary>
		/// Creates an empty list on first call, so isSetRECHTSTATSACHE returns true afterwards even
		/// if no item is added, and encodeContent then writes zero elements.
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

		public void unsetRECHTSTATSACHE()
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

		/// <summary>
		/// These attribute hooks are empty here: validation accepts anything, decodeAttr reports
		/// each attribute as not handled, and encodeAttrs writes none; they are virtual so a
		/// subclass can override them.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool moreElements;
				if (elementEmpty == true)
				{
					moreElements = false;
				}
				else
				{
					// Its result is used as the flag for whether a child element is now current.
					moreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				if (moreElements)
				{
					String localName = null;
					String namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					// KEY must be the first child; any other element here throws
					// XBUnexpectedElementException.
					if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
					{
						kEY = new KEY_FUN_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kEY.decode(reader, xbContext, false, false
						);
						moreElements = XMLStreamHelper.moveToContentElement(reader);
						if (moreElements)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (moreElements)
						{
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "kEY");
						}
					}
					// The optional choice element is taken only when FUN_KO_Typ_2 accepts its
					// name; its decode already advances the reader, so only end of content is
					// checked afterwards.
					if (moreElements && Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KO_Typ_2.acceptsElem(namespaceURI, localName))
					{
						fUN_KO_Typ_2 = new FUN_KO_Typ_2();
						fUN_KO_Typ_2.decode(reader, xbContext);
						moreElements = !XMLStreamHelper.isEndContent(reader);
						if (moreElements)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					int _decodeTempI;
					_decodeTempI = 0;
					// The list is replaced during decode, so after decoding isSetRECHTSTATSACHE is
					// true even with zero items.
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
					if (moreElements)
					{
						// Consumes consecutive RECHTSTATSACHE elements and stops at the first
						// other name or at the end of content, e.g. KEY, RECHTSTATSACHE,
						// RECHTSTATSACHE yields a two-item list.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))
						{
							RECHTSTATSACHE_Typ rECHTSTATSACHEItem = new RECHTSTATSACHE_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							rECHTSTATSACHEItem.decode(reader, xbContext, false, false
							);
							rECHTSTATSACHE.Add(rECHTSTATSACHEItem);
							_decodeTempI++;
							moreElements = XMLStreamHelper.moveToContentElement(reader);
							if (!moreElements)
							{
								break;
							}
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					// With decodeAllContent true, as decode passes it, any element left after the
					// sequence is an error; otherwise true is returned to the caller.
					if (decodeAllContent && moreElements)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				return moreElements;
			}
			catch (XmlException e)
			{
				// Wraps XML parser errors so that callers handle only XBException.
				throw new XBException(e.ToString(), e);
			}
		}

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// KEY is required on output as on input; the other parts are written only when
			// present, in the same order as decodeContent reads them.
			if (kEY == null)
			{
				throw new XBException("field kEY not set");
			}
			encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (fUN_KO_Typ_2 != null)
			{
				fUN_KO_Typ_2.encode(encoder, xbContext);
			}
			if (rECHTSTATSACHE != null)
			{
				foreach (RECHTSTATSACHE_Typ rECHTSTATSACHEItem in rECHTSTATSACHE)
				{
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					rECHTSTATSACHEItem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			{
				bool attrsMore = reader.MoveToFirstAttribute();
				while (attrsMore)
				{
					String _decodeTempText = reader.Value;
					String _decodeTempNS = reader.NamespaceURI;
					String _decodeTempName = reader.LocalName;
					String _decodeTempPrefix = reader.Prefix;
					// Attributes in the XML Schema instance and xmlns namespaces, such as xsi:type
					// or namespace declarations, are not passed to decodeAttr.
					if (_decodeTempNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && _decodeTempNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
					{
						decodeAttr(_decodeTempName, _decodeTempNS, _decodeTempPrefix, _decodeTempText, null, xbContext);
					}
					attrsMore = reader.MoveToNextAttribute();
				}
				validateAttrs(null);
			}
			// A nilled element must have no content; otherwise content is decoded with every child
			// required to be consumed.
			if (isNilled == true)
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
			encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and it differs from this
			// type.
			if (elemDeclType != null && XSD_TYPE.equals(elemDeclType) == false)
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// ignoreContent writes xsi:nil="true" instead of children, so a missing KEY is not
			// checked in that case.
			if (ignoreContent == true)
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
