/*
 * Binds one XML element whose content is the base Begehren type's content followed by exactly one
 * FBAntrag child of type FBAntrag_Gruendung_Typ. decode handles namespaces and attributes, then
 * calls decodeContent. decodeContent lets the base type read first and then requires FBAntrag as
 * the next element. encodeContent writes the base content and then FBAntrag, mirroring that order.
 * FBBegehrenGmbHGruendung_CC uses this class as the root of its documents.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbBegehrenGmbH
{
	public class FBBegehrenGmbHGruendung_ELEM : Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FBBegehrenType
	{
		/// <summary>
		/// Null until set or decoded; the getter and property throw while unset, isSetFBAntrag
		/// tests without throwing, and setting null clears it.
		/// </summary>
		protected Garnodex.Services.ERV.External.VIVA.V1.FdbAntragGmbH.FBAntrag_Gruendung_Typ fBAntrag;

		public Garnodex.Services.ERV.External.VIVA.V1.FdbAntragGmbH.FBAntrag_Gruendung_Typ getFBAntrag(){
			if(fBAntrag == null) {
				throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
			}
			return fBAntrag;
		}

		public bool isSetFBAntrag(){
			return (fBAntrag != null);
		}

		public void setFBAntrag(Garnodex.Services.ERV.External.VIVA.V1.FdbAntragGmbH.FBAntrag_Gruendung_Typ value){
			fBAntrag = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V1.FdbAntragGmbH.FBAntrag_Gruendung_Typ FBAntrag {
			get {
				if(fBAntrag == null) {
					throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
				}
				return fBAntrag;
			}
			set {
				fBAntrag = value;
			}
		}

		/// <summary>
		/// Adds no attribute rule of its own; decode passes null presence flags here, as it does to
		/// decodeAttr.
		/// </summary>
		protected override void validateAttrs(bool[] _attrPresenceFlags){
			base.validateAttrs(_attrPresenceFlags);
		}

		/// <summary>
		/// No attributes of its own, so the result is exactly whether the base type claims the
		/// attribute.
		/// </summary>
		protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext){
			if(base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
				return true;
			}
			return false;
		}

		protected override void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext){
			base.encodeAttrs(encoder, xbContext);
		}

		/// <summary>
		/// Reads the base content with decodeAllContent false so it stops at FBAntrag instead of
		/// rejecting it. If the base leaves no element, the occurrences error is raised before
		/// FBAntrag is looked for.
		/// </summary>
		protected override bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent){
			try {
				bool moreData = base.decodeContent(reader, xbContext, false);
				if(moreData) {
					string elemName = null, elemNamespace = null;
					elemName = reader.LocalName;
					elemNamespace = reader.NamespaceURI;
					// The next element must match FBAntrag by both name and namespace; anything
					// else throws unexpected-element.
					if(moreData && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNamespace, elemName)) {
						fBAntrag = new Garnodex.Services.ERV.External.VIVA.V1.FdbAntragGmbH.FBAntrag_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBAntrag.decode(reader, xbContext, false, false);
						// True means another element follows FBAntrag inside this element.
						moreData = XMLStreamHelper.moveToContentElement(reader);
					}
					else {
						if(moreData) {
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(elemNamespace, elemName);
						}
						else
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBAntrag");
					}
					// With decodeAllContent true, as decode passes, an element after FBAntrag is
					// rejected; otherwise the reader is left on it and true is returned.
					if(decodeAllContent && moreData) {
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
				return moreData;
			}
			catch(System.Xml.XmlException ex) {
				// Turns malformed-XML errors into XBException carrying the inner exception's full
				// text.
				throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
			}
		}

		/// <summary>
		/// Base content is written before FBAntrag, so an unset fBAntrag throws after the base
		/// content has already been sent to the encoder.
		/// </summary>
		protected override void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext){
			base.encodeContent(encoder, xbContext);
			if(fBAntrag == null) {
				throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
			}
			encoder.encodeStartElement("FBAntrag", _FdbBegehrenGmbH.NS_URI, _FdbBegehrenGmbH.NS_PREFIX);
			fBAntrag.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}

		/// <summary>
		/// Reads namespaces, records whether the element is empty, passes attributes on, validates
		/// them, then either checks that a nilled element is empty or decodes the children;
		/// hasDefault is unused.
		/// </summary>
		public override void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault){
			base.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool attrMoreData = reader.MoveToFirstAttribute();
			while(attrMoreData) {
				// skip the schema instance namespace since we can't insert it into the schema
				// and the schema does not define an attribute name for it
				string attrValue = reader.Value;
				string attrNS = reader.NamespaceURI;
				string attrName = reader.LocalName;
				string attrPrefix = reader.Prefix;
				// Attributes in the XML Schema instance namespace and namespace declarations are
				// skipped; every other one reaches decodeAttr, whose result is not checked here.
				if(attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
				}
				attrMoreData = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			// A nilled element must be empty; otherwise the full content is decoded, rejecting
			// anything after FBAntrag.
			if(isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// Writes namespaces, attributes and then either xsi:nil true or the content; xsi:type is
		/// added only for a non-null declared type that differs from XSD_TYPE.
		/// </summary>
		public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent){
			base.encodeNamespaces(encoder);
			if(elemDeclType != null && !FBBegehrenGmbHGruendung_ELEM.XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(FBBegehrenGmbHGruendung_ELEM.XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if(ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}

		/// <summary>
		/// Compared with the declared type in encode to decide whether xsi:type is written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH", "FBBegehrenGmbHGruendung_ELEM");

		/// <summary>
		/// The single expected child name matched in decodeContent; encodeContent writes the same
		/// name as a literal, so both must change together.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH", "FBAntrag")
		};
	}
}
