/*
 * Binds one XML element of this schema type to an object and back. decode reads the namespace
 * declarations and ignores the attributes, then decodeContent walks the children in a fixed order:
 * a required KEY, then an optional choice group handled by FUN_RK_Typ_2, then any number of
 * RECHTSTATSACHE elements. encode writes the same order through encodeContent and adds xsi:type or
 * xsi:nil when asked. The fields are shared storage for the accessors and both paths, and
 * elementEmpty carries state from decode into decodeContent.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {

	public class FUN_RK_Typ : XBComplexType {
		public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
			"FUN_RK_Typ");

		/// <summary>
		/// decodeContent looks these names up by index, so index 0 must stay KEY and index 1
		/// RECHTSTATSACHE.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
		};




		/// <summary>
		/// Set by decode when the element is an empty tag; decodeContent then does not move into
		/// child content.
		/// </summary>
		protected bool elementEmpty;

		protected KEY_FUN_Typ kEY;



		/// <summary>
		/// Null means the optional choice group was absent, and encodeContent writes nothing for
		/// it.
		/// </summary>
		protected FUN_RK_Typ_2 fUN_RK_Typ_2;



		/// <summary>
		/// Null and an empty list both encode as no RECHTSTATSACHE elements.
		/// </summary>
		protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

		public KEY_FUN_Typ getKEY () {
			if (kEY == null) {
				throw new XBException("field kEY not set");
			}
			return kEY;
		}

		public bool isSetKEY () {
			return kEY != null;
		}

		public void setKEY (KEY_FUN_Typ value) {
			this.kEY = value;

		}

		public KEY_FUN_Typ KEY {
			get {
				if (kEY == null) {
					throw new XBException("field kEY not set");
				} else {
					return kEY;
				}
			}
			set {
				kEY = value;

			}
		}

		public FUN_RK_Typ_2 getFUN_RK_Typ_2 () {
			if (fUN_RK_Typ_2 == null) {
				throw new XBException("field fUN_RK_Typ_2 not set");
			}
			return fUN_RK_Typ_2;
		}

		public bool isSetFUN_RK_Typ_2 () {
			return fUN_RK_Typ_2 != null;
		}

		public void setFUN_RK_Typ_2 (FUN_RK_Typ_2 value) {
			this.fUN_RK_Typ_2 = value;

		}

		public FUN_RK_Typ_2 FUN_RK_Typ_2 {
			get {
				if (fUN_RK_Typ_2 == null) {
					throw new XBException("field fUN_RK_Typ_2 not set");
				} else {
					return fUN_RK_Typ_2;
				}
			}
			set {
				fUN_RK_Typ_2 = value;

			}
		}


		/// <summary>
		/// Creates an empty list on first call, so afterwards isSetRECHTSTATSACHE returns true even
		/// with no items; callers add to the returned list in place.
		/// </summary>
		public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE () { 
			if (rECHTSTATSACHE == null) {
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
				
			}
			return rECHTSTATSACHE;

		}

		public bool isSetRECHTSTATSACHE () {
			return rECHTSTATSACHE != null;
		}

		/// <summary>
		/// encodeContent then skips the repeated element, exactly as for an empty list.
		/// </summary>
		public void unsetRECHTSTATSACHE () {
			this.rECHTSTATSACHE = null;
		}

		public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
			get {
				if (rECHTSTATSACHE == null) {
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
					
				}
				return rECHTSTATSACHE;

			}
		}



		protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
		}


		/// <summary>
		/// No attributes are declared for this type, so every attribute is reported as unhandled
		/// and dropped.
		/// </summary>
		protected virtual bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}



		protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {



		}



		/// <summary>
		/// Returns whether unread sibling content remains. For children KEY, FUN_LOESCHUNG,
		/// RECHTSTATSACHE, RECHTSTATSACHE: KEY is stored, the choice group takes FUN_LOESCHUNG, and
		/// the list ends with two items.
		/// </summary>
		protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {  
				bool contentAvailable;
				if (elementEmpty) {
					contentAvailable = false;
				} else {
					contentAvailable = XMLStreamHelper.moveToContentElement(reader);
				}

				int tmpOcc;
				String localName = null;
				String namespaceName = null;

				// An element with no child content ends in the outer else and throws an
				// occurrences error, because KEY is required.
				if (contentAvailable) {
					localName = reader.LocalName;
					namespaceName = reader.NamespaceURI;
					if (contentAvailable &&
					XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceName, localName)) {
						kEY = new KEY_FUN_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kEY.decode(reader, xbContext, false, false);
						contentAvailable = XMLStreamHelper.moveToContentElement(reader);
						if (contentAvailable) {
							localName = reader.LocalName;
							namespaceName = reader.NamespaceURI;
						}
						
					} else {
						// KEY must be the first child; any other element here is rejected, not
						// skipped.
						if (contentAvailable) {
						throw new XBUnexpectedElementException(namespaceName, localName);
						} else {
							throw new XBOccurrencesException(0, "kEY");
						}
					}
				// Skipped when the next element matches neither alternative, leaving the reader on
				// it for the RECHTSTATSACHE loop.
				if (contentAvailable && Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_RK_Typ_2.acceptsElem(namespaceName, localName)) {
					fUN_RK_Typ_2 = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_RK_Typ_2();
					fUN_RK_Typ_2.decode(reader, xbContext);
					// The group's decode has already moved past its element, so only an end check
					// is needed here.
					contentAvailable = !XMLStreamHelper.isEndContent(reader);
					if (contentAvailable) {
						localName = reader.LocalName;
						namespaceName = reader.NamespaceURI;
					}
				}
				tmpOcc = 0;
				// Replaces any earlier list, so the result holds only the items from this element.
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
				if (contentAvailable) {
					// Takes consecutive RECHTSTATSACHE children and stops at the first other name
					// or the end of content.
					while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceName, localName)) {
						RECHTSTATSACHE_Typ elem;
						elem = new RECHTSTATSACHE_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						elem.decode(reader, xbContext, false, false);
						rECHTSTATSACHE.Add(elem);
						
							tmpOcc++;
						contentAvailable = XMLStreamHelper.moveToContentElement(reader);
						if (!contentAvailable) {
							break;
						}
						
						localName = reader.LocalName;
						namespaceName = reader.NamespaceURI;
					}
				}
				// Any element left after the last known child means the input does not fit this
				// type, so decoding fails instead of ignoring it.
				if (decodeAllContent & contentAvailable) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				
			} else {
				throw new XBOccurrencesException(0);
			}
				return contentAvailable;
			} catch (XmlException xbe) {
				throw new XBException(xbe.ToString(), xbe);
			}
		}


		/// <summary>
		/// Writes children in the order decodeContent expects; a missing KEY fails before anything
		/// is written.
		/// </summary>
		protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
			if (kEY == null) {
				throw new XBException("field kEY not set");
			}
			encoder.encodeStartElement("KEY",
			 Garnodex.Services.ERV.External.VIVA.V1.FdbTypen._FdbTypen.NS_URI, Garnodex.Services.ERV.External.VIVA.V1.FdbTypen._FdbTypen.NS_PREFIX);
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();


			if (fUN_RK_Typ_2 != null) {
				fUN_RK_Typ_2.encode(encoder, xbContext);
			}

			if (rECHTSTATSACHE != null) {
				foreach (RECHTSTATSACHE_Typ item_rECHTSTATSACHE in rECHTSTATSACHE) {
					encoder.encodeStartElement("RECHTSTATSACHE",
					 Garnodex.Services.ERV.External.VIVA.V1.FdbTypen._FdbTypen.NS_URI, Garnodex.Services.ERV.External.VIVA.V1.FdbTypen._FdbTypen.NS_PREFIX);
					item_rECHTSTATSACHE.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}


		public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			bool attrAvail = reader.MoveToFirstAttribute();
			while (attrAvail) {
				String attrValue, attrNS, attrName, attrPrefix;
				attrValue = reader.Value;
				attrNS = reader.NamespaceURI;
				attrName = reader.LocalName;
				attrPrefix = reader.Prefix;
				if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
					attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) { 
				decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
				}
			  attrAvail = reader.MoveToNextAttribute();
			}
			validateAttrs(null);

			// A nilled element must have no content, so nothing is decoded and the fields keep
			// their values.
			if (isNilled) {
				
				XMLStreamHelper.assertEmptyElement(reader);
				
			} else {
				decodeContent(reader, xbContext, true);
			}
		}


		/// <summary>
		/// With ignoreContent, xsi:nil="true" is written instead of children, so KEY is not checked
		/// on that path.
		/// </summary>
		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);

			// xsi:type is added only when the declared element type differs, so a decoder can tell
			// the actual type.
			if (elemDeclType != null && !FUN_RK_Typ.XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(FUN_RK_Typ.XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);


			if (ignoreContent) {
				encoder.encodeAttr("nil",
				 "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		}

	}

}
