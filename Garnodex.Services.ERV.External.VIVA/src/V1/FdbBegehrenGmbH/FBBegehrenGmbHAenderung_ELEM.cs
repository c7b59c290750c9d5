/*
 * Binds one XML element to an object and back. Its content is whatever the base Begehren type
 * reads and writes, followed by exactly one FBAuszug child and then exactly one FBAntrag child.
 * decode handles namespace declarations and attributes, then hands the reader to decodeContent.
 * decodeContent lets the base type consume its own part first and then matches the next two
 * elements in the order kept in particleInfo. encodeContent writes the same sequence in the same
 * order, so a decoded value can be encoded back. Both children stay null until set or decoded, and
 * encoding fails if either is still null.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbBegehrenGmbH
{
	public class FBBegehrenGmbHAenderung_ELEM : Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FBBegehrenType
	{
		/// <summary>
		/// Null until setFBAuszug, the FBAuszug property or decodeContent assigns it; encodeContent
		/// refuses to write while it is null.
		/// </summary>
		protected Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1.AUSZUGRESPONSE_Typ fBAuszug;
		protected Garnodex.Services.ERV.External.VIVA.V1.FdbAntragGmbH.FBAntrag_Typ fBAntrag;

		/// <summary>
		/// Throws XBException instead of returning null when unset; isSetFBAuszug tests the same
		/// condition without throwing.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1.AUSZUGRESPONSE_Typ getFBAuszug(){
			if(fBAuszug == null) {
				throw new com.objsys.xbinder.runtime.XBException("field fBAuszug not set");
			}
			return fBAuszug;
		}

		public bool isSetFBAuszug(){
			return (fBAuszug != null);
		}

		/// <summary>
		/// Accepts null, which clears the field, so a later encode fails at the FBAuszug check.
		/// </summary>
		public void setFBAuszug(Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1.AUSZUGRESPONSE_Typ value){
			fBAuszug = value;
		}

		/// <summary>
		/// Same rules as getFBAuszug and setFBAuszug: reading an unset value throws, and writing
		/// null clears it.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1.AUSZUGRESPONSE_Typ FBAuszug {
			get {
				if(fBAuszug == null) {
					throw new com.objsys.xbinder.runtime.XBException("field fBAuszug not set");
				}
				return fBAuszug;
			}
			set {
				fBAuszug = value;
			}
		}
		public Garnodex.Services.ERV.External.VIVA.V1.FdbAntragGmbH.FBAntrag_Typ getFBAntrag(){
			if(fBAntrag == null) {
				throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
			}
			return fBAntrag;
		}

		public bool isSetFBAntrag(){
			return (fBAntrag != null);
		}

		public void setFBAntrag(Garnodex.Services.ERV.External.VIVA.V1.FdbAntragGmbH.FBAntrag_Typ value){
			fBAntrag = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V1.FdbAntragGmbH.FBAntrag_Typ FBAntrag {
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
		/// Adds no attribute rule of its own; decode calls this with null presence flags, matching
		/// what it passes to decodeAttr.
		/// </summary>
		protected override void validateAttrs(bool[] _attrPresenceFlags){
			base.validateAttrs(_attrPresenceFlags);
		}

		/// <summary>
		/// Returns true only when the base type claims the attribute; this class declares none, so
		/// every other attribute yields false.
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
		/// Reads the child elements once decode has handled the start tag. The base call passes
		/// decodeAllContent false so the base stops at the first element it does not own instead of
		/// rejecting it. If the base finds no element left, the occurrences error is raised before
		/// FBAuszug is even looked for. Returns whether the reader still stands on an element.
		/// </summary>
		protected override bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent){
			try {
				bool moreData = base.decodeContent(reader, xbContext, false);
				if(moreData) {
					string elemName = null, elemNamespace = null;
					elemName = reader.LocalName;
					elemNamespace = reader.NamespaceURI;
					// FBAuszug must come first by both name and namespace; any other element here
					// throws unexpected-element, so FBAntrag placed before FBAuszug is rejected.
					if(moreData && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNamespace, elemName)) {
						fBAuszug = new Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1.AUSZUGRESPONSE_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBAuszug.decode(reader, xbContext, false, false);
						// Moves past the decoded child to the next element, and the name and
						// namespace are refreshed so the FBAntrag test below sees the new position
						// rather than FBAuszug.
						moreData = XMLStreamHelper.moveToContentElement(reader);
						if(moreData) {
							elemName = reader.LocalName;
							elemNamespace = reader.NamespaceURI;
						}
					}
					else {
						if(moreData) {
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(elemNamespace, elemName);
						}
						else
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBAuszug");
					}
					// If the element ends right after FBAuszug, moreData is false and the
					// occurrences error for fBAntrag is raised.
					if(moreData && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNamespace, elemName)) {
						fBAntrag = new Garnodex.Services.ERV.External.VIVA.V1.FdbAntragGmbH.FBAntrag_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBAntrag.decode(reader, xbContext, false, false);
						moreData = XMLStreamHelper.moveToContentElement(reader);
					}
					else {
						if(moreData) {
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(elemNamespace, elemName);
						}
						else
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBAntrag");
					}
					// Trailing elements are rejected only on a full decode, which is how decode
					// calls this; with decodeAllContent false the reader is left on them and true
					// is returned.
					if(decodeAllContent && moreData) {
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
				return moreData;
			}
			catch(System.Xml.XmlException ex) {
				throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
			}
		}

		/// <summary>
		/// Writes base content, then FBAuszug, then FBAntrag, the order decodeContent expects. The
		/// null checks run between writes, so an unset fBAntrag throws after FBAuszug has already
		/// gone to the encoder. The element names are literals and must stay in step with
		/// particleInfo.
		/// </summary>
		protected override void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext){
			base.encodeContent(encoder, xbContext);
			if(fBAuszug == null) {
				throw new com.objsys.xbinder.runtime.XBException("field fBAuszug not set");
			}
			encoder.encodeStartElement("FBAuszug", _FdbBegehrenGmbH.NS_URI, _FdbBegehrenGmbH.NS_PREFIX);
			fBAuszug.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if(fBAntrag == null) {
				throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
			}
			encoder.encodeStartElement("FBAntrag", _FdbBegehrenGmbH.NS_URI, _FdbBegehrenGmbH.NS_PREFIX);
			fBAntrag.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}

		/// <summary>
		/// Reads namespaces, records whether the element is empty, walks every attribute, then
		/// either checks that a nil element is empty or decodes the children; hasDefault is not
		/// consulted.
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
				// not passed on; every other attribute goes to decodeAttr, and its true or false
				// result is not checked here.
				if(attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
				}
				attrMoreData = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			// A nilled element must have no content; otherwise children are decoded with
			// decodeAllContent true, so nothing may follow FBAntrag.
			if(isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// Writes namespaces, attributes and content of an element whose start and end tags the
		/// caller writes. An xsi:type attribute is added only when a declared type is given and
		/// differs from XSD_TYPE; the callers here pass null, so none is written. ignoreContent
		/// writes xsi:nil true in place of any children.
		/// </summary>
		public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent){
			base.encodeNamespaces(encoder);
			if(elemDeclType != null && !FBBegehrenGmbHAenderung_ELEM.XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(FBBegehrenGmbHAenderung_ELEM.XSD_TYPE);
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
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH", "FBBegehrenGmbHAenderung_ELEM");

		/// <summary>
		/// Expected child names in schema order; index 0 is tested before index 1 in decodeContent,
		/// so swapping them changes which sequence is accepted.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH", "FBAuszug"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH", "FBAntrag")
		};
	}
}
