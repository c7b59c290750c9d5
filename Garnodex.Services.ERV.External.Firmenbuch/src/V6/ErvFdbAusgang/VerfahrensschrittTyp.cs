/*
 * Maps the complex type VerfahrensschrittTyp to and from XML, with two required string children in
 * fixed order: VSCode, which must be one to three characters and pass a pattern validator, and
 * VSBezeichnung, which is limited to 80 characters. decode processes attributes and nil, then
 * decodeContent reads both children as text and enforces these rules. encodeContent checks the
 * same rules before writing. Unlike complex children, the string getters return null when unset
 * instead of throwing.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbAusgang
{
/**
 * Class used to represent the complex type "VerfahrensschrittTyp"
 */
	public class VerfahrensschrittTyp : XBComplexType {
				public static readonly XBQualifiedName XSD_TYPE = 
						new XBQualifiedName (
							"ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4",
							"VerfahrensschrittTyp");
		/// <summary>
		/// Expected element order; decodeContent reads index 0 before index 1.
		/// </summary>
		protected static Object[] particleInfo = new Object[] {
						new XBQualifiedName(
								"ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", 
								"VSCode" ),
						new XBQualifiedName(
								"ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", 
								"VSBezeichnung" )  
					};



/**
* Indicates if element has no content.
*/
		protected bool elementEmpty;

		protected string vSCode;
		/// <summary>
		/// Shared by every instance; the static constructor registers the pattern once before any
		/// validation runs.
		/// </summary>
		private static XBPatternValidator vSCode_patval = 
			new XBPatternValidator();
		static VerfahrensschrittTyp () {
				
			vSCode_patval.addPattern("[A-Z]*");
		}
		public string getVSCode()
		{
			return vSCode;
		}
		public void setVSCode(string value)
		{
			vSCode = value;
		}
		public string VSCode {
			get { 
				return vSCode;
			}
			set {
                    vSCode = value;
            }		
		}
		
		protected string vSBezeichnung;
		public string getVSBezeichnung()
		{
			return vSBezeichnung;
		}
		public void setVSBezeichnung(string value)
		{
			vSBezeichnung = value;
		}
		public string VSBezeichnung {
			get { 
				return vSBezeichnung;
			}
			set {
                    vSBezeichnung = value;
            }		
		}
		
	
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		protected virtual bool decodeAttr(string name, string ns, string prefix,
			string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}
	
	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
	{
		
	}

	/// <summary>
	/// Both children are required: an empty element or no child raises XBOccurrencesException, and
	/// a wrong first or second element raises XBUnexpectedElementException.
	/// </summary>
	protected virtual bool decodeContent(XmlTextReader reader,
		XBContext xbContext, bool decodeAllContent)
	{
		try
		{
			bool _found = ( elementEmpty ? false :
				XMLStreamHelper.moveToContentElement(reader) );
			
			if (_found) {
				string _el = null;
				string _elNs = null;
				_el = reader.LocalName;
				_elNs = reader.NamespaceURI;
				if (_found &&
					XBQualifiedName.namesMatch(
						(XBQualifiedName)particleInfo[0], 
						_elNs, _el)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					{
			// ReadString takes the element's text content; the pattern is checked before the value
			// is stored.
			string __value = reader.ReadString();
		vSCode_patval.validate(__value);
				
		vSCode = 
			__value;
		}
					// Length rule 1 to 3: "AB" passes, while an empty string or "ABCD" throws
					// XBLengthVioException with the length.
					if(vSCode.Length < 1 || vSCode.Length > 3)
						throw new XBLengthVioException(vSCode.Length);
					_found = XMLStreamHelper.moveToContentElement(reader);
					if (_found) {
						_el = reader.LocalName;
						_elNs = reader.NamespaceURI;
					}
				} else if (_found) {
					// A present element other than VSCode is rejected because VSCode cannot be
					// skipped.
					throw new XBUnexpectedElementException(_elNs, _el);
				} else
					throw new XBOccurrencesException(0, "vSCode");
				
				if (_found &&
					XBQualifiedName.namesMatch(
						(XBQualifiedName)particleInfo[1], 
						_elNs, _el)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					{
			string __value = reader.ReadString();
				
		vSBezeichnung = 
			__value;
		}
					// Only an upper bound applies, so an empty VSBezeichnung is accepted.
					if(vSBezeichnung.Length > 80)
						throw new XBLengthVioException(vSBezeichnung.Length);
					_found = XMLStreamHelper.moveToContentElement(reader);
				} else if (_found) {
					throw new XBUnexpectedElementException(_elNs, _el);
				} else
					throw new XBOccurrencesException(0, "vSBezeichnung");
				
				// Anything after VSBezeichnung is an error when the whole content must be
				// consumed.
				if (decodeAllContent && _found)
					throw new XBUnexpectedElementException(
						reader.NamespaceURI, reader.LocalName);
			} else
				throw new XBOccurrencesException(0);
			return _found;
		}
		catch (XmlException xmlEx)
		{
			throw new XBException(xmlEx.ToString(), xmlEx);
		}
	}
	
	/// <summary>
	/// Both fields must be set before encoding, since their lengths are read; the rules match those
	/// used in decoding, so invalid values fail here rather than producing invalid XML.
	/// </summary>
	protected virtual void encodeContent(XBXmlEncoder encoder,
		XBContext xbContext)
	{
		encoder.encodeStartElement("VSCode", _ErvFdbAusgang.NS_URI, 
			_ErvFdbAusgang.NS_PREFIX);
		// The length is checked before the pattern, the reverse of the decoding order, so a value
		// breaking both rules reports a different error here.
		if(vSCode.Length < 1 || vSCode.Length > 3)
			throw new XBLengthVioException(vSCode.Length);
		string __value = vSCode;
vSCode_patval.validate(__value);
		encoder.encodeChars(__value);
		encoder.encodeEndElement();
		encoder.encodeStartElement("VSBezeichnung", _ErvFdbAusgang.NS_URI, 
			_ErvFdbAusgang.NS_PREFIX);
		// The same 80-character limit as in decoding.
		if(vSBezeichnung.Length > 80)
			throw new XBLengthVioException(vSBezeichnung.Length);
		__value = vSBezeichnung;
		encoder.encodeChars(__value);
		encoder.encodeEndElement();
	}
	
	/// <summary>
	/// Sets elementEmpty before decodeContent reads it; a nilled element is required to be empty
	/// and skips the required-child checks.
	/// </summary>
	public virtual void decode(XmlTextReader reader,
		XBContext xbContext, bool isNilled, bool hasDefault)
	{
		decodeNamespaces(reader);
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		for (bool _attrFound = reader.MoveToFirstAttribute(); _attrFound; 
			_attrFound = reader.MoveToNextAttribute())
		{
			string text = reader.Value;
			string ns = reader.NamespaceURI;
			string name = reader.LocalName;
			string prefix = reader.Prefix;
	
			if (ns.CompareTo(XMLStreamHelper.XML_SCHEMA_INSTANCE_URI) != 0 &&
				ns.CompareTo(XMLStreamHelper.XML_NAMESPACE_URI) != 0)
			
				decodeAttr(name, ns, prefix, text, null, xbContext);
		}
		validateAttrs(null);
		
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
			return;
		}
		decodeContent(reader, xbContext, true);
			
	}

	/// <summary>
	/// Writes xsi:type only when the declared type differs, and xsi:nil="true" instead of the two
	/// children when ignoreContent is set.
	/// </summary>
	public virtual void encode(XBXmlEncoder encoder,
		XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
	{
		encodeNamespaces(encoder);
		
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			encoder.encodeXsiType(XSD_TYPE);
			
	
		encodeAttrs(encoder, xbContext);
			
		if (ignoreContent) {
			encoder.encodeAttr("nil", 
				XMLStreamHelper.XML_SCHEMA_INSTANCE_URI, 
				XMLStreamHelper.XML_SCHEMA_INSTANCE_PREFIX, "true");
	
			return;
		}			
		encodeContent(encoder, xbContext);
	}
	}
}
