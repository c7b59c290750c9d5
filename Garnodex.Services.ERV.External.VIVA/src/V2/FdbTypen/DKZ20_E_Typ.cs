/*
 * Holds one record of the schema type DKZ20_E_Typ and converts it to and from XML through the
 * xbinder runtime. decode reads the attributes and then hands the child elements to decodeContent.
 * decodeContent walks them in a fixed order: WHR, KAPITAL, PRIVILEG and GSMIN once each, then one
 * to thirteen ZAHLBAR entries and one to thirteen TEXT entries. encode writes namespaces, an
 * optional xsi:type and the attributes, then encodeContent emits the same order back and rejects
 * any repeating list whose count lies outside one to thirteen. Each repeating list is kept as an
 * array plus a separate count, and its accessors work only on the first count entries.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    using System;
    using com.objsys.xbinder.runtime;
    using System.Xml;

    /// <summary>This class contains element content and/or attributes.</summary>
    public class DKZ20_E_Typ: XBComplexType
    {
        /// <summary>The XSD type qualified name.</summary>
        public static readonly XBQualifiedName XSD_TYPE = 
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DKZ20_E_Typ");

        /// <summary>The qualified names of the content elements.</summary>
        protected static object[] particleInfo = new object[]
        {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "WHR"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KAPITAL"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PRIVILEG"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "GSMIN"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZAHLBAR"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TEXT")
        };

        /// <summary>
        /// Set by decode before decodeContent runs. When true, decodeContent treats the element as
        /// having no children and fails at once, because WHR is required.
        /// </summary>
        protected bool           elementEmpty;
        protected string         wHR; 
        /// <summary>
        /// Stays 0 until it is set or decoded, and encodeContent writes a zero value as the literal
        /// text 0.
        /// </summary>
        protected decimal        kAPITAL; 
        protected bool           pRIVILEG; 
        protected string         gSMIN; 
        /// <summary>
        /// Repeating-list storage where a null array means the list was never set. The array can be
        /// longer than the count in _length_zAHLBAR, because decodeContent allocates 13 slots, so
        /// only the first count entries are meaningful.
        /// </summary>
        protected string[]       zAHLBAR; 
        protected int            _length_zAHLBAR; 
        /// <summary>
        /// Same array-plus-count scheme as zAHLBAR, here holding the TEXT entries.
        /// </summary>
        protected string[]       tEXT; 
        protected int            _length_tEXT; 
    
        /// <summary>
        /// Creates a new instance of this class. An instance of the specified
        /// subclass of DKZ20_E_Typ will be created according to the specified type attribute.
        /// If the specified type is empty or has an unknown value, an instance of this 
        /// class will be created.
        /// </summary>
        /// <param name="type">The qualified name of the XSD type</param>
        /// <returns>A new instance of DKZ20_E_Typ or its subclass</returns>
        /// <exception cref="XBValidationException">If type has an unknown value</exception>
        public static DKZ20_E_Typ createObject(XBQualifiedName type) 
        {
            // A null type or this class's own XSD_TYPE yields a plain instance. Only the
            // FI_DKZ20_E_Typ name selects the subclass, and every other name ends in the exception
            // below.
            if (type == null || type.equals(XSD_TYPE))
            {
                return new DKZ20_E_Typ();
            }
            else if (type.equals(FI_DKZ20_E_Typ.XSD_TYPE))
            {
                return new FI_DKZ20_E_Typ();
            }
            throw new XBValidationException("unknown type:" + type);
        }

        public String getWHR() 
        {
            return wHR;
        }
        public void setWHR(String value) 
        {
            wHR = value;
        }
        /// <summary>
        /// Property form of getWHR and setWHR over the same field. Nothing is checked here;
        /// FBGross3 sees the text only during decode and encode.
        /// </summary>
        public String WHR
        {
            get 
            {
                return wHR;
            }
            set 
            {
                wHR = value;
            }
        }
        public Decimal getKAPITAL() 
        {
            return kAPITAL;
        }
        public void setKAPITAL(Decimal value) 
        {
            kAPITAL = value;
        }
        public Decimal KAPITAL
        {
            get 
            {
                return kAPITAL;
            }
            set 
            {
                kAPITAL = value;
            }
        }
        public bool getPRIVILEG() 
        {
            return pRIVILEG;
        }
        public void setPRIVILEG(bool value) 
        {
            pRIVILEG = value;
        }
        public bool PRIVILEG
        {
            get 
            {
                return pRIVILEG;
            }
            set 
            {
                pRIVILEG = value;
            }
        }
        public String getGSMIN() 
        {
            return gSMIN;
        }
        public void setGSMIN(String value) 
        {
            gSMIN = value;
        }
        public String GSMIN
        {
            get 
            {
                return gSMIN;
            }
            set 
            {
                gSMIN = value;
            }
        }
        /// <summary>
        /// Returns a new array holding exactly the count entries, so the caller sees no spare slots
        /// and changes to the result do not reach the stored list. Throws if the list was never
        /// set.
        /// </summary>
        public String[] getZAHLBAR() 
        {
            if (zAHLBAR == null)
            {
                throw new XBException("field zAHLBAR not set");
            }
            String[] value = new String[ _length_zAHLBAR ];
            System.Array.Copy(zAHLBAR, value, _length_zAHLBAR);
            return value;
        }
        /// <summary>
        /// The index is checked against the count, not the array capacity. After decoding 3
        /// entries, index 3 fails here even though the array has 13 slots.
        /// </summary>
        public String getZAHLBAR(int index)
        {
            if (zAHLBAR == null)
            {
                throw new XBException("field zAHLBAR not set");
            }
            if (index >= _length_zAHLBAR)
            {
                throw new XBArrayException(index);
            }
            return zAHLBAR[index];
        }
        /// <summary>
        /// Throws instead of returning 0 when the list was never set; call isSetZAHLBAR first to
        /// tell the two cases apart.
        /// </summary>
        public int getZAHLBARLength()
        {
            if (zAHLBAR == null)
            {
                throw new XBException("field zAHLBAR not set");
            }
            return _length_zAHLBAR;
        }
        public bool isSetZAHLBAR()
        {
            return zAHLBAR != null ;
        }
        /// <summary>
        /// Copies the caller's array, so later changes to it do not affect this object, and the
        /// count becomes its full length. A null argument fails at value.Length.
        /// </summary>
        public void setZAHLBAR(String[] value) 
        {
            zAHLBAR = new String[ value.Length ];
            value.CopyTo(zAHLBAR, 0);
            _length_zAHLBAR = value.Length;
        }
        /// <summary>
        /// Replaces one existing slot only. The list must first be created with setZAHLBAR(int) or
        /// setZAHLBAR(String[]), and the index must be below the count.
        /// </summary>
        public void setZAHLBAR(int index, String value) 
        {
            if (zAHLBAR == null)
            {
                throw new XBException("field zAHLBAR not set");
            }
            if (index >= _length_zAHLBAR)
            {
                throw new XBArrayException(index);
            }
            zAHLBAR[index] = value;
        }
        /// <summary>
        /// Allocates length empty slots and sets the count to match, discarding any earlier
        /// entries. The slots are then filled one by one with setZAHLBAR(index, value).
        /// </summary>
        public void setZAHLBAR(int length) 
        {
            _length_zAHLBAR = length;
            zAHLBAR = new String[length];
        }
        /// <summary>
        /// Property form of getZAHLBAR and setZAHLBAR(String[]). Reading returns a trimmed copy,
        /// and writing stores a fresh copy of the given array with the count set to its length.
        /// </summary>
        public String[] ZAHLBAR
        {
            get 
            {
                if (zAHLBAR == null)
                {
                    throw new XBException("field zAHLBAR not set");
                }
                String[] value = new String[ _length_zAHLBAR ];
                System.Array.Copy(zAHLBAR, value, _length_zAHLBAR);
                return value;
            }
            set 
            {
                zAHLBAR = value;
                zAHLBAR = new String[ value.Length ];
                value.CopyTo(zAHLBAR, 0);
                _length_zAHLBAR = value.Length;
            }
        }
        /// <summary>
        /// The TEXT accessors follow the same array-plus-count rules as the ZAHLBAR ones: copies on
        /// read and whole-array write, index checks against the count, and an exception while
        /// unset.
        /// </summary>
        public String[] getTEXT() 
        {
            if (tEXT == null)
            {
                throw new XBException("field tEXT not set");
            }
            String[] value = new String[ _length_tEXT ];
            System.Array.Copy(tEXT, value, _length_tEXT);
            return value;
        }
        public String getTEXT(int index)
        {
            if (tEXT == null)
            {
                throw new XBException("field tEXT not set");
            }
            if (index >= _length_tEXT)
            {
                throw new XBArrayException(index);
            }
            return tEXT[index];
        }
        public int getTEXTLength()
        {
            if (tEXT == null)
            {
                throw new XBException("field tEXT not set");
            }
            return _length_tEXT;
        }
        public bool isSetTEXT()
        {
            return tEXT != null ;
        }
        public void setTEXT(String[] value) 
        {
            tEXT = new String[ value.Length ];
            value.CopyTo(tEXT, 0);
            _length_tEXT = value.Length;
        }
        public void setTEXT(int index, String value) 
        {
            if (tEXT == null)
            {
                throw new XBException("field tEXT not set");
            }
            if (index >= _length_tEXT)
            {
                throw new XBArrayException(index);
            }
            tEXT[index] = value;
        }
        /// <summary>
        /// Like setZAHLBAR(int), this resets TEXT to length null slots, which setTEXT(index, value)
        /// can then fill.
        /// </summary>
        public void setTEXT(int length) 
        {
            _length_tEXT = length;
            tEXT = new String[length];
        }
        public String[] TEXT
        {
            get 
            {
                if (tEXT == null)
                {
                    throw new XBException("field tEXT not set");
                }
                String[] value = new String[ _length_tEXT ];
                System.Array.Copy(tEXT, value, _length_tEXT);
                return value;
            }
            set 
            {
                tEXT = value;
                tEXT = new String[ value.Length ];
                value.CopyTo(tEXT, 0);
                _length_tEXT = value.Length;
            }
        }

        /// <summary>
        /// Validates the attributes
        /// </summary>
        protected virtual void validateAttrs( bool[] _attrPresenceFlags) 
        {
        }
        /// <summary>
        /// Decodes an attribute
        /// </summary>
        /// <param name="name">Attribute local name</param>
        /// <param name="ns">Attribute namespace URI</param>
        /// <param name="prefix">Attribute namespace prefix</param>
        /// <param name="text">Attribute text value</param>
        /// <param name="_attrPresenceFlags">Array of flags indicating the attributes that aere present (not defaulted)</param>
        /// <param name="xbContext">XML binder context</param>
        /// <returns>True if the attribute was recognised and decoded successfully</returns>
        /// <exception cref="XBException">If decoding fails</exception>
        protected virtual bool decodeAttr(
            String name, String ns, String prefix,
            String text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            // Recognises no attribute here. decode ignores the returned false, so extra attributes
            // are passed over unless a subclass overrides this method.
            return false;
        }
        /// <summary>
        /// Encodes attributes
        /// </summary>
        /// <param name="encoder">XML encoder</param>
        /// <param name="xbContext">XML binder context</param>
        /// <exception cref="XBException">If encoding fails</exception>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }
        /// <summary>
        /// Decodes element content.
        /// Reads the start tag of the next element and compares it
        /// with the particles of this type. Sets values of element content fields.
        /// </summary>
        /// <param name="reader">The XML Reader</param>
        /// <param name="xbContext">The context for decoding</param>
        /// <param name="decodeAllContent">Unconsumed input generates an exception if true</param>
        /// <returns>
        /// True if decoding of element content succeeded, but the end tag is still to be read.
        /// </returns>
        protected virtual bool decodeContent(XmlTextReader reader, 
                                             XBContext xbContext, bool decodeAllContent)
        {
            try	
            {
                bool	notLastElement;
                
                // An element recorded as empty has no children, so the required WHR cannot be
                // present and the occurrence check below fails.
                if (elementEmpty)
                {
                    notLastElement = false;
                }
                else
                {
                    // Advances to the first child element; false means the element's content has
                    // already ended.
                    notLastElement = XMLStreamHelper.moveToContentElement(reader);
                }
                String localName = null;
                String namespaceURI = null;
                
                if (notLastElement)
                {
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                }
                else
                {
                    // WHR is the first required child, so running out of children before it is an
                    // occurrence error with count 0.
                    throw new XBOccurrencesException(0);
                }
                    
                /// element WHR: FBGross3
                /// with particle kind Element
                /// and substitution type XBTYPE_ELEMENT_NORMAL
                if (notLastElement && XBQualifiedName.namesMatch
                    ((XBQualifiedName)particleInfo [0], namespaceURI, localName))
                {
                    // Each required single element follows the same steps: its name was matched
                    // against its particleInfo entry, then its text is read and decoded, then the
                    // reader advances and caches the next element's name for the following block.
                    xbContext.decodeSchemaLocationAttrs(reader);

                    String     text;

                    // ReadString collects the element's text content, and FBGross3.decode applies
                    // that simple type's checks before the value is stored in wHR.
                    text = reader.ReadString();
                    wHR = 
                        FBGross3.decode(text,xbContext);
                    // The next block compares the local name and namespace cached here. If content
                    // ends instead, the old names stay but notLastElement is false, so the KAPITAL
                    // block throws an occurrence error for kAPITAL.
                    notLastElement = XMLStreamHelper.
						moveToContentElement(reader);
					if (notLastElement) 
                    {
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
                }
                else 
                {
					if (notLastElement) 
                    {
						// A different element in this position means the required one is missing
						// or out of order.
						throw new 
                            XBUnexpectedElementException(
                                    namespaceURI, localName);
					} 
                    else 
                    {
						throw new 
                            XBOccurrencesException(
                                    0, "wHR");
					}
				}
                

                /// element KAPITAL: BetragTyp
                /// with particle kind Element
                /// and substitution type XBTYPE_ELEMENT_NORMAL
                if (notLastElement && XBQualifiedName.namesMatch
                    ((XBQualifiedName)particleInfo [1], namespaceURI, localName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);

                    String     text;

                    text = reader.ReadString();
                    {
                        // Leading, trailing and repeated whitespace is collapsed before parsing,
                        // so surrounding spaces or line breaks around the number do not change the
                        // decoded amount.
                        text = XBSimpleType.whitespaceCollapse(text);
                        kAPITAL =
                            XBSimpleType.parseDecimal(text);
                    }
                    notLastElement = XMLStreamHelper.
						moveToContentElement(reader);
					if (notLastElement) 
                    {
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
                }
                else 
                {
					if (notLastElement) 
                    {
						throw new 
                            XBUnexpectedElementException(
                                    namespaceURI, localName);
					} 
                    else 
                    {
						throw new 
                            XBOccurrencesException(
                                    0, "kAPITAL");
					}
				}
                

                /// element PRIVILEG: JaNeinTyp
                /// with particle kind Element
                /// and substitution type XBTYPE_ELEMENT_NORMAL
                if (notLastElement && XBQualifiedName.namesMatch
                    ((XBQualifiedName)particleInfo [2], namespaceURI, localName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);

                    String     text;

                    text = reader.ReadString();
                    {
                        // PRIVILEG gets the same collapse step and is then parsed as a boolean, so
                        // surrounding whitespace does not affect the result.
                        text = XBSimpleType.whitespaceCollapse(text);
                        pRIVILEG =
                            XBSimpleType.parseBoolean(text);
                    }
                    notLastElement = XMLStreamHelper.
						moveToContentElement(reader);
					if (notLastElement) 
                    {
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
                }
                else 
                {
					if (notLastElement) 
                    {
						throw new 
                            XBUnexpectedElementException(
                                    namespaceURI, localName);
					} 
                    else 
                    {
						throw new 
                            XBOccurrencesException(
                                    0, "pRIVILEG");
					}
				}
                

                /// element GSMIN: FBString7
                /// with particle kind Element
                /// and substitution type XBTYPE_ELEMENT_NORMAL
                if (notLastElement && XBQualifiedName.namesMatch
                    ((XBQualifiedName)particleInfo [3], namespaceURI, localName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);

                    String     text;

                    text = reader.ReadString();
                    gSMIN = 
                        FBString7.decode(text,xbContext);
                    notLastElement = XMLStreamHelper.
						moveToContentElement(reader);
					if (notLastElement) 
                    {
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
                }
                else 
                {
					if (notLastElement) 
                    {
						throw new 
                            XBUnexpectedElementException(
                                    namespaceURI, localName);
					} 
                    else 
                    {
						throw new 
                            XBOccurrencesException(
                                    0, "gSMIN");
					}
				}
                

                /// element ZAHLBAR: FBString60
                /// with particle kind Element
                /// and substitution type XBTYPE_ELEMENT_NORMAL
                _length_zAHLBAR = 0;
				// A fresh 13-slot array replaces any earlier list, so decoding overwrites rather
				// than appends. 13 is also the most entries the loop reads and the most
				// encodeContent accepts.
				zAHLBAR = new String[13];
				if (notLastElement) 
                {
					// Example: three ZAHLBAR elements followed by TEXT give three passes. The
					// fourth name check sees TEXT, so the loop ends with count 3 and the TEXT
					// block starts on the cached names.
					while (XBQualifiedName.namesMatch(
                                    (XBQualifiedName)particleInfo[4], 
                                    namespaceURI, localName))
                    {
						xbContext.decodeSchemaLocationAttrs(reader);
                                        
                        String	text;
						
						text = reader.ReadString();
						zAHLBAR[_length_zAHLBAR] = 
                            FBString60.decode(text, xbContext);
						_length_zAHLBAR++;
						notLastElement = XMLStreamHelper.
                            moveToContentElement(reader);
						// If content ends right after a ZAHLBAR, the loop leaves with
						// notLastElement false, and the TEXT block below then fails with an
						// occurrence error.
						if (!notLastElement)
						{
							break;
						}
						else 
                        {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
						// Stops after the thirteenth entry even if another ZAHLBAR follows. That
						// extra element then fails the TEXT name check with count 0 and raises an
						// unexpected-element error.
						if (_length_zAHLBAR >= 13) 
                        {
							break;
						}
					}
				}
				// At least one ZAHLBAR is required. Content that ends here gives an occurrence
				// error, and any other element in this position gives an unexpected-element error.
				if (_length_zAHLBAR < 1 && !notLastElement) 
                {
					throw new XBOccurrencesException(_length_zAHLBAR, "zAHLBAR");
				}
				else if (_length_zAHLBAR == 0 && notLastElement) 
                {
					throw new XBUnexpectedElementException(namespaceURI, localName);
				}
				
                

                /// element TEXT: FBString60
                /// with particle kind Element
                /// and substitution type XBTYPE_ELEMENT_NORMAL
                _length_tEXT = 0;
				// TEXT repeats the ZAHLBAR scheme: a fresh 13-slot array, one to thirteen matching
				// elements, and the same two errors when none is found.
				tEXT = new String[13];
				if (notLastElement) 
                {
					while (XBQualifiedName.namesMatch(
                                    (XBQualifiedName)particleInfo[5], 
                                    namespaceURI, localName))
                    {
						xbContext.decodeSchemaLocationAttrs(reader);
                                        
                        String	text;
						
						text = reader.ReadString();
						tEXT[_length_tEXT] = 
                            FBString60.decode(text, xbContext);
						_length_tEXT++;
						notLastElement = XMLStreamHelper.
                            moveToContentElement(reader);
						if (!notLastElement)
						{
							break;
						}
						else 
                        {
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
						if (_length_tEXT >= 13) 
                        {
							break;
						}
					}
				}
				if (_length_tEXT < 1 && !notLastElement) 
                {
					throw new XBOccurrencesException(_length_tEXT, "tEXT");
				}
				else if (_length_tEXT == 0 && notLastElement) 
                {
					throw new XBUnexpectedElementException(namespaceURI, localName);
				}
				

                // With decodeAllContent true, as decode passes it, any child element left after
                // the last TEXT is an error. Otherwise the reader is left on that element and true
                // is returned.
                if(decodeAllContent && notLastElement)
                {
                    throw new XBUnexpectedElementException(
                                            reader.NamespaceURI, reader.LocalName);
                }
                
                // When called from decode this is always false, since a pending element would
                // already have raised the exception above.
                return notLastElement;
            }
            catch(XmlException xe)
            {   // Map XML-specific exception to generic XBException
                // Reader-level XML errors are rethrown as XBException, with the original kept as
                // the inner exception, so callers deal with one exception family.
                throw new XBException(xe.ToString(), xe);
            }
        }
        /// <summary>
        /// Encodes element content
        /// </summary>
        /// <param name="encoder">XML encoder</param>
        /// <param name="xbContext">XML binder context</param>
        /// <exception cref="XBException">If encoding fails</exception>
        protected virtual void encodeContent(
            XBXmlEncoder encoder, XBContext xbContext)
        {
            // Elements are written in the same fixed order that decodeContent expects. WHR and
            // GSMIN pass through FBGross3.encode and FBString7.encode before their text is written
            // with escaping.
            encoder.encodeStartElement("WHR",  
                _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            {
                String  _encoded;
                
                _encoded = 
                    FBGross3.encode(wHR, 
                                                    xbContext);
                encoder.encodeChars(_encoded);
            }
            encoder.encodeEndElement();
            

            encoder.encodeStartElement("KAPITAL",  
                _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            {
                String  _encoded;
                
                {
                    // Zero is written as the literal 0. Any other amount is formatted by
                    // formatDecimal with the fixed arguments shown, and the result is written
                    // without escaping.
                    _encoded = kAPITAL != 0M ?
                            XBSimpleType.formatDecimal(kAPITAL, 20, 4, 0, 
                                0, false, false, false) : 
                              "0"; 
                                
                }
                encoder.encodeCharsNoEscaping(_encoded);
            }
            encoder.encodeEndElement();
            

            encoder.encodeStartElement("PRIVILEG",  
                _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            {
                String  _encoded;
                
                {
                    // bool.ToString gives True or False, and lowercasing turns these into the XML
                    // Schema boolean literals true and false.
                    _encoded = pRIVILEG.ToString().ToLower();
                        
                }
                encoder.encodeCharsNoEscaping(_encoded);
            }
            encoder.encodeEndElement();
            

            encoder.encodeStartElement("GSMIN",  
                _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            {
                String  _encoded;
                
                _encoded = 
                    FBString7.encode(gSMIN, 
                                                    xbContext);
                encoder.encodeChars(_encoded);
            }
            encoder.encodeEndElement();
            
        
            // The count must lie between 1 and 13 before any ZAHLBAR is written, and an unset list
            // reports 0. By the time this throws, WHR through GSMIN have already been written to
            // the encoder.
            if (zAHLBAR == null || _length_zAHLBAR < 1 || _length_zAHLBAR > 13)
			{
				throw new XBOccurrencesException(zAHLBAR == null ? 0 : _length_zAHLBAR);
			}

            // Only the first count entries are written, so spare slots left over from decoding are
            // never emitted.
            for (int _ind_ = 0; _ind_ < _length_zAHLBAR; _ind_++)
			{
				encoder.encodeStartElement("ZAHLBAR",  
					_FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				{
					String  _encoded;
					
					_encoded = 
						FBString60.encode(zAHLBAR[_ind_], 
														xbContext);
					encoder.encodeChars(_encoded);
				}
				encoder.encodeEndElement();
			}

            // TEXT gets the same 1 to 13 check, and a failure here comes after every ZAHLBAR
            // element has been written.
            if (tEXT == null || _length_tEXT < 1 || _length_tEXT > 13)
			{
				throw new XBOccurrencesException(tEXT == null ? 0 : _length_tEXT);
			}

            for (int _ind_ = 0; _ind_ < _length_tEXT; _ind_++)
			{
				encoder.encodeStartElement("TEXT",  
					_FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				{
					String  _encoded;
					
					_encoded = 
						FBString60.encode(tEXT[_ind_], 
														xbContext);
					encoder.encodeChars(_encoded);
				}
				encoder.encodeEndElement();
			}

        }
        public virtual void decode(XmlTextReader reader, 
                              XBContext xbContext, 
                              bool isNilled,
                              bool hasDefault)
        {
            base.decodeNamespaces(reader);

            // Emptiness is recorded while the reader is still on the element, before the attribute
            // loop moves it onto attributes. decodeContent depends on this flag.
            elementEmpty = 
                XMLStreamHelper.checkEmptyElement(reader);

            for(bool notLastAttribute = reader.MoveToFirstAttribute();
				  notLastAttribute; 
                  notLastAttribute = reader.MoveToNextAttribute())
            {
                String text = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                        
                // Attributes in the XML Schema instance and xmlns namespaces, such as xsi:type,
                // xsi:nil and namespace declarations, are skipped. Every other attribute goes to
                // decodeAttr with no presence flags.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(name, ns, prefix, text, null, xbContext);
                }
            }
            
            validateAttrs(null);

            // A nilled element must be empty. Its content is not decoded, so every field keeps its
            // current value.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            // decodeAllContent is true here, so any child element after the TEXT list is rejected.
            decodeContent(reader, xbContext, true);
        }
            
        public virtual void encode(XBXmlEncoder encoder, 
                              XBContext xbContext, 
                              com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, 
                              bool ignoreContent)
        {
            base.encodeNamespaces(encoder);

            // xsi:type is written only when a declared type is given and it differs from this
            // class's XSD_TYPE.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);

            // With ignoreContent, the element is marked xsi:nil="true" and gets no child elements;
            // any attributes were already written above.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }
    }
}
