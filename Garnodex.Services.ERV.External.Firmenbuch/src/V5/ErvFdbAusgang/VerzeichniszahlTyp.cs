/*
 * Binds VerzeichniszahlTyp to XML with two optional children: VZZahl as an unsigned integer and
 * VZJahr as a two-digit string checked by a static pattern validator. decodeContent sets each
 * child's own presence flag, and encodeContent writes only flagged fields. Unlike the other
 * complex types here, an empty element decodes without error and leaves both flags unset.
 */
using System;

using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbAusgang {
	public class VerzeichniszahlTyp: XBComplexType {
public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "VerzeichniszahlTyp");
protected static Object[] particleInfo;

// Pattern
private static XBPatternValidator vZJahr_patval;

		// Element Fields
		protected bool elementEmpty;
		
		//-- Element [VZZahl]
		protected uint vZZahl = default(uint);
		/// <summary>
		/// Presence flag for VZZahl. It is needed because a uint cannot be null, so 0 alone would
		/// not show whether the element existed.
		/// </summary>
		protected bool _set_vZZahl;
		public uint getVZZahl() { 
			if (!_set_vZZahl)
			   throw new XBException("field vZZahl not set");
			return this.vZZahl; 
		}

		public bool isSetVZZahl() {
			 return _set_vZZahl; 
		}
		
		public void setVZZahl(uint value) {
			this.vZZahl = value;
			_set_vZZahl = true;
		}
		/// <summary>
		/// Clears only the flag. The stored number remains but is no longer encoded, and the getter
		/// throws.
		/// </summary>
		public void setVZZahl() {
			_set_vZZahl = false;
		}

		public uint VZZahl {
			get {return getVZZahl();}
			set {setVZZahl(value);}
		}
		
		//-- Element [VZJahr]
		protected string vZJahr = default(string);
		/// <summary>
		/// Presence flag for VZJahr, set by decoding or by setVZJahr(value) and cleared by the
		/// parameterless overload.
		/// </summary>
		protected bool _set_vZJahr;
		public String getVZJahr() { 
			if (!_set_vZJahr)
			   throw new XBException("field vZJahr not set");
			return this.vZJahr; 
		}

		public bool isSetVZJahr() {
			 return _set_vZJahr; 
		}
		
		public void setVZJahr(String value) {
			this.vZJahr = value;
			_set_vZJahr = true;
		}
		public void setVZJahr() {
			_set_vZJahr = false;
		}

		public string VZJahr {
			get {return getVZJahr();}
			set {setVZJahr(value);}
		}
		static VerzeichniszahlTyp() {
			particleInfo = new Object[2];
			particleInfo[0] = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "VZZahl");
			particleInfo[1] = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "VZJahr");

				// Pattern requiring exactly two ASCII digits, shared by decode and encode. For
				// example, "07" passes while "7" and "2007" fail.
				vZJahr_patval = new XBPatternValidator();
			vZJahr_patval.addPattern("[0-9]{2}");
}
	#region Decoder
	protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
	}



	/** Decode an attribute. */
	protected virtual bool decodeAttr(string name, string ns,
	   string prefix, string text, bool[]  _attrPresenceFlags, XBContext xbContext) {
		// No attributes for this type
		return false;
	}
	
	/** Encode attributes. */
	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
	}
	/** Decode schema elements. */
	protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
	   bool decodeAllContent) {
	   try {
		bool  moreContent;
		
		// An empty element leaves moreContent false, and decodeContent returns false without
		// throwing because both children are optional.
		if (elementEmpty) 
		   moreContent = false;
		else
		   moreContent = XMLStreamHelper.moveToContentElement(reader);
		
		if (moreContent) {
		    String thisElemName = null;
		    String thisElemNS = null;
		    thisElemName = reader.LocalName;
		    thisElemNS = reader.NamespaceURI;
		    if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[0]), thisElemNS, thisElemName)) {
				xbContext.decodeSchemaLocationAttrs(reader);
				string tmpStr = reader.ReadString();
				tmpStr = XBSimpleType.whitespaceCollapse(tmpStr);
				// Text such as " 123 " is collapsed to "123" before parseUInt32. The flag is set
				// only after parsing returns.
				vZZahl = XBSimpleType.parseUInt32(tmpStr);
				_set_vZZahl = true;
				moreContent = XMLStreamHelper.moveToContentElement(reader);
				if (moreContent) {
				  thisElemName = reader.LocalName;
				  thisElemNS = reader.NamespaceURI;
				}
		    }
		    // This test runs whether or not VZZahl matched, so a lone VZJahr is accepted. If the
		    // first child is neither name, no branch runs and the trailing check throws.
		    if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[1]), thisElemNS, thisElemName)) {
				xbContext.decodeSchemaLocationAttrs(reader);
				// VZJahr is not whitespace-collapsed, so " 07" fails the pattern. The length check
				// that follows repeats the two-character rule.
				string tmpStr = reader.ReadString();
				{string localVal = tmpStr;
				vZJahr_patval.validate(localVal);
				vZJahr = localVal;
if (vZJahr.Length < 2 || vZJahr.Length >  2)
	throw new XBLengthVioException(vZJahr.Length);}
				_set_vZJahr = true;
				moreContent = XMLStreamHelper.moveToContentElement(reader);
		    }
		    // Any child left after the optional pair is rejected here, including VZZahl appearing
		    // after VZJahr.
		    if (decodeAllContent && moreContent)
			throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
		}
		return moreContent;
	   } catch(XmlException e) {
	      throw new XBException(e.ToString(), e);
	   }
	}

	/** Serialize content. */
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
		// Each child is written only when flagged. The number is formatted with uint.ToString and
		// emitted without escaping.
		if (_set_vZZahl) {
		encoder.encodeStartElement("VZZahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
{string tmpStr = vZZahl.ToString();
encoder.encodeCharsNoEscaping(tmpStr);}	encoder.encodeEndElement();
	}
	if (_set_vZJahr) {
		encoder.encodeStartElement("VZJahr", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
// On encode, the length is checked before the pattern. Either check throws after the start tag but
// before any text is written.
if (vZJahr.Length < 2 || vZJahr.Length >  2)
	throw new XBLengthVioException(vZJahr.Length);
{string localVal = vZJahr;
vZJahr_patval.validate(localVal);
encoder.encodeChars(localVal);
encoder.encodeEndElement();}
	}
}

	/** Deserializes the element the reader is positioned on into this object. */
	public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
		decodeNamespaces(reader);
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		for (bool _attrMore = reader.MoveToFirstAttribute(); _attrMore; _attrMore = reader.MoveToNextAttribute()) {
		   String _attrValue = reader.Value;
		   String _currNS = reader.NamespaceURI;
		   String _attrName = reader.LocalName;
		   String _attrPrefix = reader.Prefix;
		   if (_currNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
		       _currNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
		      decodeAttr(_attrName, _currNS, _attrPrefix, _attrValue, null, xbContext);
		}
		validateAttrs(null);
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
			return;
		}
		decodeContent(reader, xbContext, true);
	}


	#endregion /* Decoder */

	#region Encoder
	/** Serializes the attributes and content of this object into the
	   element that the caller has opened. */
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
		XBQualifiedName elemDeclType, bool ignoreContent) {
		encodeNamespaces(encoder);
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
		   encoder.encodeXsiType(XSD_TYPE);
		encodeAttrs(encoder, xbContext);
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			return;
		}
		encodeContent(encoder, xbContext);
	}
	#endregion /* Encoder */
}
}
