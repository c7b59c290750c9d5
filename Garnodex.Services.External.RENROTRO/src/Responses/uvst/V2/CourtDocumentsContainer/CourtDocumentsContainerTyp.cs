/*
 * Binds the CourtDocumentsContainerTyp type: a sequence of one or more CourtDocument child
 * elements held as a list of CourtDocumentTyp, with no attributes. During decoding, each child
 * goes to a new CourtDocumentTyp's own decode. encodeContent wraps each list item in a
 * CourtDocument tag before calling its encode, so the item type handles only what lies inside that
 * tag.
 */
using System;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using System.Xml;


namespace Garnodex.Services.External.RENROTRO.Responses.uvst.V2.CourtDocumentsContainer
{
	public class CourtDocumentsContainerTyp : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("http://uvst.at/typen/transaction", "CourtDocumentsContainerTyp");
		protected static object[] particleInfo = new Object[]{new XBQualifiedName ("http://uvst.at/typen/transaction", "CourtDocument")};
		protected bool elementEmpty;
		/// <summary>
		/// Null means unset. The getters create an empty list on first access, which makes
		/// isSetCourtDocument true even while it holds no items.
		/// </summary>
		protected IList<CourtDocumentTyp> courtDocument;

		public IList<CourtDocumentTyp> getCourtDocument() 
		{
			if (courtDocument == null) {
				courtDocument = new List<CourtDocumentTyp>() ;
			}
			return courtDocument;
		}

		public bool isSetCourtDocument() 
		{
			return (courtDocument != null) ? true : false;
		}

		/// <summary>
		/// Resets to null, after which encodeContent throws because at least one document is
		/// required.
		/// </summary>
		public void unsetCourtDocument() 
		{
			courtDocument = null;
		}

		/// <summary>
		/// Has no setter: callers add documents to the returned list instead of assigning a new
		/// one.
		/// </summary>
		public IList<CourtDocumentTyp> CourtDocument
		{
			get { 
				if (courtDocument == null) {
					courtDocument = new List<CourtDocumentTyp>() ;
				}
				return courtDocument;
			}
		}

		protected virtual void validateAttrs (bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// No attributes are defined, so every attribute is declined, and decode ignores the
		/// result.
		/// </summary>
		protected virtual bool decodeAttr (String name, String ns, 
		                                   String prefix, String text,
		                                   bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return (false);
		}

		/**<summary>
 Encode attributes in this object.
 @param encoder the XML encoder to use.
 @param xbContext The context
			 </summary>*/
		protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Replaces any existing list with a new one, then reads consecutive CourtDocument elements
		/// until another name appears or the content ends. Example: three CourtDocument children
		/// with nothing after them give a count of 3, particlePresent false and a return of false.
		/// </summary>
		protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				
				bool particlePresent;
				if (elementEmpty) {
					particlePresent = false;
				} else {
					particlePresent = XMLStreamHelper.moveToContentElement (reader);
				}
				if (particlePresent) {
					String lName = null;
					String nsName = null;
					lName = reader.LocalName;
					nsName = reader.NamespaceURI;

					int _CourtDocumentCount = 0;
					courtDocument = new List<CourtDocumentTyp> ();
					
					if (particlePresent) {
						while (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], nsName, lName)) {
							CourtDocumentTyp item = new CourtDocumentTyp ();
							xbContext.decodeSchemaLocationAttrs (reader);
							
							item.decode (reader, xbContext, 
							             /* isNilled */       false,
							             /* hasDefault */     false);
							courtDocument.Add (item);
							_CourtDocumentCount++;
							// Each item's decode consumes its own element; this line moves to the
							// next sibling and the loop stops when none is left.
							particlePresent = XMLStreamHelper.moveToContentElement (reader);
							if (!particlePresent) {
								break;
							}
							lName = reader.LocalName;
							nsName = reader.NamespaceURI;
						}
					}

					// No CourtDocument and nothing else, so the minimum of one is not met.
					if (_CourtDocumentCount < 1 && !particlePresent) {
						throw new XBOccurrencesException (_CourtDocumentCount, "courtDocument");
					}

					// The content starts with some other element, so nothing matched.
					if (_CourtDocumentCount == 0 && particlePresent) {
						throw new XBUnexpectedElementException (nsName, lName);
					}
				

					if (decodeAllContent && particlePresent) {
						throw new XBUnexpectedElementException
							(reader.NamespaceURI, reader.LocalName);
					}
				} else {
					throw new XBOccurrencesException (0/* Missing particle */);
				}
				// End sequence
				
				return particlePresent;
			
			} catch (XmlException e) {
				throw new XBException (e.ToString (), e);
			}
		}

		protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
		{
			// The minimum of one also applies when encoding, so an unset or empty list fails
			// before anything is written.
			if (courtDocument == null || courtDocument.Count < 1) {
				throw new XBOccurrencesException
					(courtDocument == null ? 0 : courtDocument.Count);
			}

			if (courtDocument != null) {
				foreach (CourtDocumentTyp item in courtDocument) {
					encoder.encodeStartElement("CourtDocument", _CourtDocumentsContainer.NS_URI, _CourtDocumentsContainer.NS_PREFIX);
					// A null declared type means no xsi:type is written for the item.
					item.encode (encoder, xbContext, null, /* ignoreContent */ false);
					encoder.encodeEndElement ();
				}
			}
		}

		/// <summary>
		/// Records whether the element is empty, skips xsi and namespace attributes, then reads the
		/// content, or, when nilled, requires an empty element.
		/// </summary>
		public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) 
		{
			// xmlns is not part of the XML Schema infoset.
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
			for (bool readAttr = reader.MoveToFirstAttribute ();
			     readAttr;
			     readAttr = reader.MoveToNextAttribute ()) {
				String attrVal = reader.Value;
				string attrNs = reader.NamespaceURI;
				string attrName = reader.LocalName;
				string attrPrefix = reader.Prefix;

				if (attrNs.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				    decodeAttr (attrName, attrNs, attrPrefix, attrVal, null, xbContext);
			}

			validateAttrs (null);
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement (reader);
			} else {
				decodeContent (reader, xbContext, true);
			}
		}

		/// <summary>
		/// Writes namespaces, an optional xsi:type, then the content or xsi:nil inside the tag the
		/// caller opened.
		/// </summary>
		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType,
		                    bool ignoreContent)
		{
			// xmlns is not part of the XML Schema infoset.
			encodeNamespaces(encoder);

			// Encode type attribute
			if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType))
				encoder.encodeXsiType (XSD_TYPE);

			encodeAttrs (encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent (encoder, xbContext);
			}
		}
	}
}
