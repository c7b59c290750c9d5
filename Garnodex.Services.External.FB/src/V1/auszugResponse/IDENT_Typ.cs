/*
 * Binds the IDENT_Typ complex type of the AuszugResponse namespace to a C# object that holds an
 * optional ZNR string and a required IDENTNUMMER string. decode records whether the element is
 * empty and walks its attributes, passing on all but xsi and namespace-declaration ones. It then
 * hands off to decodeContent, which expects the children in schema order (ZNR, then IDENTNUMMER)
 * and fills the fields. encode writes an xsi:type when needed, then either an xsi:nil marker or
 * the children via encodeContent. ZNR has its own presence flag, so a null value can still count
 * as set, while IDENTNUMMER has no flag and is always written.
 */
namespace Garnodex.Services.External.FB.V1.auszugResponse
{
	using System;
	using System.Xml;
	using com.objsys.xbinder.runtime;

	public class IDENT_Typ : XBComplexType
	{
		/// <summary>
		/// Set by decode before decodeContent runs; when true, decodeContent does not move the
		/// reader and treats the element as having no children.
		/// </summary>
		protected bool elementEmpty;
		protected string zNR;
		/// <summary>
		/// Presence flag for ZNR, kept apart from the string's value; the getters and encodeContent
		/// test this flag rather than checking zNR for null.
		/// </summary>
		protected bool _set_zNR;
		protected string iDENTNUMMER;

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "IDENT_Typ");

		/// <summary>
		/// Expected child names in schema order; decodeContent matches index 0 against ZNR and
		/// index 1 against IDENTNUMMER, so the entries must stay in this order.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "ZNR"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "IDENTNUMMER"),
		};

		///<remarks/>
		///<exception cref="XBException" />
		public string getZNR() 
		{
			// Throws rather than returning null, so call isSetZNR first when ZNR may be absent.
			if (!_set_zNR) {
				throw new XBException("field zNR not set");
			}
			return zNR;
		}

		///<remarks/>
		public bool isSetZNR() 
		{
			return _set_zNR;
		}
		///<remarks/>
		public void setZNR(string value) 
		{
			zNR = value;
			_set_zNR = true;
		}
		///<remarks/>
		public void setZNR()
		{
			// Clears only the flag: zNR keeps its old string, but the getters throw and
			// encodeContent leaves ZNR out until it is set again.
			_set_zNR = false;
		}

		///<remarks/>
		public  string ZNR {
			get {
				if (!_set_zNR) {
				throw new XBException("field zNR not set");
			}
			return zNR;
			}
			set {
				zNR = value;
				_set_zNR = true;

			}
		}  

		///<remarks/>
		public string getIDENTNUMMER() 
		{
			return iDENTNUMMER;
		}

		///<remarks/>
		public void setIDENTNUMMER(string value) 
		{
			iDENTNUMMER = value;
		}

		///<remarks/>
		public  string IDENTNUMMER {
			get {
				return iDENTNUMMER;
			}
			set {
				iDENTNUMMER = value;
			}
		}  


		protected virtual void validateAttrs(bool[] _attrPresenceFlags) 
		{
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) 
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) 
		{
		}

		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) 
		{
			bool endFlag;
			try
			{
				// A self-closing element skips the reader move and goes straight to the
				// XBOccurrencesException(0) branch below, because IDENTNUMMER is required.
				if (elementEmpty) {
					endFlag = false;
				}
				else {
					endFlag = XMLStreamHelper.moveToContentElement(reader);
				}

				if (endFlag) { // if not ended
					string localName = null;
					string namespaceURI = null;

					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;

					// ZNR is optional: if the first child is not ZNR, nothing is consumed and the
					// same name pair is tested against IDENTNUMMER next.
					if (endFlag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string tempZNR = reader.ReadString();
						zNR = tempZNR;
						_set_zNR = true;
						// The name pair is refreshed only when another element follows; if content
						// ends here, endFlag is false and control reaches the missing-IDENTNUMMER
						// branch.
						endFlag = XMLStreamHelper.moveToContentElement(reader);
						if (endFlag) {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}

					if (endFlag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string tempIDENTNUMMER = reader.ReadString();
						iDENTNUMMER = tempIDENTNUMMER;
						endFlag = XMLStreamHelper.moveToContentElement(reader);
					}
					else if (endFlag) {
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					else {
						throw new XBOccurrencesException(0, "iDENTNUMMER");
					}
					// With decodeAllContent, anything left after IDENTNUMMER is an error; decode
					// always passes true.
					if (decodeAllContent && endFlag) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else {
					throw new XBOccurrencesException(0);
				}

				return endFlag;
			}
			catch(XmlException e)
			{
				// Wraps XmlException from the reader so that callers only see XBException types.
				throw new XBException(e.ToString(), e);
			}
		}

		///<param name="encoder"></param>
		///<param name="xbContext"></param>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) 
		{
			// ZNR is written only while its flag is set; IDENTNUMMER below has no flag and is
			// always written.
			if (_set_zNR) {
				encoder.encodeStartElement("ZNR", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
				string tempZNR = zNR;
				encoder.encodeChars(tempZNR);
				encoder.encodeEndElement();
			}

			encoder.encodeStartElement("IDENTNUMMER", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
			string tempIDENTNUMMER = iDENTNUMMER;
			encoder.encodeChars(tempIDENTNUMMER);
			encoder.encodeEndElement();
		}

		///<param name="reader"></param>
		///<param name="xbContext"></param>
		///<param name="isNilled"></param>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) 
		{
			base.decodeNamespaces(reader);

			// Recorded while the reader still sits on the element, before the attribute loop moves
			// it onto the attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			bool attrAvail = reader.MoveToFirstAttribute();
			while(attrAvail) {
				string text = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;

				// Schema-instance attributes such as xsi:type and xsi:nil, and namespace
				// declarations, are skipped. Other attributes go to decodeAttr, which accepts none
				// and returns false, so they are ignored.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && ns.CompareTo("http://www.w3.org/2000/xmlns/")!=0) {
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
				attrAvail = reader.MoveToNextAttribute();
			}

			validateAttrs(null);

			// A nilled element must have no content, so decodeContent is skipped and the fields
			// keep whatever values they had before.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				decodeContent(reader, xbContext, true);
			}
		}

		///<param name="encoder"></param>
		///<param name="xbContext"></param>
		///<param name="elemDeclType"></param>
		///<param name="ignoreContent"></param>
		///<exception cref="XBException" />
		///<exception cref="XBOccurrencesException" />
		///<exception cref="XMLStreamException" />
		///<exception cref="XBEncodingException" />
		///<exception cref="XBIllegalArgumentException" />
		///<exception cref="XBUnexpectedRestrictionException" />
		///<exception cref="XBUnexpectedRestrictionException" />
		///<exception cref="XBUnexpectedRestrictionException" />
		///<exception cref="XBRestrictionViolatedException" />
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) 
		{
			base.encodeNamespaces(encoder);

			// xsi:type is emitted only when a declared type is given and differs from IDENT_Typ; a
			// null elemDeclType writes none.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);

			// ignoreContent writes xsi:nil="true" instead of the children, the counterpart of the
			// isNilled path in decode.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}
	}
}
