using System;
using com.objsys.xbinder.runtime;
using System.Xml;
#pragma warning restore 1591
namespace Garnodex.Services.ERV.External.Firmenbuch.V6.ErvFdbAusgang
{
    /// <summary>
    /// Class representing complex type AnschriftTyp
    ///  type usage:
    ///  namespace ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4
    /// definition line:
    /// file:/C:/javadev/j4xb-exe-2_1/_schemas/new_xml_schemas/elektronikServicesSchemata/FdbAusgang-V1_4.xsd:217
    /// </summary>
    public partial class AnschriftTyp : XBComplexType
    {
        /// <summary>
        /// XSD type for when <see cref="AnschriftTyp"/> is used as actual type for another
        ///  element.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
            "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "AnschriftTyp");
		
        /// <summary>
        /// Determines if the element has an empty uri=NIL unmarshalling.
        /// </summary>
        protected bool elementEmpty;
		
#pragma warning disable 1591
        protected static object[] particleInfo = {
                new XBQualifiedName(
                    "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Strasse"),
                new XBQualifiedName(
                    "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Postleitzahl"),
                new XBQualifiedName(
                    "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Ort"),
                new XBQualifiedName(
                    "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Staat")
            };
#pragma warning restore 1591
		
        /// <summary>
        /// Holds value of <see cref="AnschriftTyp_Strasse"/> member field :
        ///  mandatory element Strasse of type
        /// type ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4.AnschriftTyp_Strasse.
        /// 
        /// </summary>
        protected AnschriftTyp_Strasse strasse;
										
        /// <summary>
        /// Holds value of <see cref="Postleitzahl"/> member field :
        /// mandatory field element Postleitzahl value, of simple type
        /// ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4.PostleitzahlTyp with pattern/length facets.
        /// 
        /// </summary>
        protected string postleitzahl;
										
        /// <summary>
        /// Holds value of <see cref="Ort"/> member field :
        /// mandatory field element Ort value, of simple type
        /// ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4.StringMax30 with pattern/length facets.
        /// 
        /// </summary>
        protected string ort;
										
        /// <summary>
        /// Holds value of <see cref="Staat"/> member field :
        /// Optional field element Staat value, of simple type
        /// ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4.StaatTyp with pattern/length facets.
        /// 
        /// </summary>
        protected string staat;
		
        /// <summary>
        /// Set to true if <see cref="staat"/> has been initialized.
        /// </summary>
        protected bool _set_staat;

        /// <summary>
        /// Validator for simple type pattern for <code>Staat</code> */.
        /// </summary>
        private static XBPatternValidator staat_patval;

        /// <summary>
        /// Builds the Staat pattern validator once per type, so both decodeContent and
        /// encodeContent share the same rule of exactly three upper-case ASCII letters, for example
        /// "AUT" passes and "aut" or "AT" fail.
        /// </summary>
        static AnschriftTyp() {
            staat_patval = new XBPatternValidator();
            staat_patval.addPattern("[A-Z]{3}");
        }
		
        #region Accessor methods for field: Strasse
						
        /// <summary>
        /// Gets value of field <see cref="Strasse"/>.
        /// </summary>
        /// <returns> value of field <see cref="Strasse"/>.
        /// </returns>
        public AnschriftTyp_Strasse getStrasse() {
            // Strasse is mandatory, so a null reference is treated as "not set" and raises
            // XBException instead of returning null; isSetStrasse is the non-throwing way to test
            // it.
            if (strasse == null) 
                throw new XBException("field strasse not set");
			
            return strasse;
        }
        /// <summary>
        /// Has field <see cref="Strasse"/> been set?.
        /// </summary>
        /// <returns> True if field has been set.
        /// </returns>
        public bool isSetStrasse() {
            return strasse != null;
        }
		
        /// <summary>
        /// Sets value of field <see cref="Strasse"/>.
        /// </summary>
        /// <param name="value"> value to be set. 
        /// </param>
        public void setStrasse(AnschriftTyp_Strasse value) {
            // Passing null here makes the field count as unset again, so a later encode fails with
            // "field strasse not set".
            strasse = value;
				
        }
		
