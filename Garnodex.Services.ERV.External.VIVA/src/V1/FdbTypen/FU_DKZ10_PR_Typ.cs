/*
 * Maps an XML complex type to an object and back. In order, the sequence is a required
 * VERTRETUNGSART string, a FU_DKZ10_PR_Typ_2 element group, a required and nillable DATBIS, one to
 * thirteen TXTVERTR strings, and one or more nillable VERTRETUNGSBEFUGTNURFUER values. decode
 * reads the element's attributes, then decodeContent walks the children. It keeps the reader's
 * current local name and namespace in step with each child so the next position can be checked.
 * The simple values go through decoder types (FBGross1, FBString60, FB__AorZiffer3), and the group
 * decodes itself. encodeContent writes the same fields back in the same order. It enforces the
 * same counts, so a decoded object encodes again without change.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    public class FU_DKZ10_PR_Typ : XBComplexType
    {
	new public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_PR_Typ");
	/// <summary>
	/// Names of the child elements checked by index in decodeContent: 0 VERTRETUNGSART, 1 DATBIS, 2
	/// TXTVERTR, 3 VERTRETUNGSBEFUGTNURFUER; the group between 0 and 1 is recognised by its own
	/// acceptsElem.
	/// </summary>
	protected static object [] particleInfo = new object 
			[] {				
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", 
						    "VERTRETUNGSART"),
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", 
						    "DATBIS"),
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", 
						    "TXTVERTR"),
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", 
						    "VERTRETUNGSBEFUGTNURFUER"),
		    };
	protected bool elementEmpty;
	protected String vERTRETUNGSART;
	protected FU_DKZ10_PR_Typ_2 fU_DKZ10_PR_Typ_2;
	/// <summary>
	/// Wrapped so that an element marked xsi:nil can be told apart from one with a value.
	/// </summary>
	protected XBNillableElem<String> dATBIS;
	/// <summary>
	/// The array can be longer than the number of values in use, since decodeContent allocates 13
	/// slots; only the first _length_tXTVERTR entries count.
	/// </summary>
	protected String [] tXTVERTR;
	/// <summary>
	/// Number of TXTVERTR values in use, kept apart from the array length; every reader and the
	/// encoder go by this count.
	/// </summary>
	protected int _length_tXTVERTR;
	protected IList<XBNillableElem<String>> vERTRETUNGSBEFUGTNURFUER;
	/// <summary>
	/// No null check here, unlike the other required fields, so this returns null when the value
	/// was never set or decoded.
	/// </summary>
	public String getVERTRETUNGSART ()
	{
	    return vERTRETUNGSART;
	}
 
	public void setVERTRETUNGSART (String value) 
	{
	    vERTRETUNGSART = value;
	}
 
	public String VERTRETUNGSART
	{
	    get 
	    {
 		return vERTRETUNGSART;
	    }
	    set 
	    {
 		vERTRETUNGSART = value;
	    }
	}
 
	public FU_DKZ10_PR_Typ_2 getFU_DKZ10_PR_Typ_2 ()
	{
	    if (fU_DKZ10_PR_Typ_2 == null) {
		throw new XBException("field fU_DKZ10_PR_Typ_2 not set");
	    }
	    return fU_DKZ10_PR_Typ_2;
	}
 
	public bool isSetFU_DKZ10_PR_Typ_2 ()
	{
	    return fU_DKZ10_PR_Typ_2 != null;
	}
 
	public void setFU_DKZ10_PR_Typ_2 (FU_DKZ10_PR_Typ_2 value) 
	{
	    fU_DKZ10_PR_Typ_2 = value;
	}
 
	public FU_DKZ10_PR_Typ_2 FU_DKZ10_PR_Typ_2
	{
	    get 
	    {
 		if (fU_DKZ10_PR_Typ_2 == null) {
			throw new XBException("field fU_DKZ10_PR_Typ_2 not set");
		    }
		return fU_DKZ10_PR_Typ_2;
	    }
	    set 
	    {
 		fU_DKZ10_PR_Typ_2 = value;
	    }
	}
 
	public XBNillableElem<String> getDATBIS ()
	{
	    if (dATBIS == null) {
		throw new XBException("field dATBIS not set");
	    }
	    return dATBIS;
	}
 
	public bool isSetDATBIS ()
	{
	    return dATBIS != null;
	}
 
	public void setDATBIS (XBNillableElem<String> value) 
	{
	    dATBIS = value;
	}
 
	public XBNillableElem<String> DATBIS
	{
	    get 
	    {
 		if (dATBIS == null) {
			throw new XBException("field dATBIS not set");
		    }
		return dATBIS;
	    }
	    set 
	    {
 		dATBIS = value;
	    }
	}
 
	/// <summary>
	/// Returns a copy trimmed to the used length. After decoding two values, the 13-slot array
	/// yields a two-element array, and changes to it do not reach this object.
	/// </summary>
	public String [] getTXTVERTR ()
	{
	    if(tXTVERTR == null) {
		throw new XBException("field tXTVERTR not set");
	    }
	    String [] temp = new String [_length_tXTVERTR];
	    System.Array.Copy(tXTVERTR, temp, _length_tXTVERTR);
	    return temp;
	}

	public String getTXTVERTR (int index)
	{
	    if(tXTVERTR == null) {
		throw new XBException("field tXTVERTR not set");
	    }
	    // Only indexes below the used length are accepted, even when the array has spare slots.
	    if(index >= _length_tXTVERTR) {
		throw new XBArrayException(index);
	    }
	    return tXTVERTR [index];
	}	
 
	public int getTXTVERTRLength()
	{
	    if(tXTVERTR == null) {
		throw new XBException("field tXTVERTR not set");
	    }
	    return _length_tXTVERTR;
	}

	public bool isSetTXTVERTR ()
	{
	    return tXTVERTR != null;
	}
 
	/// <summary>
	/// Copies the caller's array, so later changes to that array are not seen here.
	/// </summary>
	public void setTXTVERTR (String [] value) 
	{
	    tXTVERTR = new String [value.Length];
	    value.CopyTo(tXTVERTR, 0);
	    _length_tXTVERTR = value.Length;
	}

	/// <summary>
	/// Replaces one existing entry; the array must first be sized by another setTXTVERTR overload.
	/// </summary>
	public void setTXTVERTR (int index, String value)
	{
	    if(tXTVERTR == null) {
		throw new XBException("field tXTVERTR not set");
	    }
	    if(index >= _length_tXTVERTR) {
		throw new XBArrayException(index);
	    }
	    tXTVERTR [index] = value; 
	}
	
	/// <summary>
	/// Allocates length empty slots to fill through setTXTVERTR(index, value). setTXTVERTR(2)
	/// followed by setting indexes 0 and 1 gives two values; left unset, the slots stay null.
	/// </summary>
	public void setTXTVERTR (int length)
	{
	    _length_tXTVERTR = length;
	    tXTVERTR = new String [length];
	}
	
	public String [] TXTVERTR
	{
	    get 
	    {
		if(tXTVERTR == null) {
		    throw new XBException("field tXTVERTR not set");
		}
		String [] temp = new String [_length_tXTVERTR];
		System.Array.Copy(tXTVERTR, temp, _length_tXTVERTR);
		return temp;
	    }
	    set 
	    {
		// The value ends up as a copy, so this behaves like setTXTVERTR(String[]).
		tXTVERTR = value;
		tXTVERTR = new String [value.Length];
		value.CopyTo(tXTVERTR, 0);
		_length_tXTVERTR = value.Length;
	    }
	}
 
	/// <summary>
	/// Creates an empty list on first call; encodeContent still throws until at least one entry is
	/// added.
	/// </summary>
	public IList<XBNillableElem<String>> getVERTRETUNGSBEFUGTNURFUER ()
	{
	    if (vERTRETUNGSBEFUGTNURFUER == null) {
		vERTRETUNGSBEFUGTNURFUER = new System.Collections.Generic.List<XBNillableElem<String>>();
	    }
	    return vERTRETUNGSBEFUGTNURFUER;
	}
 
	public bool isSetVERTRETUNGSBEFUGTNURFUER ()
	{
	    return vERTRETUNGSBEFUGTNURFUER != null;
	}
 
	public void unsetVERTRETUNGSBEFUGTNURFUER ()
	{
	    vERTRETUNGSBEFUGTNURFUER = null;
	}
 
	public IList<XBNillableElem<String>> VERTRETUNGSBEFUGTNURFUER
	{
	    get 
	    {
 		if (vERTRETUNGSBEFUGTNURFUER == null) {
		    vERTRETUNGSBEFUGTNURFUER = new System.Collections.Generic.List<XBNillableElem<String>>();
		}
		return vERTRETUNGSBEFUGTNURFUER;
	    }
	}
 
	protected virtual void validateAttrs (bool [] _attrPresenceFlags)
	{
	}
 
	protected virtual bool decodeAttr (String name, String ns, String prefix, 
			     String text, bool [] _attrPresenceFlags,
			     XBContext xbContext)
	{
	    return false;
	}

	protected virtual void encodeAttrs (XBXmlEncoder encoder,
			    XBContext xbContext)
	{
	    
	}

	protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext,
					  bool decodeAllContent)
	{
	    try {
		bool Exists;
		if(elementEmpty) {
		    Exists = false;
		}
		else {
		    // When the start tag was self-closing, Exists stays false and the missing-content
		    // error below is thrown.
		    Exists = XMLStreamHelper.moveToContentElement(reader);
		}
		
		if(Exists) {
		    String localName = null;
		    String namespaceURI = null;
		    localName = reader.LocalName;
		    namespaceURI = reader.NamespaceURI;
		    if(Exists && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo [0], namespaceURI, localName)) {
			xbContext.decodeSchemaLocationAttrs(reader);
			String strVERTRETUNGSART = reader.ReadString();
			// The raw text goes through FBGross1.decode before being stored.
			vERTRETUNGSART = FBGross1.decode(strVERTRETUNGSART, xbContext);
			
			Exists = XMLStreamHelper.moveToContentElement(reader);
			if(Exists) {
			    localName = reader.LocalName;
			    namespaceURI = reader.NamespaceURI;
			}
		    }
		    else {
			if(Exists) {
			    throw new XBUnexpectedElementException(namespaceURI, localName);
			}
			else {
			    throw  new XBOccurrencesException(0, "vERTRETUNGSART");
			}
		    }

		    // The group is recognised by its own acceptsElem rather than by a name in
		    // particleInfo. The group's decode consumes its elements itself.
		    if(Exists && FU_DKZ10_PR_Typ_2.acceptsElem(namespaceURI, localName)) {
			fU_DKZ10_PR_Typ_2 = new FU_DKZ10_PR_Typ_2();
			fU_DKZ10_PR_Typ_2.decode(reader, xbContext);
			// Presence of a following element is taken from isEndContent rather than by moving
			// forward, so the reader stays where the group's decode left it.
			Exists = !XMLStreamHelper.isEndContent(reader);
			if(Exists) {
			    localName = reader.LocalName;
			    namespaceURI = reader.NamespaceURI;
			}
		    }
		    else {
			if(Exists) {
			    throw new XBUnexpectedElementException(namespaceURI, localName);
			}
			else {
			    throw  new XBOccurrencesException(0, "fU_DKZ10_PR_Typ_2");
			}
		    }

		    if(Exists && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo [1], namespaceURI, localName)) {
			dATBIS = new XBNillableElem<String>();
			// The nil flag is read from the start tag before ReadString moves the reader past the
			// content.
			dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
			xbContext.decodeSchemaLocationAttrs(reader);
			String strDATBIS = reader.ReadString();
			if(dATBIS.isNilled) {
			    // Content on a nilled element is rejected.
			    if(strDATBIS.Length != 0) {
				throw new XBException("nilled element contains content");
			    }
			}
			else {
			    // A value that is not nilled has its whitespace collapsed as in XML Schema, so "
			    // a   b " is stored as "a b".
			    strDATBIS = XBSimpleType.whitespaceCollapse(strDATBIS);
			    dATBIS.elemValue = strDATBIS;
			}

			Exists = XMLStreamHelper.moveToContentElement(reader);
			if(Exists) {
			    localName = reader.LocalName;
			    namespaceURI = reader.NamespaceURI;
			}
		    }
		    else {
			if(Exists) {
			    throw new XBUnexpectedElementException(namespaceURI, localName);
			}
			else {
			    throw  new XBOccurrencesException(0, "dATBIS");
			}
		    }

		    _length_tXTVERTR = 0;
		    // Thirteen slots match the largest number of TXTVERTR values accepted.
		    tXTVERTR = new String [13];	
		    if(Exists) {
			while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo [2],
				   namespaceURI, localName)) {
			    xbContext.decodeSchemaLocationAttrs(reader);
			    String strtXTVERTR = reader.ReadString();
			    tXTVERTR[_length_tXTVERTR] = FBString60.decode(strtXTVERTR, xbContext); 
			    ++_length_tXTVERTR;

			    Exists = XMLStreamHelper.moveToContentElement(reader);
			    if(!Exists) {
				break;
			    }
			    localName = reader.LocalName;
			    namespaceURI = reader.NamespaceURI;

			    // After the thirteenth value the loop stops with the next element already read. If
			    // that is a fourteenth TXTVERTR, it matches neither this loop nor the next one, so
			    // the check at the end of the next loop throws XBUnexpectedElementException.
			    if (_length_tXTVERTR >= 13) {
				break;
			    }  
			}
		    }
		    // Zero TXTVERTR values fail with an occurrences error when the content ended, and with
		    // an unexpected-element error when another element stands in their place.
		    if(_length_tXTVERTR < 1 && !Exists) {
		        throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
		    }
		    if(_length_tXTVERTR == 0 & Exists) {
		       	throw new XBUnexpectedElementException(namespaceURI, localName);
		    }
		    int ER_vERTRETUNGSBEFUGTNURFUER_count = 0;
		    // A fresh list replaces any earlier one, so repeated decoding does not append to old
		    // values.
		    vERTRETUNGSBEFUGTNURFUER = new System.Collections.Generic.List<XBNillableElem<String>>();
		    if (Exists) {
			while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo [3], namespaceURI, localName))
			{
			    /* decode a repetition of vERTRETUNGSBEFUGTNURFUER element */
			    /* vERTRETUNGSBEFUGTNURFUER element in sequence*/
			    XBNillableElem<String> vERTRETUNGSBEFUGTNURFUER_element = new XBNillableElem<String>();
			    vERTRETUNGSBEFUGTNURFUER_element.isNilled = XMLStreamHelper.isElementNilled(reader);
			    xbContext.decodeSchemaLocationAttrs(reader);
			    String vERTRETUNGSBEFUGTNURFUERelemValue = reader.ReadString();
			    if(vERTRETUNGSBEFUGTNURFUER_element.isNilled) {
				if(vERTRETUNGSBEFUGTNURFUERelemValue.Length != 0) {
				    throw new XBException("nilled element contains content");
				}
			    }
			    else {
				// Non-nilled values go through FB__AorZiffer3.decode; nilled entries keep no value
				// but are still added to the list.
				vERTRETUNGSBEFUGTNURFUER_element.elemValue = FB__AorZiffer3.decode(vERTRETUNGSBEFUGTNURFUERelemValue, xbContext);
			    }
			    vERTRETUNGSBEFUGTNURFUER.Add(vERTRETUNGSBEFUGTNURFUER_element);

			    /* End decode a repetition of vERTRETUNGSBEFUGTNURFUER elem */
			    
			    ++ER_vERTRETUNGSBEFUGTNURFUER_count;
			    Exists = XMLStreamHelper.moveToContentElement(reader);
			    
			    if (!Exists) {
				break;
			    }
			    localName = reader.LocalName;
			    namespaceURI = reader.NamespaceURI;
			}
		    }
		    // At least one VERTRETUNGSBEFUGTNURFUER is required. A missing one with no further
		    // element gives an occurrences error; any other element in its place gives an
		    // unexpected-element error.
		    if(ER_vERTRETUNGSBEFUGTNURFUER_count < 1 && !Exists) {
			throw new XBOccurrencesException(ER_vERTRETUNGSBEFUGTNURFUER_count, "vERTRETUNGSBEFUGTNURFUER");
		    }
		    if(ER_vERTRETUNGSBEFUGTNURFUER_count == 0 & Exists) {
			throw new XBUnexpectedElementException(namespaceURI, localName);
		    }
		    // With decodeAllContent set, anything left after the last VERTRETUNGSBEFUGTNURFUER is
		    // rejected.
		    if(decodeAllContent & Exists) {
		        throw new XBUnexpectedElementException(reader.NamespaceURI,
		    		reader.LocalName);
		    }
		}
		else {
		    // Reached when the element has no children at all, since VERTRETUNGSART is required.
		    throw  new XBOccurrencesException(0);
		}
		return Exists;
	    }
	    catch(XmlException e) {
		// XML parse errors are wrapped so callers only handle XBException.
		throw new XBException(e.ToString(), e);
	    }
	}

	protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
	{
	    // Elements are written in sequence order. Reordering these blocks would produce XML that
	    // decodeContent rejects with an unexpected-element error.
	    encoder.encodeStartElement("VERTRETUNGSART", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
	    String strVERTRETUNGSART = FBGross1.encode(vERTRETUNGSART, xbContext);
	    encoder.encodeChars(strVERTRETUNGSART);
	    encoder.encodeEndElement();
	    if(fU_DKZ10_PR_Typ_2 == null) {
		throw new XBException("field fU_DKZ10_PR_Typ_2 not set");
	    }
	    // The group writes its own elements with no surrounding start and end element here.
	    fU_DKZ10_PR_Typ_2.encode(encoder, xbContext);
	    if(dATBIS == null) {
		throw new XBException("field dATBIS not set");
	    }
	    encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
	    // A nilled DATBIS is written as an empty element carrying xsi:nil="true"; otherwise its
	    // stored text is written as is.
	    if(dATBIS.isNilled) {
		encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi",
		    "true");
	    }
	    else {
		String stringValue = dATBIS.elemValue;
		encoder.encodeChars(stringValue);
	    }
	    encoder.encodeEndElement();
	    // The count must be between 1 and 13: after setTXTVERTR(0) this throws
	    // XBOccurrencesException(0), and a 14-element array also throws before any TXTVERTR is
	    // written.
	    if(tXTVERTR == null || (_length_tXTVERTR < 1) || (_length_tXTVERTR > 13)) {
		throw new XBOccurrencesException 
		    (tXTVERTR == null ? 0 : _length_tXTVERTR);
	    }
	    if (tXTVERTR != null) {
		for(int index = 0; index < _length_tXTVERTR; ++index) {
		    encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		    String strtXTVERTR = 
			FBString60.encode(tXTVERTR[index], xbContext);
		    encoder.encodeChars(strtXTVERTR);
		    encoder.encodeEndElement();
		}
	    }
	    // An unset or empty list fails here, matching the one-or-more rule decodeContent applies.
	    if(vERTRETUNGSBEFUGTNURFUER == null || (vERTRETUNGSBEFUGTNURFUER.Count < 1)) {
		throw new XBOccurrencesException 
		    (vERTRETUNGSBEFUGTNURFUER == null ? 0 : vERTRETUNGSBEFUGTNURFUER.Count);
	    }
	    if (vERTRETUNGSBEFUGTNURFUER != null) {
		foreach (XBNillableElem<String> tempVERTRETUNGSBEFUGTNURFUERElemVar in vERTRETUNGSBEFUGTNURFUER) {    
		    encoder.encodeStartElement("VERTRETUNGSBEFUGTNURFUER", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		    // Each entry is checked for nil on its own, so one list can mix nilled and valued
		    // elements.
		    if(tempVERTRETUNGSBEFUGTNURFUERElemVar.isNilled) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", 
					   "xsi", "true");
		    }
		    else {
			String stringValue = FB__AorZiffer3.encode
			    (tempVERTRETUNGSBEFUGTNURFUERElemVar.elemValue, xbContext);
			encoder.encodeChars(stringValue);
		    }
		    encoder.encodeEndElement();
		}   
	    }
	}

	public virtual void decode (XmlTextReader reader, XBContext xbContext,
				bool isNilled, bool hasDefault)
	{
	    decodeNamespaces(reader);
	    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
	    for(bool moreAttrs = reader.MoveToFirstAttribute(); 
		moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
		String strAttrValue = reader.Value;
		String attrNamespace = reader.NamespaceURI;
		String attrLocalName = reader.LocalName;
		String attrPrefix = reader.Prefix;
		// Attributes in the XML Schema instance and xmlns namespaces are skipped; decodeAttr
		// ignores the rest because it always returns false.
		if(attrNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
		   && attrNamespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
		{
		    decodeAttr(attrLocalName, attrNamespace, attrPrefix, 
				   strAttrValue, null, xbContext);
		}
	    }
	    
	    validateAttrs(null);
	    // A nilled element must be empty, and its fields stay unchanged.
	    if (isNilled) {
		XMLStreamHelper.assertEmptyElement(reader);
		return;
	    }

	    decodeContent(reader, xbContext, true);
	}

	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
		       XBQualifiedName elemDeclType, bool ignoreContent)
	{
	    encodeNamespaces(encoder);
	    // xsi:type is written only when a declared type is given and differs from this type.
	    if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
		encoder.encodeXsiType(XSD_TYPE);
	    }
	    encodeAttrs(encoder, xbContext);

	    // With ignoreContent the element gets xsi:nil="true" and none of the required children are
	    // checked or written.
	    if(ignoreContent) {
		encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
			   "xsi", "true"); 
		return;
	    }
	    encodeContent(encoder, xbContext);
	}
    }
}
