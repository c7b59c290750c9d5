/*
 * Maps the transaction-data root element's content to an object. Its eight required children,
 * TransactionID, CreatedTSP, Application, Method, UserID, OID, Request and Response, are read and
 * written in that order. decode records whether the element is empty and skips attributes, then
 * decodeContent walks the children against particleInfo. It parses OID as an int and hands Request
 * and Response to fresh ReqResTyp objects that decode their own subtrees. encode may write
 * xsi:type or xsi:nil, then encodeContent writes the children back in the same order and throws if
 * Request or Response is missing. decode sets elementEmpty and decodeContent reads it, so decode
 * must run first.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.RENROTRO.Responses.uvst.V2.TransactionData
{
	public class UVSTTransaction_ELEM : XBComplexType
	{

		/// <summary>
		/// Set by decode from the start tag. When true, decodeContent skips moving into the element
		/// and throws an occurrence error.
		/// </summary>
		protected internal bool elementEmpty;

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("http://uvst.at/transaction/data", "UVSTTransaction_ELEM");

		/// <summary>
		/// Expected child names in schema order. decodeContent checks index 0 through 7 one after
		/// another, so the position of each name fixes where that element must appear.
		/// </summary>
		protected internal static readonly object[] particleInfo = new object[]{new XBQualifiedName("http://uvst.at/transaction/data", "TransactionID"), new 
		XBQualifiedName("http://uvst.at/transaction/data", "CreatedTSP"), new XBQualifiedName("http://uvst.at/transaction/data", "Application"), new 
		XBQualifiedName("http://uvst.at/transaction/data", "Method"), new XBQualifiedName("http://uvst.at/transaction/data", "UserID"), new XBQualifiedName
		("http://uvst.at/transaction/data", "OID"), new XBQualifiedName("http://uvst.at/transaction/data", "Request"), new XBQualifiedName("http://uvst.at/transaction/data"
		, "Response")};
		/// <summary>
		/// The text fields hold element text as read. Only CreatedTSP is whitespace-collapsed, and
		/// none of them is parsed.
		/// </summary>
		protected internal string transactionID;

		public virtual string getTransactionID()
		{
			return transactionID;
		}

		public virtual void setTransactionID(string value)
		{
			transactionID = value;
		}

		public virtual string TransactionID
		{
			get
			{
				return transactionID;
			}
			set
			{
				transactionID = value;
			}
		}

		protected internal string createdTSP;

		public virtual string getCreatedTSP()
		{
			return createdTSP;
		}

		public virtual void setCreatedTSP(string value)
		{
			createdTSP = value;
		}

		public virtual string CreatedTSP
		{
			get
			{
				return createdTSP;
			}
			set
			{
				createdTSP = value;
			}
		}

		protected internal string application;

		public virtual string getApplication()
		{
			return application;
		}

		public virtual void setApplication(string value)
		{
			application = value;
		}

		public virtual string Application
		{
			get
			{
				return application;
			}
			set
			{
				application = value;
			}
		}

		protected internal string method;

		public virtual string getMethod()
		{
			return method;
		}

		public virtual void setMethod(string value)
		{
			method = value;
		}

		public virtual string Method
		{
			get
			{
				return method;
			}
			set
			{
				method = value;
			}
		}

		protected internal string userID;

		public virtual string getUserID()
		{
			return userID;
		}

		public virtual void setUserID(string value)
		{
			userID = value;
		}

		public virtual string UserID
		{
			get
			{
				return userID;
			}
			set
			{
				userID = value;
			}
		}

		/// <summary>
		/// The one numeric field. decodeContent parses it as a 32-bit integer and encodeContent
		/// writes its digits unescaped.
		/// </summary>
		protected internal int oID;

		public virtual int getOID()
		{
			return oID;
		}

		public virtual void setOID(int value)
		{
			oID = value;
		}

		public virtual int OID
		{
			get
			{
				return oID;
			}
			set
			{
				oID = value;
			}
		}

		/// <summary>
		/// Request and Response are objects, not text. Their getters and properties throw
		/// XBException while unset instead of returning null, so check isSetRequest or
		/// isSetResponse first.
		/// </summary>
		protected internal ReqResTyp request;

		public virtual ReqResTyp getRequest()
		{
			if (request == null)
			{
				throw new XBException("field request not set");
			}
			return request;
		}

		public virtual bool isSetRequest()
		{
			return request != null;
		}

		public virtual void setRequest(ReqResTyp value)
		{
			request = value;
		}

		public virtual ReqResTyp Request
		{
			get
			{
				if (request == null)
				{
					throw new XBException("field request not set");
				}
				return request;
			}
			set
			{
				request = value;
			}
		}

		protected internal ReqResTyp response;

		public virtual ReqResTyp getResponse()
		{
			if (response == null)
			{
				throw new XBException("field response not set");
			}
			return response;
		}

		public virtual bool isSetResponse()
		{
			return response != null;
		}

		public virtual void setResponse(ReqResTyp value)
		{
			response = value;
		}

		public virtual ReqResTyp Response
		{
			get
			{
				if (response == null)
				{
					throw new XBException("field response not set");
				}
				return response;
			}
			set
			{
				response = value;
			}
		}

		protected internal virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected internal virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected internal virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Reads the eight children strictly in sequence and returns whether the reader stands on
		/// another element afterwards. Each step throws an unexpected-element error if a different
		/// element is present, or an occurrence error if content has ended. Example: if UserID is
		/// absent, the fifth step finds OID and throws an unexpected-element error for OID. If the
		/// element ends after Method, the fifth step throws an occurrence error for userID.
		/// </summary>
		protected internal virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool finished;
				if (elementEmpty)
				{
					finished = false;
				}
				else
				{
					// A false result here, meaning no child element, leads to the occurrence error
					// at the end of this method.
					finished = XMLStreamHelper.moveToContentElement(reader);
				}
				if (finished)
				{
					System.String localName = null;
					System.String nsURI = null;
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
					if (finished && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], nsURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String tmp_transactionID = reader.ReadString();
						// TransactionID, Application, Method and UserID are all stored exactly as
						// read.
						transactionID = tmp_transactionID;
						finished = XMLStreamHelper.moveToContentElement(reader);
						if (finished)
						{
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (finished)
						{
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "transactionID");
						}
					}
					if (finished && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], nsURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String tmp_createdTSP = reader.ReadString();
						// Collapsing trims the ends and turns each run of spaces, tabs or newlines
						// inside the value into one space.
						tmp_createdTSP = XBSimpleType.whitespaceCollapse(tmp_createdTSP);
						createdTSP = tmp_createdTSP;
						finished = XMLStreamHelper.moveToContentElement(reader);
						if (finished)
						{
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (finished)
						{
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "createdTSP");
						}
					}
					if (finished && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], nsURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String tmp_application = reader.ReadString();
						application = tmp_application;
						finished = XMLStreamHelper.moveToContentElement(reader);
						if (finished)
						{
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (finished)
						{
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "application");
						}
					}
					if (finished && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], nsURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String tmp_method = reader.ReadString();
						method = tmp_method;
						finished = XMLStreamHelper.moveToContentElement(reader);
						if (finished)
						{
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (finished)
						{
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "method");
						}
					}
					if (finished && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], nsURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String tmp_userID = reader.ReadString();
						userID = tmp_userID;
						finished = XMLStreamHelper.moveToContentElement(reader);
						if (finished)
						{
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (finished)
						{
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "userID");
						}
					}
					if (finished && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[5], nsURI, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String tmp_oID = reader.ReadString();
						tmp_oID = XBSimpleType.whitespaceCollapse(tmp_oID);
						// OID text is collapsed first so surrounding whitespace does not break the
						// integer parse.
						oID = XBSimpleType.parseInt32(tmp_oID);
						finished = XMLStreamHelper.moveToContentElement(reader);
						if (finished)
						{
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (finished)
						{
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "oID");
						}
					}
					if (finished && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[6], nsURI, localName))
					{
						// A new ReqResTyp is built on every decode, so any earlier Request object
						// is replaced rather than reused. It reads its own subtree, after which
						// the reader moves to the next sibling.
						request = new ReqResTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						request.decode(reader, xbContext, false, false);
						finished = XMLStreamHelper.moveToContentElement(reader);
						if (finished)
						{
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					else
					{
						if (finished)
						{
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "request");
						}
					}
					if (finished && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[7], nsURI, localName))
					{
						response = new ReqResTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						response.decode(reader, xbContext, false, false);
						// No name refresh follows, because no further child is matched by name;
						// only the trailing check below looks at the reader.
						finished = XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						if (finished)
						{
							throw new XBUnexpectedElementException(nsURI, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "response");
						}
					}
					// With decodeAllContent true, as decode passes it, any element after Response
					// is rejected.
					if (decodeAllContent & finished)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				return finished;
			}
			catch (XmlException e)
			{
				// Reader-level XML errors are rethrown as XBException, with the original as the
				// inner exception.
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes the children in the same order that decodeContent reads them.
		/// </summary>
		protected internal virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement("TransactionID", _TransactionData.NS_URI, _TransactionData.NS_PREFIX);
			string chars_Renamed = transactionID;
			encoder.encodeChars(chars_Renamed);
			encoder.encodeEndElement();
			encoder.encodeStartElement("CreatedTSP", _TransactionData.NS_URI, _TransactionData.NS_PREFIX);
			chars_Renamed = createdTSP;
			encoder.encodeChars(chars_Renamed);
			encoder.encodeEndElement();
			encoder.encodeStartElement("Application", _TransactionData.NS_URI, _TransactionData.NS_PREFIX);
			chars_Renamed = application;
			encoder.encodeChars(chars_Renamed);
			encoder.encodeEndElement();
			encoder.encodeStartElement("Method", _TransactionData.NS_URI, _TransactionData.NS_PREFIX);
			chars_Renamed = method;
			encoder.encodeChars(chars_Renamed);
			encoder.encodeEndElement();
			encoder.encodeStartElement("UserID", _TransactionData.NS_URI, _TransactionData.NS_PREFIX);
			chars_Renamed = userID;
			encoder.encodeChars(chars_Renamed);
			encoder.encodeEndElement();
			encoder.encodeStartElement("OID", _TransactionData.NS_URI, _TransactionData.NS_PREFIX);
			// OID digits need no escaping; the string fields go through encodeChars instead.
			chars_Renamed = oID.ToString();
			encoder.encodeCharsNoEscaping(chars_Renamed);
			encoder.encodeEndElement();
			// These checks run after the first six children are already written, so a missing
			// Request or Response throws with partial output left in the encoder.
			if (request == null)
			{
				throw new XBException("field request not set");
			}
			encoder.encodeStartElement("Request", _TransactionData.NS_URI, _TransactionData.NS_PREFIX);
			request.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (response == null)
			{
				throw new XBException("field response not set");
			}
			encoder.encodeStartElement("Response", _TransactionData.NS_URI, _TransactionData.NS_PREFIX);
			response.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}

		/// <summary>
		/// Entry point for reading this element. The reader must stand on the element's start tag.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			// Captured before the attribute loop moves the reader onto attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute())
			{
				System.String value_Renamed = reader.Value;
				System.String nsURI = reader.NamespaceURI;
				System.String name = reader.LocalName;
				System.String nsPrefix = reader.Prefix;
				// xsi attributes and namespace declarations are skipped. Any other attribute goes
				// to decodeAttr, which here accepts nothing.
				if (nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && nsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(name, nsURI, nsPrefix, value_Renamed, null, xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must be empty, and its children are not decoded.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				decodeContent(reader, xbContext, true);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// A null elemDeclType, or one equal to XSD_TYPE, writes no xsi:type. Any other
			// declared type adds xsi:type naming this type.
			if (elemDeclType != null)
			{
				if (!XSD_TYPE.equals(elemDeclType))
				{
					encoder.encodeXsiType(XSD_TYPE);
				}
			}
			encodeAttrs(encoder, xbContext);
			// ignoreContent marks the element xsi:nil="true" and writes no children.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
