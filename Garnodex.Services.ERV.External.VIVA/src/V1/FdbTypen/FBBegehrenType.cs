/*
 * Maps one XML schema complex type to an object that holds three optional attributes and a fixed
 * sequence of child elements, and converts it to and from XML through the XBinder runtime. decode
 * reads the attributes through decodeAttr, skipping xsi and xmlns ones, then walks the child
 * elements in schema order in decodeContent. encode writes the attributes through encodeAttrs and
 * then the children through encodeContent, in the same order. Most optional strings are paired
 * with a _set_ flag, so a value counts as present only while its flag is true; FBErgebnis uses
 * null instead. createObject picks the concrete class for a qualified type name, including
 * subclasses from sibling namespaces.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
	/// <summary>Schema type class.
	/// </summary>
	public class FBBegehrenType : XBComplexType {
		/// <summary>
		/// createObject matches against this name, and encode compares it with the declared element
		/// type to decide whether to write xsi:type.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FBBegehrenType");


		/// <summary>
		/// Child element names in the exact order decodeContent tests them: index i is the i-th
		/// element of the sequence, so reordering entries breaks decoding. The first six use this
		/// type's namespace and the last uses a different one.
		/// </summary>
		protected static Object[] particleInfo = new Object[]{
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","SOFT"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","SOFT_VERS"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","PruefsummeAuszugPdf"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","PruefsummeAntrag"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","PruefsummeAuszug"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","WertetabellenAbfragezeitpunkt"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0","FBErgebnis")};

		/// <summary>
		/// Each attribute value is paired with a _set_ flag that records presence on its own, so a
		/// set value may still be null, and clearing the flag hides a stored string.
		/// </summary>
		protected string pRUEFSUMME;
		protected bool _set_pRUEFSUMME;
		protected string eRSTELLZEITPUNKT;
		protected bool _set_eRSTELLZEITPUNKT;
		protected string mODULVERSION;
		protected bool _set_mODULVERSION;
		/// <summary>
		/// Set in decode before decodeContent runs. When true, decodeContent reads nothing and
		/// fails at once on the required SOFT element.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// SOFT and SOFT_VERS have no presence flag: decodeContent requires them and encodeContent
		/// always writes them.
		/// </summary>
		protected string sOFT;
		protected string sOFT_VERS;
		/// <summary>
		/// Optional element values, each with a flag that decodeContent sets and encodeContent
		/// checks.
		/// </summary>
		protected string pruefsummeAuszugPdf;
		protected bool _set_pruefsummeAuszugPdf;
		protected string pruefsummeAntrag;
		protected bool _set_pruefsummeAntrag;
		protected string pruefsummeAuszug;
		protected bool _set_pruefsummeAuszug;
		protected string wertetabellenAbfragezeitpunkt;
		protected bool _set_wertetabellenAbfragezeitpunkt;
		/// <summary>
		/// Optional nested element whose presence is its null-ness alone; there is no separate
		/// flag.
		/// </summary>
		protected Garnodex.Services.ERV.External.VIVA.V1.ErvFdbErgebnis.FBErgebnis_ELEM fBErgebnis;

		/// <summary>Factory method.
		/// </summary>
		public static FBBegehrenType createObject(XBQualifiedName type) {
			// A null type falls back to this base type. A known subtype name yields that subclass
			// so its own decode and encode overrides are used, e.g.
			// FBBegehrenGmbHAenderung_ELEM.XSD_TYPE returns a new FBBegehrenGmbHAenderung_ELEM.
			if (type == null || type.equals(XSD_TYPE)) {
				return new FBBegehrenType();
			}
			if (type.equals(FdbBegehrenEU.FBBegehrenEUGruendung_ELEM.XSD_TYPE)) {
				return new FdbBegehrenEU.FBBegehrenEUGruendung_ELEM();
			}
			if (type.equals(FdbBegehrenEU.FBBegehrenEUAenderung_ELEM.XSD_TYPE)) {
				return new FdbBegehrenEU.FBBegehrenEUAenderung_ELEM();
			}
			if (type.equals(FdbBegehrenEU.FBBegehrenEULoeschung_ELEM.XSD_TYPE)) {
				return new FdbBegehrenEU.FBBegehrenEULoeschung_ELEM();
			}
			if (type.equals(FdbBegehrenGmbH.FBBegehrenGmbHGruendung_ELEM.XSD_TYPE)) {
				return new FdbBegehrenGmbH.FBBegehrenGmbHGruendung_ELEM();
			}
			if (type.equals(FdbBegehrenGmbH.FBBegehrenGmbHAenderung_ELEM.XSD_TYPE)) {
				return new FdbBegehrenGmbH.FBBegehrenGmbHAenderung_ELEM();
			}
			if (type.equals(FdbBegehrenGmbH.FBBegehrenGmbHLoeschung_ELEM.XSD_TYPE)) {
				return new FdbBegehrenGmbH.FBBegehrenGmbHLoeschung_ELEM();
			}
			// Any other name is rejected rather than decoded as the base type.
			throw new XBValidationException("unknown type:"+type);
		}

		public string getPRUEFSUMME() {
			// Throws when the flag is clear, even if a string is still stored in the field.
			if (! _set_pRUEFSUMME)
				throw new XBException("field pRUEFSUMME not set");
			return pRUEFSUMME;
		}

		public bool isSetPRUEFSUMME() {
			return _set_pRUEFSUMME;
		}

		public void setPRUEFSUMME(String value) {
			pRUEFSUMME = value;
			_set_pRUEFSUMME = true;
		}

		/// <summary>
		/// This overload clears only the flag. The old string stays in the field but is no longer
		/// returned, reported or encoded.
		/// </summary>
		public void setPRUEFSUMME() {
			_set_pRUEFSUMME = false;
		}

		/// <summary>
		/// Same rules as the get and set methods: reading while unset throws, and assigning (null
		/// included) marks the value present.
		/// </summary>
		public string PRUEFSUMME {
			get {
				if (! _set_pRUEFSUMME)
					throw new XBException("field pRUEFSUMME not set");
				return pRUEFSUMME;
			}
			set {
				pRUEFSUMME = value;
				_set_pRUEFSUMME = true;
			}
		}

		public string getERSTELLZEITPUNKT() {
			if (! _set_eRSTELLZEITPUNKT)
				throw new XBException("field eRSTELLZEITPUNKT not set");
			return eRSTELLZEITPUNKT;
		}

		public bool isSetERSTELLZEITPUNKT() {
			return _set_eRSTELLZEITPUNKT;
		}

		public void setERSTELLZEITPUNKT(String value) {
			eRSTELLZEITPUNKT = value;
			_set_eRSTELLZEITPUNKT = true;
		}

		public void setERSTELLZEITPUNKT() {
			_set_eRSTELLZEITPUNKT = false;
		}

		public string ERSTELLZEITPUNKT {
			get {
				if (! _set_eRSTELLZEITPUNKT)
					throw new XBException("field eRSTELLZEITPUNKT not set");
				return eRSTELLZEITPUNKT;
			}
			set {
				eRSTELLZEITPUNKT = value;
				_set_eRSTELLZEITPUNKT = true;
			}
		}

		public string getMODULVERSION() {
			if (! _set_mODULVERSION)
				throw new XBException("field mODULVERSION not set");
			return mODULVERSION;
		}

		public bool isSetMODULVERSION() {
			return _set_mODULVERSION;
		}

		public void setMODULVERSION(String value) {
			mODULVERSION = value;
			_set_mODULVERSION = true;
		}

		public void setMODULVERSION() {
			_set_mODULVERSION = false;
		}

		public string MODULVERSION {
			get {
				if (! _set_mODULVERSION)
					throw new XBException("field mODULVERSION not set");
				return mODULVERSION;
			}
			set {
				mODULVERSION = value;
				_set_mODULVERSION = true;
			}
		}

		/// <summary>
		/// No presence check: before decode or a set this returns null instead of throwing.
		/// </summary>
		public string getSOFT() {
			return sOFT;
		}

		public void setSOFT(String value) {
			sOFT = value;
		}

		public string SOFT {
			get {
				return sOFT;
			}
			set {
				sOFT = value;
			}
		}

		public string getSOFT_VERS() {
			return sOFT_VERS;
		}

		public void setSOFT_VERS(String value) {
			sOFT_VERS = value;
		}

		public string SOFT_VERS {
			get {
				return sOFT_VERS;
			}
			set {
				sOFT_VERS = value;
			}
		}

		public string getPruefsummeAuszugPdf() {
			if (! _set_pruefsummeAuszugPdf)
				throw new XBException("field pruefsummeAuszugPdf not set");
			return pruefsummeAuszugPdf;
		}

		public bool isSetPruefsummeAuszugPdf() {
			return _set_pruefsummeAuszugPdf;
		}

		public void setPruefsummeAuszugPdf(String value) {
			pruefsummeAuszugPdf = value;
			_set_pruefsummeAuszugPdf = true;
		}

		public void setPruefsummeAuszugPdf() {
			_set_pruefsummeAuszugPdf = false;
		}

		public string PruefsummeAuszugPdf {
			get {
				if (! _set_pruefsummeAuszugPdf)
					throw new XBException("field pruefsummeAuszugPdf not set");
				return pruefsummeAuszugPdf;
			}
			set {
				pruefsummeAuszugPdf = value;
				_set_pruefsummeAuszugPdf = true;
			}
		}

		public string getPruefsummeAntrag() {
			if (! _set_pruefsummeAntrag)
				throw new XBException("field pruefsummeAntrag not set");
			return pruefsummeAntrag;
		}

		public bool isSetPruefsummeAntrag() {
			return _set_pruefsummeAntrag;
		}

		public void setPruefsummeAntrag(String value) {
			pruefsummeAntrag = value;
			_set_pruefsummeAntrag = true;
		}

		public void setPruefsummeAntrag() {
			_set_pruefsummeAntrag = false;
		}

		public string PruefsummeAntrag {
			get {
				if (! _set_pruefsummeAntrag)
					throw new XBException("field pruefsummeAntrag not set");
				return pruefsummeAntrag;
			}
			set {
				pruefsummeAntrag = value;
				_set_pruefsummeAntrag = true;
			}
		}

		public string getPruefsummeAuszug() {
			if (! _set_pruefsummeAuszug)
				throw new XBException("field pruefsummeAuszug not set");
			return pruefsummeAuszug;
		}

		public bool isSetPruefsummeAuszug() {
			return _set_pruefsummeAuszug;
		}

		public void setPruefsummeAuszug(String value) {
			pruefsummeAuszug = value;
			_set_pruefsummeAuszug = true;
		}

		public void setPruefsummeAuszug() {
			_set_pruefsummeAuszug = false;
		}

		public string PruefsummeAuszug {
			get {
				if (! _set_pruefsummeAuszug)
					throw new XBException("field pruefsummeAuszug not set");
				return pruefsummeAuszug;
			}
			set {
				pruefsummeAuszug = value;
				_set_pruefsummeAuszug = true;
			}
		}

		public string getWertetabellenAbfragezeitpunkt() {
			if (! _set_wertetabellenAbfragezeitpunkt)
				throw new XBException("field wertetabellenAbfragezeitpunkt not set");
			return wertetabellenAbfragezeitpunkt;
		}

		public bool isSetWertetabellenAbfragezeitpunkt() {
			return _set_wertetabellenAbfragezeitpunkt;
		}

		public void setWertetabellenAbfragezeitpunkt(String value) {
			wertetabellenAbfragezeitpunkt = value;
			_set_wertetabellenAbfragezeitpunkt = true;
		}

		public void setWertetabellenAbfragezeitpunkt() {
			_set_wertetabellenAbfragezeitpunkt = false;
		}

		public string WertetabellenAbfragezeitpunkt {
			get {
				if (! _set_wertetabellenAbfragezeitpunkt)
					throw new XBException("field wertetabellenAbfragezeitpunkt not set");
				return wertetabellenAbfragezeitpunkt;
			}
			set {
				wertetabellenAbfragezeitpunkt = value;
				_set_wertetabellenAbfragezeitpunkt = true;
			}
		}

		public Garnodex.Services.ERV.External.VIVA.V1.ErvFdbErgebnis.FBErgebnis_ELEM getFBErgebnis() {
			// Null means absent here, so setFBErgebnis(null) or assigning null to the property
			// clears the element.
			if (fBErgebnis == null)
				throw new XBException("field fBErgebnis not set");
			return fBErgebnis;
		}

		public bool isSetFBErgebnis() {
			return (fBErgebnis != null);
		}

		public void setFBErgebnis(Garnodex.Services.ERV.External.VIVA.V1.ErvFdbErgebnis.FBErgebnis_ELEM value) {
			fBErgebnis = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V1.ErvFdbErgebnis.FBErgebnis_ELEM FBErgebnis {
			get {
				if (fBErgebnis == null)
					throw new XBException("field fBErgebnis not set");
				return fBErgebnis;
			}
			set {
				fBErgebnis = value;
			}
		}

		/// <summary>
		/// Empty hook that subclasses can override to check required attributes; decode passes null
		/// for the presence flags.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		/// <summary>
		/// Matches an attribute on both local name and namespace and returns true when it was
		/// consumed, so overrides can try their own names and chain to this one. decode ignores the
		/// result, so unknown attributes are dropped silently.
		/// </summary>
		protected virtual bool decodeAttr(String name,String ns, String prefix,String text, bool[] _attrPresenceFlags, XBContext xbContext) {
			if (name.CompareTo("PRUEFSUMME") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen") == 0) {
				pRUEFSUMME = text;
				_set_pRUEFSUMME = true;
				return true;
			}
			if (name.CompareTo("ERSTELLZEITPUNKT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen") == 0) {
				// Only ERSTELLZEITPUNKT is whitespace-collapsed: "  a\t  b " becomes "a b".
				// PRUEFSUMME and MODULVERSION are stored verbatim.
				text = (String) XBSimpleType.whitespaceCollapse(text);
				eRSTELLZEITPUNKT = text;
				_set_eRSTELLZEITPUNKT = true;
				return true;
			}
			if (name.CompareTo("MODULVERSION") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen") == 0) {
				mODULVERSION = text;
				_set_mODULVERSION = true;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Writes only attributes whose flag is set, in fixed order, using the namespace and prefix
		/// from _FdbTypen.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
			if (_set_pRUEFSUMME) {
				String pRUEFSUMME_tmp = pRUEFSUMME;
				encoder.encodeAttr("PRUEFSUMME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX, pRUEFSUMME_tmp);
			}
			if (_set_eRSTELLZEITPUNKT) {
				String eRSTELLZEITPUNKT_tmp = eRSTELLZEITPUNKT;
				encoder.encodeAttr("ERSTELLZEITPUNKT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX, eRSTELLZEITPUNKT_tmp);
			}
			if (_set_mODULVERSION) {
				String mODULVERSION_tmp = mODULVERSION;
				encoder.encodeAttr("MODULVERSION", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX, mODULVERSION_tmp);
			}
		}

		/// <summary>
		/// Reads children strictly in particleInfo order. When an optional child does not match,
		/// the reader stays on the same element, which is then tested against the next entry.
		/// Returns true when an element remains unconsumed.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool more;
				// For an empty element there is nothing to read, which ends in the occurrence
				// error below.
				if (elementEmpty)
					more = false;
				else
					more = XMLStreamHelper.moveToContentElement(reader);
				String localName = null;
				String nsUri = null;
				// Caches the current element's name so each check below compares against the
				// element the reader is on.
				if (more) {
					localName  = reader.LocalName;
					nsUri = reader.NamespaceURI;

				}
				else
					throw new XBOccurrencesException(0);
				// SOFT is required, so a mismatch here throws instead of falling through.
				if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0],nsUri,localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					String textVal = reader.ReadString();
					sOFT = FBString100.decode( textVal, xbContext);
					// Moves past the consumed element and refreshes the cached name for the next
					// check.
					more = XMLStreamHelper.moveToContentElement(reader);
					if (more) {
						localName  = reader.LocalName;
						nsUri = reader.NamespaceURI;

					}
				}
				else {
					// A different element in SOFT's place and no content at all raise different
					// exceptions.
					if (more) throw new XBUnexpectedElementException(nsUri, localName);
					
					throw new XBOccurrencesException( 0, "sOFT");
				}
				if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1],nsUri,localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					String textVal = reader.ReadString();
					sOFT_VERS = FBString100.decode( textVal, xbContext);
					more = XMLStreamHelper.moveToContentElement(reader);
					if (more) {
						localName  = reader.LocalName;
						nsUri = reader.NamespaceURI;

					}
				}
				else {
					if (more) throw new XBUnexpectedElementException(nsUri, localName);
					
					throw new XBOccurrencesException( 0, "sOFT_VERS");
				}
				// The optional checks do not advance on a miss. For example, with content SOFT,
				// SOFT_VERS, PruefsummeAuszug, indexes 2 and 3 miss and index 4 matches. An
				// element out of order is never matched again and is caught at the end.
				if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2],nsUri,localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					String textVal = reader.ReadString();
					pruefsummeAuszugPdf = textVal;
					_set_pruefsummeAuszugPdf = true;
					more = XMLStreamHelper.moveToContentElement(reader);
					if (more) {
						localName  = reader.LocalName;
						nsUri = reader.NamespaceURI;

					}
				}
				if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3],nsUri,localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					String textVal = reader.ReadString();
					pruefsummeAntrag = textVal;
					_set_pruefsummeAntrag = true;
					more = XMLStreamHelper.moveToContentElement(reader);
					if (more) {
						localName  = reader.LocalName;
						nsUri = reader.NamespaceURI;

					}
				}
				if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4],nsUri,localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					String textVal = reader.ReadString();
					pruefsummeAuszug = textVal;
					_set_pruefsummeAuszug = true;
					more = XMLStreamHelper.moveToContentElement(reader);
					if (more) {
						localName  = reader.LocalName;
						nsUri = reader.NamespaceURI;

					}
				}
				if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[5],nsUri,localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					String textVal = reader.ReadString();
					// Of the child values, only WertetabellenAbfragezeitpunkt is
					// whitespace-collapsed; the checksum texts are kept exactly as read.
					textVal = (String) XBSimpleType.whitespaceCollapse(textVal);
					wertetabellenAbfragezeitpunkt = textVal;
					_set_wertetabellenAbfragezeitpunkt = true;
					more = XMLStreamHelper.moveToContentElement(reader);
					if (more) {
						localName  = reader.LocalName;
						nsUri = reader.NamespaceURI;

					}
				}
				// The nested element's own decode consumes its whole subtree. The cached name is
				// not refreshed because no further checks follow.
				if (more && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[6],nsUri,localName)) {
					fBErgebnis = new Garnodex.Services.ERV.External.VIVA.V1.ErvFdbErgebnis.FBErgebnis_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBErgebnis.decode(reader, xbContext,false,false);
					more = XMLStreamHelper.moveToContentElement(reader);
				}
				// decode passes true, so any leftover element throws. A subclass that passes false
				// gets true back and can go on to read its own elements.
				if (decodeAllContent && more) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				return more;
			} catch (XmlException ex) {
				throw new XBException(ex.ToString(), ex);
			}
		}

		/// <summary>
		/// Writes children in the order decodeContent expects them. SOFT and SOFT_VERS are written
		/// unconditionally, so unset values reach FBString100.encode as null.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			encoder.encodeStartElement("SOFT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			String sOFT_tmp = FBString100.encode(sOFT,xbContext);
			encoder.encodeChars(sOFT_tmp);
			encoder.encodeEndElement();
			encoder.encodeStartElement("SOFT_VERS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			sOFT_tmp = FBString100.encode(sOFT_VERS,xbContext);
			encoder.encodeChars(sOFT_tmp);
			encoder.encodeEndElement();
			// Each optional child is written only while its flag is set, matching the presence
			// rules used by the getters.
			if (_set_pruefsummeAuszugPdf) {
				encoder.encodeStartElement("PruefsummeAuszugPdf", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				String pruefsummeAuszugPdf_tmp = pruefsummeAuszugPdf;
				encoder.encodeChars(pruefsummeAuszugPdf_tmp);
				encoder.encodeEndElement();
			}
			if (_set_pruefsummeAntrag) {
				encoder.encodeStartElement("PruefsummeAntrag", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				String pruefsummeAntrag_tmp = pruefsummeAntrag;
				encoder.encodeChars(pruefsummeAntrag_tmp);
				encoder.encodeEndElement();
			}
			if (_set_pruefsummeAuszug) {
				encoder.encodeStartElement("PruefsummeAuszug", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				String pruefsummeAuszug_tmp = pruefsummeAuszug;
				encoder.encodeChars(pruefsummeAuszug_tmp);
				encoder.encodeEndElement();
			}
			if (_set_wertetabellenAbfragezeitpunkt) {
				encoder.encodeStartElement("WertetabellenAbfragezeitpunkt", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				String wertetabellenAbfragezeitpunkt_tmp = wertetabellenAbfragezeitpunkt;
				encoder.encodeChars(wertetabellenAbfragezeitpunkt_tmp);
				encoder.encodeEndElement();
			}
			if (fBErgebnis != null) {
				// FBErgebnis is written with the other schema's namespace and prefix. Passing null
				// as the declared type keeps that encode from checking for an xsi:type.
				encoder.encodeStartElement("FBErgebnis", ErvFdbErgebnis._ErvFdbErgebnis.NS_URI, ErvFdbErgebnis._ErvFdbErgebnis.NS_PREFIX);
				fBErgebnis.encode(encoder, xbContext, null,false);
				encoder.encodeEndElement();
			}
		}

		/// <summary>
		/// The order matters: namespaces first, then the empty-element check, then attributes,
		/// validation, the nil case and finally the content.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			base.decodeNamespaces( reader);
			// Must run before MoveToFirstAttribute moves the reader onto the attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool hasAttributes = reader.MoveToFirstAttribute();
			while(hasAttributes) {
				String text = reader.Value;
				String nsUri  = reader.NamespaceURI;
				String localName  = reader.LocalName;
				String prefix  = reader.Prefix;
				// Schema-instance and namespace-declaration attributes are skipped, so decodeAttr
				// sees only this type's own attributes.
				if (nsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || nsUri.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
					hasAttributes = reader.MoveToNextAttribute();
					continue;
				}

				decodeAttr(localName, nsUri, prefix, text, null, xbContext);
				hasAttributes = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			// A nilled element must be empty, and its content is not read, so SOFT and SOFT_VERS
			// stay null.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);

				return ;
			}
			// Passing true rejects any element left after the known sequence.
			decodeContent(reader, xbContext, true);
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			base.encodeNamespaces( encoder);
			// xsi:type is written only when a declared type is given and differs from XSD_TYPE. A
			// null declared type, or one equal to XSD_TYPE, writes none.
			if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// A nil element still carries its attributes, because encodeAttrs runs first, and it
			// gets xsi:nil="true" with no children.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
