/*
 * Maps one XML complex type, which extends ATTRIBUT_Typ, to an object and back. It has seven child
 * elements: four strings, one decimal and two repeatable string lists, each held in a field. Each
 * scalar field pairs a value with a _set_ flag, and the getters, properties and encodeContent all
 * read that flag, so a field counts as present only after a setter or decodeContent marks it.
 * decode reads namespaces and attributes, then calls decodeContent, which lets the base type
 * consume its own children first and then matches the remaining elements strictly in particleInfo
 * order. encode writes namespaces, an optional xsi:type and attributes, then either xsi:nil or
 * encodeContent, which emits the base content followed by each present field in that same order.
 */
namespace Garnodex.Services.External.FB.V1.auszugResponse
{
    using Garnodex.Services.External.FB.V1.auszugResponse;
    
    public class FU_DKZ10_Typ : ATTRIBUT_Typ
    {
        /// <summary>
        /// Each scalar has a companion _set_ flag because the value alone cannot show presence: a
        /// decimal defaults to 0 and a string may be null. The flag decides whether a getter
        /// returns or throws and whether encodeContent writes the element.
        /// </summary>
        protected System.String sTELLUNG; protected bool _set_sTELLUNG;
        protected System.String dATVON; protected bool _set_dATVON;
        protected System.String dATBIS; protected bool _set_dATBIS;
        protected System.String wHR; protected bool _set_wHR;
        protected System.Decimal kAPITAL; protected bool _set_kAPITAL;
        /// <summary>
        /// The two list fields use null instead of a flag to mean absent; the lazy getters and
        /// decodeContent replace null with an empty list.
        /// </summary>
        protected System.Collections.Generic.IList<System.String> tEXT;
        protected System.Collections.Generic.IList<System.String> vERTRETUNGSBEFUGTNURFUER;

    
        /// <summary>
        /// Throws XBException instead of returning a default when the flag is clear, so callers
        /// test isSetSTELLUNG first. After setSTELLUNG(null) the flag is true and null is returned.
        /// </summary>
        public System.String getSTELLUNG()
        {
            if (!_set_sTELLUNG) {
                throw new com.objsys.xbinder.runtime.XBException("field sTELLUNG not set");
            }
            return this.sTELLUNG;
        }

        public bool isSetSTELLUNG()
        {
            return _set_sTELLUNG;
        }

        /// <summary>
        /// Stores the value and marks it present. Passing null still counts as set, and
        /// encodeContent then hands that null to encodeChars.
        /// </summary>
        public void setSTELLUNG(System.String value)
        {
            this.sTELLUNG = value;
            _set_sTELLUNG = true;
        }

        /// <summary>
        /// This parameterless overload only clears the flag. The old string stays in the field but
        /// is no longer returned or encoded, and a later setSTELLUNG(value) overwrites it.
        /// </summary>
        public void setSTELLUNG()
        {
            this._set_sTELLUNG = false;
        }

        
        /// <summary>
        /// Behaves exactly like getSTELLUNG and setSTELLUNG(value); the property offers no way to
        /// unset.
        /// </summary>
        public System.String STELLUNG {
            get {
                if (!this._set_sTELLUNG) {
                    throw new com.objsys.xbinder.runtime.XBException("field sTELLUNG not set");
                }
                return this.sTELLUNG;
            }
            set {
                this.sTELLUNG = value;
                this._set_sTELLUNG = true;
            }
        }

        /// <summary>
        /// Uses the same flag-guarded pattern as STELLUNG: it throws while unset and otherwise
        /// returns the stored string, null included.
        /// </summary>
        public System.String getDATVON()
        {
            if (!_set_dATVON) {
                throw new com.objsys.xbinder.runtime.XBException("field dATVON not set");
            }
            return this.dATVON;
        }

        public bool isSetDATVON()
        {
            return _set_dATVON;
        }

        public void setDATVON(System.String value)
        {
            this.dATVON = value;
            _set_dATVON = true;
        }

