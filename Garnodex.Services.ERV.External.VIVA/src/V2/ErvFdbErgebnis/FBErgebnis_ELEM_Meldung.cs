using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.ErvFdbErgebnis
{
	public class FBErgebnis_ELEM_Meldung:XBComplexType
	{

	        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "FBErgebnis_ELEM_Meldung");

	        /// <summary>
	        /// Order matters: decodeContent matches index 0 to Kategorie, 1 to Id and 2 to Text, so
	        /// reordering this array changes which element each field accepts.
	        /// </summary>
	        protected static Object[] particleInfo = {
	        	new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "Kategorie"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "Id"),
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "Text")
			};

	        /* Declarations of content */
	        protected bool elementEmpty;
	        /// <summary>
	        /// These stay null until a setter, a property or decodeContent assigns them;
	        /// encodeContent writes all three without checking for null.
	        /// </summary>
	        protected String kategorie;
	        protected String id;
	        protected String text;
		/*-- Content accessor methods --*/
	        public  String getKategorie()
	        {
	            return kategorie;
	        }

	        public void setKategorie(String value)
	        {
	            kategorie = value;
	        }

	        /// <summary>
	        /// Reads and writes the same field as getKategorie and setKategorie, so either form can
	        /// be used.
	        /// </summary>
	        public String Kategorie
	        {
	            get
	            {
	            return kategorie;
	            }
	            set
	            {
	            	kategorie = value;
	            }
	        }

	        public  String getId()
	        {
	            return id;
	        }

	        public void setId(String value)
	        {
	            id = value;
	        }

	        public String Id
	        {
	            get
	            {
	            return id;
	            }
	            set
	            {
	            	id = value;
	            }
	        }

	        public  String getText()
	        {
	            return text;
	        }

	        public void setText(String value)
	        {
	            text = value;
	        }

	        public String Text
	        {
	            get
	            {
	            return text;
	            }
	            set
	            {
	            	text = value;
	            }
	        }

		/// <summary>
		/// The type declares no attributes, so nothing is checked here; decode calls it with null
		/// flags.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
                {
                }

		/**
		 * Decoding method for attributes
		 */
                protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
                {
	            // Every attribute is rejected here, and decode ignores the return value, so
	            // foreign attributes are silently dropped rather than raising an error.
	            return false;
		}


		/**
		 * Encoding method for attributes
		 */
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/**
		 * Decoding method for child particles (element/group/wildcard)
		 * @return true if there are more content elements to be read
		 */
		protected virtual bool decodeContent(XmlTextReader reader,
				XBContext xbContext,
				bool decodeAllContent) {
			try {
				bool contentMoreResult;
				// An empty element has no children to read, which leads straight to the occurrence
				// exception below, because all three children are required.
				if(elementEmpty){
					contentMoreResult=false;
				}else{
					contentMoreResult=XMLStreamHelper.moveToContentElement(reader);
				}
				if (!contentMoreResult) {
					// Thrown both for an empty element and when no child element follows, so the
					// matching code below always starts on a real element.
					throw new XBOccurrencesException(0);
				}
				String localName=null;
				String namespaceURI = null;
				if(contentMoreResult){
					localName=reader.LocalName;
					namespaceURI=reader.NamespaceURI;
				}
				// The first child must be Kategorie; any other element here raises
				// XBUnexpectedElementException with that element's name.
				if (contentMoreResult && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					// ReadString collects the element's text content, and moveToContentElement
					// then advances to the next element, if any.
					String kategorieTmp = reader.ReadString();
					kategorie = kategorieTmp;
					contentMoreResult=XMLStreamHelper.moveToContentElement(reader);
					// The local name and namespace are refreshed only when another element exists,
					// because the next match tests them.
					if(contentMoreResult){
						localName=reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}

				}
				else if (contentMoreResult) {
					throw new XBUnexpectedElementException(namespaceURI,
						localName);
				}
				else {
					throw new XBOccurrencesException(0, "kategorie");
				}
				// Id must come second; if the children are Kategorie, Text, Id, this check sees
				// Text and throws.
				if (contentMoreResult && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					String idTmp = reader.ReadString();
					id = idTmp;
					contentMoreResult=XMLStreamHelper.moveToContentElement(reader);
					if(contentMoreResult){
						localName=reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}

				}
				else if (contentMoreResult) {
					throw new XBUnexpectedElementException(namespaceURI,
						localName);
				}
				else {
					throw new XBOccurrencesException(0, "id");
				}
				// Text is last, so the name is not refreshed afterwards; the trailing check reads
				// the reader directly.
				if (contentMoreResult && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					String textTmp = reader.ReadString();
					text = textTmp;
					contentMoreResult=XMLStreamHelper.moveToContentElement(reader);
				}
				else if (contentMoreResult) {
					throw new XBUnexpectedElementException(namespaceURI,
						localName);
				}
				else {
					throw new XBOccurrencesException(0, "text");
				}
				// decode passes true, so a fourth child element is rejected. With false, true is
				// returned to tell the caller that more content follows.
				if (decodeAllContent & contentMoreResult) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				return contentMoreResult;
			}
			catch (XmlException e) {
				// Low-level XML parse errors are rewrapped as the binding runtime's XBException,
				// with the full exception text as the message.
				throw new XBException(e.ToString(), e);
			}
		}

		/**
		 * Encoding method for child particles (element/group/wildcard)
		 */
		protected virtual void encodeContent(XBXmlEncoder encoder, 
				com.objsys.xbinder.runtime.XBContext xbContext) {
			// Children are written in the same fixed order that decodeContent expects, using the
			// _ErvFdbErgebnis namespace and prefix.
			encoder.encodeStartElement("Kategorie", _ErvFdbErgebnis.NS_URI,
						_ErvFdbErgebnis.NS_PREFIX);
			String contentTmp = kategorie;
			encoder.encodeChars(contentTmp);
			encoder.encodeEndElement();
			encoder.encodeStartElement("Id", _ErvFdbErgebnis.NS_URI,
						_ErvFdbErgebnis.NS_PREFIX);
			contentTmp = id;
			encoder.encodeChars(contentTmp);
			encoder.encodeEndElement();
			encoder.encodeStartElement("Text", _ErvFdbErgebnis.NS_URI,
						_ErvFdbErgebnis.NS_PREFIX);
			contentTmp = text;
			encoder.encodeChars(contentTmp);
			encoder.encodeEndElement();
		}

	        public  virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
	        {
			// Namespace declarations are read first so that prefixes in attributes and children
			// can be resolved.
			base.decodeNamespaces(reader);
			// The empty flag is captured before the attribute loop moves the reader onto attribute
			// nodes; decodeContent depends on it.
			elementEmpty=XMLStreamHelper.checkEmptyElement(reader);
			for(bool attrExists=reader.MoveToFirstAttribute();attrExists;attrExists=reader.MoveToNextAttribute()){
					String attrValue=reader.Value;
					String attrNamespaceURI=reader.NamespaceURI;
					String attrLocalName=reader.LocalName;
					String prefix=reader.Prefix;
					// xsi attributes such as type and nil, and namespace declarations, are handled
					// elsewhere and are not passed on as data attributes.
					if(attrNamespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0
						&& attrNamespaceURI.CompareTo("http://www.w3.org/2000/xmlns/")!=0){
					  decodeAttr(attrLocalName, attrNamespaceURI,
							prefix, attrValue, null, xbContext
							);
					}
			}
			validateAttrs(null);
	        	// A nilled element must have no content; the fields keep their previous values and
	        	// no children are read.
	        	if (isNilled) {
		        	XMLStreamHelper.assertEmptyElement(reader);
		        	return ;
		        }
			decodeContent(reader, xbContext, true);
		}

		public  virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent)
		{
			base.encodeNamespaces(encoder);

			// xsi:type is written only when the caller names a declared type that differs from
			// this one; null means no xsi:type.
			if (elemDeclType!=null && !(XSD_TYPE).equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);

			// With ignoreContent, xsi:nil="true" is written in place of any children, which
			// mirrors the isNilled path in decode.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");       

				return ;
			}

			encodeContent(encoder, xbContext);

		}



	}
}
