/*
 * Holds one UVSTTransaction element and converts it between XML and fields. decode reads namespace
 * declarations and attributes, then hands over to decodeContent. decodeContent requires the eight
 * children TransactionID, CreatedTSP, Application, Method, UserID, OID, Request and Response
 * exactly once each and in that order. It stores text fields directly and passes Request and
 * Response to ReqResTyp. encodeContent writes the same eight children in the same order, so output
 * from encode can be read back by decode. The XBContext passed in is shared with the nested
 * ReqResTyp objects for schema-location handling.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;


namespace Garnodex.Services.External.RENROTRO.Responses.uvst.V1.TransactionData
{

public class UVSTTransaction_ELEM : XBComplexType {

	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("http://uvst.at/transaction/data","UVSTTransaction_ELEM");
	protected bool elementEmpty; 
	/// <summary>
	/// Expected child names by position: decodeContent compares index 0 with the first child, index
	/// 1 with the second and so on, so reordering these entries changes the order the decoder
	/// demands.
	/// </summary>
	protected static Object[] particleInfo = new Object[]{new XBQualifiedName("http://uvst.at/transaction/data","TransactionID"), new XBQualifiedName("http://uvst.at/transaction/data","CreatedTSP"), new XBQualifiedName("http://uvst.at/transaction/data","Application"), new XBQualifiedName("http://uvst.at/transaction/data","Method"), new XBQualifiedName("http://uvst.at/transaction/data","UserID"), new XBQualifiedName("http://uvst.at/transaction/data","OID"), new XBQualifiedName("http://uvst.at/transaction/data","Request"), new XBQualifiedName("http://uvst.at/transaction/data","Response")}; 

	/* Field delclarations */ 
	protected string transactionID = null;
	protected string createdTSP = null;
	protected string application = null;
	protected string method = null;
	protected string userID = null;
	/// <summary>
	/// A plain int with default 0, so OID is always written, as 0 when it was never set or decoded.
	/// </summary>
	protected int oID = 0;
	/// <summary>
	/// Request and Response stay null until set or decoded; their getters and encodeContent throw
	/// XBException while they are null.
	/// </summary>
	protected ReqResTyp request = null;
	protected ReqResTyp response = null;

	/* Field accessor methods */ 
	/**
	 * Get the Transaction Id. The generated id is a GUID that has to be set by the client application
	 * 
	 */
	public string getTransactionID()
	{
		return transactionID;
	}

	public void setTransactionID(string value)
	{
		transactionID = value;
	}

	/**
	 * Get the Transaction Id. The generated id is a GUID that has to be set by the client application
	 * 
	 */
	public string TransactionID
	{
		get{return transactionID;}
		set{transactionID = value;}
	}

	/**
	 * Get the Timestamp of the request creation by the application the service is running on.
	 * 
	 */
	public string getCreatedTSP()
	{
		return createdTSP;
	}

	public void setCreatedTSP(string value)
	{
		createdTSP = value;
	}

	/**
	 * Get the Timestamp of the request creation by the application the service is running on.
	 * 
	 */
	public string CreatedTSP
	{
		get{return createdTSP;}
		set{createdTSP = value;}
	}

	/**
	 * Get the name of the application requesting the service
	 * 
	 */
	public string getApplication()
	{
		return application;
	}

	public void setApplication(string value)
	{
		application = value;
	}

	/**
	 * Get the name of the application requesting the service
	 * 
	 */
	public string Application
	{
		get{return application;}
		set{application = value;}
	}

	/**
	 * Gets the called method
	 * 
	 */
	public string getMethod()
	{
		return method;
	}

	public void setMethod(string value)
	{
		method = value;
	}

	/**
	 * Gets the called method
	 * 
	 */
	public string Method
	{
		get{return method;}
		set{method = value;}
	}

	/**
	 * Gets the user id making the request, null if getting anonymous request throw an Web service extension
	 * 
	 */
	public string getUserID()
	{
		return userID;
	}

	public void setUserID(string value)
	{
		userID = value;
	}

	/**
	 * Gets the user id making the request, null if getting anonymous request throw an Web service extension
	 * 
	 */
	public string UserID
	{
		get{return userID;}
		set{userID = value;}
	}

	/**
	 * Gets the OID associated with the Service Call
	 * 
	 */
	public int getOID()
	{
		return oID;
	}

	public void setOID(int value)
	{
		oID = value;
	}

	/**
	 * Gets the OID associated with the Service Call
	 * 
	 */
	public int OID
	{
		get{return oID;}
		set{oID = value;}
	}

	/// <summary>
	/// Throws XBException rather than returning null; isSetRequest tests presence without throwing.
	/// </summary>
	public ReqResTyp getRequest()
	{
		if (request == null) throw new XBException("field request not set");
		return request;
	}

	public bool isSetRequest()
	{
		return request != null;
	}

	public void setRequest(ReqResTyp value)
	{
		request = value;
	}

	public ReqResTyp Request
	{
		get{
			if (request == null) throw new XBException("field request not set");
			return request;
		}
		set{request = value;}
	}

	public ReqResTyp getResponse()
	{
		if (response == null) throw new XBException("field response not set");
		return response;
	}

	public bool isSetResponse()
	{
		return response != null;
	}

	public void setResponse(ReqResTyp value)
	{
		response = value;
	}

	public ReqResTyp Response
	{
		get{
			if (response == null) throw new XBException("field response not set");
			return response;
		}
		set{response = value;}
	}

	protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
	}

	/// <summary>
	/// Accepts no attributes: it returns false for every one, and decode ignores that result, so
	/// unknown attributes are skipped without error.
	/// </summary>
	protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
		return false;
	}

	/// <summary>
	/// Writes no attributes, matching decodeAttr, which recognises none.
	/// </summary>
	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
	}

	/// <summary>
	/// Walks the children with a single cursor: each block checks the current element against the
	/// next expected name, reads it, advances with moveToContentElement and refreshes the name for
	/// the next block. A wrong name throws XBUnexpectedElementException with that element's name,
	/// and running out of elements throws XBOccurrencesException with the missing field. For
	/// example, if UserID is absent and OID follows Method, the UserID check sees OID and throws an
	/// unexpected-element error for OID.
	/// </summary>
	protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
		try {
			bool startTagFound;

			// An element written as <UVSTTransaction/> has no children at all, so it falls through
			// to the XBOccurrencesException at the end, since all eight children are required.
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
						// The text is kept exactly as read, with no whitespace processing, unlike
						// CreatedTSP and OID below.
						String elemText = reader.ReadString();
					
						transactionID = elemText;
	
						// Returns false when no further start tag exists before the parent ends;
						// the next block then throws XBOccurrencesException for its field.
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

					throw new XBOccurrencesException(0, "transactionID");

				}

				if (startTagFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],elemNS,elemLocalName)) {
					xbContext.decodeSchemaLocationAttrs(reader);

					/* Read a simple element */ 
					{
						String elemText = reader.ReadString();
						// Collapses whitespace: line breaks and tabs become spaces, runs of spaces
						// shrink to one and the ends are trimmed.
						elemText = XBSimpleType.whitespaceCollapse(elemText);
					
						createdTSP = elemText;
	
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

					throw new XBOccurrencesException(0, "createdTSP");

				}

				if (startTagFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],elemNS,elemLocalName)) {
					xbContext.decodeSchemaLocationAttrs(reader);

					/* Read a simple element */ 
					{
						String elemText = reader.ReadString();
					
						application = elemText;
	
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

					throw new XBOccurrencesException(0, "application");

				}

				if (startTagFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3],elemNS,elemLocalName)) {
					xbContext.decodeSchemaLocationAttrs(reader);

					/* Read a simple element */ 
					{
						String elemText = reader.ReadString();
					
						method = elemText;
	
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

					throw new XBOccurrencesException(0, "method");

				}

				if (startTagFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4],elemNS,elemLocalName)) {
					xbContext.decodeSchemaLocationAttrs(reader);

					/* Read a simple element */ 
					{
						String elemText = reader.ReadString();
					
						userID = elemText;
	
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

					throw new XBOccurrencesException(0, "userID");

				}

				if (startTagFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5],elemNS,elemLocalName)) {
					xbContext.decodeSchemaLocationAttrs(reader);

					/* Read a simple element */ 
					{
						String elemText = reader.ReadString();
						// Collapsed before parsing, so " 42 " becomes "42" and then the int 42.
						elemText = XBSimpleType.whitespaceCollapse(elemText);
					
						oID = XBSimpleType.parseInt32(elemText);
	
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

					throw new XBOccurrencesException(0, "oID");

				}

				if (startTagFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6],elemNS,elemLocalName)) {
					// A fresh ReqResTyp is created on each decode, so the previous Request object
					// is replaced rather than filled.
					request = new ReqResTyp();

					xbContext.decodeSchemaLocationAttrs(reader);

					// The nested decode consumes the whole Request subtree with the same context,
					// leaving the reader ready for moveToContentElement to find Response.
					request.decode(reader, xbContext, false, false);

					startTagFound = XMLStreamHelper.moveToContentElement(reader);

					if (startTagFound) {
						elemLocalName = reader.LocalName;
						elemNS = reader.NamespaceURI;
					}
				}
				else {
					if (startTagFound) throw new XBUnexpectedElementException(elemNS, elemLocalName);

					throw new XBOccurrencesException(0, "request");

				}

				if (startTagFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7],elemNS,elemLocalName)) {
					response = new ReqResTyp();

					xbContext.decodeSchemaLocationAttrs(reader);

					response.decode(reader, xbContext, false, false);

					// The name is not refreshed here because only the trailing check below looks
					// at the reader again, and it reads the name directly.
					startTagFound = XMLStreamHelper.moveToContentElement(reader);
				}
				else {
					if (startTagFound) throw new XBUnexpectedElementException(elemNS, elemLocalName);

					throw new XBOccurrencesException(0, "response");

				}

				// With decodeAllContent true, as decode passes it, any element after Response is
				// rejected.
				if (decodeAllContent && startTagFound) throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

			}
			else {
				throw new XBOccurrencesException(0);
			}

			// Returns whether another element followed; when decodeAllContent is true that case
			// has already thrown, so false is what comes back.
			return startTagFound;
		} 
		catch(XmlException e) {
			// XmlException from the reader is wrapped so that callers handle a single XBException
			// type.
			throw new XBException(e.ToString(),e);
		}
	}

	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
		// Writes the children in the order decodeContent expects; the string fields go through
		// encodeChars.
		encoder.encodeStartElement("TransactionID", _TransactionData.NS_URI, _TransactionData.NS_PREFIX);
		{
			String charsToEncode = transactionID;
			
			encoder.encodeChars(charsToEncode);
		}
		encoder.encodeEndElement();
		encoder.encodeStartElement("CreatedTSP", _TransactionData.NS_URI, _TransactionData.NS_PREFIX);
		{
			String charsToEncode = createdTSP;
			
			encoder.encodeChars(charsToEncode);
		}
		encoder.encodeEndElement();
		encoder.encodeStartElement("Application", _TransactionData.NS_URI, _TransactionData.NS_PREFIX);
		{
			String charsToEncode = application;
			
			encoder.encodeChars(charsToEncode);
		}
		encoder.encodeEndElement();
		encoder.encodeStartElement("Method", _TransactionData.NS_URI, _TransactionData.NS_PREFIX);
		{
			String charsToEncode = method;
			
			encoder.encodeChars(charsToEncode);
		}
		encoder.encodeEndElement();
		encoder.encodeStartElement("UserID", _TransactionData.NS_URI, _TransactionData.NS_PREFIX);
		{
			String charsToEncode = userID;
			
			encoder.encodeChars(charsToEncode);
		}
		encoder.encodeEndElement();
		encoder.encodeStartElement("OID", _TransactionData.NS_URI, _TransactionData.NS_PREFIX);
		{
			// Decimal text from an int holds only digits and possibly a minus sign, which need no
			// XML escaping, so encodeCharsNoEscaping is used.
			String charsToEncode = "" + oID;
			
			encoder.encodeCharsNoEscaping(charsToEncode);
		}
		encoder.encodeEndElement();
		// Throws only after the six simple children have already been written, so the encoder is
		// left holding a partial element.
		if (request == null) throw new XBException("field request not set");

		encoder.encodeStartElement("Request", _TransactionData.NS_URI, _TransactionData.NS_PREFIX);
		request.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
		if (response == null) throw new XBException("field response not set");

		encoder.encodeStartElement("Response", _TransactionData.NS_URI, _TransactionData.NS_PREFIX);
		response.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
	}

	/// <summary>
	/// When isNilled is true the element must be empty and no fields are changed; otherwise the
	/// content is decoded with decodeAllContent true, so trailing extra children fail.
	/// </summary>
	public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
		decodeNamespaces(reader);
		// Taken while the reader is still on the start tag, before the attribute loop moves it
		// onto the attributes.
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute()) {
			String value = reader.Value;
			String uri = reader.NamespaceURI;
			String local = reader.LocalName;
			String prefix = reader.Prefix;

			// Attributes in the XML Schema instance namespace, such as xsi:nil or xsi:type, and
			// namespace declarations are not passed to decodeAttr.
			if ((uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") !=0 )&& (uri.CompareTo("http://www.w3.org/2000/xmlns/") !=0 )) {
				decodeAttr(local, uri, prefix, value, null, xbContext);
			}
		}

		/* Handle required attributes not present errors */ 
		validateAttrs(null);


		if (isNilled) {
			/* Assert that the XML element is indeed empty ie. either of the following is true */ 
			/* <element/>, <element></element> */ 
			XMLStreamHelper.assertEmptyElement(reader);
			return;
		}

		decodeContent(reader, xbContext, true);
	}

	/// <summary>
	/// When ignoreContent is true, xsi:nil="true" is written with no children, so the fields,
	/// including a null Request, are not checked.
	/// </summary>
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
		encodeNamespaces(encoder);

		// xsi:type is added only when a declared type is given and differs from this type;
		// UVSTTransaction_CC passes null, so the root never carries it.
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