        /// <summary>
        /// Clears only the flag for DATVON and leaves the old string in place.
        /// </summary>
        public void setDATVON()
        {
            this._set_dATVON = false;
        }

        
        public System.String DATVON {
            get {
                if (!this._set_dATVON) {
                    throw new com.objsys.xbinder.runtime.XBException("field dATVON not set");
                }
                return this.dATVON;
            }
            set {
                this.dATVON = value;
                this._set_dATVON = true;
            }
        }

        /// <summary>
        /// Throws until DATBIS has been set or decoded.
        /// </summary>
        public System.String getDATBIS()
        {
            if (!_set_dATBIS) {
                throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
            }
            return this.dATBIS;
        }

        public bool isSetDATBIS()
        {
            return _set_dATBIS;
        }

        public void setDATBIS(System.String value)
        {
            this.dATBIS = value;
            _set_dATBIS = true;
        }

        public void setDATBIS()
        {
            this._set_dATBIS = false;
        }

        
        public System.String DATBIS {
            get {
                if (!this._set_dATBIS) {
                    throw new com.objsys.xbinder.runtime.XBException("field dATBIS not set");
                }
                return this.dATBIS;
            }
            set {
                this.dATBIS = value;
                this._set_dATBIS = true;
            }
        }

        /// <summary>
        /// Throws until WHR has been set or decoded.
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
        /// Throws when unset instead of yielding the field's default of 0, so a real zero stays
        /// distinguishable from an absent KAPITAL.
        /// </summary>
        public System.Decimal getKAPITAL()
        {
            if (!_set_kAPITAL) {
                throw new com.objsys.xbinder.runtime.XBException("field kAPITAL not set");
            }
            return this.kAPITAL;
        }

        public bool isSetKAPITAL()
        {
            return _set_kAPITAL;
        }

        public void setKAPITAL(System.Decimal value)
        {
            this.kAPITAL = value;
            _set_kAPITAL = true;
        }

        /// <summary>
        /// Leaves the last decimal in the field; encodeContent checks only the flag, so that value
        /// is not written.
        /// </summary>
        public void setKAPITAL()
        {
            this._set_kAPITAL = false;
        }

        
        public System.Decimal KAPITAL {
            get {
                if (!this._set_kAPITAL) {
                    throw new com.objsys.xbinder.runtime.XBException("field kAPITAL not set");
                }
                return this.kAPITAL;
            }
            set {
                this.kAPITAL = value;
                this._set_kAPITAL = true;
            }
        }

        /// <summary>
        /// Creates an empty list on the first call when none exists and returns the live list, so
        /// adding to the result changes what encodeContent writes. After this call isSetTEXT is
        /// true even if nothing is added.
        /// </summary>
        public System.Collections.Generic.IList<System.String> getTEXT()
        {
            if (tEXT==null) {
                tEXT = new System.Collections.Generic.List<System.String>();
            }
            return tEXT;
        }

        /// <summary>
        /// True for any non-null list, including an empty one. An empty list encodes to no TEXT
        /// elements, so "set" here does not mean an element will appear.
        /// </summary>
        public bool isSetTEXT()
        {
            return (tEXT != null);
        }

        /// <summary>
        /// Drops the list reference. A list previously returned by getTEXT or TEXT is then
        /// detached, and later changes to it no longer affect this object.
        /// </summary>
        public void unsetTEXT()
        {
            this.tEXT = null;
        }

        
        /// <summary>
        /// Read-only, with the same lazy creation as getTEXT; callers can edit the contents but
        /// cannot replace the list.
        /// </summary>
        public System.Collections.Generic.IList<System.String> TEXT {
            get {
                if (tEXT==null) {
                    tEXT = new System.Collections.Generic.List<System.String>();
                }
                return this.tEXT;
            }
        }

        /// <summary>
        /// Uses the same lazy creation as getTEXT and returns the live list.
        /// </summary>
        public System.Collections.Generic.IList<System.String> getVERTRETUNGSBEFUGTNURFUER()
        {
            if (vERTRETUNGSBEFUGTNURFUER==null) {
                vERTRETUNGSBEFUGTNURFUER = new System.Collections.Generic.List<System.String>();
            }
            return vERTRETUNGSBEFUGTNURFUER;
        }

        /// <summary>
        /// Also true for an empty list, which encodes to nothing.
        /// </summary>
        public bool isSetVERTRETUNGSBEFUGTNURFUER()
        {
            return (vERTRETUNGSBEFUGTNURFUER != null);
        }

