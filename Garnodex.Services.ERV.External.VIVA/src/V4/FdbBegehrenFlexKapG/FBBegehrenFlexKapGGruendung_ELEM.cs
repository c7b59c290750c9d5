using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V4.FdbAntragFlexKapG;
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;
using System;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenFlexKapG {
	/// <summary>
	/// Element defined in file 'FBBegehrenFlexKapGGruendung.xsd'.<p/>
	/// It allows to generate instances of content model defined in schema type '{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG}FBBegehrenFlexKapGGruendung_ELEM'.
	/// </summary>
	public class FBBegehrenFlexKapGGruendung_ELEM : FBBegehrenType {
		/// <summary>
		/// Qualified name of XML schema type 
		/// - defined in <u>XBQualifiedName</u> instance form - 
		/// that instances of this class are based on.<br/>
		/// Target namespace of XML schema that type belongs to: 'ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG'.
		/// </summary>
		public readonly static XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG", "FBBegehrenFlexKapGGruendung_ELEM");

		/// <summary>
		/// Array of particles of XML schema type that this element is a part of.
		/// </summary>
		protected static Object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG", "FBAntrag")};

		/// <summary>
		/// Required child: every getter and the encoder throw XBException while this is null, so
		/// set it before encoding.
		/// </summary>
		protected FBAntrag_Gruendung_Typ fBAntrag;

		/// <summary>
		/// Get method for 'FBAntrag' child element.
		/// </summary>
		/// <exception cref="com.objsys.xbinder.runtime.XBException">We tried to acquire value 
		/// of not initialized element child.</exception>
		public FBAntrag_Gruendung_Typ getFBAntrag() {
			// Reading an unset child throws instead of returning null; call isSetFBAntrag first
			// when absence is possible.
			if (fBAntrag == null)
				throw new XBException("field fBAntrag not set");
			return fBAntrag;
		}

		/// <summary>
		/// Method for checking if 'FBAntrag' child element is set.
		/// </summary>
		public Boolean isSetFBAntrag() {
			// The only way to test for the child without risking an exception.
			return fBAntrag != null;
		}

		/// <summary>
		/// Set method for child element 'FBAntrag'.
		/// </summary>
		public void setFBAntrag(FBAntrag_Gruendung_Typ value) {
			fBAntrag = value;
		}

		/// <summary>
		/// Property wrapping get / set methods for 'FBAntrag' child element.
		/// </summary>
		public FBAntrag_Gruendung_Typ FBAntrag {
			get {
				if (fBAntrag == null)
					throw new XBException("field fBAntrag not set");
				return fBAntrag;
			} set {
				fBAntrag = value;
			}
		}

		protected override void validateAttrs(Boolean[] _attrPresenceFlags) {
			base.validateAttrs(_attrPresenceFlags);
		}

		protected override bool decodeAttr(String name, String ns , String prefix , String text, Boolean[] _attrPresenceFlags, XBContext xbContext) {
			if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
				return true;
			}
			return false;
		}

		protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
			base.encodeAttrs(encoder, xbContext);
		}

		/// <summary>
		/// Method that performs decoding of content from given XML stream.
		/// 'decodeContent' is made protected, to deter external code 
		/// from attempting to decode from an XML stream, positioned 
		/// in the middle of the content. Use method 'decode' to decode
		/// an element.
		/// If part of the content is optional and does not occur in 
		/// the document being decoded, the reader is positioned at 
		/// the start tag of the first present element following 
		/// the missing section. If the section is at the end of the 
		/// content, the reader is positioned at the end tag of 
		/// the parent element (or at an unknown element in a document 
		/// that is valid with respect to a newer version of the same 
		/// schema).
		/// </summary>
		protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				// The base type's content is read first with decodeAllContent false, so the base
				// does not reject the FBAntrag element that follows it.
				bool exitStatus = base.decodeContent(reader, xbContext, false);
				if (exitStatus) {
					String localName = null;
					String nsURI = null;
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
					// FBAntrag must be the next element and must match particleInfo[0] by both
					// namespace and local name; any other element fails the decode.
					if (exitStatus && XBQualifiedName.namesMatch(        (XBQualifiedName)particleInfo[0], nsURI, localName)) {
						fBAntrag = new FBAntrag_Gruendung_Typ();
						// Schema location attributes are taken from the child's start tag before
						// the child decodes itself.
						xbContext.decodeSchemaLocationAttrs(reader);
						fBAntrag.decode(reader, xbContext, false, false);
						// True means another element follows FBAntrag; false means the reader has
						// reached the parent's end tag.
						exitStatus = XMLStreamHelper.moveToContentElement(reader);
					} else {
						if (exitStatus)
							throw new XBUnexpectedElementException(nsURI, localName);
						else
							throw new XBOccurrencesException(0, "fBAntrag");
					}
					// For a full decode FBAntrag must be the last child, so any further element is
					// rejected.
					if (decodeAllContent && exitStatus)
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				} else {
					// The base content ended without any child element, so the required FBAntrag
					// is reported as missing.
					throw new XBOccurrencesException(0);
				}
				return exitStatus;
			} catch(XmlException e) {
				// XmlException is wrapped so callers only need to handle XBException; the original
				// stays as the inner exception.
				throw new XBException(e.ToString(), e);
			}
		}

		protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			base.encodeContent(encoder, xbContext);
			// Encoding stops with an exception rather than writing a document that lacks the
			// required FBAntrag.
			if (fBAntrag == null)
				throw new XBException("field fBAntrag not set");
			// The child element is written in the FlexKapG namespace from _FdbBegehrenFlexKapG,
			// not in this type's own target namespace.
			encoder.encodeStartElement("FBAntrag", _FdbBegehrenFlexKapG.NS_URI, _FdbBegehrenFlexKapG.NS_PREFIX);
			// A null declared type means the child writes no xsi:type attribute.
			fBAntrag.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}

		/// <summary>
		/// Method for decoding XML elements using supplied XML stream reader.<br/>
		/// 'reader' is positioned at the start tag of the element to be decoded.
		/// Use methods from the <u> com.objsys.xbinder.runtime.XBContext</u> class 
		/// to register custom element decoder / encoders, change XML namespace
		/// prefix mappings etc.
		/// </summary>
		public override void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault) {
			// Namespace declarations are read before the attributes so that prefixed attribute
			// names can be resolved.
			base.decodeNamespaces(reader);
			// Emptiness is recorded while the reader still sits on the start tag, before the
			// attribute loop moves it.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (Boolean ret = reader.MoveToFirstAttribute(); ret; ret = reader.MoveToNextAttribute()) {
				var text = reader.Value;
				var ns = reader.NamespaceURI;
				var name = reader.LocalName;
				var prefix = reader.Prefix;
				// xsi:* and xmlns attributes are skipped here; they are handled through isNilled
				// and decodeNamespaces instead.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
					decodeAttr(name, ns, prefix, text, null, xbContext);
			}
			// A null presence array is passed because this type adds no attributes of its own; the
			// check is left to the base.
			validateAttrs(null);
			// A nilled element must be empty, and its content is never decoded, so FBAntrag stays
			// unset.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			// True demands that the whole content is consumed, so trailing elements are rejected.
			decodeContent(reader, xbContext, true);

		}

		/// <summary>
		/// Method for encoding XML elements using supplied XML stream encoder.
		/// </summary>
		public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent) {
			base.encodeNamespaces(encoder);
			// xsi:type is written only when the declared type differs from this class's type, so a
			// derived type can still be recognised when the element is read back.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				// With ignoreContent the element is written as xsi:nil="true" and encodeContent
				// never runs, so unset children cause no error.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
