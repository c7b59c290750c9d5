/*
 * Binds two XML element shapes from one schema namespace to objects and back. FUN_KO_Gruendung_Typ
 * is a fixed sequence: exactly one KEY, exactly one FUN_FUNKTIONSDATEN, then any number of
 * RECHTSTATSACHE elements. Its decode handles the attributes and then calls decodeContent, which
 * walks the children in that order; encode calls encodeContent, which writes them in the same
 * order. FU_DKZ10_KP_Typ_2 is a choice that holds either a nillable DATVON string or a
 * MITEINTRAGUNG boolean, and _whichField records which one. Its decode reads the element the
 * reader is already positioned on, so a caller can test that element with acceptsElem first.
 */
using System;
using System.Collections;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	public class FUN_KO_Gruendung_Typ : XBComplexType		{
		/// <summary>
		/// Qualified type name; encode compares it with the declared type to decide whether an
		/// xsi:type attribute is needed.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE
			= new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_KO_Gruendung_Typ");

		/// <summary>
		/// The order matters: decodeContent matches children against index 0 (KEY), 1
		/// (FUN_FUNKTIONSDATEN) and 2 (RECHTSTATSACHE).
		/// </summary>
		protected static Object[] particleInfo = { 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE"),
		};

		/// <summary>
		/// Set by decode from checkEmptyElement. When true, decodeContent reads no children and
		/// throws an occurrences error, because KEY is required.
		/// </summary>
		protected bool elementEmpty = false;


		protected  KEY_FUN_Gruendung_Typ kEY = null;
		protected  FU_DKZ10_KO_Typ fUN_FUNKTIONSDATEN = null;
		/// <summary>
		/// Null means unset. The getter creates the list on demand, and decodeContent always
		/// replaces it with a fresh list, even when no RECHTSTATSACHE element is present.
		/// </summary>
		protected  System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE = null;
		/// <summary>
		/// Throws instead of returning null when KEY is unset; call isSetKEY first to probe without
		/// an exception.
		/// </summary>
		public KEY_FUN_Gruendung_Typ getKEY ()
		{
			if (kEY == null) {
				throw new XBException("field kEY not set");
			}
			return kEY;
		}

		public bool isSetKEY ()
		{
			return kEY != null;
		}

		public void setKEY (KEY_FUN_Gruendung_Typ value)
		{
			kEY = value;
		}

		public KEY_FUN_Gruendung_Typ KEY
		{
			get {
				if (kEY == null) {
					throw new XBException("field kEY not set");
				}
				return kEY;
			}
			set {
				kEY = value;
			}
		}

		public FU_DKZ10_KO_Typ getFUN_FUNKTIONSDATEN ()
		{
			if (fUN_FUNKTIONSDATEN == null) {
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			return fUN_FUNKTIONSDATEN;
		}

		public bool isSetFUN_FUNKTIONSDATEN ()
		{
			return fUN_FUNKTIONSDATEN != null;
		}

		public void setFUN_FUNKTIONSDATEN (FU_DKZ10_KO_Typ value)
		{
			fUN_FUNKTIONSDATEN = value;
		}

		public FU_DKZ10_KO_Typ FUN_FUNKTIONSDATEN
		{
			get {
				if (fUN_FUNKTIONSDATEN == null) {
					throw new XBException("field fUN_FUNKTIONSDATEN not set");
				}
				return fUN_FUNKTIONSDATEN;
			}
			set {
				fUN_FUNKTIONSDATEN = value;
			}
		}

		/// <summary>
		/// The first call creates an empty list, so isSetRECHTSTATSACHE returns true afterwards
		/// even if nothing was ever added.
		/// </summary>
		public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE ()
		{
			if (rECHTSTATSACHE == null) {
				rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
			}
			return rECHTSTATSACHE;
		}

		public bool isSetRECHTSTATSACHE ()
		{
			return rECHTSTATSACHE != null;
		}

		/// <summary>
		/// After this, encodeContent writes no RECHTSTATSACHE elements.
		/// </summary>
		public void unsetRECHTSTATSACHE ()
		{
			rECHTSTATSACHE = null;
		}

		public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
		{
			get {
				if (rECHTSTATSACHE == null) {
					rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
				}
				return rECHTSTATSACHE;
			}
		}

		/// <summary>
		/// This type declares no attributes, so the three attribute hooks do nothing and decodeAttr
		/// rejects every name by returning false.
		/// </summary>
		protected virtual  void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(String name, String ns, String prefix, String text,
			bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual  void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Consumes the child elements in schema order. It returns whether the reader is left on
		/// another element, and with decodeAllContent set, any such leftover element is an error.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				bool moveNext;
				if (elementEmpty) {
					moveNext = false;
				}
				else {
					// True when a child element start is now current; false at the end of the
					// parent's content.
					moveNext = XMLStreamHelper.moveToContentElement(reader);
				}
				bool matches;
				String elemLocalName = null;
				String elemNamespace = null;
				if (moveNext) {
					elemLocalName = reader.LocalName;
					elemNamespace = reader.NamespaceURI;
				}
				else {
					// No child element at all means the required KEY is missing.
					throw new XBOccurrencesException(0);
				}

				//----------------------------------------
				//KEY
				//----------------------------------------
				matches = XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNamespace, elemLocalName);
				if (moveNext && matches) {
					kEY = new KEY_FUN_Gruendung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					kEY.decode(reader, xbContext, false, false);


					moveNext = XMLStreamHelper.moveToContentElement(reader);
					if (moveNext) {
						elemLocalName = reader.LocalName;
						elemNamespace = reader.NamespaceURI;
					}
				}
				else {
					// A different element in the KEY position is reported as unexpected; running
					// out of content is reported as a missing occurrence.
					if (moveNext) {
						throw new XBUnexpectedElementException(elemNamespace, elemLocalName);
					}
					else {
						throw new XBOccurrencesException(0, "kEY");
					}
				}

				//----------------------------------------
				//FUN_FUNKTIONSDATEN
				//----------------------------------------
				matches = XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNamespace, elemLocalName);
				if (moveNext && matches) {
					fUN_FUNKTIONSDATEN = new FU_DKZ10_KO_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);


					moveNext = XMLStreamHelper.moveToContentElement(reader);
					if (moveNext) {
						elemLocalName = reader.LocalName;
						elemNamespace = reader.NamespaceURI;
					}
				}
				else {
					if (moveNext) {
						throw new XBUnexpectedElementException(elemNamespace, elemLocalName);
					}
					else {
						throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
					}
				}

				//----------------------------------------
				//RECHTSTATSACHE
				//----------------------------------------
				int occurs = 0;
				// Any list built before decoding is discarded here.
				rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
				if (moveNext) {
					// Consumes consecutive matching elements. It stops at the first element that
					// does not match and leaves the reader on it for the check below. Example:
					// with two RECHTSTATSACHE children followed by the end tag, occurs becomes 2
					// and moveNext ends false.
					while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNamespace, elemLocalName)) {
						RECHTSTATSACHE_Gruendung_Typ val;
						val = new RECHTSTATSACHE_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						val.decode(reader, xbContext, false, false);
						rECHTSTATSACHE.Add(val);
						++occurs;


						moveNext = XMLStreamHelper.moveToContentElement(reader);
						if (moveNext) {
							elemLocalName = reader.LocalName;
							elemNamespace = reader.NamespaceURI;
						}
						else {
							break;
						}
					}
				}
				// Non-short-circuit & on two bools gives the same result as &&. decode passes true
				// here, so an element left after the sequence fails.
				if (decodeAllContent & moveNext) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				return moveNext;
			}
			catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes the children in the same order that decodeContent expects and checks the two
		/// required fields before writing anything for them.
		/// </summary>
		protected virtual  void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{




				//----------------------------------------
				//KEY
				//----------------------------------------
				if (kEY == null) {
					throw new XBException("field kEY not set");
				}
				encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				kEY.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();

				//----------------------------------------
				//FUN_FUNKTIONSDATEN
				//----------------------------------------
				if (fUN_FUNKTIONSDATEN == null) {
					throw new XBException("field fUN_FUNKTIONSDATEN not set");
				}
				encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();

				//----------------------------------------
				//RECHTSTATSACHE
				//----------------------------------------
				if (rECHTSTATSACHE != null) {
					foreach (RECHTSTATSACHE_Gruendung_Typ val in rECHTSTATSACHE) {
						encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
						val.encode(encoder, xbContext, null, false);
						encoder.encodeEndElement();
					}
				}

		}

		/// <summary>
		/// Entry point for one element. The reader must be on the element's start tag so that
		/// namespaces, emptiness and attributes can be read before descending into content.
		/// </summary>
		public virtual  void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool moveNext;
			// Attributes in the xsi and xmlns namespaces are skipped. Every other attribute goes
			// to decodeAttr, which ignores it here.
			for (moveNext = reader.MoveToFirstAttribute();  moveNext;  moveNext = reader.MoveToNextAttribute()) {
				String val = reader.Value;
				String attrNamespace = reader.NamespaceURI;
				String attrLocalName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				if (attrNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0
					 || attrNamespace.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
					continue;
				}//schema-namespace attributes already handled
				decodeAttr(attrLocalName, attrNamespace, attrPrefix, val, null, xbContext);
			} // End loop through attributes.
			validateAttrs(null);
			// A nilled element must have no content, so content decoding is skipped.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				decodeContent(reader, xbContext, true);
			}
		}
		
		public virtual  void encode(XBXmlEncoder encoder, XBContext xbContext,
			XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			// xsi:type should only be encoded when dealing with polymorphism
			if ((! Object.ReferenceEquals(elemDeclType, null)) && (! XSD_TYPE.equals(elemDeclType))) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// Writes xsi:nil and returns before encodeContent, so the required-field checks are
			// not reached.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}


	}

	/// <summary>
	/// Choice group over DATVON and MITEINTRAGUNG. Unlike the sequence type, decode handles only
	/// the single element under the reader, and encode writes exactly one element.
	/// </summary>
	public class FU_DKZ10_KP_Typ_2 		{
		public static readonly XBQualifiedName XSD_TYPE
			= new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_KP_Typ_2");

		protected static Object[] particleInfo = { 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "MITEINTRAGUNG"),
		};

		/// <summary>
		/// None means no alternative is selected; encode throws in that state.
		/// </summary>
		public enum Choice {
			None,
			dATVON,
			mITEINTRAGUNG
		};
		/// <summary>
		/// The getters consult only this field. A setter for one alternative leaves the other
		/// alternative's stored value in place but makes its getter throw.
		/// </summary>
		protected  Choice _whichField = Choice.None;
		protected bool elementEmpty = false;
		/// <summary>
		/// Lets a caller check whether the current element belongs to this choice before calling
		/// decode. It matches either particleInfo entry.
		/// </summary>
		public static bool acceptsElem(String elemNs, String elemLocalName)
		{
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) {
				return true;
			}
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) {
				return true;
			}
			return false;
		}

		protected  XBNillableElem<String> dATVON = null;
		protected  bool mITEINTRAGUNG;
		private static XBPatternValidator mITEINTRAGUNG_patval;
		/// <summary>
		/// Built once per type and shared by decode and encode. It constrains MITEINTRAGUNG text to
		/// the pattern "true|1".
		/// </summary>
		static FU_DKZ10_KP_Typ_2 ()
		{
			mITEINTRAGUNG_patval = new XBPatternValidator();
			mITEINTRAGUNG_patval.addPattern("true|1");
		}
		public XBNillableElem<String> getDATVON ()
		{
			if (_whichField != Choice.dATVON) {
				throw new XBException("field dATVON not set");
			}
			return dATVON;
		}

		public bool isSetDATVON ()
		{
			return _whichField == Choice.dATVON;
		}

		public void setDATVON (XBNillableElem<String> value)
		{
			dATVON = value;
			_whichField = Choice.dATVON;
		}

		public XBNillableElem<String> DATVON
		{
			get {
				if (_whichField != Choice.dATVON) {
					throw new XBException("field dATVON not set");
				}
				return dATVON;
			}
			set {
				dATVON = value;
				_whichField = Choice.dATVON;
			}
		}

		public bool getMITEINTRAGUNG ()
		{
			if (_whichField != Choice.mITEINTRAGUNG) {
				throw new XBException("field mITEINTRAGUNG not set");
			}
			return mITEINTRAGUNG;
		}

		public bool isSetMITEINTRAGUNG ()
		{
			return _whichField == Choice.mITEINTRAGUNG;
		}

		public void setMITEINTRAGUNG (bool value)
		{
			mITEINTRAGUNG = value;
			_whichField = Choice.mITEINTRAGUNG;
		}

		/// <summary>
		/// Resets the choice to None, which clears a DATVON selection as well, so encode will then
		/// throw until an alternative is set again.
		/// </summary>
		public void setMITEINTRAGUNG () // Primitive with default value
		{
			_whichField = Choice.None;   // Setting default is same as not set.
		}

		public bool MITEINTRAGUNG
		{
			get {
				if (_whichField != Choice.mITEINTRAGUNG) {
					throw new XBException("field mITEINTRAGUNG not set");
				}
				return mITEINTRAGUNG;
			}
			set {
				mITEINTRAGUNG = value;
				_whichField = Choice.mITEINTRAGUNG;
			}
		}

		public Choice getWhichField()
		{
			return _whichField;
		}

		/// <summary>
		/// Reads the element under the reader and selects the alternative whose name matches. After
		/// reading the text, it advances to the next content element.
		/// </summary>
		public virtual  void decode(XmlTextReader reader, XBContext xbContext)
		{
			try {
				bool matches;
				String elemLocalName = null;
				String elemNamespace = null;
				elemLocalName = reader.LocalName;
				elemNamespace = reader.NamespaceURI;

				//----------------------------------------
				//DATVON
				//----------------------------------------
				matches = XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNamespace, elemLocalName);
				if (matches) {
					dATVON = new XBNillableElem<String>();
					// Nil state is read from the start tag before ReadString consumes the
					// element's text.
					dATVON.isNilled = XMLStreamHelper.isElementNilled(reader);
					xbContext.decodeSchemaLocationAttrs(reader);
					String elemContent = reader.ReadString();
					if (dATVON.isNilled) {
						// A nilled DATVON must be empty; any text is an error.
						if (elemContent.Length != 0) {
							throw new XBException("nilled element contains content");
						}
					}
					else {
						// Whitespace is collapsed and the result is stored without further
						// validation.
						elemContent = XBSimpleType.whitespaceCollapse(elemContent);
						dATVON.elemValue = elemContent;
					}
					_whichField = Choice.dATVON;
					XMLStreamHelper.moveToContentElement(reader);
				}
				//----------------------------------------
				//MITEINTRAGUNG
				//----------------------------------------
				else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNamespace, elemLocalName))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					String mITEINTRAGUNGText = reader.ReadString();
					mITEINTRAGUNGText = XBSimpleType.whitespaceCollapse(mITEINTRAGUNGText);
					// Validation runs after whitespace collapse, so " 1 " becomes "1" and passes,
					// while "false" is rejected before parsing.
					mITEINTRAGUNG_patval.validate(mITEINTRAGUNGText);
					mITEINTRAGUNG = XBSimpleType.parseBoolean(mITEINTRAGUNGText);
					_whichField = Choice.mITEINTRAGUNG;
					XMLStreamHelper.moveToContentElement(reader);
				}
				else {
					// An element that matches neither alternative fails here; _whichField keeps
					// its previous value.
					throw new XBException("Unexpected element: " + XBQualifiedName.toString(elemNamespace, elemLocalName));
				}
			}
			catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}
		
		public virtual  void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Refuses to write an empty choice group.
			if (_whichField == Choice.None) {
				throw new XBException("no field set in choice group");
			}
			switch (_whichField) {
				case Choice.dATVON: {
					encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					// A nilled value is written as an empty element carrying xsi:nil="true".
					if (dATVON.isNilled) {
						encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
					}
					else {
						String dATVONString = (String)dATVON.elemValue;
						encoder.encodeChars(dATVONString);
					}
					encoder.encodeEndElement();
				}
				break;
				case Choice.mITEINTRAGUNG: {
					encoder.encodeStartElement("MITEINTRAGUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					// bool.ToString gives "True" or "False", so it is lower-cased and then checked
					// against the same pattern that decode uses.
					String mITEINTRAGUNGString = mITEINTRAGUNG.ToString().ToLower();
					mITEINTRAGUNG_patval.validate(mITEINTRAGUNGString);
					// Escaping is skipped because the text is only the lower-case letters that
					// ToString produced.
					encoder.encodeCharsNoEscaping(mITEINTRAGUNGString);
					encoder.encodeEndElement();
				}
				break;
				default:
					throw new XBException("no field set for choice group");
			}
		}


	}
}
