using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
	/**
	 * XML Schema complex type.
	 */
	public class FU_DKZ10_EV_Typ : XBComplexType {
		/**
		 * Default constructor.
		 * Note: This constructor will not initialize elements with default values
		 * or required fields. 
		 */
		public FU_DKZ10_EV_Typ ()
		{		
		}

		/** XML schema type information. */
		public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_EV_Typ");

		/// <summary>
		/// Schema order of the sequence particles: DATVON, DATBIS, TXTVERTR. The district code
		/// choice sits between DATBIS and TXTVERTR and is matched through
		/// FU_DKZ10_EV_Typ_3.acceptsElem, not through this array.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR"),
		};

		/// <summary>
		/// Set by decode from the start tag before decodeContent runs. For a self-closing element,
		/// decodeContent does not try to read any children.
		/// </summary>
		protected bool elementEmpty;

		/**
		 * Returns field "<I>dATVON</I>".
		 */
		public string getDATVON () {
			return dATVON;
		}

		/** Set field "<I>dATVON</I>" to a value. */
		public void setDATVON (string value) {
			dATVON = value;
		}

		public string DATVON {
			get {
				return dATVON;
			}
			set {
				dATVON = value;
			}
		}


		/**
		 * Field <I>dATVON</I>.
		 */
		protected string     dATVON;

		/**
		 * Returns field "<I>dATBIS</I>"; throws if it is not set.
		 */
		public XBNillableElem<string> getDATBIS () {
			// A null field means DATBIS is absent and reading it throws. An explicit xsi:nil is
			// represented instead by a non-null wrapper whose isNilled is true.
			if (dATBIS == null) {
				throw new XBException ("field dATBIS not set");
			}
			return dATBIS;
		}

		/** Check if a field is actually set. */
		public bool isSetDATBIS () {
			return dATBIS != null;
		}

		/** Set field "<I>dATBIS</I>" to a value. */
		public void setDATBIS (XBNillableElem<string> value) {
			dATBIS = value;
		}

		public XBNillableElem<string> DATBIS {
			get {
				if (dATBIS == null) {
					throw new XBException ("field dATBIS not set");
				}
				return dATBIS;
			}
			set {
				dATBIS = value;
			}
		}


		/**
		 * Field <I>dATBIS</I>.
		 */
		protected XBNillableElem<string> dATBIS;

		/**
		 * Returns field "<I>FU_DKZ10_EV_Typ_3</I>"; throws if it is not set.
		 */
		public FU_DKZ10_EV_Typ_3 getFU_DKZ10_EV_Typ_3 () {
			if (fU_DKZ10_EV_Typ_3 == null) {
				throw new XBException ("field fU_DKZ10_EV_Typ_3 not set");
			}
			return fU_DKZ10_EV_Typ_3;
		}

		/** Check if a field is actually set. */
		public bool isSetFU_DKZ10_EV_Typ_3 () {
			return fU_DKZ10_EV_Typ_3 != null;
		}

		/** Set field "<I>FU_DKZ10_EV_Typ_3</I>" to a value. */
		public void setFU_DKZ10_EV_Typ_3 (FU_DKZ10_EV_Typ_3 value) {
			fU_DKZ10_EV_Typ_3 = value;
		}

		public FU_DKZ10_EV_Typ_3 FU_DKZ10_EV_Typ_3 {
			get {
				if (fU_DKZ10_EV_Typ_3 == null) {
					throw new XBException ("field fU_DKZ10_EV_Typ_3 not set");
				}
				return fU_DKZ10_EV_Typ_3;
			}
			set {
				fU_DKZ10_EV_Typ_3 = value;
			}
		}


		/**
		 * Field <I>fU_DKZ10_EV_Typ_3</I>.
		 */
		protected FU_DKZ10_EV_Typ_3 fU_DKZ10_EV_Typ_3;

		/**
		 * Returns all occurrences of field "<I>tXTVERTR</I>" as an array with exactly the number of 
		 * occurrences in the instance; throws if the field is not set.
		 */
		public string[] getTXTVERTR ()
		{
			// Returns a copy of the first _length_tXTVERTR entries. After decoding, the backing
			// array always has 13 slots, so the copy also hides the unused trailing nulls.
			if (tXTVERTR == null) {
				throw new XBException ("field tXTVERTR not set");
			}
			string[] tXTVERTRArray = new string[_length_tXTVERTR];
			Array.Copy (tXTVERTR, tXTVERTRArray, _length_tXTVERTR);
			return tXTVERTRArray;
		}

		/** Returns one occurrence of field "<I>tXTVERTR</I>"; throws if the field is not set
		 * or the index is out of range.
		 */
		public string getTXTVERTR (int index)
		{
			if (tXTVERTR == null) {
				throw new XBException ("field tXTVERTR not set");
			}
			// Negative indexes are not checked here; they fall through to the array access and
			// raise the runtime's own IndexOutOfRangeException.
			if (index >= _length_tXTVERTR) {
				throw new XBArrayException (index);
			}

			return tXTVERTR[index];
		}

		/**
		 * Returns number of occurrences of field "<I>tXTVERTR</I>".
		 */
		public int getTXTVERTRLength ()
		{
			if (tXTVERTR == null) {
				throw new XBException ("field tXTVERTR not set");
			}
			return _length_tXTVERTR;
		}

		/** Returns wether or not this repetitive field is set. */
		public bool isSetTXTVERTR () {
			return tXTVERTR != null;
		}

		/** Set field "<I>tXTVERTR</I>" to a value. Use this method
		 * if you want to store all occurrences at once.
		 */
		public void setTXTVERTR (string[] value)
		{
			// Takes a defensive copy, so later changes to the caller's array do not affect this
			// instance. A null argument throws at value.Length.
			tXTVERTR = new string[value.Length];
			value.CopyTo(tXTVERTR, 0);
			_length_tXTVERTR = value.Length;
		}

		/** Set a specific occurrence of field "<I>tXTVERTR</I>" to a value. */
		public void setTXTVERTR (int index, string value)
		{
			if (tXTVERTR == null) {
				throw new XBException ("field tXTVERTR not set");
			}
			if (index >= _length_tXTVERTR) {
				throw new XBArrayException (index);
			}

			tXTVERTR[index] = value;
		}

		/** Set size of occurrences array (field "<I>tXTVERTR</I>")
		 * for use with method setTXTVERTR(index,value).
		 */
		public void setTXTVERTR (int length)
		{
			// All slots start out null. Each one has to be filled through setTXTVERTR(index,
			// value) before encoding, because FBString60.encode receives whatever each slot holds.
			this._length_tXTVERTR = length;
			tXTVERTR = new string[length];
		}

		public string[] TXTVERTR {
			get {
				if (tXTVERTR == null) {
					throw new XBException ("field tXTVERTR not set");
				}
				string[] tXTVERTRArray = new string[_length_tXTVERTR];
				Array.Copy (tXTVERTR, tXTVERTRArray, _length_tXTVERTR);
				return tXTVERTRArray;
			}
			set {
				tXTVERTR = new string[value.Length];
				value.CopyTo(tXTVERTR, 0);
				_length_tXTVERTR = value.Length;
			}
		}



		/**
		 * Field <I>tXTVERTR</I>.
		 */
		protected string[]     tXTVERTR;
		protected int _length_tXTVERTR;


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

				// A self-closing element has no children to step into. It falls to the final else
				// and fails, because DATVON and the other particles are mandatory.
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

					// Each mandatory particle follows the same pattern: match and consume it, then
					// refresh the name and namespace for the next step. A different element is
					// reported as unexpected, and the end of content as zero occurrences.
					if (_hasContentEvent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _namespaceURI, _localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string simpleText = reader.ReadString();
						dATVON = XBSimpleType.whitespaceCollapse(simpleText);
						_hasContentEvent = XMLStreamHelper.moveToContentElement(reader);
						if (_hasContentEvent) {
							_localName = reader.LocalName;
							_namespaceURI = reader.NamespaceURI;
						}
					} else if (_hasContentEvent) {
						throw new XBUnexpectedElementException (_namespaceURI, _localName);
					} else {
						throw new XBOccurrencesException (0, "dATVON");
					}

					if (_hasContentEvent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _namespaceURI, _localName)) {
						dATBIS = new XBNillableElem<string>();
						// The xsi:nil state is read before ReadString moves the reader off the
						// start tag and its attributes.
						dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
						xbContext.decodeSchemaLocationAttrs(reader);
						string simpleText = reader.ReadString();
						if (dATBIS.isNilled) {
							// A nilled DATBIS must be empty. For example, <DATBIS
							// xsi:nil="true">x</DATBIS> is rejected, and the wrapper's elemValue
							// stays unset.
							if (simpleText.Length != 0)
							{
								throw new XBException("nilled element contains content");
							}
						}
						else
						{
							simpleText = XBSimpleType.whitespaceCollapse(simpleText);
							dATBIS.elemValue = simpleText;
						}
						_hasContentEvent = XMLStreamHelper.moveToContentElement(reader);
						if (_hasContentEvent) {
							_localName = reader.LocalName;
							_namespaceURI = reader.NamespaceURI;
						}
					} else if (_hasContentEvent) {
						throw new XBUnexpectedElementException (_namespaceURI, _localName);
					} else {
						throw new XBOccurrencesException (0, "dATBIS");
					}

					if (_hasContentEvent && FU_DKZ10_EV_Typ_3.acceptsElem(_namespaceURI, _localName)) {
						fU_DKZ10_EV_Typ_3 = new FU_DKZ10_EV_Typ_3 ();
						fU_DKZ10_EV_Typ_3.decode(reader, xbContext);
						// The choice decoder leaves the reader positioned, so the parent only
						// checks whether this is the end of the parent element instead of moving
						// again.
						_hasContentEvent = ! XMLStreamHelper.isEndContent(reader);
						if (_hasContentEvent) {
							_localName = reader.LocalName;
							_namespaceURI = reader.NamespaceURI;
						}
					} else if (_hasContentEvent) {
						throw new XBUnexpectedElementException (_namespaceURI, _localName);
					} else {
						throw new XBOccurrencesException (0, "fU_DKZ10_EV_Typ_3");
					}

					_length_tXTVERTR = 0;
					// 13 is the schema's upper bound for TXTVERTR. The loop stops as soon as 13
					// lines have been read, so a fourteenth TXTVERTR element is left for the
					// trailing-content check.
					tXTVERTR = new string[13];
					if (_hasContentEvent) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], _namespaceURI, _localName)) {
							xbContext.decodeSchemaLocationAttrs(reader);
							string simpleText = reader.ReadString();
							tXTVERTR[_length_tXTVERTR] = FBString60.decode(simpleText, xbContext);
							_length_tXTVERTR++;
							_hasContentEvent = XMLStreamHelper.moveToContentElement(reader);
							if (!_hasContentEvent || _length_tXTVERTR >= 13) {
								break;
							}
							_localName = reader.LocalName;
							_namespaceURI = reader.NamespaceURI;
						}
					}

					// At least one TXTVERTR line is required. Zero lines with nothing following is
					// an occurrence error, and zero lines followed by some other element is an
					// unexpected-element error.
					if (_length_tXTVERTR < 1 && !_hasContentEvent) {
						throw new XBOccurrencesException (_length_tXTVERTR, "tXTVERTR");
					}

					if (_length_tXTVERTR == 0 && _hasContentEvent) {
						throw new XBUnexpectedElementException (_namespaceURI, _localName);
					}

					// With decodeAllContent set, anything left over, such as a fourteenth
					// TXTVERTR, is reported as unexpected.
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
			encoder.encodeStartElement ("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// DATVON is written without a null check. A null value passes straight to encodeChars.
			string simpleText = dATVON;
			encoder.encodeChars (simpleText);
			encoder.encodeEndElement ();
			if (dATBIS == null) {
				throw new XBException ("field dATBIS not set");
			}
			encoder.encodeStartElement ("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			if (dATBIS.isNilled) {
				encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				simpleText = dATBIS.elemValue;
				encoder.encodeChars (simpleText);
			}
			encoder.encodeEndElement ();
			if (fU_DKZ10_EV_Typ_3 == null) {
				throw new XBException ("field fU_DKZ10_EV_Typ_3 not set");
			}
			fU_DKZ10_EV_Typ_3.encode (encoder, xbContext);
			// Enforces the 1 to 13 line range on output. This covers arrays given through
			// setTXTVERTR(string[]), which has no size check of its own.
			if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13) {
				throw new XBOccurrencesException (tXTVERTR == null ? 0 : _length_tXTVERTR);
			}
			if (tXTVERTR != null) {
				for (int i = 0; i < _length_tXTVERTR; i++) {
					encoder.encodeStartElement ("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					simpleText = FBString60.encode(tXTVERTR[i], xbContext);
					encoder.encodeChars (simpleText);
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

			// This has to be evaluated while the reader is still on the start tag, before the
			// attribute loop moves it onto the attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool hasAttr;
			for (hasAttr = reader.MoveToFirstAttribute() ; hasAttr ; hasAttr = reader.MoveToNextAttribute()) {
				string text = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				// Attributes in the xsi and xmlns namespaces are skipped. Every other attribute is
				// passed to decodeAttr, which accepts none in this type, so they are ignored.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}
			validateAttrs (null);

			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				decodeContent (reader, xbContext, true);
			}
		}

		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces (encoder);
			// xsi:type is written only when the declared element type differs from this type,
			// which can happen when a subtype is serialized in the base type's place.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs (encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				encodeContent (encoder, xbContext);
			}
		}
	}
}
