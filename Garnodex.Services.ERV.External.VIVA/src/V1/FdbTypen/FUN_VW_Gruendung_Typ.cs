/*
 * Holds one record as a strict XML sequence: a required KEY element, a required FUN_FUNKTIONSDATEN
 * element of type FU_DKZ10_VW_Typ, then any number of RECHTSTATSACHE elements, in that order.
 * decode reads namespaces, the empty-element flag and attributes, then hands off to decodeContent,
 * which walks the child elements and delegates each one to its own type's decode. encode writes
 * namespaces, an optional xsi:type and then either xsi:nil or the content, which encodeContent
 * emits in the order the decoder expects. The fields are the state both paths share: decoding
 * fills them, and encoding requires KEY and FUN_FUNKTIONSDATEN to be set.
 */
using System;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using System.Xml;
using System.Collections;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
	public class FUN_VW_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType
	{

		new public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_VW_Gruendung_Typ");
		/// <summary>
		/// Qualified names of the three child elements by sequence position: 0 is KEY, 1 is
		/// FUN_FUNKTIONSDATEN and 2 is RECHTSTATSACHE. decodeContent tests the reader's current
		/// element against them by index.
		/// </summary>
		protected static object[] particleInfo = new object[] {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")};

		/// <summary>
		/// Set by decode before the attributes are visited. When it is true, decodeContent does not
		/// move into the element and fails at once, because KEY is mandatory.
		/// </summary>
		protected bool elementEmpty;
		protected KEY_FUN_Gruendung_Typ kEY;
		protected FU_DKZ10_VW_Typ fUN_FUNKTIONSDATEN;
		protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
		
		
		/// <summary>
		/// Throws XBException instead of returning null while KEY is unset, so callers that may
		/// meet an absent key should check isSetKEY first.
		/// </summary>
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
			set
			{
				this.kEY = value;
			}
		}

		public FU_DKZ10_VW_Typ getFUN_FUNKTIONSDATEN()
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
		
		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_VW_Typ value)
		{
			this.fUN_FUNKTIONSDATEN = value;
		}
		
		public FU_DKZ10_VW_Typ FUN_FUNKTIONSDATEN
		{
			get
			{
				if (this.fUN_FUNKTIONSDATEN == null)
				{
					throw new XBException("field fUN_FUNKTIONSDATEN not set");
				}
				return this.fUN_FUNKTIONSDATEN;
			}
			set
			{
				this.fUN_FUNKTIONSDATEN = value;
			}
		}

		/// <summary>
		/// Creates an empty list on first access, so just reading it makes isSetRECHTSTATSACHE
		/// return true. Encoding an empty list writes no RECHTSTATSACHE elements, the same as a
		/// null list.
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
		/// Setting the list to null makes encodeContent skip it. A later call to the getter or the
		/// property creates a new empty list.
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
				{
					this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
				}
				return this.rECHTSTATSACHE;
			}
		}
		
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		
		/// <summary>
		/// This type declares no attributes, so every attribute passed in is left unhandled and
		/// decode ignores the false result.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}
		
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}
		
		/// <summary>
		/// Consumes the children strictly in sequence order and returns whether an element is still
		/// current afterwards. With decodeAllContent true, a leftover element throws instead, so
		/// decode only ever sees false.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			bool result;
			try
			{
				bool flag;
				if (this.elementEmpty)
				{
					flag = false;
				}
				else
				{
					flag = XMLStreamHelper.moveToContentElement(reader);
				}
				if (flag)
				{
					string localName = null;
					string namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					// The first child must be KEY. Any other element in that position throws
					// XBUnexpectedElementException naming that element.
					if (flag && XBQualifiedName.namesMatch((XBQualifiedName)FUN_VW_Gruendung_Typ.particleInfo[0], namespaceURI, localName))
					{
						this.kEY = new KEY_FUN_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.kEY.decode(reader, xbContext, false, false);
						flag = XMLStreamHelper.moveToContentElement(reader);
						if (flag)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (flag)
						{
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						throw new XBOccurrencesException(0, "kEY");
					}
					// FUN_FUNKTIONSDATEN is also required. Running out of elements right after KEY
					// throws XBOccurrencesException for it, and any other element in its place
					// throws XBUnexpectedElementException.
					if (flag && XBQualifiedName.namesMatch((XBQualifiedName)FUN_VW_Gruendung_Typ.particleInfo[1], namespaceURI, localName))
					{
						this.fUN_FUNKTIONSDATEN = new FU_DKZ10_VW_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
						flag = XMLStreamHelper.moveToContentElement(reader);
						if (flag)
						{
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (flag)
						{
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
					}
					int num = 0;
					// The list is replaced on every decode, so after a successful decode
					// isSetRECHTSTATSACHE is true even when no RECHTSTATSACHE element was present.
					this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
					if (flag)
					{
						// Takes zero or more RECHTSTATSACHE elements with no upper bound. The loop
						// stops at the first element with a different name, or when no further
						// element remains.
						while (XBQualifiedName.namesMatch((XBQualifiedName)FUN_VW_Gruendung_Typ.particleInfo[2], namespaceURI, localName))
						{
							RECHTSTATSACHE_Gruendung_Typ item = new RECHTSTATSACHE_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							item.decode(reader, xbContext, false, false);
							this.rECHTSTATSACHE.Add(item);
							num++;
							flag = XMLStreamHelper.moveToContentElement(reader);
							if (!flag)
							{
								break;
							}
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					// When all content must be consumed, anything left after the last
					// RECHTSTATSACHE is rejected here, for example a second KEY.
					if (decodeAllContent & flag)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// Reached for an empty element or when no child element can be found, since at
					// least KEY is required.
					throw new XBOccurrencesException(0);
				}
				result = flag;
			}
			catch (XmlException ex)
			{
				// XML errors raised by the reader are rethrown as XBException, with the original
				// exception kept as the inner exception.
				throw new XBException(ex.ToString(), ex);
			}
			return result;
		}
		
		/// <summary>
		/// Each check runs as its element is written, so a missing FUN_FUNKTIONSDATEN throws only
		/// after KEY has already been passed to the encoder.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (this.kEY == null)
			{
				throw new XBException("field kEY not set");
			}
			encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			this.kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (this.fUN_FUNKTIONSDATEN == null)
			{
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			this.fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (this.rECHTSTATSACHE != null)
			{
				foreach (RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHE_Gruendung_Typ in this.rECHTSTATSACHE)
				{
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					rECHTSTATSACHE_Gruendung_Typ.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}
		
		/// <summary>
		/// The order of steps matters here. The empty-element check is taken before the reader
		/// moves onto the attributes. Content decoding runs last with decodeAllContent true, so no
		/// trailing child is accepted.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool flag = reader.MoveToFirstAttribute(); flag; flag = reader.MoveToNextAttribute())
			{
				string value = reader.Value;
				string namespaceURI = reader.NamespaceURI;
				string localName = reader.LocalName;
				string prefix = reader.Prefix;
				// Attributes in the XML Schema instance namespace and the xmlns namespace are
				// skipped, so only the element's own attributes reach decodeAttr.
				if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					this.decodeAttr(localName, namespaceURI, prefix, value, null, xbContext);
				}
			}
			this.validateAttrs(null);
			// A nilled element must have no content. The fields keep whatever values they held
			// before decode was called.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			this.decodeContent(reader, xbContext, true);
		}
		
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			// xsi:type is written only when a declared element type is passed in and it differs
			// from this type. Passing null never writes it.
			if (elemDeclType != null && !FUN_VW_Gruendung_Typ.XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(FUN_VW_Gruendung_Typ.XSD_TYPE);
			}
			this.encodeAttrs(encoder, xbContext);
			// With ignoreContent, the element is written as xsi:nil="true" and no field is
			// checked, so KEY may be unset in that case.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			this.encodeContent(encoder, xbContext);
		}
		
		public FUN_VW_Gruendung_Typ()
			: base()
		{
		}
	}
}