        /// <summary>
        /// Is set to Strasse to obtain value of field <see cref="Strasse"/>.
        /// </summary>
        /// <exception cref="XBException"> the field has not been initialized.
        /// </exception>
        public AnschriftTyp_Strasse Strasse {
            get {
                if (strasse == null) 
                    throw new XBException("field strasse not set");
			
                return strasse;
            }
            set {
                strasse = value;
				
            }
        }
		
        #endregion
				
        #region Accessor methods for field: Postleitzahl
						
        /// <summary>
        /// Gets value of field <see cref="Postleitzahl"/>.
        /// </summary>
        /// <returns> value of field <see cref="Postleitzahl"/>.
        /// </returns>
        public string getPostleitzahl() {
            // Unlike Strasse and Staat, this getter has no set check and returns null when nothing
            // was assigned; encodeContent then fails on postleitzahl.Length with a
            // NullReferenceException rather than an XBException.
            return postleitzahl;
        }
				
        /// <summary>
        /// Sets value of field <see cref="Postleitzahl"/>.
        /// </summary>
        /// <param name="value"> value to be set. 
        /// </param>
        public void setPostleitzahl(string value) {
            postleitzahl = value;
				
        }
				
        /// <summary>
        /// Is set to Postleitzahl to obtain value of field <see cref="Postleitzahl"/>.
        /// </summary>
        public string Postleitzahl {
            get {
                return postleitzahl;
            }
            set {
                postleitzahl = value;
				
            }
        }
		
        #endregion
				
        #region Accessor methods for field: Ort
						
        /// <summary>
        /// Gets value of field <see cref="Ort"/>.
        /// </summary>
        /// <returns> value of field <see cref="Ort"/>.
        /// </returns>
        public string getOrt() {
            // Returns null when unset, with no XBException; encodeContent reads ort.Length, so an
            // unset Ort fails with a NullReferenceException during encoding.
            return ort;
        }
				
        /// <summary>
        /// Sets value of field <see cref="Ort"/>.
        /// </summary>
        /// <param name="value"> value to be set. 
        /// </param>
        public void setOrt(string value) {
            ort = value;
				
        }
				
        /// <summary>
        /// Is set to Ort to obtain value of field <see cref="Ort"/>.
        /// </summary>
        public string Ort {
            get {
                return ort;
            }
            set {
                ort = value;
				
            }
        }
		
        #endregion
				
        #region Accessor methods for field: Staat
						
        /// <summary>
        /// Gets value of field <see cref="Staat"/>.
        /// </summary>
        /// <returns> value of field <see cref="Staat"/>.
        /// </returns>
        public string getStaat() {
            // Staat is optional and uses a separate flag rather than a null test, because a null
            // value can still be stored and counted as set.
            if (!_set_staat) 
                throw new XBException("field staat not set");
			
            return staat;
        }
        /// <summary>
        /// Has field <see cref="Staat"/> been set?.
        /// </summary>
        /// <returns> True if field has been set.
        /// </returns>
        public bool isSetStaat() {
            return _set_staat;
        }
		
        /// <summary>
        /// Sets value of field <see cref="Staat"/>.
        /// </summary>
        /// <param name="value"> value to be set. 
        /// </param>
        public void setStaat(string value) {
            // Setting the flag makes encodeContent write Staat and run the pattern check on it,
            // even when the value is null.
            staat = value;
            _set_staat = true;
				
        }
						
        /// <summary>
        /// UnSets value of field <see cref="Staat"/>.
        /// </summary>
        /// <remarks>
        /// Does not remove the field but renders it uninitialized.
        /// </remarks>
        public void setStaat() {
            // Clears only the flag and leaves the old value in staat; encodeContent then omits the
            // element, and the getters throw until a value is set again.
            _set_staat = false;
        }
		
        /// <summary>
        /// Is set to Staat to obtain value of field <see cref="Staat"/>.
        /// </summary>
        /// <exception cref="XBException"> the field has not been initialized.
        /// </exception>
        public string Staat {
            get {
                if (!_set_staat) 
                    throw new XBException("field staat not set");
			
                return staat;
            }
            set {
                staat = value;
                _set_staat = true;
				
            }
        }
		
        #endregion
		
