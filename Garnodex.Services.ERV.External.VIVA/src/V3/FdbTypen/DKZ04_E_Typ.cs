/*
 * Maps one XML complex type to C# objects and back. DKZ04_E_Typ holds a required choice
 * (DKZ04_E_Typ_1, either a nillable VON string or a MITEINTRAGUNG flag), then a required nillable
 * BIS, then one to 13 TEXT strings, each checked by FBString60. Reading starts at
 * DKZ04_E_Typ.decode with an XmlTextReader on the element's start tag: it handles attributes, then
 * decodeContent walks the children in schema order and hands the choice element to
 * DKZ04_E_Typ_1.decode. Writing goes through encode and encodeContent to an XBXmlEncoder in the
 * same order. FBString60 and FBString65 are static length-and-pattern checkers.
 */
using System.Xml;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	/// <summary>
	/// Holds one branch of an XML choice; _whichField records which branch is current, and each
	/// getter throws XBException unless its own branch is the one selected.
	/// </summary>
	public class DKZ04_E_Typ_1
	{
		/// <summary>
		/// None means no branch is selected, and encode refuses to write in that state.
		/// </summary>
		public enum Choice
		{
			None = 0,			vON = 1,
			mITEINTRAGUNG = 2,
		}

		public DKZ04_E_Typ_1()
		{}

		/// <summary>
		/// Throws when the current branch is not VON, even if vON still holds a value from an
		/// earlier set.
		/// </summary>
		public XBNillableElem<string> getVON() {
			if (_whichField != Choice.vON) {
				throw new XBException("field vON not set");
			}
			return vON;
		}
		public bool isSetVON() {
			return _whichField == Choice.vON;
		}
		/// <summary>
		/// Selecting one branch makes the other branch's getters throw; the other branch's stored
		/// value is kept but no longer returned.
		/// </summary>
		public void setVON(XBNillableElem<string> value) {
			vON = value;
			_whichField = Choice.vON;
		}
		public XBNillableElem<string> VON {
			get {
				if (_whichField != Choice.vON) {
					throw new XBException("field vON not set");
				}
				return vON;
			}
			set {
				vON = value;
				_whichField = Choice.vON;
			}
		}		public bool getMITEINTRAGUNG() {
			if (_whichField != Choice.mITEINTRAGUNG) {
				throw new XBException("field mITEINTRAGUNG not set");
			}
			return mITEINTRAGUNG;
		}
		public bool isSetMITEINTRAGUNG() {
			return _whichField == Choice.mITEINTRAGUNG;
		}
		public void setMITEINTRAGUNG(bool value) {
			mITEINTRAGUNG = value;
			_whichField = Choice.mITEINTRAGUNG;
		}
		/// <summary>
		/// This overload stores no value and leaves no branch selected, so encode throws until
		/// another setter runs.
		/// </summary>
		public void setMITEINTRAGUNG() {
			_whichField = Choice.None;
		}
		public bool MITEINTRAGUNG {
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
		/// <summary>
		/// Lets callers test the active branch without catching the getters' exceptions.
		/// </summary>
		public Choice getWhichField() {return _whichField;}
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DKZ04_E_Typ_1");

		/// <summary>
		/// Used by the enclosing type's decodeContent to test, before creating an instance, whether
		/// the reader's current element opens this choice: particleInfo entry 0 is VON, entry 1 is
		/// MITEINTRAGUNG.
		/// </summary>
		public static bool acceptsElem(string elemNs, string elemLocalName) {
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)
			) {
				return true;
			}
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)
			) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Expects the reader on a VON or MITEINTRAGUNG start tag, reads that one element, selects
		/// the matching branch and leaves the reader on the next content node for the caller; any
		/// other element throws, and XmlException is rewrapped as XBException.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext) {
			try {
				string localName = null;
				string namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)
				) {
					this.vON = new XBNillableElem<string>();
					// The nil flag is read before ReadString consumes the element, because its
					// attributes are only reachable while the reader is on the start tag.
					this.vON.isNilled = XMLStreamHelper.isElementNilled(reader);
					xbContext.decodeSchemaLocationAttrs(reader);
					string vONObj = reader.ReadString();
					// A nilled element must be empty: xsi:nil="true" with text throws, and without
					// text elemValue is left unset.
					if (this.vON.isNilled) {
						if (vONObj.Length != 0) {
							throw new XBException("nilled element contains content");
						}
					} else {
						// Collapsing turns runs of whitespace into one space and trims the ends,
						// so "  a   b " is stored as "a b".
						vONObj = XBSimpleType.whitespaceCollapse(vONObj);
						this.vON.elemValue = vONObj;
					}
					_whichField = Choice.vON;
					// Move past the data read by the ReadString() call above
					XMLStreamHelper.moveToContentElement(reader);
				}
				else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)
				) {
					xbContext.decodeSchemaLocationAttrs(reader);
					string mITEINTRAGUNGObj = reader.ReadString();
					mITEINTRAGUNGObj = XBSimpleType.whitespaceCollapse(mITEINTRAGUNGObj);
					// The pattern admits only "true" or "1": " true " collapses to "true" and
					// passes, while "false" or "0" is rejected before parseBoolean runs.
					mITEINTRAGUNG_patval.validate(mITEINTRAGUNGObj);
					this.mITEINTRAGUNG = XBSimpleType.parseBoolean(mITEINTRAGUNGObj);
					_whichField = Choice.mITEINTRAGUNG;
					// Move past the data read by the ReadString() call above
					XMLStreamHelper.moveToContentElement(reader);
				}
				else {
					throw new XBException("Unexpected element: " + XBQualifiedName.toString(namespaceURI, localName));
				}
			} catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes only the active branch as one element in the _FdbTypen namespace; a nilled VON
		/// becomes an empty element with xsi:nil="true".
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
			if (_whichField == Choice.None) {
				throw new XBException("no field set in choice group");
			}
			switch (_whichField) {
				case Choice.vON:
					encoder.encodeStartElement("VON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
						if (this.vON.isNilled) {
							encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
						} else {
							string vONStr = vON.elemValue;
							encoder.encodeChars(vONStr);
						}
						encoder.encodeEndElement();
					break;
				case Choice.mITEINTRAGUNG:
					{
						encoder.encodeStartElement("MITEINTRAGUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
						// bool.ToString gives "True" or "False", so this yields "true" or "false";
						// with the pattern allowing only "true" or "1", a stored false throws
						// here.
						string mITEINTRAGUNGStr = mITEINTRAGUNG.ToString().ToLower();
						mITEINTRAGUNG_patval.validate(mITEINTRAGUNGStr);
						// The text has already passed the pattern check, so it is written without
						// escaping.
						encoder.encodeCharsNoEscaping(mITEINTRAGUNGStr);
						encoder.encodeEndElement();
					}
				break;
				default:
					throw new XBException("no field set for choice group");
			}
		}		protected static object[] particleInfo = new object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VON"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "MITEINTRAGUNG"),
		};


		/// <summary>
		/// Built once in the static constructor and shared by decode and encode.
		/// </summary>
		private static XBPatternValidator mITEINTRAGUNG_patval;
		protected Choice _whichField;
		protected bool elementEmpty;
		protected XBNillableElem<string> vON;
		protected bool mITEINTRAGUNG;
		/// <summary>
		/// Runs before the type is first used, so the validator exists for every decode and encode.
		/// </summary>
		static DKZ04_E_Typ_1()
		{
			mITEINTRAGUNG_patval = new XBPatternValidator();
			mITEINTRAGUNG_patval.addPattern("true|1");
		}
	}
	/// <summary>
	/// Checks TEXT entries: a value passes when it has at most 60 characters and matches the
	/// pattern from the static constructor; both methods return the input unchanged.
	/// </summary>
	public class FBString60
	{
		private static XBPatternValidator patternValidator;

		private FBString60()
		{
		}

		/// <summary>
		/// Length is checked before the pattern, so a 61-character value throws
		/// XBLengthVioException(61) without being matched; a null value throws at value.Length.
		/// </summary>
		public static string encode(string value, XBContext xbContext) {
			if (value.Length > 60) {
				throw new XBLengthVioException(value.Length);
			}
			patternValidator.validate(value);
			return value;
		}

		/// <summary>
		/// Same two checks as encode but pattern first, so text failing both reports the pattern
		/// failure.
		/// </summary>
		public static string decode(string text, XBContext xbContext) {
			patternValidator.validate(text);
			if (text.Length > 60) {
				throw new XBLengthVioException(text.Length);
			}
			return text;
		}
		/// <summary>
		/// The middle character class of the pattern repeats the outer classes with a space added.
		/// </summary>
		static FBString60()
		{
			patternValidator = new XBPatternValidator();
			patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
		}
	}
	/// <summary>
	/// Complex type with a fixed child sequence: the DKZ04_E_Typ_1 choice, then BIS, then one to 13
	/// TEXT elements; the attribute hooks and content methods are virtual for subclasses.
	/// </summary>
	public class DKZ04_E_Typ : XBComplexType
	{
		public DKZ04_E_Typ()
		{}

		/// <summary>
		/// Chooses the class from an xsi type name: null or this type's own name gives a base
		/// instance, the FI_ and ZW_ type names give those classes, and any other name throws
		/// XBValidationException.
		/// </summary>
		public static DKZ04_E_Typ createObject(XBQualifiedName type) {
			if (type == null || type.equals(XSD_TYPE)) {
				return new DKZ04_E_Typ();
			}
			if (type.equals(FI_DKZ04_E_Typ.XSD_TYPE)) {
				return new FI_DKZ04_E_Typ();
			}
			if (type.equals(ZW_DKZ04_E_Typ.XSD_TYPE)) {
				return new ZW_DKZ04_E_Typ();
			}
			throw new XBValidationException("unknown type:" + type);
		}
		public DKZ04_E_Typ_1 getDKZ04_E_Typ_1() {
			if (dKZ04_E_Typ_1 == null) {
				throw new XBException("field dKZ04_E_Typ_1 not set");
			}
			return dKZ04_E_Typ_1;
		}
		public bool isSetDKZ04_E_Typ_1() {
			return dKZ04_E_Typ_1 != null;
		}
		public void setDKZ04_E_Typ_1(DKZ04_E_Typ_1 value) {
			dKZ04_E_Typ_1 = value;
		}
		public DKZ04_E_Typ_1 DKZ04_E_Typ_1 {
			get {
				if (dKZ04_E_Typ_1 == null) {
					throw new XBException("field dKZ04_E_Typ_1 not set");
				}
				return dKZ04_E_Typ_1;
			}
			set {
				dKZ04_E_Typ_1 = value;
			}
		}		public XBNillableElem<string> getBIS() {
			if (bIS == null) {
				throw new XBException("field bIS not set");
			}
			return bIS;
		}
		public bool isSetBIS() {
			return bIS != null;
		}
		public void setBIS(XBNillableElem<string> value) {
			bIS = value;
		}
		public XBNillableElem<string> BIS {
			get {
				if (bIS == null) {
					throw new XBException("field bIS not set");
				}
				return bIS;
			}
			set {
				bIS = value;
			}
		}		public string[] getTEXT() {
			// Returns a copy cut to _length_tEXT, so unused slots of the backing array never
			// appear and changes to the result do not reach this object.
			if (tEXT == null) {
				throw new XBException("field tEXT not set");
			}
			string[] tEXTArray = new string[_length_tEXT];
			System.Array.Copy(tEXT, tEXTArray, _length_tEXT);
			return tEXTArray;
		}
		public string getTEXT(int index) {
			if (tEXT == null) {
				throw new XBException("field tEXT not set");
			}
			// An index at or past the entry count throws XBArrayException; with three entries,
			// index 3 throws.
			if (index >= _length_tEXT) {
				throw new XBArrayException(index);
			}
			return tEXT[index];
		}
		public int getTEXTLength() {
			if (tEXT == null) {
				throw new XBException("field tEXT not set");
			}
			return _length_tEXT;
		}
		public bool isSetTEXT() {
			return tEXT != null;
		}
		/// <summary>
		/// Copies the caller's array, so later changes to it do not reach this object; a null array
		/// throws at value.Length.
		/// </summary>
		public void setTEXT(string[] value) {
			tEXT = new string [value.Length];
			value.CopyTo(tEXT, 0);
			_length_tEXT = value.Length;
		}
		public void setTEXT(int index, string value) {
			if (tEXT == null) {
				throw new XBException("field tEXT not set");
			}
			if (index >= _length_tEXT) {
				throw new XBArrayException(index);
			}
			tEXT[index] = value;
		}
		/// <summary>
		/// Makes length empty slots for setTEXT(index, value) to fill; a slot still null when
		/// encoding throws in FBString60.encode.
		/// </summary>
		public void setTEXT(int length) {
			_length_tEXT = length;
			tEXT = new string[length];
		}
		public string[] TEXT {
			get {
				if (tEXT == null) {
					throw new XBException("field tEXT not set");
				}
				string[] tEXTArray = new string[_length_tEXT];
				System.Array.Copy(tEXT, tEXTArray, _length_tEXT);
				return tEXTArray;
			}
			// Stores a copy of the given array, the same as setTEXT(string[]).
			set {
				tEXT = value;
				tEXT = new string [value.Length];
				value.CopyTo(tEXT, 0);
				_length_tEXT = value.Length;
			}
		}		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DKZ04_E_Typ");

		/// <summary>
		/// This type has no attributes: validateAttrs and encodeAttrs do nothing, and decodeAttr
		/// reports every attribute as not handled.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, 
		                                  string text, bool[] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}

		/// <summary>
		/// Indices used by decodeContent: 0 is BIS, 1 is TEXT; the choice's own element names are
		/// in DKZ04_E_Typ_1.particleInfo.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BIS"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TEXT"),
		};


		/// <summary>
		/// Reads the children in schema order, fetching each element's name after the reader
		/// advances; returns whether content elements remain after TEXT, and with decodeAllContent
		/// any leftover element throws. A parent with no children throws XBOccurrencesException(0)
		/// because the choice is required.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool moreContentElements;
				// For an element marked empty the reader is not moved, and the missing choice then
				// throws below.
				if (elementEmpty) {
					moreContentElements = false;
				} else {
					moreContentElements = XMLStreamHelper.moveToContentElement(reader);
				}
				if (moreContentElements) {
					string localName = null;
					string namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					if (moreContentElements && DKZ04_E_Typ_1.acceptsElem(namespaceURI, localName))
					{
						dKZ04_E_Typ_1 = new DKZ04_E_Typ_1();
						dKZ04_E_Typ_1.decode(reader, xbContext);
						// The choice's decode leaves the reader on the next node; isEndContent
						// tells whether that node is the parent's end tag.
						moreContentElements = !XMLStreamHelper.isEndContent(reader);
						if (moreContentElements) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						if (moreContentElements) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						throw new XBOccurrencesException(0, "dKZ04_E_Typ_1");
					}
					// BIS is required right after the choice: another element there is unexpected,
					// and reaching the end throws an occurrence error.
					if (moreContentElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
					{
						this.bIS = new XBNillableElem<string>();
						this.bIS.isNilled = XMLStreamHelper.isElementNilled(reader);
						xbContext.decodeSchemaLocationAttrs(reader);
						string bISObj = reader.ReadString();
						if (this.bIS.isNilled) {
							if (bISObj.Length != 0) {
								throw new XBException("nilled element contains content");
							}
						} else {
							bISObj = XBSimpleType.whitespaceCollapse(bISObj);
							this.bIS.elemValue = bISObj;
						}
						moreContentElements = XMLStreamHelper.moveToContentElement(reader);
						if (moreContentElements) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					} else {
						if (moreContentElements) {
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						throw new XBOccurrencesException(0, "bIS");
					}
					// TEXT entries go into a fresh 13-slot array, 13 being the upper bound that
					// encodeContent also enforces.
					_length_tEXT = 0;
					tEXT = new string[13];
					if (moreContentElements)
					{
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							string tEXTObj = reader.ReadString();
							tEXT[_length_tEXT] = FBString60.decode(tEXTObj, xbContext);
							_length_tEXT++;
							moreContentElements = XMLStreamHelper.moveToContentElement(reader);
							// Stops after the 13th entry; a 14th TEXT element is left unread and,
							// with decodeAllContent, throws as unexpected content below.
							if (!moreContentElements || _length_tEXT >= 13)
								break;
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					// At least one TEXT is required: reaching the parent's end with none throws
					// XBOccurrencesException, and a different element in its place throws
					// XBUnexpectedElementException.
					if (_length_tEXT < 1 && !moreContentElements)
						throw new XBOccurrencesException(_length_tEXT, "tEXT");
					if (_length_tEXT == 0 && moreContentElements)
						throw new XBUnexpectedElementException(namespaceURI, localName);
					if (decodeAllContent && moreContentElements) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				} else {
					throw new XBOccurrencesException(0);
				}
				return moreContentElements;
			} catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes children in the order decodeContent reads them; a missing required part throws,
		/// though the parts before it are already in the encoder.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			if (dKZ04_E_Typ_1 == null) {
				throw new XBException("field dKZ04_E_Typ_1 not set");
			}
			dKZ04_E_Typ_1.encode(encoder, xbContext);
			if (bIS == null) {
				throw new XBException("field bIS not set");
			}
			encoder.encodeStartElement("BIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				if (this.bIS.isNilled) {
					encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				} else {
					string bISStr = bIS.elemValue;
					encoder.encodeChars(bISStr);
				}
				encoder.encodeEndElement();
			// Requires 1 to 13 entries; after setTEXT(0) the count is 0 and this throws
			// XBOccurrencesException(0).
			if (tEXT == null || _length_tEXT < 1 || _length_tEXT > 13) {
				throw new XBOccurrencesException(tEXT == null ? 0 : _length_tEXT);
			}
			if (tEXT != null) {
				for (int i = 0; i < _length_tEXT; i++) {
					encoder.encodeStartElement("TEXT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
						// Each entry is checked again on output, so a value over 60 characters set
						// through a setter fails here.
						string tEXTStr = FBString60.encode(tEXT[i], xbContext);
						encoder.encodeChars(tEXTStr);
					encoder.encodeEndElement();
				}
			}
		}		public virtual void decode
		(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			// Namespace declarations and the empty flag are read first, then each attribute
			// outside the xsi and xmlns namespaces goes to decodeAttr; for a nilled element,
			// content decoding is skipped.
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool loop = reader.MoveToFirstAttribute(); loop; loop = reader.MoveToNextAttribute()) {
				string text = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
					&& ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}
			validateAttrs(null);
			// isNilled comes from the caller; a nilled element must have no content, which
			// assertEmptyElement checks.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			// Passing true makes any element left after the TEXT entries an error.
			decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// Adds xsi:type when the declared element type differs from this class's type;
		/// ignoreContent writes xsi:nil="true" in place of the children.
		/// </summary>
		public virtual void encode
		(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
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
		}		protected DKZ04_E_Typ_1 dKZ04_E_Typ_1;
		/// <summary>
		/// Set by decode from checkEmptyElement and read by decodeContent to avoid moving into a
		/// childless element.
		/// </summary>
		protected bool elementEmpty;
		protected XBNillableElem<string> bIS;
		/// <summary>
		/// The backing array can be longer than the entry count; _length_tEXT holds the number of
		/// valid entries, and every accessor goes through it.
		/// </summary>
		protected string[] tEXT;
		protected int _length_tEXT;
	}
	/// <summary>
	/// Same checks as FBString60, with a limit of 65 characters.
	/// </summary>
	public class FBString65
	{
		private static XBPatternValidator patternValidator;

		private FBString65()
		{
		}

		public static string encode(string value, XBContext xbContext) {
			if (value.Length > 65) {
				throw new XBLengthVioException(value.Length);
			}
			patternValidator.validate(value);
			return value;
		}

		public static string decode(string text, XBContext xbContext) {
			patternValidator.validate(text);
			if (text.Length > 65) {
				throw new XBLengthVioException(text.Length);
			}
			return text;
		}	static FBString65()
		{
			// Builds the same pattern as FBString60; only the length limits of the two classes
			// differ.
			patternValidator = new XBPatternValidator();
			patternValidator.addPattern("[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]([0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]*[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|])?|");
		}
	}
}
