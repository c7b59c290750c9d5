/*
 * Maps a complex type with three simple text children, in fixed order, to and from a .NET object:
 * DATVON, a nillable DATBIS, and VSBEIDE. decode handles namespace declarations and attributes,
 * then decodeContent reads each child's text with ReadString. DATVON and DATBIS are
 * whitespace-collapsed, while VSBEIDE is converted through FBGross1.decode. encode and
 * encodeContent write the same three elements back: DATBIS as xsi:nil when marked nilled, and
 * VSBEIDE through FBGross1.encode. All three elements are required when decoding, but when
 * encoding only DATBIS is checked for null.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
	public class FU_DKZ10_SR_Typ : com.objsys.xbinder.runtime.XBComplexType {
		/// <summary>
		/// The default name and namespace for complex types per XML Schema and XBinder
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_SR_Typ");
		/// <summary>
		/// Array of element names and namespace info to assist in decoding
		/// </summary>
		protected static object[] particleInfo = {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VSBEIDE"),
		}; // particleInfo

		protected bool elementEmpty = false;
		/// <summary>
		/// Unlike dATBIS, this has no isSet method and no null check before encoding.
		/// </summary>
		protected string dATVON;
		/// <summary>
		/// The wrapper adds an isNilled flag, giving three states: null (not set, rejected by the
		/// getter and by encodeContent), nilled, or holding a value.
		/// </summary>
		protected com.objsys.xbinder.runtime.XBNillableElem<string> dATBIS;
		/// <summary>
		/// Held in decoded form, because FBGross1 converts it on the way in and on the way out.
		/// </summary>
		protected string vSBEIDE;

		/// <summary>
		/// Returns the dATVON property
		/// </summary>
		public string getDATVON() {
			return dATVON;
		} // getDATVON

		/// <summary>
		/// Sets the dATVON property
		/// </summary>
		public void setDATVON( string value) {
			dATVON = value;
		} // setDATVON
		public string DATVON {
			get { return dATVON; }
			set { dATVON = value; }
		}

		/// <summary>
		/// Returns the dATBIS property
		/// </summary>
		public com.objsys.xbinder.runtime.XBNillableElem<string> getDATBIS() {
			if (dATBIS == null) { throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set"); }
			return dATBIS;
		} // getDATBIS

		/// <summary>
		/// Determines whether dATBIS is set.
		/// </summary>
		public bool isSetDATBIS() {
			return (dATBIS != null);
		} // isSetDATBIS

		/// <summary>
		/// Sets the dATBIS property
		/// </summary>
		public void setDATBIS(com.objsys.xbinder.runtime.XBNillableElem<string> value) {
			dATBIS = value;
		} // setDATBIS
		public com.objsys.xbinder.runtime.XBNillableElem<string> DATBIS {
			get {
				if (dATBIS == null) {
					throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
				}
				return dATBIS;
			}
			set { dATBIS = value; }
		}

		/// <summary>
		/// Returns the vSBEIDE property
		/// </summary>
		public string getVSBEIDE() {
			return vSBEIDE;
		} // getVSBEIDE

		/// <summary>
		/// Sets the vSBEIDE property
		/// </summary>
		public void setVSBEIDE( string value) {
			vSBEIDE = value;
		} // setVSBEIDE
		public string VSBEIDE {
			get { return vSBEIDE; }
			set { vSBEIDE = value; }
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {}
		protected virtual bool decodeAttr(string name, string ns, string prefix,
				string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
			return false;
		} // decodeAttr

		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
				com.objsys.xbinder.runtime.XBContext xbContext) {} // encodeAttrs
		/// <summary>
		/// Reads DATVON, DATBIS and VSBEIDE strictly in that order, and each one is mandatory.
		/// Example: input with DATVON followed directly by VSBEIDE fails at the DATBIS check with
		/// an unexpected-element error naming VSBEIDE. If the content simply ends early, the error
		/// is an occurrences error naming the missing field.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader,
				com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
			try {
				bool more;
				if (elementEmpty) {
					more = false;
				} else {
					more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}

				if (more) {
					string localName = null;
					string namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					if (more && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], namespaceURI, localName))) {
xbContext.decodeSchemaLocationAttrs(reader);
						// ReadString returns the element's text content. Per XML Schema collapse,
						// leading and trailing whitespace is removed and inner whitespace runs
						// become single spaces.
						string xbtemp_str = reader.ReadString();
xbtemp_str = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(xbtemp_str);
dATVON = xbtemp_str;

						more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (more) { localName = reader.LocalName; namespaceURI = reader.NamespaceURI; }
					} else {
						if (more) { throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName); }
						else throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dATVON");
					}

					if (more && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], namespaceURI, localName))) {
dATBIS = new com.objsys.xbinder.runtime.XBNillableElem<string>();
// The nil flag is read from the start tag before ReadString moves the reader past it.
dATBIS.isNilled = com.objsys.xbinder.runtime.XMLStreamHelper.isElementNilled(reader);xbContext.decodeSchemaLocationAttrs(reader);
						string xbtemp_str = reader.ReadString();
if (dATBIS.isNilled) {
// A nilled element must be empty, so xsi:nil=true with any text, even whitespace, throws.
// Otherwise the text is collapsed and stored.
if (xbtemp_str.Length != 0) throw new com.objsys.xbinder.runtime.XBException("nilled element contains content");} else {xbtemp_str = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(xbtemp_str);
dATBIS.elemValue = xbtemp_str;}

						more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (more) { localName = reader.LocalName; namespaceURI = reader.NamespaceURI; }
					} else {
						if (more) { throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName); }
						else throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "dATBIS");
					}

					if (more && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], namespaceURI, localName))) {
xbContext.decodeSchemaLocationAttrs(reader);
						string xbtemp_str = reader.ReadString();
// No whitespace collapse is applied here; the raw text goes to FBGross1.decode.
vSBEIDE = FBGross1.decode(xbtemp_str, xbContext);

						// After the last child the names are not cached again. Only the
						// decodeAllContent check below uses the reader's position, and it reads
						// the names directly.
						more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					} else {
						if (more) { throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName); }
						else throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "vSBEIDE");
					}

					// With decodeAllContent, any element following VSBEIDE is rejected.
					if (decodeAllContent && more) {
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				} else
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
				return more;
			} catch (System.Xml.XmlException xmle) {
				throw new com.objsys.xbinder.runtime.XBException(xmle.ToString(), xmle);
			}
		} // decodeContent

		/// <summary>
		/// Writes the three elements in schema order. DATBIS must be non-null and is written either
		/// as an empty element carrying xsi:nil=true or with its text.
		/// </summary>
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
				com.objsys.xbinder.runtime.XBContext xbContext) {
encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
string xbtemp_str1 = null;
xbtemp_str1 = dATVON;
encoder.encodeChars(xbtemp_str1);
encoder.encodeEndElement();
// This check comes after DATVON, so an unset DATBIS throws after DATVON has already been written
// to the encoder.
if (dATBIS == null) {
throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
}
encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
if (dATBIS.isNilled) {
encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
} else {
xbtemp_str1 = null;
xbtemp_str1 = dATBIS.elemValue;
encoder.encodeChars(xbtemp_str1);
}
encoder.encodeEndElement();
encoder.encodeStartElement("VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
xbtemp_str1 = null;
// FBGross1.encode is the counterpart of the FBGross1.decode call used when reading.
xbtemp_str1 = FBGross1.encode(vSBEIDE, xbContext);
encoder.encodeChars(xbtemp_str1);
encoder.encodeEndElement();
		} // encodeContent

		/// <summary>
		/// Same steps as in the other complex types: namespace declarations, the empty-tag check,
		/// then attributes other than xsi and xmlns go to decodeAttr, which accepts none.
		/// hasDefault is unused, and isNilled requires an empty element instead of reading
		/// children.
		/// </summary>
		public virtual void decode(System.Xml.XmlTextReader reader,
				com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
			base.decodeNamespaces(reader);
			// Checked while the reader is still on the element node, before the attribute loop
			// moves it onto attributes.
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
				string text = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}
			validateAttrs(null);
			if (isNilled) {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		} // decode

		/// <summary>
		/// With ignoreContent, only xsi:nil=true is written, so DATBIS need not be set. Otherwise
		/// encodeContent writes all three children.
		/// </summary>
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
				com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
			base.encodeNamespaces(encoder);
			// encode a type attribute if the element type is not this type
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		} // encode

	} // class FU_DKZ10_SR_Typ
} // Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
