/*
 * Binds the UrkundeResponse document. Its root URKUNDERESPONSE element carries a STICHTAG
 * attribute, a required METADATEN child and an optional DOKUMENT child; DOKUMENT holds a content
 * type, a file extension and optional base64 content. URKUNDERESPONSE_CC is the entry point:
 * decodeDocument checks the root name and passes the reader to URKUNDERESPONSE_ELEM.decode, which
 * creates and decodes METADATEN_Typ and then DOKUMENT_Typ. encodeDocument walks the same tree in
 * the same order to write it. Each decodeContent enforces child order and fails on a missing
 * required element or an extra one. One XBContext held by the codec is passed through every nested
 * call.
 */
namespace Garnodex.Services.External.FB.V2.urkundeResponse {
    using System;
    using com.objsys.xbinder.runtime;

    /**
     * @XBSchema tns="ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse" form="unqualified"
     */
    public class DOKUMENT_Typ : XBComplexType {

        /** @XBRuntime path="ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse:DOKUMENT_Typ" */
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
          "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse", "DOKUMENT_Typ" );

        /// <summary>
        /// Captured by decode before the attribute loop. When true, decodeContent goes straight to
        /// XBOccurrencesException because CONTENTTYPE is required.
        /// </summary>
        protected bool elementEmpty;

        /**
         * 
         * @XBSchema name="CONTENTTYPE" prefix=""
         */
        protected string cONTENTTYPE; 
        
        /// <summary>
        /// CONTENTTYPE and DATEIENDUNG have no presence tracking; they return null until they are
        /// set or decoded.
        /// </summary>
        public string getCONTENTTYPE() { 
            return this.cONTENTTYPE; 
        }
        
        public void setCONTENTTYPE( string value ) {
            this.cONTENTTYPE = value;
        } 

        public string CONTENTTYPE {
            get {return this.cONTENTTYPE; }
            set {this.cONTENTTYPE = value;} 
        } 
        
        /**
         * 
         * @XBSchema name="DATEIENDUNG" prefix=""
         */
        protected string dATEIENDUNG; 
        
        public string getDATEIENDUNG() { 
            return this.dATEIENDUNG; 
        }
        
        public void setDATEIENDUNG( string value ) {
            this.dATEIENDUNG = value;
        } 

        public string DATEIENDUNG {
            get {return this.dATEIENDUNG; }
            set {this.dATEIENDUNG = value;} 
        } 
        
        /**
         * 
         * @XBSchema name="CONTENT" prefix=""
         */
        protected XBByteArray cONTENT; 
        
        /// <summary>
        /// CONTENT's presence is its null state: the getter throws on null and isSetCONTENT reports
        /// it, so setting null drops the element from encoded output.
        /// </summary>
        public XBByteArray getCONTENT() {
            if ( cONTENT == null ) {
                throw new XBException("field cONTENT not set" ); 
            } 
            return cONTENT; 
        }
        
        public bool isSetCONTENT() { 
            return ( cONTENT != null ); 
        }
        
        public void setCONTENT( XBByteArray value ) {
            this.cONTENT = value;
        } 

        public XBByteArray CONTENT {
            get {
                if ( cONTENT == null ) {
                    throw new XBException("field cONTENT not set" ); 
                } 
                return this.cONTENT; 
            }
            set {this.cONTENT = value;}  
        }

        protected virtual void validateAttrs( bool[] _attrPresenceFlags ) { 
        } 

