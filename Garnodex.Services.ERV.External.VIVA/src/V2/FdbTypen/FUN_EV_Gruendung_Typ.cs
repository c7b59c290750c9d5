using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
	/**
	 * XML Schema complex type.
	 */
	public class FUN_EV_Gruendung_Typ : XBComplexType {
		/**
		 * Default constructor.
		 * Note: This constructor will not initialize elements with default values
		 * or required fields. 
		 */
		public FUN_EV_Gruendung_Typ ()
		{		
		}

		/** XML schema type information. */
		public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_EV_Gruendung_Typ");

		/// <summary>
		/// Schema order of the sequence particles: KEY, FUN_FUNKTIONSDATEN, RECHTSTATSACHE.
		/// decodeContent matches the children strictly in this order.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE"),
		};

		/// <summary>
		/// Set by decode from the start tag. A self-closing element is rejected by decodeContent,
		/// because KEY is required.
		/// </summary>
		protected bool elementEmpty;

		/**
		 * Returns field "<I>kEY</I>"; throws if it is not set.
		 */
		public KEY_FUN_Gruendung_Typ getKEY () {
			if (kEY == null) {
				throw new XBException ("field kEY not set");
			}
			return kEY;
		}

		/** Check if a field is actually set. */
		public bool isSetKEY () {
			return kEY != null;
		}

		/** Set field "<I>kEY</I>" to a value. */
		public void setKEY (KEY_FUN_Gruendung_Typ value) {
			kEY = value;
		}

		public KEY_FUN_Gruendung_Typ KEY {
			get {
				if (kEY == null) {
					throw new XBException ("field kEY not set");
				}
				return kEY;
			}
			set {
				kEY = value;
			}
		}


		/**
		 * Field <I>kEY</I>.
		 */
		protected KEY_FUN_Gruendung_Typ kEY;

		/**
		 * Returns field "<I>fUN_FUNKTIONSDATEN</I>"; throws if it is not set.
		 */
		public FU_DKZ10_EV_Typ getFUN_FUNKTIONSDATEN () {
			if (fUN_FUNKTIONSDATEN == null) {
				throw new XBException ("field fUN_FUNKTIONSDATEN not set");
			}
			return fUN_FUNKTIONSDATEN;
		}

		/** Check if a field is actually set. */
		public bool isSetFUN_FUNKTIONSDATEN () {
			return fUN_FUNKTIONSDATEN != null;
		}

		/** Set field "<I>fUN_FUNKTIONSDATEN</I>" to a value. */
		public void setFUN_FUNKTIONSDATEN (FU_DKZ10_EV_Typ value) {
			fUN_FUNKTIONSDATEN = value;
		}

		public FU_DKZ10_EV_Typ FUN_FUNKTIONSDATEN {
			get {
				if (fUN_FUNKTIONSDATEN == null) {
					throw new XBException ("field fUN_FUNKTIONSDATEN not set");
				}
				return fUN_FUNKTIONSDATEN;
			}
			set {
				fUN_FUNKTIONSDATEN = value;
			}
		}


		/**
		 * Field <I>fUN_FUNKTIONSDATEN</I>.
		 */
		protected FU_DKZ10_EV_Typ fUN_FUNKTIONSDATEN;

		/**
		 * Returns a live reference to the list of occurrences of field "<I>rECHTSTATSACHE</I>" contained in this instance,
		 * i.e. you can use the list methods to modify its contents.
		 * If the list is not initialized, the method initializes it.
		 */
		public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE ()
		{
			// Reading this field creates an empty list, so after the call isSetRECHTSTATSACHE
			// returns true even though nothing was added.
			if (rECHTSTATSACHE == null) {
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
			}
			return rECHTSTATSACHE;
		}

		/** Returns wether or not this repetitive field is set. */
		public bool isSetRECHTSTATSACHE () {
			return rECHTSTATSACHE != null;
		}
		/** Reset field content to unset state. (Only possible for optional repetitive fields.) */
		public void unsetRECHTSTATSACHE () {
			// Unsetting and an empty list encode the same way, since both produce no
			// RECHTSTATSACHE elements.
			rECHTSTATSACHE = null;
		}

		/// <summary>
		/// There is no setter; callers change the contents through the list that the getter
		/// returns.
		/// </summary>
		public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
			get {
				if (rECHTSTATSACHE == null) {
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
				}
				return rECHTSTATSACHE;
			}
		}


		/**
		 * Field <I>rECHTSTATSACHE</I>.
		 */
		protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;


		protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
		}

		/**
		 * Decodes a single attribute. Returns whether it was decoded.
		 */
		protected virtual bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}

		/**
		 * Encodes all attributes. */
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}

		/**
		 * Decodes contained content of an instance of this class and stores it in the fields of
		 * the instance.
		 */
		protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool _hasContentEvent;

				if (elementEmpty) {
					_hasContentEvent = false;
				}
				else {
					_hasContentEvent = XMLStreamHelper.moveToContentElement(reader);
				}

				if (_hasContentEvent) {
					string _localName = null;
					string _namespaceURI = null;

					_localName = reader.LocalName;
					_namespaceURI = reader.NamespaceURI;

					if (_hasContentEvent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _namespaceURI, _localName)) {
						kEY = new KEY_FUN_Gruendung_Typ ();
						xbContext.decodeSchemaLocationAttrs(reader);
						// The child decoder handles its own start tag, attributes and content;
						// this method then moves on to the next sibling.
						kEY.decode(reader, xbContext, false, false);
						_hasContentEvent = XMLStreamHelper.moveToContentElement(reader);
						if (_hasContentEvent) {
							_localName = reader.LocalName;
							_namespaceURI = reader.NamespaceURI;
						}
					} else if (_hasContentEvent) {
						throw new XBUnexpectedElementException (_namespaceURI, _localName);
					} else {
						throw new XBOccurrencesException (0, "kEY");
					}

					if (_hasContentEvent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _namespaceURI, _localName)) {
						fUN_FUNKTIONSDATEN = new FU_DKZ10_EV_Typ ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
						_hasContentEvent = XMLStreamHelper.moveToContentElement(reader);
						if (_hasContentEvent) {
							_localName = reader.LocalName;
							_namespaceURI = reader.NamespaceURI;
						}
					} else if (_hasContentEvent) {
						throw new XBUnexpectedElementException (_namespaceURI, _localName);
					} else {
						throw new XBOccurrencesException (0, "fUN_FUNKTIONSDATEN");
					}

					// Recreated on every decode, so entries from an earlier decode are replaced.
					// Zero occurrences are allowed, and there is no upper bound.
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
					if (_hasContentEvent) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], _namespaceURI, _localName)) {
							RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHE_elem = new RECHTSTATSACHE_Gruendung_Typ ();
							xbContext.decodeSchemaLocationAttrs(reader);
							rECHTSTATSACHE_elem.decode(reader, xbContext, false, false);
							rECHTSTATSACHE.Add (rECHTSTATSACHE_elem);
							_hasContentEvent = XMLStreamHelper.moveToContentElement(reader);
							if (!_hasContentEvent) {
								break;
							}
							_localName = reader.LocalName;
							_namespaceURI = reader.NamespaceURI;
						}
					}

					// Anything left after the RECHTSTATSACHE entries, including a misordered KEY,
					// is rejected as unexpected.
					if (decodeAllContent && _hasContentEvent) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else {
					throw new XBOccurrencesException (0);
				}

				return _hasContentEvent;
			}
			catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}

		/**
		 * Encodes contained content of an instance of this class as they
		 * will be stored in XML.
		 */
		protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
			// Both mandatory children are checked just before they are written. Elements already
			// sent to the encoder stay there if a later check throws.
			if (kEY == null) {
				throw new XBException ("field kEY not set");
			}
			encoder.encodeStartElement ("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			kEY.encode (encoder, xbContext, null, false);
			encoder.encodeEndElement ();
			if (fUN_FUNKTIONSDATEN == null) {
				throw new XBException ("field fUN_FUNKTIONSDATEN not set");
			}
			encoder.encodeStartElement ("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			fUN_FUNKTIONSDATEN.encode (encoder, xbContext, null, false);
			encoder.encodeEndElement ();
			// A null list and an empty list both write nothing, because RECHTSTATSACHE is
			// optional.
			if (rECHTSTATSACHE != null) {
				foreach (RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHE_elem in rECHTSTATSACHE) {
					encoder.encodeStartElement ("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					rECHTSTATSACHE_elem.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement ();
				}
			}

		}

		/** @param isNilled defines if the element being parsed is explicitly
		 * initialized to the nil value via the attribute xsi:nil.
		 * It may not be modified by application.
		 *
		 * @param hasDefault defines if the element being parsed was not
		 * explicitly created in the instance file but has a default
		 * value defined in the XML Schema. It may not be modified
		 * by application.
		 */
		public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces (reader);

			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool hasAttr;
			for (hasAttr = reader.MoveToFirstAttribute() ; hasAttr ; hasAttr = reader.MoveToNextAttribute()) {
				string text = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}
			validateAttrs (null);

			// A nilled element must have no content, so none of the children are decoded.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				decodeContent (reader, xbContext, true);
			}
		}

		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces (encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs (encoder, xbContext);
			// With ignoreContent set, only xsi:nil is written, and the mandatory-child checks in
			// encodeContent are skipped.
			if (ignoreContent) {
				encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				encodeContent (encoder, xbContext);
			}
		}
	}
}
