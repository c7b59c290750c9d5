/*
 * Maps the request element, which holds a required KEY and an optional STICHTAG, to and from XML
 * in the UrkundeRequest namespace. decode first reads the element's own attributes. It then either
 * checks that a nil element is empty or hands off to decodeContent, which walks the children
 * strictly in particleInfo order: KEY first, then STICHTAG if present, and nothing after. encode
 * writes namespaces, an optional xsi:type and the attributes, then either xsi:nil or the children
 * through encodeContent. STICHTAG's presence is kept in a separate flag, so the flag, not the
 * string, decides whether the getters throw and whether the element is written.
 */
namespace Garnodex.Services.External.FB.V2.urkundeRequest {
    using System;
    using com.objsys.xbinder.runtime;

    /**
     * @XBSchema tns="ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeRequest" form="unqualified"
     */
    public class URKUNDEREQUEST_ELEM : XBComplexType {

        /** @XBRuntime path="ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeRequest:URKUNDEREQUEST_ELEM" */
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
          "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeRequest", "URKUNDEREQUEST_ELEM" );

        /// <summary>
        /// Set by decode from checkEmptyElement before the attribute loop moves the reader.
        /// decodeContent then skips the child scan, so an empty element ends in
        /// XBOccurrencesException because KEY is required.
        /// </summary>
        protected bool elementEmpty;

        /**
         * 
         * @XBSchema name="KEY" prefix=""
         */
        protected string kEY; 
        
        /// <summary>
        /// There is no presence check: unlike STICHTAG, KEY simply returns null when it was never
        /// set or decoded.
        /// </summary>
        public string getKEY() { 
            return this.kEY; 
        }
        
        public void setKEY( string value ) {
            this.kEY = value;
        } 

        public string KEY {
            get {return this.kEY; }
            set {this.kEY = value;} 
        } 
        
        /**
         * 
         * @XBSchema name="STICHTAG" prefix=""
         */
        protected System.String sTICHTAG; 
        /// <summary>
        /// True after either setter or after a decoded STICHTAG element, and cleared only by the
        /// parameterless setSTICHTAG; assigning null through a setter still counts as set.
        /// </summary>
        protected bool _set_sTICHTAG; 
        
        /// <summary>
        /// Throws whenever the flag is clear, even if a string was stored before setSTICHTAG()
        /// cleared the flag.
        /// </summary>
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
        /// Marks STICHTAG absent but keeps the stored string; encodeContent then omits the element
        /// and both getters throw.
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

        protected virtual void validateAttrs( bool[] _attrPresenceFlags ) { 
        } 

        /// <summary>
        /// This type declares no attributes, so this returns false and decode ignores the result;
        /// any ordinary attribute on the element is dropped.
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
        /// Expected child names in sequence order. decodeContent uses index 0 for KEY and 1 for
        /// STICHTAG, so this order must match the order of the checks there.
        /// </summary>
        protected static object[] particleInfo = new object[] { 
            new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeRequest", "KEY" ),
            new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeRequest", "STICHTAG" )
        }; 


        /// <summary>
        /// Returns whether another content element follows the known children; with
        /// decodeAllContent true, such an element throws instead. XmlException from the reader is
        /// rethrown as XBException.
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

                // No child at all means KEY is missing, which the final else reports as an
                // occurrence error.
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
                        // KEY text is stored exactly as read, with no whitespace collapsing,
                        // unlike STICHTAG below.
                        xcstmp= reader.ReadString();

                        this.kEY= xcstmp;
                        /* - - - - - END SIMPTYPE FOUND - - - - - */

                


                    hasMoreChildren =  XMLStreamHelper.moveToContentElement( reader );
                    // The names are refreshed only when another child exists, so the STICHTAG
                    // check compares against the element now under the reader.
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
                            "kEY" );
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
                    /* all leading and trailing whitespace is removed */
                    xcstmp = XBSimpleType.whitespaceCollapse( xcstmp );

                    this.sTICHTAG= xcstmp;
                    /* - - - - - END SIMPTYPE FOUND - - - - - */

            
                this._set_sTICHTAG = true;
                hasMoreChildren =  XMLStreamHelper.moveToContentElement( reader );
                } 
                    // Only KEY and optionally STICHTAG are allowed. For example, KEY, STICHTAG and
                    // then a third child throws XBUnexpectedElementException naming that third
                    // element.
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

            // KEY is always written because the object has no presence flag for it.
            encoder.encodeStartElement( "KEY", _urkundeRequest.NS_URI, _urkundeRequest.NS_PREFIX );
                System.String xcstmp = this.kEY;
                encoder.encodeChars( xcstmp );
            encoder.encodeEndElement(); 


            // The flag, not a null check, decides whether STICHTAG is written.
            if ( _set_sTICHTAG ) {
                encoder.encodeStartElement( "STICHTAG", _urkundeRequest.NS_URI, _urkundeRequest.NS_PREFIX );
                xcstmp = this.sTICHTAG;
                encoder.encodeChars( xcstmp );
                encoder.encodeEndElement();
            }


        }/* encodeContent */ 


        public virtual void decode(System.Xml.XmlTextReader reader,
                XBContext xbContext, 
                bool isNilled,
                bool hasDefault ) {
            
            // Namespaces and the empty-element state are read first, while the reader is still on
            // the element itself; the attribute loop below moves it onto the attributes.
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
            // xsi attributes and namespace declarations are excluded. Null is passed for presence
            // flags because this type tracks none.
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                    && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                decodeAttr( name, ns, prefix, value, null, xbContext ); 
            }
        } 
            validateAttrs( null );

            // A nil element must carry no content, so its children are not decoded.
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
            // xsi:type is written only when the caller names a declared type that differs from
            // this one; passing null writes none.
            if ( ( elemDeclType != null) 
                    && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType( XSD_TYPE);
            } 
            encodeAttrs( encoder, xbContext ); 

            // Attributes are already written by this point; ignoreContent adds xsi:nil set to true
            // in place of any children.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi","true");
            } else {
                encodeContent( encoder, xbContext );
            }
        }

    } /* class URKUNDEREQUEST_ELEM */

} // package urkundeRequest
