/*
 * Maps one XML complex type between a .NET object and XML, holding four optional attributes and an
 * ordered sequence of optional or repeated child elements. Simple values of value type or string
 * pair a field with a `_set_` flag, while nillable, nested and list members use null to mean
 * absent, and lists are created on first access. `decode` reads namespaces, then attributes
 * through `decodeAttr`, then children through `decodeContent` in the fixed order of
 * `particleInfo`. `encode` writes attributes, then children in that same order. Getters of single
 * values throw `XBException` when the member is absent, so callers check `isSet…` first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;


namespace Garnodex.Services.ERV.External.VIVA.V2
{
    namespace auszugResponse_v1
    {
		
	public class FU_DKZ10_A_Typ : XBComplexType
	{
		/// <summary>
		/// Qualified schema type name that `encode` compares with the declared element type to
		/// decide whether an `xsi:type` attribute has to be written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
		"ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse",
		"FU_DKZ10_A_Typ");
		
		/// <summary>
		/// Each attribute field is paired with a `_set_` flag, and the flag alone decides presence:
		/// `setVNR(null)` marks VNR present with a null value, and `encodeAttrs` then passes that
		/// null to the encoder.
		/// </summary>
		protected String vNR;
		protected bool _set_vNR = false;
		/// <summary>
		/// A bool cannot be null, so only `_set_aUFRECHT` separates an absent attribute from an
		/// explicit false.
		/// </summary>
		protected bool aUFRECHT;
		protected bool _set_aUFRECHT = false;
		protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		/// <summary>
		/// Set by `decode` from the start tag; when true, `decodeContent` reads no children at all.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// Null means DATVON is absent; a non-null holder with `isNilled` true means the element is
		/// present as xsi:nil with no value.
		/// </summary>
		protected XBNillableElem< String > dATVON;
		protected String dATBIS;
		protected bool _set_dATBIS = false;
		protected String wHR;
		protected bool _set_wHR = false;
		/// <summary>
		/// Presence comes from `_set_kAPITAL`, because 0 is a real value that `encodeContent`
		/// writes as "0".
		/// </summary>
		protected Decimal kAPITAL;
		protected bool _set_kAPITAL = false;
		protected String bEZUGSPERSON;
		protected bool _set_bEZUGSPERSON = false;
		/// <summary>
		/// No flag is kept for the nested types; null means the element is absent.
		/// </summary>
		protected CODE_TEXT_Typ vART;
		protected CODE_TEXT_Typ vSBEIDE;
		/// <summary>
		/// Repeated elements; null means never set, while an empty list encodes the same as null,
		/// with no elements written.
		/// </summary>
		protected IList< String > tXTVERTR;
		protected IList< String > vERTRETUNGSBEFUGTNURFUER;
		protected IList< String > tEXT;

		/// <summary>
		/// Child element names in schema sequence order; `decodeContent` indexes them 0 to 9 and
		/// only accepts each one after all earlier ones, so this order must match the order used by
		/// `encodeContent`.
		/// </summary>
		protected static Object [] particleInfo = new Object [] {
		    new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "DATVON" ),
		    new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "DATBIS" ),
		    new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "WHR" ),
		    new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "KAPITAL" ),
		    new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "BEZUGSPERSON" ),
		    new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "VART" ),
		    new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "VSBEIDE" ),
		    new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TXTVERTR" ),
		    new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "VERTRETUNGSBEFUGTNURFUER" ),
		    new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT" )};

		public String getVNR()
		{
			// Only the flag is checked: after `setVNR("a")` followed by `setVNR()`, the field
			// still holds "a", but this getter throws.
			if (! _set_vNR) throw new XBException ("field vNR not set");
			return vNR;
		}

		public bool isSetVNR()
		{
			return _set_vNR;
		}

		public void setVNR(String value)
		{
			vNR = value;
			_set_vNR = true;
		}

		/// <summary>
		/// This overload with no argument clears presence only; the old value stays in the field
		/// but is ignored by the getters and by `encodeAttrs`.
		/// </summary>
		public void setVNR()
		{
			_set_vNR = false;
		}

		/// <summary>
		/// Property form of the get and set pair above, with the same presence rules.
		/// </summary>
		public String VNR
		{
		set
		{
			vNR = value;
			_set_vNR = true;
		}
		get
		{
			if (! _set_vNR) throw new XBException ("field vNR not set");
			return vNR;
		}
		}

		/// <summary>
		/// Throws when absent instead of returning the default false, so a missing attribute is
		/// never read as false.
		/// </summary>
		public bool getAUFRECHT()
		{
			if (! _set_aUFRECHT) throw new XBException ("field aUFRECHT not set");
			return aUFRECHT;
		}

		public bool isSetAUFRECHT()
		{
			return _set_aUFRECHT;
		}

		public void setAUFRECHT(bool value)
		{
			aUFRECHT = value;
			_set_aUFRECHT = true;
		}

		public void setAUFRECHT()
		{
			_set_aUFRECHT = false;
		}

		public bool AUFRECHT
		{
		set
		{
			aUFRECHT = value;
			_set_aUFRECHT = true;
		}
		get
		{
			if (! _set_aUFRECHT) throw new XBException ("field aUFRECHT not set");
			return aUFRECHT;
		}
		}

		public String getMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			if (! _set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}

		public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}

		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(String value)
		{
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}

		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		}

		public String MIT_FIRMA_GELOESCHT_DURCH_VNR
		{
		set
		{
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}
		get
		{
			if (! _set_mIT_FIRMA_GELOESCHT_DURCH_VNR) throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		}

		public String getMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			if (! _set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}

		public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}

		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(String value)
		{
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}

		public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		}

		public String MIT_ZWL_GELOESCHT_DURCH_VNR
		{
		set
		{
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}
		get
		{
			if (! _set_mIT_ZWL_GELOESCHT_DURCH_VNR) throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		}

		public XBNillableElem< String > getDATVON()
		{
			// The null check is the only test of presence here; a nilled holder passes and is
			// returned with `isNilled` set.
			if (dATVON == null) throw new XBException ("field dATVON not set");
			return dATVON;
		}

		public bool isSetDATVON()
		{
			return dATVON != null;
		}

		/// <summary>
		/// Passing null makes DATVON absent again, and `encodeContent` will skip it.
		/// </summary>
		public void setDATVON(XBNillableElem< String > value)
		{
			dATVON = value;
		}

		public XBNillableElem< String > DATVON
		{
		set
		{
			dATVON = value;
		}
		get
		{
			if (dATVON == null) throw new XBException ("field dATVON not set");
			return dATVON;
		}
		}

		public String getDATBIS()
		{
			if (! _set_dATBIS) throw new XBException ("field dATBIS not set");
			return dATBIS;
		}

		public bool isSetDATBIS()
		{
			return _set_dATBIS;
		}

		public void setDATBIS(String value)
		{
			dATBIS = value;
			_set_dATBIS = true;
		}

		public void setDATBIS()
		{
			_set_dATBIS = false;
		}

		public String DATBIS
		{
		set
		{
			dATBIS = value;
			_set_dATBIS = true;
		}
		get
		{
			if (! _set_dATBIS) throw new XBException ("field dATBIS not set");
			return dATBIS;
		}
		}

		public String getWHR()
		{
			if (! _set_wHR) throw new XBException ("field wHR not set");
			return wHR;
		}

		public bool isSetWHR()
		{
			return _set_wHR;
		}

		public void setWHR(String value)
		{
			wHR = value;
			_set_wHR = true;
		}

		public void setWHR()
		{
			_set_wHR = false;
		}

		public String WHR
		{
		set
		{
			wHR = value;
			_set_wHR = true;
		}
		get
		{
			if (! _set_wHR) throw new XBException ("field wHR not set");
			return wHR;
		}
		}

		/// <summary>
		/// Throws when absent instead of returning 0.
		/// </summary>
		public Decimal getKAPITAL()
		{
			if (! _set_kAPITAL) throw new XBException ("field kAPITAL not set");
			return kAPITAL;
		}

		public bool isSetKAPITAL()
		{
			return _set_kAPITAL;
		}

		public void setKAPITAL(Decimal value)
		{
			kAPITAL = value;
			_set_kAPITAL = true;
		}

		public void setKAPITAL()
		{
			_set_kAPITAL = false;
		}

		public Decimal KAPITAL
		{
		set
		{
			kAPITAL = value;
			_set_kAPITAL = true;
		}
		get
		{
			if (! _set_kAPITAL) throw new XBException ("field kAPITAL not set");
			return kAPITAL;
		}
		}

		public String getBEZUGSPERSON()
		{
			if (! _set_bEZUGSPERSON) throw new XBException ("field bEZUGSPERSON not set");
			return bEZUGSPERSON;
		}

		public bool isSetBEZUGSPERSON()
		{
			return _set_bEZUGSPERSON;
		}

		public void setBEZUGSPERSON(String value)
		{
			bEZUGSPERSON = value;
			_set_bEZUGSPERSON = true;
		}

		public void setBEZUGSPERSON()
		{
			_set_bEZUGSPERSON = false;
		}

		public String BEZUGSPERSON
		{
		set
		{
			bEZUGSPERSON = value;
			_set_bEZUGSPERSON = true;
		}
		get
		{
			if (! _set_bEZUGSPERSON) throw new XBException ("field bEZUGSPERSON not set");
			return bEZUGSPERSON;
		}
		}

		/// <summary>
		/// A null return would mean absent, so the getter throws instead; `setVART(null)` is the
		/// way to unset.
		/// </summary>
		public CODE_TEXT_Typ getVART()
		{
			if (vART == null) throw new XBException ("field vART not set");
			return vART;
		}

		public bool isSetVART()
		{
			return vART != null;
		}

		public void setVART(CODE_TEXT_Typ value)
		{
			vART = value;
		}

		public CODE_TEXT_Typ VART
		{
		set
		{
			vART = value;
		}
		get
		{
			if (vART == null) throw new XBException ("field vART not set");
			return vART;
		}
		}

		public CODE_TEXT_Typ getVSBEIDE()
		{
			if (vSBEIDE == null) throw new XBException ("field vSBEIDE not set");
			return vSBEIDE;
		}

		public bool isSetVSBEIDE()
		{
			return vSBEIDE != null;
		}

		public void setVSBEIDE(CODE_TEXT_Typ value)
		{
			vSBEIDE = value;
		}

		public CODE_TEXT_Typ VSBEIDE
		{
		set
		{
			vSBEIDE = value;
		}
		get
		{
			if (vSBEIDE == null) throw new XBException ("field vSBEIDE not set");
			return vSBEIDE;
		}
		}

		/// <summary>
		/// Creates the list on first call, so a call to this getter makes `isSetTXTVERTR` return
		/// true even when nothing is added.
		/// </summary>
		public IList< String > getTXTVERTR()
		{
			if (tXTVERTR == null) {
				tXTVERTR = new List< String >();
			}
			return tXTVERTR;
		}

		public bool isSetTXTVERTR()
		{
			return tXTVERTR != null;
		}

		/// <summary>
		/// Resetting to null returns the list to the never-set state seen by `isSetTXTVERTR`.
		/// </summary>
		public void unsetTXTVERTR()
		{ 
			tXTVERTR = null;
		}

		/// <summary>
		/// There is no setter; callers fill or clear the returned list in place.
		/// </summary>
		public IList< String > TXTVERTR
		{
		get
		{
			if (tXTVERTR == null) {
				tXTVERTR = new List< String >();
			}
			return tXTVERTR;
		}
		}

		/// <summary>
		/// Same lazy creation as `getTXTVERTR`; calling it marks the list as set.
		/// </summary>
		public IList< String > getVERTRETUNGSBEFUGTNURFUER()
		{
			if (vERTRETUNGSBEFUGTNURFUER == null) {
				vERTRETUNGSBEFUGTNURFUER = new List< String >();
			}
			return vERTRETUNGSBEFUGTNURFUER;
		}

		public bool isSetVERTRETUNGSBEFUGTNURFUER()
		{
			return vERTRETUNGSBEFUGTNURFUER != null;
		}

		public void unsetVERTRETUNGSBEFUGTNURFUER()
		{ 
			vERTRETUNGSBEFUGTNURFUER = null;
		}

		public IList< String > VERTRETUNGSBEFUGTNURFUER
		{
		get
		{
			if (vERTRETUNGSBEFUGTNURFUER == null) {
				vERTRETUNGSBEFUGTNURFUER = new List< String >();
			}
			return vERTRETUNGSBEFUGTNURFUER;
		}
		}

		/// <summary>
		/// Same lazy creation as `getTXTVERTR`; calling it marks the list as set.
		/// </summary>
		public IList< String > getTEXT()
		{
			if (tEXT == null) {
				tEXT = new List< String >();
			}
			return tEXT;
		}

		public bool isSetTEXT()
		{
			return tEXT != null;
		}

		public void unsetTEXT()
		{ 
			tEXT = null;
		}

		public IList< String > TEXT
		{
		get
		{
			if (tEXT == null) {
				tEXT = new List< String >();
			}
			return tEXT;
		}
		}

		/// <summary>
		/// Empty hook, so no attribute is enforced as required; `decode` passes null for the
		/// presence flags.
		/// </summary>
		protected virtual void validateAttrs (bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Matches an attribute by local name and namespace together; it returns false for anything
		/// else, and `decode` ignores that result, so unknown attributes are dropped.
		/// </summary>
		protected virtual bool decodeAttr (String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{

    if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
    {
	vNR = text;
	_set_vNR = true;
	return true;
    }

    if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
    {
	// Collapses surrounding whitespace before parsing, so " true " is read as "true".
	text = XBSimpleType.whitespaceCollapse(text);
	aUFRECHT = XBSimpleType.parseBoolean(text);
	_set_aUFRECHT = true;
	return true;
    }

    if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
    {
	mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
	_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
	return true;
    }

    if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
    {
	mIT_ZWL_GELOESCHT_DURCH_VNR = text;
	_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
	return true;
    }
			return false;
		}

		/// <summary>
		/// Writes only the attributes whose flag is set, in the same order that `decodeAttr` tests
		/// them.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{

    if (_set_vNR) {
	String attrStr;
	attrStr = vNR;
	encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrStr);
    }

    if (_set_aUFRECHT) {
	String attrStr;
	// `bool.ToString()` gives "True" or "False"; lowercasing gives the XML boolean forms "true"
	// and "false".
	attrStr = aUFRECHT.ToString ().ToLower();
	encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrStr);
    }

    if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
	String attrStr;
	attrStr = mIT_FIRMA_GELOESCHT_DURCH_VNR;
	encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrStr);
    }

    if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
	String attrStr;
	attrStr = mIT_ZWL_GELOESCHT_DURCH_VNR;
	encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, attrStr);
    }
		}

		/// <summary>
		/// Walks the children once in schema order, testing each optional particle a single time
		/// against the current element. It returns whether an unconsumed child remains, which
		/// happens when an element is out of order or unknown.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
    try {
	bool moreElements;
	// For an empty start tag the reader must not advance, because the next node already belongs to
	// the parent.
	if (elementEmpty) {
	    moreElements = false;
	} else {
	    moreElements = XMLStreamHelper.moveToContentElement(reader);
	}

	// The list fields below are reset only inside this branch; after decoding an element with no
	// children, the lists keep their earlier state, which is null on a new object.
	if (moreElements) {
	    String localName = null;
	    String ns = null;
	    localName = reader.LocalName;
	    ns = reader.NamespaceURI;

	    // `isNilled` is read before `ReadString`, because reading moves the reader past the start
	    // tag and its attributes.
	    if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo [0], ns, localName)) {
		dATVON = new XBNillableElem< String >();
		dATVON.isNilled = XMLStreamHelper.isElementNilled(reader);
		xbContext.decodeSchemaLocationAttrs(reader);
		String content = reader.ReadString ();
		if (dATVON.isNilled) {
		    // A nilled element must be empty, so `<DATVON xsi:nil="true">x</DATVON>` is rejected.
		    if (content.Length != 0) {
			throw new XBException("nilled element contains content");
		    }
		} else {
		    String elemVal;
		    elemVal = content;
		    dATVON.elemValue = elemVal;
		}
		// Moves to the next child element and refreshes the name pair used by the next particle
		// test; after the last child, `moreElements` becomes false and all later tests are
		// skipped.
		moreElements = XMLStreamHelper.moveToContentElement(reader);
		if (moreElements) {
		    localName = reader.LocalName;
		    ns = reader.NamespaceURI;
		}
	    }

	    if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo [1], ns, localName)) {
		xbContext.decodeSchemaLocationAttrs(reader);
		String content = reader.ReadString ();
		String elemVal;
		elemVal = content;
		dATBIS = elemVal;
		_set_dATBIS = true;
		moreElements = XMLStreamHelper.moveToContentElement(reader);
		if (moreElements) {
		    localName = reader.LocalName;
		    ns = reader.NamespaceURI;
		}
	    }

	    if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo [2], ns, localName)) {
		xbContext.decodeSchemaLocationAttrs(reader);
		String content = reader.ReadString ();
		String elemVal;
		elemVal = content;
		wHR = elemVal;
		_set_wHR = true;
		moreElements = XMLStreamHelper.moveToContentElement(reader);
		if (moreElements) {
		    localName = reader.LocalName;
		    ns = reader.NamespaceURI;
		}
	    }

	    if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo [3], ns, localName)) {
		xbContext.decodeSchemaLocationAttrs(reader);
		String content = reader.ReadString ();
		// Whitespace is collapsed before the decimal is parsed, so a padded value such as " 1000 "
		// still parses.
		content = XBSimpleType.whitespaceCollapse(content);
		Decimal elemVal;
		elemVal = XBSimpleType.parseDecimal(content);
		kAPITAL = elemVal;
		_set_kAPITAL = true;
		moreElements = XMLStreamHelper.moveToContentElement(reader);
		if (moreElements) {
		    localName = reader.LocalName;
		    ns = reader.NamespaceURI;
		}
	    }

	    if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo [4], ns, localName)) {
		xbContext.decodeSchemaLocationAttrs(reader);
		String content = reader.ReadString ();
		String elemVal;
		elemVal = content;
		bEZUGSPERSON = elemVal;
		_set_bEZUGSPERSON = true;
		moreElements = XMLStreamHelper.moveToContentElement(reader);
		if (moreElements) {
		    localName = reader.LocalName;
		    ns = reader.NamespaceURI;
		}
	    }

	    if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo [5], ns, localName)) {
		// A fresh object is created for each decode and then parses its own attributes and content
		// from the current element.
		vART = new CODE_TEXT_Typ();
		xbContext.decodeSchemaLocationAttrs(reader);
		vART.decode(reader, xbContext, false, false);
		moreElements = XMLStreamHelper.moveToContentElement(reader);
		if (moreElements) {
		    localName = reader.LocalName;
		    ns = reader.NamespaceURI;
		}
	    }

	    if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo [6], ns, localName)) {
		vSBEIDE = new CODE_TEXT_Typ();
		xbContext.decodeSchemaLocationAttrs(reader);
		vSBEIDE.decode(reader, xbContext, false, false);
		moreElements = XMLStreamHelper.moveToContentElement(reader);
		if (moreElements) {
		    localName = reader.LocalName;
		    ns = reader.NamespaceURI;
		}
	    }
	    int occursCount = 0;
	    // Replaced by an empty list whenever any child exists, so after such a decode
	    // `isSetTXTVERTR` is true even with no TXTVERTR elements.
	    tXTVERTR = new List< String >();
	    if (moreElements) {
	    // Consumes consecutive TXTVERTR elements; the loop ends at the first element with another
	    // name or at the end of the children.
	    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo [7], ns, localName)) {
		xbContext.decodeSchemaLocationAttrs(reader);
		String content = reader.ReadString ();
		String elemVal;
		elemVal = content;
		tXTVERTR.Add(elemVal);
		occursCount++;
		moreElements = XMLStreamHelper.moveToContentElement(reader);
		// The name pair is left stale here, but the outer `moreElements` checks keep the later
		// loops from testing it.
		if (! moreElements) break;
		localName = reader.LocalName;
		ns = reader.NamespaceURI;
	    }
	    }
	    occursCount = 0;
	    vERTRETUNGSBEFUGTNURFUER = new List< String >();
	    if (moreElements) {
	    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo [8], ns, localName)) {
		xbContext.decodeSchemaLocationAttrs(reader);
		String content = reader.ReadString ();
		String elemVal;
		elemVal = content;
		vERTRETUNGSBEFUGTNURFUER.Add(elemVal);
		occursCount++;
		moreElements = XMLStreamHelper.moveToContentElement(reader);
		if (! moreElements) break;
		localName = reader.LocalName;
		ns = reader.NamespaceURI;
	    }
	    }
	    occursCount = 0;
	    tEXT = new List< String >();
	    if (moreElements) {
	    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo [9], ns, localName)) {
		xbContext.decodeSchemaLocationAttrs(reader);
		String content = reader.ReadString ();
		String elemVal;
		elemVal = content;
		tEXT.Add(elemVal);
		occursCount++;
		moreElements = XMLStreamHelper.moveToContentElement(reader);
		if (! moreElements) break;
		localName = reader.LocalName;
		ns = reader.NamespaceURI;
	    }
	    }

	    // With `decodeAllContent`, a child left over after all particles, such as a DATBIS placed
	    // before DATVON, raises `XBUnexpectedElementException`.
	    if (decodeAllContent && moreElements) {
		throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
	    }
	}

	return moreElements;
    } catch (XmlException _ex) {
	throw new XBException (_ex.ToString(), _ex);
    }
		}

		/// <summary>
		/// Writes the children in `particleInfo` order so that `decodeContent` can read the output
		/// back.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{

    if (dATVON != null) {

	encoder.encodeStartElement("DATVON", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);

	if (dATVON.isNilled) {
	    // A nilled DATVON is written as an empty element that carries `xsi:nil="true"`.
	    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
	} else {
	    String text;
	    text = dATVON.elemValue;
	    encoder.encodeChars(text);
	}
	encoder.encodeEndElement();
    }

    if (_set_dATBIS) {

	encoder.encodeStartElement("DATBIS", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);

	String text;
	text = dATBIS;
	encoder.encodeChars(text);
	encoder.encodeEndElement();
    }

    if (_set_wHR) {

	encoder.encodeStartElement("WHR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);

	String text;
	text = wHR;
	encoder.encodeChars(text);
	encoder.encodeEndElement();
    }

    if (_set_kAPITAL) {

	encoder.encodeStartElement("KAPITAL", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);

	String text;
	// Zero is written literally as "0"; any other value goes through `formatDecimal` with fixed
	// formatting arguments.
	text = kAPITAL != 0 ? XBSimpleType.formatDecimal(kAPITAL, 20, 4, 0, 0, false, false, false) : "0";
	// The formatted decimal is written without escaping.
	encoder.encodeCharsNoEscaping(text);
	encoder.encodeEndElement();
    }

    if (_set_bEZUGSPERSON) {

	encoder.encodeStartElement("BEZUGSPERSON", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);

	String text;
	text = bEZUGSPERSON;
	encoder.encodeChars(text);
	encoder.encodeEndElement();
    }

    if (vART != null) {
		encoder.encodeStartElement("VART", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
	// Passing a null declared type means the nested value never writes `xsi:type`; its own start
	// and end tags are written here.
	vART.encode(encoder, xbContext, null, false);
	encoder.encodeEndElement();
    }

    if (vSBEIDE != null) {
		encoder.encodeStartElement("VSBEIDE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
	vSBEIDE.encode(encoder, xbContext, null, false);
	encoder.encodeEndElement();
    }

    // Writes one TXTVERTR element per entry, so three entries give three sibling elements, and an
    // empty list gives none.
    if (tXTVERTR != null) {
	foreach (String elemVal in tXTVERTR) {

	encoder.encodeStartElement("TXTVERTR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);

	String text;
	text = elemVal;
	encoder.encodeChars(text);
	encoder.encodeEndElement();
	}
    }

    if (vERTRETUNGSBEFUGTNURFUER != null) {
	foreach (String elemVal in vERTRETUNGSBEFUGTNURFUER) {

	encoder.encodeStartElement("VERTRETUNGSBEFUGTNURFUER", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);

	String text;
	text = elemVal;
	encoder.encodeChars(text);
	encoder.encodeEndElement();
	}
    }

    if (tEXT != null) {
	foreach (String elemVal in tEXT) {

	encoder.encodeStartElement("TEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);

	String text;
	text = elemVal;
	encoder.encodeChars(text);
	encoder.encodeEndElement();
	}
    }
		}

		/// <summary>
		/// The order matters: namespaces first, then the empty-element check while the reader is
		/// still on the element node, then the attributes, then the content.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			this.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool more = reader.MoveToFirstAttribute();
			while (more) {
			    String value = reader.Value;
			    String ns = reader.NamespaceURI;
			    String lname = reader.LocalName;
			    String prefix = reader.Prefix;
			    // Skips xsi and xmlns attributes, because these are namespace declarations or
			    // instance markers, not data for `decodeAttr`.
			    if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
				decodeAttr(lname, ns, prefix, value, null, xbContext);
			    }
			    more = reader.MoveToNextAttribute();
			}
			validateAttrs(null);

		    // A nilled element may carry attributes but no content, so only the check for an empty
		    // element is done.
		    if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
		    } else {
			// `decodeContent` is called with `decodeAllContent` true, so any child left over after
			// the schema sequence throws.
			this.decodeContent(reader, xbContext, true);
		    }
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			this.encodeNamespaces(encoder);
			// `xsi:type` is written only when the caller declares a different type, so a plain
			// encode with a null declared type omits it.
			if ((elemDeclType != null) && (! FU_DKZ10_A_Typ.XSD_TYPE.equals(elemDeclType))) {
				encoder.encodeXsiType(FU_DKZ10_A_Typ.XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);
			// `xsi:nil` is written after the other attributes and replaces all child content.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
						"xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		}

	}

    }
}
