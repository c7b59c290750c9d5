/*
 * Binds an XML complex type with a DATVON text child, a nillable DATBIS child and 1 to 13 TXTVERTR
 * entries, always in that order. TXTVERTR lives in a fixed array with a separate count of used
 * slots. The whole-array getter and setter copy, so callers never hold the backing array.
 * decodeContent reads the children by particleInfo position. encodeContent writes them back and
 * enforces the 1 to 13 count before writing any TXTVERTR.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen{
public class FU_DKZ10_RK_Typ : XBComplexType {
	protected bool elementEmpty;
	/// <summary>
	/// Unlike the other fields, this one has no set check: the getter returns whatever is stored,
	/// null included.
	/// </summary>
	protected string dATVON;
	/// <summary>
	/// Null means unset. A non-null wrapper is either nilled, with no value, or carries elemValue.
	/// </summary>
	protected XBNillableElem<string> dATBIS;
	/// <summary>
	/// The array can be longer than its used part. After decoding three entries, the array has 13
	/// slots and _length_tXTVERTR is 3.
	/// </summary>
	protected string[] tXTVERTR;
	protected int _length_tXTVERTR;

	public string getDATVON() {
		return dATVON;
	}
	public void setDATVON(string value) {
		dATVON = value;
	}
	public string DATVON {
		get { return dATVON; }
		set { dATVON = value; }
	}
	public XBNillableElem<string> getDATBIS() {
		if (dATBIS == null) { throw new XBException("field dATBIS not set");}
		return dATBIS;
	}
	public bool isSetDATBIS() {
		return dATBIS != null;
	}
	public void setDATBIS(XBNillableElem<string> value) {
		dATBIS = value;
	}
	public XBNillableElem<string> DATBIS {
		get { 
			if (dATBIS == null) { throw new XBException("field dATBIS not set");}
			return dATBIS; }
		set { dATBIS = value; }
	}
	/// <summary>
	/// Copies only the used entries, so three decoded entries give a three-element array rather
	/// than 13.
	/// </summary>
	public string[] getTXTVERTR() {
		if (tXTVERTR == null) { throw new XBException("field tXTVERTR not set");}
		string[] retVal = new string[_length_tXTVERTR];
		System.Array.Copy(tXTVERTR, retVal, _length_tXTVERTR);
		return retVal;
	}
	/// <summary>
	/// The index is checked against the used count, not the array length, so slots past the count
	/// cannot be read.
	/// </summary>
	public string getTXTVERTR(int index) {
		if (tXTVERTR == null) { throw new XBException("field tXTVERTR not set");}
		if (index >= _length_tXTVERTR) {throw new XBArrayException(index);}
		return tXTVERTR[index];
	}
	public int getTXTVERTRLength() {
		if (tXTVERTR == null) { throw new XBException("field tXTVERTR not set");}
		return _length_tXTVERTR;
	}
	public bool isSetTXTVERTR() {
		return tXTVERTR != null;
	}
	/// <summary>
	/// Copies the caller's array, so later changes to it have no effect here. The count becomes its
	/// full length.
	/// </summary>
	public void setTXTVERTR(string[] value) {
		tXTVERTR = new string[value.Length];
		value.CopyTo(tXTVERTR, 0);
		_length_tXTVERTR = value.Length;
	}
	/// <summary>
	/// Only replaces an existing used slot and cannot grow the array.
	/// </summary>
	public void setTXTVERTR(int index, string value) {
		if (tXTVERTR == null) { throw new XBException("field tXTVERTR not set");}
		if (index >= _length_tXTVERTR) {throw new XBArrayException(index);}
		tXTVERTR[index] = value;
	}
	/// <summary>
	/// Allocates length slots that all start null and marks every one of them as used.
	/// </summary>
	public void setTXTVERTR(int length) {
		_length_tXTVERTR = length;
		tXTVERTR = new string[length];
	}
	public string[] TXTVERTR {
		get { 
			if (tXTVERTR == null) { throw new XBException("field tXTVERTR not set");}
			string[] retVal = new string[_length_tXTVERTR];
			System.Array.Copy(tXTVERTR, retVal, _length_tXTVERTR);
			return retVal;
		}
		// Ends in the same state as setTXTVERTR(string[]): a private copy with the count set to
		// value.Length.
		set { tXTVERTR = value; 
		tXTVERTR = new string[value.Length];
		value.CopyTo(tXTVERTR, 0);
		_length_tXTVERTR = value.Length;
}
	}
	protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
	}
	protected virtual bool decodeAttr(string name, string ns, string prefix,
		string text, bool[] _attrPresenceFlags, XBContext xbContext) {
		return false;
	}
	protected virtual void encodeAttrs(XBXmlEncoder encoder,
		XBContext xbContext) {
	}
	protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
		bool decodeAllContent) {
		try {
			bool more;
			if (elementEmpty) {
				more = false;
			} else {
				more = XMLStreamHelper.moveToContentElement(reader);
			}
			if (more) {
				string elemLocalName = null;
				string elemNamespaceURI = null;
				elemLocalName = reader.LocalName;
				elemNamespaceURI = reader.NamespaceURI;
				if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNamespaceURI, elemLocalName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					// ReadString takes the element's text, which is passed through
					// whitespaceCollapse before being stored.
					string _value_DATVON = reader.ReadString();
					_value_DATVON = XBSimpleType.whitespaceCollapse(_value_DATVON);
					dATVON=_value_DATVON;
					more=XMLStreamHelper.moveToContentElement(reader);
					if ( more ) {
						elemLocalName = reader.LocalName;
						elemNamespaceURI = reader.NamespaceURI;
					}
				}
				else {
					if ( more ) {
						throw new XBUnexpectedElementException(elemNamespaceURI,elemLocalName);
					}
					else{
						throw new XBOccurrencesException(0,"dATVON");
					}
				}
				if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNamespaceURI, elemLocalName)) {
					dATBIS = new XBNillableElem<string>();
					// The nil flag is read from the start tag before ReadString consumes the
					// content. A nilled DATBIS with any text throws, and its elemValue stays
					// unset.
					dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
					xbContext.decodeSchemaLocationAttrs(reader);
					string _value_DATBIS = reader.ReadString();
					if (dATBIS.isNilled) {
						if (_value_DATBIS.Length != 0) {
							throw new XBException("nilled element contains content");
						}
					}
					else {
						_value_DATBIS = XBSimpleType.whitespaceCollapse(_value_DATBIS);
						dATBIS.elemValue = _value_DATBIS;
					}
					more=XMLStreamHelper.moveToContentElement(reader);
					if ( more ) {
						elemLocalName = reader.LocalName;
						elemNamespaceURI = reader.NamespaceURI;
					}
				}
				else {
					if ( more ) {
						throw new XBUnexpectedElementException(elemNamespaceURI,elemLocalName);
					}
					else{
						throw new XBOccurrencesException(0,"dATBIS");
					}
				}
				// Each decode resets the count and allocates 13 slots, the most that encodeContent
				// accepts.
				_length_tXTVERTR = 0;
				tXTVERTR = new string[13];
				if (more) {
					for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNamespaceURI, elemLocalName); elemLocalName = reader.LocalName, elemNamespaceURI = reader.NamespaceURI) {
						xbContext.decodeSchemaLocationAttrs(reader);
						string _value_TXTVERTR = reader.ReadString();
						// Each entry's text goes through FBString60.decode. encodeContent mirrors
						// this with FBString60.encode.
						tXTVERTR[_length_tXTVERTR] = 
				FBString60.decode(_value_TXTVERTR, xbContext);
						_length_tXTVERTR++;
						more = XMLStreamHelper.moveToContentElement(reader);
						// Stops after the 13th entry. A 14th TXTVERTR then remains as leftover
						// content and is rejected by the decodeAllContent check below.
						if (!more || _length_tXTVERTR >= 13) {
							break;
						}
					}
				}
				// No TXTVERTR and no further content is an occurrence error with count 0.
				if (_length_tXTVERTR < 1 && !more) {
					throw new XBOccurrencesException (_length_tXTVERTR, "tXTVERTR");
				}
				// No TXTVERTR but another element follows: that element is reported as unexpected
				// instead.
				if (_length_tXTVERTR == 0 & more) {
					throw new XBUnexpectedElementException(elemNamespaceURI,elemLocalName);
				}
				// With decodeAllContent set, as decode passes it, any element left after the
				// TXTVERTR run is rejected.
				if (decodeAllContent && (more==true)) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			else{
				throw new XBOccurrencesException(0);
			}
			return more;
		}
		catch(XmlException e) {throw new XBException(e.ToString(),e);}
	}
	/// <summary>
	/// DATVON is written without a set check. DATBIS must be set, either nilled or with a value.
	/// </summary>
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
		encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		string datVon = dATVON;
		encoder.encodeChars(datVon);
		encoder.encodeEndElement();
		if (dATBIS == null) { throw new XBException("field dATBIS not set");}
		encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		if (dATBIS.isNilled) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		}
		else {
			datVon = dATBIS.elemValue;
			encoder.encodeChars(datVon);
		}
		encoder.encodeEndElement();
		// Rejects a count outside 1 to 13, for example 0 or 14, before any TXTVERTR is written. A
		// null array is reported as count 0.
		if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13) {
			throw new XBOccurrencesException(tXTVERTR == null ?0 :_length_tXTVERTR);
		}
		if (tXTVERTR != null) {
			// Writes only the first _length_tXTVERTR slots, so unused slots of a decoded 13-slot
			// array are never emitted.
			for (int i=0; i < _length_tXTVERTR; i++) {
				encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				datVon = FBString60.encode(tXTVERTR[i], xbContext);
				encoder.encodeChars(datVon);
				encoder.encodeEndElement();
			}
		}
	}

	public static readonly XBQualifiedName XSD_TYPE =
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_RK_Typ");
	protected static object [] particleInfo = {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON")
		,new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS")
		,new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")
	};
	/// <summary>
	/// Skips attributes in the XML Schema instance and xmlns namespaces. A nilled element must be
	/// empty and keeps the current field values.
	/// </summary>
	public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
		base.decodeNamespaces(reader);
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		for (bool more=reader.MoveToFirstAttribute(); more; more=reader.MoveToNextAttribute()) {
			string attrValue = reader.Value;
			string attrNS = reader.NamespaceURI;
			string attrName = reader.LocalName;
			string prefix = reader.Prefix;
			if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/")!=0)
				decodeAttr(attrName, attrNS, prefix, attrValue, null, xbContext);
		}
		validateAttrs(null);
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
		}
		else {
			decodeContent(reader, xbContext, true);
		}
	}
	public virtual void encode(XBXmlEncoder encoder,
			XBContext xbContext, 
			XBQualifiedName elemDeclType, 
			bool ignoreContent)
	{
		base.encodeNamespaces(encoder);
		// xsi:type is added only when a declared type is given and differs from XSD_TYPE.
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
			encoder.encodeXsiType(XSD_TYPE);
		}
		encodeAttrs(encoder, xbContext);
		// For nil output, only xsi:nil="true" is written, so encodeContent and its occurrence
		// checks are skipped.
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		}
		else {
			encodeContent(encoder, xbContext);
		}
	}
	public FU_DKZ10_RK_Typ() {
	}
}


}