        /// <summary>
        /// DOKUMENT_Typ declares no attributes; returning false makes decode ignore every ordinary
        /// attribute.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, 
                string prefix, string text, 
                bool[] _attrPresenceFlags, XBContext xbContext ) { 
            return false;
        } 
        protected virtual void encodeAttrs( XBXmlEncoder encoder, 
                        XBContext xbContext ) { 
        } 

        /// <summary>
        /// Child names in the order decodeContent checks them: index 0 is CONTENTTYPE, 1 is
        /// DATEIENDUNG and 2 is CONTENT.
        /// </summary>
        protected static object[] particleInfo = new object[] { 
            new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse", "CONTENTTYPE" ),
            new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse", "DATEIENDUNG" ),
            new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse", "CONTENT" )
        }; 


        /// <summary>
        /// Expects CONTENTTYPE, then DATEIENDUNG, then optionally CONTENT. For example, CONTENTTYPE
        /// followed directly by CONTENT fails at the second check with XBUnexpectedElementException
        /// naming CONTENT, while CONTENTTYPE alone fails with XBOccurrencesException for
        /// dATEIENDUNG.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, 
                XBContext xbContext, 
                bool decodeAllContent) {

            try { 

                bool hasMoreChildren;

                if (elementEmpty) {
                  hasMoreChildren = false;
                } else {
                  hasMoreChildren = XMLStreamHelper.moveToContentElement( reader ); 
                }

                if ( hasMoreChildren ) {


            System.String localName = null;
            System.String namespaceUri = null;
            localName= reader.LocalName;
            namespaceUri= reader.NamespaceURI;

                    /* - - - - - BEGIN TAG CONTEXT CHECK - - - - - */
                    if ( hasMoreChildren && XBQualifiedName.namesMatch( 
                            (XBQualifiedName) particleInfo[0], 
                            namespaceUri, localName ) ) { 


                        xbContext.decodeSchemaLocationAttrs( reader );


                        /* - - - - - BEGIN SIMPTYPE FOUND - - - - - */
                        System.String xcstmp;
                        // Stored exactly as read, without whitespace collapsing; the same holds
                        // for DATEIENDUNG.
                        xcstmp= reader.ReadString();

                        this.cONTENTTYPE= xcstmp;
                        /* - - - - - END SIMPTYPE FOUND - - - - - */

                


                    hasMoreChildren =  XMLStreamHelper.moveToContentElement( reader );
                    if ( hasMoreChildren ) {
                        localName = reader.LocalName;
                        namespaceUri = reader.NamespaceURI;
                    }

                    } else {  // local name does not match expected type:
                      if (hasMoreChildren) {
                        throw new XBUnexpectedElementException( 
                            namespaceUri,
                            localName);
                      } else {
                        throw new XBOccurrencesException( 0,
                            "cONTENTTYPE" );
                      }
                    }
                    /* - - - - - END TAG CONTEXT CHECK - - - - - */

                if ( hasMoreChildren && XBQualifiedName.namesMatch( 
                        (XBQualifiedName) particleInfo[1], 
                        namespaceUri, localName ) ) { 


                    xbContext.decodeSchemaLocationAttrs( reader );


                    /* - - - - - BEGIN SIMPTYPE FOUND - - - - - */
                    System.String xcstmp;
                    xcstmp= reader.ReadString();

                    this.dATEIENDUNG= xcstmp;
                    /* - - - - - END SIMPTYPE FOUND - - - - - */

            


                hasMoreChildren =  XMLStreamHelper.moveToContentElement( reader );
                // The names are refreshed for the optional CONTENT check. With no further child
                // they keep their old values, but hasMoreChildren being false short-circuits that
                // check.
                if ( hasMoreChildren ) {
                    localName = reader.LocalName;
                    namespaceUri = reader.NamespaceURI;
                }

                } else {  // local name does not match expected type:
                  // Reached when DATEIENDUNG is missing. Another child in its place throws an
                  // unexpected-element error, while the end of the content throws an occurrence
                  // error.
                  if (hasMoreChildren) {
                    throw new XBUnexpectedElementException( 
                        namespaceUri,
                        localName);
                  } else {
                    throw new XBOccurrencesException( 0,
                        "dATEIENDUNG" );
                  }
                }
                /* - - - - - END TAG CONTEXT CHECK - - - - - */

                
                if ( hasMoreChildren && XBQualifiedName.namesMatch( 
                       (XBQualifiedName) particleInfo[2], 
                        namespaceUri, localName ) ) { 


                    xbContext.decodeSchemaLocationAttrs( reader );


                    /* - - - - - BEGIN LITERAL FOUND - - - - - */

                    System.String xcstmp;
                    xcstmp= reader.ReadString();

                    /* all leading and trailing whitespace is removed */
                    xcstmp = XBSimpleType.whitespaceCollapse( xcstmp );

                    // Whitespace is collapsed before the text is parsed as base64 into an
                    // XBByteArray; the current cONTENT is passed to the parser along with the
                    // text.
                    cONTENT = XBSimpleType.parseBase64Binary( xcstmp, cONTENT );
                    /* - - - - - END LITERAL FOUND - - - - - */


                hasMoreChildren =  XMLStreamHelper.moveToContentElement( reader );
                } 
                    // When decodeAllContent is true, nothing may follow CONTENT, or DATEIENDUNG
                    // when CONTENT is absent.
                    if (decodeAllContent && hasMoreChildren) { 
                        throw new XBUnexpectedElementException(
                            reader.NamespaceURI,
                            reader.LocalName);
                    } 
                    return hasMoreChildren; 
                } else {
                    throw new XBOccurrencesException( 0 ); 
                }
            } catch( System.Xml.XmlException ex) { 
                throw new XBException( ex.ToString(), ex ); 
            }

        } /* decodeContent */ 



        protected virtual void encodeContent(XBXmlEncoder encoder,
                XBContext xbContext ) {

            // CONTENTTYPE and DATEIENDUNG are always written, even if their strings were never
            // assigned.
            encoder.encodeStartElement( "CONTENTTYPE", _urkundeResponse.NS_URI, _urkundeResponse.NS_PREFIX );
                System.String xcstmp = this.cONTENTTYPE;
                encoder.encodeChars( xcstmp );
            encoder.encodeEndElement(); 


            encoder.encodeStartElement( "DATEIENDUNG", _urkundeResponse.NS_URI, _urkundeResponse.NS_PREFIX );
                xcstmp = this.dATEIENDUNG;
                encoder.encodeChars( xcstmp );
            encoder.encodeEndElement(); 


            if ( cONTENT != null ) {
                encoder.encodeStartElement( "CONTENT", _urkundeResponse.NS_URI, _urkundeResponse.NS_PREFIX );
                // Base64 text contains only letters, digits, plus, slash and equals, none of which
                // need XML escaping, so the unescaped write is used.
                xcstmp = XBSimpleType.formatBase64BinaryToString( cONTENT );
                encoder.encodeCharsNoEscaping( xcstmp );
                encoder.encodeEndElement();
            }


        }/* encodeContent */ 


        public virtual void decode(System.Xml.XmlTextReader reader,
                XBContext xbContext, 
                bool isNilled,
                bool hasDefault ) {
            
            decodeNamespaces( reader ); 
            // Must run before the attribute loop moves the reader off the element.
            elementEmpty = XMLStreamHelper.checkEmptyElement( reader );

        System.String name, ns, prefix, value; 
        for ( bool attrPresent = reader.MoveToFirstAttribute(); 
                attrPresent; 
                attrPresent = reader.MoveToNextAttribute() ) { 
            value  = reader.Value; 
            ns     = reader.NamespaceURI; 
            name   = reader.LocalName; 
            prefix = reader.Prefix; 
            // xsi and xmlns attributes are excluded, and decodeAttr returns false for every other
            // attribute, so none are kept.
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                    && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr( name, ns, prefix, value, null, xbContext ); 
            }
        } 
            validateAttrs( null );

            // A nil DOKUMENT must be empty and leaves all three fields untouched.
            if ( isNilled ) { 
            XMLStreamHelper.assertEmptyElement(reader);
            } else { 
            decodeContent( reader, xbContext, true ); 
            } 

        }           

        public virtual void encode(XBXmlEncoder encoder,
                XBContext xbContext,
                XBQualifiedName elemDeclType,
                bool ignoreContent) {

            encodeNamespaces( encoder );
            // xsi:type is written only for an explicit declared type that differs from
            // DOKUMENT_Typ; URKUNDERESPONSE_ELEM passes null here.
            if ( ( elemDeclType != null) 
                    && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType( XSD_TYPE);
            } 
            encodeAttrs( encoder, xbContext ); 

            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi","true");
            } else {
                encodeContent( encoder, xbContext );
            }
        }

    } /* class DOKUMENT_Typ */


    /**
     * @XBSchema tns="ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse" form="unqualified"
     */
    public class URKUNDERESPONSE_ELEM : XBComplexType {

        /** @XBRuntime path="ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse:URKUNDERESPONSE_ELEM" */
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
          "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse", "URKUNDERESPONSE_ELEM" );

        /// <summary>
        /// Set from checkEmptyElement in decode. An empty element makes decodeContent throw, since
        /// METADATEN is required.
        /// </summary>
        protected bool elementEmpty;

        /**
         * 
         * @XBSchema name="STICHTAG" prefix=""
         */
        protected System.String sTICHTAG; 
        /// <summary>
        /// Here STICHTAG is an attribute of the element, not a child; this flag decides whether
        /// encodeAttrs writes it.
        /// </summary>
        protected bool _set_sTICHTAG; 
        
        public string getSTICHTAG() { 
            if ( ! _set_sTICHTAG ) {
                throw new XBException( "field sTICHTAG not set" ); 
            } 
            return this.sTICHTAG; 
        }
        public bool isSetSTICHTAG() {
            return _set_sTICHTAG;
        }

        public void setSTICHTAG( string value ) {
            this.sTICHTAG = value;
            this._set_sTICHTAG = true;
        } 

        /// <summary>
        /// Clears the flag but keeps the string, so the attribute is omitted on encode and the
        /// getters throw.
        /// </summary>
        public void setSTICHTAG() {
            this._set_sTICHTAG = false; 
        } 

        public string STICHTAG {
            get {
                if ( ! _set_sTICHTAG ) {
                    throw new XBException( "field sTICHTAG not set" ); 
                }                 
                return this.sTICHTAG;
            }
            set {
                this.sTICHTAG = value;
                _set_sTICHTAG = true;
            }
        } 
        /**
         * 
         * @XBSchema name="METADATEN" prefix=""
         */
        protected METADATEN_Typ mETADATEN; 
        
        /// <summary>
        /// METADATEN is required: the getter throws when it is null, and encodeContent refuses to
        /// encode without it.
        /// </summary>
        public METADATEN_Typ getMETADATEN() {
            if ( mETADATEN == null ) {
                throw new XBException("field mETADATEN not set" ); 
            } 
            return mETADATEN; 
        }
        
        public bool isSetMETADATEN() { 
            return ( mETADATEN != null ); 
        }
        
        public void setMETADATEN( METADATEN_Typ value ) {
            this.mETADATEN = value;
        } 

        public METADATEN_Typ METADATEN {
            get {
                if ( mETADATEN == null ) {
                    throw new XBException("field mETADATEN not set" ); 
                } 
                return mETADATEN; 
            }
            set {this.mETADATEN = value;}  
        } 
        /**
         * 
         * @XBSchema name="DOKUMENT" prefix=""
         */
        protected DOKUMENT_Typ dOKUMENT; 
        
        /// <summary>
        /// DOKUMENT is optional; check isSetDOKUMENT before reading, because the getter throws on
        /// null.
        /// </summary>
        public DOKUMENT_Typ getDOKUMENT() {
            if ( dOKUMENT == null ) {
                throw new XBException("field dOKUMENT not set" ); 
            } 
            return dOKUMENT; 
        }
        
        public bool isSetDOKUMENT() { 
            return ( dOKUMENT != null ); 
        }
        
        public void setDOKUMENT( DOKUMENT_Typ value ) {
            this.dOKUMENT = value;
        } 

        public DOKUMENT_Typ DOKUMENT {
            get {
                if ( dOKUMENT == null ) {
                    throw new XBException("field dOKUMENT not set" ); 
                } 
                return this.dOKUMENT; 
            }
            set {this.dOKUMENT = value;}  
        }

        protected virtual void validateAttrs( bool[] _attrPresenceFlags ) { 
        } 

        /// <summary>
        /// Matches only when the local name is STICHTAG and the namespace URI is exactly the
        /// UrkundeResponse namespace; any other attribute returns false and decode drops it.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, 
                string prefix, string text, 
                bool[] _attrPresenceFlags, XBContext xbContext ) { 


            if (name.CompareTo( "STICHTAG" ) == 0 
                    && ns.CompareTo( "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse" ) == 0 ) { 

                // The value is whitespace-collapsed before it is stored, and the flag is raised so
                // the getters return it.
                text = XBSimpleType.whitespaceCollapse( text );

                this.sTICHTAG = text;
                this._set_sTICHTAG = true;
                return true;
            } 
            return false;
        } 
        protected virtual void encodeAttrs( XBXmlEncoder encoder, 
                        XBContext xbContext ) { 

            // Written only when the flag is set, qualified with NS_URI and NS_PREFIX, so its
            // namespace is the one decodeAttr compares against.
            if ( _set_sTICHTAG ) {
                System.String attrVal = sTICHTAG;
                encoder.encodeAttr("STICHTAG", _urkundeResponse.NS_URI,
                    _urkundeResponse.NS_PREFIX, attrVal );
            }
        } 

        /// <summary>
        /// Child names in sequence order: index 0 is METADATEN and 1 is DOKUMENT, matching the
        /// order of the checks in decodeContent.
        /// </summary>
        protected static object[] particleInfo = new object[] { 
            new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse", "METADATEN" ),
            new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse", "DOKUMENT" )
        }; 


        /// <summary>
        /// Children are decoded recursively: each child object's own decode consumes its subtree
        /// before this method moves to the next element. METADATEN must come first; an empty
        /// element or any other first child throws.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, 
                XBContext xbContext, 
                bool decodeAllContent) {

            try { 

                bool hasMoreChildren;

                if (elementEmpty) {
                  hasMoreChildren = false;
                } else {
                  hasMoreChildren = XMLStreamHelper.moveToContentElement( reader ); 
                }

                if ( hasMoreChildren ) {


            System.String localName = null;
            System.String namespaceUri = null;
            localName= reader.LocalName;
            namespaceUri= reader.NamespaceURI;

                    /* - - - - - BEGIN NONSIMPTYPE CONTEXT CHECK - - - - - */
                    if ( hasMoreChildren && XBQualifiedName.namesMatch
                            ( (XBQualifiedName) particleInfo[0], namespaceUri, localName ) ) { 


                        // A new instance on each decode, so decoding into a reused object replaces
                        // the earlier METADATEN rather than merging into it.
                        this.mETADATEN = new METADATEN_Typ(); 


                        // Schema-location attributes are recorded in the shared context while the
                        // reader is still on the child's start tag, before the child's decode
                        // moves it.
                        xbContext.decodeSchemaLocationAttrs( reader );
                        // isNilled and hasDefault are passed as false, so the child always decodes
                        // its full content.
                        this.mETADATEN.decode( reader, xbContext, false, false );
                    /* - - - - - END NONSIMPTYPE CONTEXT CHECK - - - - - */


                    hasMoreChildren =  XMLStreamHelper.moveToContentElement( reader );
                    if ( hasMoreChildren ) {
                        localName = reader.LocalName;
                        namespaceUri = reader.NamespaceURI;
                    }

                    } else {  // local name does not match expected type:
                      if (hasMoreChildren) {
                        throw new XBUnexpectedElementException( 
                            namespaceUri,
                            localName);
                      } else {
                        throw new XBOccurrencesException( 0,
                            "mETADATEN" );
                      }
                    }
                /* - - - - - END TAG CONTEXT CHECK - - - - - */

                
                /* - - - - - BEGIN NONSIMPTYPE CONTEXT CHECK - - - - - */
                if ( hasMoreChildren 
                      && XBQualifiedName.namesMatch( 
                           (XBQualifiedName) particleInfo[1], 
                           namespaceUri, localName ) ) { 


                    // Created only when DOKUMENT is present; if it is absent, the field keeps
                    // whatever value it had, which is null on a fresh object.
                    this.dOKUMENT = new DOKUMENT_Typ(); 


                    xbContext.decodeSchemaLocationAttrs( reader );
                    this.dOKUMENT.decode( reader, xbContext, false, false );
                /* - - - - - END NONSIMPTYPE CONTEXT CHECK - - - - - */


                hasMoreChildren =  XMLStreamHelper.moveToContentElement( reader );
                } 
                    // Anything after METADATEN and the optional DOKUMENT throws when
                    // decodeAllContent is true.
                    if (decodeAllContent && hasMoreChildren) { 
                        throw new XBUnexpectedElementException(
                            reader.NamespaceURI,
                            reader.LocalName);
                    } 
                    return hasMoreChildren; 
                } else {
                    throw new XBOccurrencesException( 0 ); 
                }
            } catch( System.Xml.XmlException ex) { 
                throw new XBException( ex.ToString(), ex ); 
            }

        } /* decodeContent */ 



        protected virtual void encodeContent(XBXmlEncoder encoder,
                XBContext xbContext ) {


            // Checked before the METADATEN start tag is written; the parent's start tag and
            // attributes are already out by then.
            if ( mETADATEN == null ) {
                 throw new XBException( "field mETADATEN not set" ); 
            }  

            encoder.encodeStartElement( "METADATEN", _urkundeResponse.NS_URI, _urkundeResponse.NS_PREFIX );
                    // Passing null as elemDeclType suppresses xsi:type on the child, and false for
                    // ignoreContent writes its content.
                    mETADATEN.encode( encoder, xbContext, null, false );
            encoder.encodeEndElement();


            // DOKUMENT is written only when non-null, mirroring its optional decode.
            if ( dOKUMENT != null ) {
                encoder.encodeStartElement( "DOKUMENT", _urkundeResponse.NS_URI, _urkundeResponse.NS_PREFIX );
                        dOKUMENT.encode( encoder, xbContext, null, false );
                encoder.encodeEndElement();
            }
        }/* encodeContent */ 


        /// <summary>
        /// Of all attributes, only the namespaced STICHTAG is kept, through decodeAttr; xsi and
        /// xmlns ones are excluded and the rest are ignored.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader,
                XBContext xbContext, 
                bool isNilled,
                bool hasDefault ) {
            
            decodeNamespaces( reader ); 
            elementEmpty = XMLStreamHelper.checkEmptyElement( reader );

        System.String name, ns, prefix, value; 
        for ( bool attrPresent = reader.MoveToFirstAttribute(); 
                attrPresent; 
                attrPresent = reader.MoveToNextAttribute() ) { 
            value  = reader.Value; 
            ns     = reader.NamespaceURI; 
            name   = reader.LocalName; 
            prefix = reader.Prefix; 
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                    && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr( name, ns, prefix, value, null, xbContext ); 
            }
        } 
            validateAttrs( null );

            // A nil root element must be empty; METADATEN and DOKUMENT then stay unset.
            if ( isNilled ) { 
            XMLStreamHelper.assertEmptyElement(reader);
            } else { 
            decodeContent( reader, xbContext, true ); 
            } 

        }           

        /// <summary>
        /// Order matters: namespaces, optional xsi:type and the STICHTAG attribute are written
        /// before any child content or xsi:nil.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder,
                XBContext xbContext,
                XBQualifiedName elemDeclType,
                bool ignoreContent) {

            encodeNamespaces( encoder );
            if ( ( elemDeclType != null) 
                    && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType( XSD_TYPE);
            } 
            encodeAttrs( encoder, xbContext ); 

            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi","true");
            } else {
                encodeContent( encoder, xbContext );
            }
        }

    } /* class URKUNDERESPONSE_ELEM */


    /**
     * @XBSchema tns="ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse" form="unqualified"
     */
    public class URKUNDERESPONSE_CC : XBDocumentCodec {

        protected bool elementEmpty;

        /**
         * 
         * @XBSchema name="URKUNDERESPONSE" prefix="" root="true"
         */
        protected URKUNDERESPONSE_ELEM uRKUNDERESPONSE; 
        
        /// <summary>
        /// The getter throws when no root has been decoded or set; use isSetURKUNDERESPONSE to test
        /// first.
        /// </summary>
        public URKUNDERESPONSE_ELEM getURKUNDERESPONSE() {
            if ( uRKUNDERESPONSE == null ) {
                throw new XBException("field uRKUNDERESPONSE not set" ); 
            } 
            return uRKUNDERESPONSE; 
        }
        
        public bool isSetURKUNDERESPONSE() { 
            return ( uRKUNDERESPONSE != null ); 
        }
        
        public void setURKUNDERESPONSE( URKUNDERESPONSE_ELEM value ) {
            this.uRKUNDERESPONSE = value;
        } 

        public URKUNDERESPONSE_ELEM URKUNDERESPONSE {
            get {
                if ( uRKUNDERESPONSE == null ) {
                    throw new XBException("field uRKUNDERESPONSE not set" ); 
                } 
                return this.uRKUNDERESPONSE; 
            }
            set {this.uRKUNDERESPONSE = value;}  
        } 

        /// <summary>
        /// Holds the single allowed root name, which decode compares against the reader's current
        /// element.
        /// </summary>
        protected static object[] particleInfo = new object[]  {
            new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse", "URKUNDERESPONSE" )
        }; 


        /// <summary>
        /// beginDocumentDecode runs before decode reads LocalName and NamespaceURI from the reader
        /// as the root element's name.
        /// </summary>
        public void decodeDocument(System.Xml.XmlTextReader reader)
        {
            XMLStreamHelper.beginDocumentDecode( reader );
            decode( reader, _xbContext );
        } 
         

        /// <summary>
        /// Writes the document start, then the root through encode, both using this codec's own
        /// context.
        /// </summary>
        public void encodeDocument(XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();
            encode( encoder, _xbContext );
        } 

        /// <summary>
        /// One context is shared by decodeDocument and encodeDocument and passed down to every
        /// nested decode and encode, so all schema-location state of one codec lives in this
        /// object.
        /// </summary>
        public XBContext _xbContext = new XBContext();

        /// <summary>
        /// Clears schema-location state first, so a second document decoded with the same context
        /// starts empty. The root must be URKUNDERESPONSE or XBUnexpectedElementException is
        /// thrown, and any content element after the root's subtree throws the same.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext)
        {

            /* - - - - - Clear Context Information - - - - - */
            xbContext.clearSchemaLocationAttrs();
            try {

            System.String localName = null;
            System.String namespaceUri = null;
            localName= reader.LocalName;
            namespaceUri= reader.NamespaceURI;
            // Starts true because the reader is expected to be on the root element already.
            bool hasMoreChildren = true;

            /* - - - - - BEGIN NONSIMPTYPE LOCAL NAME CHECK - - - - - */
            if ( hasMoreChildren 
                    && XBQualifiedName.namesMatch(
                        (XBQualifiedName) particleInfo[0], namespaceUri, localName ) ) {

                this.uRKUNDERESPONSE = new URKUNDERESPONSE_ELEM(); 

                xbContext.decodeSchemaLocationAttrs( reader );
                this.uRKUNDERESPONSE.decode( reader, xbContext, false, false );
            /* - - - - - END NONSIMPTYPE LOCAL NAME CHECK - - - - - */

                hasMoreChildren =  XMLStreamHelper.moveToContentElement( reader );
            } else {  // local name does not match expected type:
                  if (hasMoreChildren) {
                      throw new XBUnexpectedElementException(
                          namespaceUri,
                          localName);
                  } else {
                      throw new XBOccurrencesException( 0, 
                          "uRKUNDERESPONSE" );
                  }

            }
            if ( hasMoreChildren ) {
        throw new XBUnexpectedElementException(
          reader.NamespaceURI, reader.LocalName);}

            } catch( System.Xml.XmlException ex) { 
                throw new XBException( ex.ToString(), ex ); 
            }
        } 

        public virtual void encode( XBXmlEncoder encoder, XBContext xbContext ) { 

            // The root is required; this throws before anything is written.
            if (uRKUNDERESPONSE == null) {
                throw new XBException( "field uRKUNDERESPONSE not set" );           }

            encoder.encodeStartElement( "URKUNDERESPONSE",
                   _urkundeResponse.NS_URI, _urkundeResponse.NS_PREFIX );
                // Schema-location attributes go onto the root start tag before the namespaces and
                // STICHTAG attribute that URKUNDERESPONSE_ELEM.encode writes.
                xbContext.encodeSchemaLocationAttrs( encoder );

            uRKUNDERESPONSE.encode( encoder, xbContext, null, false ); 

            encoder.encodeEndElement();

        } 


    } 

} // package urkundeResponse


