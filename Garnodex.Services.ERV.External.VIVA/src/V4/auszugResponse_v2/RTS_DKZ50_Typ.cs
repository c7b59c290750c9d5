/*
 * Extends RTS_DKZ50_A_Typ with four optional attributes in the AuszugResponse namespace: VNR,
 * AUFRECHT (a boolean), MIT_FIRMA_GELOESCHT_DURCH_VNR and MIT_ZWL_GELOESCHT_DURCH_VNR. Each is
 * stored with a _set_ flag, read in decodeAttr and written in encodeAttrs, the hooks the base
 * decode and encode call. Child elements are handled entirely by the base class, and this class
 * adds only the leftover-element check.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
    public class RTS_DKZ50_Typ : RTS_DKZ50_A_Typ
    {
	  /// <summary>
	  /// Hides the base XSD_TYPE, so this class's encode compares against and writes the derived
	  /// name.
	  /// </summary>
	  public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "RTS_DKZ50_Typ");

  			/// <summary>
  			/// Stays unset unless decodeAttr or a setter assigns it; getVNR and the VNR getter
  			/// throw until then.
  			/// </summary>
  			protected String vNR;
		protected bool _set_vNR = false;
		public String getVNR()
		{
			if (!_set_vNR)
			  throw new XBException("field vNR not set");
			 return vNR; 
		}

		public Boolean isSetVNR()
		{
			 return _set_vNR; 
		}

		public void setVNR(String value)
		{
			vNR = value;
			_set_vNR = true;
		}

		/// <summary>
		/// Clears only the flag; the next encode omits the attribute, but the stored string
		/// remains.
		/// </summary>
		public void setVNR()
		{
			_set_vNR = false; 
		}

		public String VNR {
			get {
				if (!_set_vNR)
				  throw new XBException("field vNR not set");
				return vNR;
			} 
			set {
				vNR = value;
				_set_vNR = true;
			}
		}
		/// <summary>
		/// A Boolean value type, so it defaults to false and only the flag tells whether it was
		/// given.
		/// </summary>
		protected Boolean aUFRECHT;
		protected bool _set_aUFRECHT = false;
		public Boolean getAUFRECHT()
		{
			if (!_set_aUFRECHT)
			  throw new XBException("field aUFRECHT not set");
			 return aUFRECHT; 
		}

		public Boolean isSetAUFRECHT()
		{
			 return _set_aUFRECHT; 
		}

		public void setAUFRECHT(Boolean value)
		{
			aUFRECHT = value;
			_set_aUFRECHT = true;
		}

		public void setAUFRECHT()
		{
			_set_aUFRECHT = false; 
		}

		public Boolean AUFRECHT {
			get {
				if (!_set_aUFRECHT)
				  throw new XBException("field aUFRECHT not set");
				return aUFRECHT;
			} 
			set {
				aUFRECHT = value;
				_set_aUFRECHT = true;
			}
		}
		protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		public String getMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
			  throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			 return mIT_FIRMA_GELOESCHT_DURCH_VNR; 
		}

		public Boolean isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			 return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR; 
		}

		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value)
		{
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}

		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false; 
		}

		public String MIT_FIRMA_GELOESCHT_DURCH_VNR {
			get {
				if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
				  throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
				return mIT_FIRMA_GELOESCHT_DURCH_VNR;
			} 
			set {
				mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			}
		}
		protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		public String getMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
			  throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			 return mIT_ZWL_GELOESCHT_DURCH_VNR; 
		}

		public Boolean isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			 return _set_mIT_ZWL_GELOESCHT_DURCH_VNR; 
		}

		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value)
		{
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}

		public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false; 
		}

		public String MIT_ZWL_GELOESCHT_DURCH_VNR {
			get {
				if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
				  throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
				return mIT_ZWL_GELOESCHT_DURCH_VNR;
			} 
			set {
				mIT_ZWL_GELOESCHT_DURCH_VNR = value;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			}
		}

      protected override void validateAttrs(bool[] _attrPresenceFlags)
      {
		base.validateAttrs(_attrPresenceFlags);
	  }

/// <summary>
/// A match requires both the local name and the response namespace, so an unprefixed VNR attribute
/// (empty namespace) is not taken. Names not matched here fall through to the base hook, which
/// returns false.
/// </summary>
protected override bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
      {
		if (name.CompareTo("VNR")==0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse")==0)
		{
			vNR = text;
			_set_vNR = true;
			return true;
		}
		if (name.CompareTo("AUFRECHT")==0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse")==0)
		{
			  // Collapsing first lets surrounding whitespace pass parseBoolean.
			  text = XBSimpleType.whitespaceCollapse(text);
			aUFRECHT = XBSimpleType.parseBoolean(text);
			_set_aUFRECHT = true;
			return true;
		}
		if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR")==0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse")==0)
		{
			mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			return true;
		}
		if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR")==0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse")==0)
		{
			mIT_ZWL_GELOESCHT_DURCH_VNR = text;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			return true;
		}
        if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
          return true;
        return false;
      }

     protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		// Base attributes are written first; today the base hook writes none.
		base.encodeAttrs(encoder, xbContext);
		if (_set_vNR)
		{
			String val = vNR;
			encoder.encodeAttr("VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, val);
		}
		if (_set_aUFRECHT)
		{
			// Boolean.ToString gives True or False, and lowercasing produces the XML Schema forms
			// true and false.
			String val = aUFRECHT.ToString().ToLower();
			encoder.encodeAttr("AUFRECHT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, val);
		}
		if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
		{
			String val = mIT_FIRMA_GELOESCHT_DURCH_VNR;
			encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, val);
		}
		if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
		{
			String val = mIT_ZWL_GELOESCHT_DURCH_VNR;
			encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, val);
		}
	}

      /// <summary>
      /// Passes false so the base does not throw on leftovers, then applies the caller's
      /// decodeAllContent to the element that remains.
      /// </summary>
      protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) 
	{
		bool hasNextContentElement = base.decodeContent(reader, xbContext, false);
			  if (decodeAllContent && hasNextContentElement)
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			  return hasNextContentElement;
	  }

  protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
	{
   // Adds no elements of its own.
   base.encodeContent(encoder, xbContext);
	}

	  /// <summary>
	  /// Repeats the base sequence. The virtual calls reach this class's decodeAttr, so the four
	  /// attributes are read before content.
	  /// </summary>
	  public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) 
	{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool attrPresent = reader.MoveToFirstAttribute();attrPresent;attrPresent = reader.MoveToNextAttribute())
			{
				String attrText = reader.Value;
				String ns = reader.NamespaceURI;
				String n = reader.LocalName;
				String p = reader.Prefix;
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && ns.CompareTo("http://www.w3.org/2000/xmlns/")!=0)
					decodeAttr(n, ns, p, attrText, null, xbContext);
			}
			validateAttrs(null);
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
			return;
		}
		decodeContent(reader, xbContext, true);
	}

	public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) 
	{
		encodeNamespaces(encoder);
		// When the declared type is the base type, this writes xsi:type RTS_DKZ50_Typ, which
		// createObject maps back to this class.
		if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType)))
			encoder.encodeXsiType(XSD_TYPE);
		encodeAttrs(encoder, xbContext);
		if (ignoreContent) {
			encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
			return;
		}
		encodeContent(encoder, xbContext);
	}

    }
}
