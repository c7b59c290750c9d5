/*
 * Binds an XML complex type holding two string children, DATVON followed by DATBIS, where DATBIS
 * may carry xsi:nil. decode handles attributes and nil, then decodeContent reads both text
 * elements in order and passes their text through whitespaceCollapse. DATBIS is wrapped in
 * XBNillableElem, so its nil marker is kept through both decode and encode. Only DATBIS has a
 * not-set check; DATVON is a plain string field.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;




namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	public class FU_DKZ10_TR_Typ: XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FU_DKZ10_TR_Typ");

		/// <summary>
		/// Index 0 is DATVON and index 1 is DATBIS; both must appear, in this order.
		/// </summary>
		protected static Object[] particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATVON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATBIS") };
		protected Boolean elementEmpty;
		protected String dATVON;
		/// <summary>
		/// Holds both the nil flag and the value; null here means the element was never set, which
		/// is different from a nilled element.
		/// </summary>
		protected XBNillableElem<String> dATBIS;
		/// <summary>
		/// Returns null when nothing was set, with no not-set check such as DATBIS has.
		/// </summary>
		public String getDATVON()
		{
			return dATVON;
		}

		public void setDATVON(String value)
		{
			dATVON = value;
		}

		public String DATVON
		{
			get { return dATVON; }
			set { dATVON = value; }
		}

		/// <summary>
		/// Throws when unset; a nilled DATBIS still counts as set and returns its wrapper.
		/// </summary>
		public XBNillableElem<String> getDATBIS()
		{
			if (dATBIS == null) {
				throw new XBException("field dATBIS not set");
			}
			return dATBIS;
		}

		public Boolean isSetDATBIS()
		{
			return dATBIS != null;
		}

		public void setDATBIS(XBNillableElem<String> value)
		{
			dATBIS = value;
		}

		public XBNillableElem<String> DATBIS
		{
			get {
				if (dATBIS == null) {
					throw new XBException("field dATBIS not set");
				}
				return dATBIS;
			}
			set { dATBIS = value; }
		}
		protected virtual void validateAttrs(Boolean[] _attrPresenceFlags)
		{
		}

		protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text, Boolean[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent)
		{
			try {
				String elemName = null;
				String elemNs = null;
				// Empty content throws at once, because DATVON is required.
				Boolean more = !elementEmpty && XMLStreamHelper.moveToContentElement(reader);
				if (!more) {
					throw new XBOccurrencesException(0);
				}
				if (more) {
					elemName = reader.LocalName;
					elemNs = reader.NamespaceURI;
				}
				if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					// ReadString takes the element's text content, which is then passed through
					// whitespaceCollapse before being stored.
					String text = reader.ReadString();
					text = XBSimpleType.whitespaceCollapse(text);
					dATVON = text;
					more = XMLStreamHelper.moveToContentElement(reader);
					if (more) {
						elemName = reader.LocalName;
						elemNs = reader.NamespaceURI;
					}
				}
				else {
					if (more) {
						throw new XBUnexpectedElementException(elemNs, elemName);
					}
					else {
						throw new XBOccurrencesException(0, "dATVON");
					}
				}
				if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemName)) {
					dATBIS = new XBNillableElem<String>();
					// The nil flag is read from the start element before ReadString moves the
					// reader past it.
					dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
					xbContext.decodeSchemaLocationAttrs(reader);
					String text = reader.ReadString();
					// A nilled DATBIS must have no text; any content is rejected, and elemValue is
					// left unassigned.
					if (dATBIS.isNilled) {
						if (text.Length != 0) {
							throw new XBException("nilled element contains content");
						}
					}
					else {
						text = XBSimpleType.whitespaceCollapse(text);
						dATBIS.elemValue = text;
					}
					// The next element's name is not cached here because DATBIS is the last
					// expected child; the final check reads the name straight from the reader.
					more = XMLStreamHelper.moveToContentElement(reader);
				}
				else {
					if (more) {
						throw new XBUnexpectedElementException(elemNs, elemName);
					}
					else {
						throw new XBOccurrencesException(0, "dATBIS");
					}
				}
				// With decodeAllContent set, any element after DATBIS is unexpected.
				if (decodeAllContent && more) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				return more;
			}
			catch (XmlException ex) {
				throw new XBException(ex.ToString(), ex);
			}
		}

		/// <summary>
		/// DATVON is written without a not-set check. If DATBIS is unset, the exception comes after
		/// DATVON has already been written.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			String @string = dATVON;
			encoder.encodeChars(@string);
			encoder.encodeEndElement();
			if (dATBIS == null) {
				throw new XBException("field dATBIS not set");
			}
			encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// A nilled DATBIS is written as an element carrying xsi:nil="true" with no text,
			// mirroring decodeContent.
			if (dATBIS.isNilled) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				@string = dATBIS.elemValue;
				encoder.encodeChars(@string);
			}
			encoder.encodeEndElement();
		}

		public  virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (Boolean attrMore = reader.MoveToFirstAttribute(); attrMore; attrMore = reader.MoveToNextAttribute()) {
				String value = reader.Value;
				String attrNs = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				if ((attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
					decodeAttr(attrName, attrNs, attrPrefix, value, null, xbContext);
				}
			}
			validateAttrs(null);
			// For a nilled element the reader must be on an empty element; otherwise both children
			// are decoded and any extra element throws.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				decodeContent(reader, xbContext, true);
			}
		}

		public  virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent)
		{
			encodeNamespaces(encoder);
			// xsi:type is added only when a declared type is given and it differs from XSD_TYPE.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}

	}

}
