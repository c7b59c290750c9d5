/*
 * Converts an XML element for a deletion request into an object and back, using the xbinder
 * runtime: after the base type's content it carries a company extract (FBAuszug) and then a
 * deletion application (FBAntrag). decode reads the namespaces and attributes and hands off to
 * decodeContent, which enforces that both children are present and in that order. encode writes
 * the namespaces, an optional xsi:type and the attributes, then encodeContent writes the base
 * content and both children. Both children must be set before encoding.
 */
using System;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2;
using Garnodex.Services.ERV.External.VIVA.V5.FdbAntragAG;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenAG {
	public class FBBegehrenAGLoeschung_ELEM : Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FBBegehrenType {
		/// <summary>
		/// Compared against the declared type in encode to decide whether to emit xsi:type.
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenAG", "FBBegehrenAGLoeschung_ELEM");
		/// <summary>
		/// Null means not set; both the getter and encodeContent throw while it is null.
		/// </summary>
		protected Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ fBAuszug;
		/// <summary>
		/// Holds the deletion-specific application type, unlike the plain application type used for
		/// changes.
		/// </summary>
		protected Garnodex.Services.ERV.External.VIVA.V5.FdbAntragAG.FBAntrag_Loeschung_Typ fBAntrag;
		

		public Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ getFBAuszug() {
			if (fBAuszug == null) {
				throw new XBException("field fBAuszug not set");
			}
			return fBAuszug;
		}
		
		/// <summary>
		/// Safe-probe counterpart to getFBAuszug, which throws instead of returning null.
		/// </summary>
		public bool isSetFBAuszug() {
			return (fBAuszug!=null);
		}
		
		public void setFBAuszug(Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ value) {
			fBAuszug = value;
		}
		
		public Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ FBAuszug {
			get {
				if (fBAuszug == null) {
					throw new XBException("field fBAuszug not set");
				}
				return fBAuszug;
			}
			set {
				fBAuszug = value;
			}
		}
		

		public Garnodex.Services.ERV.External.VIVA.V5.FdbAntragAG.FBAntrag_Loeschung_Typ getFBAntrag() {
			if (fBAntrag == null) {
				throw new XBException("field fBAntrag not set");
			}
			return fBAntrag;
		}
		
		public bool isSetFBAntrag() {
			return (fBAntrag!=null);
		}
		
		public void setFBAntrag(Garnodex.Services.ERV.External.VIVA.V5.FdbAntragAG.FBAntrag_Loeschung_Typ value) {
			fBAntrag = value;
		}
		
		/// <summary>
		/// Assigning null returns the field to the unset state, and a later encode then fails.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V5.FdbAntragAG.FBAntrag_Loeschung_Typ FBAntrag {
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
		/// Defers entirely to the base type: true means the base consumed the attribute.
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
		/// Index 0 is matched before index 1 in decodeContent, which is how the required child
		/// order is enforced.
		/// </summary>
		protected static object[] particleInfo = {new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenAG", "FBAuszug"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenAG", "FBAntrag")};
		
		protected override bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			String localName;
			String nsURI;
			try {
				// false stops the base at its own content, leaving the reader on the first child
				// of this element.
				bool _moreData = base.decodeContent(reader, xbContext, false);
				if (_moreData) {
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
					// The first element after the base content must be FBAuszug; for example,
					// starting with FBAntrag raises an unexpected-element error naming FBAntrag.
					if (_moreData && XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], nsURI, localName)) {
						fBAuszug = new Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBAuszug.decode(reader, xbContext, false, false);
						// Steps to the following element and reloads the name pair so that the
						// FBAntrag check sees the new position.
						_moreData = XMLStreamHelper.moveToContentElement(reader);
						if (_moreData) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					else {
						if (_moreData) {
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						else {
							throw new XBOccurrencesException(0, "fBAuszug");
						}
					}
					if (_moreData && XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], nsURI, localName)) {
						fBAntrag = new Garnodex.Services.ERV.External.VIVA.V5.FdbAntragAG.FBAntrag_Loeschung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBAntrag.decode(reader, xbContext, false, false);
						_moreData = XMLStreamHelper.moveToContentElement(reader);
					}
					else {
						// If another element sits where FBAntrag should be, it is named in the
						// error; if input ended after FBAuszug, the error reports FBAntrag as
						// missing.
						if (_moreData) {
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						else {
							throw new XBOccurrencesException(0, "fBAntrag");
						}
					}
					// From decode this is true, so with three children such as FBAuszug, FBAntrag
					// and Extra, the third is rejected.
					if (decodeAllContent && _moreData) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else {
					// No content after the base part means the required children are absent.
					throw new XBOccurrencesException(0);
				}
				return _moreData;
			}
			catch (System.Xml.XmlException ex) {
				// Parser failures are rethrown as XBException, keeping the original as the inner
				// exception.
				throw new XBException(ex.ToString(), ex);
			}
		}
		
		protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			base.encodeContent(encoder, xbContext);
			// Checked just before writing, so a missing FBAuszug stops output before any child
			// element has been started.
			if (fBAuszug == null) {
				throw new XBException("field fBAuszug not set");
			}
			encoder.encodeStartElement("FBAuszug", _FdbBegehrenAG.NS_URI, _FdbBegehrenAG.NS_PREFIX);
			fBAuszug.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			// A missing FBAntrag is detected only after FBAuszug has been written, leaving the
			// encoder with a partial element.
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
			// Every attribute outside the xsi and xmlns namespaces goes to decodeAttr, and its
			// return value is ignored.
			for (bool b = reader.MoveToFirstAttribute(); b; b = reader.MoveToNextAttribute()) {
				String text = reader.Value;
				String namespaceURI = reader.NamespaceURI;
				String localName = reader.LocalName;
				String prefix = reader.Prefix;
				if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(localName, namespaceURI, prefix, text, null, xbContext);
				}
			}
			validateAttrs(null);
			// For a nilled element the reader must be at an empty element, and no children are
			// read.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}
		
		public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			base.encodeNamespaces(encoder);
			// A null declared type, or one equal to XSD_TYPE, writes no xsi:type.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// Writes xsi:nil="true" instead of content, so unset fields are not checked.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
		/// <summary>
		/// Both children start unset.
		/// </summary>
		public FBBegehrenAGLoeschung_ELEM() {}
	}
}
