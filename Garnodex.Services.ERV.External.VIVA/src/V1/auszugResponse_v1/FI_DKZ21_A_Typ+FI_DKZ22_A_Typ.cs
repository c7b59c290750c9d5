/*
 * Two XML data-binding types for the AuszugResponse namespace, built on the runtime's
 * XBComplexType, both carrying the same four namespace-qualified attributes (VNR, AUFRECHT and two
 * ..._GELOESCHT_DURCH_VNR strings) plus a short element sequence: AKTANZ and AKTART for
 * FI_DKZ21_A_Typ, BOERSE for FI_DKZ22_A_Typ. Every value sits in a field paired with a _set_ flag;
 * setters raise the flag, getters throw XBException while it is down, and encoding writes only
 * flagged values. decode reads attributes first, then hands child elements to decodeContent, which
 * consumes them in a fixed order and rejects anything left over. encode mirrors this by writing
 * attributes, then either xsi:nil or the child elements.
 */
using System;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
{
	/// <summary>
	/// Binds FI_DKZ21_A_Typ: four attributes plus the optional elements AKTANZ (decimal) and AKTART
	/// (string), decoded from an XmlTextReader and encoded through an XBXmlEncoder.
	/// </summary>
	public class FI_DKZ21_A_Typ : XBComplexType
	{
		/// <summary>
		/// Qualified schema type name; encode compares it with the declared type to decide whether
		/// an xsi:type attribute is needed.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ21_A_Typ");
		/// <summary>
		/// Expected child element names, indexed by position: decodeContent tests index 0 (AKTANZ)
		/// and then index 1 (AKTART), so this order is the order the elements must appear in.
		/// </summary>
		protected static object[] particleInfo = {
// [0]
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AKTANZ"),
// [1]
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AKTART"),
		};

		/// <summary>
		/// Each value field has a matching _set_ flag; the flag, not the value, decides presence,
		/// so a string set to null still counts as set and is still emitted.
		/// </summary>
		protected String vNR;
		protected bool _set_vNR = false;
		protected bool aUFRECHT;
		protected bool _set_aUFRECHT = false;
		protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;

		/// <summary>
		/// Set by decode when the element has no content, so decodeContent skips the reader
		/// entirely instead of trying to move to a child.
		/// </summary>
		protected bool elementEmpty = false;
	
		/// <summary>
		/// Decimal element value; its default 0 is indistinguishable from a decoded 0 except
		/// through _set_aKTANZ.
		/// </summary>
		protected decimal aKTANZ;
		protected bool _set_aKTANZ = false;
		protected String aKTART;
		protected bool _set_aKTART = false;

		// attribute property VNR getter/setters
		public String getVNR() { if (!_set_vNR) throw new XBException("field vNR not set"); return vNR; }
		/// <summary>
		/// Callers should test this before getVNR or the VNR property, both of which throw when the
		/// attribute is absent.
		/// </summary>
		public bool isSetVNR() { return _set_vNR; }
		public void setVNR(String value) { vNR = value; _set_vNR = true; }
		/// <summary>
		/// Overload without arguments clears presence only; the old value stays in vNR but is no
		/// longer returned or encoded.
		/// </summary>
		public void setVNR() { _set_vNR = false; }
		public String VNR { get { if (!_set_vNR) throw new XBException("field vNR not set"); return vNR; } set { vNR = value; _set_vNR = true; } }

		// attribute property AUFRECHT getter/setters
		public bool getAUFRECHT() { if (!_set_aUFRECHT) throw new XBException("field aUFRECHT not set"); return aUFRECHT; }
		public bool isSetAUFRECHT() { return _set_aUFRECHT; }
		public void setAUFRECHT(bool value) { aUFRECHT = value; _set_aUFRECHT = true; }
		public void setAUFRECHT() { _set_aUFRECHT = false; }
		public bool AUFRECHT { get { if (!_set_aUFRECHT) throw new XBException("field aUFRECHT not set"); return aUFRECHT; } set { aUFRECHT = value; _set_aUFRECHT = true; } }

		// attribute property MIT_FIRMA_GELOESCHT_DURCH_VNR getter/setters
		public String getMIT_FIRMA_GELOESCHT_DURCH_VNR() { if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set"); return mIT_FIRMA_GELOESCHT_DURCH_VNR; }
		public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() { return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR; }
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value) { mIT_FIRMA_GELOESCHT_DURCH_VNR = value; _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true; }
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() { _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false; }
		public String MIT_FIRMA_GELOESCHT_DURCH_VNR { get { if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set"); return mIT_FIRMA_GELOESCHT_DURCH_VNR; } set { mIT_FIRMA_GELOESCHT_DURCH_VNR = value; _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true; } }

		// attribute property MIT_ZWL_GELOESCHT_DURCH_VNR getter/setters
		public String getMIT_ZWL_GELOESCHT_DURCH_VNR() { if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set"); return mIT_ZWL_GELOESCHT_DURCH_VNR; }
		public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() { return _set_mIT_ZWL_GELOESCHT_DURCH_VNR; }
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value) { mIT_ZWL_GELOESCHT_DURCH_VNR = value; _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true; }
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR() { _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false; }
		public String MIT_ZWL_GELOESCHT_DURCH_VNR { get { if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set"); return mIT_ZWL_GELOESCHT_DURCH_VNR; } set { mIT_ZWL_GELOESCHT_DURCH_VNR = value; _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true; } }

		// element property AKTANZ getter/setters
		public decimal getAKTANZ() { if (!_set_aKTANZ) throw new XBException("field aKTANZ not set"); return aKTANZ; }
		public bool isSetAKTANZ() { return _set_aKTANZ; }
		public void setAKTANZ(decimal value) { aKTANZ = value; _set_aKTANZ = true; }
		public void setAKTANZ() { _set_aKTANZ = false; }
		public decimal AKTANZ { get { if (!_set_aKTANZ) throw new XBException("field aKTANZ not set"); return aKTANZ; } set { aKTANZ = value; _set_aKTANZ = true; } }
		// element property AKTART getter/setters
		public String getAKTART() { if (!_set_aKTART) throw new XBException("field aKTART not set"); return aKTART; }
		public bool isSetAKTART() { return _set_aKTART; }
		public void setAKTART(String value) { aKTART = value; _set_aKTART = true; }
		public void setAKTART() { _set_aKTART = false; }
		public String AKTART { get { if (!_set_aKTART) throw new XBException("field aKTART not set"); return aKTART; } set { aKTART = value; _set_aKTART = true; } }

		/// <summary>
		/// Hook for attribute presence checks after decoding; empty here, so no attribute is
		/// required and decode passes null for the flags array.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Matches one attribute by local name and namespace URI, stores it and raises its flag;
		/// returns true when recognised and false otherwise. An unqualified attribute has an empty
		/// namespace, so it never matches and is dropped.
		/// </summary>
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			// CompareTo is culture-sensitive string comparison, but for these ASCII names it only
			// returns 0 on an exact match.
			if ((name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))
			{
				// decoding attribute 'VNR'

				vNR = text;

				_set_vNR = true;

				return true;
			}
			else if ((name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))
			{
				// decoding attribute 'AUFRECHT'

				// trim and collapse whitespace
				text = XBSimpleType.whitespaceCollapse(text);

				// Only AUFRECHT is typed; the whitespace collapse above lets values with
				// surrounding spaces still parse, while the string attributes are stored exactly
				// as read.
				aUFRECHT = XBSimpleType.parseBoolean(text);

				_set_aUFRECHT = true;

				return true;
			}
			else if ((name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))
			{
				// decoding attribute 'MIT_FIRMA_GELOESCHT_DURCH_VNR'

				mIT_FIRMA_GELOESCHT_DURCH_VNR = text;

				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;

				return true;
			}
			else if ((name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))
			{
				// decoding attribute 'MIT_ZWL_GELOESCHT_DURCH_VNR'

				mIT_ZWL_GELOESCHT_DURCH_VNR = text;

				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;

				return true;
			}
			// decode ignores this false result, so unknown attributes in the namespace are skipped
			// silently rather than rejected.
			return false;
		}

		/// <summary>
		/// Writes each flagged attribute in a fixed order, all qualified with the schema namespace
		/// URI and prefix.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			// encoding attribute 'VNR'
			if (_set_vNR)
			{
				String attrValue = vNR;
				encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
			}

			// encoding attribute 'AUFRECHT'
			if (_set_aUFRECHT)
			{
				// bool.ToString gives "True" or "False"; lowering yields "true" or "false", the
				// lexical forms that parseBoolean reads back on decode.
				String attrValue = aUFRECHT.ToString().ToLower();
				encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
			}
	
			// encoding attribute 'MIT_FIRMA_GELOESCHT_DURCH_VNR'
			if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
			{
				String attrValue = mIT_FIRMA_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
			}
	
			// encoding attribute 'MIT_ZWL_GELOESCHT_DURCH_VNR'
			if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
			{
				String attrValue = mIT_ZWL_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
			}
		}

		/// <summary>
		/// Reads the child elements in schema order and returns whether an unconsumed element is
		/// still current; with decodeAllContent true that case throws instead, so a normal return
		/// is false.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool b;

				// An empty element has no children to move to, so the reader is left where it is.
				if (elementEmpty)
					b = false;
				else
					b = XMLStreamHelper.moveToContentElement(reader);
				String _eln = null;
				String _elns = null;

				if (b)
				{
					_eln = reader.LocalName;
					_elns = reader.NamespaceURI;
				}


				// decoding element 'AKTANZ'
				if (b && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], _elns, _eln))
				{
					// Lets the context pick up any xsi schema-location attributes on the child
					// before its text is read.
					xbContext.decodeSchemaLocationAttrs(reader);
				
					// ReadString takes the element's text and advances past it; the next step then
					// looks for the following sibling.
					String _s = reader.ReadString();
	
					// trim and collapse whitespace
					_s = XBSimpleType.whitespaceCollapse(_s);

					// Example: text " 12.5 " collapses to "12.5" and parses to 12.5m; text that is
					// not a decimal makes parseDecimal fail and the element is not flagged.
					aKTANZ = XBSimpleType.parseDecimal(_s);

					_set_aKTANZ = true;

					// Refreshes name and namespace so the AKTART check compares against the
					// element after AKTANZ, not AKTANZ itself.
					b = XMLStreamHelper.moveToContentElement(reader);
					if (b)
					{
						_eln = reader.LocalName;
						_elns = reader.NamespaceURI;
					}
				}


				// decoding element 'AKTART'
				if (b && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], _elns, _eln))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
				
					// AKTART text is kept as read, with no whitespace collapse, so leading or
					// trailing spaces survive a round trip.
					String _s = reader.ReadString();

					aKTART = _s;

					_set_aKTART = true;

					b = XMLStreamHelper.moveToContentElement(reader);
				}

				// Any element still current here is out of order, repeated or unknown. Example:
				// AKTART followed by AKTANZ consumes AKTART, leaves AKTANZ current and throws
				// XBUnexpectedElementException.
				if (decodeAllContent & b)
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

				return b;
			}
			catch (XmlException sex)
			{
				// Only XmlException is rewrapped, so reader errors reach callers as XBException;
				// the unexpected-element exception thrown above passes through unchanged.
				throw new XBException(sex.ToString(), sex);
			}
		}

		/// <summary>
		/// Writes flagged child elements in the same order decodeContent expects them, so encoded
		/// output decodes back cleanly.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// encoding element 'AKTANZ'
			if (_set_aKTANZ)
			{
				encoder.encodeStartElement("AKTANZ", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				// Zero is written as "0" directly; other values go through formatDecimal with
				// fixed arguments. The result is written without escaping, unlike the free text of
				// AKTART.
				String _s = aKTANZ == decimal.Zero ? "0" : XBSimpleType.formatDecimal(aKTANZ, 20, 4, 0, 0, false, false, false);
				encoder.encodeCharsNoEscaping(_s);
				encoder.encodeEndElement();	//AKTANZ
			}

			// encoding element 'AKTART'
			if (_set_aKTART)
			{
				encoder.encodeStartElement("AKTART", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				String _s = aKTART;
				// encodeChars escapes the text, since AKTART may contain markup characters.
				encoder.encodeChars(_s);
				encoder.encodeEndElement();	//AKTART
			}
		}

		/// <summary>
		/// Entry point for one element: records namespaces and emptiness, decodes attributes, then
		/// either checks the nil case or decodes the content fully. hasDefault plays no part here.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			// Checked before the reader moves onto the attributes, while it is still positioned on
			// the element node itself.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool attrFound = reader.MoveToFirstAttribute();
			while (attrFound)
			{
				String attrValue = reader.Value;
				String attrURI = reader.NamespaceURI;
				String attrLocalName = reader.LocalName;
				String attrPrefix = reader.Prefix;

				// xsi attributes (type, nil, schemaLocation) and namespace declarations are
				// handled elsewhere and would otherwise be offered to decodeAttr.
				if (attrURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
					decodeAttr(attrLocalName, attrURI, attrPrefix, attrValue, null, xbContext);

				attrFound = reader.MoveToNextAttribute();
			}
			// Runs once after all attributes; because it is virtual, a derived type can enforce
			// required attributes here.
			validateAttrs(null);

			// A nilled element must be empty; its attributes are still kept, but no child content
			// is read and the element fields stay unset.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			// Passing true makes leftover elements an error rather than a return value.
			decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// Writes namespaces, an optional xsi:type, the attributes, and then either xsi:nil="true"
		/// or the child elements; ignoreContent selects the nil form.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// xsi:type is emitted only when a declared type is given and differs from this type,
			// so the reader can resolve the actual type.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);
			// The nil marker follows the ordinary attributes, so a nilled element still carries
			// VNR, AUFRECHT and the rest when they are set.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}

	}

	/// <summary>
	/// Same attribute handling and set-flag rules as FI_DKZ21_A_Typ, but the content is a single
	/// optional string element, BOERSE.
	/// </summary>
	public class FI_DKZ22_A_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ22_A_Typ");
		/// <summary>
		/// Only one expected child, so decodeContent checks just index 0.
		/// </summary>
		protected static object[] particleInfo = {
// [0]
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "BOERSE"),
		};

		protected String vNR;
		protected bool _set_vNR = false;
		protected bool aUFRECHT;
		protected bool _set_aUFRECHT = false;
		protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;

		protected bool elementEmpty = false;
	
		/// <summary>
		/// BOERSE text is stored and encoded as-is, with no whitespace handling in either
		/// direction.
		/// </summary>
		protected String bOERSE;
		protected bool _set_bOERSE = false;

		// attribute property VNR getter/setters
		public String getVNR() { if (!_set_vNR) throw new XBException("field vNR not set"); return vNR; }
		public bool isSetVNR() { return _set_vNR; }
		public void setVNR(String value) { vNR = value; _set_vNR = true; }
		public void setVNR() { _set_vNR = false; }
		public String VNR { get { if (!_set_vNR) throw new XBException("field vNR not set"); return vNR; } set { vNR = value; _set_vNR = true; } }

		// attribute property AUFRECHT getter/setters
		public bool getAUFRECHT() { if (!_set_aUFRECHT) throw new XBException("field aUFRECHT not set"); return aUFRECHT; }
		public bool isSetAUFRECHT() { return _set_aUFRECHT; }
		public void setAUFRECHT(bool value) { aUFRECHT = value; _set_aUFRECHT = true; }
		public void setAUFRECHT() { _set_aUFRECHT = false; }
		public bool AUFRECHT { get { if (!_set_aUFRECHT) throw new XBException("field aUFRECHT not set"); return aUFRECHT; } set { aUFRECHT = value; _set_aUFRECHT = true; } }

		// attribute property MIT_FIRMA_GELOESCHT_DURCH_VNR getter/setters
		public String getMIT_FIRMA_GELOESCHT_DURCH_VNR() { if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set"); return mIT_FIRMA_GELOESCHT_DURCH_VNR; }
		public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() { return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR; }
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value) { mIT_FIRMA_GELOESCHT_DURCH_VNR = value; _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true; }
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() { _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false; }
		public String MIT_FIRMA_GELOESCHT_DURCH_VNR { get { if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set"); return mIT_FIRMA_GELOESCHT_DURCH_VNR; } set { mIT_FIRMA_GELOESCHT_DURCH_VNR = value; _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true; } }

		// attribute property MIT_ZWL_GELOESCHT_DURCH_VNR getter/setters
		public String getMIT_ZWL_GELOESCHT_DURCH_VNR() { if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set"); return mIT_ZWL_GELOESCHT_DURCH_VNR; }
		public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() { return _set_mIT_ZWL_GELOESCHT_DURCH_VNR; }
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value) { mIT_ZWL_GELOESCHT_DURCH_VNR = value; _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true; }
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR() { _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false; }
		public String MIT_ZWL_GELOESCHT_DURCH_VNR { get { if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set"); return mIT_ZWL_GELOESCHT_DURCH_VNR; } set { mIT_ZWL_GELOESCHT_DURCH_VNR = value; _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true; } }

		// element property BOERSE getter/setters
		public String getBOERSE() { if (!_set_bOERSE) throw new XBException("field bOERSE not set"); return bOERSE; }
		public bool isSetBOERSE() { return _set_bOERSE; }
		public void setBOERSE(String value) { bOERSE = value; _set_bOERSE = true; }
		public void setBOERSE() { _set_bOERSE = false; }
		public String BOERSE { get { if (!_set_bOERSE) throw new XBException("field bOERSE not set"); return bOERSE; } set { bOERSE = value; _set_bOERSE = true; } }

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Identical matching rules to FI_DKZ21_A_Typ.decodeAttr: the name and the namespace must
		/// both match, and false is returned for anything else.
		/// </summary>
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			if ((name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))
			{
				// decoding attribute 'VNR'

				vNR = text;

				_set_vNR = true;

				return true;
			}
			else if ((name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))
			{
				// decoding attribute 'AUFRECHT'

				// trim and collapse whitespace
				text = XBSimpleType.whitespaceCollapse(text);

				aUFRECHT = XBSimpleType.parseBoolean(text);

				_set_aUFRECHT = true;

				return true;
			}
			else if ((name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))
			{
				// decoding attribute 'MIT_FIRMA_GELOESCHT_DURCH_VNR'

				mIT_FIRMA_GELOESCHT_DURCH_VNR = text;

				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;

				return true;
			}
			else if ((name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))
			{
				// decoding attribute 'MIT_ZWL_GELOESCHT_DURCH_VNR'

				mIT_ZWL_GELOESCHT_DURCH_VNR = text;

				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;

				return true;
			}
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			// encoding attribute 'VNR'
			if (_set_vNR)
			{
				String attrValue = vNR;
				encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
			}

			// encoding attribute 'AUFRECHT'
			if (_set_aUFRECHT)
			{
				String attrValue = aUFRECHT.ToString().ToLower();
				encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
			}
	
			// encoding attribute 'MIT_FIRMA_GELOESCHT_DURCH_VNR'
			if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
			{
				String attrValue = mIT_FIRMA_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
			}
	
			// encoding attribute 'MIT_ZWL_GELOESCHT_DURCH_VNR'
			if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
			{
				String attrValue = mIT_ZWL_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrValue);
			}
		}

		/// <summary>
		/// With one optional child, the only accepted content is nothing or a single BOERSE; a
		/// second BOERSE or any other element remains current and triggers the throw below.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool b;

				if (elementEmpty)
					b = false;
				else
					b = XMLStreamHelper.moveToContentElement(reader);
				String _eln = null;
				String _elns = null;

				if (b)
				{
					_eln = reader.LocalName;
					_elns = reader.NamespaceURI;
				}


				// decoding element 'BOERSE'
				if (b && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], _elns, _eln))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
				
					// ReadString reads the text and moves past the element so the leftover check
					// sees what follows.
					String _s = reader.ReadString();

					bOERSE = _s;

					_set_bOERSE = true;

					b = XMLStreamHelper.moveToContentElement(reader);
				}

				// Non-short-circuit & is harmless here, since both operands are plain bools.
				if (decodeAllContent & b)
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

				return b;
			}
			catch (XmlException sex)
			{
				throw new XBException(sex.ToString(), sex);
			}
		}

		/// <summary>
		/// Writes BOERSE only when flagged, escaping its text through encodeChars.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// encoding element 'BOERSE'
			if (_set_bOERSE)
			{
				encoder.encodeStartElement("BOERSE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				String _s = bOERSE;
				encoder.encodeChars(_s);
				encoder.encodeEndElement();	//BOERSE
			}
		}

		/// <summary>
		/// Same decode sequence as FI_DKZ21_A_Typ: namespaces, emptiness, non-xsi attributes,
		/// validation, then nil check or full content decode.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool attrFound = reader.MoveToFirstAttribute();
			while (attrFound)
			{
				String attrValue = reader.Value;
				String attrURI = reader.NamespaceURI;
				String attrLocalName = reader.LocalName;
				String attrPrefix = reader.Prefix;

				if (attrURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
					decodeAttr(attrLocalName, attrURI, attrPrefix, attrValue, null, xbContext);

				attrFound = reader.MoveToNextAttribute();
			}
			validateAttrs(null);

			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// Same encode sequence as FI_DKZ21_A_Typ, using this class's XSD_TYPE for the xsi:type
		/// decision.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}

	}

}
