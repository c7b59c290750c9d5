/*
 * Converts an XML element whose only child of its own is a founding application (FBAntrag) into an
 * object and back, using the xbinder runtime. decode reads the namespaces and attributes and then
 * calls decodeContent, which lets the base type read its part before it requires the FBAntrag
 * child. encode writes the namespaces, an optional xsi:type and the attributes, and encodeContent
 * then writes the base content followed by the child. fBAntrag must be set before encoding, or
 * encodeContent throws.
 */
using System;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V5.FdbAntragAG;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenAG {
	public class FBBegehrenAGGruendung_ELEM : Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FBBegehrenType {
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenAG", "FBBegehrenAGGruendung_ELEM");
		/// <summary>
		/// Null until it is set or decoded. While it is null, the getter, the property getter and
		/// encodeContent all throw XBException.
		/// </summary>
		protected Garnodex.Services.ERV.External.VIVA.V5.FdbAntragAG.FBAntrag_Gruendung_Typ fBAntrag;
		

		public Garnodex.Services.ERV.External.VIVA.V5.FdbAntragAG.FBAntrag_Gruendung_Typ getFBAntrag() {
			if (fBAntrag == null) {
				throw new XBException("field fBAntrag not set");
			}
			return fBAntrag;
		}
		
		/// <summary>
		/// Tests for the child without triggering the exception that the getter raises when it is
		/// unset.
		/// </summary>
		public bool isSetFBAntrag() {
			return (fBAntrag!=null);
		}
		
		public void setFBAntrag(Garnodex.Services.ERV.External.VIVA.V5.FdbAntragAG.FBAntrag_Gruendung_Typ value) {
			fBAntrag = value;
		}
		
		/// <summary>
		/// Assigning null through the setter makes the child unset again.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V5.FdbAntragAG.FBAntrag_Gruendung_Typ FBAntrag {
			get {
				if (fBAntrag == null) {
					throw new XBException("field fBAntrag not set");
				}
				return fBAntrag;
			}
			set {
				fBAntrag = value;
			}
		}
		
		protected override void validateAttrs(bool [] _attrPresenceFlags) {
			base.validateAttrs(_attrPresenceFlags);
		}
		
		/// <summary>
		/// Only the base type's attributes are recognised; this element adds none.
		/// </summary>
		protected override bool decodeAttr(string name, String ns, String prefix, String text, bool [] _attrPresenceFlags, XBContext xbContext) {
			if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
				return true;
			}
			return false;
		}
		
		protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
			base.encodeAttrs(encoder, xbContext);
		}
		/// <summary>
		/// The single child name that decodeContent compares against.
		/// </summary>
		protected static object[] particleInfo = {new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenAG", "FBAntrag")};
		
		protected override bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			String localName;
			String nsURI;
			try {
				// false keeps the base from rejecting the FBAntrag child that follows its own
				// content.
				bool _moreData = base.decodeContent(reader, xbContext, false);
				if (_moreData) {
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
					// Any other element in this position, for example an FBAuszug, fails with an
					// unexpected-element error, since this element has no extract child.
					if (_moreData && XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], nsURI, localName)) {
						fBAntrag = new Garnodex.Services.ERV.External.VIVA.V5.FdbAntragAG.FBAntrag_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBAntrag.decode(reader, xbContext, false, false);
						// Moves the reader past FBAntrag; the result shows whether another element
						// follows.
						_moreData = XMLStreamHelper.moveToContentElement(reader);
					}
					else {
						if (_moreData) {
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						else {
							throw new XBOccurrencesException(0, "fBAntrag");
						}
					}
					// decode passes true, so an element after FBAntrag is rejected; a caller
					// passing false gets the remaining-data flag back instead.
					if (decodeAllContent && _moreData) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else {
					// Reached when nothing follows the base content, that is, when FBAntrag is
					// missing.
					throw new XBOccurrencesException(0);
				}
				return _moreData;
			}
			catch (System.Xml.XmlException ex) {
				// Reader parse errors are rethrown as XBException, with the cause attached.
				throw new XBException(ex.ToString(), ex);
			}
		}
		
		protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			base.encodeContent(encoder, xbContext);
			if (fBAntrag == null) {
				throw new XBException("field fBAntrag not set");
			}
			encoder.encodeStartElement("FBAntrag", _FdbBegehrenAG.NS_URI, _FdbBegehrenAG.NS_PREFIX);
			fBAntrag.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		
		public override void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			base.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool b = reader.MoveToFirstAttribute(); b; b = reader.MoveToNextAttribute()) {
				String text = reader.Value;
				String namespaceURI = reader.NamespaceURI;
				String localName = reader.LocalName;
				String prefix = reader.Prefix;
				// Attributes in the xsi and xmlns namespaces are not passed to decodeAttr.
				if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(localName, namespaceURI, prefix, text, null, xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must be empty, so the child is not decoded.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}
		
		public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			base.encodeNamespaces(encoder);
			// xsi:type is added only when the caller declared a type other than this one.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// The nil path skips encodeContent, so an unset child is not checked here.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
		public FBBegehrenAGGruendung_ELEM() {}
	}
}
