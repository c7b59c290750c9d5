/*
 * Maps an XML complex type that holds one required PE_FNR child element onto a C# object, reading
 * it from an XmlTextReader and writing it through an XBXmlEncoder. To read, call decode: it takes
 * the namespaces and attributes, records whether the element is empty, then calls decodeContent,
 * which requires exactly one PE_FNR child and checks its text with FBFNR. To write, call encode:
 * it outputs namespaces, an optional xsi:type and attributes, then either xsi:nil or the PE_FNR
 * element through encodeContent. decodeContent reads elementEmpty, so decode must set it first.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
	public class PE_DKZ09_E_Typ : XBComplexType {

		/// <summary>The qualified name for this element's XML Schema type.</summary>
		public static readonly XBQualifiedName XSD_TYPE=
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","PE_DKZ09_E_Typ");


  		
		///<summary>XBeans Element Particle Information.</summary>
		protected static Object[] particleInfo=
		{
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","PE_FNR")
		};



		/// <summary>
		/// Set by decode before decodeContent runs; when true, decodeContent reads nothing and
		/// throws XBOccurrencesException(0).
		/// </summary>
		protected bool elementEmpty;
		protected string pE_FNR;



		/**
		 *  Gets the value of 'PE_FNR' element.
		 *  @return The 'PE_FNR' element being obtained.
		 */
		public string getPE_FNR() {
			return this.pE_FNR;
		}


		/**
		 *  Sets the value of 'PE_FNR' element.
		 *  @param value The 'PE_FNR' element being set.
		 */
		public void setPE_FNR(string value) {
			this.pE_FNR = value;
		}




		/**
		 *  Gets the value of 'PE_FNR' element.
		 *  @return The 'PE_FNR' element being obtained.
		 */
		public string PE_FNR {

			get {
			return this.pE_FNR;
			}

			set {
			this.pE_FNR = value;
			}

		}


		/** Callback method for required attribute validation
		  */
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}


		/** Literal attribute decoding callback method.
		 */
		protected virtual bool decodeAttr(string name, string ns, string prefix,
			string text, bool[] _attrPresenceFlags, XBContext xbContext) {
			return false;

		}

		/** Literal attribute encoding callback method.
		 */
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}


		/** Literal element content decoding callback method.
		 */
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool moreToDo;
				if (elementEmpty) {
				   moreToDo = false;
				}
				else {
				   moreToDo = XMLStreamHelper.moveToContentElement(reader);
				}
				if (moreToDo) {
					string localName = null;
					string namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
		
						// Only a PE_FNR child is accepted here; any other element name throws
						// XBUnexpectedElementException.
						if (moreToDo && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceURI, localName)) {
							xbContext.decodeSchemaLocationAttrs(reader);
							string text = reader.ReadString();
							// FBFNR.decode throws XBPatternException unless the text fits its
							// pattern of one to six digits, a space and a lowercase letter: "12345
							// a" passes, "12345a" fails.
							pE_FNR=FBFNR.decode(text,xbContext);
							moreToDo = XMLStreamHelper.moveToContentElement(reader);
						}
						else {
							if (moreToDo) {
								throw new XBUnexpectedElementException(namespaceURI, localName);
							}
							else {
								throw new XBOccurrencesException(0, "pE_FNR");
							}
						}
				// decode passes decodeAllContent as true, so any element after PE_FNR is rejected;
				// other callers get moreToDo back to say more content follows.
				if (decodeAllContent & moreToDo) {
					throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
				}

				} else {
					// Check for min/max.
					throw new XBOccurrencesException(0);
				}
				return moreToDo;
			} catch (XmlException e) {
				// XML parse errors from the reader are rethrown as XBException, keeping the
				// original as the inner exception.
				throw new XBException(e.ToString(), e);
			}
		}
	
		/** Literal element content encoding callback method.
		 */
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			encoder.encodeStartElement("PE_FNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			{
				// The value is checked against the same pattern as on decode, but the start tag
				// has already been written when a mismatch throws.
				string text = FBFNR.encode(this.pE_FNR, xbContext);
				encoder.encodeChars(text);
			}
			encoder.encodeEndElement();
		}

		/**
		 * Decodes element content.
		 */
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {

   		base.decodeNamespaces(reader);
			elementEmpty=XMLStreamHelper.checkEmptyElement(reader);

         for (bool nextAttr = reader.MoveToFirstAttribute(); nextAttr; nextAttr = reader.MoveToNextAttribute()) {
         	string text = reader.Value;
         	string namespaceURI = reader.NamespaceURI;
         	string localName = reader.LocalName;
         	string prefix = reader.Prefix;
				// xsi and xmlns attributes are skipped; all others go to decodeAttr, which here
				// returns false, so they are ignored.
				if( namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && 
				    namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0 ) { 
	         	decodeAttr(localName,namespaceURI,prefix,text,null,xbContext);
				}

   		}

			validateAttrs(null);

			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
   			decodeContent(reader,xbContext,true);
  			}    		
   	}


		/**
		 * Encodes element content.
		 */
		public virtual void encode(XBXmlEncoder encoder,XBContext xbContext,XBQualifiedName elemDeclType,bool ignoreContent) {

			base.encodeNamespaces(encoder);
   		// xsi:type is written only when a declared type is given and differs from this type's
   		// name.
   		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
   			encoder.encodeXsiType(XSD_TYPE);

			encodeAttrs(encoder,xbContext);

			// With ignoreContent, xsi:nil="true" is written and the PE_FNR child is left out.
			if (ignoreContent) {
				encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
			} else {
   			encodeContent(encoder,xbContext);
  			}    		
   	}

	}
}