        public void unsetVERTRETUNGSBEFUGTNURFUER()
        {
            this.vERTRETUNGSBEFUGTNURFUER = null;
        }

        
        public System.Collections.Generic.IList<System.String> VERTRETUNGSBEFUGTNURFUER {
            get {
                if (vERTRETUNGSBEFUGTNURFUER==null) {
                    vERTRETUNGSBEFUGTNURFUER = new System.Collections.Generic.List<System.String>();
                }
                return this.vERTRETUNGSBEFUGTNURFUER;
            }
        }


        /// <summary>
        /// Compared with the declared element type in encode to decide whether an xsi:type
        /// attribute is needed.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = 
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FU_DKZ10_Typ");

        /// <summary>
        /// Adds no attribute checks of its own; all attribute validation comes from ATTRIBUT_Typ.
        /// </summary>
        protected override void validateAttrs(bool[] _attrPresenceFlags)
        {
            base.validateAttrs(_attrPresenceFlags);
        }

        /// <summary>
        /// This type declares no attributes of its own. A name is accepted only when the base type
        /// accepts it; otherwise the method returns false.
        /// </summary>
        protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags,
                                         com.objsys.xbinder.runtime.XBContext xbContext)
        {
                if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
                    return true;
                }

            return false;
        }

        /// <summary>
        /// Writes only the base type's attributes. encode calls this before encodeContent, so no
        /// child element has been started yet.
        /// </summary>
        protected override void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
                                         com.objsys.xbinder.runtime.XBContext xbContext)
        {

                base.encodeAttrs(encoder, xbContext);
        }


        /// <summary>
        /// Element names in sequence order. decodeContent indexes this array by position, from 0
        /// for STELLUNG to 6 for VERTRETUNGSBEFUGTNURFUER, so the entries must stay aligned with
        /// the decode steps.
        /// </summary>
        protected static object[] particleInfo = {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "STELLUNG"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "DATVON"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "DATBIS"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "WHR"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "KAPITAL"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "TEXT"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "VERTRETUNGSBEFUGTNURFUER")
            };


        /// <summary>
        /// Returns whether the reader is left on an unconsumed element. Each element is tried once
        /// in fixed order and skipped if the current name does not match, so an element that
        /// arrives out of order stays unread. Example: children STELLUNG, TEXT, TEXT, WHR. STELLUNG
        /// is set, DATVON through KAPITAL are skipped, two TEXT entries are collected,
        /// VERTRETUNGSBEFUGTNURFUER finds no match, and WHR is left over. With decodeAllContent
        /// true, that raises XBUnexpectedElementException.
        /// </summary>
        protected override bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, 
                                            bool decodeAllContent)
        {
            try {
                bool foundElem;

//                  Decode element p1:STELLUNG
                foundElem = base.decodeContent(reader, xbContext, false);
                // When the base call reports no further element, no local field or list is
                // touched, so earlier values, including the list fields, survive unchanged.
                if (foundElem) {
                    string locName = null, ns = null;
                    locName = reader.LocalName;
                    ns = reader.NamespaceURI;

                    // locName and ns always describe the element the reader is on. Each matched
                    // step refreshes them after advancing, so the next comparison sees the new
                    // element.
                    if (foundElem && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0],
                                                                                     ns, locName))
                    {
                        // Schema-location attributes on the child go to the context before
                        // ReadString consumes the element's text.
                        xbContext.decodeSchemaLocationAttrs (reader);
                        System.String sTELLUNG = reader.ReadString();

                       this.sTELLUNG = sTELLUNG;
                        this._set_sTELLUNG = true;
                        // After the text is read, the reader advances; if no element follows,
                        // foundElem turns false and every later step is skipped.
                        foundElem = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if(foundElem) {
                            locName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }

//                  Decode element p2:DATVON
                    if (foundElem && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1],
                                                                                     ns, locName))
                    {
                        xbContext.decodeSchemaLocationAttrs (reader);
                        System.String dATVON = reader.ReadString();

                       this.dATVON = dATVON;
                        this._set_dATVON = true;
                        foundElem = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if(foundElem) {
                            locName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }

//                  Decode element p3:DATBIS
                    if (foundElem && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2],
                                                                                     ns, locName))
                    {
                        xbContext.decodeSchemaLocationAttrs (reader);
                        System.String dATBIS = reader.ReadString();

                       this.dATBIS = dATBIS;
                        this._set_dATBIS = true;
                        foundElem = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if(foundElem) {
                            locName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }

//                  Decode element p4:WHR
                    if (foundElem && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3],
                                                                                     ns, locName))
                    {
                        xbContext.decodeSchemaLocationAttrs (reader);
                        System.String wHR = reader.ReadString();

                       this.wHR = wHR;
                        this._set_wHR = true;
                        foundElem = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if(foundElem) {
                            locName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }

//                  Decode element p5:KAPITAL
                    if (foundElem && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4],
                                                                                     ns, locName))
                    {
                        // The decimal gets the same schema-location handling as the string
                        // elements.
                        xbContext.decodeSchemaLocationAttrs (reader);
                        System.String _xbTmp1 = reader.ReadString();
                        // Whitespace is collapsed before parsing, so " 1500.50 " becomes "1500.50"
                        // and then the decimal 1500.50. The string elements keep their text
                        // exactly as read.
                        _xbTmp1 = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(_xbTmp1);
                        System.Decimal kAPITAL = com.objsys.xbinder.runtime.XBSimpleType.parseDecimal(_xbTmp1);

                       this.kAPITAL = kAPITAL;
                        this._set_kAPITAL = true;
                        foundElem = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if(foundElem) {
                            locName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }

//                  Decode element p6:TEXT{0, unbounded}
                    int idx0 = 0;
                    // The list is replaced with a new empty one before matching. Decoding
                    // therefore discards any earlier entries and leaves isSetTEXT true even when
                    // no TEXT element is present.
                    this.tEXT = new System.Collections.Generic.List<System.String>();
                    if (foundElem) {
                        // Repeats while the current element is TEXT and collects each text in
                        // document order. The loop ends at the first other element or when content
                        // runs out.
                        for ( ; com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[5],
                                                                               ns, locName); idx0 ++)
                        {
                            xbContext.decodeSchemaLocationAttrs (reader);
                            System.String tEXT = reader.ReadString();

                           this.tEXT.Add(tEXT);
                            foundElem = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            // Breaks at once when content ends, because the reader's name would no
                            // longer describe a child element.
                            if (!foundElem) break;
                            locName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }


//                  Decode element p7:VERTRETUNGSBEFUGTNURFUER{0, unbounded}
                    int idx1 = 0;
                    // Uses the same replace-then-collect pattern as TEXT. It runs after TEXT, so a
                    // TEXT element that comes after these entries is left over.
                    this.vERTRETUNGSBEFUGTNURFUER = new System.Collections.Generic.List<System.String>();
                    if (foundElem) {
                        for ( ; com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[6],
                                                                               ns, locName); idx1 ++)
                        {
                            xbContext.decodeSchemaLocationAttrs (reader);
                            System.String vERTRETUNGSBEFUGTNURFUER = reader.ReadString();

                           this.vERTRETUNGSBEFUGTNURFUER.Add(vERTRETUNGSBEFUGTNURFUER);
                            foundElem = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!foundElem) break;
                            locName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }


                // A caller passes decodeAllContent true when it owns the whole element content.
                // Any element still found after the last step is then an error instead of
                // something left for a derived type.
                if (decodeAllContent && foundElem) {
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI,  reader.LocalName);
                }
                }


                return foundElem;
            }
            catch (System.Xml.XmlException e) {
                // XML parse errors are rethrown as XBException, with the original kept as the
                // inner exception.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }





        /// <summary>
        /// Writes the base type's children first, then each local element in the order
        /// decodeContent expects, so the output decodes back into the same fields.
        /// </summary>
        protected override void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
                                         com.objsys.xbinder.runtime.XBContext xbContext)
        {

                base.encodeContent(encoder, xbContext);
                // Each scalar is written only when its flag is set, whatever value is stored.
                if (this._set_sTELLUNG) {
                    encoder.encodeStartElement("STELLUNG", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);


                    System.String _xbTmp1 = this.sTELLUNG;
                    encoder.encodeChars(_xbTmp1);

                    encoder.encodeEndElement();
                }
                if (this._set_dATVON) {
                    encoder.encodeStartElement("DATVON", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);


                    System.String _xbTmp2 = this.dATVON;
                    encoder.encodeChars(_xbTmp2);

                    encoder.encodeEndElement();
                }
                if (this._set_dATBIS) {
                    encoder.encodeStartElement("DATBIS", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);


                    System.String _xbTmp3 = this.dATBIS;
                    encoder.encodeChars(_xbTmp3);

                    encoder.encodeEndElement();
                }
                if (this._set_wHR) {
                    encoder.encodeStartElement("WHR", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);


                    System.String _xbTmp4 = this.wHR;
                    encoder.encodeChars(_xbTmp4);

                    encoder.encodeEndElement();
                }
                if (this._set_kAPITAL) {
                    encoder.encodeStartElement("KAPITAL", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);


                    // The decimal is formatted by the runtime and written without escaping, unlike
                    // the string fields, which go through encodeChars.
                    System.String _xbTmp5 = com.objsys.xbinder.runtime.XBSimpleType.formatDecimal(this.kAPITAL);
                    encoder.encodeCharsNoEscaping(_xbTmp5);

                    encoder.encodeEndElement();
                }
                // A null list and an empty list both write nothing. Each entry becomes its own
                // TEXT element, in list order.
                if (this.tEXT != null) {
                    foreach(System.String _xbTmp6 in  this.tEXT) {
                        encoder.encodeStartElement("TEXT", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);


                        System.String _xbTmp7 = _xbTmp6;
                        encoder.encodeChars(_xbTmp7);

                        encoder.encodeEndElement();
                    }
                }

                // Written after all TEXT elements, matching the decode order.
                if (this.vERTRETUNGSBEFUGTNURFUER != null) {
                    foreach(System.String _xbTmp8 in  this.vERTRETUNGSBEFUGTNURFUER) {
                        encoder.encodeStartElement("VERTRETUNGSBEFUGTNURFUER", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);


                        System.String _xbTmp9 = _xbTmp8;
                        encoder.encodeChars(_xbTmp9);

                        encoder.encodeEndElement();
                    }
                }
        }




        /// <summary>
        /// Handles one element: namespaces first, then attributes, then content. hasDefault is not
        /// read here.
        /// </summary>
        public override void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, 
                                   bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            // Read while the reader is still on the start tag, before attribute navigation moves
            // it.
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute())
            {
                string attrText, attrNS, attrName, attrPrefix;

                attrText = reader.Value;
                attrNS =  reader.NamespaceURI;
                attrName =  reader.LocalName;
                attrPrefix = reader.Prefix;


                // Attributes in the XML Schema instance namespace and namespace declarations are
                // not passed to decodeAttr; nil status arrives through isNilled instead.
                if ( !(attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance")==0 
                    || attrNS.CompareTo("http://www.w3.org/2000/xmlns/")==0) ) {
                    // The return value is not checked here, and null is passed for the presence
                    // flags.
                    this.decodeAttr(attrName, attrNS, attrPrefix, attrText, null, xbContext);
                }

            }
            this.validateAttrs(null);

            // A nilled element must be empty. The fields keep whatever they held before, and
            // decodeContent does not run.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            // Passes true because this call owns the whole element, so leftover children raise
            // XBUnexpectedElementException.
            this.decodeContent(reader, xbContext, true);
        }


        public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext,
                                    com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            // Namespaces are written before any attribute or child.
            base.encodeNamespaces(encoder);

            // xsi:type is written only when a declared type is given and differs from this one.
            // For example, a declared ATTRIBUT_Typ yields xsi:type FU_DKZ10_Typ, while null or
            // FU_DKZ10_Typ yields none.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType (XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);

            // With ignoreContent the element is marked xsi:nil and no children are written, even
            // if fields are set.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                this.encodeContent(encoder, xbContext);
            }
        }





// constructors


        public FU_DKZ10_Typ() {
        }


    }

}
