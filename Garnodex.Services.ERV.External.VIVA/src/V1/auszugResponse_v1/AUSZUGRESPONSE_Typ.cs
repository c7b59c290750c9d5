/*
 * Holds and converts one AUSZUGRESPONSE_Typ XML element, which has five string attributes and
 * eight kinds of child element. decode reads it from an XmlTextReader and encode writes it to an
 * XBXmlEncoder. Each string attribute and the KUR child keep a separate _set flag, so null can be
 * a set value and clearing the flag keeps the old text. FIRMA counts as present only when it is
 * non-null, and each list child counts as present when its list is non-null. decode records
 * whether the element is empty, passes each non-xsi, non-xmlns attribute to decodeAttr, then calls
 * decodeContent, which accepts children only in particleInfo order. encode writes xsi:type when
 * needed, then the attributes, then either xsi:nil or the children in that same order.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
{
  //
  // C# type: AUSZUGRESPONSE_Typ
  // ordering: Sequential
  //
  public class AUSZUGRESPONSE_Typ : XBComplexType
  {
    /// <summary>
    /// Qualified schema type name; encode compares it with the declared element type to decide
    /// whether an xsi:type attribute must be written.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = 
      new XBQualifiedName(
        "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse" 
        ,"AUSZUGRESPONSE_Typ");

    /// <summary>
    /// Expected child names indexed by decodeContent: 0 FIRMA, 1 FUN, 2 ZWL, 3 PER, 4 VOLLZ, 5
    /// IDENT, 6 KUR, 7 EUID; decodeContent accepts children only in this order.
    /// </summary>
    protected static object[] particleInfo = new object[] {
       new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FIRMA"),
       new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FUN"),
       new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZWL"),
       new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "PER"),
       new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "VOLLZ"),
       new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "IDENT"),
       new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "KUR"),
       new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "EUID")
    };

    // XML attributes
    protected System.String fNR;
    /// <summary>
    /// Presence flag for fNR; getters test this flag rather than null, so a value set to null still
    /// counts as set and is still encoded.
    /// </summary>
    protected bool _set_fNR;
    protected System.String sTICHTAG;
    protected bool _set_sTICHTAG;
    protected System.String uMFANG;
    protected bool _set_uMFANG;
    protected System.String pRUEFSUMME;
    protected bool _set_pRUEFSUMME;
    protected System.String aBFRAGEZEITPUNKT;
    protected bool _set_aBFRAGEZEITPUNKT;
    /// <summary>
    /// Set by decode before the attribute loop; when true, decodeContent looks for no children and
    /// fails with an occurrences error, because FIRMA is required.
    /// </summary>
    protected bool elementEmpty;


    // Particles
    protected FIRMA_Typ fIRMA;
    /// <summary>
    /// Repeated children; null means never read or explicitly unset, while a successful
    /// decodeContent replaces each list with a new one, which is empty when no matching element was
    /// read.
    /// </summary>
    protected IList<FUN_Typ> fUN;
    protected IList<ZWL_Typ> zWL;
    protected IList<PER_Typ> pER;
    protected IList<VOLLZ_Typ> vOLLZ;
    protected IList<IDENT_Typ> iDENT;
    /// <summary>
    /// KUR is a single optional text child and is tracked with its own flag, like the attributes.
    /// </summary>
    protected System.String kUR;
    protected bool _set_kUR;
    protected IList<EUID_Typ> eUID;


    /// <summary>
    /// Throws XBException whenever the flag is clear, even if fNR still holds text from before the
    /// parameterless setFNR was called.
    /// </summary>
    public System.String getFNR()
    {
      if (_set_fNR)
               {
        return fNR;
      }
      else
      {
                throw new XBException(
          "field fNR not set");

      }
    }

    public bool isSetFNR()
    {
      return _set_fNR;
    }

    public void setFNR(System.String value)
    {
      this.fNR = value;
      _set_fNR = true;
    }

    /// <summary>
    /// This overload clears only the flag; fNR keeps its old text, but that text is no longer
    /// returned or written by encodeAttrs.
    /// </summary>
    public void setFNR()
    {
      _set_fNR = false;
    }

    /// <summary>
    /// Property form of getFNR and setFNR, with the same flag rules.
    /// </summary>
    public System.String FNR
    {
      get
      {
        if (_set_fNR)
               {
        return fNR;
      }
      else
      {
                throw new XBException(
          "field fNR not set");

      }
      } 
      set 
      {
        this.fNR = value;
        _set_fNR = true;
      }
    }


    /// <summary>
    /// Same flag behaviour as FNR; decodeAttr collapses whitespace in this value when reading, but
    /// setSTICHTAG stores the text unchanged.
    /// </summary>
    public System.String getSTICHTAG()
    {
      if (_set_sTICHTAG)
               {
        return sTICHTAG;
      }
      else
      {
                throw new XBException(
          "field sTICHTAG not set");

      }
    }

    public bool isSetSTICHTAG()
    {
      return _set_sTICHTAG;
    }

    public void setSTICHTAG(System.String value)
    {
      this.sTICHTAG = value;
      _set_sTICHTAG = true;
    }

    public void setSTICHTAG()
    {
      _set_sTICHTAG = false;
    }

    public System.String STICHTAG
    {
      get
      {
        if (_set_sTICHTAG)
               {
        return sTICHTAG;
      }
      else
      {
                throw new XBException(
          "field sTICHTAG not set");

      }
      } 
      set 
      {
        this.sTICHTAG = value;
        _set_sTICHTAG = true;
      }
    }


    /// <summary>
    /// Same flag behaviour as FNR; decoded text is stored exactly as read, with no whitespace
    /// collapsing.
    /// </summary>
    public System.String getUMFANG()
    {
      if (_set_uMFANG)
               {
        return uMFANG;
      }
      else
      {
                throw new XBException(
          "field uMFANG not set");

      }
    }

    public bool isSetUMFANG()
    {
      return _set_uMFANG;
    }

    public void setUMFANG(System.String value)
    {
      this.uMFANG = value;
      _set_uMFANG = true;
    }

    public void setUMFANG()
    {
      _set_uMFANG = false;
    }

    public System.String UMFANG
    {
      get
      {
        if (_set_uMFANG)
               {
        return uMFANG;
      }
      else
      {
                throw new XBException(
          "field uMFANG not set");

      }
      } 
      set 
      {
        this.uMFANG = value;
        _set_uMFANG = true;
      }
    }


    /// <summary>
    /// Same flag behaviour as FNR; decoded text is kept as read.
    /// </summary>
    public System.String getPRUEFSUMME()
    {
      if (_set_pRUEFSUMME)
               {
        return pRUEFSUMME;
      }
      else
      {
                throw new XBException(
          "field pRUEFSUMME not set");

      }
    }

    public bool isSetPRUEFSUMME()
    {
      return _set_pRUEFSUMME;
    }

    public void setPRUEFSUMME(System.String value)
    {
      this.pRUEFSUMME = value;
      _set_pRUEFSUMME = true;
    }

    public void setPRUEFSUMME()
    {
      _set_pRUEFSUMME = false;
    }

    public System.String PRUEFSUMME
    {
      get
      {
        if (_set_pRUEFSUMME)
               {
        return pRUEFSUMME;
      }
      else
      {
                throw new XBException(
          "field pRUEFSUMME not set");

      }
      } 
      set 
      {
        this.pRUEFSUMME = value;
        _set_pRUEFSUMME = true;
      }
    }


    /// <summary>
    /// Like STICHTAG, this value is whitespace-collapsed only on decode, not when set through this
    /// setter.
    /// </summary>
    public System.String getABFRAGEZEITPUNKT()
    {
      if (_set_aBFRAGEZEITPUNKT)
               {
        return aBFRAGEZEITPUNKT;
      }
      else
      {
                throw new XBException(
          "field aBFRAGEZEITPUNKT not set");

      }
    }

    public bool isSetABFRAGEZEITPUNKT()
    {
      return _set_aBFRAGEZEITPUNKT;
    }

    public void setABFRAGEZEITPUNKT(System.String value)
    {
      this.aBFRAGEZEITPUNKT = value;
      _set_aBFRAGEZEITPUNKT = true;
    }

    public void setABFRAGEZEITPUNKT()
    {
      _set_aBFRAGEZEITPUNKT = false;
    }

    public System.String ABFRAGEZEITPUNKT
    {
      get
      {
        if (_set_aBFRAGEZEITPUNKT)
               {
        return aBFRAGEZEITPUNKT;
      }
      else
      {
                throw new XBException(
          "field aBFRAGEZEITPUNKT not set");

      }
      } 
      set 
      {
        this.aBFRAGEZEITPUNKT = value;
        _set_aBFRAGEZEITPUNKT = true;
      }
    }

    /// <summary>
    /// FIRMA has no flag and counts as present only when non-null, so setFIRMA(null) clears it;
    /// after that, getFIRMA and encodeContent both throw.
    /// </summary>
    public FIRMA_Typ getFIRMA()
    {
      if (fIRMA != null)
      {
        return fIRMA;
      }
      else
      {
        throw new XBException(
          "field fIRMA not set");

      }

    }

    public bool isSetFIRMA()
    {
      return (fIRMA != null);
    }

    public void setFIRMA(FIRMA_Typ value)
    {
      this.fIRMA = value;
    }

    public FIRMA_Typ FIRMA
    {
      get
      {
      if (fIRMA != null)
      {
        return fIRMA;
      }
      else
      {
        throw new XBException(
          "field fIRMA not set");

      }
      }
      set
      {
        this.fIRMA = value;
      }
    }
    /// <summary>
    /// Creates an empty list on the first call, so isSetFUN returns true after any read. The stored
    /// list itself is returned, and items added to it are encoded.
    /// </summary>
    public IList<FUN_Typ> getFUN()
    {
      if (fUN == null)
        fUN = new List<FUN_Typ>();
      return fUN;
    }

    public bool isSetFUN()
    {
      return (fUN != null);
    }

    /// <summary>
    /// After this, encodeContent skips FUN, and the next getFUN starts a new empty list.
    /// </summary>
    public void unsetFUN()
    {
      fUN = null;
    }

    /// <summary>
    /// Get-only: callers change the contents of the returned list rather than replacing it.
    /// </summary>
    public IList<FUN_Typ> FUN
    {
      get
      {
        if (fUN == null)
        fUN = new List<FUN_Typ>();
        return fUN;
      }
      
    }
    /// <summary>
    /// Created lazily, with the same rules as FUN.
    /// </summary>
    public IList<ZWL_Typ> getZWL()
    {
      if (zWL == null)
        zWL = new List<ZWL_Typ>();
      return zWL;
    }

    public bool isSetZWL()
    {
      return (zWL != null);
    }

    public void unsetZWL()
    {
      zWL = null;
    }

    public IList<ZWL_Typ> ZWL
    {
      get
      {
        if (zWL == null)
        zWL = new List<ZWL_Typ>();
        return zWL;
      }
      
    }
    public IList<PER_Typ> getPER()
    {
      if (pER == null)
        pER = new List<PER_Typ>();
      return pER;
    }

    public bool isSetPER()
    {
      return (pER != null);
    }

    public void unsetPER()
    {
      pER = null;
    }

    public IList<PER_Typ> PER
    {
      get
      {
        if (pER == null)
        pER = new List<PER_Typ>();
        return pER;
      }
      
    }
    /// <summary>
    /// Created lazily like FUN, but encodeContent throws if this list is null or empty, so at least
    /// one VOLLZ must be added before encoding.
    /// </summary>
    public IList<VOLLZ_Typ> getVOLLZ()
    {
      if (vOLLZ == null)
        vOLLZ = new List<VOLLZ_Typ>();
      return vOLLZ;
    }

    public bool isSetVOLLZ()
    {
      return (vOLLZ != null);
    }

    public void unsetVOLLZ()
    {
      vOLLZ = null;
    }

    public IList<VOLLZ_Typ> VOLLZ
    {
      get
      {
        if (vOLLZ == null)
        vOLLZ = new List<VOLLZ_Typ>();
        return vOLLZ;
      }
      
    }
    public IList<IDENT_Typ> getIDENT()
    {
      if (iDENT == null)
        iDENT = new List<IDENT_Typ>();
      return iDENT;
    }

    public bool isSetIDENT()
    {
      return (iDENT != null);
    }

    public void unsetIDENT()
    {
      iDENT = null;
    }

    public IList<IDENT_Typ> IDENT
    {
      get
      {
        if (iDENT == null)
        iDENT = new List<IDENT_Typ>();
        return iDENT;
      }
      
    }

    /// <summary>
    /// Uses a flag like the attributes; decodeContent sets the flag only when a KUR child is
    /// present.
    /// </summary>
    public System.String getKUR()
    {
      if (_set_kUR)
      {
        return kUR;
      }
      else
      {
        throw new XBException(
          "field kUR not set");

      }
    }

    public bool isSetKUR()
    {
      return _set_kUR;
    }


    public void setKUR(System.String value)
    {
      this.kUR = value;
      _set_kUR = true;
    }

    /// <summary>
    /// Clearing the flag leaves kUR intact but stops encodeContent from writing the KUR element.
    /// </summary>
    public void setKUR()
    {
      _set_kUR = false;
    }

    public System.String KUR
    {
      get
      {
        if (_set_kUR)
        {
          return kUR;
        }
        else
        {
          throw new XBException(
          "field kUR not set");

        }
      }
      set
      {
        this.kUR = value;
        _set_kUR = true;
      }
    }

    /// <summary>
    /// Created lazily like FUN; decodeContent fills it last, after KUR.
    /// </summary>
    public IList<EUID_Typ> getEUID()
    {
      if (eUID == null)
        eUID = new List<EUID_Typ>();
      return eUID;
    }

    public bool isSetEUID()
    {
      return (eUID != null);
    }

    public void unsetEUID()
    {
      eUID = null;
    }

    public IList<EUID_Typ> EUID
    {
      get
      {
        if (eUID == null)
        eUID = new List<EUID_Typ>();
        return eUID;
      }
      
    }

    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    /// <summary>
    /// Matches on local name and on this type's own namespace, so an attribute with no namespace or
    /// with another namespace falls through to false, and decode then ignores it. Returns true once
    /// a value is stored.
    /// </summary>
    protected virtual bool decodeAttr(string name
      , string ns
      , string prefix
      , string text
      , bool[] _attrPresenceFlags
      , XBContext xbContext)
    {
      if (name.CompareTo("FNR") == 0 &&
        (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))
      {
                
        fNR = text;
        _set_fNR = true;
        return true;

      }
      if (name.CompareTo("STICHTAG") == 0 &&
        (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))
      {
        // STICHTAG and ABFRAGEZEITPUNKT collapse whitespace; for example "  a  b " is stored as "a
        // b".
        text = XBSimpleType.whitespaceCollapse(text);        
        sTICHTAG = text;
        _set_sTICHTAG = true;
        return true;

      }
      if (name.CompareTo("UMFANG") == 0 &&
        (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))
      {
                
        uMFANG = text;
        _set_uMFANG = true;
        return true;

      }
      if (name.CompareTo("PRUEFSUMME") == 0 &&
        (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))
      {
                
        pRUEFSUMME = text;
        _set_pRUEFSUMME = true;
        return true;

      }
      if (name.CompareTo("ABFRAGEZEITPUNKT") == 0 &&
        (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0))
      {
        text = XBSimpleType.whitespaceCollapse(text);        
        aBFRAGEZEITPUNKT = text;
        _set_aBFRAGEZEITPUNKT = true;
        return true;

      }
      return false; //attr not found
    }

    /// <summary>
    /// Writes only the attributes whose flag is set, in a fixed order, each qualified with the
    /// document namespace and prefix.
    /// </summary>
    protected virtual void encodeAttrs(XBXmlEncoder encoder
      , XBContext xbContext)
    {

      if (_set_fNR)
      {
        String tmp0 = fNR;
        encoder.encodeAttr("FNR",
                           _auszugResponse_v1.NS_URI,
                           _auszugResponse_v1.NS_PREFIX ,
                           tmp0);
      }
      if (_set_sTICHTAG)
      {
        String tmp1 = sTICHTAG;
        encoder.encodeAttr("STICHTAG",
                           _auszugResponse_v1.NS_URI,
                           _auszugResponse_v1.NS_PREFIX ,
                           tmp1);
      }
      if (_set_uMFANG)
      {
        String tmp2 = uMFANG;
        encoder.encodeAttr("UMFANG",
                           _auszugResponse_v1.NS_URI,
                           _auszugResponse_v1.NS_PREFIX ,
                           tmp2);
      }
      if (_set_pRUEFSUMME)
      {
        String tmp3 = pRUEFSUMME;
        encoder.encodeAttr("PRUEFSUMME",
                           _auszugResponse_v1.NS_URI,
                           _auszugResponse_v1.NS_PREFIX ,
                           tmp3);
      }
      if (_set_aBFRAGEZEITPUNKT)
      {
        String tmp4 = aBFRAGEZEITPUNKT;
        encoder.encodeAttr("ABFRAGEZEITPUNKT",
                           _auszugResponse_v1.NS_URI,
                           _auszugResponse_v1.NS_PREFIX ,
                           tmp4);
      }
    }

    // Decodes all particles.
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext
      , bool decodeAllContent)
    {
      try
      {
      bool move;
      if (!elementEmpty)
                {
        // Moves to the next child element; false means there is no child to read.
        move = XMLStreamHelper.moveToContentElement(reader);
      }
      else
      {
        move = false;
      }
      if (move)
      {
        string localName = null;
        string ns = null;
        localName = reader.LocalName;
        ns = reader.NamespaceURI;
        // FIRMA must be the first child; any other first element is reported as unexpected.
        if (move && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName))
          {

                fIRMA = new FIRMA_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            fIRMA.decode(reader, xbContext, false, false);

          // After each decoded child the reader is advanced and the name and namespace are
          // refreshed, so the next check tests the following element.
          move = XMLStreamHelper.moveToContentElement(reader);
        if (move) {
            localName = reader.LocalName;
        ns = reader.NamespaceURI;
        }

        }
        else
        {
          if (move)
                    throw new XBUnexpectedElementException(ns, localName);
          else

                    throw new XBOccurrencesException( 0, "fIRMA");
        }

        // Each repeated group loops while the current element matches, then leaves move and the
        // name on the first non-matching element for the next group. Zero matches are allowed for
        // FUN, ZWL, PER, IDENT and EUID.
        int tmpCount5 = 0;
        fUN =  new List<FUN_Typ>();
        if (move) {
        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, localName))
        {
                FUN_Typ tmp5 = new FUN_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            tmp5.decode(reader, xbContext, false, false);
          fUN.Add(tmp5);
          tmpCount5++;

          move = XMLStreamHelper.moveToContentElement(reader);
        if (!move) {
          break;
                }
        localName = reader.LocalName;
        ns = reader.NamespaceURI;
        }
        }

        int tmpCount6 = 0;
        zWL =  new List<ZWL_Typ>();
        if (move) {
        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, localName))
        {
                ZWL_Typ tmp6 = new ZWL_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            tmp6.decode(reader, xbContext, false, false);
          zWL.Add(tmp6);
          tmpCount6++;

          move = XMLStreamHelper.moveToContentElement(reader);
        if (!move) {
          break;
                }
        localName = reader.LocalName;
        ns = reader.NamespaceURI;
        }
        }

        int tmpCount7 = 0;
        pER =  new List<PER_Typ>();
        if (move) {
        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], ns, localName))
        {
                PER_Typ tmp7 = new PER_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            tmp7.decode(reader, xbContext, false, false);
          pER.Add(tmp7);
          tmpCount7++;

          move = XMLStreamHelper.moveToContentElement(reader);
        if (!move) {
          break;
                }
        localName = reader.LocalName;
        ns = reader.NamespaceURI;
        }
        }

        int tmpCount8 = 0;
        vOLLZ =  new List<VOLLZ_Typ>();
        if (move) {
        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], ns, localName))
        {
                VOLLZ_Typ tmp8 = new VOLLZ_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            tmp8.decode(reader, xbContext, false, false);
          vOLLZ.Add(tmp8);
          tmpCount8++;

          move = XMLStreamHelper.moveToContentElement(reader);
        if (!move) {
          break;
                }
        localName = reader.LocalName;
        ns = reader.NamespaceURI;
        }
        }
        // VOLLZ needs at least one element. With none and nothing left, this is an occurrences
        // error; with none and another element present, that element is unexpected. For example,
        // with FIRMA, PER, FUN, the PER loop stops at FUN, VOLLZ finds zero, and FUN is reported.
        if (tmpCount8 < 1 && !move)
                  throw new XBOccurrencesException(tmpCount8, "vOLLZ");
        if (tmpCount8 == 0 & move)
                  throw new XBUnexpectedElementException(ns, localName);

        int tmpCount9 = 0;
        iDENT =  new List<IDENT_Typ>();
        if (move) {
        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], ns, localName))
        {
                IDENT_Typ tmp9 = new IDENT_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            tmp9.decode(reader, xbContext, false, false);
          iDENT.Add(tmp9);
          tmpCount9++;

          move = XMLStreamHelper.moveToContentElement(reader);
        if (!move) {
          break;
                }
        localName = reader.LocalName;
        ns = reader.NamespaceURI;
        }
        }

        // KUR is optional and is read as plain text with ReadString instead of a nested decode.
        if (move && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], ns, localName))
          {
        xbContext.decodeSchemaLocationAttrs(reader);

        System.String valKUR = reader.ReadString();

        kUR = valKUR;
        _set_kUR = true;

        move = XMLStreamHelper.moveToContentElement(reader);
        if (move) {
            localName = reader.LocalName;
        ns = reader.NamespaceURI;
        }

        }

        int tmpCount11 = 0;
        eUID =  new List<EUID_Typ>();
        if (move) {
        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], ns, localName))
        {
                EUID_Typ tmp11 = new EUID_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            tmp11.decode(reader, xbContext, false, false);
          eUID.Add(tmp11);
          tmpCount11++;

          move = XMLStreamHelper.moveToContentElement(reader);
        if (!move) {
          break;
                }
        localName = reader.LocalName;
        ns = reader.NamespaceURI;
        }
        }
        // With decodeAllContent, anything left after the EUID group is an error. For example,
        // FIRMA, VOLLZ, VOLLZ, EUID gives two VOLLZ and one EUID, then move is false and false is
        // returned.
        if (decodeAllContent && move)
                  throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
      }
      else
      {
        // Reached when the element is empty or has no child element, since FIRMA is required.
        throw new XBOccurrencesException(0);

      }

        // True only when decodeAllContent is false and an element not handled here follows.
        return move;  // next element not decoded/handled here
      }
      catch (XmlException xe)
      {
        // XML syntax errors from the reader are rewrapped as XBException, with the original as the
        // inner exception.
        throw new XBException(xe.ToString(), xe);
      }
    } // decodeContent()

    /// <summary>
    /// Writes children in the same order decodeContent accepts them, so the output can be decoded
    /// again. Each child gets its start and end element here, while the child's encode writes only
    /// its attributes and content.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
      
        // FIRMA is checked first, so nothing is written for a response without it.
        if (fIRMA == null) {
          throw new XBException("field fIRMA not set");
        }
                
        encoder.encodeStartElement("FIRMA",
              _auszugResponse_v1.NS_URI,
              _auszugResponse_v1.NS_PREFIX);
        fIRMA.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();

      if (fUN != null) {

        foreach (FUN_Typ p in fUN)
        {
        
        encoder.encodeStartElement("FUN",
              _auszugResponse_v1.NS_URI,
              _auszugResponse_v1.NS_PREFIX);
            p.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();

        }
      }

      if (zWL != null) {

        foreach (ZWL_Typ p in zWL)
        {
        
        encoder.encodeStartElement("ZWL",
              _auszugResponse_v1.NS_URI,
              _auszugResponse_v1.NS_PREFIX);
            p.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();

        }
      }

      if (pER != null) {

        foreach (PER_Typ p in pER)
        {
        
        encoder.encodeStartElement("PER",
              _auszugResponse_v1.NS_URI,
              _auszugResponse_v1.NS_PREFIX);
            p.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();

        }
      }

      // Mirrors the decode rule of at least one VOLLZ; FIRMA, FUN, ZWL and PER have already been
      // written when this throws.
      if (vOLLZ == null || vOLLZ.Count <1) {
        throw new XBOccurrencesException(vOLLZ == null? 0: vOLLZ.Count);
      }
      if (vOLLZ != null) {

        foreach (VOLLZ_Typ p in vOLLZ)
        {
        
        encoder.encodeStartElement("VOLLZ",
              _auszugResponse_v1.NS_URI,
              _auszugResponse_v1.NS_PREFIX);
            p.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();

        }
      }

      if (iDENT != null) {

        foreach (IDENT_Typ p in iDENT)
        {
        
        encoder.encodeStartElement("IDENT",
              _auszugResponse_v1.NS_URI,
              _auszugResponse_v1.NS_PREFIX);
            p.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();

        }
      }

      // KUR follows its flag, not null, and is written as text content inside a KUR element.
      if (_set_kUR) {
        encoder.encodeStartElement("KUR",
              _auszugResponse_v1.NS_URI,
              _auszugResponse_v1.NS_PREFIX);
        String valKUR = kUR;
        encoder.encodeChars(valKUR);
        encoder.encodeEndElement();

      }

      if (eUID != null) {

        foreach (EUID_Typ p in eUID)
        {
        
        encoder.encodeStartElement("EUID",
              _auszugResponse_v1.NS_URI,
              _auszugResponse_v1.NS_PREFIX);
            p.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();

        }
      }

    }

    /// <summary>
    /// Expects the reader on this element's start tag. If isNilled is true, the element must be
    /// empty and no children are decoded.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext
      , bool isNilled, bool hasDefault)
    {
        base.decodeNamespaces(reader);

      // Checked before the attribute loop moves the reader onto the attributes; decodeContent uses
      // it to skip the search for children.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      // decode all the new element's attributes
      for (bool attrFound = reader.MoveToFirstAttribute(); attrFound; attrFound = reader.MoveToNextAttribute())
      {
          String text = reader.Value;
          String ns = reader.NamespaceURI;
          String name = reader.LocalName, prefix = reader.Prefix;

          // Namespace declarations and xsi attributes are skipped. decodeAttr's return value is
          // ignored, so any attribute it does not match is dropped without error.
          if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
            ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
          {
              decodeAttr(name, ns, prefix, text, null, xbContext);
          }
      }
      validateAttrs(null);

      if (isNilled)
            {
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else
      {
        // decodeAllContent is true here, so any extra trailing children make the decode fail.
        decodeContent(reader, xbContext, true);
      }
    } // decode()

    /// <summary>
    /// elemDeclType is the type declared by the enclosing element; passing null, as
    /// AUSZUG_V1_RESPONSE_CC does, means xsi:type is never written.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext
       ,XBQualifiedName elemDeclType,bool ignoreContent)
    {
      base.encodeNamespaces(encoder);

      if (elemDeclType != null && !(XSD_TYPE.equals(elemDeclType)))
      {
            encoder.encodeXsiType(XSD_TYPE);
      }

      // Attributes are written before any content because they belong on the start tag the caller
      // has already opened.
      encodeAttrs(encoder, xbContext);
      if (ignoreContent)
      {
        // With ignoreContent, the element is marked nil and no children are written, so the FIRMA
        // and VOLLZ checks do not run.
        encoder.encodeAttr("nil",
          "http://www.w3.org/2001/XMLSchema-instance",
          "xsi", "true");
        return;
      }
      encodeContent(encoder, xbContext);

    } // encode()

  }
}
