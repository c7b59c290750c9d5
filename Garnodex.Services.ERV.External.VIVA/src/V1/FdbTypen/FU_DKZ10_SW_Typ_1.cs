/*
 * Holds an XML choice between two alternatives, a nillable DATVON string or a MITEINTRAGUNG flag,
 * with _whichField recording which one is current. Setting either alternative switches
 * _whichField, so the last setter called wins and the other getter then throws. decode reads the
 * element the reader is on, which must be one of the two alternatives, and fills the matching one.
 * encode writes only the chosen element and throws while nothing is chosen. acceptsElem lets a
 * caller test beforehand whether an element name belongs to this choice.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
	public class FU_DKZ10_SW_Typ_1 {
		/// <summary>
		/// The default name and namespace for complex types per XML Schema and XBinder
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_SW_Typ_1");
		/// <summary>
		/// Array of element names and namespace info to assist in decoding
		/// </summary>
		protected static object[] particleInfo = {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "MITEINTRAGUNG"),
		}; // particleInfo

		/// <summary>
		/// Determines whether the element name will be accepted by the content model.
		/// </summary>
		public static bool acceptsElem (string elemNs, string elemLocalName) {
			int idx;
			// Linear scan over both names. MITEINTRAGUNG in the FBTypen namespace matches at index
			// 1 and returns true; any other name returns false.
			for (idx = 0; idx < particleInfo.Length; ++idx) {
				if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[idx], elemNs, elemLocalName)) {
					return true;
				}
			}
			return false;
		} // acceptsElem

		static com.objsys.xbinder.runtime.XBPatternValidator mITEINTRAGUNG_patval;
		/// <summary>
		/// Builds the shared validator once per type. Both decode and encode check MITEINTRAGUNG
		/// text against the pattern true|1.
		/// </summary>
		static FU_DKZ10_SW_Typ_1 () {
			mITEINTRAGUNG_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
			mITEINTRAGUNG_patval.addPattern("true|1");
		}

		/// <summary>
		/// Stays None until a setter or decode picks an alternative; encode throws while it is
		/// None.
		/// </summary>
		protected FU_DKZ10_SW_Typ_1.Choice _whichField = FU_DKZ10_SW_Typ_1.Choice.None;
		protected bool elementEmpty = false;
		protected com.objsys.xbinder.runtime.XBNillableElem<string> dATVON;
		/// <summary>
		/// Only meaningful while _whichField is mITEINTRAGUNG.
		/// </summary>
		protected bool mITEINTRAGUNG;

		/// <summary>
		/// Returns the dATVON property
		/// </summary>
		public com.objsys.xbinder.runtime.XBNillableElem<string> getDATVON() {
			if (_whichField != FU_DKZ10_SW_Typ_1.Choice.dATVON) { throw new com.objsys.xbinder.runtime.XBException("field dATVON not set"); }
			return dATVON;
		} // getDATVON

		/// <summary>
		/// Determines whether dATVON is set.
		/// </summary>
		public bool isSetDATVON() {
			return (_whichField == FU_DKZ10_SW_Typ_1.Choice.dATVON);
		} // isSetDATVON

		/// <summary>
		/// Sets the dATVON property
		/// </summary>
		public void setDATVON(com.objsys.xbinder.runtime.XBNillableElem<string> value) {
			// Switching to DATVON leaves the old mITEINTRAGUNG value in its field, but its getter
			// now throws.
			dATVON = value;
			_whichField = FU_DKZ10_SW_Typ_1.Choice.dATVON;
		} // setDATVON
		public com.objsys.xbinder.runtime.XBNillableElem<string> DATVON {
			get {
				if (_whichField != FU_DKZ10_SW_Typ_1.Choice.dATVON) {
					throw new com.objsys.xbinder.runtime.XBException("field dATVON not set");
				}
				return dATVON;
			}
			set {
				dATVON = value;
				_whichField = FU_DKZ10_SW_Typ_1.Choice.dATVON;
			}
		}

		/// <summary>
		/// Returns the mITEINTRAGUNG property
		/// </summary>
		public bool getMITEINTRAGUNG() {
			if (_whichField != FU_DKZ10_SW_Typ_1.Choice.mITEINTRAGUNG) { throw new com.objsys.xbinder.runtime.XBException("field mITEINTRAGUNG not set"); }
			return mITEINTRAGUNG;
		} // getMITEINTRAGUNG

		/// <summary>
		/// Determines whether mITEINTRAGUNG is set.
		/// </summary>
		public bool isSetMITEINTRAGUNG() {
			return (_whichField == FU_DKZ10_SW_Typ_1.Choice.mITEINTRAGUNG);
		} // isSetMITEINTRAGUNG

		/// <summary>
		/// Sets the mITEINTRAGUNG property
		/// </summary>
		public void setMITEINTRAGUNG(bool value) {
			mITEINTRAGUNG = value;
			_whichField = FU_DKZ10_SW_Typ_1.Choice.mITEINTRAGUNG;
		} // setMITEINTRAGUNG

		/// <summary>
		/// This overload stores no value and resets the choice to None. Afterwards both getters
		/// throw and encode throws.
		/// </summary>
		public void setMITEINTRAGUNG() { _whichField = FU_DKZ10_SW_Typ_1.Choice.None; }

		public bool MITEINTRAGUNG {
			get {
				if (_whichField != FU_DKZ10_SW_Typ_1.Choice.mITEINTRAGUNG) {
					throw new com.objsys.xbinder.runtime.XBException("field mITEINTRAGUNG not set");
				}
				return mITEINTRAGUNG;
			}
			set {
				mITEINTRAGUNG = value;
				_whichField = FU_DKZ10_SW_Typ_1.Choice.mITEINTRAGUNG;
			}
		}

		/// <summary>
		/// Callers can switch on this to learn which getter will not throw.
		/// </summary>
		public FU_DKZ10_SW_Typ_1.Choice getWhichField() {
			return _whichField;
		}

		/// <summary>
		/// Expects the reader on the chosen element itself. It reads that element's text into the
		/// matching alternative, sets _whichField, then moves to the next content element. Any
		/// other element name throws with the qualified name in the message.
		/// </summary>
		public virtual void decode(System.Xml.XmlTextReader reader,
				com.objsys.xbinder.runtime.XBContext xbContext) {
			try {
				string localName = null;
				string namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
dATVON = new com.objsys.xbinder.runtime.XBNillableElem<string>();
// The nil flag is read before ReadString moves past the start tag.
dATVON.isNilled = com.objsys.xbinder.runtime.XMLStreamHelper.isElementNilled(reader);xbContext.decodeSchemaLocationAttrs(reader);
					string xbtemp_str = reader.ReadString();
if (dATVON.isNilled) {
// A nilled DATVON with any text throws; otherwise the collapsed text is stored.
if (xbtemp_str.Length != 0) throw new com.objsys.xbinder.runtime.XBException("nilled element contains content");} else {xbtemp_str = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(xbtemp_str);
dATVON.elemValue = xbtemp_str;}

					_whichField = FU_DKZ10_SW_Typ_1.Choice.dATVON;
					// The helper's result is not kept, so the caller must check the reader to
					// learn whether more content follows.
					com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				} else if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
xbContext.decodeSchemaLocationAttrs(reader);
					string xbtemp_str = reader.ReadString();
xbtemp_str = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(xbtemp_str);
// The text is collapsed before the pattern check, so " 1 " is tested as 1 and then parsed.
mITEINTRAGUNG_patval.validate(xbtemp_str);
mITEINTRAGUNG = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(xbtemp_str);
					_whichField = FU_DKZ10_SW_Typ_1.Choice.mITEINTRAGUNG;
					com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				} else {
					throw new com.objsys.xbinder.runtime.XBException("Unexpected element: " + com.objsys.xbinder.runtime.XBQualifiedName.toString(namespaceURI, localName));
}
			} catch (System.Xml.XmlException xmle) {
				throw new com.objsys.xbinder.runtime.XBException(xmle.ToString(), xmle);
			}
		} // decode

		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
			// This guard is why the default branch below is only reached for values outside the
			// enum's named members.
			if (_whichField == FU_DKZ10_SW_Typ_1.Choice.None) { throw new com.objsys.xbinder.runtime.XBException("no field set in choice group"); }
			switch(_whichField) {
				case FU_DKZ10_SW_Typ_1.Choice.dATVON:
encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
// A nilled DATVON becomes an element with xsi:nil=true and no text.
if (dATVON.isNilled) {
encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
} else {
string xbtemp_str2 = null;
xbtemp_str2 = dATVON.elemValue;
encoder.encodeChars(xbtemp_str2);
}
encoder.encodeEndElement();
 break;
				case FU_DKZ10_SW_Typ_1.Choice.mITEINTRAGUNG: {
encoder.encodeStartElement("MITEINTRAGUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
string xbtemp_str2 = null;
// bool.ToString gives True or False, so ToLower produces true or false. The pattern then checks
// that text, and false does not match true|1.
xbtemp_str2 = mITEINTRAGUNG.ToString().ToLower();
mITEINTRAGUNG_patval.validate(xbtemp_str2);
// The text reaching this line has passed the true|1 pattern check.
encoder.encodeCharsNoEscaping(xbtemp_str2);
encoder.encodeEndElement();
 break;
				}	
				default: throw new com.objsys.xbinder.runtime.XBException("no field set for choice group"); 							
			}
		} // encode

		/// <summary>
		/// None plus one member per alternative, named after the fields they select.
		/// </summary>
		public enum Choice {
			None,
			dATVON,
			mITEINTRAGUNG,
		};
	} // class FU_DKZ10_SW_Typ_1
} // Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
