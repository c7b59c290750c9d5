using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH
{
	/// <summary>
	/// Holds a company deletion: a sequence of one or more RECHTSTATSACHE elements and no
	/// attributes. The at-least-one rule is enforced both when decoding and when encoding.
	/// </summary>
	public class FIRMA_Loeschung_Typ : XBComplexType
	{

		/// <summary>
		/// The qualified name for the schema type associated with this element.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = 
			new XBQualifiedName(
						"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH" ,
						"FIRMA_Loeschung_Typ");

		protected bool elementEmpty;
		protected static object[] particleInfo = new object [] {
		new XBQualifiedName(
					"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",
					"RECHTSTATSACHE"),
		};
		protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Loeschung_Typ> rECHTSTATSACHE;

		/// <summary>
		/// Get the field value for this property.
		/// Note: The field is created when this method is called
		///       if it is not currently set.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Loeschung_Typ> getRECHTSTATSACHE() {
			// Reading the list creates an empty one. Encoding it while still empty throws
			// XBOccurrencesException.
			if (rECHTSTATSACHE == null) {
				rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Loeschung_Typ>();
			}
			return rECHTSTATSACHE;
		}
		/// <summary>
		/// Tests if rECHTSTATSACHE is set or not.
		/// </summary>
		public bool isSetRECHTSTATSACHE() {
			return rECHTSTATSACHE != null;
		}
		/// <summary>
		/// Clears the field value, as if never set.
		/// </summary>
		public void unsetRECHTSTATSACHE() {
			rECHTSTATSACHE = null;
		}

		/// <summary>
		/// Get the field value for this property.
		/// Note: The field is created when this property is read
		///       if it is not currently set.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Loeschung_Typ> RECHTSTATSACHE {
			get {
				if (rECHTSTATSACHE == null) {
					rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Loeschung_Typ>();
				}
				return rECHTSTATSACHE;
			}
		}

		// Hook for attribute validation; this type checks nothing
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}
		// Decodes a single attribute; this type has none
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
			// There are no attributes in this type, so every attribute is reported as unrecognized
			// and dropped by decode.
			return false;
		}
		// Encodes the attributes; this type has none
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}

		// Decodes the elements of this type. With decodeAllContent
		// set, any element left over is an error.
		protected virtual bool decodeContent(
									XmlTextReader reader, 
									XBContext xbContext,
									bool decodeAllContent) {
			string localName = null;
			string nsName = null;
			try {
				bool moreContent;
				if (elementEmpty == false) {
					moreContent = XMLStreamHelper.moveToContentElement(reader);
				} else {
					moreContent = false;
				}
				if (moreContent == true) {
					localName = reader.LocalName;
					nsName = reader.NamespaceURI;
					// Decode the rECHTSTATSACHE field
					int partsFound = 0;
					// The list is replaced on each decode, so items from an earlier decode do not
					// remain.
					rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Loeschung_Typ>();
					if (moreContent) {
						while(moreContent&& XBQualifiedName.namesMatch(
										(XBQualifiedName)particleInfo[0],
										nsName,
										localName)) {
								Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Loeschung_Typ factItem = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Loeschung_Typ();
								xbContext.decodeSchemaLocationAttrs(reader);
								factItem.decode(reader, xbContext, false, false);
								rECHTSTATSACHE.Add(factItem);
								partsFound++;
							moreContent = XMLStreamHelper.moveToContentElement(reader);
							if (moreContent == false) break;
							localName = reader.LocalName;
							nsName = reader.NamespaceURI;
						}
					}
					// Content ended with no RECHTSTATSACHE, for example when only whitespace
					// follows. The count of 0 is reported as an occurrence error.
					if (partsFound < 1 && moreContent == false) {
							throw new XBOccurrencesException(partsFound, "rECHTSTATSACHE");
					}
					else if (partsFound == 0 && moreContent == true) {
							throw new XBUnexpectedElementException(nsName, localName);
					}
					if (decodeAllContent && moreContent == true){
						throw new XBUnexpectedElementException(
							reader.NamespaceURI,
							reader.LocalName);
					}
				} else {
					// An empty element or one with no child element breaks the minimum of one
					// RECHTSTATSACHE.
					throw new XBOccurrencesException(0);
				}
				return moreContent;
			} catch (XmlException ex) {
				throw new XBException(ex.ToString(), ex);
			}
		}

		// Encodes the elements of this type; at least one
		// RECHTSTATSACHE is required.
		protected virtual void encodeContent(
									XBXmlEncoder encoder,
									XBContext xbContext) {
			// A null list and an empty list both fail here, reporting 0 or the count. Nothing is
			// written for this element before the error is thrown.
			if (rECHTSTATSACHE == null || rECHTSTATSACHE.Count < 1) {
				throw new XBOccurrencesException(rECHTSTATSACHE == null ? 0 : rECHTSTATSACHE.Count);
			}
			if (rECHTSTATSACHE != null) {
				foreach(var factItem in rECHTSTATSACHE) {
					encoder.encodeStartElement( "RECHTSTATSACHE", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
					factItem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Decode given a XmlTextReader positioned at the Start Tag of the element.
		/// </summary>
		/// <remarks>
		/// Throws: XBException
		///		If error occurs during decoding
		/// </remarks>
		public virtual void decode(
							XmlTextReader reader,
							XBContext xbContext,
							bool isNilled,
							bool hasDefault)  {
			decodeNamespaces(reader);
			// This is checked before the attribute loop moves the reader.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			//Decode attrs
			for(bool anAttr = reader.MoveToFirstAttribute();
				anAttr == true;
				anAttr = reader.MoveToNextAttribute()) {
				string attrText = reader.Value;
				string attrNameNS = reader.NamespaceURI;
				string attrName = reader.LocalName;
				string attrPrefix = reader.Prefix;
				// Skip schema-instance attributes & attributes bound to xmlns
				if (attrNameNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNameNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
						decodeAttr(attrName, attrNameNS, attrPrefix, attrText, null, xbContext);
				}
			}
			validateAttrs(null);

			if (isNilled) {
				// A nil element bypasses the at-least-one check in decodeContent, so its list
				// stays as it was.
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// Encode the complex type and all subtypes it contains. If ignoreContent is set,
		/// the element is encoded as nil instead of its content.
		/// </summary>
		/// <remarks>
		/// If the declared element type differs from this type, an xsi:type attribute is written.
		///</remarks>
		public virtual void encode(
						XBXmlEncoder encoder,
						XBContext xbContext,
						XBQualifiedName elemDeclType,
						bool ignoreContent) {
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// A nil element bypasses encodeContent and its at-least-one check.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}
	} // end of class FIRMA_Loeschung_Typ
} // end of namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH
