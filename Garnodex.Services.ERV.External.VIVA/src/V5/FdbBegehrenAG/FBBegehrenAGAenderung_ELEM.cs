/*
 * Converts one XML element that holds a company extract followed by an application into an object
 * and back, using the xbinder runtime. Reading goes through decode, which takes the namespaces and
 * attributes and then calls decodeContent. decodeContent lets the base type read its own part
 * first, then requires an FBAuszug child followed by an FBAntrag child, in that order. Writing
 * mirrors this: encode writes the namespaces, an optional xsi:type and the attributes, and
 * encodeContent writes the base content and both children. Both fields must be set before
 * encoding, because encodeContent throws if either is null.
 */
using System;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2;
using Garnodex.Services.ERV.External.VIVA.V5.FdbAntragAG;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenAG {
	public class FBBegehrenAGAenderung_ELEM : Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FBBegehrenType {
		/// <summary>
		/// Schema type name of this element; encode compares it with the declared type to decide
		/// whether an xsi:type attribute is needed.
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenAG", "FBBegehrenAGAenderung_ELEM");
		/// <summary>
		/// Stays null until it is set or decoded. Null counts as unset for isSetFBAuszug and makes
		/// the getter and encodeContent throw.
		/// </summary>
		protected Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ fBAuszug;
		protected Garnodex.Services.ERV.External.VIVA.V5.FdbAntragAG.FBAntrag_Typ fBAntrag;
		

		public Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ getFBAuszug() {
			if (fBAuszug == null) {
				throw new XBException("field fBAuszug not set");
			}
			return fBAuszug;
		}
		
		/// <summary>
		/// Checks for the child without the exception that the getter raises when it is unset.
		/// </summary>
		public bool isSetFBAuszug() {
			return (fBAuszug!=null);
		}
		
		public void setFBAuszug(Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ value) {
			fBAuszug = value;
		}
		
		/// <summary>
		/// Property form of the getter and setter. Assigning null returns the field to the unset
		/// state.
		/// </summary>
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
		

		public Garnodex.Services.ERV.External.VIVA.V5.FdbAntragAG.FBAntrag_Typ getFBAntrag() {
			if (fBAntrag == null) {
				throw new XBException("field fBAntrag not set");
			}
			return fBAntrag;
		}
		
		public bool isSetFBAntrag() {
			return (fBAntrag!=null);
		}
		
		public void setFBAntrag(Garnodex.Services.ERV.External.VIVA.V5.FdbAntragAG.FBAntrag_Typ value) {
			fBAntrag = value;
		}
		
		public Garnodex.Services.ERV.External.VIVA.V5.FdbAntragAG.FBAntrag_Typ FBAntrag {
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
		/// Returns true only when the base type consumed the attribute, since this element declares
		/// no attributes of its own.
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
		/// Child names in schema order. decodeContent matches index 0 first and index 1 second, so
		/// reordering this array changes which input is accepted.
		/// </summary>
		protected static object[] particleInfo = {new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenAG", "FBAuszug"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenAG", "FBAntrag")};
		
		protected override bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			String localName;
			String nsURI;
			try {
				// Passing false lets the base content stop before these children; a true result
				// means the reader is positioned on a further element.
				bool _moreData = base.decodeContent(reader, xbContext, false);
				if (_moreData) {
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
					// For example, children in the order FBAntrag then FBAuszug fail here with an
					// unexpected-element error naming FBAntrag, because FBAuszug must come first.
					if (_moreData && XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], nsURI, localName)) {
						fBAuszug = new Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBAuszug.decode(reader, xbContext, false, false);
						// Moves past the decoded extract to the next element and refreshes the
						// name pair that the FBAntrag test uses.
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
						fBAntrag = new Garnodex.Services.ERV.External.VIVA.V5.FdbAntragAG.FBAntrag_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBAntrag.decode(reader, xbContext, false, false);
						_moreData = XMLStreamHelper.moveToContentElement(reader);
					}
					else {
						// If FBAuszug was the last child, the missing FBAntrag is reported as an
						// occurrence error rather than as an unexpected element.
						if (_moreData) {
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						else {
							throw new XBOccurrencesException(0, "fBAntrag");
						}
					}
					// decode passes true, so any element after FBAntrag is rejected; for example,
					// a third child Extra raises an unexpected-element error naming it.
					if (decodeAllContent && _moreData) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else {
					// Nothing after the base content means both required children are missing.
					throw new XBOccurrencesException(0);
				}
				return _moreData;
			}
			catch (System.Xml.XmlException ex) {
				// XML parse errors from the reader surface as XBException, with the original
				// exception kept as the inner one.
				throw new XBException(ex.ToString(), ex);
			}
		}
		
		protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			base.encodeContent(encoder, xbContext);
			// The checks run in write order. An unset FBAuszug aborts before either child is
			// written, while an unset FBAntrag aborts only after FBAuszug has already been written
			// to the encoder.
			if (fBAuszug == null) {
				throw new XBException("field fBAuszug not set");
			}
			encoder.encodeStartElement("FBAuszug", _FdbBegehrenAG.NS_URI, _FdbBegehrenAG.NS_PREFIX);
			fBAuszug.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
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
			// Attributes in the xsi and xmlns namespaces are skipped; all others go to decodeAttr,
			// whose result is not checked here.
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
			// A nilled element must be empty; the reader is checked for that and no children are
			// decoded.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}
		
		public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			base.encodeNamespaces(encoder);
			// xsi:type is written only when the caller declared a different type. A null declared
			// type writes none.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// With ignoreContent, xsi:nil="true" follows the attributes and encodeContent is
			// skipped, so unset fields do not throw on this path.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
		/// <summary>
		/// Leaves both children unset; set both before encoding.
		/// </summary>
		public FBBegehrenAGAenderung_ELEM() {}
	}
}