namespace Garnodex.Services.External.FB.V2.urkundeResponse {
    using com.objsys.xbinder.runtime;
/** 
 * @XBSchema tns="" form="unqualified"
 */
public class _urkundeResponse {

    public _urkundeResponse () {}

    /// <summary>
    /// Prefix-to-URI table for the related query namespaces; the UrkundeResponse namespace is bound
    /// to the empty prefix, which makes it the default namespace.
    /// </summary>
    public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[] {
        new XBXmlNamespace( "fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest" ),
        new XBXmlNamespace( "ns", "ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse" ),
        new XBXmlNamespace( "ns1", "ns://erv.justiz.gv.at/Fdb/V1_0" ),
        new XBXmlNamespace( "ns2", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaRequest" ),
        new XBXmlNamespace( "ns3", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheFirmaResponse" ),
        new XBXmlNamespace( "ns4", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeRequest" ),
        new XBXmlNamespace( "ns5", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse" ),
        new XBXmlNamespace( "ns6", "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeRequest" ),
        new XBXmlNamespace( "", "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse" ),
        new XBXmlNamespace( "ns8", "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaRequest" ),
        new XBXmlNamespace( "ns9", "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse" ),
        new XBXmlNamespace( "ns10", "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeRequest" ),
        new XBXmlNamespace( "ns11", "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeResponse" )
    };

    /** @XBRuntime path="*:NS_URI" */
    public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeResponse";
    /** @XBRuntime path="*:NS_PREFIX" */
    public static readonly string NS_PREFIX = "fb";
  

    public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();

  

}
}
