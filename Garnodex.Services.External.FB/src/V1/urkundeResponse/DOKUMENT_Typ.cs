/*
 * Maps the document part of the response: two required strings, CONTENTTYPE and DATEIENDUNG, and
 * an optional CONTENT byte array carried in XML as base64 text. decode reads the start tag, passes
 * ordinary attributes to decodeAttr, which accepts none, and then decodeContent reads the three
 * children strictly in particleInfo order. encode writes namespaces, an xsi:type when needed, and
 * then either xsi:nil or the children via encodeContent. Unlike the two strings, CONTENT counts as
 * set exactly when it is non-null.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.External.FB.V1.urkundeResponse
{
	public class DOKUMENT_Typ : XBComplexType 
	{
		protected bool elementEmpty;

		protected string cONTENTTYPE;
		public string getCONTENTTYPE() 
		{
			return cONTENTTYPE;
		}

		public void setCONTENTTYPE(string value) 
		{
			cONTENTTYPE = value;
		}
		/// <summary>
		/// Property .NET type: string
		/// </summary>
		public string CONTENTTYPE
		{get { return getCONTENTTYPE(); } set { setCONTENTTYPE(value); }}
	

		protected string dATEIENDUNG;
		public string getDATEIENDUNG() 
		{
			return dATEIENDUNG;
		}

		public void setDATEIENDUNG(string value) 
		{
			dATEIENDUNG = value;
		}
		/// <summary>
		/// Property .NET type: string
		/// </summary>
		public string DATEIENDUNG
		{get { return getDATEIENDUNG(); } set { setDATEIENDUNG(value); }}
	

		/// <summary>
		/// Null means absent: isSetCONTENT and getCONTENT both test this field, and encodeContent
		/// omits the CONTENT element when it is null.
		/// </summary>
		protected XBByteArray cONTENT;
		public XBByteArray getCONTENT() 
		{
			if (cONTENT == null) {
				throw new XBException("field cONTENT not set");
			}
			return cONTENT;
		}

		public bool isSetCONTENT() 
		{
			return cONTENT != null;
		}

		public void setCONTENT(XBByteArray value) 
		{
			cONTENT = value;
		}
		/// <summary>
		/// Property .NET type: XBByteArray
		/// </summary>
		public XBByteArray CONTENT
		{get { return getCONTENT(); } set { setCONTENT(value); }}
	
	

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_urkundeResponse.NS_URI, "DOKUMENT_Typ");

		/// <summary>
		/// Expected child order; decodeContent checks indices 0, 1 and 2 in turn and never loops
		/// back.
		/// </summary>
		protected static object[] particleInfo = 
		{
			new XBQualifiedName(_urkundeResponse.NS_URI, "CONTENTTYPE"),
			new XBQualifiedName(_urkundeResponse.NS_URI, "DATEIENDUNG"),
			new XBQualifiedName(_urkundeResponse.NS_URI, "CONTENT")
		};

		protected virtual void validateAttrs(bool[]  _attrPresenceFlags) {
		}

		protected virtual bool decodeAttr(string  name, string ns, string prefix, string text, bool[]  _attrPresenceFlags, XBContext xbContext) {
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}

		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try { 
				bool  moreElements;
				if (elementEmpty) {
					moreElements = false;
				} else {
					moreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				if (moreElements) {
					string  childName = null;
					string  childNamespace = null;
					childName = reader.LocalName;
					childNamespace = reader.NamespaceURI;
					if ((moreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], childNamespace, childName))) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string  x_cONTENTTYPE = reader.ReadString();
						cONTENTTYPE = x_cONTENTTYPE;
						moreElements = XMLStreamHelper.moveToContentElement(reader);
						if (moreElements) {
							childName = reader.LocalName;
							childNamespace = reader.NamespaceURI;
						}
					} else {
						if (moreElements) {
							throw new XBUnexpectedElementException(childNamespace, childName);
						} else {
							throw new XBOccurrencesException(0, "cONTENTTYPE");
						}
					}
					// DATEIENDUNG is required after CONTENTTYPE. If CONTENTTYPE is followed
					// directly by CONTENT, decoding fails with XBUnexpectedElementException naming
					// CONTENT. If CONTENTTYPE is followed by the end tag, it fails with
					// XBOccurrencesException for dATEIENDUNG.
					if ((moreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], childNamespace, childName))) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string  x_dATEIENDUNG = reader.ReadString();
						dATEIENDUNG = x_dATEIENDUNG;
						moreElements = XMLStreamHelper.moveToContentElement(reader);
						if (moreElements) {
							childName = reader.LocalName;
							childNamespace = reader.NamespaceURI;
						}
					} else {
						if (moreElements) {
							throw new XBUnexpectedElementException(childNamespace, childName);
						} else {
							throw new XBOccurrencesException(0, "dATEIENDUNG");
						}
					}
					if ((moreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], childNamespace, childName))) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string  x_cONTENT = reader.ReadString();
						// Whitespace is collapsed before parsing, so line breaks and indentation
						// inside long base64 text reach the parser as single spaces instead of
						// newlines.
						x_cONTENT = XBSimpleType.whitespaceCollapse(x_cONTENT);
						cONTENT = XBSimpleType.parseBase64Binary(x_cONTENT, cONTENT);
						moreElements = XMLStreamHelper.moveToContentElement(reader);
					}
					// Any element after CONTENT, or a repeated child, is rejected because all of
					// the content must be consumed.
					if (decodeAllContent && moreElements) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				} else {
					throw new XBOccurrencesException(0);
				}	/* end else (particle content) */
				return moreElements;
			} catch (System.Xml.XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}


		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			encoder.encodeStartElement("CONTENTTYPE", _urkundeResponse.NS_URI, _urkundeResponse.NS_PREFIX);
			// CONTENTTYPE and DATEIENDUNG are written without a presence check, whatever their
			// current values.
			string s = null;
			s = cONTENTTYPE;
			encoder.encodeChars(s);
			encoder.encodeEndElement();
			encoder.encodeStartElement("DATEIENDUNG", _urkundeResponse.NS_URI, _urkundeResponse.NS_PREFIX);
			s = dATEIENDUNG;
			encoder.encodeChars(s);
			encoder.encodeEndElement();
			if (cONTENT != null) {
				encoder.encodeStartElement("CONTENT", _urkundeResponse.NS_URI, _urkundeResponse.NS_PREFIX);
				s = XBSimpleType.formatBase64BinaryToString(cONTENT);
				// Base64 output uses only letters, digits, '+', '/' and '=', none of which need
				// XML escaping, so the text is written as is.
				encoder.encodeCharsNoEscaping(s);
				encoder.encodeEndElement();
			}
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);
			// This is recorded while the reader is still on the start tag, before the attribute
			// loop moves it; decodeContent uses it to avoid reading past a self-closing DOKUMENT.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool moreAttribs = reader.MoveToFirstAttribute(); moreAttribs; moreAttribs = reader.MoveToNextAttribute()) {
				string attrVal =  reader.Value;
				string attrNs =  reader.NamespaceURI;
				string attrLName =  reader.LocalName;
				string attrPrefix = reader.Prefix;
				if ((attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
					decodeAttr(attrLName, attrNs, attrPrefix, attrVal, null, xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must be empty, and nothing is decoded into the fields.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);
			// xsi:type is added only when a declared type is given and differs from DOKUMENT_Typ;
			// URKUNDERESPONSE_ELEM passes null, so it never adds one for this element.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);
			// ignoreContent writes xsi:nil="true" in place of all three children.
			if (ignoreContent) {
				encoder.encodeAttr("nil", XBXmlNames.XSI_NS_URI, "xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		}
	}
}
