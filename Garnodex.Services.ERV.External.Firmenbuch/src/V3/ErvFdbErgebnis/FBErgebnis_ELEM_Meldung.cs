/*
 * Maps one message element of a result document between XML and three string fields, Kategorie, Id
 * and Text, each required exactly once and in that order. decode reads namespaces and attributes,
 * then hands the children to decodeContent, which matches them one by one against particleInfo;
 * encode writes an optional xsi:type, the attributes and then the three children through
 * encodeContent. The attribute hooks are empty virtual methods, so attributes are read and dropped
 * and none are written.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbErgebnis
{
	// complexType 'FBErgebnis_ELEM_Meldung'
	public class FBErgebnis_ELEM_Meldung : XBComplexType
	{
		/// <summary>
		/// Works in a fixed order: namespaces, then attributes, then content. When isNilled is true
		/// the element must be empty and no children are read; otherwise decodeContent runs with
		/// decodeAllContent true, so any child after Text is an error.
		/// </summary>
		public override void decode (
			System.Xml.XmlTextReader reader,
			XBContext xbContext,
			bool isNilled,
			bool hasDefault)
		{
			// decode namespaces in scope.
			base.decodeNamespaces (reader);


			// determine whether the ELEMENT is empty.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);


			// decode attributes.

			for (bool done = reader.MoveToFirstAttribute(); done ; done = reader.MoveToNextAttribute())
			{
				string attrValue = reader.Value;
				string attrNamespace = reader.NamespaceURI;
				string attrName = reader.LocalName;
				string attrPrefix = reader.Prefix;

				// Attributes in the xsi and xmlns namespaces are skipped, so xsi:nil, xsi:type and
				// namespace declarations never reach decodeAttr.
				if ((attrNamespace.CompareTo(XSI_NAMESPACE) != 0) &&
					(attrNamespace.CompareTo(XMLNS_NAMESPACE) != 0)) {

					decodeAttr(attrName,attrNamespace,attrPrefix,attrValue,null,xbContext);
				}
			}
			validateAttrs(null);

			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else 
			{
				// decode SEQUENCE.
				decodeContent (reader,xbContext,true);
			}
		}

		/// <summary>
		/// The attribute steps must come before encodeContent because they belong to the start tag
		/// the caller has opened. xsi:type is written only when a declared type is given and it
		/// differs from XSD_TYPE; a null elemDeclType writes none.
		/// </summary>
		public override void encode (
			XBXmlEncoder encoder,
			XBContext xbContext,
			XBQualifiedName elemDeclType,
			bool ignoreContent)
		{
			// encode namespace declarations.
			base.encodeNamespaces (encoder);
	
			// encode xsi:type if needed.
			if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType)))
			{
				encoder.encodeXsiType (XSD_TYPE);
			}
			// encode ATTRIBUTES.
			encodeAttrs(encoder,xbContext);

			// Create an empty element if ELEMENT doesn't have any content
			if(ignoreContent)
			{
				// With ignoreContent the element is marked nil and the return skips all children.
				encoder.encodeAttr("nil", XSI_NAMESPACE, "xsi", "true");
				return;
			}

			// encode SEQUENCE.
			encodeContent (encoder,xbContext);

		}


		// The following declarations are for XMLBind's internal use only.
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0","FBErgebnis_ELEM_Meldung");
	
		/// <summary>
		/// Captured in decode while the reader is still on the element node, before the attribute
		/// loop moves it; decodeContent uses it to go straight to the missing-content error for an
		/// empty element.
		/// </summary>
		protected bool elementEmpty;
		
		protected string kategorie;
		public string getKategorie() {return kategorie;}
		public void setKategorie(string value) {kategorie = value;}
		public string Kategorie{set{kategorie = value;}get{return kategorie;}}
		protected string id;
		public string getId() {return id;}
		public void setId(string value) {id = value;}
		public string Id{set{id = value;}get{return id;}}
		protected string text;
		public string getText() {return text;}
		public void setText(string value) {text = value;}
		public string Text{set{text = value;}get{return text;}}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, string text,bool[] _attrPresenceFlags, XBContext xbContext) {
			// returning false means a "wildcard" attribute {which wasn't declared in the schema}
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		// decode SEQUENCE 'anonymous'.
		protected static object[] particleInfo = 
		{
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0","Kategorie"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0","Id"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0","Text")
		};
	
		/// <summary>
		/// Uses particleInfo by index, so that array's order must match the schema order. Each step
		/// either matches the current child or throws: a wrong child gives
		/// XBUnexpectedElementException, running out gives XBOccurrencesException naming the field.
		/// Example: children Kategorie then Text fail at the Id step with
		/// XBUnexpectedElementException for Text.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool moreContentElements = false;
	
				if (elementEmpty) {
					moreContentElements = false;
				} 
				else {
					moreContentElements = XMLStreamHelper.moveToContentElement(reader);
				}
	
				if (moreContentElements)
				{
					string elemName = null;
					string elemNS = null;
	
					elemName = reader.LocalName;
					elemNS = reader.NamespaceURI;
	
					// COMPLEX PARTICLE
					if (moreContentElements && XBQualifiedName.namesMatch(
						(XBQualifiedName)particleInfo[0],
						elemNS,
						elemName
						))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
	
						// No whitespace collapsing is applied, so the text is stored as ReadString
						// returns it.
						string tmpVal = reader.ReadString();
						kategorie = tmpVal;
						
						// get the next element.
						moreContentElements = XMLStreamHelper.moveToContentElement(reader);
						// The name is refreshed only if another element exists; otherwise the next
						// step sees false and reports the missing field.
						if (moreContentElements) {
							elemName = reader.LocalName;
							elemNS = reader.NamespaceURI;
						}
					}
					else {
						if (moreContentElements) {
							throw new XBUnexpectedElementException(
								elemNS,
								elemName
								);
						}
						else {
							throw new XBOccurrencesException(0,"kategorie");
						}
					}
	
					// COMPLEX PARTICLE
					if (moreContentElements && XBQualifiedName.namesMatch(
						(XBQualifiedName)particleInfo[1],
						elemNS,
						elemName
						))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
	
						string tmpVal = reader.ReadString();
						id = tmpVal;
						
						// get the next element.
						moreContentElements = XMLStreamHelper.moveToContentElement(reader);
						if (moreContentElements) {
							elemName = reader.LocalName;
							elemNS = reader.NamespaceURI;
						}
					}
					else {
						if (moreContentElements) {
							throw new XBUnexpectedElementException(
								elemNS,
								elemName
								);
						}
						else {
							throw new XBOccurrencesException(0,"id");
						}
					}
	
					// COMPLEX PARTICLE
					if (moreContentElements && XBQualifiedName.namesMatch(
						(XBQualifiedName)particleInfo[2],
						elemNS,
						elemName
						))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
	
						string tmpVal = reader.ReadString();
						text = tmpVal;
						
						// get the next element.
						moreContentElements = XMLStreamHelper.moveToContentElement(reader);
					}
					else {
						if (moreContentElements) {
							throw new XBUnexpectedElementException(
								elemNS,
								elemName
								);
						}
						else {
							throw new XBOccurrencesException(0,"text");
						}
					}
	
					// Throw an exception if the underlying XML stream has more content elements
					if(decodeAllContent && moreContentElements)
						throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
				}
				else {
					// Reached for an empty element or one without child elements, since Kategorie
					// is required.
					throw new XBOccurrencesException(0);
				}
	
				// With decodeAllContent true this is always false on a normal return.
				return moreContentElements;
			}
			catch(System.Xml.XmlException e)
			{
				throw new XBException(e.ToString(),e);
			}
		}
	
		/// <summary>
		/// Writes all three children unconditionally, in the order decodeContent expects, using the
		/// namespace and prefix from _ErvFdbErgebnis.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			{
				encoder.encodeStartElement("Kategorie", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
	
				string tmpVal = kategorie;
				encoder.encodeChars(tmpVal);
	
				encoder.encodeEndElement();
			}
	
			{
				encoder.encodeStartElement("Id", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
	
				string tmpVal = id;
				encoder.encodeChars(tmpVal);
	
				encoder.encodeEndElement();
			}
	
			{
				encoder.encodeStartElement("Text", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
	
				string tmpVal = text;
				encoder.encodeChars(tmpVal);
	
				encoder.encodeEndElement();
			}
	
		}

	}


} // namespace V3.ErvFdbErgebnis
