/*
 * Maps one schema type onto ATTRIBUT_Typ plus one optional string child element, KOBILANZ, whose
 * value is paired with a presence flag. The getters throw while the flag is clear, the setters
 * raise it, and the parameterless setter clears it. decode processes namespaces and attributes,
 * then, unless the element is nilled, lets the base class decode its content before trying
 * KOBILANZ and rejecting any leftover element. encode writes namespaces, an optional xsi:type and
 * attributes, then xsi:nil or the base content plus KOBILANZ when it is set.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;
using auszugResponse = Garnodex.Services.External.FB.V1.auszugResponse;

namespace  Garnodex.Services.External.FB.V1.auszugResponse
{
	public class FI_DKZ33_Typ : ATTRIBUT_Typ{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse","FI_DKZ33_Typ");

		protected static Object [] particleInfo = new Object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse","KOBILANZ")
		};

		protected string kOBILANZ;
		/// <summary>
		/// Presence is recorded here, not by a null check, so a null value set through a setter
		/// still gets encoded.
		/// </summary>
		protected bool _set_kOBILANZ;

		public string getKOBILANZ()
		{
			if (!_set_kOBILANZ) {
				throw new XBException("field kOBILANZ not set");
			}
			return kOBILANZ;
		}

		public bool isSetKOBILANZ(){
			return _set_kOBILANZ;
		}

		public void setKOBILANZ(string value)
		{
			kOBILANZ = value;
			_set_kOBILANZ = true;
		}

		/// <summary>
		/// Only the flag is cleared. kOBILANZ keeps its text, but it is no longer returned or
		/// written.
		/// </summary>
		public void setKOBILANZ()
		{
			_set_kOBILANZ = false;
		}

		public string KOBILANZ{
			get {
				if (!_set_kOBILANZ) {
					throw new XBException("field kOBILANZ not set");
				}
				return kOBILANZ;
			}
			set {
				kOBILANZ = value;
				_set_kOBILANZ = true;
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
		/// After the base class decodes with false, its result decides whether an element is left
		/// to compare with KOBILANZ.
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
					// An element that is not KOBILANZ is not read here; it stays current for the
					// leftover check below.
					if(readNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) {
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						String tmpVal = reader.ReadString();
						kOBILANZ = tmpVal;
						_set_kOBILANZ = true;
						
						readNext = XMLStreamHelper.moveToContentElement(reader);
					}
					// decode passes true, so a repeated KOBILANZ or any other trailing element
					// raises XBUnexpectedElementException.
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
			if (_set_kOBILANZ) {
				encoder.encodeStartElement("KOBILANZ", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
				String value_ = kOBILANZ;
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

				if("http://www.w3.org/2001/XMLSchema-instance".CompareTo(uri) != 0 && "http://www.w3.org/2000/xmlns/".CompareTo(uri) != 0) {
					decodeAttr(localName, uri, prefix, attrValue, null, xbContext);
				}
				readNext = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			// A nilled element must be empty, and KOBILANZ stays unset because content is skipped.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			
			// xsi:type appears only if a declared type is supplied and is not XSD_TYPE.
			if (elemDeclType != null && !(XSD_TYPE.equals(elemDeclType))) {
					encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr( "nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi","true");
				return;
			}
			encodeContent(encoder, xbContext);
		}

	}
}
