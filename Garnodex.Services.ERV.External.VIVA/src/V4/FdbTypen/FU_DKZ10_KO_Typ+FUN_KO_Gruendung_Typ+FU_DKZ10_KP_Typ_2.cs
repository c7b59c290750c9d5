/*
 * Classes that bind three XML schema types to C# objects and write them back, built on the runtime
 * types XBComplexType, XBXmlEncoder and XMLStreamHelper. FUN_KO_Gruendung_Typ is the outer record.
 * Its decode reads a KEY, then a FU_DKZ10_KO_Typ under FUN_FUNKTIONSDATEN, then a run of
 * RECHTSTATSACHE items, handing each child to a new instance's own decode; its encode writes them
 * in the same order. FU_DKZ10_KO_Typ holds a string, a decimal and a bounded string array, read
 * and written in strict sequence. FU_DKZ10_KP_Typ_2 is a two-way choice that records which one of
 * its fields is active.
 */
using System;
using System.Collections.Generic;
using com.objsys.xbinder;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
        /// <summary>
        /// Sequence of WHR (string), KAPITAL (decimal) and TXTVERTR (1 to 13 strings), required in
        /// that order both when decoding and when encoding.
        /// </summary>
        public class FU_DKZ10_KO_Typ : XBComplexType {
    
		public FU_DKZ10_KO_Typ() {
		}

		/// <summary>
		/// encode compares this name with the declared element type to decide whether an xsi:type
		/// attribute has to be written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","FU_DKZ10_KO_Typ");

		public string getWHR() {
			return wHR;
		}

		public void setWHR(string value) {
			wHR = value;
		}

		public string WHR {
			get {
				return wHR;
			}
			set {
				wHR = value;
			}
		}


		/// <summary>
		/// Holds the text as decoded through FBGross3.decode; encodeContent passes it back through
		/// FBGross3.encode.
		/// </summary>
		protected string wHR;

		public decimal getKAPITAL() {
			return kAPITAL;
		}

		public void setKAPITAL(decimal value) {
			kAPITAL = value;
		}

		public decimal KAPITAL {
			get {
				return kAPITAL;
			}
			set {
				kAPITAL = value;
			}
		}


		/// <summary>
		/// Defaults to 0 until set or decoded; encodeContent writes zero as the literal "0" and any
		/// other value through formatDecimal.
		/// </summary>
		protected decimal kAPITAL;

		/// <summary>
		/// Copies only the first _length_tXTVERTR entries, so the result has the logical length
		/// even though decode allocates 13 slots, and changes to the returned array do not reach
		/// this object.
		/// </summary>
		public string[] getTXTVERTR() {
			if (tXTVERTR == null) {
				throw new XBException("field tXTVERTR not set");
			}

			string[] result = new string[_length_tXTVERTR];
			Array.Copy(tXTVERTR, result, _length_tXTVERTR);
			return result;
		}


		public string getTXTVERTR(int index) {
			if (tXTVERTR == null) {
				throw new XBException("field tXTVERTR not set");
			}

			// The index is checked against the logical count, not the backing array, so unused
			// slots of the 13-slot decode buffer cannot be reached through this getter.
			if (index >= _length_tXTVERTR) {
				throw new XBArrayException(index);
			}

			return tXTVERTR[index];
		}


		public int getTXTVERTRLength() {
			if (tXTVERTR == null) {
				throw new XBException("field tXTVERTR not set");
			}

			return _length_tXTVERTR;
		}


		public bool isSetTXTVERTR() {
			return tXTVERTR != null;
		}


		/// <summary>
		/// Copies the caller's array into a new one of the same size, so later changes to the
		/// caller's array are not seen, and sets the logical count to match.
		/// </summary>
		public void setTXTVERTR(string[] value) {
			tXTVERTR = new string[value.Length];
			value.CopyTo(tXTVERTR, 0);
			_length_tXTVERTR = value.Length;
		}

		public void setTXTVERTR(int index, string value) {
			if (tXTVERTR == null) {
				throw new XBException("field tXTVERTR not set");
			}

			if (index >= _length_tXTVERTR) {
				throw new XBArrayException(index);
			}

			tXTVERTR[index] = value;
		}

		/// <summary>
		/// Allocates length empty entries to be filled through setTXTVERTR(index, value);
		/// encodeContent rejects any length outside 1 to 13, so setTXTVERTR(0) leads to an
		/// occurrence error on encode.
		/// </summary>
		public void setTXTVERTR(int length) {
			_length_tXTVERTR = length;
			tXTVERTR = new string[length];
		}

		public string[] TXTVERTR {
			get {
				if (tXTVERTR == null) {
					throw new XBException("field tXTVERTR not set");
				}

				string[] result = new string[_length_tXTVERTR];
				Array.Copy(tXTVERTR, result, _length_tXTVERTR);
				return result;
			}
			set {
				tXTVERTR = value;
				tXTVERTR = new string[value.Length];
				value.CopyTo(tXTVERTR, 0);
				_length_tXTVERTR = value.Length;
			}
		}


		/// <summary>
		/// Backing array plus logical count: after decode the array always has 13 slots and only
		/// the first _length_tXTVERTR are meaningful, which is why the readers copy by count and
		/// not by array length.
		/// </summary>
		protected string[] tXTVERTR;
		protected int _length_tXTVERTR;

		/// <summary>
		/// Set by decode from checkEmptyElement so that decodeContent does not try to read children
		/// of a self-closing element.
		/// </summary>
		protected bool elementEmpty = false;

		/// <summary>
		/// Expected child names in schema order; decodeContent tests the current element against
		/// index 0, then 1, then 2.
		/// </summary>
		static protected object[] particleInfo = new object[] {
		    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","WHR"),
		    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","KAPITAL"),
		    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","TXTVERTR")
		};


			/// <summary>
			/// The type declares no attributes, so these three hooks do nothing: validateAttrs
			/// checks nothing, decodeAttr returns false for every attribute and encodeAttrs writes
			/// none.
			/// </summary>
			protected virtual void validateAttrs(bool[] _attrPresenceFlags) {

		    
			}

			protected virtual bool decodeAttr(string name, string ns, string prefix, string text,
				bool[] _attrPresenceFlags,
				XBContext xbContext) 
			{

		    return false;

			}


			protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
			{



			}




			/// <summary>
			/// Walks the children with one element of lookahead: after each child,
			/// moveToContentElement advances the reader and the name and namespace are refreshed
			/// for the next test. Returns whether tokens remain after the last child consumed.
			/// </summary>
			protected virtual  bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {

		    try {
		    
		            bool _moreDocTokens;
		            // A self-closing element yields no tokens, which ends in
		            // XBOccurrencesException(0) below because WHR is required.
		            if (elementEmpty) {
		                _moreDocTokens = false;
		            } else {
		                _moreDocTokens = XMLStreamHelper.moveToContentElement(reader);
		            }
		
		            if (_moreDocTokens) {
				        string _localName = null;
				        string _ns = null;
				
				        		        _localName = reader.LocalName;
				        _ns = reader.NamespaceURI;
				
						// WHR is required: a differently named element raises an
						// unexpected-element error, and the end of content raises an occurrence
						// error.
						if (_moreDocTokens && XBQualifiedName.namesMatch(particleInfo[0], _ns, _localName )) {
			            
			                // Process WHR (ELEMENT)

										xbContext.decodeSchemaLocationAttrs(reader);
                                        
                                        		                string _text_WHR = reader.ReadString();
                                        		                wHR = FBGross3.decode(_text_WHR, xbContext);
							
										_moreDocTokens = XMLStreamHelper.moveToContentElement(reader);
				                        if (_moreDocTokens) {
				                            _localName = reader.LocalName;
				                            _ns = reader.NamespaceURI;
				                        }

			            } else {
						    if (_moreDocTokens) {
						        throw new XBUnexpectedElementException(_ns, _localName);
						    } else {
						        throw new XBOccurrencesException(0, "wHR");
						    }
						}

						if (_moreDocTokens && XBQualifiedName.namesMatch(particleInfo[1], _ns, _localName )) {
			            
			                // Process KAPITAL (ELEMENT)

										xbContext.decodeSchemaLocationAttrs(reader);
                                        
                                        		                string _text_KAPITAL = reader.ReadString();
                                        		                _text_KAPITAL = XBSimpleType.whitespaceCollapse(_text_KAPITAL);

		
		                
		                
		                
		                
		                // Whitespace is collapsed before parsing, so for example " 1500.50 "
		                // becomes "1500.50" and parses to the decimal 1500.50.
		                kAPITAL = XBSimpleType.parseDecimal(_text_KAPITAL);
						
							
										_moreDocTokens = XMLStreamHelper.moveToContentElement(reader);
				                        if (_moreDocTokens) {
				                            _localName = reader.LocalName;
				                            _ns = reader.NamespaceURI;
				                        }

			            } else {
						    if (_moreDocTokens) {
						        throw new XBUnexpectedElementException(_ns, _localName);
						    } else {
						        throw new XBOccurrencesException(0, "kAPITAL");
						    }
						}

		            // Every decode replaces any earlier array with a fresh 13-slot buffer and
		            // counts entries into it from zero.
		            _length_tXTVERTR = 0;
                    tXTVERTR = new string[13];
						
						if (_moreDocTokens) {
						
				        // Consumes consecutive TXTVERTR elements; the loop ends at the first
				        // differently named element, at the end of content, or once 13 items have
				        // been read.
				        for (;XBQualifiedName.namesMatch(particleInfo[2], _ns, _localName );) {
				            
				                // Process TXTVERTR (array)

										xbContext.decodeSchemaLocationAttrs(reader);
                                        
                                        		                string _text_TXTVERTR = reader.ReadString();
                                        		                tXTVERTR[_length_tXTVERTR] = FBString60.decode(_text_TXTVERTR, xbContext);
							
								_length_tXTVERTR++;

										_moreDocTokens = XMLStreamHelper.moveToContentElement(reader);
										// Stopping at 13 keeps the write index inside the buffer;
										// a 14th TXTVERTR is left as the current element, and with
										// decodeAllContent true the check after the loop reports
										// it as unexpected.
										if (!_moreDocTokens || _length_tXTVERTR >= 13) {
				                            break;
				                        }

				                        _localName = reader.LocalName;
				                        _ns = reader.NamespaceURI;
				                        }
				                                    }
                                    
                                            // At least one TXTVERTR is required. Example: WHR,
                                            // KAPITAL and then the end of content gives a count of
                                            // 0 and no more tokens, so the occurrence error is
                                            // thrown; a count of 0 with some other element present
                                            // gives the unexpected-element error instead.
                                            if (_length_tXTVERTR < 1 && !_moreDocTokens) {
				                                throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
				                            }
				                            if (_length_tXTVERTR == 0 & _moreDocTokens) {
				                                throw new XBUnexpectedElementException(_ns, _localName);
				                            }
					    
				        // decode always passes true, so any element still left inside this one
				        // after the sequence is rejected.
				        if (decodeAllContent & _moreDocTokens) {
				            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				        }
				
			    } else {
			        throw new XBOccurrencesException(0);
			    }

		     return _moreDocTokens;

		    } catch (XmlException e) {
		        // Parse errors from the reader are rethrown as XBException, keeping the original
		        // as the inner exception.
		        throw new XBException(e.ToString(), e);
		    }
		}



		
		
		/// <summary>
		/// Writes the three children in schema order, each under the namespace and prefix taken
		/// from _FdbTypen.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {


		        encoder.encodeStartElement("WHR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		    
        	                string _encodeValue_WHR = FBGross3.encode(wHR, xbContext); 
                        
            encoder.encodeChars(_encodeValue_WHR);
            encoder.encodeEndElement();
		
		        encoder.encodeStartElement("KAPITAL", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		    
        	                // Zero is written directly as "0"; any other value goes through
        	                // formatDecimal with the fixed arguments shown. The text is written
        	                // without escaping.
        	                string _encodeValue_KAPITAL = (kAPITAL != 0.0M) ? XBSimpleType.formatDecimal(kAPITAL, 20, 4, 0, 0, false, false, false) : "0";
                        
            encoder.encodeCharsNoEscaping(_encodeValue_KAPITAL);
            encoder.encodeEndElement();
		
		// Enforces 1 to 13 entries before any TXTVERTR is written; a null array is reported with a
		// count of 0.
		if(tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13) {
        throw new XBOccurrencesException(tXTVERTR == null ? 0 : _length_tXTVERTR);
    }
                if (tXTVERTR != null) {
                    for(int _indTXTVERTR=0; _indTXTVERTR<_length_tXTVERTR; _indTXTVERTR++) {
                        encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		    
        	                string _encodeValue_TXTVERTR = FBString60.encode(tXTVERTR[_indTXTVERTR], xbContext); 
                        
            encoder.encodeChars(_encodeValue_TXTVERTR);
            encoder.encodeEndElement();
                    }
                }
		}

		/// <summary>
		/// Expects the reader on this type's start element. Namespaces and the empty flag are read
		/// first, then each attribute outside the xsi and xmlns namespaces goes to decodeAttr, and
		/// then the content is read unless the element is nilled. hasDefault is not read here.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)	{

	                decodeNamespaces(reader);

	        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		        bool attrsMoreTokens = reader.MoveToFirstAttribute();
	        while (attrsMoreTokens) {
	            string _attrValue = reader.Value;
	            string _attrNs = reader.NamespaceURI;
	            string _attrLocalName = reader.LocalName;
	    	    string _attrPrefix = reader.Prefix;
	            
	            // Schema-instance and namespace-declaration attributes are part of the XML markup
	            // and not of the type, so they are skipped.
	            if (_attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && _attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
	                decodeAttr(_attrLocalName, _attrNs, _attrPrefix, _attrValue, null, xbContext);
	            }
	                        
	            attrsMoreTokens = reader.MoveToNextAttribute();
	        }

		        validateAttrs(null);
                // A nilled element must have no content; assertEmptyElement checks that and the
                // children are not decoded.
                if (isNilled) {
                    XMLStreamHelper.assertEmptyElement(reader);
                } else {
                decodeContent(reader, xbContext, true);
                }

        }




		/// <summary>
		/// Writes namespaces, then xsi:type when a declared element type is given and differs from
		/// XSD_TYPE, then attributes, then either xsi:nil="true" or the content. The parent type
		/// here passes null, so no xsi:type is written for nested children.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
		    encodeNamespaces(encoder);

		    if (elemDeclType != null && !FU_DKZ10_KO_Typ.XSD_TYPE.equals(elemDeclType)) {
		        encoder.encodeXsiType(FU_DKZ10_KO_Typ.XSD_TYPE);
		    }

			encodeAttrs(encoder, xbContext);

			if (ignoreContent) {
			    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
    			encodeContent(encoder, xbContext);
			}
		}

	}
}


namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {

        /// <summary>
        /// Sequence of a required KEY, a required FUN_FUNKTIONSDATEN holding a FU_DKZ10_KO_Typ, and
        /// any number of RECHTSTATSACHE items, including none.
        /// </summary>
        public class FUN_KO_Gruendung_Typ : XBComplexType {
    
		public FUN_KO_Gruendung_Typ() {
		}

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","FUN_KO_Gruendung_Typ");

		/// <summary>
		/// Throws instead of returning null, so callers test isSetKEY first when the field may be
		/// absent; the FUN_FUNKTIONSDATEN accessors below behave the same way.
		/// </summary>
		public KEY_FUN_Gruendung_Typ getKEY() {
			if (kEY == null) {
				throw new XBException("field kEY not set");
			}
			return kEY;
		}


		public bool isSetKEY() {
			return kEY != null;
		}


		public void setKEY(KEY_FUN_Gruendung_Typ value) {
			kEY = value;
		}

		public KEY_FUN_Gruendung_Typ KEY {
			get {
				if (kEY == null) {
					throw new XBException("field kEY not set");
				}
				return kEY;
			}
			set {
				kEY = value;
			}
		}


		protected KEY_FUN_Gruendung_Typ kEY;

		public FU_DKZ10_KO_Typ getFUN_FUNKTIONSDATEN() {
			if (fUN_FUNKTIONSDATEN == null) {
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			return fUN_FUNKTIONSDATEN;
		}


		public bool isSetFUN_FUNKTIONSDATEN() {
			return fUN_FUNKTIONSDATEN != null;
		}


		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_KO_Typ value) {
			fUN_FUNKTIONSDATEN = value;
		}

		public FU_DKZ10_KO_Typ FUN_FUNKTIONSDATEN {
			get {
				if (fUN_FUNKTIONSDATEN == null) {
					throw new XBException("field fUN_FUNKTIONSDATEN not set");
				}
				return fUN_FUNKTIONSDATEN;
			}
			set {
				fUN_FUNKTIONSDATEN = value;
			}
		}


		protected FU_DKZ10_KO_Typ fUN_FUNKTIONSDATEN;

		/// <summary>
		/// Creates an empty list on first access, so after reading it isSetRECHTSTATSACHE returns
		/// true even if nothing was added.
		/// </summary>
		public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
			if (rECHTSTATSACHE == null) {
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
			}
			return rECHTSTATSACHE;
		}

		public bool isSetRECHTSTATSACHE() {
			return rECHTSTATSACHE != null;
		}

		/// <summary>
		/// Drops the list; encodeContent then writes no RECHTSTATSACHE elements, just as for an
		/// empty list.
		/// </summary>
		public void unsetRECHTSTATSACHE() {
			rECHTSTATSACHE = null;
		}

		/// <summary>
		/// The property has no setter; items are added to or removed from the returned list in
		/// place.
		/// </summary>
		public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
			get {
				if (rECHTSTATSACHE == null) {
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
				}
				return rECHTSTATSACHE;
			}
		}


		protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
		protected bool elementEmpty = false;

		static protected object[] particleInfo = new object[] {
		    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","KEY"),
		    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","FUN_FUNKTIONSDATEN"),
		    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","RECHTSTATSACHE")
		};


			protected virtual void validateAttrs(bool[] _attrPresenceFlags) {

		    
			}

			protected virtual bool decodeAttr(string name, string ns, string prefix, string text,
				bool[] _attrPresenceFlags,
				XBContext xbContext) 
			{

		    return false;

			}


			protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
			{



			}




			/// <summary>
			/// Same lookahead walk as in FU_DKZ10_KO_Typ, but the two required children are
			/// complex, so each is decoded by calling decode on a new instance of its type.
			/// </summary>
			protected virtual  bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {

		    try {
		    
		            bool _moreDocTokens;
		            if (elementEmpty) {
		                _moreDocTokens = false;
		            } else {
		                _moreDocTokens = XMLStreamHelper.moveToContentElement(reader);
		            }
		
		            if (_moreDocTokens) {
				        string _localName = null;
				        string _ns = null;
				
				        		        _localName = reader.LocalName;
				        _ns = reader.NamespaceURI;
				
						if (_moreDocTokens && XBQualifiedName.namesMatch(particleInfo[0], _ns, _localName )) {
			            
			                // Process KEY (COMPLEX_ELEMENT)

                            kEY = new KEY_FUN_Gruendung_Typ();

										// A new KEY instance has just replaced any earlier value;
										// schema-location attributes are read before the child
										// decodes itself.
										xbContext.decodeSchemaLocationAttrs(reader);
							        kEY.decode(reader, xbContext, false, false);
                        
												
										_moreDocTokens = XMLStreamHelper.moveToContentElement(reader);
				                        if (_moreDocTokens) {
				                            _localName = reader.LocalName;
				                            _ns = reader.NamespaceURI;
				                        }

			            } else {
						    if (_moreDocTokens) {
						        throw new XBUnexpectedElementException(_ns, _localName);
						    } else {
						        throw new XBOccurrencesException(0, "kEY");
						    }
						}
						

						if (_moreDocTokens && XBQualifiedName.namesMatch(particleInfo[1], _ns, _localName )) {
			            
			                // Process FUN_FUNKTIONSDATEN (COMPLEX_ELEMENT)

                            fUN_FUNKTIONSDATEN = new FU_DKZ10_KO_Typ();

										xbContext.decodeSchemaLocationAttrs(reader);
							        fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
                        
												
										_moreDocTokens = XMLStreamHelper.moveToContentElement(reader);
				                        if (_moreDocTokens) {
				                            _localName = reader.LocalName;
				                            _ns = reader.NamespaceURI;
				                        }

			            } else {
						    if (_moreDocTokens) {
						        throw new XBUnexpectedElementException(_ns, _localName);
						    } else {
						        throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
						    }
						}
						 
		            // The list is replaced on every decode, and no count check follows the loop,
		            // so a record with zero RECHTSTATSACHE items is accepted.
		            int _rECHTSTATSACHE_cnt = 0;
			      rECHTSTATSACHE =  new List<RECHTSTATSACHE_Gruendung_Typ>();
						
						if (_moreDocTokens) {
						
				        for (;XBQualifiedName.namesMatch(particleInfo[2], _ns, _localName );) {
				            
				                // Process RECHTSTATSACHE (array of COMPLEX_ELEMENT)

					                RECHTSTATSACHE_Gruendung_Typ _item = new RECHTSTATSACHE_Gruendung_Typ();
								
								
										// Each item is a new instance that decodes itself and is
										// then appended, so document order is kept in the list.
										xbContext.decodeSchemaLocationAttrs(reader);
							        _item.decode(reader, xbContext, false, false);
					                rECHTSTATSACHE.Add(_item);
                        
								_rECHTSTATSACHE_cnt++;

										_moreDocTokens = XMLStreamHelper.moveToContentElement(reader);
										// Unlike TXTVERTR there is no cap here, so the loop runs
										// until a differently named element or the end of content.
										if (!_moreDocTokens) {
				                            break;
				                        }

				                        _localName = reader.LocalName;
				                        _ns = reader.NamespaceURI;
				                        }
				                                    }
                                    
					    
				        if (decodeAllContent & _moreDocTokens) {
				            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				        }
				
			    } else {
			        throw new XBOccurrencesException(0);
			    }

		     return _moreDocTokens;

		    } catch (XmlException e) {
		        throw new XBException(e.ToString(), e);
		    }
		}



		
		
		/// <summary>
		/// KEY and FUN_FUNKTIONSDATEN must be set or encoding stops with an XBException before that
		/// element is written; each child is encoded with a null declared type, so no xsi:type is
		/// added to it.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {


		    if (kEY == null) {
		        throw new XBException("field kEY not set");
		    }

		        encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		    
        	                kEY.encode(encoder, xbContext, null, false); 
                        
            encoder.encodeEndElement();
		
		    if (fUN_FUNKTIONSDATEN == null) {
		        throw new XBException("field fUN_FUNKTIONSDATEN not set");
		    }

		        encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		    
        	                fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false); 
                        
            encoder.encodeEndElement();
		
                if (rECHTSTATSACHE != null) {
                    foreach(RECHTSTATSACHE_Gruendung_Typ _item in rECHTSTATSACHE) {
                        encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		    
        	                _item.encode(encoder, xbContext, null, false); 
                        
            encoder.encodeEndElement();
                    }
                }
		}

		/// <summary>
		/// Same attribute skipping and nil handling as FU_DKZ10_KO_Typ.decode, then the sequence
		/// decode above.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)	{

	                decodeNamespaces(reader);

	        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		        bool attrsMoreTokens = reader.MoveToFirstAttribute();
	        while (attrsMoreTokens) {
	            string _attrValue = reader.Value;
	            string _attrNs = reader.NamespaceURI;
	            string _attrLocalName = reader.LocalName;
	    	    string _attrPrefix = reader.Prefix;
	            
	            if (_attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && _attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
	                decodeAttr(_attrLocalName, _attrNs, _attrPrefix, _attrValue, null, xbContext);
	            }
	                        
	            attrsMoreTokens = reader.MoveToNextAttribute();
	        }

		        validateAttrs(null);
                if (isNilled) {
                    XMLStreamHelper.assertEmptyElement(reader);
                } else {
                decodeContent(reader, xbContext, true);
                }

        }




		/// <summary>
		/// Same encoding steps as FU_DKZ10_KO_Typ.encode, using this type's own XSD_TYPE for the
		/// xsi:type comparison.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
		    encodeNamespaces(encoder);

		    if (elemDeclType != null && !FUN_KO_Gruendung_Typ.XSD_TYPE.equals(elemDeclType)) {
		        encoder.encodeXsiType(FUN_KO_Gruendung_Typ.XSD_TYPE);
		    }

			encodeAttrs(encoder, xbContext);

			if (ignoreContent) {
			    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
    			encodeContent(encoder, xbContext);
			}
		}

	}
}



namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {

	/// <summary>
	/// Choice between DATVON (a nillable string) and MITEINTRAGUNG (a boolean). _whichField records
	/// the active branch and the getters of the other branch throw. Unlike the other two types it
	/// has no attribute or nil handling of its own, and acceptsElem reports whether an element name
	/// starts either branch.
	/// </summary>
	public class FU_DKZ10_KP_Typ_2 {
	    public enum Choice { None = 0, dATVON, mITEINTRAGUNG };
    
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","FU_DKZ10_KP_Typ_2");

		public static bool acceptsElem(string elemNs, string elemLocalName) {
		    if (XBQualifiedName.namesMatch(particleInfo[0], elemNs, elemLocalName)) {
		        return true;
		    }
		    if (XBQualifiedName.namesMatch(particleInfo[1], elemNs, elemLocalName)) {
		        return true;
		    }
			return false;
		}

		static protected object[] particleInfo = new object[] {
		    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","DATVON"),
		    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen","MITEINTRAGUNG")
		};

        /// <summary>
        /// Pattern checker for MITEINTRAGUNG text, built once in the static constructor with the
        /// single pattern "true|1" and used by both decode and encode.
        /// </summary>
        private static XBPatternValidator mITEINTRAGUNG_patval;
        static FU_DKZ10_KP_Typ_2() {            
            mITEINTRAGUNG_patval = new XBPatternValidator();
            mITEINTRAGUNG_patval.addPattern("true|1");         
        }

		public XBNillableElem<string> getDATVON() {
			if (_whichField != Choice.dATVON) {
				throw new XBException("field dATVON not set");
			}
			return dATVON;
		}


		public bool isSetDATVON() {
			return (_whichField == Choice.dATVON);
		}


		/// <summary>
		/// Setting either branch switches _whichField, so the other branch's getter throws from
		/// then on even though its field keeps its old value.
		/// </summary>
		public void setDATVON(XBNillableElem<string> value) {
			dATVON = value;
			_whichField = Choice.dATVON;
		}

		public XBNillableElem<string> DATVON {
			get {
				if (_whichField != Choice.dATVON) {
					throw new XBException("field dATVON not set");
				}
				return dATVON;
			}
			set {
				dATVON = value;
				_whichField = Choice.dATVON;
			}
		}



		protected XBNillableElem<string> dATVON;
		public bool getMITEINTRAGUNG() {
			if (_whichField != Choice.mITEINTRAGUNG) {
				throw new XBException("field mITEINTRAGUNG not set");
			}
			return mITEINTRAGUNG;
		}


		public bool isSetMITEINTRAGUNG() {
			return (_whichField == Choice.mITEINTRAGUNG);
		}


		public void setMITEINTRAGUNG(bool value) {
			mITEINTRAGUNG = value;
			_whichField = Choice.mITEINTRAGUNG;
		}

		/// <summary>
		/// This overload stores no value: it resets the choice to None, after which encode throws
		/// "no field set in choice group".
		/// </summary>
		public void setMITEINTRAGUNG() {
			_whichField = Choice.None;
		}

		public bool MITEINTRAGUNG {
			get {
				if (_whichField != Choice.mITEINTRAGUNG) {
					throw new XBException("field mITEINTRAGUNG not set");
				}
				return mITEINTRAGUNG;
			}
			set {
				mITEINTRAGUNG = value;
				_whichField = Choice.mITEINTRAGUNG;
			}
		}


		protected bool mITEINTRAGUNG;
		protected Choice _whichField = Choice.None;

		protected bool elementEmpty = false;

        /// <summary>
        /// Lets callers branch on the active field without calling the throwing getters.
        /// </summary>
        public Choice getWhichField() {
            return _whichField;
        }

		/// <summary>
		/// Reads whichever branch the current element names, with the reader already on that
		/// element; any other name throws. It advances with moveToContentElement afterwards but,
		/// unlike the sequence decoders, returns no flag saying whether tokens remain.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext)	{

		    try {
	    
		        string _localName = null;
		        string _ns = null;
		        		        _localName = reader.LocalName;
		        _ns = reader.NamespaceURI;
		        if (XBQualifiedName.namesMatch(particleInfo[0], _ns, _localName)) {

			        	                // For DATVON, xsi:nil is read first. A nilled element must
			        	                // have empty text and its elemValue stays unset; a
			        	                // non-nilled one stores the collapsed text, so "  a   b "
			        	                // is stored as "a b".
			        	                dATVON = new XBNillableElem<string>();
			            			                dATVON.isNilled = XMLStreamHelper.isElementNilled(reader);
			            			    		        
			            			        xbContext.decodeSchemaLocationAttrs(reader);
                                        
                                        		                string _text_DATVON = reader.ReadString();
                                        		                if (dATVON.isNilled) {
                                        		                    if (_text_DATVON.Length != 0) {
                                        		                        throw new XBException("nilled element contains content");
                                        		                    }
                                        		                } else
                                        		                _text_DATVON = XBSimpleType.whitespaceCollapse(_text_DATVON);

		                if (!dATVON.isNilled)

		                dATVON.elemValue = _text_DATVON;

		                _whichField = Choice.dATVON;
		            			            XMLStreamHelper.moveToContentElement(reader);
		      
		        } else if (XBQualifiedName.namesMatch(particleInfo[1], _ns, _localName)) {

				
			        	        xbContext.decodeSchemaLocationAttrs(reader);
                                        
                                        		        // MITEINTRAGUNG text is collapsed, then checked
                                        		        // against the pattern validator, and only after that
                                        		        // parsed with parseBoolean.
                                        		        string _text_MITEINTRAGUNG = reader.ReadString();
                                        		        _text_MITEINTRAGUNG = XBSimpleType.whitespaceCollapse(_text_MITEINTRAGUNG);

		        mITEINTRAGUNG_patval.validate(_text_MITEINTRAGUNG);
		        mITEINTRAGUNG = XBSimpleType.parseBoolean(_text_MITEINTRAGUNG);

		        _whichField = Choice.mITEINTRAGUNG;
		        XMLStreamHelper.moveToContentElement(reader);
		    
				} else {
				    throw new XBException("Unexpected element: " +
				        XBQualifiedName.toString(_ns, _localName));
				}
	    } catch (XmlException e) {
	        throw new XBException(e.ToString(), e);
	    }
		}



		
		
		/// <summary>
		/// Writes only the active branch; None is rejected before the switch.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {

		    if (_whichField == Choice.None) {
		        throw new XBException("no field set in choice group");
		    }
		    switch(_whichField) {
		        case Choice.dATVON:
		        		        encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		        	                string _encodeValue = dATVON.elemValue;

			        // A nilled DATVON is written as an element carrying xsi:nil="true" and no
			        // text; otherwise its stored text is written with escaping.
			        if (dATVON.isNilled) {
                	                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			        } else {
            			encoder.encodeChars(_encodeValue);
			        }
            		            encoder.encodeEndElement();
		        
		            break;

		        case Choice.mITEINTRAGUNG:

		            encoder.encodeStartElement("MITEINTRAGUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					// bool.ToString gives "True" or "False", lowercased here to "true" or "false",
					// which then goes through the same validator as on decode before being written
					// unescaped.
					string _encodeValue_MITEINTRAGUNG = mITEINTRAGUNG.ToString().ToLower();
                    mITEINTRAGUNG_patval.validate(_encodeValue_MITEINTRAGUNG);

		            encoder.encodeCharsNoEscaping(_encodeValue_MITEINTRAGUNG);
		            encoder.encodeEndElement();
		            break;
		        
                default:
		            throw new XBException("no field set for choice group");
		    }
		}
    }
}
