/*
 * Holds one response element. Its VON, BIS, GERICHT and RECHTSFORM values travel as attributes,
 * and its VERAENDERUNG entries travel as repeated child elements. decode sends each attribute
 * outside the schema-instance and xmlns namespaces to decodeAttr, which fills the matching field
 * and sets its flag. decodeContent then builds a new list of
 * VERAENDERUNGENFIRMARESPONSE_ELEM_VERAENDERUNG objects, one per matching child. encode writes
 * namespaces, an optional xsi:type and the attributes whose flags are set, and then either xsi:nil
 * or each list entry wrapped in a VERAENDERUNG element.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.External.FB.V1.veraenderungenFirmaResponse
{
	public class VERAENDERUNGENFIRMARESPONSE_ELEM : XBComplexType
	{
		protected string vON;

		/// <summary>
		/// Each of the four string fields is paired with a flag like this one. Getters throw while
		/// it is false, and encodeAttrs writes only flagged attributes.
		/// </summary>
		protected bool _set_vON;

		protected string bIS;

		protected bool _set_bIS;

		protected string gERICHT;

		protected bool _set_gERICHT;

		protected string rECHTSFORM;

		protected bool _set_rECHTSFORM;

		/// <summary>
		/// Set by decode while the reader is still on the element node. decodeContent uses it to
		/// skip reading children.
		/// </summary>
		protected bool elementEmpty = false;

		/// <summary>
		/// Null means never populated. The getter and the property create an empty list on first
		/// access, and isSetVERAENDERUNG reports true from then on.
		/// </summary>
		protected IList<VERAENDERUNGENFIRMARESPONSE_ELEM_VERAENDERUNG> vERAENDERUNG;

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse", "VERAENDERUNGENFIRMARESPONSE_ELEM");

		public string getVON()
		{
			if (!_set_vON)
			{
				throw new XBException("field vON not set");
			}
			return vON;
		}

		public bool isSetVON()
		{
			return _set_vON;
		}

		public void setVON(string value)
		{
			vON = value;
			_set_vON = true;
		}

		/// <summary>
		/// Clears the flag only. The string stays stored but is neither returned nor written as an
		/// attribute.
		/// </summary>
		public void setVON()
		{
			_set_vON = false;
		}

		public string VON
		{
			get
			{
				if (!_set_vON)
				{
					throw new XBException("field vON not set");
				}
				return vON;
			}
			set
			{
				vON = value;
				_set_vON = true;
			}
		}

		public string getBIS()
		{
			if (!_set_bIS)
			{
				throw new XBException("field bIS not set");
			}
			return bIS;
		}

		public bool isSetBIS()
		{
			return _set_bIS;
		}

		public void setBIS(string value)
		{
			bIS = value;
			_set_bIS = true;
		}

		public void setBIS()
		{
			_set_bIS = false;
		}

		public string BIS
		{
			get
			{
				if (!_set_bIS)
				{
					throw new XBException("field bIS not set");
				}
				return bIS;
			}
			set
			{
				bIS = value;
				_set_bIS = true;
			}
		}

		public string getGERICHT()
		{
			if (!_set_gERICHT)
			{
				throw new XBException("field gERICHT not set");
			}
			return gERICHT;
		}

		public bool isSetGERICHT()
		{
			return _set_gERICHT;
		}

		public void setGERICHT(string value)
		{
			gERICHT = value;
			_set_gERICHT = true;
		}

		public void setGERICHT()
		{
			_set_gERICHT = false;
		}

		public string GERICHT
		{
			get
			{
				if (!_set_gERICHT)
				{
					throw new XBException("field gERICHT not set");
				}
				return gERICHT;
			}
			set
			{
				gERICHT = value;
				_set_gERICHT = true;
			}
		}

		public string getRECHTSFORM()
		{
			if (!_set_rECHTSFORM)
			{
				throw new XBException("field rECHTSFORM not set");
			}
			return rECHTSFORM;
		}

		public bool isSetRECHTSFORM()
		{
			return _set_rECHTSFORM;
		}

		public void setRECHTSFORM(string value)
		{
			rECHTSFORM = value;
			_set_rECHTSFORM = true;
		}

		public void setRECHTSFORM()
		{
			_set_rECHTSFORM = false;
		}

		public string RECHTSFORM
		{
			get
			{
				if (!_set_rECHTSFORM)
				{
					throw new XBException("field rECHTSFORM not set");
				}
				return rECHTSFORM;
			}
			set
			{
				rECHTSFORM = value;
				_set_rECHTSFORM = true;
			}
		}

		/// <summary>
		/// Lazy creation lets callers add entries directly to the returned list. encodeContent
		/// reads that same list object.
		/// </summary>
		public IList<VERAENDERUNGENFIRMARESPONSE_ELEM_VERAENDERUNG> getVERAENDERUNG()
		{
			if (vERAENDERUNG == null)
			{
				vERAENDERUNG = new List<VERAENDERUNGENFIRMARESPONSE_ELEM_VERAENDERUNG>();
			}
			return vERAENDERUNG;
		}

		public bool isSetVERAENDERUNG()
		{
			return vERAENDERUNG != null;
		}

		/// <summary>
		/// After this call, encodeContent writes no VERAENDERUNG elements until the list is created
		/// again.
		/// </summary>
		public void unsetVERAENDERUNG()
		{
			vERAENDERUNG = null;
		}

		/// <summary>
		/// This property has no setter. The list can be changed in place but is replaced only by
		/// decoding.
		/// </summary>
		public IList<VERAENDERUNGENFIRMARESPONSE_ELEM_VERAENDERUNG> VERAENDERUNG
		{
			get
			{
				if (vERAENDERUNG == null)
				{
					vERAENDERUNG = new List<VERAENDERUNGENFIRMARESPONSE_ELEM_VERAENDERUNG>();
				}
				return vERAENDERUNG;
			}
		}

		/// <summary>
		/// The only child name. decodeContent keeps reading children while they match it.
		/// </summary>
		protected static object[] particleInfo = new object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse", "VERAENDERUNG") };

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			// Both name and namespace must match exactly, since CompareTo returns 0 only for equal
			// strings. An attribute named VON without this namespace is therefore not taken.
			if (name.CompareTo("VON") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse") == 0)
			{
				// VON and BIS are whitespace-collapsed, so " x  y " becomes "x y". GERICHT and
				// RECHTSFORM below are stored as read.
				text = XBSimpleType.whitespaceCollapse(text);
				vON = text;
				_set_vON = true;
				return true;
			}
			if (name.CompareTo("BIS") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse") == 0)
			{
				text = XBSimpleType.whitespaceCollapse(text);
				bIS = text;
				_set_bIS = true;
				return true;
			}
			if (name.CompareTo("GERICHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse") == 0)
			{
				gERICHT = text;
				_set_gERICHT = true;
				return true;
			}
			if (name.CompareTo("RECHTSFORM") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse") == 0)
			{
				rECHTSFORM = text;
				_set_rECHTSFORM = true;
				return true;
			}
			// Unmatched attributes return false, and decode does not act on that result.
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Attributes are written in the order VON, BIS, GERICHT, RECHTSFORM, each only when
			// its flag is set.
			if (_set_vON)
			{
				string value = vON;
				encoder.encodeAttr("VON", _veraenderungenFirmaResponse.NS_URI, _veraenderungenFirmaResponse.NS_PREFIX, value);
			}
			if (_set_bIS)
			{
				string value = bIS;
				encoder.encodeAttr("BIS", _veraenderungenFirmaResponse.NS_URI, _veraenderungenFirmaResponse.NS_PREFIX, value);
			}
			if (_set_gERICHT)
			{
				string value = gERICHT;
				encoder.encodeAttr("GERICHT", _veraenderungenFirmaResponse.NS_URI, _veraenderungenFirmaResponse.NS_PREFIX, value);
			}
			if (_set_rECHTSFORM)
			{
				string value = rECHTSFORM;
				encoder.encodeAttr("RECHTSFORM", _veraenderungenFirmaResponse.NS_URI, _veraenderungenFirmaResponse.NS_PREFIX, value);
			}
		}

		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool flag;
				// For an empty element, no list is built and false is returned without any
				// occurrence check.
				if (elementEmpty)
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
					int i = 0;
					// Decoding replaces the list, which drops entries from an earlier decode or
					// from callers. With no matching child, the list stays empty but non-null.
					vERAENDERUNG = new List<VERAENDERUNGENFIRMARESPONSE_ELEM_VERAENDERUNG>();
					if (flag)
					{
						// Each matching child becomes one entry, and the names are refreshed after
						// each step. For example, three VERAENDERUNG children followed by the
						// parent's end give a list of three. The loop then leaves through the
						// break once moveToContentElement finds no further element.
						for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName); localName = reader.LocalName, namespaceURI = reader.NamespaceURI)
						{
							VERAENDERUNGENFIRMARESPONSE_ELEM_VERAENDERUNG veraenderungenFirmaResponse_ELEM_VERAENDERUNG = new VERAENDERUNGENFIRMARESPONSE_ELEM_VERAENDERUNG();
							xbContext.decodeSchemaLocationAttrs(reader);
							veraenderungenFirmaResponse_ELEM_VERAENDERUNG.decode(reader, xbContext, false, false);
							vERAENDERUNG.Add(veraenderungenFirmaResponse_ELEM_VERAENDERUNG);
							i++;
							flag = XMLStreamHelper.moveToContentElement(reader);
							if (!flag)
							{
								break;
							}
						}
					}
					// An element with another name stops the loop and is rejected here, because
					// decode asks for all content to be consumed.
					if (decodeAllContent && flag)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				return flag;
			}
			catch (XmlException ex)
			{
				throw new XBException(ex.ToString(), ex);
			}
		}

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Entries are written in list order. Each gets a VERAENDERUNG start and end tag around
			// the content that the entry's own encode writes.
			if (vERAENDERUNG != null)
			{
				IEnumerator<VERAENDERUNGENFIRMARESPONSE_ELEM_VERAENDERUNG> enumerator = vERAENDERUNG.GetEnumerator();
				while (enumerator.MoveNext())
				{
					VERAENDERUNGENFIRMARESPONSE_ELEM_VERAENDERUNG e = enumerator.Current;
					encoder.encodeStartElement("VERAENDERUNG", _veraenderungenFirmaResponse.NS_URI, _veraenderungenFirmaResponse.NS_PREFIX);
					// Null as the declared type keeps each entry from writing xsi:type.
					e.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			// Captured before the attribute loop moves the reader from the element node onto its
			// attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool flag = reader.MoveToFirstAttribute(); flag; flag = reader.MoveToNextAttribute())
			{
				string value = reader.Value;
				string namespaceURI = reader.NamespaceURI;
				string localName = reader.LocalName;
				string prefix = reader.Prefix;
				// Schema-instance and xmlns attributes carry type, nil and namespace declarations,
				// so only the remaining ones reach decodeAttr.
				if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(localName, namespaceURI, prefix, value, null, xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must be empty, so its children are not decoded.
			if (isNilled)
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
			// xsi:type appears only when a differing declared type is passed. Both callers in this
			// document pass null.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// Attributes are already written at this point, so a nilled element still carries VON,
			// BIS, GERICHT and RECHTSFORM when they are set.
			if (ignoreContent)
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
