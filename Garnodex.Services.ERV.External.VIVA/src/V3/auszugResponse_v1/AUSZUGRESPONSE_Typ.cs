/*
 * Holds one response element for the xbinder runtime: five string attributes, a required FIRMA
 * child, six repeating child lists, an optional KUR text and the decode and encode logic for them.
 * decode reads the attributes through decodeAttr and then, unless the element is nilled, passes
 * the children to decodeContent, which takes them in the fixed order listed in particleInfo.
 * encode follows the same path through encodeAttrs and encodeContent and writes the children in
 * that same order. Attributes and KUR count as present through their _set flags; FIRMA and the
 * lists count as present when they are non-null.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1
{

public class AUSZUGRESPONSE_Typ : XBComplexType {
// Constructor

public AUSZUGRESPONSE_Typ() {
}

    // Field portion

    // Static final members
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AUSZUGRESPONSE_Typ" );

    // Attributes

    protected String fNR;
    /// <summary>
    /// Each string field has its own _set flag, and presence is judged only by that flag, not by
    /// null. A null value with the flag true therefore counts as set, and encodeAttrs passes it to
    /// the encoder.
    /// </summary>
    protected bool _set_fNR;
    protected String sTICHTAG;
    protected bool _set_sTICHTAG;
    protected String uMFANG;
    protected bool _set_uMFANG;
    protected String pRUEFSUMME;
    protected bool _set_pRUEFSUMME;
    protected String aBFRAGEZEITPUNKT;
    protected bool _set_aBFRAGEZEITPUNKT;

    // flag used to note whether element declaration set nillable to true and instance document has a
    // 	xsi:nil attribute with a default value of false
    protected bool elementEmpty;

    // Element particles

    protected FIRMA_Typ fIRMA;

    /// <summary>
    /// The list fields stay null until a getter or decodeContent creates them, and encodeContent
    /// skips a null list.
    /// </summary>
    protected IList<FUN_Typ> fUN;

    protected IList<ZWL_Typ> zWL;

    protected IList<PER_Typ> pER;

    protected IList<VOLLZ_Typ> vOLLZ;

    protected IList<IDENT_Typ> iDENT;

    /// <summary>
    /// KUR is a child element but is tracked with a flag in the same way as the attributes.
    /// </summary>
    protected String kUR;
    protected bool _set_kUR;

    protected IList<EUID_Typ> eUID;


    /// <summary>
    /// decodeContent indexes this array by position, 0 for FIRMA through 7 for EUID, so the entries
    /// must stay in the order the children are read.
    /// </summary>
    protected static Object[] particleInfo = { 
    new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FIRMA" ), 
    new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FUN" ), 
    new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZWL" ), 
    new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "PER" ), 
    new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "VOLLZ" ), 
    new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "IDENT" ), 
    new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "KUR" ), 
    new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "EUID" ),
 };

    // Field accessor and iterator methods

    // Manipulator for Attribute FNR

	public String getFNR() {
        // An unset attribute throws instead of returning null, so check isSetFNR first when the
        // attribute is optional.
        if (! _set_fNR) {
           throw new XBException("field fNR not set");
        }
        return fNR;
   }
	
	
	public bool isSetFNR() {
	    return _set_fNR;
	}
	
    /// <summary>
    /// Sets the flag even for null, so setFNR(null) makes isSetFNR true and getFNR return null.
    /// </summary>
    public void setFNR(String value) {
        fNR = value;
        _set_fNR = true;
    }
	
	/// <summary>
	/// Clears only the flag and leaves the old string in place. getFNR then throws and encodeAttrs
	/// omits FNR, until a setter runs again.
	/// </summary>
	public void setFNR()
	{
		_set_fNR = false;
	}
	
	/// <summary>
	/// The property follows the same rules as getFNR and setFNR(value); it has no way to clear the
	/// flag.
	/// </summary>
	public String FNR {
	    get {
            if (! _set_fNR) {
               throw new XBException("field fNR not set");
            }
            return fNR;
        }
	    set {
			fNR = value;
	        _set_fNR = true;
	    }
	}
	
        

    // Manipulator for Attribute STICHTAG

	public String getSTICHTAG() {
        if (! _set_sTICHTAG) {
           throw new XBException("field sTICHTAG not set");
        }
        return sTICHTAG;
   }
	
	
	public bool isSetSTICHTAG() {
	    return _set_sTICHTAG;
	}
	
    public void setSTICHTAG(String value) {
        sTICHTAG = value;
        _set_sTICHTAG = true;
    }
	
	/// <summary>
	/// Like setFNR(), this overload unsets STICHTAG rather than assigning it.
	/// </summary>
	public void setSTICHTAG()
	{
		_set_sTICHTAG = false;
	}
	
	public String STICHTAG {
	    get {
            if (! _set_sTICHTAG) {
               throw new XBException("field sTICHTAG not set");
            }
            return sTICHTAG;
        }
	    set {
			sTICHTAG = value;
	        _set_sTICHTAG = true;
	    }
	}
	
        

    // Manipulator for Attribute UMFANG

	public String getUMFANG() {
        if (! _set_uMFANG) {
           throw new XBException("field uMFANG not set");
        }
        return uMFANG;
   }
	
	
	public bool isSetUMFANG() {
	    return _set_uMFANG;
	}
	
    public void setUMFANG(String value) {
        uMFANG = value;
        _set_uMFANG = true;
    }
	
	public void setUMFANG()
	{
		_set_uMFANG = false;
	}
	
	public String UMFANG {
	    get {
            if (! _set_uMFANG) {
               throw new XBException("field uMFANG not set");
            }
            return uMFANG;
        }
	    set {
			uMFANG = value;
	        _set_uMFANG = true;
	    }
	}
	
        

    // Manipulator for Attribute PRUEFSUMME

	public String getPRUEFSUMME() {
        if (! _set_pRUEFSUMME) {
           throw new XBException("field pRUEFSUMME not set");
        }
        return pRUEFSUMME;
   }
	
	
	public bool isSetPRUEFSUMME() {
	    return _set_pRUEFSUMME;
	}
	
    public void setPRUEFSUMME(String value) {
        pRUEFSUMME = value;
        _set_pRUEFSUMME = true;
    }
	
	public void setPRUEFSUMME()
	{
		_set_pRUEFSUMME = false;
	}
	
	public String PRUEFSUMME {
	    get {
            if (! _set_pRUEFSUMME) {
               throw new XBException("field pRUEFSUMME not set");
            }
            return pRUEFSUMME;
        }
	    set {
			pRUEFSUMME = value;
	        _set_pRUEFSUMME = true;
	    }
	}
	
        

    // Manipulator for Attribute ABFRAGEZEITPUNKT

	public String getABFRAGEZEITPUNKT() {
        if (! _set_aBFRAGEZEITPUNKT) {
           throw new XBException("field aBFRAGEZEITPUNKT not set");
        }
        return aBFRAGEZEITPUNKT;
   }
	
	
	public bool isSetABFRAGEZEITPUNKT() {
	    return _set_aBFRAGEZEITPUNKT;
	}
	
    public void setABFRAGEZEITPUNKT(String value) {
        aBFRAGEZEITPUNKT = value;
        _set_aBFRAGEZEITPUNKT = true;
    }
	
	public void setABFRAGEZEITPUNKT()
	{
		_set_aBFRAGEZEITPUNKT = false;
	}
	
	public String ABFRAGEZEITPUNKT {
	    get {
            if (! _set_aBFRAGEZEITPUNKT) {
               throw new XBException("field aBFRAGEZEITPUNKT not set");
            }
            return aBFRAGEZEITPUNKT;
        }
	    set {
			aBFRAGEZEITPUNKT = value;
	        _set_aBFRAGEZEITPUNKT = true;
	    }
	}
	
        

    // Manipulator for Element FIRMA

	public FIRMA_Typ getFIRMA() {
        // Unlike the attributes, FIRMA has no flag, and null means not set.
        if (fIRMA == null) {
           throw new XBException("field fIRMA not set");
        }
        return fIRMA;
   }
	
	
	public bool isSetFIRMA() {
	    return (fIRMA != null);
	}
	
    /// <summary>
    /// Passing null unsets FIRMA, and encodeContent then throws because FIRMA is required.
    /// </summary>
    public void setFIRMA(FIRMA_Typ value) {
        fIRMA = value;
    }
	
	public FIRMA_Typ FIRMA {
	    get {
            if (fIRMA == null) {
               throw new XBException("field fIRMA not set");
            }
            return fIRMA;
        }
	    set {
			fIRMA = value;
	    }
	}
	
        

    // Manipulator for collection Element FUN

	public IList<FUN_Typ> getFUN() {
        // Creates an empty list on first access, so after a call to getFUN, isSetFUN returns true
        // even if nothing is ever added.
        if (fUN == null) {
            fUN = new List<FUN_Typ>();
        }
        return fUN;
   }
	
	/// <summary>
	/// This is also true after any decode, because decodeContent always assigns a new list, even
	/// when no FUN element is present.
	/// </summary>
	public bool isSetFUN() {
	    return (fUN != null);
	}
	
	/// <summary>
	/// After this call, encodeContent writes no FUN elements, and the next getter call creates a
	/// new empty list.
	/// </summary>
	public void unsetFUN() {
	    fUN = null;
	}

	/// <summary>
	/// The property has no setter; callers change the contents of the returned list in place.
	/// </summary>
	public IList<FUN_Typ> FUN {
		get {
            if (fUN == null) {
                fUN = new List<FUN_Typ>();
            }
    		return fUN;
		}
    }
    
    
	
        

    // Manipulator for collection Element ZWL

	public IList<ZWL_Typ> getZWL() {
        if (zWL == null) {
            zWL = new List<ZWL_Typ>();
        }
        return zWL;
   }
	
	public bool isSetZWL() {
	    return (zWL != null);
	}
	
	public void unsetZWL() {
	    zWL = null;
	}

	public IList<ZWL_Typ> ZWL {
		get {
            if (zWL == null) {
                zWL = new List<ZWL_Typ>();
            }
    		return zWL;
		}
    }
    
    
	
        

    // Manipulator for collection Element PER

	public IList<PER_Typ> getPER() {
        if (pER == null) {
            pER = new List<PER_Typ>();
        }
        return pER;
   }
	
	public bool isSetPER() {
	    return (pER != null);
	}
	
	public void unsetPER() {
	    pER = null;
	}

	public IList<PER_Typ> PER {
		get {
            if (pER == null) {
                pER = new List<PER_Typ>();
            }
    		return pER;
		}
    }
    
    
	
        

    // Manipulator for collection Element VOLLZ

	public IList<VOLLZ_Typ> getVOLLZ() {
        // VOLLZ must hold at least one entry when encoding, but the lazy getter only ensures the
        // list exists.
        if (vOLLZ == null) {
            vOLLZ = new List<VOLLZ_Typ>();
        }
        return vOLLZ;
   }
	
	public bool isSetVOLLZ() {
	    return (vOLLZ != null);
	}
	
	public void unsetVOLLZ() {
	    vOLLZ = null;
	}

	public IList<VOLLZ_Typ> VOLLZ {
		get {
            if (vOLLZ == null) {
                vOLLZ = new List<VOLLZ_Typ>();
            }
    		return vOLLZ;
		}
    }
    
    
	
        

    // Manipulator for collection Element IDENT

	public IList<IDENT_Typ> getIDENT() {
        if (iDENT == null) {
            iDENT = new List<IDENT_Typ>();
        }
        return iDENT;
   }
	
	public bool isSetIDENT() {
	    return (iDENT != null);
	}
	
	public void unsetIDENT() {
	    iDENT = null;
	}

	public IList<IDENT_Typ> IDENT {
		get {
            if (iDENT == null) {
                iDENT = new List<IDENT_Typ>();
            }
    		return iDENT;
		}
    }
    
    
	
        

    // Manipulator for Element KUR

	public String getKUR() {
        if (! _set_kUR) {
           throw new XBException("field kUR not set");
        }
        return kUR;
   }
	
	
	public bool isSetKUR() {
	    return _set_kUR;
	}
	
    public void setKUR(String value) {
        kUR = value;
        _set_kUR = true;
    }
	
	/// <summary>
	/// Clears the KUR flag, so encodeContent writes no KUR element even if kUR still holds text.
	/// </summary>
	public void setKUR()
	{
		_set_kUR = false;
	}
	
	public String KUR {
	    get {
            if (! _set_kUR) {
               throw new XBException("field kUR not set");
            }
            return kUR;
        }
	    set {
			kUR = value;
	        _set_kUR = true;
	    }
	}
	
        

    // Manipulator for collection Element EUID

	public IList<EUID_Typ> getEUID() {
        // EUID is the last child read and written, so any element after the EUID run is treated as
        // leftover content.
        if (eUID == null) {
            eUID = new List<EUID_Typ>();
        }
        return eUID;
   }
	
	public bool isSetEUID() {
	    return (eUID != null);
	}
	
	public void unsetEUID() {
	    eUID = null;
	}

	public IList<EUID_Typ> EUID {
		get {
            if (eUID == null) {
                eUID = new List<EUID_Typ>();
            }
    		return eUID;
		}
    }
    
    
	

    // Encode/decode portion

    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }


    /// <summary>
    /// Matches by local name and by an exact namespace string, so an unqualified FNR attribute
    /// (empty namespace) does not match and falls through to false.
    /// </summary>
    protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
       if (name.CompareTo("FNR") == 0 &&
		   ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
            // FNR, UMFANG and PRUEFSUMME keep the attribute text exactly as read; only STICHTAG
            // and ABFRAGEZEITPUNKT are whitespace-collapsed.
            fNR = text;
            _set_fNR = true;
            return true;
        }
        if (name.CompareTo("STICHTAG") == 0 &&
		   ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
            // Collapsing trims the ends and reduces inner whitespace runs to one space, so " a   b
            // " is stored as "a b".
            text = XBSimpleType.whitespaceCollapse(text);
            sTICHTAG = text;
            _set_sTICHTAG = true;
            return true;
        }
        if (name.CompareTo("UMFANG") == 0 &&
		   ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
            uMFANG = text;
            _set_uMFANG = true;
            return true;
        }
        if (name.CompareTo("PRUEFSUMME") == 0 &&
		   ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
            pRUEFSUMME = text;
            _set_pRUEFSUMME = true;
            return true;
        }
        if (name.CompareTo("ABFRAGEZEITPUNKT") == 0 &&
		   ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
            text = XBSimpleType.whitespaceCollapse(text);
            aBFRAGEZEITPUNKT = text;
            _set_aBFRAGEZEITPUNKT = true;
            return true;
        }
        // decode ignores this result, so an unknown attribute in any namespace is skipped without
        // error.
        return false;

    }

    /// <summary>
    /// Writes only the attributes whose flags are set, each in the response namespace with the
    /// prefix from _auszugResponse_v1.
    /// </summary>
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		if (_set_fNR) {
		String attrVal = fNR;
			encoder.encodeAttr("FNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrVal);
		}
		if (_set_sTICHTAG) {
		String attrVal = sTICHTAG;
			encoder.encodeAttr("STICHTAG", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrVal);
		}
		if (_set_uMFANG) {
		String attrVal = uMFANG;
			encoder.encodeAttr("UMFANG", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrVal);
		}
		if (_set_pRUEFSUMME) {
		String attrVal = pRUEFSUMME;
			encoder.encodeAttr("PRUEFSUMME", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrVal);
		}
		if (_set_aBFRAGEZEITPUNKT) {
		String attrVal = aBFRAGEZEITPUNKT;
			encoder.encodeAttr("ABFRAGEZEITPUNKT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrVal);
		}
    }

    /// <summary>
    /// Reads the children as a strict sequence: exactly one FIRMA, then any number of FUN, ZWL and
    /// PER, one or more VOLLZ, any number of IDENT, an optional KUR and any number of EUID. For
    /// example, FIRMA, PER, PER, VOLLZ, EUID gives empty FUN and ZWL lists, two PER, one VOLLZ, an
    /// empty IDENT list, KUR unset and one EUID.
    /// </summary>
    protected virtual bool decodeContent( XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
		try {
			bool moreContent;
			// For an empty element the reader is not advanced at all, and the missing FIRMA is
			// reported at once.
			if (elementEmpty)
				moreContent = false;
			else
				moreContent = XMLStreamHelper.moveToContentElement(reader);
			// Since FIRMA is required, having no child element at all fails here with a count of
			// zero.
			if (!moreContent)
				throw new XBOccurrencesException(0);
            
			String localName = null;
			String nsUri = null;
      if (moreContent) {
        localName = reader.LocalName;
        nsUri = reader.NamespaceURI;
      }

			// After each consumed child the reader moves to the next element, and localName and
			// nsUri are refreshed only while more content remains.
			if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], nsUri, localName)) {
				fIRMA = new FIRMA_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
                fIRMA.decode(reader, xbContext, false, false);
			    moreContent = XMLStreamHelper.moveToContentElement(reader);
        if( moreContent ) {
			      localName = reader.LocalName;
				    nsUri = reader.NamespaceURI;
        }
            } else {
              // The first child must be FIRMA; any other first element is reported by its own
              // name.
              if( moreContent )
                throw new XBUnexpectedElementException(nsUri, localName);
              throw new XBOccurrencesException(0, "fIRMA");
            }
			// Each repeating run consumes matching elements until the next name differs. That
			// element is left for the following particle, so elements out of order are reported by
			// the VOLLZ check or by the final leftover check.
			int fUNCount = 0;
			fUN = new List<FUN_Typ>();
			if (moreContent) {
				while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], nsUri, localName)) {
					FUN_Typ elem = new FUN_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
                    elem.decode(reader, xbContext, false, false);
                    fUN.Add(elem);
					fUNCount++;
			        moreContent = XMLStreamHelper.moveToContentElement(reader);
    				// Leaves the loop when the content ends. The later loops then see moreContent
    				// false and only create empty lists.
    				if ( !moreContent )
     					break;
					localName = reader.LocalName;
					nsUri = reader.NamespaceURI;
				}
			}
			int zWLCount = 0;
			zWL = new List<ZWL_Typ>();
			if (moreContent) {
				while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], nsUri, localName)) {
					ZWL_Typ elem = new ZWL_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
                    elem.decode(reader, xbContext, false, false);
                    zWL.Add(elem);
					zWLCount++;
			        moreContent = XMLStreamHelper.moveToContentElement(reader);
    				if ( !moreContent )
     					break;
					localName = reader.LocalName;
					nsUri = reader.NamespaceURI;
				}
			}
			int pERCount = 0;
			pER = new List<PER_Typ>();
			if (moreContent) {
				while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], nsUri, localName)) {
					PER_Typ elem = new PER_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
                    elem.decode(reader, xbContext, false, false);
                    pER.Add(elem);
					pERCount++;
			        moreContent = XMLStreamHelper.moveToContentElement(reader);
    				if ( !moreContent )
     					break;
					localName = reader.LocalName;
					nsUri = reader.NamespaceURI;
				}
			}
			int vOLLZCount = 0;
			vOLLZ = new List<VOLLZ_Typ>();
			if (moreContent) {
				while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], nsUri, localName)) {
					VOLLZ_Typ elem = new VOLLZ_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
                    elem.decode(reader, xbContext, false, false);
                    vOLLZ.Add(elem);
					vOLLZCount++;
			        moreContent = XMLStreamHelper.moveToContentElement(reader);
    				if ( !moreContent )
     					break;
					localName = reader.LocalName;
					nsUri = reader.NamespaceURI;
				}
			}
			// If no VOLLZ was found, the error depends on what is left. At the end of content it
			// is an occurrence error; otherwise the element that stopped the scan is reported. For
			// example, with FIRMA, PER, FUN, the FUN run sees PER and stops, PER is consumed, and
			// FUN is then reported as unexpected.
			if (vOLLZCount < 1 && !moreContent) {
				throw new XBOccurrencesException(vOLLZCount, "vOLLZ");
            } else if (vOLLZCount == 0 && moreContent) {
				throw new XBUnexpectedElementException(nsUri, localName);
            }

			int iDENTCount = 0;
			iDENT = new List<IDENT_Typ>();
			if (moreContent) {
				while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[5], nsUri, localName)) {
					IDENT_Typ elem = new IDENT_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
                    elem.decode(reader, xbContext, false, false);
                    iDENT.Add(elem);
					iDENTCount++;
			        moreContent = XMLStreamHelper.moveToContentElement(reader);
    				if ( !moreContent )
     					break;
					localName = reader.LocalName;
					nsUri = reader.NamespaceURI;
				}
			}
			// KUR is optional and taken at most once; a second KUR is not consumed here and ends
			// up as leftover content.
			if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[6], nsUri, localName)) {
				xbContext.decodeSchemaLocationAttrs(reader);
				// KUR is read as plain text content, not decoded as a complex type.
				String tmpStr = reader.ReadString();
				kUR = tmpStr;
				_set_kUR = true;
			    moreContent = XMLStreamHelper.moveToContentElement(reader);
        if( moreContent ) {
			      localName = reader.LocalName;
				    nsUri = reader.NamespaceURI;
        }
            }
			int eUIDCount = 0;
			eUID = new List<EUID_Typ>();
			if (moreContent) {
				while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[7], nsUri, localName)) {
					EUID_Typ elem = new EUID_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
                    elem.decode(reader, xbContext, false, false);
                    eUID.Add(elem);
					eUIDCount++;
			        moreContent = XMLStreamHelper.moveToContentElement(reader);
    				if ( !moreContent )
     					break;
					localName = reader.LocalName;
					nsUri = reader.NamespaceURI;
				}
			}
			// decode passes true here, so any element left after the EUID run is an error. With
			// false, the leftover element is left on the reader for the caller.
			if (decodeAllContent && moreContent) {
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			// The result tells the caller whether the reader stopped on another element.
			return moreContent;
		} catch (XmlException exc) {
			// XML syntax errors from the reader are wrapped in XBException, with the original
			// exception kept as the inner exception.
			throw new XBException(exc.ToString(), exc);
		}

    }

    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
		// FIRMA is checked before anything is written, so a missing FIRMA leaves the encoder
		// untouched.
		if (fIRMA == null) {
			throw new XBException("field fIRMA not set");
        }
        encoder.encodeStartElement("FIRMA", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
        fIRMA.encode(encoder, xbContext, null /* no reflected type info available */, false);
        encoder.encodeEndElement();

		// A null or empty list writes nothing, so an empty FUN list and an unset one give the same
		// output.
		if (fUN != null) {
			foreach (FUN_Typ tmpVar in fUN) {
                encoder.encodeStartElement("FUN", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                tmpVar.encode(encoder, xbContext, null /* no reflected type info available */, false);
                encoder.encodeEndElement();
			}
		}

		if (zWL != null) {
			foreach (ZWL_Typ tmpVar in zWL) {
                encoder.encodeStartElement("ZWL", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                tmpVar.encode(encoder, xbContext, null /* no reflected type info available */, false);
                encoder.encodeEndElement();
			}
		}

		if (pER != null) {
			foreach (PER_Typ tmpVar in pER) {
                encoder.encodeStartElement("PER", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                tmpVar.encode(encoder, xbContext, null /* no reflected type info available */, false);
                encoder.encodeEndElement();
			}
		}
		// This check runs after FIRMA, FUN, ZWL and PER have already been written, so the encoder
		// may hold partial output when it throws.
		if (vOLLZ == null || vOLLZ.Count < 1) {
			throw new XBOccurrencesException(vOLLZ==null ? 0 : vOLLZ.Count);
        }

		if (vOLLZ != null) {
			foreach (VOLLZ_Typ tmpVar in vOLLZ) {
                encoder.encodeStartElement("VOLLZ", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                tmpVar.encode(encoder, xbContext, null /* no reflected type info available */, false);
                encoder.encodeEndElement();
			}
		}

		if (iDENT != null) {
			foreach (IDENT_Typ tmpVar in iDENT) {
                encoder.encodeStartElement("IDENT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                tmpVar.encode(encoder, xbContext, null /* no reflected type info available */, false);
                encoder.encodeEndElement();
			}
		}

		// KUR is written as character content and only while its flag is set; a null kUR with the
		// flag set is still passed to encodeChars.
		if (_set_kUR) {
			encoder.encodeStartElement("KUR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
			String tmpStr = kUR;
			encoder.encodeChars(tmpStr);
            encoder.encodeEndElement();
		}

		if (eUID != null) {
			foreach (EUID_Typ tmpVar in eUID) {
                encoder.encodeStartElement("EUID", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                tmpVar.encode(encoder, xbContext, null /* no reflected type info available */, false);
                encoder.encodeEndElement();
			}
		}

    }



    /// <summary>
    /// Decodes one element whose start tag the reader is positioned on: attributes first, then
    /// either an empty check for a nilled element or the full child sequence.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) { 
        decodeNamespaces(reader);
        // Captured while the reader is still on the element node, before the attribute loop moves
        // it onto attribute nodes.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		// Var for Attributes		
		if (reader.MoveToFirstAttribute()) {
			do {
				String text = reader.Value;
				String nsUri = reader.NamespaceURI;
				String localName = reader.LocalName;
				String prefix = reader.Prefix;
				// Attributes in the XML Schema instance namespace and namespace declarations are
				// not passed to decodeAttr.
				if (nsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && nsUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(localName, nsUri, prefix, text, null, xbContext);
                }
			} while (reader.MoveToNextAttribute());
		}

		validateAttrs(null);

		// A nilled element must have no content, and its children are not read, so FIRMA and VOLLZ
		// are not required in that case.
		if (isNilled) {
		    XMLStreamHelper.assertEmptyElement(reader);
		} else {
		    decodeContent(reader, xbContext, true);
		}
	}
		
    
    /// <summary>
    /// The caller writes the start and end tags; this method fills in attributes and content
    /// between them.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) { 
        encodeNamespaces(encoder);	

		// An xsi:type is written only when the caller declares a different type. The document
		// codec passes null, so no xsi:type appears there.
		if (elemDeclType != null && (! XSD_TYPE.equals(elemDeclType))) {
		    encoder.encodeXsiType(XSD_TYPE);
        }
		
		encodeAttrs(encoder, xbContext);
		// With ignoreContent set, xsi:nil="true" is added after the regular attributes and no
		// children are written, so even a missing FIRMA does not throw.
		if (ignoreContent) {
		    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		} else {
		    encodeContent(encoder, xbContext);
		}
	}
	

} // AUSZUGRESPONSE_Typ

} // namespace auszugResponse_v1
