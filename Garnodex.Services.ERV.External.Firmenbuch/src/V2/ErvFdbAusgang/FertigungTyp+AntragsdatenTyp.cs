/*
 * Maps two XML complex types to and from objects: one holds five signing and date fields, the
 * other five application-data fields, all in one target namespace. For each type, decode reads
 * namespaces, records whether the element is empty, passes each attribute outside the xsi and
 * xmlns namespaces to decodeAttr, and then hands the child elements to decodeContent unless the
 * element is nilled. decodeContent reads the children in a fixed order and fills the fields.
 * encode writes namespaces, an optional xsi:type and either xsi:nil or the children through
 * encodeContent. Optional fields carry a _set_ flag that controls both the checked getters and
 * whether encodeContent writes the element.
 */
using System.Diagnostics;
using com.objsys.xbinder.runtime;
using System.Xml;
using System;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang {
	/* Output from xjc Version V2016-11-11-SP1 */

	/* Build 106 */

	/* Generated from source:  v2/Fdb/Ausgang/V1_3/ErvFdbAusgang_V1_3.xsd   */

	/* @TargetLanguages = JAVA CSHARP $ */

	/* @RootType */
	/* @ClassName = CommonTyp */
	/* @GeneratedType = CommonTyp */
	/* @NamespaceUri = ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3 */
	/* @PackageName = com.objectsys.v2.fdb.ausgang.v1_3 */
	/* @DefaultNsPrefix = _ErvFdbAusgang */
	/* @IdPrefix =PRAEF_ */
	/* @PrefixMap = ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3|_ErvFdbAusgang */
	/* @ISOLatin1Encoding */
	/* @RemoveNillableElements */
	/* @UseGettersFrom = SCHEMA,META */
	/* @IdCheckDoneOnJaxbtoDoctreeMapping */

	public class FertigungTyp : XBComplexType {
		/// <summary>
		/// Compared with the declared type in encode; when they differ, an xsi:type attribute is
		/// written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3" ,"FertigungTyp");

		/// <summary>
		/// Expected child element names in schema order; decodeContent reads them by index 0 to 4,
		/// so reordering or inserting entries changes which element each field is matched against.
		/// </summary>
		protected static System.Object[] particleInfo = {
				new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3" ,"Unterfertigender")
				,new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3" ,"UnterfertigenderRolle")
				,new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3" ,"Gerichtsabteilung")
				,new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3" ,"Verfuegungsdatum")
				,new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3" ,"Vollzugsdatum")
				};

		/// <summary>
		/// Set by decode from the start tag before decodeContent runs; when true, decodeContent
		/// reads no children and fails with XBOccurrencesException(0).
		/// </summary>
		protected bool elementEmpty;
		protected string unterfertigender;
		protected string unterfertigenderRolle;
		/// <summary>
		/// An unsigned 16-bit value, so it holds 0 to 65535; it means nothing unless
		/// _set_gerichtsabteilung is true.
		/// </summary>
		protected ushort gerichtsabteilung;
		/// <summary>
		/// Presence flag for the optional Gerichtsabteilung element; it is set by the setter, the
		/// property and decodeContent, and cleared only by the parameterless setGerichtsabteilung.
		/// </summary>
		protected bool _set_gerichtsabteilung = false;
		protected string verfuegungsdatum;
		protected string vollzugsdatum;


		public string getUnterfertigender () {
			return unterfertigender;
		}

		public void setUnterfertigender (string value) {
			unterfertigender = value;
		}

		/* Property for field unterfertigender */
		public string  Unterfertigender {
			get {
			    return unterfertigender;
			}
			set {
			    unterfertigender = value;
			}
		}

		public string getUnterfertigenderRolle () {
			return unterfertigenderRolle;
		}

		public void setUnterfertigenderRolle (string value) {
			unterfertigenderRolle = value;
		}

		/* Property for field unterfertigenderRolle */
		public string  UnterfertigenderRolle {
			get {
			    return unterfertigenderRolle;
			}
			set {
			    unterfertigenderRolle = value;
			}
		}

		/* Getter for field gerichtsabteilung */
		public ushort getGerichtsabteilung () {
			// The ushort field defaults to 0, so the flag, not the value, tells "absent" from a
			// real 0; reading while unset throws instead of returning that 0.
			if (!_set_gerichtsabteilung) {
				throw new XBException ("field gerichtsabteilung not set");
			}
			return gerichtsabteilung;
		}

		public bool isSetGerichtsabteilung() {
			return _set_gerichtsabteilung;
		}

		/* Setter for field gerichtsabteilung */
		public void setGerichtsabteilung (ushort value) {
			gerichtsabteilung = value;
			_set_gerichtsabteilung = true;
		}

		/* Unsetter for field gerichtsabteilung */
		public void setGerichtsabteilung () {
			// Clears only the flag and leaves the stored number in place; encodeContent then omits
			// the element and the getters throw.
			_set_gerichtsabteilung = false;
		}

		/* Property for field gerichtsabteilung */
		public ushort  Gerichtsabteilung {
			get {
				if (!_set_gerichtsabteilung) {
					throw new XBException ("field gerichtsabteilung not set");
			    }
			    return gerichtsabteilung;
			}
			set {
			    gerichtsabteilung = value;
				_set_gerichtsabteilung = true;
			}
		}

		public string getVerfuegungsdatum () {
			return verfuegungsdatum;
		}

		public void setVerfuegungsdatum (string value) {
			verfuegungsdatum = value;
		}

		/* Property for field verfuegungsdatum */
		public string  Verfuegungsdatum {
			get {
			    return verfuegungsdatum;
			}
			set {
			    verfuegungsdatum = value;
			}
		}

		public string getVollzugsdatum () {
			return vollzugsdatum;
		}

		public void setVollzugsdatum (string value) {
			vollzugsdatum = value;
		}

		/* Property for field vollzugsdatum */
		public string  Vollzugsdatum {
			get {
			    return vollzugsdatum;
			}
			set {
			    vollzugsdatum = value;
			}
		}

		protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
		}
		/// <summary>
		/// Returns false for every attribute, so decode reads attributes but stores none of them.
		/// </summary>
		protected virtual bool decodeAttr (string name,string ns,string prefix,string text,bool[] _attrPresenceFlags,XBContext xbContext) {
			return false;
		}
		protected virtual void encodeAttrs (XBXmlEncoder encoder,XBContext xbContext) {
		}
		/// <summary>
		/// Walks the children in particleInfo order with one cursor: each matched element is read,
		/// checked and stored, then the reader moves on and localName and elemNsUri are refreshed
		/// for the next test. A missing required element throws XBUnexpectedElementException if
		/// some other element is current, or XBOccurrencesException if none is left.
		/// </summary>
		protected virtual bool decodeContent (XmlTextReader reader,XBContext xbContext,bool decodeAllContent) {
			try {
				bool hasMoreElements = true;
				// An empty start tag has no children to move to, so the reader is not advanced.
				if (elementEmpty) {
					hasMoreElements = false;
				} else {
					hasMoreElements = XMLStreamHelper.moveToContentElement (reader);
				}
				if (hasMoreElements)   {
					string localName = null;
					string elemNsUri = null;
					localName = reader.LocalName;
					elemNsUri = reader.NamespaceURI;

					// Unterfertigender is required; both failure branches below throw, so decoding
					// never continues without it.
					if (hasMoreElements && XBQualifiedName.namesMatch
						 ((XBQualifiedName) particleInfo[0], elemNsUri, localName))
					   {
						/* Process decoders */
						/* Normal explicit local type  */ 


						xbContext.decodeSchemaLocationAttrs (reader);
						string __unterfertigenderTmp = reader.ReadString ();

						// The text is assigned before the length check, so on a length failure the
						// field already holds the rejected text.
						unterfertigender = __unterfertigenderTmp;

						// Allowed length is 1 to 80 characters; for example, 81 characters throws
						// XBLengthVioException(81), and an empty element gives length 0 and also
						// throws.
						if (unterfertigender.Length < 1 || unterfertigender.Length > 80) {
							throw new XBLengthVioException (unterfertigender.Length);
						}

						hasMoreElements = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreElements) {
							localName = reader.LocalName;
							elemNsUri = reader.NamespaceURI;
						}
					} else if (hasMoreElements) {
						throw new XBUnexpectedElementException (elemNsUri,localName);
					} else {
						throw new XBOccurrencesException (0,"unterfertigender");
					}
					if (hasMoreElements && XBQualifiedName.namesMatch
						 ((XBQualifiedName) particleInfo[1], elemNsUri, localName))
					   {
						/* Process decoders */
						/* Normal explicit local type  */ 


						xbContext.decodeSchemaLocationAttrs (reader);
						string __unterfertigenderRolleTmp = reader.ReadString ();

						unterfertigenderRolle = __unterfertigenderRolleTmp;

						// Same check with a limit of 40: a 40-character role passes, while 41 or 0
						// throws.
						if (unterfertigenderRolle.Length < 1 || unterfertigenderRolle.Length > 40) {
							throw new XBLengthVioException (unterfertigenderRolle.Length);
						}

						hasMoreElements = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreElements) {
							localName = reader.LocalName;
							elemNsUri = reader.NamespaceURI;
						}
					} else if (hasMoreElements) {
						throw new XBUnexpectedElementException (elemNsUri,localName);
					} else {
						throw new XBOccurrencesException (0,"unterfertigenderRolle");
					}
					// Gerichtsabteilung is optional: with no else branch, a non-matching element
					// is left current for the Verfuegungsdatum test and the flag stays as it was.
					if (hasMoreElements && XBQualifiedName.namesMatch
						 ((XBQualifiedName) particleInfo[2], elemNsUri, localName))
					   {
						/* Process decoders */
						/* Normal explicit local type  */ 


						xbContext.decodeSchemaLocationAttrs (reader);
						string __gerichtsabteilungTmp = reader.ReadString ();

						// The text goes through whitespaceCollapse before parseUInt16, and the
						// flag is set only after parsing returns.
						__gerichtsabteilungTmp = XBSimpleType.whitespaceCollapse(__gerichtsabteilungTmp);
						gerichtsabteilung = XBSimpleType.parseUInt16 (__gerichtsabteilungTmp);

						_set_gerichtsabteilung = true;

						hasMoreElements = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreElements) {
							localName = reader.LocalName;
							elemNsUri = reader.NamespaceURI;
						}
					}
					if (hasMoreElements && XBQualifiedName.namesMatch
						 ((XBQualifiedName) particleInfo[3], elemNsUri, localName))
					   {
						/* Process decoders */
						/* Normal explicit local type  */ 


						xbContext.decodeSchemaLocationAttrs (reader);
						string __verfuegungsdatumTmp = reader.ReadString ();

						// The date is collapsed but stored as a string; the format is not checked
						// here.
						__verfuegungsdatumTmp = XBSimpleType.whitespaceCollapse(__verfuegungsdatumTmp);
						verfuegungsdatum = __verfuegungsdatumTmp;

						hasMoreElements = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreElements) {
							localName = reader.LocalName;
							elemNsUri = reader.NamespaceURI;
						}
					} else if (hasMoreElements) {
						throw new XBUnexpectedElementException (elemNsUri,localName);
					} else {
						throw new XBOccurrencesException (0,"verfuegungsdatum");
					}
					if (hasMoreElements && XBQualifiedName.namesMatch
						 ((XBQualifiedName) particleInfo[4], elemNsUri, localName))
					   {
						/* Process decoders */
						/* Normal explicit local type  */ 


						xbContext.decodeSchemaLocationAttrs (reader);
						string __vollzugsdatumTmp = reader.ReadString ();

						__vollzugsdatumTmp = XBSimpleType.whitespaceCollapse(__vollzugsdatumTmp);
						vollzugsdatum = __vollzugsdatumTmp;

						// The names are not refreshed after the last element; the end check reads
						// the name straight from the reader.
						hasMoreElements = XMLStreamHelper.moveToContentElement (reader);
					} else if (hasMoreElements) {
						throw new XBUnexpectedElementException (elemNsUri,localName);
					} else {
						throw new XBOccurrencesException (0,"vollzugsdatum");
					}
					/* Process end of schema */

					if (decodeAllContent && hasMoreElements) {
						// With decodeAllContent, which decode always passes, any element left
						// after Vollzugsdatum is rejected; with false, the return value tells the
						// caller whether more elements follow.
						throw new XBUnexpectedElementException (reader.NamespaceURI,
							 reader.LocalName);
					}
				} else {
					// Reached for an empty element or one with no child elements, since at least
					// Unterfertigender is required.
					throw new XBOccurrencesException (0);
				}
				return hasMoreElements;
			} catch (XmlException e) {
				// Parse errors from the underlying reader are rethrown as XBException, keeping the
				// original as the inner exception.
				throw new XBException (e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes the five children in the same order decodeContent expects; the two name fields
		/// get the same length checks as on decode, so an object that would fail decoding also
		/// fails encoding.
		/// </summary>
		protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
			if (true)   {

				encoder.encodeStartElement ("Unterfertigender" ,_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
				// Checked after the start tag is written, so a length failure stops encoding in
				// the middle of the element.
				if (unterfertigender.Length < 1 || unterfertigender.Length > 80) {
					throw new XBLengthVioException (unterfertigender.Length);
				}
				string __unterfertigenderStr = unterfertigender;
				encoder.encodeChars (__unterfertigenderStr);
				encoder.encodeEndElement ();

				encoder.encodeStartElement ("UnterfertigenderRolle" ,_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
				if (unterfertigenderRolle.Length < 1 || unterfertigenderRolle.Length > 40) {
					throw new XBLengthVioException (unterfertigenderRolle.Length);
				}
				string __unterfertigenderRolleStr = unterfertigenderRolle;
				encoder.encodeChars (__unterfertigenderRolleStr);
				encoder.encodeEndElement ();
				// Only the optional element depends on its flag; the four others are always
				// written.
				if (_set_gerichtsabteilung) {
					encoder.encodeStartElement ("Gerichtsabteilung" ,_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
					string __gerichtsabteilungStr = gerichtsabteilung.ToString ();
					// ushort.ToString yields decimal digits only, so escaping is not needed here.
					encoder.encodeCharsNoEscaping (__gerichtsabteilungStr);
					encoder.encodeEndElement ();
				}

				// The two date strings are written as stored, with no collapse or format check on
				// this side.
				encoder.encodeStartElement ("Verfuegungsdatum" ,_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
				string __verfuegungsdatumStr = verfuegungsdatum;
				encoder.encodeChars (__verfuegungsdatumStr);
				encoder.encodeEndElement ();

				encoder.encodeStartElement ("Vollzugsdatum" ,_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
				string __vollzugsdatumStr = vollzugsdatum;
				encoder.encodeChars (__vollzugsdatumStr);
				encoder.encodeEndElement ();
			}
		}

		/// <summary>
		/// Must be called with the reader on this type's start element; the empty-element check
		/// comes before the attribute loop and before any child is read.
		/// </summary>
		public virtual void decode (XmlTextReader reader,XBContext xbContext,
			 bool isNilled,bool hasDefault) {
			this.decodeNamespaces (reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
			{
				/* Decode any attributes */
				for (bool attrOK = reader.MoveToFirstAttribute ()
						; attrOK; attrOK = reader.MoveToNextAttribute ())
				{
					string attrValue = reader.Value;
					string attrNsUri = reader.NamespaceURI;
					string attrLocalName = reader.LocalName;
					string attrPrefix = reader.Prefix;
					// Attributes in the xsi and xmlns namespaces are skipped; nil and type are
					// handled through the isNilled and elemDeclType parameters rather than here.
					if ( attrNsUri.CompareTo 
						 ("http://www.w3.org/2001/XMLSchema-instance") != 0
						&& attrNsUri.CompareTo
							 ("http://www.w3.org/2000/xmlns/") != 0
						) {
						decodeAttr (attrLocalName,attrNsUri,attrPrefix,
							 attrValue,null,xbContext);
					}
				}
				// No attribute rules are defined, so passing null presence flags has no effect
				// here.
				this.validateAttrs (null);
			}
			// For a nilled element, content is not decoded and the element must be empty; the
			// fields keep their prior values.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement (reader);
				return;
			}
			// Passes true so that no trailing element is tolerated after the last expected child.
			decodeContent (reader,xbContext,true);
		}

		public virtual void encode (XBXmlEncoder encoder,XBContext xbContext,
			 XBQualifiedName elemDeclType,bool ignoreContent) {
			this.encodeNamespaces (encoder);
			// With a null elemDeclType or a matching type, no xsi:type is written; for example,
			// encoding this type where a base type is declared adds xsi:type.
			if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
				encoder.encodeXsiType (XSD_TYPE);
			}
			/* Encode any attributes */
			encodeAttrs (encoder,xbContext);
			// xsi:nil="true" is written and the children are skipped, so the field values are
			// ignored in this case.
			if (ignoreContent) {
				encoder.encodeAttr ("nil" 
					,"http://www.w3.org/2001/XMLSchema-instance" ,"xsi","true");
				return;
			}
			encodeContent (encoder,xbContext);
		}

		public FertigungTyp()
		{
		}

	} // FertigungTyp   

	/* @ClassName = AntragsdatenTyp */
	/* @GeneratedType = AntragsdatenTyp */
	public class AntragsdatenTyp : XBComplexType {
		/// <summary>
		/// Used in encode, as in FertigungTyp, to decide whether xsi:type must be written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3" ,"AntragsdatenTyp");

		/// <summary>
		/// Indices 0 and 1 are required elements; 2 to 4 are optional and tested in this order.
		/// </summary>
		protected static System.Object[] particleInfo = {
				new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3" ,"Antragscode")
				,new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3" ,"Geschaeftsfallbezeichnung")
				,new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3" ,"EingelangtAm")
				,new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3" ,"Bezug")
				,new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3" ,"Zeichen")
				};

		/// <summary>
		/// Shared by every instance; its pattern is added once by the static constructor before the
		/// class's static members are first used.
		/// </summary>
		static private XBPatternValidator antragscode_patval = new XBPatternValidator ();

		protected bool elementEmpty;
		protected string antragscode;
		protected string geschaeftsfallbezeichnung;
		protected string eingelangtAm;
		/// <summary>
		/// The three _set_ flags mark the optional elements, in the same way as the
		/// Gerichtsabteilung flag above.
		/// </summary>
		protected bool _set_eingelangtAm = false;
		protected string bezug;
		protected bool _set_bezug = false;
		protected string zeichen;
		protected bool _set_zeichen = false;


		static AntragsdatenTyp() {
			// One character that is A to Z or an asterisk, then three digits; for example, F123
			// and *042 fit, while f123 and F12 do not.
			antragscode_patval.addPattern ("[A-Z*][0-9]{3}");
		}

		public string getAntragscode () {
			return antragscode;
		}

		public void setAntragscode (string value) {
			antragscode = value;
		}

		/* Property for field antragscode */
		public string  Antragscode {
			get {
			    return antragscode;
			}
			set {
			    antragscode = value;
			}
		}

		public string getGeschaeftsfallbezeichnung () {
			return geschaeftsfallbezeichnung;
		}

		public void setGeschaeftsfallbezeichnung (string value) {
			geschaeftsfallbezeichnung = value;
		}

		/* Property for field geschaeftsfallbezeichnung */
		public string  Geschaeftsfallbezeichnung {
			get {
			    return geschaeftsfallbezeichnung;
			}
			set {
			    geschaeftsfallbezeichnung = value;
			}
		}

		/* Getter for field eingelangtAm */
		public string getEingelangtAm () {
			// Unlike the required string fields, which simply return null when never set, optional
			// strings throw on read until a value is set or decoded.
			if (!_set_eingelangtAm) {
				throw new XBException ("field eingelangtAm not set");
			}
			return eingelangtAm;
		}

		public bool isSetEingelangtAm() {
			return _set_eingelangtAm;
		}

		/* Setter for field eingelangtAm */
		public void setEingelangtAm (string value) {
			eingelangtAm = value;
			_set_eingelangtAm = true;
		}

		/* Unsetter for field eingelangtAm */
		public void setEingelangtAm () {
			// Clears only the flag; the stored string stays but is no longer written or readable
			// through the getters.
			_set_eingelangtAm = false;
		}

		/* Property for field eingelangtAm */
		public string  EingelangtAm {
			get {
				if (!_set_eingelangtAm) {
					throw new XBException ("field eingelangtAm not set");
			    }
			    return eingelangtAm;
			}
			set {
			    eingelangtAm = value;
				_set_eingelangtAm = true;
			}
		}

		/* Getter for field bezug */
		public string getBezug () {
			if (!_set_bezug) {
				throw new XBException ("field bezug not set");
			}
			return bezug;
		}

		public bool isSetBezug() {
			return _set_bezug;
		}

		/* Setter for field bezug */
		public void setBezug (string value) {
			bezug = value;
			_set_bezug = true;
		}

		/* Unsetter for field bezug */
		public void setBezug () {
			_set_bezug = false;
		}

		/* Property for field bezug */
		public string  Bezug {
			get {
				if (!_set_bezug) {
					throw new XBException ("field bezug not set");
			    }
			    return bezug;
			}
			set {
			    bezug = value;
				_set_bezug = true;
			}
		}

		/* Getter for field zeichen */
		public string getZeichen () {
			if (!_set_zeichen) {
				throw new XBException ("field zeichen not set");
			}
			return zeichen;
		}

		public bool isSetZeichen() {
			return _set_zeichen;
		}

		/* Setter for field zeichen */
		public void setZeichen (string value) {
			zeichen = value;
			_set_zeichen = true;
		}

		/* Unsetter for field zeichen */
		public void setZeichen () {
			_set_zeichen = false;
		}

		/* Property for field zeichen */
		public string  Zeichen {
			get {
				if (!_set_zeichen) {
					throw new XBException ("field zeichen not set");
			    }
			    return zeichen;
			}
			set {
			    zeichen = value;
				_set_zeichen = true;
			}
		}

		protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
		}
		protected virtual bool decodeAttr (string name,string ns,string prefix,string text,bool[] _attrPresenceFlags,XBContext xbContext) {
			return false;
		}
		protected virtual void encodeAttrs (XBXmlEncoder encoder,XBContext xbContext) {
		}
		/// <summary>
		/// Same cursor walk as in FertigungTyp; here only the first two elements are required, and
		/// the last three are each skipped silently when the current name does not match.
		/// </summary>
		protected virtual bool decodeContent (XmlTextReader reader,XBContext xbContext,bool decodeAllContent) {
			try {
				bool hasMoreElements = true;
				if (elementEmpty) {
					hasMoreElements = false;
				} else {
					hasMoreElements = XMLStreamHelper.moveToContentElement (reader);
				}
				if (hasMoreElements)   {
					string localName = null;
					string elemNsUri = null;
					localName = reader.LocalName;
					elemNsUri = reader.NamespaceURI;

					if (hasMoreElements && XBQualifiedName.namesMatch
						 ((XBQualifiedName) particleInfo[0], elemNsUri, localName))
					   {
						/* Process decoders */
						/* Normal explicit local type  */ 


						xbContext.decodeSchemaLocationAttrs (reader);
						string __antragscodeTmp = reader.ReadString ();

						// The pattern check runs on the raw text before assignment, so antragscode
						// is written only after validate returns.
						antragscode_patval.validate(__antragscodeTmp);
						antragscode = __antragscodeTmp;

						hasMoreElements = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreElements) {
							localName = reader.LocalName;
							elemNsUri = reader.NamespaceURI;
						}
					} else if (hasMoreElements) {
						throw new XBUnexpectedElementException (elemNsUri,localName);
					} else {
						throw new XBOccurrencesException (0,"antragscode");
					}
					if (hasMoreElements && XBQualifiedName.namesMatch
						 ((XBQualifiedName) particleInfo[1], elemNsUri, localName))
					   {
						/* Process decoders */
						/* Normal explicit local type  */ 


						xbContext.decodeSchemaLocationAttrs (reader);
						string __geschaeftsfallbezeichnungTmp = reader.ReadString ();

						geschaeftsfallbezeichnung = __geschaeftsfallbezeichnungTmp;

						// There is no upper bound, only the minimum of one character; an empty
						// element throws XBLengthVioException(0).
						if (geschaeftsfallbezeichnung.Length < 1) {
							throw new XBLengthVioException (geschaeftsfallbezeichnung.Length);
						}

						hasMoreElements = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreElements) {
							localName = reader.LocalName;
							elemNsUri = reader.NamespaceURI;
						}
					} else if (hasMoreElements) {
						throw new XBUnexpectedElementException (elemNsUri,localName);
					} else {
						throw new XBOccurrencesException (0,"geschaeftsfallbezeichnung");
					}
					if (hasMoreElements && XBQualifiedName.namesMatch
						 ((XBQualifiedName) particleInfo[2], elemNsUri, localName))
					   {
						/* Process decoders */
						/* Normal explicit local type  */ 


						xbContext.decodeSchemaLocationAttrs (reader);
						// Optional: the text is collapsed, stored and flagged only when the
						// element is present.
						string __eingelangtAmTmp = reader.ReadString ();

						__eingelangtAmTmp = XBSimpleType.whitespaceCollapse(__eingelangtAmTmp);
						eingelangtAm = __eingelangtAmTmp;

						_set_eingelangtAm = true;

						hasMoreElements = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreElements) {
							localName = reader.LocalName;
							elemNsUri = reader.NamespaceURI;
						}
					}
					if (hasMoreElements && XBQualifiedName.namesMatch
						 ((XBQualifiedName) particleInfo[3], elemNsUri, localName))
					   {
						/* Process decoders */
						/* Normal explicit local type  */ 


						xbContext.decodeSchemaLocationAttrs (reader);
						string __bezugTmp = reader.ReadString ();

						// Converting the text to the stored string is left to BezugTyp.decode, and
						// encodeContent uses BezugTyp.encode on the way back.
						bezug = BezugTyp.decode (__bezugTmp,xbContext);

						_set_bezug = true;

						hasMoreElements = XMLStreamHelper.moveToContentElement (reader);
						if (hasMoreElements) {
							localName = reader.LocalName;
							elemNsUri = reader.NamespaceURI;
						}
					}
					if (hasMoreElements && XBQualifiedName.namesMatch
						 ((XBQualifiedName) particleInfo[4], elemNsUri, localName))
					   {
						/* Process decoders */
						/* Normal explicit local type  */ 


						xbContext.decodeSchemaLocationAttrs (reader);
						string __zeichenTmp = reader.ReadString ();

						zeichen = __zeichenTmp;

						// Only a maximum of 25 characters applies, so an empty Zeichen is
						// accepted; 26 characters throw XBLengthVioException(26).
						if (zeichen.Length > 25) {
							throw new XBLengthVioException (zeichen.Length);
						}

						_set_zeichen = true;

						// The last optional element; whatever remains after it is tested against
						// decodeAllContent below.
						hasMoreElements = XMLStreamHelper.moveToContentElement (reader);
					}
					/* Process end of schema */

					if (decodeAllContent && hasMoreElements) {
						throw new XBUnexpectedElementException (reader.NamespaceURI,
							 reader.LocalName);
					}
				} else {
					// An empty element lands here because Antragscode is required.
					throw new XBOccurrencesException (0);
				}
				return hasMoreElements;
			} catch (XmlException e) {
				throw new XBException (e.ToString(), e);
			}
		}

		/// <summary>
		/// Mirrors decodeContent: the two required elements are always written, and each optional
		/// one only when its flag is set.
		/// </summary>
		protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
			if (true)   {

				encoder.encodeStartElement ("Antragscode" ,_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
				string __antragscodeStr = antragscode;
				// The same pattern check as on decode, applied just before the characters are
				// written.
				antragscode_patval.validate(__antragscodeStr);
				encoder.encodeChars (__antragscodeStr);
				encoder.encodeEndElement ();

				encoder.encodeStartElement ("Geschaeftsfallbezeichnung" ,_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
				if (geschaeftsfallbezeichnung.Length < 1) {
					throw new XBLengthVioException (geschaeftsfallbezeichnung.Length);
				}
				string __geschaeftsfallbezeichnungStr = geschaeftsfallbezeichnung;
				encoder.encodeChars (__geschaeftsfallbezeichnungStr);
				encoder.encodeEndElement ();
				if (_set_eingelangtAm) {
					encoder.encodeStartElement ("EingelangtAm" ,_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
					string __eingelangtAmStr = eingelangtAm;
					encoder.encodeChars (__eingelangtAmStr);
					encoder.encodeEndElement ();
				}

				if (_set_bezug) {
					encoder.encodeStartElement ("Bezug" ,_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
					// The stored value passes through BezugTyp.encode before being escaped and
					// written.
					string __bezugStr = BezugTyp.encode (bezug,xbContext);
					encoder.encodeChars (__bezugStr);
					encoder.encodeEndElement ();
				}

				if (_set_zeichen) {
					encoder.encodeStartElement ("Zeichen" ,_ErvFdbAusgang.NS_URI,_ErvFdbAusgang.NS_PREFIX);
					// The 25-character limit is checked only when the element is actually written;
					// an unset Zeichen is never checked.
					if (zeichen.Length > 25) {
						throw new XBLengthVioException (zeichen.Length);
					}
					string __zeichenStr = zeichen;
					encoder.encodeChars (__zeichenStr);
					encoder.encodeEndElement ();
				}
			}
		}

		/// <summary>
		/// Same sequence as FertigungTyp.decode: namespaces, empty check, attributes, nil handling,
		/// then content with decodeAllContent set to true.
		/// </summary>
		public virtual void decode (XmlTextReader reader,XBContext xbContext,
			 bool isNilled,bool hasDefault) {
			this.decodeNamespaces (reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
			{
				/* Decode any attributes */
				for (bool attrOK = reader.MoveToFirstAttribute ()
						; attrOK; attrOK = reader.MoveToNextAttribute ())
				{
					string attrValue = reader.Value;
					string attrNsUri = reader.NamespaceURI;
					string attrLocalName = reader.LocalName;
					string attrPrefix = reader.Prefix;
					if ( attrNsUri.CompareTo 
						 ("http://www.w3.org/2001/XMLSchema-instance") != 0
						&& attrNsUri.CompareTo
							 ("http://www.w3.org/2000/xmlns/") != 0
						) {
						decodeAttr (attrLocalName,attrNsUri,attrPrefix,
							 attrValue,null,xbContext);
					}
				}
				this.validateAttrs (null);
			}
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement (reader);
				return;
			}
			decodeContent (reader,xbContext,true);
		}

		public virtual void encode (XBXmlEncoder encoder,XBContext xbContext,
			 XBQualifiedName elemDeclType,bool ignoreContent) {
			this.encodeNamespaces (encoder);
			// The same xsi:type rule as in FertigungTyp applies.
			if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
				encoder.encodeXsiType (XSD_TYPE);
			}
			/* Encode any attributes */
			encodeAttrs (encoder,xbContext);
			// For nil output, the content and all _set_ flags are ignored.
			if (ignoreContent) {
				encoder.encodeAttr ("nil" 
					,"http://www.w3.org/2001/XMLSchema-instance" ,"xsi","true");
				return;
			}
			encodeContent (encoder,xbContext);
		}

		/// <summary>
		/// Fields start null with all flags false, so the required strings must be set before
		/// encode, or encodeContent reads null values.
		/// </summary>
		public AntragsdatenTyp()
		{
		}

	} // AntragsdatenTyp   
} // !Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang
