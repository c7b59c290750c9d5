/*
 * Maps another XML complex type between objects and XML. It holds a VERTRETUNGSART string, a
 * nested FU_DKZ10_KP_Typ_2 group, a nillable DATBIS string and one to thirteen TXTVERTR strings.
 * decode reads the attributes, then decodeContent consumes the children strictly in that order,
 * passing VERTRETUNGSART through FBGross1 and each TXTVERTR through FBString60. encodeContent
 * writes the children back in the same order through the matching encode calls. TXTVERTR lives in
 * an array paired with a separate used count, and every accessor for it works against that count
 * rather than against the array length.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
public class FU_DKZ10_KP_Typ : XBComplexType {
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
		"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", 
		"FU_DKZ10_KP_Typ");

	protected bool elementEmpty;
	/// <summary>
	/// Holds only the plainly named elements. The group between VERTRETUNGSART and DATBIS is
	/// matched by FU_DKZ10_KP_Typ_2.acceptsElem instead, which is why index 1 is DATBIS.
	/// </summary>
	protected static Object [] particleInfo = {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VERTRETUNGSART"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")};

	protected System.String vERTRETUNGSART;
	protected FU_DKZ10_KP_Typ_2 fU_DKZ10_KP_Typ_2;
	/// <summary>
	/// Null means DATBIS was never set. A set value can still be nilled, which encodes as an empty
	/// DATBIS carrying xsi:nil.
	/// </summary>
	protected XBNillableElem<System.String> dATBIS;
	/// <summary>
	/// Slots at or beyond _length_tXTVERTR are unused; decodeContent allocates 13 slots, while the
	/// setters size the array to the given length.
	/// </summary>
	protected System.String[] tXTVERTR;
	protected int _length_tXTVERTR;

	/// <summary>
	/// Unlike the other getters, this returns null when the value is unset instead of throwing.
	/// </summary>
	public System.String getVERTRETUNGSART()
	{
		return this.vERTRETUNGSART;
	}

	public void setVERTRETUNGSART(System.String value)
	{
		this.vERTRETUNGSART = value;
	}


	public System.String VERTRETUNGSART
	{
		get { return getVERTRETUNGSART(); }
		set { setVERTRETUNGSART(value); }
	}

	public FU_DKZ10_KP_Typ_2 getFU_DKZ10_KP_Typ_2()
	{
		if (this.fU_DKZ10_KP_Typ_2 == null)
			throw new XBException("field fU_DKZ10_KP_Typ_2 not set");
		return this.fU_DKZ10_KP_Typ_2;
	}

	public Boolean isSetFU_DKZ10_KP_Typ_2()
	{ return this.fU_DKZ10_KP_Typ_2 != null; }

	public void setFU_DKZ10_KP_Typ_2(FU_DKZ10_KP_Typ_2 value)
	{
		this.fU_DKZ10_KP_Typ_2 = value;
	}


	public FU_DKZ10_KP_Typ_2 FU_DKZ10_KP_Typ_2
	{
		get { return getFU_DKZ10_KP_Typ_2(); }
		set { setFU_DKZ10_KP_Typ_2(value); }
	}

	public XBNillableElem<System.String> getDATBIS()
	{
		if (this.dATBIS == null)
			throw new XBException("field dATBIS not set");
		return this.dATBIS;
	}

	public Boolean isSetDATBIS()
	{ return this.dATBIS != null; }

	public void setDATBIS(XBNillableElem<System.String> value)
	{
		this.dATBIS = value;
	}


	public XBNillableElem<System.String> DATBIS
	{
		get { return getDATBIS(); }
		set { setDATBIS(value); }
	}

	/// <summary>
	/// Returns a copy trimmed to the used count, so changes to the result do not reach this object.
	/// For example, after decoding three items it returns a 3-element array taken from the 13-slot
	/// buffer.
	/// </summary>
	public System.String[] getTXTVERTR() {
		if (this.tXTVERTR == null)
			throw new XBException("field tXTVERTR not set");
		System.String[] _car    = new System.String[_length_tXTVERTR];
		Array.Copy(this.tXTVERTR, _car, _length_tXTVERTR);
		return _car;
	}

	public System.String getTXTVERTR(int index) {
		if (this.tXTVERTR == null)
			throw new XBException("field tXTVERTR not set");
		// The bound is the used count, not the array size: with three decoded items, index 5
		// throws XBArrayException even though the buffer has 13 slots.
		if (index >= _length_tXTVERTR)
			throw new XBArrayException(index);
		return this.tXTVERTR[index];
	}


	public int getTXTVERTRLength() {
		if (this.tXTVERTR == null)
			throw new XBException("field tXTVERTR not set");
		return _length_tXTVERTR;
	}

	public Boolean isSetTXTVERTR()
	{ return this.tXTVERTR != null; }

	/// <summary>
	/// Stores a copy of the caller's array, so later changes to value are not seen. The count
	/// becomes value.Length even above 13, and only encodeContent rejects that.
	/// </summary>
	public void setTXTVERTR(System.String[] value) {
		this.tXTVERTR = new System.String[value.Length];
		value.CopyTo(this.tXTVERTR,0);
		_length_tXTVERTR = value.Length;
	}


	public void setTXTVERTR(int index, System.String value) {
		if (this.tXTVERTR == null)
			throw new XBException("field tXTVERTR not set");
		if (index >= _length_tXTVERTR)
			throw new XBArrayException(index);
		this.tXTVERTR[index] = value;
	}

	/// <summary>
	/// Allocates length empty slots to be filled through setTXTVERTR(index, value); slots left
	/// unfilled stay null.
	/// </summary>
	public void setTXTVERTR(int length) {
		_length_tXTVERTR = length;
		this.tXTVERTR = new System.String[length];
	}


	/// <summary>
	/// Behaves like getTXTVERTR() and setTXTVERTR(String[]): reads return a trimmed copy, and
	/// writes store a copy.
	/// </summary>
	public System.String[] TXTVERTR {
		get {
			if (this.tXTVERTR == null)
				throw new XBException("field tXTVERTR not set");
			System.String[] _car    = new System.String[_length_tXTVERTR];
			Array.Copy(this.tXTVERTR, _car, _length_tXTVERTR);
			return _car;
		}
		set {
			this.tXTVERTR = value;
			this.tXTVERTR = new System.String[value.Length];
			value.CopyTo(this.tXTVERTR,0);
			_length_tXTVERTR = value.Length;
		}
	}

	/// <summary>
	/// No attributes are declared, so these hooks do nothing, and decode ignores the false result
	/// from decodeAttr.
	/// </summary>
	protected virtual void validateAttrs(Boolean[] _attrPresenceFlags) {
	}

	protected virtual Boolean decodeAttr(System.String name, System.String ns, System.String prefix, 
		System.String text, Boolean[] _attrPresenceFlags, XBContext xbContext) {
		return false;   // unknown attribute
	}

	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
	}
 
	/// <summary>
	/// Reads VERTRETUNGSART, the group, DATBIS, then TXTVERTR. A required item that is missing or
	/// misnamed throws, naming either the element found or the missing field.
	/// </summary>
	protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent) {
		try {
			Boolean element_present;
			if (this.elementEmpty == true)
				element_present = false;
			else
				element_present = XMLStreamHelper.moveToContentElement(reader);

			if (element_present == true) {
				System.String current_element_name = null;
				System.String current_element_ns = null;
				current_element_name = reader.LocalName;
				current_element_ns = reader.NamespaceURI;

				if (element_present && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], current_element_ns, current_element_name)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					System.String _strvalVERTRETUNGSART;
					// ReadString collects the element's text, and FBGross1.decode turns it into
					// the stored value.
					_strvalVERTRETUNGSART = reader.ReadString();
					this.vERTRETUNGSART = FBGross1.decode(_strvalVERTRETUNGSART, xbContext);
					element_present = XMLStreamHelper.moveToContentElement(reader);
					if (element_present == true) {
						current_element_name = reader.LocalName;
						current_element_ns = reader.NamespaceURI;
					}
				} else {
					if (element_present == true) throw new XBUnexpectedElementException(current_element_ns, current_element_name);
					else throw new XBOccurrencesException(0, "vERTRETUNGSART");
				}


				// The group decides from the element name whether it starts here, and then reads
				// itself from the reader.
				if (element_present && FU_DKZ10_KP_Typ_2.acceptsElem(current_element_ns, current_element_name)) {
					this.fU_DKZ10_KP_Typ_2 = new FU_DKZ10_KP_Typ_2();
					this.fU_DKZ10_KP_Typ_2.decode(reader, xbContext);
					// Presence is tested with isEndContent rather than moveToContentElement, so
					// the reader is not advanced again after the group's decode.
					element_present = !(XMLStreamHelper.isEndContent(reader));
					if (element_present == true) {
						current_element_name = reader.LocalName;
						current_element_ns = reader.NamespaceURI;
					}
				} else {
					if (element_present == true) throw new XBUnexpectedElementException(current_element_ns, current_element_name);
					else throw new XBOccurrencesException(0, "fU_DKZ10_KP_Typ_2");
				}

				if (element_present && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], current_element_ns, current_element_name)) {
					this.dATBIS = new XBNillableElem<System.String>();
					// The nil flag is taken from the start element before ReadString moves past
					// it.
					dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
					xbContext.decodeSchemaLocationAttrs(reader);
					System.String _strvalDATBIS;
					_strvalDATBIS = reader.ReadString();
					if (dATBIS.isNilled == true)
					{
						// A DATBIS marked xsi:nil that also holds text is rejected.
						if (_strvalDATBIS.Length != 0)
							  throw new XBException("nilled element contains content");
					}
					else
					{
						// Collapses runs of whitespace and trims both ends, so "  a   b " is
						// stored as "a b".
						_strvalDATBIS = XBSimpleType.whitespaceCollapse(_strvalDATBIS);
						dATBIS.elemValue = _strvalDATBIS;
					}
					element_present = XMLStreamHelper.moveToContentElement(reader);
					if (element_present == true) {
						current_element_name = reader.LocalName;
						current_element_ns = reader.NamespaceURI;
					}
				} else {
					if (element_present == true) throw new XBUnexpectedElementException(current_element_ns, current_element_name);
					else throw new XBOccurrencesException(0, "dATBIS");
				}

				this._length_tXTVERTR = 0;
				// The buffer is sized to the maximum of 13 occurrences; _length_tXTVERTR counts
				// the slots filled so far.
				this.tXTVERTR = new System.String[13];
				if (element_present) {
					while (element_present && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], current_element_ns, current_element_name)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String _strvalTXTVERTR;
						_strvalTXTVERTR = reader.ReadString();
						this.tXTVERTR[_length_tXTVERTR] = FBString60.decode(_strvalTXTVERTR, xbContext);
						_length_tXTVERTR += 1;
						element_present = XMLStreamHelper.moveToContentElement(reader);
						// Stopping at 13 leaves a 14th TXTVERTR unread; with decodeAllContent
						// true, that element is then rejected as unexpected below.
						if (!element_present || _length_tXTVERTR >= 13) {
							break;		// okay, we're at the END of this repetition
						}
						current_element_name = reader.LocalName;
						current_element_ns = reader.NamespaceURI;
					}
				}
				// With no TXTVERTR and nothing after DATBIS, the minimum of one is violated. With
				// no TXTVERTR but another element present, that element is reported instead.
				if (_length_tXTVERTR < 1 && !element_present)
					throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
				if (_length_tXTVERTR == 0 && element_present)
					throw new XBUnexpectedElementException(current_element_ns, current_element_name);
				if (decodeAllContent == true && element_present)
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			} else {
				throw new XBOccurrencesException(0);
			}
			return element_present;
		} catch (XmlException xe) {
			throw new XBException(xe.ToString(), xe);
		}
	}

	/// <summary>
	/// Writes the children in the order decodeContent reads them; the group writes its own
	/// elements.
	/// </summary>
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
		encoder.encodeStartElement(
			"VERTRETUNGSART", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		System.String _strvalVERTRETUNGSART;
		_strvalVERTRETUNGSART = FBGross1.encode(this.vERTRETUNGSART, xbContext);
		encoder.encodeChars(_strvalVERTRETUNGSART);
		encoder.encodeEndElement();

		if (this.fU_DKZ10_KP_Typ_2 == null)
			throw new XBException("field fU_DKZ10_KP_Typ_2 not set");
		this.fU_DKZ10_KP_Typ_2.encode(encoder, xbContext);

		if (this.dATBIS == null)
			throw new XBException("field dATBIS not set");
		encoder.encodeStartElement(
			"DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		// A nilled DATBIS gets xsi:nil and no text. Otherwise its value is written as stored,
		// without the whitespace collapse that decode applies.
		if (this.dATBIS.isNilled == true ) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		} else {
			var _strvalDATBIS = this.dATBIS.elemValue;
			encoder.encodeChars(_strvalDATBIS);
		}
		encoder.encodeEndElement();

		// The count must be 1 to 13. For example, setTXTVERTR(new string[14]) is accepted by the
		// setter but fails here with count 14, and a never-set array reports 0.
		if (this.tXTVERTR == null || this._length_tXTVERTR < 1 || this._length_tXTVERTR > 13)
			throw new XBOccurrencesException(this.tXTVERTR == null ? 0 : this._length_tXTVERTR);
		if (this.tXTVERTR != null) {
			for (int _idx=0; _idx < _length_tXTVERTR; _idx++) {
				encoder.encodeStartElement(
					"TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				System.String _strvalTXTVERTR;
				_strvalTXTVERTR = FBString60.encode(this.tXTVERTR[_idx], xbContext);
				encoder.encodeChars(_strvalTXTVERTR);
				encoder.encodeEndElement();
			}
		}
	}

	/// <summary>
	/// Reads namespaces and emptiness, skips xsi and xmlns attributes, then decodes the content
	/// unless nilled, in which case the element must be empty.
	/// </summary>
	public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault) {
		decodeNamespaces(reader);
		// Recorded before the attribute loop moves the reader onto the attributes, where
		// XmlTextReader reports IsEmptyElement as false.
		this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		for (Boolean have_attr = reader.MoveToFirstAttribute(); have_attr == true; have_attr = reader.MoveToNextAttribute()) {   // read the attributes
			System.String attrValue = reader.Value;
			System.String attrNS = reader.NamespaceURI;
			System.String attrName = reader.LocalName;
			System.String attrPrefix = reader.Prefix;
			if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
				attrNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
			{ }    // attribute is OK but do not decode, it belongs to xsi or xmlns
			else 
				decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
		}
		validateAttrs(null);

		if (isNilled == true)
			XMLStreamHelper.assertEmptyElement(reader);
		else
			decodeContent(reader, xbContext, true);
	}

	/// <summary>
	/// Writes xsi:type only when a declared type is given and differs from XSD_TYPE. ignoreContent
	/// writes xsi:nil="true" in place of all children.
	/// </summary>
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent) {
		encodeNamespaces(encoder);
		if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType))
			encoder.encodeXsiType(XSD_TYPE);
		encodeAttrs(encoder, xbContext);
		if (ignoreContent == true) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		} else {
			encodeContent(encoder, xbContext);
		}
	}

	public FU_DKZ10_KP_Typ() {
	}

}    // FU_DKZ10_KP_Typ
}
