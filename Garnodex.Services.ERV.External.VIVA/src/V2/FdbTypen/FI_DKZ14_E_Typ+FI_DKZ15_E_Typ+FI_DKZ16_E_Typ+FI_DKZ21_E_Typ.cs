/*
 * Binds four XML Schema complex types, each holding one or two child elements, to .NET objects,
 * plus two static string checkers that they share. decode reads namespaces and attributes from an
 * XmlTextReader and records whether the element is empty. It then hands off to decodeContent,
 * which walks the child elements in schema order and checks each value with FBString1, FBString4
 * or decimal parsing before storing it. encode writes namespaces, an optional xsi:type, and then
 * either an xsi:nil marker or the child elements from encodeContent. decode sets the elementEmpty
 * flag that decodeContent reads, so decode must run first, on a reader positioned at the type's
 * element.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
	using System;
	using System.Xml;
	using com.objsys.xbinder.runtime;

	#region private type [de.bmeia.justiz.firmenbuch.fdb2.komponenten.common.firmenbuchtypen.FBString1]

	
	/// <summary>
	/// Static-only checker for strings of at most one character. encode and decode both enforce the
	/// length limit and the shared pattern, and return the input unchanged. It is used for
	/// ORGANISATIONSFORM, RECHTSEIGENSCHAFT and AKTART.
	/// </summary>
	public class FBString1 {
		/// <summary>
		/// Built once by the static constructor and shared by every encode and decode call.
		/// </summary>
		private static XBPatternValidator patternValidator;
		static FBString1() {
			patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();
			// The first alternative takes one character from a class without space, then
			// optionally a run that may include space and must end in a character without space.
			// So a value can neither start nor end with a space. With the one-character limit,
			// only the first class can ever match.
			patternValidator.addPattern("["
				+ "0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêë"
				+ "ìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖė"
				+ "ĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺ"
				+ "ĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũ"
				+ "ŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ"
				+ "!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª"
				+ "«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]"
				+ "(["
				+ "0-9a-zA-Z "
				+ "ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìí"
				+ "îïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖė"
				+ "ĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹ"
				+ "ĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦ"
				+ "ŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ"
				+ "!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª"
				+ "«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|"
				+ "]*"
				+ "["
				+ "0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéê"
				+ "ëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖ"
				+ "ėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹ"
				+ "ĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧ"
				+ "ŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ"
				+ "!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨"
				+ "©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]"
				+ ")?"
				+ "|");
		}
		/// <summary>
		/// The private constructor keeps the class static-only.
		/// </summary>
		private FBString1() {}
		
		/// <summary>
		/// value must not be null, because its Length is read first. Length is checked before the
		/// pattern: "AB" has length 2 &gt; 1 and throws XBLengthVioException(2) without reaching
		/// the validator.
		/// </summary>
		public static String encode(String value, com.objsys.xbinder.runtime.XBContext xbContext) {
			if (value.Length > 1) {
				throw new com.objsys.xbinder.runtime.XBLengthVioException(value.Length);
			}
			patternValidator.validate(value);
			return value;
		}
		
		/// <summary>
		/// The order is reversed from encode: the pattern is checked first, then the length. A text
		/// that breaks both rules is therefore reported by the validator rather than as a length
		/// violation.
		/// </summary>
		public static String decode(String text, com.objsys.xbinder.runtime.XBContext xbContext) {
			patternValidator.validate(text);
			if (text.Length > 1) {
				throw new com.objsys.xbinder.runtime.XBLengthVioException(text.Length);
			}
			return text;
		}
	} // end of class FBString1
	#endregion
	#region private type [de.bmeia.justiz.firmenbuch.fdb2.komponenten.common.firmenbuchtypen.FI_DKZ14_E_Typ]

	/// <summary>  class for FI_DKZ14_E_Typ complex type</summary>
	public class FI_DKZ14_E_Typ : XBComplexType {
		/// <summary>  element indicator flags</summary>
		protected bool elementEmpty;
		/// <summary>  element ORGANISATIONSFORM </summary>
		protected String oRGANISATIONSFORM;
		/// <summary>  XBQualifiedName for this type (from schema)</summary>
		public static readonly XBQualifiedName XSD_TYPE = 
						new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ14_E_Typ");
		/// <summary>
		/// Expected child element names in schema order. decodeContent compares the reader's
		/// current element with particleInfo[0].
		/// </summary>
		protected static object[] particleInfo = {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ORGANISATIONSFORM")
		};
		/// <summary>  property accessors </summary>
		public String getORGANISATIONSFORM() {
			return oRGANISATIONSFORM;
		}
		
		public void setORGANISATIONSFORM(String value) {
			this.oRGANISATIONSFORM = value;
		}
		public String ORGANISATIONSFORM {
			get {
				return oRGANISATIONSFORM;
			}
			set {
				this.oRGANISATIONSFORM = value;
			}
		}
		
		/// <summary>
		/// This type declares no attributes, so the attribute hooks do nothing. decodeAttr returns
		/// false for every attribute, and decode ignores that result.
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
		/// Reads the single required ORGANISATIONSFORM child. An empty element, or no child element
		/// found, throws XBOccurrencesException(0). A child with any other name throws
		/// XBUnexpectedElementException. The return value tells whether another element follows the
		/// child.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool elemPresent;
				// elementEmpty comes from decode; a self-closing element has no child to move to.
				if (elementEmpty)
					elemPresent = false;
				else
					elemPresent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				if (elemPresent) {		// decode sequence child elements

					String xml_element_name_ = null;
					String elementNS = null;

					{ // just to limit scoping on declarations (to avoid CS0136)
						
						// The name and namespace are captured here so that the match below and any
						// exception report the same element.
						xml_element_name_ = reader.LocalName;
						elementNS = reader.NamespaceURI;
						
						if (elemPresent && 
							com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
								(com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], 
								elementNS, xml_element_name_)) { // ORGANISATIONSFORM
								// Lets the context record xsi schema-location attributes on the
								// child before its text is consumed.
								xbContext.decodeSchemaLocationAttrs(reader); 
								// ReadString collects the child's text. FBString1.decode then
								// rejects text that is longer than one character or off the
								// pattern.
								String element_txt = reader.ReadString();
								this.oRGANISATIONSFORM = FBString1.decode(element_txt, xbContext);
								// Moves past the child, so the check below sees whatever element
								// follows.
								elemPresent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						} else {
							if (elemPresent) {
								throw new XBUnexpectedElementException(elementNS, xml_element_name_);
							} 
							else {
								throw new XBOccurrencesException(0, "oRGANISATIONSFORM");
							}
						}
					}
					// With decodeAllContent true, as decode always passes it, any element after
					// the single child is an error.
					if (decodeAllContent && elemPresent)
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				} else {
					throw new XBOccurrencesException(0);
				}
				return elemPresent;
			} catch (XmlException e) {
				// XML errors from the reader are rewrapped as XBException, with the original kept
				// as the inner exception.
				throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
			}
		}
		
		/// <summary>
		/// Always writes the child. A null oRGANISATIONSFORM fails at the Length check in
		/// FBString1.encode.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			encoder.encodeStartElement("ORGANISATIONSFORM", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			String elem_text = FBString1.encode(this.oRGANISATIONSFORM, xbContext);
			encoder.encodeChars(elem_text);
			encoder.encodeEndElement();
		}

		/// <summary>
		/// Entry point for reading this type; hasDefault is not used here.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			base.decodeNamespaces(reader);
			// Captured before the attribute loop moves the reader onto attributes.
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

			for (bool more_attrs = reader.MoveToFirstAttribute(); more_attrs; more_attrs = reader.MoveToNextAttribute()) {
				string text = reader.Value;
				string attr_ns = reader.NamespaceURI;
				string lname = reader.LocalName;
				string attr_prefix = reader.Prefix;
				// Namespace declarations and xsi attributes are skipped; every other attribute
				// goes to decodeAttr. Nil state reaches this method through isNilled rather than
				// through this loop.
				if (attr_ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
					attr_ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr (lname, attr_ns, attr_prefix, text, null, xbContext);
				}
			} // end of for
			// Called with null because no attributes are tracked for presence.
			validateAttrs(null);
			
			// A nilled element must be empty. Otherwise the child is required and is decoded with
			// decodeAllContent true.
			if (isNilled) {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			} else {
				this.decodeContent(reader, xbContext, true);
			}
		}
		
		/// <summary>
		/// elemDeclType is compared with XSD_TYPE. xsi:type is written only when elemDeclType is
		/// non-null and differs; with null, nothing is added.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			base.encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);
			
			// ignoreContent writes xsi:nil="true" and no child element at all.
			if (ignoreContent) 
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			else
				encodeContent(encoder, xbContext);
		}

	} // end of class FI_DKZ14_E_Typ
	#endregion
	#region private type [de.bmeia.justiz.firmenbuch.fdb2.komponenten.common.firmenbuchtypen.FI_DKZ15_E_Typ]

	/// <summary>  class for FI_DKZ15_E_Typ complex type</summary>
	public class FI_DKZ15_E_Typ : XBComplexType {
		/// <summary>  element indicator flags</summary>
		protected bool elementEmpty;
		/// <summary>  element RECHTSEIGENSCHAFT </summary>
		protected String rECHTSEIGENSCHAFT;
		/// <summary>  XBQualifiedName for this type (from schema)</summary>
		public static readonly XBQualifiedName XSD_TYPE = 
						new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ15_E_Typ");
		/// <summary>
		/// The single expected child name, used at particleInfo[0] in decodeContent.
		/// </summary>
		protected static object[] particleInfo = {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSEIGENSCHAFT")
		};
		/// <summary>  property accessors </summary>
		public String getRECHTSEIGENSCHAFT() {
			return rECHTSEIGENSCHAFT;
		}
		
		public void setRECHTSEIGENSCHAFT(String value) {
			this.rECHTSEIGENSCHAFT = value;
		}
		public String RECHTSEIGENSCHAFT {
			get {
				return rECHTSEIGENSCHAFT;
			}
			set {
				this.rECHTSEIGENSCHAFT = value;
			}
		}
		
		/// <summary>
		/// No attributes are declared; decodeAttr answers false and decode ignores the answer.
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
		/// An empty element or a missing child throws XBOccurrencesException(0). A wrong first
		/// child, or any element after RECHTSEIGENSCHAFT, throws XBUnexpectedElementException.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool elemPresent;
				// Relies on elementEmpty having been set by decode beforehand.
				if (elementEmpty)
					elemPresent = false;
				else
					elemPresent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				if (elemPresent) {		// decode sequence child elements

					String xml_element_name_ = null;
					String elementNS = null;

					{ // just to limit scoping on declarations (to avoid CS0136)
						
						xml_element_name_ = reader.LocalName;
						elementNS = reader.NamespaceURI;
						
						if (elemPresent && 
							com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
								(com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], 
								elementNS, xml_element_name_)) { // RECHTSEIGENSCHAFT
								// Schema-location attributes on the child are handed to the
								// context before its text is read.
								xbContext.decodeSchemaLocationAttrs(reader); 
								String element_txt = reader.ReadString();
								// A text such as "XY" fails the one-character limit in
								// FBString1.decode, after passing or failing the pattern first.
								this.rECHTSEIGENSCHAFT = FBString1.decode(element_txt, xbContext);
								// Moving past the child here is what lets the trailing check
								// detect an extra element.
								elemPresent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						} else {
							if (elemPresent) {
								throw new XBUnexpectedElementException(elementNS, xml_element_name_);
							} 
							else {
								throw new XBOccurrencesException(0, "rECHTSEIGENSCHAFT");
							}
						}
					}
					if (decodeAllContent && elemPresent)
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				} else {
					throw new XBOccurrencesException(0);
				}
				return elemPresent;
			} catch (XmlException e) {
				// Only XmlException is rewrapped; exceptions already raised as XBinder exceptions
				// pass through unchanged.
				throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
			}
		}
		
		/// <summary>
		/// The child is written even when rECHTSEIGENSCHAFT is null, which then fails in
		/// FBString1.encode.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			encoder.encodeStartElement("RECHTSEIGENSCHAFT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			String elem_text = FBString1.encode(this.rECHTSEIGENSCHAFT, xbContext);
			encoder.encodeChars(elem_text);
			encoder.encodeEndElement();
		}

		/// <summary>
		/// Records emptiness, skips xsi and xmlns attributes, then either asserts an empty nilled
		/// element or decodes the required child.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			base.decodeNamespaces(reader);
			// Must be read before MoveToFirstAttribute changes the reader position.
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

			for (bool more_attrs = reader.MoveToFirstAttribute(); more_attrs; more_attrs = reader.MoveToNextAttribute()) {
				string text = reader.Value;
				string attr_ns = reader.NamespaceURI;
				string lname = reader.LocalName;
				string attr_prefix = reader.Prefix;
				if (attr_ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
					attr_ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr (lname, attr_ns, attr_prefix, text, null, xbContext);
				}
			} // end of for
			validateAttrs(null);
			
			// isNilled comes from the caller; a nilled element with content is rejected by
			// assertEmptyElement.
			if (isNilled) {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			} else {
				this.decodeContent(reader, xbContext, true);
			}
		}
		
		/// <summary>
		/// Writes xsi:type only for a non-null elemDeclType that differs from XSD_TYPE.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			base.encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);
			
			// The nil path skips encodeContent, so a null rECHTSEIGENSCHAFT causes no failure
			// there.
			if (ignoreContent) 
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			else
				encodeContent(encoder, xbContext);
		}

	} // end of class FI_DKZ15_E_Typ
	#endregion
	#region private type [de.bmeia.justiz.firmenbuch.fdb2.komponenten.common.firmenbuchtypen.FBString4]

	
	/// <summary>
	/// Same checker as FBString1, with an identical pattern but a limit of four characters. Used
	/// for AUSLSTAT.
	/// </summary>
	public class FBString4 {
		/// <summary>
		/// Created once in the static constructor; shared by encode and decode.
		/// </summary>
		private static XBPatternValidator patternValidator;
		static FBString4() {
			patternValidator = new com.objsys.xbinder.runtime.XBPatternValidator();
			// The pattern keeps both ends free of spaces. Inside a value of two to four
			// characters, spaces are allowed in the middle class.
			patternValidator.addPattern("["
				+ "0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêë"
				+ "ìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖė"
				+ "ĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹĺ"
				+ "ĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧŨũ"
				+ "ŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ"
				+ "!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª"
				+ "«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]"
				+ "(["
				+ "0-9a-zA-Z "
				+ "ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìí"
				+ "îïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖė"
				+ "ĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹ"
				+ "ĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦ"
				+ "ŧŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ"
				+ "!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨©ª"
				+ "«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|"
				+ "]*"
				+ "["
				+ "0-9a-zA-ZÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéê"
				+ "ëìíîïðñòóôõöøùúûüýþÿĀāĂăĄąĆćĈĉĊċČčĎďĐđĒēĔĕĖ"
				+ "ėĘęĚěĜĝĞğĠġĢģĤĥĦħĨĩĪīĬĭĮįİıĲĳĴĵĶķĸĹ"
				+ "ĺĻļĽľĿŀŁłŃńŅņŇňŉŊŋŌōŎŏŐőŒœŔŕŖŗŘřŚśŜŝŞşŠšŢţŤťŦŧ"
				+ "ŨũŪūŬŭŮůŰűŲųŴŵŶŷŸŹźŻżŽžſƒǺǻǼǽǾǿȘșȚțẀẁẂẃẄẅỲỳ"
				+ "!#\\$&\"\\(\\),;\\[%\\]\\{\\}\\*\\+\\-\\.:=\\?@\\\\\\^`~¡¢£¤¥¦§¨"
				+ "©ª«¬\u00AD®¯°±²³´µ¶·¸¹º»¼½¾¿×÷€™<>'/|]"
				+ ")?"
				+ "|");
		}
		/// <summary>
		/// The private constructor keeps the class static-only.
		/// </summary>
		private FBString4() {}
		
		/// <summary>
		/// Length first: "ABCDE" has length 5 &gt; 4 and throws XBLengthVioException(5) before
		/// pattern validation. value must be non-null.
		/// </summary>
		public static String encode(String value, com.objsys.xbinder.runtime.XBContext xbContext) {
			if (value.Length > 4) {
				throw new com.objsys.xbinder.runtime.XBLengthVioException(value.Length);
			}
			patternValidator.validate(value);
			return value;
		}
		
		/// <summary>
		/// Pattern first, then length, so text that is too long and also has a leading space is
		/// reported by the validator.
		/// </summary>
		public static String decode(String text, com.objsys.xbinder.runtime.XBContext xbContext) {
			patternValidator.validate(text);
			if (text.Length > 4) {
				throw new com.objsys.xbinder.runtime.XBLengthVioException(text.Length);
			}
			return text;
		}
	} // end of class FBString4
	#endregion
	#region private type [de.bmeia.justiz.firmenbuch.fdb2.komponenten.common.firmenbuchtypen.FI_DKZ16_E_Typ]

	/// <summary>  class for FI_DKZ16_E_Typ complex type</summary>
	public class FI_DKZ16_E_Typ : XBComplexType {
		/// <summary>  element indicator flags</summary>
		protected bool elementEmpty;
		/// <summary>  element AUSLSTAT </summary>
		protected String aUSLSTAT;
		/// <summary>  XBQualifiedName for this type (from schema)</summary>
		public static readonly XBQualifiedName XSD_TYPE = 
						new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ16_E_Typ");
		/// <summary>
		/// The expected child name, matched at particleInfo[0] in decodeContent.
		/// </summary>
		protected static object[] particleInfo = {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "AUSLSTAT")
		};
		/// <summary>  property accessors </summary>
		public String getAUSLSTAT() {
			return aUSLSTAT;
		}
		
		public void setAUSLSTAT(String value) {
			this.aUSLSTAT = value;
		}
		public String AUSLSTAT {
			get {
				return aUSLSTAT;
			}
			set {
				this.aUSLSTAT = value;
			}
		}
		
		/// <summary>
		/// No attributes are declared for this type, so these hooks do nothing.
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
		/// An empty element or no child throws XBOccurrencesException(0). A wrong first child, or
		/// any element after AUSLSTAT, throws XBUnexpectedElementException.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool elemPresent;
				// elementEmpty is only meaningful after decode has set it.
				if (elementEmpty)
					elemPresent = false;
				else
					elemPresent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				if (elemPresent) {		// decode sequence child elements

					String xml_element_name_ = null;
					String elementNS = null;

					{ // just to limit scoping on declarations (to avoid CS0136)
						
						xml_element_name_ = reader.LocalName;
						elementNS = reader.NamespaceURI;
						
						if (elemPresent && 
							com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
								(com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], 
								elementNS, xml_element_name_)) { // AUSLSTAT
								xbContext.decodeSchemaLocationAttrs(reader); 
								String element_txt = reader.ReadString();
								// FBString4 rather than FBString1 is used here, so up to four
								// characters are accepted.
								this.aUSLSTAT = FBString4.decode(element_txt, xbContext);
								// Advances past AUSLSTAT so the trailing check can see any further
								// element.
								elemPresent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						} else {
							if (elemPresent) {
								throw new XBUnexpectedElementException(elementNS, xml_element_name_);
							} 
							else {
								throw new XBOccurrencesException(0, "aUSLSTAT");
							}
						}
					}
					if (decodeAllContent && elemPresent)
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				} else {
					throw new XBOccurrencesException(0);
				}
				return elemPresent;
			} catch (XmlException e) {
				// The wrapped message is the full text of the XmlException, and the XmlException
				// itself is kept as the inner exception.
				throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
			}
		}
		
		/// <summary>
		/// The same limits apply on output: a value longer than four characters throws
		/// XBLengthVioException.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			encoder.encodeStartElement("AUSLSTAT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			String elem_text = FBString4.encode(this.aUSLSTAT, xbContext);
			encoder.encodeChars(elem_text);
			encoder.encodeEndElement();
		}

		/// <summary>
		/// Reads namespaces, the empty flag and attributes, then the content or the nil assertion;
		/// hasDefault is unused.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			base.decodeNamespaces(reader);
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

			for (bool more_attrs = reader.MoveToFirstAttribute(); more_attrs; more_attrs = reader.MoveToNextAttribute()) {
				string text = reader.Value;
				string attr_ns = reader.NamespaceURI;
				string lname = reader.LocalName;
				string attr_prefix = reader.Prefix;
				// xsi and xmlns attributes are handled elsewhere and are not passed to decodeAttr.
				if (attr_ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
					attr_ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr (lname, attr_ns, attr_prefix, text, null, xbContext);
				}
			} // end of for
			validateAttrs(null);
			
			if (isNilled) {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			} else {
				this.decodeContent(reader, xbContext, true);
			}
		}
		
		/// <summary>
		/// Namespaces are written first, then the optional xsi:type, then either nil or the child.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			base.encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);
			
			if (ignoreContent) 
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			else
				encodeContent(encoder, xbContext);
		}

	} // end of class FI_DKZ16_E_Typ
	#endregion
	#region private type [de.bmeia.justiz.firmenbuch.fdb2.komponenten.common.firmenbuchtypen.FI_DKZ21_E_Typ]

	/// <summary>  class for FI_DKZ21_E_Typ complex type</summary>
	public class FI_DKZ21_E_Typ : XBComplexType {
		/// <summary>  element indicator flags</summary>
		protected bool elementEmpty;
		/// <summary>  element AKTANZ </summary>
		protected decimal aKTANZ;
		/// <summary>  element AKTART </summary>
		protected String aKTART;
		/// <summary>  XBQualifiedName for this type (from schema)</summary>
		public static readonly XBQualifiedName XSD_TYPE = 
						new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ21_E_Typ");
		/// <summary>
		/// Index 0 is AKTANZ and index 1 is AKTART. decodeContent checks them in this order, so a
		/// document with the order swapped fails at the first check.
		/// </summary>
		protected static object[] particleInfo = {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "AKTANZ"), 
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "AKTART")
		};
		/// <summary>  property accessors </summary>
		public decimal getAKTANZ() {
			return aKTANZ;
		}
		
		public void setAKTANZ(decimal value) {
			this.aKTANZ = value;
		}
		public decimal AKTANZ {
			get {
				return aKTANZ;
			}
			set {
				this.aKTANZ = value;
			}
		}
		public String getAKTART() {
			return aKTART;
		}
		
		public void setAKTART(String value) {
			this.aKTART = value;
		}
		public String AKTART {
			get {
				return aKTART;
			}
			set {
				this.aKTART = value;
			}
		}
		
		/// <summary>
		/// No attributes are declared for this type.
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
		/// Decodes AKTANZ and then AKTART as consecutive siblings. A missing first child throws
		/// XBOccurrencesException(0, "aKTANZ") when the outer check passes. A missing AKTART after
		/// AKTANZ throws XBOccurrencesException(0, "aKTART"). Any element after AKTART throws
		/// XBUnexpectedElementException.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool elemPresent;
				if (elementEmpty)
					elemPresent = false;
				else
					elemPresent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				if (elemPresent) {		// decode sequence child elements

					String xml_element_name_ = null;
					String elementNS = null;

					{ // just to limit scoping on declarations (to avoid CS0136)
						
						xml_element_name_ = reader.LocalName;
						elementNS = reader.NamespaceURI;
						
						if (elemPresent && 
							com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
								(com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], 
								elementNS, xml_element_name_)) { // AKTANZ
								xbContext.decodeSchemaLocationAttrs(reader); 
								String element_txt = reader.ReadString();
								// Whitespace is collapsed before parsing, so text such as " 12.5 "
								// reaches parseDecimal as "12.5".
								element_txt = XBSimpleType.whitespaceCollapse(element_txt);
								this.aKTANZ = XBSimpleType.parseDecimal(element_txt); 
							// Positions on the next sibling for the AKTART check.
							elemPresent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							// The name and namespace are refreshed only when a next element
							// exists; otherwise the AKTART branch below sees elemPresent false.
							if (elemPresent) {
								xml_element_name_ = reader.LocalName;
								elementNS = reader.NamespaceURI;
							}
						} else {
							// Reached for a first child that is not AKTANZ, which is reported with
							// that child's name.
							if (elemPresent) {
								throw new XBUnexpectedElementException(elementNS, xml_element_name_);
							} 
							else {
								throw new XBOccurrencesException(0, "aKTANZ");
							}
						}
					}
					{ // just to limit scoping on declarations (to avoid CS0136)
						
						// elemPresent is false here when AKTANZ was the last child, which leads to
						// the occurrences exception for aKTART.
						if (elemPresent && 
							com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
								(com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1], 
								elementNS, xml_element_name_)) { // AKTART
								xbContext.decodeSchemaLocationAttrs(reader); 
								String element_txt = reader.ReadString();
								// AKTART uses FBString1, so only a single patterned character is
								// accepted.
								this.aKTART = FBString1.decode(element_txt, xbContext);
								// Moves past AKTART so the trailing check can catch a third
								// element.
								elemPresent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						} else {
							if (elemPresent) {
								throw new XBUnexpectedElementException(elementNS, xml_element_name_);
							} 
							else {
								// Thrown when no element follows AKTANZ, because AKTART is
								// required.
								throw new XBOccurrencesException(0, "aKTART");
							}
						}
					}
					if (decodeAllContent && elemPresent)
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				} else {
					throw new XBOccurrencesException(0);
				}
				return elemPresent;
			} catch (XmlException e) {
				// Rewraps reader XmlExceptions, including those raised while reading either child.
				throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
			}
		}
		
		/// <summary>
		/// Writes both children in schema order; the order must match particleInfo for decode to
		/// read the output back.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			encoder.encodeStartElement("AKTANZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// Zero is written as the literal "0" without calling formatDecimal. Any other value
			// goes through formatDecimal with fixed arguments.
			String elem_text = (this.aKTANZ != 0) ? XBSimpleType.formatDecimal(this.aKTANZ, 20, 4, 0, 0, false, false, false) : "0";
			// The decimal text is written without escaping, unlike the string child below, which
			// uses encodeChars.
			encoder.encodeCharsNoEscaping(elem_text);
			encoder.encodeEndElement();
			encoder.encodeStartElement("AKTART", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// elem_text is reused. A null or longer-than-one-character aKTART throws in
			// FBString1.encode after AKTANZ has already been written.
			elem_text = FBString1.encode(this.aKTART, xbContext);
			encoder.encodeChars(elem_text);
			encoder.encodeEndElement();
		}

		/// <summary>
		/// Same flow as the other types: namespaces, the empty flag, filtered attributes, then the
		/// nil assertion or decodeContent with decodeAllContent true.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			base.decodeNamespaces(reader);
			// Captured before attribute iteration moves the reader.
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

			for (bool more_attrs = reader.MoveToFirstAttribute(); more_attrs; more_attrs = reader.MoveToNextAttribute()) {
				string text = reader.Value;
				string attr_ns = reader.NamespaceURI;
				string lname = reader.LocalName;
				string attr_prefix = reader.Prefix;
				if (attr_ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
					attr_ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr (lname, attr_ns, attr_prefix, text, null, xbContext);
				}
			} // end of for
			validateAttrs(null);
			
			// A nilled element must be empty; otherwise both children are required.
			if (isNilled) {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			} else {
				this.decodeContent(reader, xbContext, true);
			}
		}
		
		/// <summary>
		/// xsi:type is written only when elemDeclType is non-null and not equal to XSD_TYPE.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			base.encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);
			
			// With ignoreContent, only xsi:nil="true" is written and neither child appears.
			if (ignoreContent) 
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			else
				encodeContent(encoder, xbContext);
		}

	} // end of class FI_DKZ21_E_Typ
	#endregion
}
