/*
 * Maps one schema type onto ATTRIBUT_Typ plus two optional string child elements, JJAM then JJZUM.
 * Each element's value is held beside a presence flag that the getters check and the setters
 * raise. decode reads namespaces and attributes. Then, unless the element is nilled, decodeContent
 * lets the base class handle its content before matching JJAM and JJZUM in that order. encode
 * mirrors this: it writes the base content first, then only the children flagged as set.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;
using auszugResponse = Garnodex.Services.External.FB.V1.auszugResponse;

namespace  Garnodex.Services.External.FB.V1.auszugResponse
{
	public class FI_DKZ30_Typ : ATTRIBUT_Typ{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse","FI_DKZ30_Typ");

		/// <summary>
		/// Child element names in schema order. decodeContent tests index 0 before index 1, so this
		/// order fixes which element is accepted first.
		/// </summary>
		protected static Object [] particleInfo = new Object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse","JJAM"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse","JJZUM")
		};

		protected string jJAM;
		/// <summary>
		/// Presence is tracked apart from the value, so a null or empty string assigned through a
		/// setter still counts as set and is encoded.
		/// </summary>
		protected bool _set_jJAM;

		public string getJJAM()
		{
			if (!_set_jJAM) {
				throw new XBException("field jJAM not set");
			}
			return jJAM;
		}

		public bool isSetJJAM(){
			return _set_jJAM;
		}

		public void setJJAM(string value)
		{
			jJAM = value;
			_set_jJAM = true;
		}

		/// <summary>
		/// Clears only the flag. The old string stays in jJAM, but the getter now throws and
		/// encodeContent skips the element.
		/// </summary>
		public void setJJAM()
		{
			_set_jJAM = false;
		}

		public string JJAM{
			get {
				if (!_set_jJAM) {
					throw new XBException("field jJAM not set");
				}
				return jJAM;
			}
			set {
				jJAM = value;
				_set_jJAM = true;
			}
		}
		protected string jJZUM;
		protected bool _set_jJZUM;

		public string getJJZUM()
		{
			if (!_set_jJZUM) {
				throw new XBException("field jJZUM not set");
			}
			return jJZUM;
		}

		public bool isSetJJZUM(){
			return _set_jJZUM;
		}

		public void setJJZUM(string value)
		{
			jJZUM = value;
			_set_jJZUM = true;
		}

		public void setJJZUM()
		{
			_set_jJZUM = false;
		}

		public string JJZUM{
			get {
				if (!_set_jJZUM) {
					throw new XBException("field jJZUM not set");
				}
				return jJZUM;
			}
			set {
				jJZUM = value;
				_set_jJZUM = true;
			}
		}
		protected override void validateAttrs(bool [] _attrPresenceFlags)
		{
			base.validateAttrs(_attrPresenceFlags);
		}

		protected override bool decodeAttr(String name, String ns, String prefix, String text, bool [] _attrPresenceFlags, XBContext xbContext)
		{
			if(base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
			{
				return true;
			}
			return false;
		}

		protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeAttrs(encoder, xbContext);
		}

		/// <summary>
		/// The base call passes false, and its result decides whether an element remains to be
		/// tried against JJAM and JJZUM. The final readNext is returned to the caller.
		/// </summary>
		protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try{
				bool readNext = base.decodeContent(reader, xbContext, false);
				if(readNext)
				{
					String localName = null;
					String nsURI = null;
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
					// Both children are optional. When the current element is not JJAM, the same
					// names fall through to the JJZUM test, so content holding only JJZUM leaves
					// JJAM unset.
					if(readNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) {
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						String tmpVal = reader.ReadString();
						jJAM = tmpVal;
						_set_jJAM = true;
						
						readNext = XMLStreamHelper.moveToContentElement(reader);
						// Names are refreshed only when another element follows, so the JJZUM test
						// sees the next sibling rather than JJAM again.
						if(readNext){
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					if(readNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName)) {
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						String tmpVal = reader.ReadString();
						jJZUM = tmpVal;
						_set_jJZUM = true;
						
						readNext = XMLStreamHelper.moveToContentElement(reader);
					}
					// decode passes true, so any leftover element is rejected. For example, JJZUM
					// followed by JJAM matches JJZUM and then throws on JJAM.
					if (decodeAllContent && readNext) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				return readNext;
			} catch(System.Xml.XmlException xe) {
				throw new XBException(xe.ToString(), xe);
			}
		}

		protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			
			base.encodeContent(encoder, xbContext);
			if (_set_jJAM) {
				encoder.encodeStartElement("JJAM", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
				String value_ = jJAM;
				encoder.encodeChars(value_);
				encoder.encodeEndElement();
			}
			if (_set_jJZUM) {
				encoder.encodeStartElement("JJZUM", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
				String value_ = jJZUM;
				encoder.encodeChars(value_);
				encoder.encodeEndElement();
			}
		}

		public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool readNext = reader.MoveToFirstAttribute();
			while (readNext) {
				String attrValue = reader.Value;
				String uri = reader.NamespaceURI;
				String localName = reader.LocalName;
				String prefix = reader.Prefix;

				// Attributes in the XML Schema instance and xmlns namespaces are not passed to
				// decodeAttr.
				if("http://www.w3.org/2001/XMLSchema-instance".CompareTo(uri) != 0 && "http://www.w3.org/2000/xmlns/".CompareTo(uri) != 0) {
					decodeAttr(localName, uri, prefix, attrValue, null, xbContext);
				}
				readNext = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			// A nilled element must be empty and its content is never decoded, so JJAM and JJZUM
			// stay unset.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			
			// xsi:type is emitted only when a declared type is given and differs from XSD_TYPE. A
			// null elemDeclType writes none.
			if (elemDeclType != null && !(XSD_TYPE.equals(elemDeclType))) {
					encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// ignoreContent writes xsi:nil="true" after the attributes and returns before
			// encodeContent, so set children are not written.
			if (ignoreContent) {
				encoder.encodeAttr( "nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi","true");
				return;
			}
			encodeContent(encoder, xbContext);
		}

	}
}
