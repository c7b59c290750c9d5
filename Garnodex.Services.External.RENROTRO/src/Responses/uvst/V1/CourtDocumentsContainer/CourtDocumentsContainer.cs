/*
 * Maps a CourtDocumentsContainer XML element in the uvst transaction namespace to objects and
 * back, using the XBinder runtime. CourtDocumentsContainer_CC is the document-level codec: it
 * checks the root element's name and hands it to CourtDocumentsContainerTyp.decode. That method
 * reads namespaces and attributes, then decodeContent collects one or more CourtDocument children
 * into a list. Encoding runs the same path in reverse: the codec writes the root tags and the type
 * writes each child. Both directions reject an empty list, and _CourtDocumentsContainer holds the
 * namespace URI and prefix they share.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.RENROTRO.Responses.uvst.V1.CourtDocumentsContainer
{
public class CourtDocumentsContainerTyp : XBComplexType {

	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName
		("http://uvst.at/typen/transaction", "CourtDocumentsContainerTyp");

	/// <summary>
	/// Creates the list on first access so callers can add items straight away, so
	/// isSetCourtDocument turns true after any call to this getter or the CourtDocument property,
	/// even if nothing is added.
	/// </summary>
	public IList<CourtDocumentTyp> getCourtDocument()
	{
		if (courtDocument == null)
		{
			courtDocument = new List<CourtDocumentTyp>();
		}
		return courtDocument;
	}

	public bool isSetCourtDocument()
	{
		return courtDocument != null;
	}

	/// <summary>
	/// After this, encodeContent throws XBOccurrencesException with a count of 0 until a getter
	/// recreates the list and an item is added.
	/// </summary>
	public void unsetCourtDocument()
	{
		courtDocument = null;
	}

	public IList<CourtDocumentTyp> CourtDocument
	{
		get
		{
			if (courtDocument == null)
			{
				courtDocument = new List<CourtDocumentTyp>();
			}
			return courtDocument;
		}
	}

	/// <summary>
	/// Set by decode before the content is read; when true, decodeContent looks for no children and
	/// throws XBOccurrencesException(0), since at least one CourtDocument is required.
	/// </summary>
	protected bool elementEmpty;

	protected IList<CourtDocumentTyp> courtDocument;

	/// <summary>
	/// particleInfo[0] is the qualified name every child must match in decodeContent's loop.
	/// </summary>
	protected static object[] particleInfo = {
		new XBQualifiedName("http://uvst.at/typen/transaction", "CourtDocument")
		};

	public CourtDocumentsContainerTyp() : base()
	{
	}

	/// <summary>
	/// This type has no attributes of its own: decodeAttr returns false for each one and
	/// encodeAttrs writes nothing, but all three hooks are virtual, so a derived type can handle
	/// attributes.
	/// </summary>
	protected virtual void validateAttrs(bool[] _attrPresenceFlags)
	{
	}

	protected virtual bool decodeAttr(String name, String ns, String prefix, String text, 
		bool[] _attrPresenceFlags, XBContext xbContext)
	{
		return false;
	}

	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
	{
	}

	protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
	{
		try
		{
			// A child is looked for only when the element is not empty and moveToContentElement
			// finds a start element.
			bool isElemExpected =
				!elementEmpty &&
				XMLStreamHelper.moveToContentElement(reader);

			if (isElemExpected)
			{
				String localName = null, nsURI = null;
				localName = reader.LocalName; nsURI = reader.NamespaceURI;
				int courtDocument_itemsDecoded = 0;
				// The list is replaced here, so items from an earlier decode are discarded.
				courtDocument = new List<CourtDocumentTyp>();

				if (isElemExpected)
				{
					// Loops while the current element is a CourtDocument, decoding it and then
					// advancing. For example, three CourtDocument children followed by the
					// parent's end tag give three items and leave isElemExpected false.
					for (;
						XBQualifiedName.namesMatch(
						(XBQualifiedName)particleInfo[0],
						nsURI, localName);
						localName = reader.LocalName, nsURI = reader.NamespaceURI)
					{
						CourtDocumentTyp item =
							new CourtDocumentTyp();
						xbContext.decodeSchemaLocationAttrs(reader);
						item.decode(reader, xbContext, false, false);
						courtDocument.Add(item);
						courtDocument_itemsDecoded++;
						isElemExpected = XMLStreamHelper.moveToContentElement(reader);
						if (!isElemExpected)
							break;
					}
				}


				if (courtDocument_itemsDecoded < 1 && !isElemExpected)
				{
					throw new XBOccurrencesException (
						courtDocument_itemsDecoded, "courtDocument");
				}

				// The first child has some other name, so the error reports that element.
				if (courtDocument_itemsDecoded == 0 && isElemExpected)
				{
					throw new XBUnexpectedElementException(nsURI, localName);
				}

				// decode passes true here, so any element left after the run of CourtDocument
				// children is rejected.
				if (decodeAllContent && isElemExpected)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}

			}
			else
			{
				throw new XBOccurrencesException(0);
			}

			// Tells the caller whether an unread element remains.
			return isElemExpected;
		}
		catch (XmlException exception)
		{
			// Reader errors reach callers as XBException, the same type the runtime throws.
			throw new XBException(exception.ToString(), exception);
		}
	}

	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
	{
		// Encoding needs at least one item; null and empty both throw, and the exception reports
		// the actual count.
		if (courtDocument==null || courtDocument.Count < 1)
		{
			throw new XBOccurrencesException (
				courtDocument == null ? 0 : courtDocument.Count);
		}

		if (courtDocument != null)
		  {
			foreach(CourtDocumentTyp courtDocument_item in courtDocument)
			{
				// Each item gets its own CourtDocument wrapper with the shared namespace; the
				// item's encode writes only its content.
				encoder.encodeStartElement(
					"CourtDocument",
					_CourtDocumentsContainer.NS_URI, _CourtDocumentsContainer.NS_PREFIX);
				courtDocument_item.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		  }

	}

	public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
	{
		this.decodeNamespaces(reader);
		// Recorded before the loop moves the reader onto the attributes.
		this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		for (bool __moreAttrs = reader.MoveToFirstAttribute(); __moreAttrs; __moreAttrs = reader.MoveToNextAttribute())
		{
			String __attr_val = reader.Value;
			String __attr_nsURI = reader.NamespaceURI;
			String __attr_localName = reader.LocalName;
			String __attr_prefix = reader.Prefix;

			// xsi and xmlns attributes are skipped; decodeNamespaces and the context deal with
			// those.
			if (__attr_nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || __attr_nsURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
				continue;
			this.decodeAttr(__attr_localName, __attr_nsURI, __attr_prefix, __attr_val, null, xbContext);
		}

		validateAttrs(null);

		// A nilled element must be empty, and its content is not decoded, so the existing list is
		// left untouched.
		if (isNilled)
		{
			XMLStreamHelper.assertEmptyElement(reader);
			return;
		}

		this.decodeContent(reader, xbContext, true);
	}

	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
	{
		this.encodeNamespaces(encoder);

		// xsi:type is written only when a declared type is given and it differs from XSD_TYPE.
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			encoder.encodeXsiType(XSD_TYPE);

		this.encodeAttrs(encoder, xbContext);

		// Writes xsi:nil="true" and no children.
		if (ignoreContent)
		{
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			return;
		}

		this.encodeContent(encoder, xbContext);
	}


}

public class CourtDocumentsContainer_CC : XBDocumentCodec {

	/// <summary>
	/// Unlike the type's list getter, this throws when nothing is set; check
	/// isSetCourtDocumentsContainer first.
	/// </summary>
	public CourtDocumentsContainerTyp getCourtDocumentsContainer()
	{
		if (courtDocumentsContainer == null)
		{
			throw new XBException("field courtDocumentsContainer not set");
		}
		return courtDocumentsContainer;
	}

	public bool isSetCourtDocumentsContainer()
	{
		return courtDocumentsContainer != null;
	}

	public void setCourtDocumentsContainer(CourtDocumentsContainerTyp value)
	{
		courtDocumentsContainer = value;
	}

	public CourtDocumentsContainerTyp CourtDocumentsContainer
	{
		set
		{
			courtDocumentsContainer = value;
		}

		get
		{
			if (courtDocumentsContainer == null)
			{
				throw new XBException("field courtDocumentsContainer not set");
			}
			return courtDocumentsContainer;
		}
	}

	/// <summary>
	/// One context is shared by decodeDocument and encodeDocument and carries the schema location
	/// attributes between them.
	/// </summary>
	public XBContext _xbContext = new XBContext();

	protected bool elementEmpty;

	protected CourtDocumentsContainerTyp courtDocumentsContainer;

	protected static object[] particleInfo = {
		new XBQualifiedName("http://uvst.at/typen/transaction", "CourtDocumentsContainer")
		};

	public CourtDocumentsContainer_CC() : base()
	{
	}

	public void decodeDocument(XmlTextReader reader)
	{
		XMLStreamHelper.beginDocumentDecode(reader);
		// beginDocumentDecode positions the reader on the root element before its name is checked.
		this.decode(reader, _xbContext);
	}

	public void encodeDocument(XBXmlEncoder encoder)
	{
		encoder.encodeStartDocument();

		this.encode(encoder, _xbContext);
	}

	public virtual void decode(XmlTextReader reader, XBContext xbContext)
	{
		// Prevents schema location attributes from an earlier decode with the same context from
		// carrying over.
		xbContext.clearSchemaLocationAttrs();

		try
		{
			String localName = null, nsURI = null;
			localName = reader.LocalName; nsURI = reader.NamespaceURI;
			bool isElemExpected = true;
			// isElemExpected is always true here, so a root with another name takes the
			// unexpected-element branch.
			if (isElemExpected && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName))
			{
				courtDocumentsContainer = new CourtDocumentsContainerTyp();
				xbContext.decodeSchemaLocationAttrs(reader);
				courtDocumentsContainer.decode(reader, xbContext, false, false);
				isElemExpected = XMLStreamHelper.moveToContentElement(reader);
			}
			else if (isElemExpected)
			{
				throw new XBUnexpectedElementException(nsURI, localName);
			}
			else
			{
				throw new XBOccurrencesException(
					0, "courtDocumentsContainer");
			}



			// Anything found after the root element is rejected.
			if (isElemExpected)
			{
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}

		}
		catch (XmlException exception)
		{
			throw new XBException(exception.ToString(), exception);
		}
	}

	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
	{
		if (courtDocumentsContainer == null)
		{
			throw new XBException("field courtDocumentsContainer not set");
		}

		encoder.encodeStartElement(
			"CourtDocumentsContainer",
			_CourtDocumentsContainer.NS_URI, _CourtDocumentsContainer.NS_PREFIX);
		// Schema location attributes gathered during decode are written back on the root, so a
		// decode-then-encode round trip keeps them.
		xbContext.encodeSchemaLocationAttrs(encoder);
		courtDocumentsContainer.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();

	}

}

public class _CourtDocumentsContainer {

	/// <summary>
	/// Binds the default prefix to the transaction namespace, while the encoders use NS_PREFIX "cd"
	/// for element names.
	/// </summary>
	public static XBXmlNamespace [] namespaceContext = new XBXmlNamespace [] { new XBXmlNamespace ("", "http://uvst.at/typen/transaction")};

	public static readonly System.String NS_URI = "http://uvst.at/typen/transaction";

	public static readonly System.String NS_PREFIX = "cd";

	public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();

}

}
