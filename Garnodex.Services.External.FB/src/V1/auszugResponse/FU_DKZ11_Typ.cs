/*
 * Maps an XML complex type that extends ATTRIBUT_Typ, with three optional single elements: a
 * string WHR, a decimal EINBEZAHLT and a string TEXT. Each is stored with a _set_ flag: getters
 * throw while the flag is clear, setters raise it and the parameterless set overloads clear it.
 * decode handles namespaces and attributes, then decodeContent reads the base type's children
 * followed by these three in fixed order. encode mirrors that order after an optional xsi:type, or
 * writes xsi:nil instead of content.
 */
namespace Garnodex.Services.External.FB.V1.auszugResponse
{
    using Garnodex.Services.External.FB.V1.auszugResponse;
    
    public class FU_DKZ11_Typ : ATTRIBUT_Typ
    {
        /// <summary>
        /// The _set_ flags, not the values, decide presence; EINBEZAHLT defaults to 0, which would
        /// otherwise be indistinguishable from absent.
        /// </summary>
        protected System.String wHR; protected bool _set_wHR;
        protected System.Decimal eINBEZAHLT; protected bool _set_eINBEZAHLT;
        protected System.String tEXT; protected bool _set_tEXT;

    
        /// <summary>
        /// Throws XBException while unset; after setWHR(null) it returns null.
        /// </summary>
        public System.String getWHR()
        {
            if (!_set_wHR) {
                throw new com.objsys.xbinder.runtime.XBException("field wHR not set");
            }
            return this.wHR;
        }

        public bool isSetWHR()
        {
            return _set_wHR;
        }

        public void setWHR(System.String value)
        {
            this.wHR = value;
            _set_wHR = true;
        }

        /// <summary>
        /// Clears only the flag; the old string stays in the field but is neither returned nor
        /// encoded.
        /// </summary>
        public void setWHR()
        {
            this._set_wHR = false;
        }

        
        public System.String WHR {
            get {
                if (!this._set_wHR) {
                    throw new com.objsys.xbinder.runtime.XBException("field wHR not set");
                }
                return this.wHR;
            }
            set {
                this.wHR = value;
                this._set_wHR = true;
            }
        }

        /// <summary>
        /// Throws when unset instead of returning the default 0.
        /// </summary>
        public System.Decimal getEINBEZAHLT()
        {
            if (!_set_eINBEZAHLT) {
                throw new com.objsys.xbinder.runtime.XBException("field eINBEZAHLT not set");
            }
            return this.eINBEZAHLT;
        }

        public bool isSetEINBEZAHLT()
        {
            return _set_eINBEZAHLT;
        }

        public void setEINBEZAHLT(System.Decimal value)
        {
            this.eINBEZAHLT = value;
            _set_eINBEZAHLT = true;
        }

        /// <summary>
        /// Leaves the last decimal in the field; encodeContent checks only the flag.
        /// </summary>
        public void setEINBEZAHLT()
        {
            this._set_eINBEZAHLT = false;
        }

        
        public System.Decimal EINBEZAHLT {
            get {
                if (!this._set_eINBEZAHLT) {
                    throw new com.objsys.xbinder.runtime.XBException("field eINBEZAHLT not set");
                }
                return this.eINBEZAHLT;
            }
            set {
                this.eINBEZAHLT = value;
                this._set_eINBEZAHLT = true;
            }
        }

        /// <summary>
        /// TEXT is a single string here, so at most one TEXT element is read, and a second one is
        /// left over for the final check in decodeContent.
        /// </summary>
        public System.String getTEXT()
        {
            if (!_set_tEXT) {
                throw new com.objsys.xbinder.runtime.XBException("field tEXT not set");
            }
            return this.tEXT;
        }

        public bool isSetTEXT()
        {
            return _set_tEXT;
        }

        public void setTEXT(System.String value)
        {
            this.tEXT = value;
            _set_tEXT = true;
        }

        /// <summary>
        /// Clears only the flag for TEXT.
        /// </summary>
        public void setTEXT()
        {
            this._set_tEXT = false;
        }

        
        public System.String TEXT {
            get {
                if (!this._set_tEXT) {
                    throw new com.objsys.xbinder.runtime.XBException("field tEXT not set");
                }
                return this.tEXT;
            }
            set {
                this.tEXT = value;
                this._set_tEXT = true;
            }
        }


        /// <summary>
        /// Compared with the declared element type in encode to decide on xsi:type.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = 
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FU_DKZ11_Typ");

        protected override void validateAttrs(bool[] _attrPresenceFlags)
        {
            base.validateAttrs(_attrPresenceFlags);
        }

        /// <summary>
        /// No attributes of its own: returns true only when the base type accepts the attribute.
        /// </summary>
        protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags,
                                         com.objsys.xbinder.runtime.XBContext xbContext)
        {
                if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
                    return true;
                }

