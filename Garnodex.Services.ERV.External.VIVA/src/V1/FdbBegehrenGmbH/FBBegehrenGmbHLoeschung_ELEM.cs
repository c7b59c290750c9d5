/*
 * Binds one XML element made of the base Begehren type's content, then one FBAuszug child, then
 * one FBAntrag child of type FBAntrag_Loeschung_Typ. decode processes namespaces and attributes
 * before handing the reader to decodeContent. decodeContent matches the two children strictly in
 * particleInfo order after the base type has taken its share. encodeContent writes the same
 * children in the same order, and it throws if either child is unset.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbBegehrenGmbH
{
	public class FBBegehrenGmbHLoeschung_ELEM : Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FBBegehrenType
	{
		/// <summary>
		/// Null until set or decoded; encodeContent throws while it is null.
		/// </summary>
		protected Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1.AUSZUGRESPONSE_Typ fBAuszug;
		protected Garnodex.Services.ERV.External.VIVA.V1.FdbAntragGmbH.FBAntrag_Loeschung_Typ fBAntrag;

		/// <summary>
		/// Throws XBException for an unset value; isSetFBAuszug gives the same answer as a boolean
		/// without throwing.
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
		/// Null is accepted and clears the field, after which encoding fails.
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
		public Garnodex.Services.ERV.External.VIVA.V1.FdbAntragGmbH.FBAntrag_Loeschung_Typ getFBAntrag(){
			if(fBAntrag == null) {
				throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
			}
			return fBAntrag;
		}

		public bool isSetFBAntrag(){
			return (fBAntrag != null);
		}

		public void setFBAntrag(Garnodex.Services.ERV.External.VIVA.V1.FdbAntragGmbH.FBAntrag_Loeschung_Typ value){
			fBAntrag = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V1.FdbAntragGmbH.FBAntrag_Loeschung_Typ FBAntrag {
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
		/// Adds no attribute rule of its own beyond the base type's check.
		/// </summary>
		protected override void validateAttrs(bool[] _attrPresenceFlags){
			base.validateAttrs(_attrPresenceFlags);
		}

		/// <summary>
		/// True only when the base type claims the attribute; this class adds none, so any other
		/// attribute yields false.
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
		/// Lets the base type read its own elements first, with decodeAllContent false so it stops
		/// at FBAuszug. If the base finds no element left, the occurrences error is raised.
		/// Otherwise FBAuszug and FBAntrag must follow in that order. The return value says whether
		/// the reader is still on an element.
		/// </summary>
		protected override bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent){
			try {
				bool moreData = base.decodeContent(reader, xbContext, false);
				if(moreData) {
					string elemName = null, elemNamespace = null;
					elemName = reader.LocalName;
					elemNamespace = reader.NamespaceURI;
					// The first element after the base content must be FBAuszug in the expected
					// namespace; an FBAntrag here throws unexpected-element.
					if(moreData && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNamespace, elemName)) {
						fBAuszug = new Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1.AUSZUGRESPONSE_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBAuszug.decode(reader, xbContext, false, false);
						// Moves past FBAuszug; the name and namespace are refreshed so the next
						// test checks the following element, not FBAuszug again.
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
					// An element ending right after FBAuszug leaves moreData false, which raises
					// the occurrences error for fBAntrag.
					if(moreData && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNamespace, elemName)) {
						fBAntrag = new Garnodex.Services.ERV.External.VIVA.V1.FdbAntragGmbH.FBAntrag_Loeschung_Typ();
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
					// Only a full decode rejects an element after FBAntrag; a partial decode
					// leaves the reader on it and returns true.
					if(decodeAllContent && moreData) {
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
				return moreData;
			}
			catch(System.Xml.XmlException ex) {
				// Malformed XML surfaces as XBException with the inner exception's full text and
				// the inner exception attached.
				throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
			}
		}

		/// <summary>
		/// Writes the base content, FBAuszug, then FBAntrag. Each child's null check runs just
		/// before that child is written, so a missing fBAntrag throws after the earlier output. The
		/// literal element names must match particleInfo.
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
		/// Reads namespaces, notes whether the element is empty, feeds attributes to decodeAttr,
		/// validates, then checks a nilled element is empty or decodes the children; hasDefault is
		/// not used.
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
				// Schema-instance attributes and namespace declarations are skipped; the rest go
				// to decodeAttr, and a false result is ignored.
				if(attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
				}
				attrMoreData = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			// A nilled element must be empty; otherwise the content is decoded in full, so nothing
			// may follow FBAntrag.
			if(isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// The start and end tags come from the caller; this writes namespaces, an xsi:type when a
		/// given declared type differs from XSD_TYPE, the attributes, and then either xsi:nil true
		/// or the children.
		/// </summary>
		public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent){
			base.encodeNamespaces(encoder);
			if(elemDeclType != null && !FBBegehrenGmbHLoeschung_ELEM.XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(FBBegehrenGmbHLoeschung_ELEM.XSD_TYPE);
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
		/// Compared with the declared type in encode to decide whether xsi:type is needed.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH", "FBBegehrenGmbHLoeschung_ELEM");

		/// <summary>
		/// Child names in the order decodeContent requires: index 0 is FBAuszug and index 1 is
		/// FBAntrag, so reordering changes the accepted sequence.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH", "FBAuszug"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH", "FBAntrag")
		};
	}
}
