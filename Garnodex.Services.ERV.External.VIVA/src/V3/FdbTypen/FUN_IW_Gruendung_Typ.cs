/*
 * Converts one XML element to and from an object with a required KEY child, a required
 * FUN_FUNKTIONSDATEN child and zero or more RECHTSTATSACHE children, which must appear in that
 * order. decode reads the start tag and records in elementEmpty whether it is self-closing. It
 * then passes the attributes to hooks that keep none, and decodeContent walks the children,
 * handing each one to its own type's decode. encode writes an optional xsi:type or xsi:nil, and
 * encodeContent writes the children back in the same order. decodeContent relies on elementEmpty,
 * so it must run after decode has read the start tag.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	public class FUN_IW_Gruendung_Typ : XBComplexType
	{
		/// <summary>
		/// Throws instead of returning null, so callers should test isSetKEY first. setKEY(null)
		/// makes the field unset again, and encoding then throws.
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
			return (kEY != null);
		}

		public void  setKEY(KEY_FUN_Gruendung_Typ value)
		{
			this.kEY = value;
		}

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

			set
			{
				this.kEY = value;
			}
		}

		public FU_DKZ10_IW_Typ getFUN_FUNKTIONSDATEN()
		{
			if (fUN_FUNKTIONSDATEN == null)
			{
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			return fUN_FUNKTIONSDATEN;
		}

		public bool isSetFUN_FUNKTIONSDATEN()
		{
			return (fUN_FUNKTIONSDATEN != null);
		}

		public void  setFUN_FUNKTIONSDATEN(FU_DKZ10_IW_Typ value)
		{
			this.fUN_FUNKTIONSDATEN = value;
		}

		public FU_DKZ10_IW_Typ FUN_FUNKTIONSDATEN
		{
			get
			{
				if (fUN_FUNKTIONSDATEN == null)
				{
					throw new XBException("field fUN_FUNKTIONSDATEN not set");
				}
				return fUN_FUNKTIONSDATEN;
			}

			set
			{
				this.fUN_FUNKTIONSDATEN = value;
			}
		}

		/// <summary>
		/// Creates an empty list on first access, so even a read makes isSetRECHTSTATSACHE true;
		/// unsetRECHTSTATSACHE sets it back to null. A null list and an empty list both encode to
		/// no RECHTSTATSACHE elements.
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
			return (rECHTSTATSACHE != null);
		}

		public void  unsetRECHTSTATSACHE()
		{
			rECHTSTATSACHE = null;
		}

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
		/// True when the start tag was self-closing; decode sets it and decodeContent reads it, and
		/// then looks for no children.
		/// </summary>
		protected bool elementEmpty;

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_IW_Gruendung_Typ");

		protected KEY_FUN_Gruendung_Typ kEY;

		protected FU_DKZ10_IW_Typ fUN_FUNKTIONSDATEN;

		protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

		protected static System.Object[] particleInfo = new System.Object[]{new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")};

		protected virtual void  validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Returns false for every name, so any attribute outside the xsi and xmlns namespaces is
		/// accepted and then dropped.
		/// </summary>
		protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void  encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool _moreContent;
				// A self-closing element has no children, so decoding ends in the occurrences
				// exception below, because KEY is required.
				if (elementEmpty)
				{
					_moreContent = false;
				}
				else
				{
					_moreContent = XMLStreamHelper.moveToContentElement(reader);
				}
				if (_moreContent)
				{
					System.String elemName = null;
					System.String elemNs = null;
					elemName = reader.LocalName;
					elemNs = reader.NamespaceURI;
					// KEY must be the first child; any other element in this position is rejected
					// as unexpected.
					if (_moreContent && XBQualifiedName.namesMatch((XBQualifiedName) (particleInfo[0]), elemNs, elemName))
					{
						kEY = new KEY_FUN_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kEY.decode(reader, xbContext, false, false);
						// Moves to the next start element. The names are refreshed only when one
						// exists, and a false _moreContent keeps the later checks from using stale
						// names.
						_moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (_moreContent)
						{
							elemName = reader.LocalName;
							elemNs = reader.NamespaceURI;
						}
					}
					else
					{
						if (_moreContent)
						{
							throw new XBUnexpectedElementException(elemNs, elemName);
						}
						else
						{
							throw new XBOccurrencesException(0, "kEY");
						}
					}
					// If KEY was the last child, _moreContent is false and the missing
					// FUN_FUNKTIONSDATEN raises an occurrences exception.
					if (_moreContent && XBQualifiedName.namesMatch((XBQualifiedName) (particleInfo[1]), elemNs, elemName))
					{
						fUN_FUNKTIONSDATEN = new FU_DKZ10_IW_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
						_moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (_moreContent)
						{
							elemName = reader.LocalName;
							elemNs = reader.NamespaceURI;
						}
					}
					else
					{
						if (_moreContent)
						{
							throw new XBUnexpectedElementException(elemNs, elemName);
						}
						else
						{
							throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
						}
					}
					int _n_RECHTSTATSACHE = 0;
					// A fresh list is made on every decode, so items from an earlier decode of the
					// same object do not pile up.
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
					if (_moreContent)
					{
						// Takes consecutive RECHTSTATSACHE elements until another name or the end
						// of content. For the children KEY, FUN_FUNKTIONSDATEN, RECHTSTATSACHE,
						// RECHTSTATSACHE the list gets two items and _moreContent ends false.
						while (XBQualifiedName.namesMatch((XBQualifiedName) (particleInfo[2]), elemNs, elemName))
						{
							RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHE_1 = new RECHTSTATSACHE_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							rECHTSTATSACHE_1.decode(reader, xbContext, false, false);
							rECHTSTATSACHE.Add(rECHTSTATSACHE_1);
							++_n_RECHTSTATSACHE;
							_moreContent = XMLStreamHelper.moveToContentElement(reader);
							if (!(_moreContent))
							{
								break;
							}
							elemName = reader.LocalName;
							elemNs = reader.NamespaceURI;
						}
					}
					// decode passes true, so any element left after the list, such as a second
					// KEY, is rejected.
					if (decodeAllContent && _moreContent)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				return _moreContent;
			}
			catch (XmlException e)
			{
				// Reader errors come out as XBException, with the original error kept as the inner
				// exception.
				throw new XBException(e.ToString(), e);
			}
		}

		protected virtual void  encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Each required child is checked just before it is written, so a missing
			// FUN_FUNKTIONSDATEN throws after KEY has already gone to the encoder.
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
			if (rECHTSTATSACHE != null)
			{
				for (IEnumerator<RECHTSTATSACHE_Gruendung_Typ> iter = rECHTSTATSACHE.GetEnumerator(); (iter.MoveNext()); )
				{
					RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHE_1 = iter.Current;
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					rECHTSTATSACHE_1.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		public virtual void  decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			// Read while the reader is still on the start tag, before the attribute loop moves it
			// onto the attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool _moreAttrs = reader.MoveToFirstAttribute();
			while (_moreAttrs)
			{
				System.String attrValue = reader.Value;
				string attrNs = reader.NamespaceURI;
				System.String attrLocalName = reader.LocalName;
				System.String attrPrefix = reader.Prefix;
				// Schema-instance attributes and namespace declarations are skipped here; the nil
				// state arrives through isNilled instead.
				if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(attrLocalName, attrNs, attrPrefix, attrValue, null, xbContext);
				}
				_moreAttrs = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return ;
			}
			decodeContent(reader, xbContext, true);
		}

		public virtual void  encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// xsi:type is written only when the element was declared with a different type; a
			// matching or absent declared type adds nothing.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// ignoreContent writes xsi:nil="true" and no children, so the required-field checks in
			// encodeContent are skipped.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return ;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
