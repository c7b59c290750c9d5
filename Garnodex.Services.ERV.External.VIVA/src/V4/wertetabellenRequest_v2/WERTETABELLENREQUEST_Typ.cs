/*
 * Binds the request body type: a required TABELLE element holding a Tabellen code, followed by an
 * optional STICHTAG element kept as a plain string. decode filters the attributes and records
 * whether the element is empty. decodeContent then walks the child elements in that fixed order,
 * and encode writes them back in the same order. An unset TABELLE is reported by throwing.
 * STICHTAG carries a separate flag, so an unset value is told apart from one set to null.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.wertetabellenRequest_v2 {
    using System;
    using System.Xml;
    using Garnodex.Services.ERV.External.VIVA.V4.V4_Derivations;
	using com.objsys.xbinder.runtime;
	
	public class WERTETABELLENREQUEST_Typ : XBComplexType
	{
		
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest","WERTETABELLENREQUEST_Typ");
		
		/// <summary>
		/// Expected child names in sequence order: index 0 is TABELLE and index 1 is STICHTAG.
		/// </summary>
		protected static object[] particleInfo = new object[] {  new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest",
"TABELLE"), new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellenRequest",
"STICHTAG") };
		
		/// <summary>
		/// Set by decode before decodeContent runs; decodeContent reads it to skip the child lookup
		/// on an empty element.
		/// </summary>
		protected bool elementEmpty;
		
		protected Tabellen tABELLE;
		protected String sTICHTAG;
		/// <summary>
		/// True only after a set call or a decoded STICHTAG; the getters throw while it is false.
		/// </summary>
		protected bool _set_sTICHTAG;
		
		/// <summary>
		/// required
		/// </summary>
		public Tabellen getTABELLE()
		{
			if (tABELLE == null) {
				throw new XBException("field tABELLE not set");
			}
			return tABELLE;
		}
		
		public bool isSetTABELLE()
		{
			return tABELLE != null;
		}
		
		/// <summary>
		/// required
		/// </summary>
		public void setTABELLE(Tabellen value)
		{
			tABELLE = value;
		}
		
		/// <summary>
		/// required
		/// </summary>
		public Tabellen TABELLE {
			get {
				if (tABELLE == null) {
					throw new XBException("field tABELLE not set");
				}
				return tABELLE;
			}
			set { this.tABELLE = value; }
		}
		
		/// <summary>
		/// optional
		/// </summary>
		public String getSTICHTAG()
		{
			if (!(_set_sTICHTAG)) {
				throw new XBException("field sTICHTAG not set");
			}
			return sTICHTAG;
		}
		
		/// <summary>
		/// optional
		/// </summary>
		public bool isSetSTICHTAG()
		{
			return _set_sTICHTAG;
		}
		
		/// <summary>
		/// optional
		/// </summary>
		public void setSTICHTAG(String value)
		{
			sTICHTAG = value;
			_set_sTICHTAG = true;
		}
		
		/// <summary>
		/// optional
		/// </summary>
		public void setSTICHTAG()
		{
			// Clears only the flag; the previous string stays in sTICHTAG but is no longer
			// returned or encoded.
			_set_sTICHTAG = false;
		}
		
		/// <summary>
		/// optional
		/// </summary>
		public String STICHTAG {
			get {
				if (!(_set_sTICHTAG)) {
					throw new XBException("field sTICHTAG not set");
				}
				return sTICHTAG;
			}
			set { this.sTICHTAG = value; _set_sTICHTAG = true; }
		}
		
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
			
		}
		
		/// <summary>
		/// Accepts no attributes. decode ignores the false result, so any such attribute is dropped
		/// without error.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			return false;
		}
		
		protected virtual void encodeAttrs(XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			
		}
		
		/// <summary>
		/// Fields are only assigned here, never cleared, so a STICHTAG from an earlier decode into
		/// the same instance would survive. The document codec decodes into a new instance each
		/// time.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
		{
			try {
				bool contentElementExists;
				if (elementEmpty) {
					contentElementExists = false;
				}
				else {
					contentElementExists = XMLStreamHelper.moveToContentElement(reader);
				}
				if (contentElementExists) {
					String localName = null;
					String namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					// The first child must be TABELLE; any other first child, for example STICHTAG
					// placed before TABELLE, raises XBUnexpectedElementException.
					if (contentElementExists && XBQualifiedName.namesMatch( (XBQualifiedName) particleInfo[0] , namespaceURI, localName)) {
				
						xbContext.decodeSchemaLocationAttrs(reader);
						String text = reader.ReadString();
						// Whitespace is collapsed before the lookup, so a TABELLE text of "  FBORT
						// " decodes to FBORT. An unknown code fails inside Tabellen.validate.
						text = XBSimpleType.whitespaceCollapse(text);
						tABELLE = Tabellen.decode(text, xbContext);
						contentElementExists = XMLStreamHelper.moveToContentElement(reader);
						if (contentElementExists) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					else {
						if (contentElementExists) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						throw new XBOccurrencesException(0, "tABELLE");
					}
					// STICHTAG is optional; if the next child has another name, it is left for the
					// check below.
					if (contentElementExists && XBQualifiedName.namesMatch( (XBQualifiedName) particleInfo[1] , namespaceURI, localName)) {
				
						xbContext.decodeSchemaLocationAttrs(reader);
						String text = reader.ReadString();
						text = XBSimpleType.whitespaceCollapse(text);
						sTICHTAG = text;
						_set_sTICHTAG = true;
						contentElementExists = XMLStreamHelper.moveToContentElement(reader);
					}
					// With decodeAllContent set, any element left after these two is an error.
					// decode always passes true, so when called from there this method only
					// returns false.
					if (decodeAllContent & contentElementExists) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else {
					// An empty element, or one without child elements, lacks the required TABELLE.
					throw new XBOccurrencesException(0);
				}
				return contentElementExists;
			} catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}
		
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			// TABELLE is required on output too, while STICHTAG is written only while its flag is
			// set.
			if (tABELLE == null) {
				throw new XBException("field tABELLE not set");
			}
			// Children are written in the request namespace with the package prefix from
			// _wertetabellenRequest_v2.
			encoder.encodeStartElement("TABELLE", _wertetabellenRequest_v2.NS_URI, _wertetabellenRequest_v2.NS_PREFIX);
			String text = Tabellen.encode(tABELLE, xbContext);
			encoder.encodeChars(text);
			encoder.encodeEndElement();
			if (_set_sTICHTAG) {
				encoder.encodeStartElement("STICHTAG", _wertetabellenRequest_v2.NS_URI, _wertetabellenRequest_v2.NS_PREFIX);
				text = sTICHTAG;
				encoder.encodeChars(text);
				encoder.encodeEndElement();
			}
		}
		
		public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool moreAttrs = reader.MoveToFirstAttribute();
			while (moreAttrs) {
				String value_Renamed = reader.Value;
				String namespaceURI = reader.NamespaceURI;
				String localName = reader.LocalName;
				String prefix = reader.Prefix;
				if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(localName, namespaceURI, prefix, value_Renamed, null, xbContext);
				}
				moreAttrs = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				decodeContent(reader, xbContext, true);
			}
		}
		
		public virtual void encode(XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// xsi:type is added only when a declared type is given and differs from this type. The
			// document codec passes null, so it never causes one to be added.
			if (!(elemDeclType == null) && XSD_TYPE.equals(elemDeclType) == false) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}
	}
	
}
