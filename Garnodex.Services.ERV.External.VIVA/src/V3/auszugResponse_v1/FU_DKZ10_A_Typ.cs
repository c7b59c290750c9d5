using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1;
using System;
using System.Collections.Generic;


namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1 {

///<summary>
///Mapping class for the XML Schema complex type "FU_DKZ10_A_Typ".
///</summary>
public class FU_DKZ10_A_Typ : XBComplexType {

    public static readonly XBQualifiedName XSD_TYPE
        = new XBQualifiedName(_auszugResponse_v1.NS_URI, 
                              "FU_DKZ10_A_Typ");

    /// <summary>
    /// Names of the child elements in schema sequence order; decodeContent indexes this array by
    /// position, so entries must not be reordered or removed.
    /// </summary>
    protected static object[] particleInfo = {
        new XBQualifiedName(_auszugResponse_v1.NS_URI, "DATVON")
        , new XBQualifiedName(_auszugResponse_v1.NS_URI, "DATBIS")
        , new XBQualifiedName(_auszugResponse_v1.NS_URI, "WHR")
        , new XBQualifiedName(_auszugResponse_v1.NS_URI, "KAPITAL")
        , new XBQualifiedName(_auszugResponse_v1.NS_URI, "BEZUGSPERSON")
        , new XBQualifiedName(_auszugResponse_v1.NS_URI, "VART")
        , new XBQualifiedName(_auszugResponse_v1.NS_URI, "VSBEIDE")
        , new XBQualifiedName(_auszugResponse_v1.NS_URI, "TXTVERTR")
        , new XBQualifiedName(_auszugResponse_v1.NS_URI, "VERTRETUNGSBEFUGTNURFUER")
        , new XBQualifiedName(_auszugResponse_v1.NS_URI, "TEXT") };
    /// <summary>
    /// Each scalar keeps a separate set flag, because a default such as false or 0 cannot otherwise
    /// be told apart from an absent value.
    /// </summary>
    protected string vNR;
    protected bool _set_vNR = false;

    protected bool aUFRECHT;
    protected bool _set_aUFRECHT = false;

    protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;

    protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
    protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;

    ///<summary>
    ///Gets the value of the "VNR" attribute.
    ///</summary>
    public string getVNR() {
        // Reading an unset value throws rather than returning the default held in the field.
        if ( !_set_vNR ) {
            throw new XBException( "field vNR not set" );
        }
        return vNR ;
    }

    ///<summary>
    ///Returns true if the "VNR" attribute is set.
    ///</summary>
    public bool isSetVNR() {
        return _set_vNR ;
    }

    ///<summary>
    ///Sets the value of the "VNR" attribute.
    ///</summary>
    public void setVNR( string value ) {
        vNR = value;
        _set_vNR = true ;
    }

    ///<summary>
    ///Unsets the "VNR" attribute.
    ///</summary>
    public void setVNR() {
        // Unsetting clears only the flag; the old value stays in the field but is neither returned
        // nor encoded.
        _set_vNR = false ;
    }

    ///<summary>
    ///Gets or sets the value of the "VNR" attribute.
    ///</summary>
    public string VNR {
        get {
            if ( !_set_vNR ) {
                throw new XBException( "field vNR not set" );
            }
            return vNR ;
        }
        set {
            vNR = value;
            _set_vNR = true ;
        }
    }

    ///<summary>
    ///Gets the value of the "AUFRECHT" attribute.
    ///</summary>
    public bool getAUFRECHT() {
        if ( !_set_aUFRECHT ) {
            throw new XBException( "field aUFRECHT not set" );
        }
        return aUFRECHT ;
    }

    ///<summary>
    ///Returns true if the "AUFRECHT" attribute is set.
    ///</summary>
    public bool isSetAUFRECHT() {
        return _set_aUFRECHT ;
    }

    ///<summary>
    ///Sets the value of the "AUFRECHT" attribute.
    ///</summary>
    public void setAUFRECHT( bool value ) {
        aUFRECHT = value;
        _set_aUFRECHT = true ;
    }

    ///<summary>
    ///Unsets the "AUFRECHT" attribute.
    ///</summary>
    public void setAUFRECHT() {
        _set_aUFRECHT = false ;
    }

    ///<summary>
    ///Gets or sets the value of the "AUFRECHT" attribute.
    ///</summary>
    public bool AUFRECHT {
        get {
            if ( !_set_aUFRECHT ) {
                throw new XBException( "field aUFRECHT not set" );
            }
            return aUFRECHT ;
        }
        set {
            aUFRECHT = value;
            _set_aUFRECHT = true ;
        }
    }

    ///<summary>
    ///Gets the value of the "MIT_FIRMA_GELOESCHT_DURCH_VNR" attribute.
    ///</summary>
    public string getMIT_FIRMA_GELOESCHT_DURCH_VNR() {
        if ( !_set_mIT_FIRMA_GELOESCHT_DURCH_VNR ) {
            throw new XBException( "field mIT_FIRMA_GELOESCHT_DURCH_VNR not set" );
        }
        return mIT_FIRMA_GELOESCHT_DURCH_VNR ;
    }

    ///<summary>
    ///Returns true if the "MIT_FIRMA_GELOESCHT_DURCH_VNR" attribute is set.
    ///</summary>
    public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR() {
        return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR ;
    }

    ///<summary>
    ///Sets the value of the "MIT_FIRMA_GELOESCHT_DURCH_VNR" attribute.
    ///</summary>
    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR( string value ) {
        mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true ;
    }

    ///<summary>
    ///Unsets the "MIT_FIRMA_GELOESCHT_DURCH_VNR" attribute.
    ///</summary>
    public void setMIT_FIRMA_GELOESCHT_DURCH_VNR() {
        _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false ;
    }

    ///<summary>
    ///Gets or sets the value of the "MIT_FIRMA_GELOESCHT_DURCH_VNR" attribute.
    ///</summary>
    public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
        get {
            if ( !_set_mIT_FIRMA_GELOESCHT_DURCH_VNR ) {
                throw new XBException( "field mIT_FIRMA_GELOESCHT_DURCH_VNR not set" );
            }
            return mIT_FIRMA_GELOESCHT_DURCH_VNR ;
        }
        set {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true ;
        }
    }

    ///<summary>
    ///Gets the value of the "MIT_ZWL_GELOESCHT_DURCH_VNR" attribute.
    ///</summary>
    public string getMIT_ZWL_GELOESCHT_DURCH_VNR() {
        if ( !_set_mIT_ZWL_GELOESCHT_DURCH_VNR ) {
            throw new XBException( "field mIT_ZWL_GELOESCHT_DURCH_VNR not set" );
        }
        return mIT_ZWL_GELOESCHT_DURCH_VNR ;
    }

    ///<summary>
    ///Returns true if the "MIT_ZWL_GELOESCHT_DURCH_VNR" attribute is set.
    ///</summary>
    public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR() {
        return _set_mIT_ZWL_GELOESCHT_DURCH_VNR ;
    }

    ///<summary>
    ///Sets the value of the "MIT_ZWL_GELOESCHT_DURCH_VNR" attribute.
    ///</summary>
    public void setMIT_ZWL_GELOESCHT_DURCH_VNR( string value ) {
        mIT_ZWL_GELOESCHT_DURCH_VNR = value;
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true ;
    }

    ///<summary>
    ///Unsets the "MIT_ZWL_GELOESCHT_DURCH_VNR" attribute.
    ///</summary>
    public void setMIT_ZWL_GELOESCHT_DURCH_VNR() {
        _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false ;
    }

    ///<summary>
    ///Gets or sets the value of the "MIT_ZWL_GELOESCHT_DURCH_VNR" attribute.
    ///</summary>
    public string MIT_ZWL_GELOESCHT_DURCH_VNR {
        get {
            if ( !_set_mIT_ZWL_GELOESCHT_DURCH_VNR ) {
                throw new XBException( "field mIT_ZWL_GELOESCHT_DURCH_VNR not set" );
            }
            return mIT_ZWL_GELOESCHT_DURCH_VNR ;
        }
        set {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true ;
        }
    }

    /// <summary>
    /// DATVON is set when this reference is non-null; a present element can still be nilled, which
    /// is separate from being unset.
    /// </summary>
    protected XBNillableElem<string> dATVON;

    ///<summary>
    ///Gets the value of the "DATVON" element.
    ///</summary>
    public XBNillableElem<string> getDATVON() {
        // An unset element throws instead of returning null, so callers should check isSetDATVON
        // first.
        if ( dATVON == null ) {
            throw new XBException( "field dATVON not set" );
        }
        return dATVON;
    }

    ///<summary>
    ///Returns true if the "DATVON" element is set.
    ///</summary>
    public bool isSetDATVON() {
        return dATVON != null;
    }

    ///<summary>
    ///Sets the value of the "DATVON" element.
    ///</summary>
    public void setDATVON( XBNillableElem<string> value) {
        dATVON = value;
    }

    ///<summary>
    ///Gets or sets the value of the "DATVON" element.
    ///</summary>
    public XBNillableElem<string> DATVON {
        get {
            if ( dATVON == null ) {
                throw new XBException( "field dATVON not set" );
            }
            return dATVON;
        }
        set {
            dATVON = value;
        }
    }

    protected string dATBIS;
    protected bool _set_dATBIS = false;

    ///<summary>
    ///Gets the value of the "DATBIS" element.
    ///</summary>
    public string getDATBIS() {
        if ( !_set_dATBIS ) {
            throw new XBException( "field dATBIS not set" );
        }
        return dATBIS ;
    }

    ///<summary>
    ///Returns true if the "DATBIS" element is set.
    ///</summary>
    public bool isSetDATBIS() {
        return _set_dATBIS ;
    }

    ///<summary>
    ///Sets the value of the "DATBIS" element.
    ///</summary>
    public void setDATBIS( string value ) {
        dATBIS = value;
        _set_dATBIS = true ;
    }

    ///<summary>
    ///Unsets the "DATBIS" element.
    ///</summary>
    public void setDATBIS() {
        _set_dATBIS = false ;
    }

    ///<summary>
    ///Gets or sets the value of the "DATBIS" element.
    ///</summary>
    public string DATBIS {
        get {
            if ( !_set_dATBIS ) {
                throw new XBException( "field dATBIS not set" );
            }
            return dATBIS ;
        }
        set {
            dATBIS = value;
            _set_dATBIS = true ;
        }
    }

    protected string wHR;
    protected bool _set_wHR = false;

    ///<summary>
    ///Gets the value of the "WHR" element.
    ///</summary>
    public string getWHR() {
        if ( !_set_wHR ) {
            throw new XBException( "field wHR not set" );
        }
        return wHR ;
    }

    ///<summary>
    ///Returns true if the "WHR" element is set.
    ///</summary>
    public bool isSetWHR() {
        return _set_wHR ;
    }

    ///<summary>
    ///Sets the value of the "WHR" element.
    ///</summary>
    public void setWHR( string value ) {
        wHR = value;
        _set_wHR = true ;
    }

    ///<summary>
    ///Unsets the "WHR" element.
    ///</summary>
    public void setWHR() {
        _set_wHR = false ;
    }

    ///<summary>
    ///Gets or sets the value of the "WHR" element.
    ///</summary>
    public string WHR {
        get {
            if ( !_set_wHR ) {
                throw new XBException( "field wHR not set" );
            }
            return wHR ;
        }
        set {
            wHR = value;
            _set_wHR = true ;
        }
    }

    /// <summary>
    /// KAPITAL is decoded as decimal and written with at most 4 fraction digits.
    /// </summary>
    protected decimal kAPITAL;
    protected bool _set_kAPITAL = false;

    ///<summary>
    ///Gets the value of the "KAPITAL" element.
    ///</summary>
    public decimal getKAPITAL() {
        if ( !_set_kAPITAL ) {
            throw new XBException( "field kAPITAL not set" );
        }
        return kAPITAL ;
    }

    ///<summary>
    ///Returns true if the "KAPITAL" element is set.
    ///</summary>
    public bool isSetKAPITAL() {
        return _set_kAPITAL ;
    }

    ///<summary>
    ///Sets the value of the "KAPITAL" element.
    ///</summary>
    public void setKAPITAL( decimal value ) {
        kAPITAL = value;
        _set_kAPITAL = true ;
    }

    ///<summary>
    ///Unsets the "KAPITAL" element.
    ///</summary>
    public void setKAPITAL() {
        _set_kAPITAL = false ;
    }

    ///<summary>
    ///Gets or sets the value of the "KAPITAL" element.
    ///</summary>
    public decimal KAPITAL {
        get {
            if ( !_set_kAPITAL ) {
                throw new XBException( "field kAPITAL not set" );
            }
            return kAPITAL ;
        }
        set {
            kAPITAL = value;
            _set_kAPITAL = true ;
        }
    }

    protected string bEZUGSPERSON;
    protected bool _set_bEZUGSPERSON = false;

    ///<summary>
    ///Gets the value of the "BEZUGSPERSON" element.
    ///</summary>
    public string getBEZUGSPERSON() {
        if ( !_set_bEZUGSPERSON ) {
            throw new XBException( "field bEZUGSPERSON not set" );
        }
        return bEZUGSPERSON ;
    }

    ///<summary>
    ///Returns true if the "BEZUGSPERSON" element is set.
    ///</summary>
    public bool isSetBEZUGSPERSON() {
        return _set_bEZUGSPERSON ;
    }

    ///<summary>
    ///Sets the value of the "BEZUGSPERSON" element.
    ///</summary>
    public void setBEZUGSPERSON( string value ) {
        bEZUGSPERSON = value;
        _set_bEZUGSPERSON = true ;
    }

    ///<summary>
    ///Unsets the "BEZUGSPERSON" element.
    ///</summary>
    public void setBEZUGSPERSON() {
        _set_bEZUGSPERSON = false ;
    }

    ///<summary>
    ///Gets or sets the value of the "BEZUGSPERSON" element.
    ///</summary>
    public string BEZUGSPERSON {
        get {
            if ( !_set_bEZUGSPERSON ) {
                throw new XBException( "field bEZUGSPERSON not set" );
            }
            return bEZUGSPERSON ;
        }
        set {
            bEZUGSPERSON = value;
            _set_bEZUGSPERSON = true ;
        }
    }

    /// <summary>
    /// VART and VSBEIDE are complex children decoded by their own type; a null reference means the
    /// element is absent.
    /// </summary>
    protected CODE_TEXT_Typ vART;

    ///<summary>
    ///Gets the value of the "VART" element.
    ///</summary>
    public CODE_TEXT_Typ getVART() {
        if ( vART == null ) {
            throw new XBException( "field vART not set" );
        }
        return vART;
    }

    ///<summary>
    ///Returns true if the "VART" element is set.
    ///</summary>
    public bool isSetVART() {
        return vART != null;
    }

    ///<summary>
    ///Sets the value of the "VART" element.
    ///</summary>
    public void setVART( CODE_TEXT_Typ value) {
        vART = value;
    }

    ///<summary>
    ///Gets or sets the value of the "VART" element.
    ///</summary>
    public CODE_TEXT_Typ VART {
        get {
            if ( vART == null ) {
                throw new XBException( "field vART not set" );
            }
            return vART;
        }
        set {
            vART = value;
        }
    }

    protected CODE_TEXT_Typ vSBEIDE;

    ///<summary>
    ///Gets the value of the "VSBEIDE" element.
    ///</summary>
    public CODE_TEXT_Typ getVSBEIDE() {
        if ( vSBEIDE == null ) {
            throw new XBException( "field vSBEIDE not set" );
        }
        return vSBEIDE;
    }

    ///<summary>
    ///Returns true if the "VSBEIDE" element is set.
    ///</summary>
    public bool isSetVSBEIDE() {
        return vSBEIDE != null;
    }

    ///<summary>
    ///Sets the value of the "VSBEIDE" element.
    ///</summary>
    public void setVSBEIDE( CODE_TEXT_Typ value) {
        vSBEIDE = value;
    }

    ///<summary>
    ///Gets or sets the value of the "VSBEIDE" element.
    ///</summary>
    public CODE_TEXT_Typ VSBEIDE {
        get {
            if ( vSBEIDE == null ) {
                throw new XBException( "field vSBEIDE not set" );
            }
            return vSBEIDE;
        }
        set {
            vSBEIDE = value;
        }
    }

    /// <summary>
    /// The list properties never return null: reading them creates an empty list, which also makes
    /// isSet return true afterwards.
    /// </summary>
    protected IList<string> tXTVERTR;

    ///<summary>
    ///Gets the value of the "TXTVERTR" element.
    ///</summary>
    public IList<string> getTXTVERTR() {
        // Calling this getter creates the list, so isSetTXTVERTR becomes true even if nothing is
        // added.
        if ( tXTVERTR == null ) {
            tXTVERTR = new List<string>();
        }
        return tXTVERTR;
    }

    ///<summary>
    ///Returns true if the "TXTVERTR" element is set.
    ///</summary>
    public bool isSetTXTVERTR() {
        return tXTVERTR != null;
    }

    ///<summary>
    ///Unsets the "TXTVERTR" element.
    ///</summary>
    public void unsetTXTVERTR() {
        tXTVERTR = null;
    }

    ///<summary>
    ///Gets the value of the "TXTVERTR" element.
    ///</summary>
    public IList<string> TXTVERTR {
        get {
            if ( tXTVERTR == null ) {
                tXTVERTR = new List<string>();
            }
            return tXTVERTR;
        }
    }

    protected IList<string> vERTRETUNGSBEFUGTNURFUER;

    ///<summary>
    ///Gets the value of the "VERTRETUNGSBEFUGTNURFUER" element.
    ///</summary>
    public IList<string> getVERTRETUNGSBEFUGTNURFUER() {
        if ( vERTRETUNGSBEFUGTNURFUER == null ) {
            vERTRETUNGSBEFUGTNURFUER = new List<string>();
        }
        return vERTRETUNGSBEFUGTNURFUER;
    }

    ///<summary>
    ///Returns true if the "VERTRETUNGSBEFUGTNURFUER" element is set.
    ///</summary>
    public bool isSetVERTRETUNGSBEFUGTNURFUER() {
        return vERTRETUNGSBEFUGTNURFUER != null;
    }

    ///<summary>
    ///Unsets the "VERTRETUNGSBEFUGTNURFUER" element.
    ///</summary>
    public void unsetVERTRETUNGSBEFUGTNURFUER() {
        vERTRETUNGSBEFUGTNURFUER = null;
    }

    ///<summary>
    ///Gets the value of the "VERTRETUNGSBEFUGTNURFUER" element.
    ///</summary>
    public IList<string> VERTRETUNGSBEFUGTNURFUER {
        get {
            if ( vERTRETUNGSBEFUGTNURFUER == null ) {
                vERTRETUNGSBEFUGTNURFUER = new List<string>();
            }
            return vERTRETUNGSBEFUGTNURFUER;
        }
    }

    protected IList<string> tEXT;

    ///<summary>
    ///Gets the value of the "TEXT" element.
    ///</summary>
    public IList<string> getTEXT() {
        if ( tEXT == null ) {
            tEXT = new List<string>();
        }
        return tEXT;
    }

    ///<summary>
    ///Returns true if the "TEXT" element is set.
    ///</summary>
    public bool isSetTEXT() {
        return tEXT != null;
    }

    ///<summary>
    ///Unsets the "TEXT" element.
    ///</summary>
    public void unsetTEXT() {
        tEXT = null;
    }

    ///<summary>
    ///Gets the value of the "TEXT" element.
    ///</summary>
    public IList<string> TEXT {
        get {
            if ( tEXT == null ) {
                tEXT = new List<string>();
            }
            return tEXT;
        }
    }

    /// <summary>
    /// Set on every decode, it decides whether decodeContent reads any child elements at all.
    /// </summary>
    protected bool elementEmpty;

    protected virtual void validateAttrs( bool[] _attrPresenceFlags ) {
    }

    protected virtual bool decodeAttr( String name, 
                               String ns, 
                               String prefix, 
                               String text,
                               bool[] _attrPresenceFlags,
                               XBContext xbContext ) {
        // Attributes are matched by local name and by the response namespace together; an
        // attribute with the same name in another namespace is not taken, and false is returned
        // for it.
        if (name.CompareTo("VNR") == 0
            && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
            vNR = text;
            _set_vNR = true ;
            return true;
        }
        if (name.CompareTo("AUFRECHT") == 0
            && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
            // Whitespace is collapsed first because boolean attribute values may carry surrounding
            // whitespace that the parser would reject.
            text = XBSimpleType.whitespaceCollapse( text );
            aUFRECHT = XBSimpleType.parseBoolean( text );
            _set_aUFRECHT = true ;
            return true;
        }
        if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0
            && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true ;
            return true;
        }
        if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0
            && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0) {
            mIT_ZWL_GELOESCHT_DURCH_VNR = text;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true ;
            return true;
        }
        // Returning false marks an attribute this type does not recognise; the caller here ignores
        // that result.
        return false;
    }

    protected virtual void encodeAttrs( XBXmlEncoder encoder, XBContext xbContext ) {
        if (_set_vNR) {
            String attrValue = vNR;
            encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, 
                _auszugResponse_v1.NS_PREFIX, attrValue); 
        }
        if (_set_aUFRECHT) {
            String attrValue = aUFRECHT?"true":"false";
            encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, 
                _auszugResponse_v1.NS_PREFIX, attrValue); 
        }
        if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
            String attrValue = mIT_FIRMA_GELOESCHT_DURCH_VNR;
            encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, 
                _auszugResponse_v1.NS_PREFIX, attrValue); 
        }
        if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
            String attrValue = mIT_ZWL_GELOESCHT_DURCH_VNR;
            encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, 
                _auszugResponse_v1.NS_PREFIX, attrValue); 
        }
   }

   protected virtual bool decodeContent( System.Xml.XmlTextReader reader,
                               XBContext xbContext, bool decodeAllContent ) {
        try {
        bool more;

        // For an empty element such as <X/> there is no content to read, so every optional
        // particle is left unset.
        if (elementEmpty ) {
            more = false;
        } else {
            more = XMLStreamHelper.moveToContentElement(reader);
        }

        if (more) {
            String localName = null;
            String nsURI = null;
            localName = reader.LocalName;
            nsURI = reader.NamespaceURI;
            

            // Particles are matched strictly in schema order; an element that arrives out of order
            // is not matched here and ends up rejected as unexpected by the final check.
            if (more && XBQualifiedName.namesMatch( (XBQualifiedName) particleInfo[0], nsURI, localName )) {
                dATVON = new XBNillableElem<String>();
                dATVON.isNilled = XMLStreamHelper.isElementNilled( reader );
                xbContext.decodeSchemaLocationAttrs( reader );
                String s = reader.ReadString();
                // A nilled DATVON must have no text; its elemValue stays unset, and the nil flag
                // is kept so the element is written back with xsi:nil.
                if ( dATVON.isNilled ) {
                    if ( s.Length != 0 ) {
                        throw new XBException( "nilled element contains content" );
                    }
                } else {
                    dATVON.elemValue = s;
                }
                more = XMLStreamHelper.moveToContentElement(reader);
                if (more) {
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                }
            }

            if (more && XBQualifiedName.namesMatch( (XBQualifiedName) particleInfo[1], nsURI, localName )) {
                xbContext.decodeSchemaLocationAttrs( reader );
                String s = reader.ReadString();
                dATBIS = s;
                _set_dATBIS = true ;
                more = XMLStreamHelper.moveToContentElement(reader);
                if (more) {
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                }
            }

            if (more && XBQualifiedName.namesMatch( (XBQualifiedName) particleInfo[2], nsURI, localName )) {
                xbContext.decodeSchemaLocationAttrs( reader );
                String s = reader.ReadString();
                wHR = s;
                _set_wHR = true ;
                more = XMLStreamHelper.moveToContentElement(reader);
                if (more) {
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                }
            }

            if (more && XBQualifiedName.namesMatch( (XBQualifiedName) particleInfo[3], nsURI, localName )) {
                xbContext.decodeSchemaLocationAttrs( reader );
                String s = reader.ReadString();
                // Whitespace is collapsed before parsing so surrounding spaces or line breaks in
                // the element text do not make the decimal parse fail.
                s = XBSimpleType.whitespaceCollapse( s );
                kAPITAL = XBSimpleType.parseDecimal( s );
                _set_kAPITAL = true ;
                more = XMLStreamHelper.moveToContentElement(reader);
                if (more) {
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                }
            }

            if (more && XBQualifiedName.namesMatch( (XBQualifiedName) particleInfo[4], nsURI, localName )) {
                xbContext.decodeSchemaLocationAttrs( reader );
                String s = reader.ReadString();
                bEZUGSPERSON = s;
                _set_bEZUGSPERSON = true ;
                more = XMLStreamHelper.moveToContentElement(reader);
                if (more) {
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                }
            }

            if (more && XBQualifiedName.namesMatch( (XBQualifiedName) particleInfo[5], nsURI, localName )) {
                vART = new CODE_TEXT_Typ();
                xbContext.decodeSchemaLocationAttrs( reader );
                vART.decode( reader, xbContext, false, false );
                more = XMLStreamHelper.moveToContentElement(reader);
                if (more) {
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                }
            }

            if (more && XBQualifiedName.namesMatch( (XBQualifiedName) particleInfo[6], nsURI, localName )) {
                vSBEIDE = new CODE_TEXT_Typ();
                xbContext.decodeSchemaLocationAttrs( reader );
                vSBEIDE.decode( reader, xbContext, false, false );
                more = XMLStreamHelper.moveToContentElement(reader);
                if (more) {
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                }
            }

            // Each repeating group is replaced by a fresh list before matching, so after a decode
            // TXTVERTR, VERTRETUNGSBEFUGTNURFUER and TEXT always report isSet as true, even when
            // no such element occurred, and any earlier contents are discarded.
            int elemCount = 0;
            tXTVERTR = new List<String>();
            if (more) {
                // Consecutive TXTVERTR elements are collected until a different name appears; the
                // loop stops early when the content ends, leaving "more" false so the later groups
                // are skipped.
                while ( XBQualifiedName.namesMatch( (XBQualifiedName) particleInfo[7], nsURI, localName ) ) {
                    xbContext.decodeSchemaLocationAttrs( reader );
                    String s = reader.ReadString();
                    tXTVERTR.Add( s );
                    elemCount ++;
                    more = XMLStreamHelper.moveToContentElement(reader);
                    if ( !more ) {
                        break;
                    }
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                }
            }

            elemCount = 0;
            vERTRETUNGSBEFUGTNURFUER = new List<String>();
            if (more) {
                while ( XBQualifiedName.namesMatch( (XBQualifiedName) particleInfo[8], nsURI, localName ) ) {
                    xbContext.decodeSchemaLocationAttrs( reader );
                    String s = reader.ReadString();
                    vERTRETUNGSBEFUGTNURFUER.Add( s );
                    elemCount ++;
                    more = XMLStreamHelper.moveToContentElement(reader);
                    if ( !more ) {
                        break;
                    }
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                }
            }

            elemCount = 0;
            tEXT = new List<String>();
            if (more) {
                while ( XBQualifiedName.namesMatch( (XBQualifiedName) particleInfo[9], nsURI, localName ) ) {
                    xbContext.decodeSchemaLocationAttrs( reader );
                    String s = reader.ReadString();
                    tEXT.Add( s );
                    elemCount ++;
                    more = XMLStreamHelper.moveToContentElement(reader);
                    if ( !more ) {
                        break;
                    }
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                }
            }

            // Anything still unread after the last particle is rejected only when the caller asked
            // for all content; a derived type calling with false can continue decoding from the
            // current element.
            if (decodeAllContent && more) {
                throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName );
            }
        }
        // The return value tells a derived type whether an unconsumed element is waiting at the
        // reader.
        return more;

        } catch ( System.Xml.XmlException e ) {
            // XML reader errors are rewrapped with the original exception kept as the inner cause.
            throw new XBException( e.ToString(), e );
        }
    }

    protected virtual void encodeContent( XBXmlEncoder encoder, XBContext xbContext ) {
            // Children are written in the same order as particleInfo; changing this order produces
            // XML that decodeContent will not read back.
            if (dATVON != null) {
                encoder.encodeStartElement("DATVON", _auszugResponse_v1.NS_URI,
                    _auszugResponse_v1.NS_PREFIX);
                if (dATVON.isNilled) {
                    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                } else {
                    String datVONTemp = dATVON.elemValue;
                    encoder.encodeChars(datVONTemp);
                }
                encoder.encodeEndElement();
            }
            if (_set_dATBIS) {
                encoder.encodeStartElement("DATBIS", _auszugResponse_v1.NS_URI,
                    _auszugResponse_v1.NS_PREFIX);
                String datBISTemp = dATBIS;
                encoder.encodeChars(datBISTemp);
                encoder.encodeEndElement();
            }
            if (_set_wHR) {
                encoder.encodeStartElement("WHR", _auszugResponse_v1.NS_URI,
                    _auszugResponse_v1.NS_PREFIX);
                String wHRTemp = wHR;
                encoder.encodeChars(wHRTemp);
                encoder.encodeEndElement();
            }
            if (_set_kAPITAL) {
                encoder.encodeStartElement("KAPITAL", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                // A zero value is written as the literal "0" and is never passed to the formatter;
                // any other value is formatted with at most 20 total digits and 4 fraction digits.
                // For example 0.0000 becomes "0", while 1500.5 goes through formatDecimal.
                String kAPITALTemp = ( kAPITAL != (decimal) (0.0)? XBSimpleType.formatDecimal( kAPITAL, 20, 4, 0, 0, false, false, false ) : "0" );
                // The formatted decimal holds only digits, sign and a decimal point, so it is
                // written without escaping.
                encoder.encodeCharsNoEscaping(kAPITALTemp);
                encoder.encodeEndElement();
            }
            if (_set_bEZUGSPERSON) {
                encoder.encodeStartElement("BEZUGSPERSON", _auszugResponse_v1.NS_URI,
                    _auszugResponse_v1.NS_PREFIX);
                String bEZUGSPERSONTemp = bEZUGSPERSON;
                encoder.encodeChars(bEZUGSPERSONTemp);
                encoder.encodeEndElement();
            }
            if (vART != null) {
                encoder.encodeStartElement("VART", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                vART.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (vSBEIDE != null) {
                encoder.encodeStartElement("VSBEIDE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                vSBEIDE.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            // An empty but present list writes no elements, so on the wire it cannot be told apart
            // from an unset list.
            if (tXTVERTR != null) {
                foreach (String elem in tXTVERTR) {
                    encoder.encodeStartElement("TXTVERTR", _auszugResponse_v1.NS_URI,
                        _auszugResponse_v1.NS_PREFIX);
                    String elemTemp = elem;
                    encoder.encodeChars(elemTemp);
                    encoder.encodeEndElement();
                }
            }
            if (vERTRETUNGSBEFUGTNURFUER != null) {
                foreach (String elem in vERTRETUNGSBEFUGTNURFUER) {
                    encoder.encodeStartElement("VERTRETUNGSBEFUGTNURFUER", _auszugResponse_v1.NS_URI,
                        _auszugResponse_v1.NS_PREFIX);
                    String elemTemp = elem;
                    encoder.encodeChars(elemTemp);
                    encoder.encodeEndElement();
                }
            }
            if (tEXT != null) {
                foreach (String elem in tEXT) {
                    encoder.encodeStartElement("TEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    String elemTemp = elem;
                    encoder.encodeChars(elemTemp);
                    encoder.encodeEndElement();
                }
            }
    }

    public virtual void decode( System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault ) {
        base.decodeNamespaces(reader);
        // Emptiness has to be read before the reader moves to the attributes, because afterwards
        // the reader is positioned on an attribute rather than the element.
        elementEmpty = XMLStreamHelper.checkEmptyElement( reader );
        bool moreAttrs = reader.MoveToFirstAttribute();
        while (moreAttrs) {
            String text = reader.Value;
            String ns  = reader.NamespaceURI;
            String name = reader.LocalName;
            String prefix = reader.Prefix;
            // xsi attributes such as nil and type, and namespace declarations, are handled
            // elsewhere and must not reach decodeAttr.
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0
               || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
                // Skip XML Schema instance attributes and namespace declarations
            } else {
                decodeAttr( name, ns, prefix, text, null, xbContext );
            }
            moreAttrs = reader.MoveToNextAttribute();
        }
        // No attribute here is required, so the presence flags are passed as null and the check
        // does nothing.
        validateAttrs( null );
        // A nilled element may carry attributes but no content, so decoding stops after the
        // attributes once emptiness is asserted.
        if ( isNilled ) {
            XMLStreamHelper.assertEmptyElement( reader );
             return;
        }
        decodeContent( reader, xbContext, true );
    }

    public virtual void encode( XBXmlEncoder encoder, XBContext xbContext,
            XBQualifiedName elemDeclType, bool ignoreContent ) {
        // Namespace declarations go out before any attribute so prefixes used by the attributes
        // are already bound.
        base.encodeNamespaces(encoder);
        // xsi:type is written only when the declared element type differs from this type, so a
        // reader can still select the right mapping class.
        if ( elemDeclType != null && !XSD_TYPE.equals( elemDeclType ) ) {
            encoder.encodeXsiType( XSD_TYPE );
        }
        encodeAttrs( encoder, xbContext );
        // With ignoreContent the attributes are still written, followed by xsi:nil, and no child
        // elements are emitted.
        if ( ignoreContent ) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            return;
        }
        encodeContent( encoder, xbContext );
    }
}
}