        /// <summary>
        /// Validate attributes that have been collected so far.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Decodes schema attributes for the element.
        /// </summary>
        /// <param name="name">  - attribute name.</param>
        /// <param name="ns">  - attribute namespace.</param>
        /// <param name="prefix">  - attribute prefix.</param>
        /// <param name="text">  - attribute textual value.</param>
        /// <param name="_attrPresenceFlags">  - flags determining if attributes are present.</param>
        /// <param name="xbContext">  - context information.</param>
        /// <returns> True if the attribute has been processed.
        /// </returns>
        protected virtual bool decodeAttr(
                string name,
                string ns,
                string prefix,
                string text,
                bool[] _attrPresenceFlags,
                XBContext xbContext) {
            return false;
        }
        /// <summary>
        /// Encode attributes to encoder.
        /// </summary>
        /// <param name="encoder">  - XML encoder to be used.</param>
        /// <param name="xbContext">  - context information.</param>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }
		
        /// <summary>
        /// Decodes the content for the element.
        /// </summary>
        /// <param name="reader">  - XML stream reader.</param>
        /// <param name="xbContext">  - context information.</param>
        /// <param name="decodeAllContent">  - determines if all content should be
        /// consumed if found.
        /// </param>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
            bool decodeAllContent) {
            try {
                bool moreContent;
				
                // For an empty element there is nothing to read, so moreContent is false and the
                // else branch below raises XBOccurrencesException, because Strasse is required.
                if (elementEmpty)
                    moreContent = false;
                else 
                    moreContent = XMLStreamHelper.moveToContentElement(reader);

                if (moreContent) {
                    string elName = null;
                    string elNS = null;
				
                    // element Strasse
                    elName = reader.LocalName;
                    elNS = reader.NamespaceURI;
                    // element type is AnschriftTyp_Strasse
                    if (moreContent && XBQualifiedName.namesMatch(
                            (XBQualifiedName) particleInfo[0], elNS, elName)) {
                        // A new instance is created before decoding, so a repeated decode replaces
                        // the earlier Strasse instead of merging into it.
                        strasse = new AnschriftTyp_Strasse();
						
                        xbContext.decodeSchemaLocationAttrs(reader);
						
                        strasse.decode(reader, xbContext, false, false);

                        // After each child is read the reader moves to the next element, and the
                        // name and namespace are taken again so the next step compares against the
                        // element that follows.
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent) {
                            elName = reader.LocalName;
                            elNS = reader.NamespaceURI;
                        }
						
                    } else {
                        // The elements must appear in schema order: a different element where
                        // Strasse belongs is reported as unexpected, and running out of content is
                        // reported as a missing occurrence.
                        if (moreContent) 
                            throw new XBUnexpectedElementException(elNS, elName);
                        else 
                            throw new XBOccurrencesException(0, "strasse");
                    }
                    // element Postleitzahl
                    if (moreContent && XBQualifiedName.namesMatch(
                            (XBQualifiedName) particleInfo[1], elNS, elName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // ReadString returns an empty string for <Postleitzahl/>, and that passes,
                        // because only an upper bound of 6 characters is enforced; "1010" passes
                        // and "1234567" throws with length 7.
                        String contentText = reader.ReadString();
						
                        postleitzahl  = contentText;
                        // type constraints for field
                        if (postleitzahl.Length > 6) {
                            throw new XBLengthVioException(postleitzahl.Length);
                        }
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent) {
                            elName = reader.LocalName;
                            elNS = reader.NamespaceURI;
                        }
						
                    } else {
                        if (moreContent) 
                            throw new XBUnexpectedElementException(elNS, elName);
                        else 
                            throw new XBOccurrencesException(0, "postleitzahl");
                    }
                    // element Ort
                    if (moreContent && XBQualifiedName.namesMatch(
                            (XBQualifiedName) particleInfo[2], elNS, elName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String contentText = reader.ReadString();
						
                        ort  = contentText;
                        // type constraints for field
                        if (ort.Length < 1 || ort.Length > 30) {
                            throw new XBLengthVioException(ort.Length);
                        }
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent) {
                            elName = reader.LocalName;
                            elNS = reader.NamespaceURI;
                        }
						
                    } else {
                        if (moreContent) 
                            throw new XBUnexpectedElementException(elNS, elName);
                        else 
                            throw new XBOccurrencesException(0, "ort");
                    }
                    // element Staat
                    if (moreContent && XBQualifiedName.namesMatch(
                            (XBQualifiedName) particleInfo[3], elNS, elName)) {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String contentText = reader.ReadString();
						// pattern validation 1
                        staat_patval.validate(contentText);
                        staat  = contentText;
                        _set_staat = true;
                        moreContent = XMLStreamHelper.moveToContentElement(reader);
						
                    }
                    // check if some unexpected element was provided.
                    if (decodeAllContent & moreContent) 
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                } else {
                    // An element with no child elements at all is rejected, since Strasse,
                    // Postleitzahl and Ort are mandatory.
                    throw new XBOccurrencesException(0);
				
                }
                return moreContent;
            }
            catch (XmlException e) {
                // XML parse errors are wrapped so callers only need to catch XBException.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Encodes content to encoder.
        /// 
        /// </summary>
        /// <param name="encoder">  - XML endoder to be used.</param>
        /// <param name="xbContext">  - context information.</param>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if (strasse == null)
                throw new XBException("field strasse not set");
			
            // Children are written in the same fixed order that decodeContent expects: Strasse,
            // Postleitzahl, Ort, then Staat when set.
            encoder.encodeStartElement("Strasse", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
            strasse.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            encoder.encodeStartElement("Postleitzahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			
            // The start element is already written when this check throws, so the encoder output
            // is left partial and should be thrown away.
            if (postleitzahl.Length > 6) {
                throw new XBLengthVioException(postleitzahl.Length);
            }
			
            String text_postleitzahl = postleitzahl;
			
            encoder.encodeChars(text_postleitzahl);
			
            encoder.encodeEndElement();
            encoder.encodeStartElement("Ort", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			
            // Uses the same 1 to 30 length rule as decoding, so anything this method writes can be
            // read back by decodeContent.
            if (ort.Length < 1 || ort.Length > 30) {
                throw new XBLengthVioException(ort.Length);
            }
			
            String text_ort = ort;
			
            encoder.encodeChars(text_ort);
			
            encoder.encodeEndElement();
            if (_set_staat) {
                encoder.encodeStartElement("Staat", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
                // pattern validation
                String text_staat = staat;
                // Staat is checked against the same three-letter pattern used by decodeContent
                // before it is written.
                staat_patval.validate(text_staat);
			
                encoder.encodeChars(text_staat);
			
                encoder.encodeEndElement();
            }
        }
		
        /// <summary>
        /// Provides deserialization of XML document or element.
        /// 
        /// </summary>
        /// <param name="reader">  - XML stream reader.</param>
        /// <param name="xbContext">  - context information.</param>
        /// <param name="isNilled">  - nillable info on element.</param>
        /// <param name="hasDefault">  - returns true if there is default value.
        /// </param>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            // push namespace information
            decodeNamespaces(reader);
			
            // This must be recorded before the attribute loop moves the reader onto attributes,
            // because decodeContent uses it to skip reading child elements.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            // get all the attributes of the element
            for (bool a = reader.MoveToFirstAttribute(); a ; a = reader.MoveToNextAttribute()) {
                String contentText = reader.Value;
                String namespaceURI = reader.NamespaceURI;
                String localName = reader.LocalName;
                String atPrefix = reader.Prefix;
                // xsi and xmlns attributes are handled by the runtime, so they are not passed to
                // decodeAttr; every other attribute is ignored here, because decodeAttr always
                // returns false.
                if ( (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
                        (namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
                    decodeAttr(localName, namespaceURI, atPrefix, contentText, null, xbContext);
                }
            }
			
            // validate attributes
            validateAttrs(null);
			
            // if element has nillable set to true read the content
            if (isNilled) {
                // if nillable - just check the elemnet nad return
                XMLStreamHelper.assertEmptyElement(reader);
                // A nilled element must be empty, so content decoding is skipped and every field
                // keeps its previous value.
                return;
            }  
			
            // decode content
            decodeContent(reader, xbContext, true);
        }
		
        /// <summary>
        /// Provides serialization of XML document or element.
        /// </summary>
        /// <param name="encoder">  - XML encoder.</param>
        /// <param name="xbContext">  - context information.</param>
        /// <param name="elemDeclType">  - type of actual element or null.</param>
        /// <param name="ignoreContent">  - do not encode mixed content.</param>
        /// <exception cref="XBException">  - if encoding failed for some reason.
        /// </exception>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
            XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
			
            // xsi:type is written only when the declared element type is a different type, so the
            // reader can pick this type.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            
            encodeAttrs(encoder, xbContext);
            
            if (ignoreContent) {
                // element is marked as nillable, we fill encode it as such
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
                        "xsi", "true");
                // With ignoreContent, only xsi:nil="true" is written, and none of the fields are
                // checked or encoded.
                return;
            }

            // encode content as mixed
            encodeContent(encoder, xbContext);
        }
		
    }
	/// <summary>
	/// Class representing complex type AdresseTyp
	///  type usage:
	///  namespace ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4
	/// definition line:
	/// file:/C:/javadev/j4xb-exe-2_1/_schemas/new_xml_schemas/elektronikServicesSchemata/FdbAusgang-V1_4.xsd:197
	/// </summary>
	public partial class AdresseTyp : XBComplexType
	{
					/// <summary>
					/// Maps an xsi:type name to a concrete instance, with null meaning the declared
					/// AdresseTyp itself; any type not listed here throws XBValidationException.
					/// </summary>
					public static AdresseTyp createObject(XBQualifiedName type) {
						if (type == null || type.equals(XSD_TYPE))
							return new AdresseTyp();
						if (type.equals(GerichtsdatenTyp.XSD_TYPE))
							return new GerichtsdatenTyp();
						if (type.equals(EmpfaengerTyp.XSD_TYPE))
							return new EmpfaengerTyp();
						throw new XBValidationException("unknown type:"+type);
					}
		/// <summary>
		/// XSD type for when <see cref="AdresseTyp"/> is used as actual type for another
		///  element.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
			"ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "AdresseTyp");
		
				/// <summary>
				/// Determines if the element has an empty uri=NIL unmarshalling.
				/// </summary>
			protected bool elementEmpty;

						#pragma warning disable 1591
						/// <summary>
						/// The index order must match decodeContent: 0 is Bezeichnung and 1 is
						/// Anschrift.
						/// </summary>
						protected static object[] particleInfo = {
							new XBQualifiedName(
									"ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Bezeichnung"),
							new XBQualifiedName(
									"ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4", "Anschrift")
							};
						#pragma warning restore 1591
		
		/// <summary>
		/// Holds value of <see cref="AdresseTyp_Bezeichnung"/> member field :
		/// mandatory field element Bezeichnung value, of type
		/// type ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4.AdresseTyp_Bezeichnung.
		/// 
		/// </summary>
		protected AdresseTyp_Bezeichnung bezeichnung;
												
		/// <summary>
		/// Holds value of <see cref="AnschriftTyp"/> member field :
		/// Anchor/Link element Anschrift of type
		/// type ns://erv.justiz.gv.at/Fdb/Ausgang/V1_4.AnschriftTyp.
		/// 
		/// </summary>
		protected AnschriftTyp anschrift;
		
		#region Accessor methods for field: Bezeichnung
									
		/// <summary>
		/// Gets value of field <see cref="Bezeichnung"/>.
		/// </summary>
		/// <returns> value of field <see cref="Bezeichnung"/>.
		/// </returns>
		public AdresseTyp_Bezeichnung getBezeichnung() {
			if (bezeichnung == null) 
				throw new XBException("field bezeichnung not set");
				
			return bezeichnung;
		}
		/// <summary>
		/// Has field <see cref="Bezeichnung"/> been set?.
		/// </summary>
		/// <returns> True if field has been set.
		/// </returns>
		public bool isSetBezeichnung() {
			return bezeichnung != null;
		}
		
		/// <summary>
		/// Sets value of field <see cref="Bezeichnung"/>.
		/// </summary>
		/// <param name="value"> value to be set. 
		/// </param>
		public void setBezeichnung(AdresseTyp_Bezeichnung value) {
			bezeichnung = value;
					
		}
		
		/// <summary>
		/// Is set to Bezeichnung to obtain value of field <see cref="Bezeichnung"/>.
		/// </summary>
		/// <exception cref="XBException"> the field has not been initialized.
		/// </exception>
		public AdresseTyp_Bezeichnung Bezeichnung {
			get {
				if (bezeichnung == null) 
						throw new XBException("field bezeichnung not set");
				
				return bezeichnung;
			}
			set {
				bezeichnung = value;
					
			}
		}
		
		#endregion
								
		#region Accessor methods for field: Anschrift
									
		/// <summary>
		/// Gets value of field <see cref="Anschrift"/>.
		/// </summary>
		/// <returns> value of field <see cref="Anschrift"/>.
		/// </returns>
		public AnschriftTyp getAnschrift() {
			if (anschrift == null) 
				throw new XBException("field anschrift not set");
				
			return anschrift;
		}
		/// <summary>
		/// Has field <see cref="Anschrift"/> been set?.
		/// </summary>
		/// <returns> True if field has been set.
		/// </returns>
		public bool isSetAnschrift() {
			return anschrift != null;
		}
		
		/// <summary>
		/// Sets value of field <see cref="Anschrift"/>.
		/// </summary>
		/// <param name="value"> value to be set. 
		/// </param>
		public void setAnschrift(AnschriftTyp value) {
			anschrift = value;
					
		}
		
		/// <summary>
		/// Is set to Anschrift to obtain value of field <see cref="Anschrift"/>.
		/// </summary>
		/// <exception cref="XBException"> the field has not been initialized.
		/// </exception>
		public AnschriftTyp Anschrift {
			get {
				if (anschrift == null) 
						throw new XBException("field anschrift not set");
				
				return anschrift;
			}
			set {
				anschrift = value;
					
			}
		}
		
		#endregion
				
		/// <summary>
		/// Validate attributes that have been collected so far.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		/// <summary>
		/// Decodes schema attributes for the element.
		/// </summary>
		/// <param name="name">  - attribute name.</param>
		/// <param name="ns">  - attribute namespace.</param>
		/// <param name="prefix">  - attribute prefix.</param>
		/// <param name="text">  - attribute textual value.</param>
		/// <param name="_attrPresenceFlags">  - flags determining if attributes are present.</param>
		/// <param name="xbContext">  - context information.</param>
		/// <returns> True if the attribute has been processed.
		/// </returns>
		protected virtual bool decodeAttr(
				string name,
				string ns,
				string prefix, 
				string text,
				bool [] _attrPresenceFlags,
        XBContext xbContext) {
			return false;
		}
		/// <summary>
		/// Encode attributes to encoder.
		/// </summary>
		/// <param name="encoder">  - XML encoder to be used.</param>
		/// <param name="xbContext">  - context information.</param>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}
		
		/// <summary>
		/// Decodes the content for the element.
		/// </summary>
		/// <param name="reader">  - XML stream reader.</param>
		/// <param name="xbContext">  - context information.</param>
		/// <param name="decodeAllContent">  - determines if all content should be
		/// consumed if found.
		/// </param>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
			bool decodeAllContent) {
			try {
				bool moreContent;
				
				if (elementEmpty)
					moreContent = false;
				else 
					moreContent = XMLStreamHelper.moveToContentElement(reader);

				if (moreContent) {
					string elName = null;
					string elNS = null;
				
					// element Bezeichnung
					elName = reader.LocalName;
					elNS = reader.NamespaceURI;
					// element type is AdresseTyp_Bezeichnung
					if (moreContent && XBQualifiedName.namesMatch(
							(XBQualifiedName) particleInfo[0], elNS, elName)) {
						bezeichnung = new AdresseTyp_Bezeichnung();
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						bezeichnung.decode(reader, xbContext, false, false);

						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (moreContent) {
							elName = reader.LocalName;
							elNS = reader.NamespaceURI;
						}
						
					} else {
						if (moreContent) 
							throw new XBUnexpectedElementException(elNS, elName);
						else 
							throw new XBOccurrencesException(0, "bezeichnung");
					}
					// element Anschrift
					if (moreContent && XBQualifiedName.namesMatch(
							(XBQualifiedName) particleInfo[1], elNS, elName)) {
						// The nested AnschriftTyp does its own checks, including the Postleitzahl
						// and Ort lengths and the Staat pattern, and any failure surfaces through
						// this decode.
						anschrift = new AnschriftTyp();
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						anschrift.decode(reader, xbContext, false, false);

						moreContent = XMLStreamHelper.moveToContentElement(reader);
						
					} else {
						if (moreContent) 
							throw new XBUnexpectedElementException(elNS, elName);
						else 
							throw new XBOccurrencesException(0, "anschrift");
					}
					// check if some unexpected element was provided.
					if (decodeAllContent & moreContent) 
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				} else {
					throw new XBOccurrencesException(0);
				
				}
				return moreContent;
			}
			catch (System.Xml.XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Encodes content to encoder.
		/// 
		/// </summary>
		/// <param name="encoder">  - XML endoder to be used.</param>
		/// <param name="xbContext">  - context information.</param>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			if (bezeichnung == null)
				throw new XBException("field bezeichnung not set");
			
			encoder.encodeStartElement("Bezeichnung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			bezeichnung.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			
			// Both children are required when encoding; by this point Bezeichnung has already been
			// written, so a missing Anschrift leaves partial output.
			if (anschrift == null)
				throw new XBException("field anschrift not set");
			
			encoder.encodeStartElement("Anschrift", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			anschrift.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		
		/// <summary>
		/// Provides deserialization of XML document or element.
		/// 
		/// </summary>
		/// <param name="reader">  - XML stream reader.</param>
		/// <param name="xbContext">  - context information.</param>
		/// <param name="isNilled">  - nillable info on element.</param>
		/// <param name="hasDefault">  - returns true if there is default value.
		/// </param>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			// push namespace information
			decodeNamespaces(reader);
			
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			// get all the attributes of the element
			for (bool a = reader.MoveToFirstAttribute(); a ; a = reader.MoveToNextAttribute()) {
				String contentText = reader.Value;
				String namespaceURI = reader.NamespaceURI;
				String localName = reader.LocalName;
				String atPrefix = reader.Prefix;
				if ( (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
						(namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
					decodeAttr(localName, namespaceURI, atPrefix, contentText, null, xbContext);
				}
			}
			
			// validate attributes
			validateAttrs(null);
			
			// if element has nillable set to true read the content
			if (isNilled) {
				// if nillable - just check the elemnet nad return
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}  
			
			// decode content
			decodeContent(reader, xbContext, true);
		}
		
		/// <summary>
		/// Provides serialization of XML document or element.
		/// </summary>
		/// <param name="encoder">  - XML encoder.</param>
		/// <param name="xbContext">  - context information.</param>
		/// <param name="elemDeclType">  - type of actual element or null.</param>
		/// <param name="ignoreContent">  - do not encode mixed content.</param>
		/// <exception cref="XBException">  - if encoding failed for some reason.
		/// </exception>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
			XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);
			
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			
			encodeAttrs(encoder, xbContext);
			
            if (ignoreContent) {
                // element is marked as nillable, we fill encode it as such
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
                        "xsi", "true");
                return;
            }

			// encode content as mixed
			encodeContent(encoder, xbContext);
		}
	}
	/// <summary>
	/// Simple type for code<code/> type.
	/// </summary>
	public class GerichtscodeTyp
	{
		private static XBPatternValidator patternValidator;

		/// <summary>
		/// A court code must be exactly three decimal digits, for example "123"; "12" and "1234"
		/// fail on length and "12A" fails the pattern.
		/// </summary>
		static GerichtscodeTyp() {
				patternValidator = new XBPatternValidator();
						patternValidator.addPattern("[0-9]{3}");
		}
		
		private GerichtscodeTyp() {
			// no instance
		}
		
		/// <summary>
		/// Encodes this simple type.
		/// </summary>
		/// <param name="value">  - value to be encoded.</param>
		/// <param name="xbContext"> - context information.</param>
		/// <returns> Encoded value ready to be written to output.
		/// </returns>
		public static string encode(String value, XBContext xbContext)
		{
			// This is equal to a test for Length != 3; on encode the length is checked before the
			// pattern, so a wrong length raises XBLengthVioException.
			if (value.Length < 3 || value.Length > 3) {
				throw new XBLengthVioException(value.Length);
			}
				patternValidator.validate(value);
				return value;
		}
		/// <summary>
		/// Decodes this simple type.
		/// </summary>
		/// <param name="text">  - value to be decoded.</param>
		/// <param name="xbContext"> - context information.</param>
		/// <returns> Decoded value.
		/// </returns>
		public static string decode(string text, XBContext xbContext)
		{
								// On decode the pattern is checked before the length, the reverse
								// of encode, so the same bad input can raise a different exception
								// here than in encode.
								patternValidator.validate(text);
			if (text.Length < 3 || text.Length > 3) {
				throw new XBLengthVioException(text.Length);
			}
			return text;
		}
	}

}
