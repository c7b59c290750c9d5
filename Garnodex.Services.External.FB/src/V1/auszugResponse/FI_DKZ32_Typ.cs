/*
 * Maps one schema type onto ATTRIBUT_Typ plus two optional string child elements, KOAM then KOZUM,
 * each tracked by a presence flag alongside its value. Getters throw while a flag is clear,
 * setters raise it, and the parameterless setters lower it. decode handles namespaces and
 * attributes, then, unless the element is nilled, lets the base class decode its content before
 * matching KOAM and KOZUM in that sequence. encode writes the base content first and then each
 * child whose flag is set, in the same sequence.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;
using auszugResponse = Garnodex.Services.External.FB.V1.auszugResponse;

namespace  Garnodex.Services.External.FB.V1.auszugResponse
{
	public class FI_DKZ32_Typ : ATTRIBUT_Typ{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse","FI_DKZ32_Typ");

		/// <summary>
		/// Expected child names in schema order. Index 0 is tried before index 1, so swapping them
		/// changes which element decodeContent accepts first.
		/// </summary>
		protected static Object [] particleInfo = new Object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse","KOAM"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse","KOZUM")
		};

		protected string kOAM;
		/// <summary>
		/// Kept separate from kOAM so that a null or empty value set through a setter is still
		/// treated as present and written out.
		/// </summary>
		protected bool _set_kOAM;

		public string getKOAM()
		{
			if (!_set_kOAM) {
				throw new XBException("field kOAM not set");
			}
			return kOAM;
		}

		public bool isSetKOAM(){
			return _set_kOAM;
		}

		public void setKOAM(string value)
		{
			kOAM = value;
			_set_kOAM = true;
		}

		/// <summary>
		/// Lowers the flag without touching kOAM, so the stale text is neither returned nor
		/// encoded.
		/// </summary>
		public void setKOAM()
		{
			_set_kOAM = false;
		}

		public string KOAM{
			get {
				if (!_set_kOAM) {
					throw new XBException("field kOAM not set");
				}
				return kOAM;
			}
			set {
				kOAM = value;
				_set_kOAM = true;
			}
		}
		protected string kOZUM;
		protected bool _set_kOZUM;

		public string getKOZUM()
		{
			if (!_set_kOZUM) {
				throw new XBException("field kOZUM not set");
			}
			return kOZUM;
		}

		public bool isSetKOZUM(){
			return _set_kOZUM;
		}

		public void setKOZUM(string value)
		{
			kOZUM = value;
			_set_kOZUM = true;
		}

		public void setKOZUM()
		{
			_set_kOZUM = false;
		}

		public string KOZUM{
			get {
				if (!_set_kOZUM) {
					throw new XBException("field kOZUM not set");
				}
				return kOZUM;
			}
			set {
				kOZUM = value;
				_set_kOZUM = true;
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
		/// The base class decodes first with false, and its result tells whether an element remains
		/// to be compared with KOAM and KOZUM. The final readNext goes back to the caller.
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
					// Each child is optional. A non-matching element is not consumed and is tested
					// against KOZUM next, so content with only KOZUM leaves KOAM unset.
					if(readNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) {
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						String tmpVal = reader.ReadString();
						kOAM = tmpVal;
						_set_kOAM = true;
						
						readNext = XMLStreamHelper.moveToContentElement(reader);
						// The names are updated only when another element follows, so the KOZUM
						// test checks the sibling after KOAM.
						if(readNext){
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					if(readNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName)) {
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						String tmpVal = reader.ReadString();
						kOZUM = tmpVal;
						_set_kOZUM = true;
						
						readNext = XMLStreamHelper.moveToContentElement(reader);
					}
					// With decodeAllContent true, as decode passes, anything left throws. For
					// example, KOZUM followed by KOAM matches KOZUM, then fails on KOAM.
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
			if (_set_kOAM) {
				encoder.encodeStartElement("KOAM", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
				String value_ = kOAM;
				encoder.encodeChars(value_);
				encoder.encodeEndElement();
			}
			if (_set_kOZUM) {
				encoder.encodeStartElement("KOZUM", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
				String value_ = kOZUM;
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

				// Attributes from the XML Schema instance and xmlns namespaces are skipped, and
				// all others go to decodeAttr.
				if("http://www.w3.org/2001/XMLSchema-instance".CompareTo(uri) != 0 && "http://www.w3.org/2000/xmlns/".CompareTo(uri) != 0) {
					decodeAttr(localName, uri, prefix, attrValue, null, xbContext);
				}
				readNext = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			// A nilled element has to be empty, and no content is decoded, leaving KOAM and KOZUM
			// unset.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			
			// No xsi:type is written when elemDeclType is null or equals XSD_TYPE.
			if (elemDeclType != null && !(XSD_TYPE.equals(elemDeclType))) {
					encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// xsi:nil="true" replaces the content entirely, so set children are dropped from the
			// output.
			if (ignoreContent) {
				encoder.encodeAttr( "nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi","true");
				return;
			}
			encodeContent(encoder, xbContext);
		}

	}
}
