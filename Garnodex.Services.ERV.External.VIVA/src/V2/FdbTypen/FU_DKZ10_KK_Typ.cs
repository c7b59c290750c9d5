/*
 * Binds an XML complex type whose content is DATVON text, a nillable DATBIS text element, a group
 * of elements handled by the FU_DKZ10_KK_Typ_3 binding, and one to thirteen TXTVERTR strings, in
 * that order. decode scans the start tag, then decodeContent reads each part in sequence. It
 * collapses whitespace in the two text fields and passes TXTVERTR values through FBString60.
 * encodeContent writes everything back in the same order and checks the 1 to 13 bound. TXTVERTR
 * lives in an array whose used length is tracked separately in _length_tXTVERTR.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
	public class FU_DKZ10_KK_Typ:XBComplexType
	{

protected bool elementEmpty = false;


		
public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_KK_Typ");
	
		
protected static System.Object[] particleInfo = new System.Object[]{new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")};
/// <summary>
/// Unlike the other fields, DATVON has no set check, and its getter returns null when it is unset.
/// </summary>
protected String dATVON;
/// <summary>
/// The wrapper separates an absent DATBIS from a nilled one. An absent DATBIS leaves the field
/// null, which getters and encodeContent reject. A nilled DATBIS has isNilled true and no value.
/// </summary>
protected XBNillableElem<String> dATBIS;
protected FU_DKZ10_KK_Typ_3 fU_DKZ10_KK_Typ_3;
protected String[] tXTVERTR;
/// <summary>
/// The array can be longer than this count, and only the first _length_tXTVERTR entries are valid.
/// Example: decoding two values leaves a 13-slot array with length 2, and getTXTVERTR then returns
/// a 2-element copy.
/// </summary>
protected int _length_tXTVERTR = 0;

		public String getDATVON()
{
return this.dATVON;
}
		public void setDATVON(String  value)
{
this.dATVON = value;
}
public String DATVON
{
get{
return this.dATVON;
}
set{
this.dATVON = value;
}
}
		public XBNillableElem<String> getDATBIS()
{
if (this.dATBIS == null)
	throw new XBException("field dATBIS not set");
return this.dATBIS;
}
		public bool isSetDATBIS()
{
return (this.dATBIS != null);
}
		public void setDATBIS(XBNillableElem<String>  value)
{
this.dATBIS = value;
}
public XBNillableElem<String> DATBIS
{
get{
if (this.dATBIS == null)
	throw new XBException("field dATBIS not set");
return this.dATBIS;
}
set{
this.dATBIS = value;
}
}
		public FU_DKZ10_KK_Typ_3 getFU_DKZ10_KK_Typ_3()
{
if (this.fU_DKZ10_KK_Typ_3 == null)
	throw new XBException("field fU_DKZ10_KK_Typ_3 not set");
return this.fU_DKZ10_KK_Typ_3;
}
		public bool isSetFU_DKZ10_KK_Typ_3()
{
return (this.fU_DKZ10_KK_Typ_3 != null);
}
		public void setFU_DKZ10_KK_Typ_3(FU_DKZ10_KK_Typ_3  value)
{
this.fU_DKZ10_KK_Typ_3 = value;
}
public FU_DKZ10_KK_Typ_3 FU_DKZ10_KK_Typ_3
{
get{
if (this.fU_DKZ10_KK_Typ_3 == null)
	throw new XBException("field fU_DKZ10_KK_Typ_3 not set");
return this.fU_DKZ10_KK_Typ_3;
}
set{
this.fU_DKZ10_KK_Typ_3 = value;
}
}
		/// <summary>
		/// Returns a copy trimmed to the used length, so changing the returned array does not
		/// change this object. Use the indexed setter for in-place changes.
		/// </summary>
		public String[] getTXTVERTR()
{
if (this.tXTVERTR == null)
	throw new XBException("field tXTVERTR not set");
String[] newArray = new String[this._length_tXTVERTR];
Array.Copy(this.tXTVERTR, newArray, this._length_tXTVERTR);;
return newArray;
}
public String getTXTVERTR(int index)
{
if (this.tXTVERTR == null)
	throw new XBException("field tXTVERTR not set");
// The index is checked against the used length, not the array capacity, so slots past the count
// stay unreachable.
if (index >= this._length_tXTVERTR)
	throw new XBArrayException(index);
return this.tXTVERTR[index];
}
		public int getTXTVERTRLength()
{
if (this.tXTVERTR == null)
	throw new XBException("field tXTVERTR not set");
return this._length_tXTVERTR;
}
		public bool isSetTXTVERTR()
{
return (this.tXTVERTR != null);
}
		public void setTXTVERTR(String [] value)
{
this.tXTVERTR = new String[value.Length];
value.CopyTo(this.tXTVERTR, 0);
this._length_tXTVERTR = value.Length;
}
		public void setTXTVERTR(int index, String value)
{
if (this.tXTVERTR == null)
	throw new XBException("field tXTVERTR not set");
if (index >= this._length_tXTVERTR)
	throw new XBArrayException(index);
this.tXTVERTR[index] = value;
}
		/// <summary>
		/// Sets the count and allocates that many null slots. Fill them through the indexed setter
		/// before encoding.
		/// </summary>
		public void setTXTVERTR(int length)
{
this._length_tXTVERTR = length;
this.tXTVERTR = new String[length];
}
public String[] TXTVERTR
{
get{
if (this.tXTVERTR == null)
	throw new XBException("field tXTVERTR not set");
String[] newArray = new String[this._length_tXTVERTR];
Array.Copy(this.tXTVERTR, newArray, this._length_tXTVERTR);;
return newArray;
}
// The stored array ends up as a copy of value, so later changes to the caller's array are not seen
// here.
set{
this.tXTVERTR = value;
this.tXTVERTR = new String[value.Length];
value.CopyTo(this.tXTVERTR, 0);
this._length_tXTVERTR = value.Length;
}
}

	protected virtual void validateAttrs(bool[] _attrPresenceFlags)
	{
	}

	protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
	{
		return false;
	}

	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
	{
	}

	protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
	{
		try
		{
			bool cont;
			if(elementEmpty)
			    cont = false;
			else

			cont = XMLStreamHelper.moveToContentElement(reader);
		if (cont)
		{
			String localName = null;
			String ns = null;
			localName = reader.LocalName;
			ns = reader.NamespaceURI;
			if (cont && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName))
			{
xbContext.decodeSchemaLocationAttrs(reader);
				String str = reader.ReadString();
				str = XBSimpleType.whitespaceCollapse(str);
				this.dATVON= str;
				cont = XMLStreamHelper.moveToContentElement(reader);
				if (cont)
				{
					localName = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			}
			else
			{
				if (cont)
				    throw new XBUnexpectedElementException(ns, localName);
				else
				    throw new XBOccurrencesException(0, "dATVON");
			}
			if (cont && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, localName))
			{
					this.dATBIS = new XBNillableElem<String>();
					// The nil flag is read before ReadString moves the reader off the start tag. A
					// nilled DATBIS that contains any text is rejected, and otherwise the
					// collapsed text becomes the value.
					this.dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
					xbContext.decodeSchemaLocationAttrs(reader);
				String str = reader.ReadString();
				if (this.dATBIS.isNilled)
				{
					if (str.Length != 0)
					    throw new XBException("nilled element contains content");
				}
				else
				{
					str = XBSimpleType.whitespaceCollapse(str);
					this.dATBIS.elemValue = str;
				}
				cont = XMLStreamHelper.moveToContentElement(reader);
				if (cont)
				{
					localName = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			}
			else
			{
				if (cont)
				    throw new XBUnexpectedElementException(ns, localName);
				else
				    throw new XBOccurrencesException(0, "dATBIS");
			}
			// The group decides for itself whether the current element can start it. After the
			// group's decode the reader is not moved with moveToContentElement; cont instead
			// reflects whether this element's content has ended.
			if (cont && FU_DKZ10_KK_Typ_3.acceptsElem(ns, localName))
			{
					this.fU_DKZ10_KK_Typ_3 = new FU_DKZ10_KK_Typ_3();
				this.fU_DKZ10_KK_Typ_3.decode(reader, xbContext);
				cont = !XMLStreamHelper.isEndContent(reader);
				if (cont)
				{
					localName = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			}
			else
			{
				if (cont)
				    throw new XBUnexpectedElementException(ns, localName);
				else
				    throw new XBOccurrencesException(0, "fU_DKZ10_KK_Typ_3");
			}
			this._length_tXTVERTR = 0;
			// Thirteen slots match the maximum count, and the loop below stops filling at 13, so
			// the index never exceeds the array.
			this.tXTVERTR = new String[13];
			if (cont)
			{
				// Example: fourteen TXTVERTR elements fill all 13 slots and break with cont still
				// true on the fourteenth. The decodeAllContent check then rejects that element as
				// unexpected.
				for (;XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, localName) ;localName = reader.LocalName, ns = reader.NamespaceURI)
				{
xbContext.decodeSchemaLocationAttrs(reader);
					String str = reader.ReadString();
					this.tXTVERTR[this._length_tXTVERTR]= FBString60.decode(str, xbContext);
					this._length_tXTVERTR++;
					cont = XMLStreamHelper.moveToContentElement(reader);;
					if (!cont || this._length_tXTVERTR >= 13)
					    break;
				}
			}
			// At least one TXTVERTR is required. With none and no further content, an occurrences
			// error is raised; with none but another element present, that element is reported as
			// unexpected.
			if (this._length_tXTVERTR < 1 && !cont)
			    throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
			if (this._length_tXTVERTR == 0 && cont)
			    throw new XBUnexpectedElementException(ns, localName);
			if (decodeAllContent && cont)
			    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
		}
		else

		    throw new XBOccurrencesException(0);
		    return cont;
		}
		catch(System.Xml.XmlException e)
		{
		    throw new XBException(e.ToString(), e);
		}
	}

	/// <summary>
	/// DATVON and DATBIS get their own tags here. The group's encode is called without wrapping
	/// tags, matching how decodeContent hands the group its elements directly.
	/// </summary>
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
	{
encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
{
String str = this.dATVON;
encoder.encodeChars(str);
}
encoder.encodeEndElement();
			if (this.dATBIS == null)
			    throw new XBException("field dATBIS not set");
encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
// A nilled DATBIS gets xsi:nil="true" and no text, with the attribute written while its start tag
// is still open.
if (this.dATBIS.isNilled)
	encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
else{
String str = this.dATBIS.elemValue;
encoder.encodeChars(str);
}
encoder.encodeEndElement();
			if (this.fU_DKZ10_KK_Typ_3 == null)
			    throw new XBException("field fU_DKZ10_KK_Typ_3 not set");
this.fU_DKZ10_KK_Typ_3.encode(encoder, xbContext);
			// The count must be 1 to 13, the same bound decodeContent enforces. Example: after
			// setTXTVERTR(0), or after setting a 14-element array, encoding throws here before any
			// TXTVERTR is written.
			if (this.tXTVERTR == null || this._length_tXTVERTR < 1 || this._length_tXTVERTR > 13)
			    throw new XBOccurrencesException(this.tXTVERTR==null?0:_length_tXTVERTR);
			if (this.tXTVERTR != null)
			for (int i = 0;i < this._length_tXTVERTR;i++){
encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
{
String str = FBString60.encode(this.tXTVERTR[i], xbContext);
encoder.encodeChars(str);
}
encoder.encodeEndElement();
}
	}

	/// <summary>
	/// Follows the same sequence as FUN_KK_Gruendung_Typ. It takes namespaces and the empty flag
	/// while on the start tag, then reads attributes, skipping xsi and xmlns ones and accepting
	/// none. Children are read only when the element is not nilled.
	/// </summary>
	public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
	{
		decodeNamespaces(reader);

elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		bool hasAttrs = reader.MoveToFirstAttribute();
		while (hasAttrs)
		{
			// possibility of xsi:nil and xsi:type check
			String value= reader.Value;
			String ns = reader.NamespaceURI;
			String localName = reader.LocalName;
			String prefix = reader.Prefix;
			if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				decodeAttr(localName, ns, prefix, value, null, xbContext);
			hasAttrs = reader.MoveToNextAttribute();
		}
			    validateAttrs(null);

		if(isNilled)
		{// reader will currently be on the start element tag
			// skip nilled element
			XMLStreamHelper.assertEmptyElement(reader);
			return;
		}

		decodeContent(reader, xbContext, true);
	}

	/// <summary>
	/// With ignoreContent true only xsi:nil is written, so the count check and required-field
	/// checks in encodeContent are skipped.
	/// </summary>
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
	{
		encodeNamespaces(encoder);

		if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType) )
			encoder.encodeXsiType(XSD_TYPE);
		encodeAttrs(encoder, xbContext);
		if(ignoreContent)
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		else

		encodeContent(encoder, xbContext);
	}
}

}
