using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
	public class PE_DKZ06_E_Typ : XBComplexType {

		/// <summary>The qualified name for this element's XML Schema type.</summary>
		public static readonly XBQualifiedName XSD_TYPE=
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","PE_DKZ06_E_Typ");


  		
		///<summary>XBeans Element Particle Information.</summary>
		protected static Object[] particleInfo=
		{
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","AUSL_HG"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","AUSL_FN"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","AUSL_SITZ"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","AUSL_FORM")
		};



		protected bool elementEmpty;
		protected string[] aUSL_HG;
		protected int _length_aUSL_HG;
		protected string aUSL_FN;
		protected string aUSL_SITZ;
		protected string aUSL_FORM;


			/**
			 *  Gets the array of 'AUSL_HG' element items.
			 *  @return The 'AUSL_HG' element array being obtained.
			 *  @exception XBException AUSL_HG is not set.
			 *  @see #isSetAUSL_HG
			 */
			public string[] getAUSL_HG() {
				if (aUSL_HG == null) {
					throw new XBException("field aUSL_HG not set");
				}
				// This returns a copy trimmed to the used length, so changes by the caller do not
				// reach the stored array.
				string[] result = new string[_length_aUSL_HG];
				Array.Copy(aUSL_HG,result,_length_aUSL_HG);
				return result;
			}
			/**
			 * Gets the 'AUSL_HG' element item at the passed index.
			 * @param index The index of element for which to get (0-based).
			 * @return The 'AUSL_HG' element array being obtained.
			 * @exception XBException AUSL_HG is not set.
			 * @exception XBArrayException index is out of bounds.
			 * @see #isSetAUSL_HG
			 */
			public string getAUSL_HG(int index) {
				if (aUSL_HG == null) {
					throw new XBException("field aUSL_HG not set");
				}
				// Only the upper bound is checked here; a negative index falls through to the
				// array access.
				if (index >= _length_aUSL_HG) {
					throw new XBArrayException(index);
				}
				return aUSL_HG[index];
			}


			/**
			 * Gets the number of 'AUSL_HG' element items in the array.
			 * @return The number of 'AUSL_HG' element items in the array.
			 * @exception XBException The array is not set.
			 */
			public int getAUSL_HGLength() {
				if (aUSL_HG == null) {
					throw new XBException("field aUSL_HG not set");
				}
				return _length_aUSL_HG;
			}



			/**
			 * Gets whether a valid 'AUSL_HG' is set.
			 * @return Whether a valid 'AUSL_HG' is set.
			 */
			public bool isSetAUSL_HG() {
				return aUSL_HG != null;
			}



			/**
			 * Sets the array of 'AUSL_HG' element items.
			 * @param value The array of 'AUSL_HG' element items being set.
			 */
			public void setAUSL_HG(string[] value) {
				// This copies the input, so later changes to the caller's array do not affect this
				// object; a null value throws here.
				aUSL_HG = new string[value.Length];
				value.CopyTo(aUSL_HG, 0);
				_length_aUSL_HG = value.Length;
			}
			/**
			 * Sets the 'AUSL_HG' element item at the passed index.
			 * @param index The index of element being set (0-based).
			 * @param value The 'AUSL_HG' element item being set.
			 * @exception XBException index is out of bounds.
			 */
			public void setAUSL_HG(int index, string value) {
				if (aUSL_HG == null) {
					throw new XBException("field aUSL_HG not set");
				}
				if (index >= _length_aUSL_HG) {
					throw new XBArrayException(index);
				}
				aUSL_HG[index] = value;
			}
			/**
			 * Allocates an array of 'AUSL_HG' element items.
			 * @param length The length of the array to be allocated.
			 */
			public void setAUSL_HG(int length) {
				// This allocates a slot for each item with every slot null; each slot must be
				// filled before encoding, or null is passed to the encoder.
				_length_aUSL_HG = length;
				aUSL_HG = new string[length];
			}




			/**
			 * Gets the array of 'AUSL_HG' element items.
			 * @return The 'AUSL_HG' element array being obtained.
			 * @exception XBException AUSL_HG is not set.
			 * @see #isSetAUSL_HG
			 */
			public string[] AUSL_HG {

				get {
				if (this.aUSL_HG == null) {
					throw new XBException("field aUSL_HG not set");
				}
				string[] result = new string[_length_aUSL_HG];
				Array.Copy(aUSL_HG,result,_length_aUSL_HG);
				return result;
				}

				// The first assignment is replaced right away by a private copy of the value.
				set {
				aUSL_HG = value;
				aUSL_HG = new string[value.Length];
				value.CopyTo(aUSL_HG, 0);
				_length_aUSL_HG = value.Length;
				}

			}


			/**
			 *  Gets the value of 'AUSL_FN' element.
			 *  @return The 'AUSL_FN' element being obtained.
			 */
			public string getAUSL_FN() {
				return this.aUSL_FN;
			}


			/**
			 *  Sets the value of 'AUSL_FN' element.
			 *  @param value The 'AUSL_FN' element being set.
			 */
			public void setAUSL_FN(string value) {
				this.aUSL_FN = value;
			}




			/**
			 *  Gets the value of 'AUSL_FN' element.
			 *  @return The 'AUSL_FN' element being obtained.
			 */
			public string AUSL_FN {

				get {
				return this.aUSL_FN;
				}

				set {
				this.aUSL_FN = value;
				}

			}


			/**
			 *  Gets the value of 'AUSL_SITZ' element.
			 *  @return The 'AUSL_SITZ' element being obtained.
			 */
			public string getAUSL_SITZ() {
				return this.aUSL_SITZ;
			}


			/**
			 *  Sets the value of 'AUSL_SITZ' element.
			 *  @param value The 'AUSL_SITZ' element being set.
			 */
			public void setAUSL_SITZ(string value) {
				this.aUSL_SITZ = value;
			}




			/**
			 *  Gets the value of 'AUSL_SITZ' element.
			 *  @return The 'AUSL_SITZ' element being obtained.
			 */
			public string AUSL_SITZ {

				get {
				return this.aUSL_SITZ;
				}

				set {
				this.aUSL_SITZ = value;
				}

			}


			/**
			 *  Gets the value of 'AUSL_FORM' element.
			 *  @return The 'AUSL_FORM' element being obtained.
			 */
			public string getAUSL_FORM() {
				return this.aUSL_FORM;
			}


			/**
			 *  Sets the value of 'AUSL_FORM' element.
			 *  @param value The 'AUSL_FORM' element being set.
			 */
			public void setAUSL_FORM(string value) {
				this.aUSL_FORM = value;
			}




			/**
			 *  Gets the value of 'AUSL_FORM' element.
			 *  @return The 'AUSL_FORM' element being obtained.
			 */
			public string AUSL_FORM {

				get {
				return this.aUSL_FORM;
				}

				set {
				this.aUSL_FORM = value;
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
				// An empty element tag has no children, so the reader is not moved; this falls
				// through to the occurrence error, because AUSL_HG needs at least one item.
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
		
            // The AUSL_HG buffer always holds two slots, the schema maximum; the loop stops after
            // the second match, so a third AUSL_HG is left for the AUSL_FN check, which rejects it
            // as unexpected.
            _length_aUSL_HG = 0;
            aUSL_HG = new string[2];
            if (moreToDo) {
                // Matching AUSL_HG items are read in order; each read advances the reader, and the
                // name of the next element is captured before the count check, so later steps see
                // it.
                while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceURI, localName)) {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string text = reader.ReadString();
                    aUSL_HG[_length_aUSL_HG] = FBString52.decode(text, xbContext);
                    _length_aUSL_HG++;
                    moreToDo = XMLStreamHelper.moveToContentElement(reader);
                    if (!(moreToDo)) {
                        break;
                    }
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    // This stops at two items, which keeps the write above within the two-slot
                    // buffer.
                    if (_length_aUSL_HG >= 2) {
                        break;
                    }
                }
            }
            // No AUSL_HG before the content ends means too few occurrences.
            if (_length_aUSL_HG < 1 && 
            	!(moreToDo)) {
                throw new XBOccurrencesException(_length_aUSL_HG, "aUSL_HG");
            }
            // No AUSL_HG while another element is present means that element came in AUSL_HG's
            // place.
            if ((_length_aUSL_HG == 0) & moreToDo) {
                throw new XBUnexpectedElementException(namespaceURI,localName);
            }
						// AUSL_FN, AUSL_SITZ and AUSL_FORM are each required exactly once and in
						// this order; a missing one throws an occurrence error if content ended,
						// or an unexpected-element error otherwise.
						if (moreToDo && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], namespaceURI, localName)) {
							xbContext.decodeSchemaLocationAttrs(reader);
							string text = reader.ReadString();
							aUSL_FN=FBString52.decode(text,xbContext);
							moreToDo = XMLStreamHelper.moveToContentElement(reader);
							if (moreToDo) {
								localName = reader.LocalName;
								namespaceURI = reader.NamespaceURI;
							}
						}
						else {
							if (moreToDo) {
								throw new XBUnexpectedElementException(namespaceURI, localName);
							}
							else {
								throw new XBOccurrencesException(0, "aUSL_FN");
							}
						}
						if (moreToDo && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], namespaceURI, localName)) {
							xbContext.decodeSchemaLocationAttrs(reader);
							string text = reader.ReadString();
							aUSL_SITZ=FBString52.decode(text,xbContext);
							moreToDo = XMLStreamHelper.moveToContentElement(reader);
							if (moreToDo) {
								localName = reader.LocalName;
								namespaceURI = reader.NamespaceURI;
							}
						}
						else {
							if (moreToDo) {
								throw new XBUnexpectedElementException(namespaceURI, localName);
							}
							else {
								throw new XBOccurrencesException(0, "aUSL_SITZ");
							}
						}
						// The reader's current name is not captured after AUSL_FORM; the trailing
						// check reads it from the reader directly.
						if (moreToDo && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], namespaceURI, localName)) {
							xbContext.decodeSchemaLocationAttrs(reader);
							string text = reader.ReadString();
							aUSL_FORM=FBGross3.decode(text,xbContext);
							moreToDo = XMLStreamHelper.moveToContentElement(reader);
						}
						else {
							if (moreToDo) {
								throw new XBUnexpectedElementException(namespaceURI, localName);
							}
							else {
								throw new XBOccurrencesException(0, "aUSL_FORM");
							}
						}
				// With decodeAllContent set, any element left after AUSL_FORM is rejected;
				// otherwise it stays for the caller and true is returned.
				if (decodeAllContent & moreToDo) {
					throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
				}

				} else {
					// Check for min/max.
					throw new XBOccurrencesException(0);
				}
				return moreToDo;
			} catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}
	
		/** Literal element content encoding callback method.
		 */
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			// AUSL_HG must hold one or two items before anything is written; an unset array
			// reports zero occurrences.
			if (aUSL_HG == null || _length_aUSL_HG < 1 || _length_aUSL_HG > 2) {
			    throw new XBOccurrencesException(aUSL_HG==null ? 0 : _length_aUSL_HG);
			}

			if (aUSL_HG != null) {
			  for (int index = 0; index < _length_aUSL_HG; ++index) {
					encoder.encodeStartElement("AUSL_HG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					string text = FBString52.encode(this.aUSL_HG[index], xbContext);
					encoder.encodeChars(text);
					encoder.encodeEndElement();
				}
			}		
			// AUSL_FN, AUSL_SITZ and AUSL_FORM are always written, and the schema order is kept;
			// null values go to the encoders as they are.
			encoder.encodeStartElement("AUSL_FN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			{
				string text = FBString52.encode(this.aUSL_FN, xbContext);
				encoder.encodeChars(text);
			}
			encoder.encodeEndElement();

			encoder.encodeStartElement("AUSL_SITZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			{
				string text = FBString52.encode(this.aUSL_SITZ, xbContext);
				encoder.encodeChars(text);
			}
			encoder.encodeEndElement();

			encoder.encodeStartElement("AUSL_FORM", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			{
				string text = FBGross3.encode(this.aUSL_FORM, xbContext);
				encoder.encodeChars(text);
			}
			encoder.encodeEndElement();
		}

		/**
		 * Decodes element content.
		 */
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {

   		base.decodeNamespaces(reader);
			// This is recorded before the attribute loop moves the reader, so decodeContent knows
			// whether child elements can follow.
			elementEmpty=XMLStreamHelper.checkEmptyElement(reader);

         for (bool nextAttr = reader.MoveToFirstAttribute(); nextAttr; nextAttr = reader.MoveToNextAttribute()) {
         	string text = reader.Value;
         	string namespaceURI = reader.NamespaceURI;
         	string localName = reader.LocalName;
         	string prefix = reader.Prefix;
				// Schema-instance and namespace-declaration attributes are skipped; the rest go to
				// decodeAttr, which accepts none in this type.
				if( namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && 
				    namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0 ) { 
	         	decodeAttr(localName,namespaceURI,prefix,text,null,xbContext);
				}

   		}

			validateAttrs(null);

			// A nilled element must be empty, and its content is not decoded.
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
   		// xsi:type is written only when the declared type differs from this type.
   		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
   			encoder.encodeXsiType(XSD_TYPE);

			encodeAttrs(encoder,xbContext);

			// With ignoreContent set, xsi:nil="true" is written and the child elements are left
			// out.
			if (ignoreContent) {
				encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
			} else {
   			encodeContent(encoder,xbContext);
  			}    		
   	}

	}
}
