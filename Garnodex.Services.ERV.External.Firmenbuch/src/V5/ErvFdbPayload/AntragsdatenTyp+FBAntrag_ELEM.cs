using System;
using System.Xml;
using com.objsys.xbinder.runtime;
/// <summary>
/// Decls of this schema, namespace 'ns://erv.justiz.gv.at/Fdb/V1_8'
/// </summary>
namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbPayload
{
	/// <summary>
	/// Complex type declaration.
	/// </summary>
	public class AntragsdatenTyp : XBComplexType
	{
		/// <summary>
		/// Antragscode has no presence flag: the getter returns whatever is stored, null included,
		/// and encodeContent writes it unconditionally, so it must be assigned before encoding.
		/// </summary>
		public string getAntragscode() { return antragscode; }
		public void setAntragscode(string value) { antragscode = value; }
		public string Antragscode { get { return antragscode; } set { antragscode = value; } }

		/// <summary>
		/// Throws XBException instead of returning the default 0 when Sitz was never set or was
		/// cleared, so callers should test isSetSitz first.
		/// </summary>
		public int getSitz()
		{
			if (!_set_sitz)
				throw new XBException("field sitz not set");
			return sitz;
		}
		public bool isSetSitz() { return _set_sitz; }
		public void setSitz(int value) { sitz = value; _set_sitz = true; }
		/// <summary>
		/// The parameterless overload only lowers the presence flag; the old value stays in the
		/// field but is neither returned nor encoded.
		/// </summary>
		public void setSitz() { _set_sitz = false; }
		public int Sitz { get { return getSitz(); } set { setSitz(value); } }

		/// <summary>
		/// FN, Fr, ReferenzIBAN and USPKUR follow the same scheme as Sitz: setting a value raises
		/// the flag, the getter throws while it is down, and encodeContent writes the element only
		/// when it is up.
		/// </summary>
		public string getFN()
		{
			if (!_set_fN)
				throw new XBException("field fN not set");
			return fN;
		}
		public bool isSetFN() { return _set_fN; }
		public void setFN(string value) { fN = value; _set_fN = true; }
		public void setFN() { _set_fN = false; }
		public string FN { get { return getFN(); } set { setFN(value); } }

		public string getFr()
		{
			if (!_set_fr)
				throw new XBException("field fr not set");
			return fr;
		}
		public bool isSetFr() { return _set_fr; }
		public void setFr(string value) { fr = value; _set_fr = true; }
		public void setFr() { _set_fr = false; }
		public string Fr { get { return getFr(); } set { setFr(value); } }

		/// <summary>
		/// Presence of Firmenwortlaut is tracked by null rather than a flag, so assigning null
		/// through the setter or the property marks it absent.
		/// </summary>
		public AntragsdatenTyp_Firmenwortlaut getFirmenwortlaut()
		{
			if ((object)firmenwortlaut == null)
				throw new XBException("field firmenwortlaut not set");
			return firmenwortlaut;
		}
		public bool isSetFirmenwortlaut() { return (object)firmenwortlaut != null; }
		public void setFirmenwortlaut(AntragsdatenTyp_Firmenwortlaut value) { firmenwortlaut = value; }
		public AntragsdatenTyp_Firmenwortlaut Firmenwortlaut { get { return getFirmenwortlaut(); } set { firmenwortlaut = value; } }

		public string getReferenzIBAN()
		{
			if (!_set_referenzIBAN)
				throw new XBException("field referenzIBAN not set");
			return referenzIBAN;
		}
		public bool isSetReferenzIBAN() { return _set_referenzIBAN; }
		public void setReferenzIBAN(string value) { referenzIBAN = value; _set_referenzIBAN = true; }
		public void setReferenzIBAN() { _set_referenzIBAN = false; }
		public string ReferenzIBAN { get { return getReferenzIBAN(); } set { setReferenzIBAN(value); } }

		public string getUSPKUR()
		{
			if (!_set_uSPKUR)
				throw new XBException("field uSPKUR not set");
			return uSPKUR;
		}
		public bool isSetUSPKUR() { return _set_uSPKUR; }
		public void setUSPKUR(string value) { uSPKUR = value; _set_uSPKUR = true; }
		public void setUSPKUR() { _set_uSPKUR = false; }
		public string USPKUR { get { return getUSPKUR(); } set { setUSPKUR(value); } }
		
		// Virtual methods for base class overridding
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		/// <summary>
		/// The type declares no attributes, so every attribute handed over by decode is reported as
		/// unhandled; decode ignores the result, which means extra attributes are skipped rather
		/// than rejected.
		/// </summary>
		protected virtual bool decodeAttr(
			string name,
			string ns,
			string prefix,
			string text,
			bool[] _attrPresenceFlags,
			XBContext xbContext)
		{
			// Return flag to tell wether this attr was handled by this decode method or not
			return false;
		}
		
		/// <summary>
		/// Writes nothing because the type has no attributes; being virtual, a subclass can
		/// override it to add its own.
		/// </summary>
		protected virtual void encodeAttrs(
			XBXmlEncoder encoder,
			XBContext xbContext)
		{
		}
		
		/// <summary>
		/// Matches children against particleInfo in strict sequence: Antragscode first and
		/// required, then each optional element at most once and only in its listed position.
		/// Returns true when the reader still stands on an element after the last match, which can
		/// only happen when decodeAllContent is false.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				// An empty element leaves bNext false and ends in XBOccurrencesException, because
				// Antragscode must appear.
				bool bNext = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
				if (bNext) {
					string sElemName = null;
					string sElemNs = null;
					sElemName = reader.LocalName;
					sElemNs = reader.NamespaceURI;
					if (bNext && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), sElemNs, sElemName)) {
						// Antragscode
						xbContext.decodeSchemaLocationAttrs(reader);
						string stemp0 = reader.ReadString();
						// The pattern is checked before the length limit, so a value with a
						// disallowed character fails on the pattern even when it is also too long.
						antragscode_patval.validate(stemp0);
						antragscode = stemp0;
						// Check for max length value
						if (antragscode.Length > 4)
							throw new XBLengthVioException(antragscode.Length);
						// Advance past the consumed element and cache the next child's name and
						// namespace, which the following matches compare against; when nothing
						// follows, bNext false short-circuits every later test.
						bNext = XMLStreamHelper.moveToContentElement(reader);
						if (bNext) {
							sElemName = reader.LocalName;
							sElemNs = reader.NamespaceURI;
						} // if bNext
					} else {
						if (bNext)
							throw new XBUnexpectedElementException(
								sElemNs,
								sElemName);
						else
							throw new XBOccurrencesException(0, "antragscode");
					}
					// Optional: if the current child is not Sitz the block is skipped and the same
					// element is offered to the next particle, so an absent optional field needs
					// no special handling.
					if (bNext && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]), sElemNs, sElemName)) {
						// Sitz
						xbContext.decodeSchemaLocationAttrs(reader);
						string stemp1 = reader.ReadString();
						// Whitespace is collapsed only for the integer, so " 12 " becomes "12" and
						// parses to 12, while the string fields keep their text exactly as read.
						stemp1 = XBSimpleType.whitespaceCollapse(stemp1);
						sitz = XBSimpleType.parseInt32(stemp1);
						_set_sitz = true;
						bNext = XMLStreamHelper.moveToContentElement(reader);
						if (bNext) {
							sElemName = reader.LocalName;
							sElemNs = reader.NamespaceURI;
						} // if bNext
					}
					if (bNext && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[2]), sElemNs, sElemName)) {
						// FN
						xbContext.decodeSchemaLocationAttrs(reader);
						string stemp2 = reader.ReadString();
						fN_patval.validate(stemp2);
						// The limit of 7 counts UTF-16 code units via string.Length, so a
						// 7-character value passes and an 8-character one throws
						// XBLengthVioException.
						fN = stemp2;
						// Check for max length value
						if (fN.Length > 7)
							throw new XBLengthVioException(fN.Length);
						_set_fN = true;
						bNext = XMLStreamHelper.moveToContentElement(reader);
						if (bNext) {
							sElemName = reader.LocalName;
							sElemNs = reader.NamespaceURI;
						} // if bNext
					}
					if (bNext && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[3]), sElemNs, sElemName)) {
						// Fr
						xbContext.decodeSchemaLocationAttrs(reader);
						string stemp3 = reader.ReadString();
						fr_patval.validate(stemp3);
						fr = stemp3;
						// Check for max length value
						if (fr.Length > 21)
							throw new XBLengthVioException(fr.Length);
						_set_fr = true;
						bNext = XMLStreamHelper.moveToContentElement(reader);
						if (bNext) {
							sElemName = reader.LocalName;
							sElemNs = reader.NamespaceURI;
						} // if bNext
					}
					if (bNext && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[4]), sElemNs, sElemName)) {
						// Firmenwortlaut
						firmenwortlaut = new AntragsdatenTyp_Firmenwortlaut();
						xbContext.decodeSchemaLocationAttrs(reader);
						firmenwortlaut.decode(reader, xbContext, false, false);
						bNext = XMLStreamHelper.moveToContentElement(reader);
						if (bNext) {
							sElemName = reader.LocalName;
							sElemNs = reader.NamespaceURI;
						} // if bNext
					}
					if (bNext && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[5]), sElemNs, sElemName)) {
						// ReferenzIBAN
						xbContext.decodeSchemaLocationAttrs(reader);
						string stemp4 = reader.ReadString();
						// ReferenzIBAN has no separate length check; its bounds come only from its
						// pattern.
						referenzIBAN_patval.validate(stemp4);
						referenzIBAN = stemp4;
						_set_referenzIBAN = true;
						bNext = XMLStreamHelper.moveToContentElement(reader);
						if (bNext) {
							sElemName = reader.LocalName;
							sElemNs = reader.NamespaceURI;
						} // if bNext
					}
					if (bNext && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[6]), sElemNs, sElemName)) {
						// USPKUR
						xbContext.decodeSchemaLocationAttrs(reader);
						string stemp5 = reader.ReadString();
						uSPKUR_patval.validate(stemp5);
						uSPKUR = stemp5;
						_set_uSPKUR = true;
						// No names are cached after the last particle, because the check that
						// follows reads the reader's position directly.
						bNext = XMLStreamHelper.moveToContentElement(reader);
					}
					// With decodeAllContent true any leftover element is out of order or unknown;
					// for example Antragscode, FN, Sitz matches Antragscode, skips index 1 because
					// FN is current, matches FN, then stops on Sitz here and throws
					// XBUnexpectedElementException.
					if (decodeAllContent && bNext)
						throw new XBUnexpectedElementException(
							reader.NamespaceURI,
							reader.LocalName);
				} // if (bNext)
				else
					throw new XBOccurrencesException(0);
				return bNext;
			}
			catch (XmlException xe) {
				// Reader errors surface as XBException with the original XmlException kept as the
				// inner exception.
				throw new XBException(xe.ToString(), xe);
			}
		}
		
		/// <summary>
		/// Writes children in the same order as particleInfo, which decodeContent requires;
		/// reordering these blocks would produce XML that decodeContent rejects.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("Antragscode", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
			// Unlike decodeContent, the length limit is tested before the pattern here, so an
			// over-long value fails on length first.
			if (antragscode.Length > 4)
				throw new XBLengthVioException(antragscode.Length);
			string stemp6 = antragscode;
			antragscode_patval.validate(stemp6);
			encoder.encodeChars(stemp6);
			encoder.encodeEndElement();
			if (_set_sitz) {
				encoder.encodeStartElement("Sitz", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
				stemp6 = sitz.ToString();
				// Integer text contains no markup characters, so it is written without escaping.
				encoder.encodeCharsNoEscaping(stemp6);
				encoder.encodeEndElement();
			} // optional
			if (_set_fN) {
				encoder.encodeStartElement("FN", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
				if (fN.Length > 7)
					throw new XBLengthVioException(fN.Length);
				stemp6 = fN;
				fN_patval.validate(stemp6);
				encoder.encodeChars(stemp6);
				encoder.encodeEndElement();
			} // optional
			if (_set_fr) {
				encoder.encodeStartElement("Fr", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
				if (fr.Length > 21)
					throw new XBLengthVioException(fr.Length);
				stemp6 = fr;
				fr_patval.validate(stemp6);
				encoder.encodeChars(stemp6);
				encoder.encodeEndElement();
			} // optional
			// Written only when non-null; the nested encode fills the element opened here, and
			// passing a null elemDeclType means it writes no xsi:type.
			if (firmenwortlaut != null) {
				encoder.encodeStartElement("Firmenwortlaut", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
				firmenwortlaut.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			} // optional
			// ReferenzIBAN and USPKUR are validated against their patterns only, with no explicit
			// length limit.
			if (_set_referenzIBAN) {
				encoder.encodeStartElement("ReferenzIBAN", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
				stemp6 = referenzIBAN;
				referenzIBAN_patval.validate(stemp6);
				encoder.encodeChars(stemp6);
				encoder.encodeEndElement();
			} // optional
			if (_set_uSPKUR) {
				encoder.encodeStartElement("USPKUR", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
				stemp6 = uSPKUR;
				uSPKUR_patval.validate(stemp6);
				encoder.encodeChars(stemp6);
				encoder.encodeEndElement();
			} // optional
		}
		
		/// <summary>
		/// Reads one element of this type; elementEmpty is recorded here for decodeContent, so
		/// decode must run first on the same instance.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			// Decode namespace declarations
			base.decodeNamespaces(reader);
			// Check for empty complex element
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			// Decode attributes
			for (bool bNext = reader.MoveToFirstAttribute(); bNext; bNext = reader.MoveToNextAttribute()) {
				string text = reader.Value;
				string sattrNS = reader.NamespaceURI;
				string sattrName = reader.LocalName;
				string sattrPrefix = reader.Prefix;
				// Attributes in the XML Schema instance namespace and namespace declarations are
				// excluded, so only ordinary attributes reach decodeAttr.
				if (sattrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && sattrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
					decodeAttr(sattrName, sattrNS, sattrPrefix, text, null, xbContext);
			} // for
			validateAttrs(null);
			// Decode content
			if (isNilled) {
				// this element is empty, move to the END_?ELEMENT
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				// Passing true turns any trailing unmatched child into an error instead of leaving
				// it for the caller.
				decodeContent(reader, xbContext, true);
			}
		}
		
		/// <summary>
		/// Namespaces, xsi:type and attributes are written before encodeContent opens any child
		/// element, since they belong to this element's own start tag.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			// Encode namespace declarations
			base.encodeNamespaces(encoder);
			// xsi:type is emitted only when the caller names a declared type different from
			// AntragsdatenTyp; a null elemDeclType, as nested calls pass, writes none.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			// Encode attributes
			encodeAttrs(encoder, xbContext);
			// Encode content
			if (ignoreContent) {
				// Nil output writes xsi:nil="true" and no children, so even the required
				// Antragscode is omitted.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			} // if (ignoreContent)
		}
		// Data members (note that inherited have a place too)
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "AntragsdatenTyp");
		/// <summary>
		/// Qualified names of the children in sequence order; decodeContent addresses them by
		/// index, so this order must stay aligned with the decode blocks and with encodeContent.
		/// </summary>
		protected static object[] particleInfo = new object[] {
				new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Antragscode"),	// [0]
				new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Sitz"),	// [1]
				new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "FN"),	// [2]
				new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Fr"),	// [3]
				new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Firmenwortlaut"),	// [4]
				new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "ReferenzIBAN"),	// [5]
				new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "USPKUR")	// [6]
		};
		// Facet validators
		static com.objsys.xbinder.runtime.XBPatternValidator antragscode_patval;
		static com.objsys.xbinder.runtime.XBPatternValidator fN_patval;
		static com.objsys.xbinder.runtime.XBPatternValidator fr_patval;
		static com.objsys.xbinder.runtime.XBPatternValidator referenzIBAN_patval;
		static com.objsys.xbinder.runtime.XBPatternValidator uSPKUR_patval;
		/// <summary>
		/// Per instance and set only by decode, so it reflects the element most recently read.
		/// </summary>
		protected bool elementEmpty;
		protected string antragscode;
		/// <summary>
		/// Value and flag are kept apart: sitz keeps its last value when the flag is cleared, and
		/// only _set_sitz decides whether it counts.
		/// </summary>
		protected int sitz;
		protected bool _set_sitz;
		protected string fN;
		protected bool _set_fN;
		protected string fr;
		protected bool _set_fr;
		protected AntragsdatenTyp_Firmenwortlaut firmenwortlaut;
		protected string referenzIBAN;
		protected bool _set_referenzIBAN;
		protected string uSPKUR;
		protected bool _set_uSPKUR;
		/// <summary>
		/// Builds the validators once for the type; being static, they are shared by every instance
		/// and used both when decoding and encoding.
		/// </summary>
		static AntragsdatenTyp() 
		{
			antragscode_patval  = new XBPatternValidator();
			antragscode_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*");
			fN_patval  = new XBPatternValidator();
			fN_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*");
			fr_patval  = new XBPatternValidator();
			fr_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*");
			referenzIBAN_patval  = new XBPatternValidator();
			// ReferenzIBAN accepts only digits and capital letters, between 5 and 34 of them; the
			// other fields use a broad character class with no count, leaving length to the
			// explicit checks where present.
			referenzIBAN_patval.addPattern("[0-9A-Z]{5,34}");
			uSPKUR_patval  = new XBPatternValidator();
			uSPKUR_patval.addPattern("[0-9a-zA-Z ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ!\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^~¡¢£¤¥¦§¨©ª«¬\u00AD®¯°±²³µ¶·¸¹º»¼½¾¿×÷€™<>'_/#|]*");
			}
	}
	/// <summary>
	/// Both children are required: the accessors use null as the absence marker, and decoding and
	/// encoding each fail without both.
	/// </summary>
	public class FBAntrag_ELEM : XBComplexType
	{
		public EinschreiterTyp getEinschreiter()
		{
			if ((object)einschreiter == null)
				throw new XBException("field einschreiter not set");
			return einschreiter;
		}
		public bool isSetEinschreiter() { return (object)einschreiter != null; }
		/// <summary>
		/// Passing null here makes isSetEinschreiter false and makes encodeContent throw.
		/// </summary>
		public void setEinschreiter(EinschreiterTyp value) { einschreiter = value; }
		public EinschreiterTyp Einschreiter { get { return getEinschreiter(); } set { einschreiter = value; } }
		
		public AntragsdatenTyp getAntragsdaten()
		{
			if ((object)antragsdaten == null)
				throw new XBException("field antragsdaten not set");
			return antragsdaten;
		}
		public bool isSetAntragsdaten() { return (object)antragsdaten != null; }
		public void setAntragsdaten(AntragsdatenTyp value) { antragsdaten = value; }
		public AntragsdatenTyp Antragsdaten { get { return getAntragsdaten(); } set { antragsdaten = value; } }
		
		// Virtual methods for base class overridding
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		/// <summary>
		/// No attributes are defined, so none is claimed.
		/// </summary>
		protected virtual bool decodeAttr(
			string name,
			string ns,
			string prefix,
			string text,
			bool[] _attrPresenceFlags,
			XBContext xbContext)
		{
			// Return flag to tell wether this attr was handled by this decode method or not
			return false;
		}
		
		protected virtual void encodeAttrs(
			XBXmlEncoder encoder,
			XBContext xbContext)
		{
		}
		
		/// <summary>
		/// Children must appear as Einschreiter then Antragsdaten; each is decoded by a new nested
		/// object whose decode consumes its subtree.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				// An empty element never reaches the child checks and throws
				// XBOccurrencesException(0).
				bool bNext = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
				if (bNext) {
					string sElemName = null;
					string sElemNs = null;
					sElemName = reader.LocalName;
					sElemNs = reader.NamespaceURI;
					if (bNext && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), sElemNs, sElemName)) {
						// Einschreiter
						einschreiter = new EinschreiterTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						einschreiter.decode(reader, xbContext, false, false);
						bNext = XMLStreamHelper.moveToContentElement(reader);
						if (bNext) {
							sElemName = reader.LocalName;
							sElemNs = reader.NamespaceURI;
						} // if bNext
					} else {
						// Here the first child is present but is not Einschreiter, so it is
						// reported as unexpected.
						if (bNext)
							throw new XBUnexpectedElementException(
								sElemNs,
								sElemName);
						else
							throw new XBOccurrencesException(0, "einschreiter");
					}
					if (bNext && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]), sElemNs, sElemName)) {
						// Antragsdaten
						antragsdaten = new AntragsdatenTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						antragsdaten.decode(reader, xbContext, false, false);
						bNext = XMLStreamHelper.moveToContentElement(reader);
					}
					else {
						// Reached when the child after Einschreiter is something else, giving
						// XBUnexpectedElementException, or when Einschreiter was the last child,
						// giving XBOccurrencesException naming antragsdaten.
						if (bNext)
							throw new XBUnexpectedElementException(
								sElemNs,
								sElemName);
						else
							throw new XBOccurrencesException(0, "antragsdaten");
					}
					// A third or repeated child fails here when all content must be consumed.
					if (decodeAllContent && bNext)
						throw new XBUnexpectedElementException(
							reader.NamespaceURI,
							reader.LocalName);
				} // if (bNext)
				else
					throw new XBOccurrencesException(0);
				return bNext;
			}
			catch (XmlException xe) {
				throw new XBException(xe.ToString(), xe);
			}
		}
		
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Each child is checked just before it is written, so a missing Antragsdaten throws
			// only after Einschreiter is already in the encoder's output.
			if (einschreiter == null)
				throw new XBException("field einschreiter not set");
			encoder.encodeStartElement("Einschreiter", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
			einschreiter.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (antragsdaten == null)
				throw new XBException("field antragsdaten not set");
			encoder.encodeStartElement("Antragsdaten", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
			antragsdaten.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		
		/// <summary>
		/// Same reading sequence as AntragsdatenTyp.decode: namespaces, empty check, attributes,
		/// then either an empty-element assertion when nilled or full content decoding.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			// Decode namespace declarations
			base.decodeNamespaces(reader);
			// Check for empty complex element
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			// Decode attributes
			for (bool bNext = reader.MoveToFirstAttribute(); bNext; bNext = reader.MoveToNextAttribute()) {
				string text = reader.Value;
				string sattrNS = reader.NamespaceURI;
				string sattrName = reader.LocalName;
				string sattrPrefix = reader.Prefix;
				if (sattrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && sattrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
					decodeAttr(sattrName, sattrNS, sattrPrefix, text, null, xbContext);
			} // for
			validateAttrs(null);
			// Decode content
			if (isNilled) {
				// this element is empty, move to the END_?ELEMENT
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		}
		
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			// Encode namespace declarations
			base.encodeNamespaces(encoder);
			// Writes xsi:type only for a non-null declared type other than FBAntrag_ELEM.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			// Encode attributes
			encodeAttrs(encoder, xbContext);
			// Encode content
			if (ignoreContent) {
				// Nil output writes no children, so the required-child checks in encodeContent are
				// not reached.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			} // if (ignoreContent)
		}
		// Data members (note that inherited have a place too)
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "FBAntrag_ELEM");
		/// <summary>
		/// Indices 0 and 1 are read by decodeContent; the order mirrors encodeContent.
		/// </summary>
		protected static object[] particleInfo = new object[] {
				new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Einschreiter"),	// [0]
				new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_8", "Antragsdaten")	// [1]
		};
		/// <summary>
		/// Recorded by decode and read by decodeContent, as in AntragsdatenTyp.
		/// </summary>
		protected bool elementEmpty;
		protected EinschreiterTyp einschreiter;
		protected AntragsdatenTyp antragsdaten;
	}
}
