/*
 * Maps three XML complex types in the FBWertetabellen namespace to C# objects and back. Each class
 * reads its element through decode, which records whether the element is empty, passes attributes
 * to decodeAttr and then walks the child elements in schema order in decodeContent. Writing goes
 * through encode, which writes namespaces, an optional xsi:type and attributes, then either
 * xsi:nil or the children via encodeContent. FBFUNK_ELEM holds a list of FUNK_Typ and reads and
 * writes each entry through that type's own decode and encode. The particleInfo arrays list the
 * expected child names in the order the decoders test them, so reordering an array changes which
 * element a decoder expects at each step.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbWertetabellen_v1 {

    /// <summary>
    /// Holds one FUNK_Typ record: six text children that the decoder requires, plus one optional
    /// nested VSBALLE child of type FUNK_Typ_VSBALLE.
    /// </summary>
    public class FUNK_Typ : XBComplexType {
        /// <summary>
        /// Set by decode just before decodeContent runs. When true, decodeContent reads no
        /// children. Calling decodeContent without decode first uses the value from an earlier
        /// decode, or the default false.
        /// </summary>
        protected bool elementEmpty;

        protected String fKEN;
        /// <summary>
        /// Stays null unless a VSBALLE child was decoded or a caller set it. Null means the element
        /// is left out on encode.
        /// </summary>
        protected FUNK_Typ_VSBALLE vSBALLE;
        protected String fKENTXT;
        protected String aBFOLGE;
        protected String vARTALLE;
        protected String nEUERLAUBT;
        protected String fKENTEXT_TAGNAME;

        /// <summary>
        /// Compared in encode with the declared element type to decide whether xsi:type has to be
        /// written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","FUNK_Typ");

        public String getFKEN() {
            return fKEN;
        }


        public void setFKEN( String value) {
            fKEN = value;
        }


        public String FKEN { get { return fKEN; } set { fKEN = value; } }


        /// <summary>
        /// Unlike the string getters, this throws XBException instead of returning null when the
        /// child is absent. Call isSetVSBALLE first when the child may be missing.
        /// </summary>
        public FUNK_Typ_VSBALLE getVSBALLE() {
            if (vSBALLE == null) {
                throw new XBException("field vSBALLE not set");
            }
            return vSBALLE;
        }


        public bool isSetVSBALLE() {
            return (vSBALLE!=null);
        }


        public void setVSBALLE(FUNK_Typ_VSBALLE value) {
            vSBALLE = value;
        }


        /// <summary>
        /// The getter throws the same way getVSBALLE does. Assigning null through the setter marks
        /// the child as absent again.
        /// </summary>
        public FUNK_Typ_VSBALLE VSBALLE { get { if (vSBALLE == null) {throw new XBException("field vSBALLE not set");} return vSBALLE; } set { vSBALLE = value; } }


        public String getFKENTXT() {
            return fKENTXT;
        }


        public void setFKENTXT( String value) {
            fKENTXT = value;
        }


        public String FKENTXT { get { return fKENTXT; } set { fKENTXT = value; } }


        public String getABFOLGE() {
            return aBFOLGE;
        }


        public void setABFOLGE( String value) {
            aBFOLGE = value;
        }


        public String ABFOLGE { get { return aBFOLGE; } set { aBFOLGE = value; } }


        public String getVARTALLE() {
            return vARTALLE;
        }


        public void setVARTALLE( String value) {
            vARTALLE = value;
        }


        public String VARTALLE { get { return vARTALLE; } set { vARTALLE = value; } }


        public String getNEUERLAUBT() {
            return nEUERLAUBT;
        }


        public void setNEUERLAUBT( String value) {
            nEUERLAUBT = value;
        }


        public String NEUERLAUBT { get { return nEUERLAUBT; } set { nEUERLAUBT = value; } }


        public String getFKENTEXT_TAGNAME() {
            return fKENTEXT_TAGNAME;
        }


        public void setFKENTEXT_TAGNAME( String value) {
            fKENTEXT_TAGNAME = value;
        }


        public String FKENTEXT_TAGNAME { get { return fKENTEXT_TAGNAME; } set { fKENTEXT_TAGNAME = value; } }



        /// <summary>
        /// Expected child names, indexed in the order decodeContent checks them: 0 FKEN, 1 VSBALLE,
        /// 2 FKENTXT, 3 ABFOLGE, 4 VARTALLE, 5 NEUERLAUBT, 6 FKENTEXT_TAGNAME.
        /// </summary>
        protected static object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","FKEN")
            ,new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","VSBALLE")
            ,new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","FKENTXT")
            ,new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","ABFOLGE")
            ,new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","VARTALLE")
            ,new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","NEUERLAUBT")
            ,new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","FKENTEXT_TAGNAME")
};

        /// <summary>
        /// This type declares no attributes, so the three attribute hooks do nothing. decodeAttr
        /// returns false for every attribute, and decode does not look at that result.
        /// </summary>
        protected virtual  void validateAttrs( bool[] _attrPresenceFlags) {
        }

        protected virtual  bool decodeAttr( String name,  String ns,  String prefix,  String text, bool[] _attrPresenceFlags,  XBContext xbContext) {
            return false;
        }

        protected virtual  void encodeAttrs( XBXmlEncoder encoder,  XBContext xbContext) {
        }

        /// <summary>
        /// Reads the children as a strict sequence: each step tests whether the current element has
        /// the expected name, reads it, then moves to the next element. Throws
        /// XBOccurrencesException(0) when elementEmpty is true or the first moveToContentElement
        /// returns false. Returns true only if an element is left after the sequence. That can only
        /// happen when decodeAllContent is false, because otherwise the leftover raises
        /// XBUnexpectedElementException.
        /// </summary>
        protected virtual  bool decodeContent( XmlTextReader reader,  XBContext xbContext, bool decodeAllContent) {
            try {
              bool recNext;
              // recNext tells whether a child element is positioned under the reader. localName
              // and nsUri are refreshed each time it is true, so every later test compares against
              // the current element.
              if( elementEmpty) { recNext= false;} else {recNext = XMLStreamHelper.moveToContentElement( reader);}
              if( recNext) {

                    String localName = null;
                    String nsUri = null;
                    localName = reader.LocalName;
                    nsUri = reader.NamespaceURI;
                    // Example: children FKEN then ABFOLGE. FKEN matches index 0. VSBALLE at index
                    // 1 does not match and is skipped, because it has no else branch. FKENTXT at
                    // index 2 then fails against ABFOLGE while recNext is true, so
                    // XBUnexpectedElementException is thrown with ABFOLGE's name and namespace.
                    if(  recNext  &&  XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[0], nsUri, localName)) {

               xbContext.decodeSchemaLocationAttrs( reader);

        // ReadString takes the element's text content. The value is stored as it is, with no
        // trimming or type conversion.
        String lvar= reader.ReadString();
        fKEN = lvar;

                              // Moves past the element just read, so the next particle test sees
                              // the following sibling. If no sibling is left, recNext becomes
                              // false and every later required field fails.
                              recNext = XMLStreamHelper.moveToContentElement( reader);
                                 if( recNext) {
                                 localName = reader.LocalName;
                                 nsUri = reader.NamespaceURI;
                                   }
                    }




                   else {
                        // A different element in this position is reported as unexpected. Running
                        // out of elements is reported as a missing required occurrence, with count
                        // 0.
                        if( recNext ) {
                            throw new XBUnexpectedElementException( nsUri, localName);
                        } else{
                        throw new XBOccurrencesException( 0, "fKEN");}
                    }

                    // Optional: when the current element is not VSBALLE, decoding continues with
                    // FKENTXT and vSBALLE keeps whatever value it had before.
                    if(  recNext  &&  XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[1], nsUri, localName)) {
vSBALLE = new FUNK_Typ_VSBALLE();

               xbContext.decodeSchemaLocationAttrs( reader);
                // The nested object reads its own content through its decode method, called with
                // isNilled false.
                vSBALLE.decode( reader, xbContext, false, false);

                              recNext = XMLStreamHelper.moveToContentElement( reader);
                                 if( recNext) {
                                 localName = reader.LocalName;
                                 nsUri = reader.NamespaceURI;
                                   }
                    }




                    // Required, following the same pattern as FKEN: a mismatch throws
                    // XBUnexpectedElementException, and exhausted content throws
                    // XBOccurrencesException.
                    if(  recNext  &&  XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[2], nsUri, localName)) {

               xbContext.decodeSchemaLocationAttrs( reader);

        String lvar= reader.ReadString();
        fKENTXT = lvar;

                              recNext = XMLStreamHelper.moveToContentElement( reader);
                                 if( recNext) {
                                 localName = reader.LocalName;
                                 nsUri = reader.NamespaceURI;
                                   }
                    }




                   else {
                        if( recNext ) {
                            throw new XBUnexpectedElementException( nsUri, localName);
                        } else{
                        // The name given to XBOccurrencesException is the field name, not the
                        // element name, here and for each of the remaining required children.
                        throw new XBOccurrencesException( 0, "fKENTXT");}
                    }

                    // ABFOLGE, VARTALLE, NEUERLAUBT and FKENTEXT_TAGNAME repeat the required
                    // pattern in this fixed order, so moving one of these blocks changes the
                    // accepted element order.
                    if(  recNext  &&  XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[3], nsUri, localName)) {

               xbContext.decodeSchemaLocationAttrs( reader);

        String lvar= reader.ReadString();
        aBFOLGE = lvar;

                              recNext = XMLStreamHelper.moveToContentElement( reader);
                                 if( recNext) {
                                 localName = reader.LocalName;
                                 nsUri = reader.NamespaceURI;
                                   }
                    }




                   else {
                        if( recNext ) {
                            throw new XBUnexpectedElementException( nsUri, localName);
                        } else{
                        throw new XBOccurrencesException( 0, "aBFOLGE");}
                    }

                    if(  recNext  &&  XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[4], nsUri, localName)) {

               xbContext.decodeSchemaLocationAttrs( reader);

        String lvar= reader.ReadString();
        vARTALLE = lvar;

                              recNext = XMLStreamHelper.moveToContentElement( reader);
                                 if( recNext) {
                                 localName = reader.LocalName;
                                 nsUri = reader.NamespaceURI;
                                   }
                    }




                   else {
                        if( recNext ) {
                            throw new XBUnexpectedElementException( nsUri, localName);
                        } else{
                        throw new XBOccurrencesException( 0, "vARTALLE");}
                    }

                    if(  recNext  &&  XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[5], nsUri, localName)) {

               xbContext.decodeSchemaLocationAttrs( reader);

        String lvar= reader.ReadString();
        nEUERLAUBT = lvar;

                              recNext = XMLStreamHelper.moveToContentElement( reader);
                                 if( recNext) {
                                 localName = reader.LocalName;
                                 nsUri = reader.NamespaceURI;
                                   }
                    }




                   else {
                        if( recNext ) {
                            throw new XBUnexpectedElementException( nsUri, localName);
                        } else{
                        throw new XBOccurrencesException( 0, "nEUERLAUBT");}
                    }

                    if(  recNext  &&  XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[6], nsUri, localName)) {

               xbContext.decodeSchemaLocationAttrs( reader);

        String lvar= reader.ReadString();
        fKENTEXT_TAGNAME = lvar;

                              // Last particle: the name variables are not refreshed here, because
                              // the check below reads the name straight from the reader.
                              recNext = XMLStreamHelper.moveToContentElement( reader);
                    }




                   else {
                        if( recNext ) {
                            throw new XBUnexpectedElementException( nsUri, localName);
                        } else{
                        throw new XBOccurrencesException( 0, "fKENTEXT_TAGNAME");}
                    }

                // With decodeAllContent true, any element still present after FKENTEXT_TAGNAME is
                // rejected.
                if( decodeAllContent&recNext) {throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName);}
                    } else { throw new XBOccurrencesException( 0);}
                 return recNext;
                            }
                            catch( XmlException e) {
                            // An XmlException from the reader is rewrapped as XBException, with
                            // its ToString text as the message and the original as the inner
                            // exception.
                            throw new XBException( e.ToString(), e);
                            }
                            }


        /// <summary>
        /// Writes the children in the order the decoder expects. Every text field gets a start and
        /// end element whether or not it was set. VSBALLE is the only child left out when unset.
        /// </summary>
        protected  virtual void encodeContent( XBXmlEncoder encoder,  XBContext xbContext) {

          encoder.encodeStartElement("FKEN", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
    {String lvar= fKEN;
          encoder.encodeChars( lvar);}
          encoder.encodeEndElement();
        // Checks the field directly instead of calling getVSBALLE, which would throw on null.
        if( vSBALLE != null) {
          encoder.encodeStartElement("VSBALLE", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
          vSBALLE.encode( encoder, xbContext, null,false); 
          encoder.encodeEndElement();
        }
          encoder.encodeStartElement("FKENTXT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
    {String lvar= fKENTXT;
          encoder.encodeChars( lvar);}
          encoder.encodeEndElement();


          encoder.encodeStartElement("ABFOLGE", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
    {String lvar= aBFOLGE;
          encoder.encodeChars( lvar);}
          encoder.encodeEndElement();


          encoder.encodeStartElement("VARTALLE", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
    {String lvar= vARTALLE;
          encoder.encodeChars( lvar);}
          encoder.encodeEndElement();


          encoder.encodeStartElement("NEUERLAUBT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
    {String lvar= nEUERLAUBT;
          encoder.encodeChars( lvar);}
          encoder.encodeEndElement();


          encoder.encodeStartElement("FKENTEXT_TAGNAME", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
    {String lvar= fKENTEXT_TAGNAME;
          encoder.encodeChars( lvar);}
          encoder.encodeEndElement();
            }

        /// <summary>
        /// Reads this element's namespaces and attributes, then either confirms that a nilled
        /// element is empty or decodes all children with decodeAllContent true. That makes trailing
        /// unknown elements an error.
        /// </summary>
        public virtual  void decode( XmlTextReader reader,  XBContext xbContext, bool isNilled, bool hasDefault) {


            decodeNamespaces(reader);
            // Captured here because decodeContent uses this flag instead of inspecting the reader.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for( bool attrOk = reader.MoveToFirstAttribute(); attrOk; attrOk = reader.MoveToNextAttribute()) {
                String value = reader.Value;
                String ns = reader.NamespaceURI;
                String attrName = reader.LocalName;
                String prefix = reader.Prefix;

                // Attributes in the XML Schema instance namespace, such as xsi:type and xsi:nil,
                // and namespace declarations are not passed to decodeAttr. Only the remaining
                // attributes reach it, with null presence flags.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr( attrName, ns, prefix, value, null, xbContext);
                }

            }
            validateAttrs(null);

        // For a nilled element no children are read, so all fields keep their current values.
        if( isNilled) {
            XMLStreamHelper.assertEmptyElement( reader);
        } else {
        decodeContent( reader, xbContext,true);
        }

    }

        public virtual  void encode( XBXmlEncoder  encoder,  XBContext  xbContext,  XBQualifiedName elemDeclType, bool ignoreContent) {


            encodeNamespaces(encoder);
            // Example: when called with null, or with this type's own XSD_TYPE, no xsi:type is
            // written. Any other declared type adds xsi:type naming FUNK_Typ.
            if( elemDeclType != null  && ! XSD_TYPE.equals( elemDeclType)) {
                encoder.encodeXsiType( XSD_TYPE);
            }
            encodeAttrs( encoder, xbContext);
            // ignoreContent true writes xsi:nil="true" and no children, even when fields are set.
            if( ignoreContent ) {
                encoder.encodeAttr( "nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent( encoder, xbContext);
            }
        }

    }


    /// <summary>
    /// Wraps zero or more FUNKElement children, each decoded into a FUNK_Typ, kept in document
    /// order.
    /// </summary>
    public class FBFUNK_ELEM : XBComplexType {
        protected bool elementEmpty;

        /// <summary>
        /// Null until the getter or property is first used, or until decodeContent reads non-empty
        /// content. Null and an empty list both encode as no children.
        /// </summary>
        protected IList<FUNK_Typ> fUNKElement;

        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","FBFUNK_ELEM");

        /// <summary>
        /// Creates the list on first use so callers can add entries directly. After this call,
        /// isSetFUNKElement returns true even if nothing was added.
        /// </summary>
        public IList<FUNK_Typ> getFUNKElement() {
            if(fUNKElement == null) {
                    fUNKElement = new List<FUNK_Typ>();
            }
            return fUNKElement;
        }


        public bool isSetFUNKElement() {
            return( fUNKElement != null);
        }


        /// <summary>
        /// Drops the list, so encodeContent writes nothing. The next getter call starts a fresh
        /// empty list.
        /// </summary>
        public void unsetFUNKElement() {
            fUNKElement = null;
        }

        /// <summary>
        /// Read-only property with the same lazy creation. Entries are changed through the returned
        /// list, not by assignment.
        /// </summary>
        public IList<FUNK_Typ> FUNKElement { get { if(fUNKElement == null) {fUNKElement = new List<FUNK_Typ>();} return fUNKElement; } }


        protected static object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","FUNKElement")
};

        protected virtual  void validateAttrs( bool[] _attrPresenceFlags) {
        }

        protected virtual  bool decodeAttr( String name,  String ns,  String prefix,  String text, bool[] _attrPresenceFlags,  XBContext xbContext) {
            return false;
        }

        protected virtual  void encodeAttrs( XBXmlEncoder encoder,  XBContext xbContext) {
        }

        /// <summary>
        /// Reads the repeated FUNKElement children. Unlike the other two types, empty content
        /// raises no exception and returns false. In that case the existing list is not replaced.
        /// </summary>
        protected virtual  bool decodeContent( XmlTextReader reader,  XBContext xbContext, bool decodeAllContent) {
            try {
              bool recNext;
              if( elementEmpty) { recNext= false;} else {recNext = XMLStreamHelper.moveToContentElement( reader);}
              if( recNext) {

                    String localName = null;
                    String nsUri = null;
                    localName = reader.LocalName;
                    nsUri = reader.NamespaceURI;
                    int count = 0;
                    // Replaces any previous list, so decoding into a reused instance discards
                    // entries that were there before.
                    fUNKElement = new List<FUNK_Typ>();
                    if( recNext) {
                        // Stops at the first child with another name. That element stays current
                        // and, with decodeAllContent true, triggers XBUnexpectedElementException
                        // below. Example: FUNKElement, FUNKElement, FOO gives two entries and then
                        // an exception naming FOO.
                        while( XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[0], nsUri, localName)) {
                            FUNK_Typ lvar = new FUNK_Typ();

               xbContext.decodeSchemaLocationAttrs( reader);
                // Each entry decodes its own required sequence, so one malformed FUNKElement
                // aborts the whole list with that entry's exception.
                lvar.decode( reader, xbContext, false, false);
                            fUNKElement.Add( lvar);
                            count++;
                              recNext = XMLStreamHelper.moveToContentElement( reader);
                                 // Exits when the content is exhausted, skipping the name refresh.
                                 // recNext is then false, so the trailing check below also passes.
                                 if( ! recNext ) {break;}
                                 localName = reader.LocalName;
                                 nsUri = reader.NamespaceURI;
                        }
                      }


                if( decodeAllContent&recNext) {throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName);}
                    }
                 return recNext;
                            }
                            catch( XmlException e) {
                            throw new XBException( e.ToString(), e);
                            }
                            }


        protected  virtual void encodeContent( XBXmlEncoder encoder,  XBContext xbContext) {

        // Writes one FUNKElement wrapper per list entry, in list order. Each entry's encode gets
        // null as the declared type, so FUNK_Typ.encode writes no xsi:type for it.
        if( fUNKElement!=null) {foreach ( FUNK_Typ lvar in fUNKElement) {
                    encoder.encodeStartElement("FUNKElement", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
                      lvar.encode( encoder, xbContext, null, false);
                            encoder.encodeEndElement();
        }
        }
            }

        /// <summary>
        /// Follows the same flow as FUNK_Typ.decode. Because decodeContent accepts no children, an
        /// empty FBFUNK_ELEM element decodes without error.
        /// </summary>
        public virtual  void decode( XmlTextReader reader,  XBContext xbContext, bool isNilled, bool hasDefault) {


            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for( bool attrOk = reader.MoveToFirstAttribute(); attrOk; attrOk = reader.MoveToNextAttribute()) {
                String value = reader.Value;
                String ns = reader.NamespaceURI;
                String attrName = reader.LocalName;
                String prefix = reader.Prefix;

                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr( attrName, ns, prefix, value, null, xbContext);
                }

            }
            validateAttrs(null);

        if( isNilled) {
            XMLStreamHelper.assertEmptyElement( reader);
        } else {
        decodeContent( reader, xbContext,true);
        }

    }

        /// <summary>
        /// Same as FUNK_Typ.encode: xsi:type only when the declared type differs from FBFUNK_ELEM,
        /// and xsi:nil instead of content when ignoreContent is true.
        /// </summary>
        public virtual  void encode( XBXmlEncoder  encoder,  XBContext  xbContext,  XBQualifiedName elemDeclType, bool ignoreContent) {


            encodeNamespaces(encoder);
            if( elemDeclType != null  && ! XSD_TYPE.equals( elemDeclType)) {
                encoder.encodeXsiType( XSD_TYPE);
            }
            encodeAttrs( encoder, xbContext);
            if( ignoreContent ) {
                encoder.encodeAttr( "nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent( encoder, xbContext);
            }
        }

    }


    /// <summary>
    /// Holds two required text children, KURZ followed by WAEHRUNG. Both are read as plain strings,
    /// with no parsing.
    /// </summary>
    public class GELD_Typ : XBComplexType {
        protected bool elementEmpty;

        protected String kURZ;
        protected String wAEHRUNG;

        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","GELD_Typ");

        public String getKURZ() {
            return kURZ;
        }


        public void setKURZ( String value) {
            kURZ = value;
        }


        public String KURZ { get { return kURZ; } set { kURZ = value; } }


        public String getWAEHRUNG() {
            return wAEHRUNG;
        }


        public void setWAEHRUNG( String value) {
            wAEHRUNG = value;
        }


        public String WAEHRUNG { get { return wAEHRUNG; } set { wAEHRUNG = value; } }



        /// <summary>
        /// Index 0 is KURZ and index 1 is WAEHRUNG, matching the decode order.
        /// </summary>
        protected static object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","KURZ")
            ,new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","WAEHRUNG")
};

        protected virtual  void validateAttrs( bool[] _attrPresenceFlags) {
        }

        protected virtual  bool decodeAttr( String name,  String ns,  String prefix,  String text, bool[] _attrPresenceFlags,  XBContext xbContext) {
            return false;
        }

        protected virtual  void encodeAttrs( XBXmlEncoder encoder,  XBContext xbContext) {
        }

        /// <summary>
        /// Both children are required, in this order. Example: content with only KURZ stores kURZ,
        /// then recNext becomes false and XBOccurrencesException(0, "wAEHRUNG") is thrown. Content
        /// WAEHRUNG then KURZ fails at the first test with XBUnexpectedElementException naming
        /// WAEHRUNG.
        /// </summary>
        protected virtual  bool decodeContent( XmlTextReader reader,  XBContext xbContext, bool decodeAllContent) {
            try {
              bool recNext;
              if( elementEmpty) { recNext= false;} else {recNext = XMLStreamHelper.moveToContentElement( reader);}
              if( recNext) {

                    String localName = null;
                    String nsUri = null;
                    localName = reader.LocalName;
                    nsUri = reader.NamespaceURI;
                    if(  recNext  &&  XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[0], nsUri, localName)) {

               xbContext.decodeSchemaLocationAttrs( reader);

        String lvar= reader.ReadString();
        kURZ = lvar;

                              recNext = XMLStreamHelper.moveToContentElement( reader);
                                 if( recNext) {
                                 localName = reader.LocalName;
                                 nsUri = reader.NamespaceURI;
                                   }
                    }




                   else {
                        if( recNext ) {
                            throw new XBUnexpectedElementException( nsUri, localName);
                        } else{
                        throw new XBOccurrencesException( 0, "kURZ");}
                    }

                    // Reached only after KURZ was read. If KURZ was the last child, recNext is
                    // false and the else branch reports the missing occurrence.
                    if(  recNext  &&  XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo[1], nsUri, localName)) {

               xbContext.decodeSchemaLocationAttrs( reader);

        String lvar= reader.ReadString();
        wAEHRUNG = lvar;

                              recNext = XMLStreamHelper.moveToContentElement( reader);
                    }




                   else {
                        if( recNext ) {
                            throw new XBUnexpectedElementException( nsUri, localName);
                        } else{
                        throw new XBOccurrencesException( 0, "wAEHRUNG");}
                    }

                // A third child after WAEHRUNG is rejected when decodeAllContent is true.
                if( decodeAllContent&recNext) {throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName);}
                    } else { throw new XBOccurrencesException( 0);}
                 return recNext;
                            }
                            catch( XmlException e) {
                            throw new XBException( e.ToString(), e);
                            }
                            }


        /// <summary>
        /// Both elements are always written, in schema order, whether or not they were set, so the
        /// output matches what decodeContent requires.
        /// </summary>
        protected  virtual void encodeContent( XBXmlEncoder encoder,  XBContext xbContext) {

          encoder.encodeStartElement("KURZ", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
    {String lvar= kURZ;
          encoder.encodeChars( lvar);}
          encoder.encodeEndElement();
          encoder.encodeStartElement("WAEHRUNG", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
    {String lvar= wAEHRUNG;
          encoder.encodeChars( lvar);}
          encoder.encodeEndElement();
            }

        /// <summary>
        /// Same flow as FUNK_Typ.decode, with decodeAllContent true so that extra children are
        /// errors.
        /// </summary>
        public virtual  void decode( XmlTextReader reader,  XBContext xbContext, bool isNilled, bool hasDefault) {


            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for( bool attrOk = reader.MoveToFirstAttribute(); attrOk; attrOk = reader.MoveToNextAttribute()) {
                String value = reader.Value;
                String ns = reader.NamespaceURI;
                String attrName = reader.LocalName;
                String prefix = reader.Prefix;

                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr( attrName, ns, prefix, value, null, xbContext);
                }

            }
            validateAttrs(null);

        if( isNilled) {
            XMLStreamHelper.assertEmptyElement( reader);
        } else {
        decodeContent( reader, xbContext,true);
        }

    }

        /// <summary>
        /// Same as FUNK_Typ.encode, with xsi:type written only when the declared type is not
        /// GELD_Typ.
        /// </summary>
        public virtual  void encode( XBXmlEncoder  encoder,  XBContext  xbContext,  XBQualifiedName elemDeclType, bool ignoreContent) {


            encodeNamespaces(encoder);
            if( elemDeclType != null  && ! XSD_TYPE.equals( elemDeclType)) {
                encoder.encodeXsiType( XSD_TYPE);
            }
            encodeAttrs( encoder, xbContext);
            if( ignoreContent ) {
                encoder.encodeAttr( "nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent( encoder, xbContext);
            }
        }

    }

}
