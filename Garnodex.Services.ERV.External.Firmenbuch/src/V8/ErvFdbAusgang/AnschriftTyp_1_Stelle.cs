/*
 * Maps the Stelle element, which holds an ordered list of Zeile text lines, to and from XML.
 * decode reads the start tag and attributes and then calls decodeContent, which rebuilds the list
 * from consecutive Zeile children and requires at least one. encodeContent writes one Zeile
 * element per list entry and refuses a null or empty list. The list is created lazily by its
 * accessors, so isSetZeile reports whether any accessor or decode has created it yet.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Collections.Generic;
using System.Xml;

		namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbAusgang
{

	/// <summary>
	/// XBinder generated complex type AnschriftTyp_1_Stelle.
	/// </summary>
	public class AnschriftTyp_1_Stelle : XBComplexType {
			public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7","AnschriftTyp_1_Stelle");
			/// <summary>
			/// The single entry, index 0, is the Zeile element name matched in decodeContent's
			/// loop.
			/// </summary>
			protected static Object[] particleInfo = {
						new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7","Zeile")
			};

			/// <summary>
   			/// A flag to indicate whether or not the current element is empty.
   			/// </summary>
			protected bool elementEmpty;


			//---------self---------
			protected System.Collections.Generic.IList<string> zeile;
			/// <summary>
			/// Creates an empty list on first access, so calling this getter alone makes isSetZeile
			/// return true even though nothing was added.
			/// </summary>
			public System.Collections.Generic.IList<string> getZeile() {
				if (zeile == null) {
					zeile = new System.Collections.Generic.List<string>();
				}
				return zeile;
			}
			public bool isSetZeile() { return zeile != null; }
			/// <summary>
			/// After this, encoding throws until lines are added again through an accessor.
			/// </summary>
			public void unsetZeile() { zeile = null; }

			public System.Collections.Generic.IList<string> Zeile {
				get {
					if (zeile == null) {
						zeile = new System.Collections.Generic.List<string>();
					}
					return zeile;
				}
			}
			//---------end self----

			/// <summary>
  			/// Validate the fields which correspond to XML attributes, when decoding.
  			/// </summary>
			protected virtual void validateAttrs(Boolean []_attrPresenceFlags)
			{
			}

			/// <summary>
			/// Attribute decoder for AnschriftTyp_1_Stelle.
			/// </summary>
			protected virtual bool decodeAttr(String name, String ns, String prefix, String text, Boolean []_attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
			{
				return false;
			}

			/// <summary>
			/// Attribute encoder for AnschriftTyp_1_Stelle.
			/// </summary>
			protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
			{
			}

			/// <summary>
			/// Content decoder for AnschriftTyp_1_Stelle.
			/// </summary>
			protected virtual Boolean decodeContent(XmlTextReader reader,
													com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
				try {
					bool ok;
					// An empty Stelle element gives ok false and ends in
					// XBOccurrencesException(0), because at least one Zeile is required.
					if (elementEmpty) {
						ok = false;
					} else {
						ok = XMLStreamHelper.moveToContentElement(reader);
					}
					if (ok) {
						String localName = null;
						String uri = null;
						localName = reader.LocalName;
						uri = reader.NamespaceURI;
						int _zeileCount = 0;

						// A new list is always created, so decoding replaces any earlier lines
						// instead of adding to them.
						zeile = new System.Collections.Generic.List<string>();
						if (ok) {
							// Reads Zeile elements one after another, keeping document order; for
							// example two Zeile children "a" and "b" give the list ["a", "b"] and
							// a count of 2.
							while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]),uri,localName)) {
								xbContext.decodeSchemaLocationAttrs(reader);
								String _zeileItem;
								_zeileItem = reader.ReadString();
								zeile.Add( _zeileItem);
								_zeileCount++;

								// Stops when no further child element follows; otherwise the next
								// element's name is loaded for the loop test.
								ok = XMLStreamHelper.moveToContentElement(reader);
								if (!ok) {
									break;
								}
								localName = reader.LocalName;
								uri = reader.NamespaceURI;
							}
						}
						// No Zeile and nothing else inside the element raises an occurrences error
						// with the count 0.
						if (_zeileCount < 1 /*minOccurs*/ && !ok) {
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(
									_zeileCount, "zeile");
						}
						// The first child was some element other than Zeile.
						if (_zeileCount <= 0 && ok){
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
									uri, localName);
						}
						// Any non-Zeile element after the lines is rejected when the whole element
						// is being decoded.
						if (decodeAllContent && ok) {
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
									reader.NamespaceURI, reader.LocalName);
						}
					} else {
						throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
					}
					return ok;
				} catch (XmlException ex) {
					throw new XBException(ex.ToString(), ex);
				}
			}

			/// <summary>
			/// Content encoder for AnschriftTyp_1_Stelle.
			/// </summary>
			protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
			{
				// At least one line is required; the exception reports the actual count, 0 for a
				// null list.
				if (zeile == null || zeile.Count < 1) {
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(
						(zeile == null) ? 0 : zeile.Count);
				}
				if (zeile != null) {
					// No upper limit is checked, so every entry is written as its own Zeile
					// element.
					foreach (String _zeileItem in zeile) {
						encoder.encodeStartElement("Zeile", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
						String typed_value = (String)
							_zeileItem;
						encoder.encodeChars(typed_value);
						encoder.encodeEndElement();
					}
				}
			}

			/// <summary>
			/// Decoder for AnschriftTyp_1_Stelle.
			/// See <see cref="XBComplexType.decode(XmlTextReader,XBContext)"/>
			/// for more information.
			/// </summary>
			public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
			{
				decodeNamespaces(reader);
				elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
				for (bool pres = reader.MoveToFirstAttribute(); pres; pres = reader.MoveToNextAttribute()) {
					String value = reader.Value;
					String attrUri = reader.NamespaceURI;
					String attrName = reader.LocalName;
					String prefix = reader.Prefix;
					if ((attrUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
						(attrUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
						decodeAttr(attrName, attrUri, prefix, value, null, xbContext);
					}
				}
				validateAttrs(null);
				// A nil element must be empty, and the list keeps whatever it held before.
				if (isNilled) {
					XMLStreamHelper.assertEmptyElement(reader);
					return;
				}
				decodeContent(reader, xbContext, true);
			}


			/// <summary>
			/// Encoder for AnschriftTyp_1_Stelle.
			/// See <see cref="XBComplexType.encode(XBXmlEncoder,XBContext,XBQualifiedName,Boolean)"/>
			/// for more information.
			/// </summary>
			public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent)
			{
				// Same start-tag steps as in AnschriftTyp: namespaces, an xsi:type when the
				// declared type differs, then attributes, and for a nil element xsi:nil="true" in
				// place of the content.
				encodeNamespaces(encoder);
				if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
					encoder.encodeXsiType(XSD_TYPE);
				}
				encodeAttrs(encoder, xbContext);
				if (ignoreContent) {
					encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
					return;
				}
				encodeContent(encoder, xbContext);
			}
		}
}
