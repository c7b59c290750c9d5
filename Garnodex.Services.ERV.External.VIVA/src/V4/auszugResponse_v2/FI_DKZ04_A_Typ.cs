/*
 * Extends DKZ04_A_Typ with four XML attributes: VNR, AUFRECHT and the two
 * MIT_..._GELOESCHT_DURCH_VNR strings. The parent's VON, BIS and TEXT child elements are kept
 * unchanged. decodeAttr and encodeAttrs handle the new attributes and hand every other name to the
 * base class. decodeContent lets the base read the elements without failing on leftovers, then
 * applies the strictness check itself. Each attribute keeps a _set_ flag, and only flagged
 * attributes are written. encode adds xsi:type naming FI_DKZ04_A_Typ when the declared element
 * type differs, which lets the parent's createObject rebuild this subtype.
 */
using System;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
	/// <summary>
	/// Description for schema type FI_DKZ04_A_Typ
	/// </summary>
	public class FI_DKZ04_A_Typ: DKZ04_A_Typ
	{

		/// <summary>
		/// Compared in encode against the declared element type, and in the parent's createObject
		/// to build this class.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = 
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FI_DKZ04_A_Typ");


		protected String vNR;
		protected bool _set_vNR;
		/// <summary>
		/// A bool cannot be null, so only _set_aUFRECHT tells a decoded false apart from an absent
		/// attribute.
		/// </summary>
		protected bool aUFRECHT;
		protected bool _set_aUFRECHT;
		protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

		public String getVNR()
		{
			if (!_set_vNR)
			       throw new XBException("field vNR not set");
			return vNR;
		}

		public bool isSetVNR()
		{
			return _set_vNR;
		}

		public void setVNR(String value)
		{
			this.vNR = value;
			this._set_vNR = true;
		}

		/// <summary>
		/// Clears the flag only. vNR keeps its value, but getVNR and encodeAttrs treat it as
		/// absent.
		/// </summary>
		public void setVNR()
		{
			this._set_vNR = false;
		}

		public String VNR {get { 
			if (!_set_vNR)
			       throw new XBException("field vNR not set");
			return vNR; } set { this.vNR = value; this._set_vNR = true;} }

		/// <summary>
		/// Throws rather than returning the default false when the attribute was absent.
		/// </summary>
		public bool getAUFRECHT()
		{
			if (!_set_aUFRECHT)
			       throw new XBException("field aUFRECHT not set");
			return aUFRECHT;
		}

		public bool isSetAUFRECHT()
		{
			return _set_aUFRECHT;
		}

		public void setAUFRECHT(bool value)
		{
			this.aUFRECHT = value;
			this._set_aUFRECHT = true;
		}

		public void setAUFRECHT()
		{
			this._set_aUFRECHT = false;
		}

		public bool AUFRECHT {get { 
			if (!_set_aUFRECHT)
			       throw new XBException("field aUFRECHT not set");
			return aUFRECHT; } set { this.aUFRECHT = value; this._set_aUFRECHT = true;} }

		public String getMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
			       throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}

		public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}

		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value)
		{
			this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}

		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		}

		public String MIT_FIRMA_GELOESCHT_DURCH_VNR {get { 
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
			       throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			return mIT_FIRMA_GELOESCHT_DURCH_VNR; } set { this.mIT_FIRMA_GELOESCHT_DURCH_VNR = value; this._set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;} }

		public String getMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
			       throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}

		public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}

		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value)
		{
			this.mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}

		public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		}

		public String MIT_ZWL_GELOESCHT_DURCH_VNR {get { 
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
			       throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			return mIT_ZWL_GELOESCHT_DURCH_VNR; } set { this.mIT_ZWL_GELOESCHT_DURCH_VNR = value; this._set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;} }



		/// <summary>
		/// Nothing is required or defaulted among this type's attributes, so this only defers to
		/// the parent.
		/// </summary>
		protected override void validateAttrs(bool[] _attrPresenceFlags)
		{
			




			base.validateAttrs(_attrPresenceFlags);
		}
		




		/// <summary>
		/// Matches each attribute by local name and the response namespace. A name that does not
		/// match falls through to the base, which returns false for every name, and decode then
		/// ignores it. A repeated attribute overwrites the earlier value.
		/// </summary>
		protected override bool decodeAttr(string name, string ns, string prefix, string text,
			bool[] _attrPresenceFlags, XBContext xbContext)
		{
			if (name.CompareTo("VNR") == 0 &&  ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
			{  
				vNR = text;
				_set_vNR = true;
				return true;
			}
			if (name.CompareTo("AUFRECHT") == 0 &&  ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
			
				{
					// Whitespace is collapsed before parseBoolean, so surrounding spaces in the
					// attribute text do not reach the parser.
					text = XBSimpleType.whitespaceCollapse(text);
					aUFRECHT = XBSimpleType.parseBoolean(text);
				_set_aUFRECHT = true;
				return true;
			}
			if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 &&  ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
			{  
				mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 &&  ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
			{  
				mIT_ZWL_GELOESCHT_DURCH_VNR = text;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
				return true;
				return false;
				
		}

		/// <summary>
		/// Parent attributes are written first, then each flagged attribute in declaration order.
		/// </summary>
		protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeAttrs(encoder, xbContext);
			if (_set_vNR)
			{
				String encodeValue = vNR;
				encoder.encodeAttr("VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, encodeValue);
			}
			if (_set_aUFRECHT)
			{
				// bool.ToString gives True or False, and ToLower turns that into the schema
				// spellings. For example, aUFRECHT false is written as AUFRECHT="false".
				String encodeValue = aUFRECHT.ToString().ToLower();
				encoder.encodeAttr("AUFRECHT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, encodeValue);
			}
			if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
			{
				String encodeValue = mIT_FIRMA_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, encodeValue);
			}
			if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
			{
				String encodeValue = mIT_ZWL_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, encodeValue);
			}
		}

		/// <summary>
		/// Passing false stops the base from throwing, so this override performs the leftover check
		/// itself. This type adds no child elements, so any element still current after VON, BIS
		/// and TEXT is an error when decodeAllContent is true.
		/// </summary>
		protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, 
			bool decodeAllContent)
		{
			bool contentFound = base.decodeContent(reader, xbContext, false);
			if (decodeAllContent && contentFound)
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			return contentFound;

		}

		/// <summary>
		/// This type adds no child elements, so its content is exactly the parent's.
		/// </summary>
		protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeContent(encoder, xbContext);
		}

		/// <summary>
		/// Decode an element using the XmlReader
		/// Upon entry the start tag of the element has already been processed
		/// 
		/// </summary>
		/// <param name="reader">XmlReader instance</param>
		public override void decode(XmlTextReader reader, XBContext xbContext, 
			bool isNilled, bool hasDefault)
		{
			// Namespaces and the empty flag are read first. Each remaining attribute then passes
			// through this class's decodeAttr, which sets the four attribute fields and their
			// flags before any content is read.
			decodeNamespaces(reader);
			// Get 'empty' attribute of the start tag
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			// Get any attributes that may exist
			for (bool attrFound = reader.MoveToFirstAttribute(); attrFound; 
				attrFound = reader.MoveToNextAttribute())
			{
				String value = reader.Value;
				String uri = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;
				
				if (uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || 
					uri.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
						continue;
				decodeAttr(name, uri, prefix, value, null, xbContext);
			}
			// Handle any default/fixed attribute values
			// and verify that all required attributes appeared
			validateAttrs(null);
			// If xsi:nil has been set to true for this element, we are not a content element here
			if (isNilled)
			{
				// Make sure the XML element is empty
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				// Passing true makes any unmatched child element raise
				// XBUnexpectedElementException from the override above.
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// Encode this item using an XmlTextWriter, writes starttags and attributes
		/// </summary>
		/// <param name="encoder">XBXmlEncoder for all IO actions</param>
		public override void encode(XBXmlEncoder encoder, XBContext xbContext, 
			XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// A null declared type writes no xsi:type. Any other declared type, such as
			// DKZ04_A_Typ, causes this subtype's name to be written.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			encoder.encodeXsiType(XSD_TYPE);
			// Attributes come before xsi:nil and content because they all belong on the start tag.
			// With ignoreContent, the attribute values are still written but no elements follow.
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
