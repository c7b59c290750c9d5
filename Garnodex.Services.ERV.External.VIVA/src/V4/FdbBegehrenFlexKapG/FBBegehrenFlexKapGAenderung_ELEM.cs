using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2;
using Garnodex.Services.ERV.External.VIVA.V4.FdbAntragFlexKapG;
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;
using System;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenFlexKapG {
	/// <summary>
	/// Element defined in file 'FBBegehrenFlexKapGAenderung.xsd'.<p/>
	/// It allows to generate instances of content model defined in schema type '{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG}FBBegehrenFlexKapGAenderung_ELEM'.
	/// </summary>
	public class FBBegehrenFlexKapGAenderung_ELEM : FBBegehrenType {
		/// <summary>
		/// Qualified name of XML schema type 
		/// - defined in <u>XBQualifiedName</u> instance form - 
		/// that instances of this class are based on.<br/>
		/// Target namespace of XML schema that type belongs to: 'ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG'.
		/// </summary>
		public readonly static XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG", "FBBegehrenFlexKapGAenderung_ELEM");

		/// <summary>
		/// Array of particles of XML schema type that this element is a part of.
		/// </summary>
		protected static Object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG", "FBAuszug"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenFlexKapG", "FBAntrag")};

		/// <summary>
		/// Required first child: getters and encodeContent throw while it is null.
		/// </summary>
		protected AUSZUGRESPONSE_Typ fBAuszug;

		/// <summary>
		/// Get method for 'FBAuszug' child element.
		/// </summary>
		/// <exception cref="com.objsys.xbinder.runtime.XBException">We tried to acquire value 
		/// of not initialized element child.</exception>
		public AUSZUGRESPONSE_Typ getFBAuszug() {
			// Throws instead of returning null; test with isSetFBAuszug first.
			if (fBAuszug == null)
				throw new XBException("field fBAuszug not set");
			return fBAuszug;
		}

		/// <summary>
		/// Method for checking if 'FBAuszug' child element is set.
		/// </summary>
		public Boolean isSetFBAuszug() {
			return fBAuszug != null;
		}

		/// <summary>
		/// Set method for child element 'FBAuszug'.
		/// </summary>
		public void setFBAuszug(AUSZUGRESPONSE_Typ value) {
			fBAuszug = value;
		}

		/// <summary>
		/// Property wrapping get / set methods for 'FBAuszug' child element.
		/// </summary>
		public AUSZUGRESPONSE_Typ FBAuszug {
			get {
				if (fBAuszug == null)
					throw new XBException("field fBAuszug not set");
				return fBAuszug;
			} set {
				fBAuszug = value;
			}
		}

		protected FBAntrag_Typ fBAntrag;

		/// <summary>
		/// Get method for 'FBAntrag' child element.
		/// </summary>
		/// <exception cref="com.objsys.xbinder.runtime.XBException">We tried to acquire value 
		/// of not initialized element child.</exception>
		public FBAntrag_Typ getFBAntrag() {
			if (fBAntrag == null)
				throw new XBException("field fBAntrag not set");
			return fBAntrag;
		}

		/// <summary>
		/// Method for checking if 'FBAntrag' child element is set.
		/// </summary>
		public Boolean isSetFBAntrag() {
			return fBAntrag != null;
		}

		/// <summary>
		/// Set method for child element 'FBAntrag'.
		/// </summary>
		public void setFBAntrag(FBAntrag_Typ value) {
			fBAntrag = value;
		}

		/// <summary>
		/// Property wrapping get / set methods for 'FBAntrag' child element.
		/// </summary>
		public FBAntrag_Typ FBAntrag {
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
				// The base content is read first without the full-content check, because FBAuszug
				// and FBAntrag still follow.
				bool exitStatus = base.decodeContent(reader, xbContext, false);
				if (exitStatus) {
					String localName = null;
					String nsURI = null;
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
					// The order is fixed: FBAuszug (particleInfo[0]) must come first, and any
					// other element here fails the decode.
					if (exitStatus && XBQualifiedName.namesMatch(        (XBQualifiedName)particleInfo[0], nsURI, localName)) {
						fBAuszug = new AUSZUGRESPONSE_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBAuszug.decode(reader, xbContext, false, false);
						// False here means the content ended straight after FBAuszug, which makes
						// the FBAntrag check below fail.
						exitStatus = XMLStreamHelper.moveToContentElement(reader);
						// The name is refreshed only when another element follows, so the FBAntrag
						// test looks at the element after FBAuszug.
						if (exitStatus) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					} else {
						if (exitStatus)
							throw new XBUnexpectedElementException(nsURI, localName);
						else
							throw new XBOccurrencesException(0, "fBAuszug");
					}
					// FBAntrag must follow FBAuszug directly. Either an unexpected element or the
					// end of content ends the decode with an exception.
					if (exitStatus && XBQualifiedName.namesMatch(        (XBQualifiedName)particleInfo[1], nsURI, localName)) {
						fBAntrag = new FBAntrag_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBAntrag.decode(reader, xbContext, false, false);
						exitStatus = XMLStreamHelper.moveToContentElement(reader);
					} else {
						if (exitStatus)
							throw new XBUnexpectedElementException(nsURI, localName);
						else
							throw new XBOccurrencesException(0, "fBAntrag");
					}
					// For a full decode nothing may follow FBAntrag.
					if (decodeAllContent && exitStatus)
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				} else {
					// The base content ended without any child elements, so the required FBAuszug
					// is missing.
					throw new XBOccurrencesException(0);
				}
				return exitStatus;
			} catch(XmlException e) {
				// Wrapped so that callers only need to catch XBException.
				throw new XBException(e.ToString(), e);
			}
		}

		protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			base.encodeContent(encoder, xbContext);
			// Both children are required and are written in schema order, FBAuszug then FBAntrag.
			// If FBAntrag is unset, FBAuszug has already been written when the exception is
			// thrown.
			if (fBAuszug == null)
				throw new XBException("field fBAuszug not set");
			// The child elements use the FlexKapG namespace and prefix from _FdbBegehrenFlexKapG.
			encoder.encodeStartElement("FBAuszug", _FdbBegehrenFlexKapG.NS_URI, _FdbBegehrenFlexKapG.NS_PREFIX);
			fBAuszug.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (fBAntrag == null)
				throw new XBException("field fBAntrag not set");
			encoder.encodeStartElement("FBAntrag", _FdbBegehrenFlexKapG.NS_URI, _FdbBegehrenFlexKapG.NS_PREFIX);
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
			// Namespace declarations are read before the attributes so that prefixes resolve.
			base.decodeNamespaces(reader);
			// Emptiness is recorded before the attribute loop moves the reader off the start tag.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (Boolean ret = reader.MoveToFirstAttribute(); ret; ret = reader.MoveToNextAttribute()) {
				var text = reader.Value;
				var ns = reader.NamespaceURI;
				var name = reader.LocalName;
				var prefix = reader.Prefix;
				// xsi:* and xmlns attributes are skipped; nil is handled by the caller through
				// isNilled.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
					decodeAttr(name, ns, prefix, text, null, xbContext);
			}
			validateAttrs(null);
			// A nilled element must be empty, and both children stay unset.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			// Requires the content to end right after FBAntrag.
			decodeContent(reader, xbContext, true);

		}

		/// <summary>
		/// Method for encoding XML elements using supplied XML stream encoder.
		/// </summary>
		public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent) {
			base.encodeNamespaces(encoder);
			// xsi:type is written only when the declared element type differs from this class's
			// type.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				// ignoreContent writes xsi:nil="true" and skips the required-child checks.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
