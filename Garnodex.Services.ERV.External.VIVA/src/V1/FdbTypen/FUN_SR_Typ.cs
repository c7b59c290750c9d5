/*
 * Binds one XML element of this schema type to an object and back. decode reads the namespace
 * declarations and ignores the attributes, then decodeContent reads the children in fixed order: a
 * required KEY, then an optional FUN_SR_Typ_2 choice between FUN_FUNKTIONSDATEN and FUN_LOESCHUNG,
 * then any number of RECHTSTATSACHE elements. encode writes the same order through encodeContent
 * and adds xsi:type or xsi:nil when asked. elementEmpty carries state from decode into
 * decodeContent, so the two run as a pair.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {

	public class FUN_SR_Typ : XBComplexType {
		public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
			"FUN_SR_Typ");

		/// <summary>
		/// decodeContent uses these by index: 0 is KEY, 1 is RECHTSTATSACHE.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
		};




		/// <summary>
		/// Recorded by decode for an empty tag, so decodeContent does not try to read children.
		/// </summary>
		protected bool elementEmpty;

		protected KEY_FUN_Typ kEY;



		/// <summary>
		/// Null when the optional choice group was absent; encodeContent then writes nothing for
		/// it.
		/// </summary>
		protected FUN_SR_Typ_2 fUN_SR_Typ_2;



		/// <summary>
		/// Null and an empty list both produce no RECHTSTATSACHE elements on encode.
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

		public FUN_SR_Typ_2 getFUN_SR_Typ_2 () {
			if (fUN_SR_Typ_2 == null) {
				throw new XBException("field fUN_SR_Typ_2 not set");
			}
			return fUN_SR_Typ_2;
		}

		public bool isSetFUN_SR_Typ_2 () {
			return fUN_SR_Typ_2 != null;
		}

		public void setFUN_SR_Typ_2 (FUN_SR_Typ_2 value) {
			this.fUN_SR_Typ_2 = value;

		}

		public FUN_SR_Typ_2 FUN_SR_Typ_2 {
			get {
				if (fUN_SR_Typ_2 == null) {
					throw new XBException("field fUN_SR_Typ_2 not set");
				} else {
					return fUN_SR_Typ_2;
				}
			}
			set {
				fUN_SR_Typ_2 = value;

			}
		}


		/// <summary>
		/// Creates the list on first call, after which isSetRECHTSTATSACHE is true even while the
		/// list is empty.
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
		/// encodeContent then writes no RECHTSTATSACHE elements, the same result as an empty list.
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
		/// The type declares no attributes, so each attribute is reported as unhandled.
		/// </summary>
		protected virtual bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}



		protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {



		}



		/// <summary>
		/// Returns whether sibling content is left unread. Children KEY, FUN_FUNKTIONSDATEN,
		/// RECHTSTATSACHE give a set KEY, a group holding FUN_FUNKTIONSDATEN and a one-item list.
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

				// Without any child content the outer else throws an occurrences error, since KEY
				// is required.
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
						// Any first child other than KEY is rejected here.
						if (contentAvailable) {
						throw new XBUnexpectedElementException(namespaceName, localName);
						} else {
							throw new XBOccurrencesException(0, "kEY");
						}
					}
				// The group is optional; when neither alternative matches, the reader stays on the
				// element for the RECHTSTATSACHE loop.
				if (contentAvailable && Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SR_Typ_2.acceptsElem(namespaceName, localName)) {
					fUN_SR_Typ_2 = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SR_Typ_2();
					fUN_SR_Typ_2.decode(reader, xbContext);
					// FUN_SR_Typ_2.decode already moved past its element, so only an
					// end-of-content check is needed.
					contentAvailable = !XMLStreamHelper.isEndContent(reader);
					if (contentAvailable) {
						localName = reader.LocalName;
						namespaceName = reader.NamespaceURI;
					}
				}
				tmpOcc = 0;
				// Discards any earlier list, so only items from this element remain.
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
				if (contentAvailable) {
					// Collects consecutive RECHTSTATSACHE children, stopping at a different name
					// or at the end of content.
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
				// A leftover element after the last known child fails the decode instead of being
				// silently dropped.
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
		/// Writes KEY, then the group if set, then each list item, matching the order decodeContent
		/// reads; a missing KEY throws first.
		/// </summary>
		protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
			if (kEY == null) {
				throw new XBException("field kEY not set");
			}
			encoder.encodeStartElement("KEY",
			 Garnodex.Services.ERV.External.VIVA.V1.FdbTypen._FdbTypen.NS_URI, Garnodex.Services.ERV.External.VIVA.V1.FdbTypen._FdbTypen.NS_PREFIX);
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();


			if (fUN_SR_Typ_2 != null) {
				fUN_SR_Typ_2.encode(encoder, xbContext);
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

			// For a nilled element content must be absent, so the fields are left as they were.
			if (isNilled) {
				
				XMLStreamHelper.assertEmptyElement(reader);
				
			} else {
				decodeContent(reader, xbContext, true);
			}
		}


		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);

			// xsi:type is written only when the declared type differs from this one.
			if (elemDeclType != null && !FUN_SR_Typ.XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(FUN_SR_Typ.XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);


			// xsi:nil="true" replaces the children, so KEY is not required on this path.
			if (ignoreContent) {
				encoder.encodeAttr("nil",
				 "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		}

	}

}