            return false;
        }

        protected override void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
                                         com.objsys.xbinder.runtime.XBContext xbContext)
        {

                base.encodeAttrs(encoder, xbContext);
        }


        /// <summary>
        /// Element names in sequence order; decodeContent uses indexes 0 to 2 by position, so the
        /// order must match the decode steps.
        /// </summary>
        protected static object[] particleInfo = {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "WHR"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "EINBEZAHLT"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "TEXT")
            };


        /// <summary>
        /// Returns whether an element remains unread. Each element is matched at most once, in the
        /// order WHR, EINBEZAHLT, TEXT. Example: children EINBEZAHLT, WHR. WHR finds no match,
        /// EINBEZAHLT is read, TEXT finds no match, and WHR is left over, so with decodeAllContent
        /// true an XBUnexpectedElementException is thrown.
        /// </summary>
        protected override bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, 
                                            bool decodeAllContent)
        {
            try {
                bool foundElem;

//                  Decode element p0:WHR
                foundElem = base.decodeContent(reader, xbContext, false);
                // If the base type's content uses up all children, no local field is touched and
                // earlier values survive.
                if (foundElem) {
                    string locName = null, ns = null;
                    locName = reader.LocalName;
                    ns = reader.NamespaceURI;

                    if (foundElem && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0],
                                                                                     ns, locName))
                    {
                        // Schema-location attributes go to the context before ReadString consumes
                        // the text.
                        xbContext.decodeSchemaLocationAttrs (reader);
                        System.String wHR = reader.ReadString();

                       this.wHR = wHR;
                        this._set_wHR = true;
                        // Advancing may end the content; foundElem then becomes false and the
                        // later steps are skipped.
                        foundElem = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if(foundElem) {
                            locName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }

//                  Decode element p1:EINBEZAHLT
                    if (foundElem && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1],
                                                                                     ns, locName))
                    {
                        xbContext.decodeSchemaLocationAttrs (reader);
                        System.String _xbTmp1 = reader.ReadString();
                        // Whitespace is collapsed before parsing, so " 250.00 " becomes "250.00"
                        // and then the decimal 250.00.
                        _xbTmp1 = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(_xbTmp1);
                        System.Decimal eINBEZAHLT = com.objsys.xbinder.runtime.XBSimpleType.parseDecimal(_xbTmp1);

                       this.eINBEZAHLT = eINBEZAHLT;
                        this._set_eINBEZAHLT = true;
                        foundElem = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if(foundElem) {
                            locName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }

//                  Decode element p2:TEXT
                    if (foundElem && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2],
                                                                                     ns, locName))
                    {
                        xbContext.decodeSchemaLocationAttrs (reader);
                        System.String tEXT = reader.ReadString();

                       this.tEXT = tEXT;
                        this._set_tEXT = true;
                        // Names are not re-read after this last step; the final check below uses
                        // the reader's current position directly.
                        foundElem = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }


                // With decodeAllContent true, any element still present after TEXT is an error,
                // including a repeated or out-of-order one.
                if (decodeAllContent && foundElem) {
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI,  reader.LocalName);
                }
                }


                return foundElem;
            }
            catch (System.Xml.XmlException e) {
                // XML parse errors are wrapped in XBException, with the original kept as the inner
                // exception.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }





        protected override void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
                                         com.objsys.xbinder.runtime.XBContext xbContext)
        {

                // Base children come first, then WHR, EINBEZAHLT and TEXT in the order
                // decodeContent expects, each only when its flag is set.
                base.encodeContent(encoder, xbContext);
                if (this._set_wHR) {
                    encoder.encodeStartElement("WHR", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);


                    System.String _xbTmp1 = this.wHR;
                    encoder.encodeChars(_xbTmp1);

                    encoder.encodeEndElement();
                }
                if (this._set_eINBEZAHLT) {
                    encoder.encodeStartElement("EINBEZAHLT", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);


                    // The decimal is formatted by the runtime and written without escaping, unlike
                    // the strings, which use encodeChars.
                    System.String _xbTmp2 = com.objsys.xbinder.runtime.XBSimpleType.formatDecimal(this.eINBEZAHLT);
                    encoder.encodeCharsNoEscaping(_xbTmp2);

                    encoder.encodeEndElement();
                }
                if (this._set_tEXT) {
                    encoder.encodeStartElement("TEXT", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);


                    System.String _xbTmp3 = this.tEXT;
                    encoder.encodeChars(_xbTmp3);

                    encoder.encodeEndElement();
                }
        }




        /// <summary>
        /// Namespaces first, then attributes, then content; hasDefault is not read here.
        /// </summary>
        public override void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, 
                                   bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute())
            {
                string attrText, attrNS, attrName, attrPrefix;

                attrText = reader.Value;
                attrNS =  reader.NamespaceURI;
                attrName =  reader.LocalName;
                attrPrefix = reader.Prefix;


                // Attributes in the XML Schema instance namespace and namespace declarations are
                // not passed to decodeAttr; isNilled carries the nil state.
                if ( !(attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance")==0 
                    || attrNS.CompareTo("http://www.w3.org/2000/xmlns/")==0) ) {
                    this.decodeAttr(attrName, attrNS, attrPrefix, attrText, null, xbContext);
                }

            }
            this.validateAttrs(null);

            // A nilled element must be empty; the fields stay as they were and no content is
            // decoded.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            // Passes true so that leftover children cause an exception.
            this.decodeContent(reader, xbContext, true);
        }


        public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext,
                                    com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);

            // xsi:type is emitted only when a declared type is given and differs, for example a
            // declared ATTRIBUT_Typ gives xsi:type FU_DKZ11_Typ.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType (XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);

            // With ignoreContent the element gets xsi:nil and no children, even if fields are set.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                this.encodeContent(encoder, xbContext);
            }
        }





// constructors


        public FU_DKZ11_Typ() {
        }


    }

}
