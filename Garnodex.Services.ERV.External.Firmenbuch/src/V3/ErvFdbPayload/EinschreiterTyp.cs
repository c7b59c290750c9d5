/*
 * Holds an EinschreiterTyp value from the V1_8 Fdb namespace and converts it to and from XML,
 * checking each field. It has four required strings (Code, Bezug, IBAN and BIC) and an optional
 * Kundendaten. The static constructor builds the pattern validators once. decodeContent and
 * encodeContent apply them together with the same fixed length limits, so both directions enforce
 * one set of rules. decode and encode handle namespaces, attributes, xsi:type and xsi:nil, then
 * pass the children to decodeContent and encodeContent. Only Kundendaten has a presence flag; the
 * other getters return whatever was last stored, including null.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbPayload {
	public class EinschreiterTyp : com.objsys.xbinder.runtime.XBComplexType {
		public static readonly XBQualifiedName XSD_TYPE 
			= new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/V1_8", "EinschreiterTyp");

		/// <summary>
		/// decode sets this from the start tag. An empty EinschreiterTyp element makes
		/// decodeContent throw XBOccurrencesException(0), because Code is required.
		/// </summary>
		protected bool elementEmpty;

		protected string code;

		protected string bezug;

		protected string iBAN;

		protected string bIC;

		protected string kundendaten;

		/// <summary>
		/// Presence flag for Kundendaten. The element is encoded, and the getters return a value,
		/// only while this is true.
		/// </summary>
		protected bool _set_kundendaten;
		/// <summary>
		/// Expected child names in the fixed order decodeContent checks them: index 0 is Code and
		/// index 4 is Kundendaten.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/V1_8", "Code"),
			new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/V1_8", "Bezug"),
			new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/V1_8", "IBAN"),
			new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/V1_8", "BIC"),
			new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/V1_8", "Kundendaten")
		};
		static private XBPatternValidator code_patval;
		static private XBPatternValidator bezug_patval;
		static private XBPatternValidator iBAN_patval;
		static private XBPatternValidator bIC_patval;
		static private XBPatternValidator kundendaten_patval;
		/// <summary>
		/// Runs once before the type is first used, and every instance shares the validators built
		/// here. Code, Bezug and Kundendaten use one character class repeated with *. It limits
		/// which characters may appear but not how many, and an empty string matches, so their
		/// lengths are checked separately.
		/// </summary>
		static EinschreiterTyp() {
			code_patval = new XBPatternValidator();
			code_patval.addPattern( "[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚț ẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³μ¶·¸¹º»¼½¾¿×÷€™<>\'_/#]*") ; 
			bezug_patval = new XBPatternValidator();
			bezug_patval.addPattern( "[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚț ẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³μ¶·¸¹º»¼½¾¿×÷€™<>\'_/#]*") ; 
			iBAN_patval = new XBPatternValidator();
			// Only digits and capital letters, 5 to 34 of them, so lowercase or spaced input
			// fails.
			iBAN_patval.addPattern( "[0-9A-Z]{5,34}") ; 
			bIC_patval = new XBPatternValidator();
			// Digits and capital letters, 8 to 11 characters. "ABCDATWW" has 8 and passes;
			// "ABCDATW" has 7 and fails.
			bIC_patval.addPattern( "[0-9A-Z]{8,11}") ; 
			kundendaten_patval = new XBPatternValidator();
			kundendaten_patval.addPattern( "[0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚț ẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³μ¶·¸¹º»¼½¾¿×÷€™<>\'_/#]*") ; 
		}
		
		public string getCode() {
			return code;
		}
		
		public void setCode(string value) {
			code = value;
		}
		
		public string Code {
			get { return code; }
			set { code = value; }
		}

		public string getBezug() {
			return bezug;
		}
		
		public void setBezug(string value) {
			bezug = value;
		}
		
		public string Bezug {
			get { return bezug; }
			set { bezug = value; }
		}

		public string getIBAN() {
			return iBAN;
		}
		
		public void setIBAN(string value) {
			iBAN = value;
		}
		
		public string IBAN {
			get { return iBAN; }
			set { iBAN = value; }
		}

		public string getBIC() {
			return bIC;
		}
		
		public void setBIC(string value) {
			bIC = value;
		}
		
		public string BIC {
			get { return bIC; }
			set { bIC = value; }
		}

		public string getKundendaten() {
			if (!_set_kundendaten) {
				throw new XBException("field kundendaten not set");
			}
			return kundendaten;
		}
		
		public bool isSetKundendaten() {
			return _set_kundendaten;
		}
		
		public void setKundendaten(string value) {
			kundendaten = value;
			_set_kundendaten = true;
		}
		
		/// <summary>
		/// Clears the flag only. The stored text remains but is no longer encoded or returned.
		/// </summary>
		public void setKundendaten() {
			_set_kundendaten = false;
		}
		
		public string Kundendaten {
			get {
				if (!_set_kundendaten) {
					throw new XBException("field kundendaten not set");
				}
				return kundendaten;
			}
			set {
				kundendaten = value;
				_set_kundendaten = true;
			}
		}
		

		protected virtual void validateAttrs( bool[] _attrPresenceFlags) {
		}

		/// <summary>
		/// Always returns false, so any attribute outside the xsi and xmlns namespaces is accepted
		/// and ignored.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags,
			XBContext xbContext) {
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}

		/// <summary>
		/// Reads children strictly in the order Code, Bezug, IBAN, BIC, then the optional
		/// Kundendaten, and returns whether a content element remains. A different element where a
		/// required one is expected throws XBUnexpectedElementException. With decodeAllContent set,
		/// anything after the last known child also throws.
		/// </summary>
		protected virtual bool decodeContent( XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool moreContent;
				if (elementEmpty) {
					moreContent = false;
				}
				else {
					moreContent = XMLStreamHelper.moveToContentElement( reader);
				}
				if (moreContent) {
					string curLocalName = null;
					string curNamespaceURI = null;
					curLocalName = reader.LocalName;
					curNamespaceURI = reader.NamespaceURI;
					if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], curNamespaceURI, curLocalName)) {
						xbContext.decodeSchemaLocationAttrs( reader);
						string tmpCode = reader.ReadString();
						// The pattern check runs before the field is assigned and the length check
						// runs after it. After an XBLengthVioException, code already holds the
						// rejected text.
						code_patval.validate( tmpCode);
						code = tmpCode;
						// Code allows at most 7 characters: "ABC1234" (7) passes, and "ABC12345"
						// (8) throws XBLengthVioException(8).
						if (code.Length > 7) {
							throw new XBLengthVioException( code.Length);
						}
						moreContent = XMLStreamHelper.moveToContentElement( reader);
						if (moreContent) {
							curLocalName = reader.LocalName;
							curNamespaceURI = reader.NamespaceURI;
						}
					}
					else {
						if (moreContent) {
							throw new XBUnexpectedElementException(curNamespaceURI, curLocalName);
						}
						else {
							throw new XBOccurrencesException(0, "code");
						}
					}
					if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], curNamespaceURI, curLocalName)) {
						xbContext.decodeSchemaLocationAttrs( reader);
						string tmpBezug = reader.ReadString();
						bezug_patval.validate( tmpBezug);
						bezug = tmpBezug;
						// Bezug allows at most 25 characters; a 26-character value throws
						// XBLengthVioException(26).
						if (bezug.Length > 25) {
							throw new XBLengthVioException( bezug.Length);
						}
						moreContent = XMLStreamHelper.moveToContentElement( reader);
						if (moreContent) {
							curLocalName = reader.LocalName;
							curNamespaceURI = reader.NamespaceURI;
						}
					}
					else {
						if (moreContent) {
							throw new XBUnexpectedElementException(curNamespaceURI, curLocalName);
						}
						else {
							throw new XBOccurrencesException(0, "bezug");
						}
					}
					if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], curNamespaceURI, curLocalName)) {
						xbContext.decodeSchemaLocationAttrs( reader);
						string tmpIBAN = reader.ReadString();
						// There is no separate length check here; the pattern's 5 to 34 bound is
						// the only limit on IBAN, and the same holds for BIC with 8 to 11.
						iBAN_patval.validate( tmpIBAN);
						iBAN = tmpIBAN;
						moreContent = XMLStreamHelper.moveToContentElement( reader);
						if (moreContent) {
							curLocalName = reader.LocalName;
							curNamespaceURI = reader.NamespaceURI;
						}
					}
					else {
						if (moreContent) {
							throw new XBUnexpectedElementException(curNamespaceURI, curLocalName);
						}
						else {
							throw new XBOccurrencesException(0, "iBAN");
						}
					}
					if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], curNamespaceURI, curLocalName)) {
						xbContext.decodeSchemaLocationAttrs( reader);
						string tmpBIC = reader.ReadString();
						bIC_patval.validate( tmpBIC);
						bIC = tmpBIC;
						moreContent = XMLStreamHelper.moveToContentElement( reader);
						if (moreContent) {
							curLocalName = reader.LocalName;
							curNamespaceURI = reader.NamespaceURI;
						}
					}
					else {
						if (moreContent) {
							throw new XBUnexpectedElementException(curNamespaceURI, curLocalName);
						}
						else {
							throw new XBOccurrencesException(0, "bIC");
						}
					}
					if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], curNamespaceURI, curLocalName)) {
						xbContext.decodeSchemaLocationAttrs( reader);
						string tmpKundendaten = reader.ReadString();
						kundendaten_patval.validate( tmpKundendaten);
						kundendaten = tmpKundendaten;
						// Kundendaten allows at most 12 characters. Its presence flag is set only
						// after both checks pass.
						if (kundendaten.Length > 12) {
							throw new XBLengthVioException( kundendaten.Length);
						}
						_set_kundendaten = true;
						moreContent = XMLStreamHelper.moveToContentElement( reader);
					}
					// decode passes true here, so trailing elements are rejected rather than left
					// on the reader for a caller.
					if (decodeAllContent && moreContent) {
						throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName);
					}
				}
				else {
					throw new XBOccurrencesException(0);
				}
				return moreContent;
			}
			catch (XmlException e) {
				// Parser errors are rethrown as XBException with the original exception kept as
				// the inner exception.
				throw new XBException(e.ToString(), e);
			}
		}
		
		/// <summary>
		/// Each value is checked only after its start tag is written, so a failing length or
		/// pattern check throws with that element already opened on the encoder. A null Code or
		/// Bezug fails at the Length check with NullReferenceException.
		/// </summary>
		protected virtual void encodeContent( XBXmlEncoder encoder, XBContext xbContext) {
			encoder.encodeStartElement("Code", "ns://erv.justiz.gv.at/Fdb/V1_8", _ErvFdbPayload.NS_PREFIX);
			if (code.Length > 7) {
				throw new XBLengthVioException( code.Length);
			}
			string tmpCode = code;
			code_patval.validate( tmpCode);
			encoder.encodeChars(tmpCode);
			encoder.encodeEndElement();
			encoder.encodeStartElement("Bezug", "ns://erv.justiz.gv.at/Fdb/V1_8", _ErvFdbPayload.NS_PREFIX);
			if (bezug.Length > 25) {
				throw new XBLengthVioException( bezug.Length);
			}
			string tmpBezug = bezug;
			bezug_patval.validate( tmpBezug);
			encoder.encodeChars(tmpBezug);
			encoder.encodeEndElement();
			encoder.encodeStartElement("IBAN", "ns://erv.justiz.gv.at/Fdb/V1_8", _ErvFdbPayload.NS_PREFIX);
			// IBAN and BIC get only the pattern check, matching decodeContent.
			string tmpIBAN = iBAN;
			iBAN_patval.validate( tmpIBAN);
			encoder.encodeChars(tmpIBAN);
			encoder.encodeEndElement();
			encoder.encodeStartElement("BIC", "ns://erv.justiz.gv.at/Fdb/V1_8", _ErvFdbPayload.NS_PREFIX);
			string tmpBIC = bIC;
			bIC_patval.validate( tmpBIC);
			encoder.encodeChars(tmpBIC);
			encoder.encodeEndElement();
			// Kundendaten is written, and its length and pattern checks run, only when its flag is
			// set.
			if (_set_kundendaten) {
				encoder.encodeStartElement("Kundendaten", "ns://erv.justiz.gv.at/Fdb/V1_8", _ErvFdbPayload.NS_PREFIX);
				if (kundendaten.Length > 12) {
					throw new XBLengthVioException( kundendaten.Length);
				}
				string tmpKundendaten = kundendaten;
				kundendaten_patval.validate( tmpKundendaten);
				encoder.encodeChars(tmpKundendaten);
				encoder.encodeEndElement();
			}
		}
		
		public virtual void decode( XmlTextReader reader, XBContext xbContext, 
			bool isNilled, bool hasDefault) {
			decodeNamespaces( reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement( reader);
			for( bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
				string attrText = reader.Value;
				string attrNamespace = reader.NamespaceURI;
				string attrLocalName = reader.LocalName;
				string attrPrefix = reader.Prefix;
				// Attributes in the XML Schema instance and xmlns namespaces are skipped; the rest
				// go to decodeAttr, which ignores them.
				if( !attrNamespace.Equals("http://www.w3.org/2001/XMLSchema-instance") &&
					!attrNamespace.Equals("http://www.w3.org/2000/xmlns/")) {
					decodeAttr( attrLocalName, attrNamespace, attrPrefix, attrText,
						null, xbContext);
				}
			}
			validateAttrs( null);
			// A nilled element must be empty. The fields and the Kundendaten flag keep their
			// previous values.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement( reader);
				return;
			}
			decodeContent( reader, xbContext, true);
		}
		
		public virtual void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool
			ignoreContent) {
			encodeNamespaces( encoder);
			// xsi:type is written only when a declared type is given and is not EinschreiterTyp.
			if (!(elemDeclType == null) && !XSD_TYPE.equals( elemDeclType)) {
				encoder.encodeXsiType( XSD_TYPE);
			}
			encodeAttrs( encoder, xbContext);
			// With ignoreContent, only xsi:nil="true" is written. No field checks run, and unset
			// required fields cause no error.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent( encoder, xbContext);
		}
		
		public EinschreiterTyp() {
		}
	}
}
