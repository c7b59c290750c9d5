using com.objsys.xbinder.runtime;
using System;
using System.Xml;


namespace Garnodex.Services.External.RENROTRO.Responses.uvst.V1.CourtDocumentsContainer
{

/// <summary>
/// Binds one court document list entry: Id, ERVCode, MessageId and Bereitgestellt, required in this
/// order.
/// </summary>
public class CourtDocumentTyp : XBComplexType {

	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("http://uvst.at/typen/transaction","CourtDocumentTyp");
	protected bool elementEmpty; 
	/// <summary>
	/// The order must match the sequence of decode steps in decodeContent.
	/// </summary>
	protected static Object[] particleInfo = new Object[]{new XBQualifiedName("http://uvst.at/typen/transaction","Id"), new XBQualifiedName("http://uvst.at/typen/transaction","ERVCode"), new XBQualifiedName("http://uvst.at/typen/transaction","MessageId"), new XBQualifiedName("http://uvst.at/typen/transaction","Bereitgestellt")}; 

	/* Field delclarations */ 
	protected int id = 0;
	protected string eRVCode = null;
	protected string messageId = null;
	protected string bereitgestellt = null;

	/* Field accessor methods */ 
	/**
	 * Der Wert in diesem Element ist die eindeutige ID der zumListenelement gehörenden Urkunde. Zur eindeutigen Identifizierung von Urkunden wird derzeit allein auf die ERV-Codes abgestellt.
	 * 
	 */
	public int getId()
	{
		return id;
	}

	public void setId(int value)
	{
		id = value;
	}

	/**
	 * Der Wert in diesem Element ist die eindeutige ID der zumListenelement gehörenden Urkunde. Zur eindeutigen Identifizierung von Urkunden wird derzeit allein auf die ERV-Codes abgestellt.
	 * 
	 */
	public int Id
	{
		get{return id;}
		set{id = value;}
	}

	public string getERVCode()
	{
		return eRVCode;
	}

	public void setERVCode(string value)
	{
		eRVCode = value;
	}

	public string ERVCode
	{
		get{return eRVCode;}
		set{eRVCode = value;}
	}

	/**
	 * Der Wert in diesem Element ist der Wert des äußeren Attributs messageId des zugrundeliegenden de_message. Wichtig ist dies zum Auffinden von gecachten Elementen im S3E-Listenobjektcache (Aufgrund technischer Limitationen sind keine cachingfähigen Elemente im de_message direkt enthalten, vielmehr muss der äußere messageId-Wert zur Identifizierung der zumListenobjektcache gehörenden de_message verwendet werden).
	 * 
	 */
	public string getMessageId()
	{
		return messageId;
	}

	public void setMessageId(string value)
	{
		messageId = value;
	}

	/**
	 * Der Wert in diesem Element ist der Wert des äußeren Attributs messageId des zugrundeliegenden de_message. Wichtig ist dies zum Auffinden von gecachten Elementen im S3E-Listenobjektcache (Aufgrund technischer Limitationen sind keine cachingfähigen Elemente im de_message direkt enthalten, vielmehr muss der äußere messageId-Wert zur Identifizierung der zumListenobjektcache gehörenden de_message verwendet werden).
	 * 
	 */
	public string MessageId
	{
		get{return messageId;}
		set{messageId = value;}
	}

	/**
	 * Datum, zu dem die Urkunde am EVD bereitgestellt wurde.
	 * 
	 */
	public string getBereitgestellt()
	{
		return bereitgestellt;
	}

	public void setBereitgestellt(string value)
	{
		bereitgestellt = value;
	}

	/**
	 * Datum, zu dem die Urkunde am EVD bereitgestellt wurde.
	 * 
	 */
	public string Bereitgestellt
	{
		get{return bereitgestellt;}
		set{bereitgestellt = value;}
	}

	protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
	}

	protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
		return false;
	}

	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
	}

	/// <summary>
	/// Same strict sequential pattern as the transaction type: each missing child throws an
	/// occurrences error naming the field, and each misplaced one throws an unexpected-element
	/// error.
	/// </summary>
	protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
		try {
			bool startTagFound;

			if (elementEmpty) {
				startTagFound = false;
			}
			else {
				startTagFound = XMLStreamHelper.moveToContentElement(reader);
			}

			if (startTagFound) {
				String elemLocalName = null;
				String elemNS = null;

				elemLocalName = reader.LocalName;
				elemNS = reader.NamespaceURI;

				if (startTagFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],elemNS,elemLocalName)) {
					xbContext.decodeSchemaLocationAttrs(reader);

					/* Read a simple element */ 
					{
						String elemText = reader.ReadString();
						elemText = XBSimpleType.whitespaceCollapse(elemText);
					
						id = XBSimpleType.parseInt32(elemText);
	
						startTagFound = XMLStreamHelper.moveToContentElement(reader);

						if (startTagFound) {
							elemLocalName = reader.LocalName;
							elemNS = reader.NamespaceURI;
						}
					}
					/* End of simple element */ 

				}
				else {
					if (startTagFound) throw new XBUnexpectedElementException(elemNS, elemLocalName);

					throw new XBOccurrencesException(0, "id");

				}

				if (startTagFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],elemNS,elemLocalName)) {
					xbContext.decodeSchemaLocationAttrs(reader);

					/* Read a simple element */ 
					{
						String elemText = reader.ReadString();
						// ERVCode uses whitespace replacement, not collapsing: tabs and newlines
						// become spaces but nothing is trimmed. Surrounding spaces therefore reach
						// the pattern check and fail it.
						elemText = XBSimpleType.whitespaceReplace(elemText);
					
						eRVCode = ERVCodeType.decode(elemText, xbContext);
	
						startTagFound = XMLStreamHelper.moveToContentElement(reader);

						if (startTagFound) {
							elemLocalName = reader.LocalName;
							elemNS = reader.NamespaceURI;
						}
					}
					/* End of simple element */ 

				}
				else {
					if (startTagFound) throw new XBUnexpectedElementException(elemNS, elemLocalName);

					throw new XBOccurrencesException(0, "eRVCode");

				}

				if (startTagFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],elemNS,elemLocalName)) {
					xbContext.decodeSchemaLocationAttrs(reader);

					/* Read a simple element */ 
					{
						String elemText = reader.ReadString();
					
						// MessageId is stored verbatim, because it must match the messageId of the
						// underlying de_message exactly.
						messageId = elemText;
	
						startTagFound = XMLStreamHelper.moveToContentElement(reader);

						if (startTagFound) {
							elemLocalName = reader.LocalName;
							elemNS = reader.NamespaceURI;
						}
					}
					/* End of simple element */ 

				}
				else {
					if (startTagFound) throw new XBUnexpectedElementException(elemNS, elemLocalName);

					throw new XBOccurrencesException(0, "messageId");

				}

				if (startTagFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3],elemNS,elemLocalName)) {
					xbContext.decodeSchemaLocationAttrs(reader);

					/* Read a simple element */ 
					{
						String elemText = reader.ReadString();
						// Bereitgestellt is stored as collapsed text and is not parsed as a date,
						// so any string is accepted.
						elemText = XBSimpleType.whitespaceCollapse(elemText);
					
						bereitgestellt = elemText;
	
						startTagFound = XMLStreamHelper.moveToContentElement(reader);
					}
					/* End of simple element */ 

				}
				else {
					if (startTagFound) throw new XBUnexpectedElementException(elemNS, elemLocalName);

					throw new XBOccurrencesException(0, "bereitgestellt");

				}

				if (decodeAllContent && startTagFound) throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

			}
			else {
				throw new XBOccurrencesException(0);
			}

			return startTagFound;
		} 
		catch(XmlException e) {
			throw new XBException(e.ToString(),e);
		}
	}

	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
		encoder.encodeStartElement("Id", _CourtDocumentsContainer.NS_URI, _CourtDocumentsContainer.NS_PREFIX);
		{
			String charsToEncode = "" + id;
			
			encoder.encodeCharsNoEscaping(charsToEncode);
		}
		encoder.encodeEndElement();
		encoder.encodeStartElement("ERVCode", _CourtDocumentsContainer.NS_URI, _CourtDocumentsContainer.NS_PREFIX);
		{
			// ERVCode is validated against the pattern before it is written. A null or
			// non-matching code makes the encode fail partway, after Id has already been written.
			String charsToEncode = ERVCodeType.encode(eRVCode, xbContext);
			
			encoder.encodeChars(charsToEncode);
		}
		encoder.encodeEndElement();
		encoder.encodeStartElement("MessageId", _CourtDocumentsContainer.NS_URI, _CourtDocumentsContainer.NS_PREFIX);
		{
			String charsToEncode = messageId;
			
			encoder.encodeChars(charsToEncode);
		}
		encoder.encodeEndElement();
		encoder.encodeStartElement("Bereitgestellt", _CourtDocumentsContainer.NS_URI, _CourtDocumentsContainer.NS_PREFIX);
		{
			String charsToEncode = bereitgestellt;
			
			encoder.encodeChars(charsToEncode);
		}
		encoder.encodeEndElement();
	}

	public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
		decodeNamespaces(reader);
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute()) {
			String value = reader.Value;
			String uri = reader.NamespaceURI;
			String local = reader.LocalName;
			String prefix = reader.Prefix;

			if ((uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") !=0 )&& (uri.CompareTo("http://www.w3.org/2000/xmlns/") !=0 )) {
				decodeAttr(local, uri, prefix, value, null, xbContext);
			}
		}

		/* Handle required attributes not present errors */ 
		validateAttrs(null);


		// A nilled element skips the required-children checks.
		if (isNilled) {
			/* Assert that the XML element is indeed empty ie. either of the following is true */ 
			/* <element/>, <element></element> */ 
			XMLStreamHelper.assertEmptyElement(reader);
			return;
		}

		decodeContent(reader, xbContext, true);
	}

	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
		encodeNamespaces(encoder);

		if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType))) {
			encoder.encodeXsiType(XSD_TYPE);
		}

		encodeAttrs(encoder, xbContext);

		if (ignoreContent) {
			encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
		}
		else {
			encodeContent(encoder, xbContext);
		}
	}
}

}
