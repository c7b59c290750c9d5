using System;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using System.Xml;



namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
	
	/// <summary>
	/// @ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen:FU_DKZ10_GF_Typ
	/// </summary>
	/// 

	public class FU_DKZ10_GF_Typ : XBComplexType 
	{
	
		static readonly public XBQualifiedName XSD_TYPE = 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FU_DKZ10_GF_Typ");

		static protected Object[] particleInfo = 
		{
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","VERTRETUNGSART"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","DATBIS"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","VSBEIDE"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","TXTVERTR"),
		};
		
		protected bool elementEmpty;
		protected String vERTRETUNGSART; /* 
			@min-occurs 1
			@max-occurs 1
			@nillable false
			@form QUALIFIED
			 */
		protected FU_DKZ10_GF_Typ_2 fU_DKZ10_GF_Typ_2; /* 
			@min-occurs 1
			@max-occurs 1
			@nillable false
			 */
		protected XBNillableElem<String> dATBIS; /* 
			@min-occurs 1
			@max-occurs 1
			@nillable true
			@form QUALIFIED
			 */
		protected String vSBEIDE; /* 
			@min-occurs 1
			@max-occurs 1
			@nillable false
			@form QUALIFIED
			 */
		protected String[] tXTVERTR; /* 
			@min-occurs 1
			@max-occurs 13
			@nillable false
			@form QUALIFIED
			 */
// length backing field for array tXTVERTR
		protected int _length_tXTVERTR;
	
		/// <summary>
		/// @return value of VERTRETUNGSART
		/// </summary>
		/// 
		public String getVERTRETUNGSART() {
			return vERTRETUNGSART; 
		}

		/// <summary>
		/// Set value of VERTRETUNGSART
		/// @param value to set
		/// </summary>
		/// 
		public void setVERTRETUNGSART(String value) {
			vERTRETUNGSART = value;
		}
	/// <summary>
	/// @return value of VERTRETUNGSART
	/// </summary>
	/// 
		public String VERTRETUNGSART { get { 
			return vERTRETUNGSART; 
			} 
		set { vERTRETUNGSART = value; }
		}

		/// <summary>
		/// @return value of fU_DKZ10_GF_Typ_2
		/// </summary>
		/// 
		public FU_DKZ10_GF_Typ_2 getFU_DKZ10_GF_Typ_2() {
			// DATBIS, the nested group and TXTVERTR throw when unset instead of returning null.
			// Use the isSet methods to test them first.
			if (fU_DKZ10_GF_Typ_2 == null)
			{
			throw new XBException("field fU_DKZ10_GF_Typ_2 not set");
			}
			return fU_DKZ10_GF_Typ_2; 
		}

		/// <summary>
		/// @return true if fU_DKZ10_GF_Typ_2 has been set
		/// </summary>
		/// 
		public bool isSetFU_DKZ10_GF_Typ_2() {
			return fU_DKZ10_GF_Typ_2 != null;
		}

		/// <summary>
		/// Set value of FU_DKZ10_GF_Typ_2
		/// @param value to set
		/// </summary>
		/// 
		public void setFU_DKZ10_GF_Typ_2(FU_DKZ10_GF_Typ_2 value) {
			fU_DKZ10_GF_Typ_2 = value;
		}
	/// <summary>
	/// @return value of FU_DKZ10_GF_Typ_2
	/// </summary>
	/// 
		public FU_DKZ10_GF_Typ_2 FU_DKZ10_GF_Typ_2 { get { 
			if (fU_DKZ10_GF_Typ_2 == null)
			{
			throw new XBException("field fU_DKZ10_GF_Typ_2 not set");
			}
			return fU_DKZ10_GF_Typ_2; 
			} 
		set { fU_DKZ10_GF_Typ_2 = value; }
		}

		/// <summary>
		/// @return value of dATBIS
		/// </summary>
		/// 
		public XBNillableElem<String> getDATBIS() {
			if (dATBIS == null)
			{
			throw new XBException("field dATBIS not set");
			}
			return dATBIS; 
		}

		/// <summary>
		/// @return true if dATBIS has been set
		/// </summary>
		/// 
		public bool isSetDATBIS() {
			return dATBIS != null;
		}

		/// <summary>
		/// Set value of DATBIS
		/// @param value to set
		/// </summary>
		/// 
		public void setDATBIS(XBNillableElem<String> value) {
			dATBIS = value;
		}
	/// <summary>
	/// @return value of DATBIS
	/// </summary>
	/// 
		public XBNillableElem<String> DATBIS { get { 
			if (dATBIS == null)
			{
			throw new XBException("field dATBIS not set");
			}
			return dATBIS; 
			} 
		set { dATBIS = value; }
		}

		/// <summary>
		/// @return value of vSBEIDE
		/// </summary>
		/// 
		public String getVSBEIDE() {
			return vSBEIDE; 
		}

		/// <summary>
		/// Set value of VSBEIDE
		/// @param value to set
		/// </summary>
		/// 
		public void setVSBEIDE(String value) {
			vSBEIDE = value;
		}
	/// <summary>
	/// @return value of VSBEIDE
	/// </summary>
	/// 
		public String VSBEIDE { get { 
			return vSBEIDE; 
			} 
		set { vSBEIDE = value; }
		}

		/// <summary>
		/// @return array of tXTVERTR
		/// </summary>
		/// 
		public String[] getTXTVERTR() {
			if (tXTVERTR == null)
			{
			throw new XBException("field tXTVERTR not set");
			}
			// The caller gets a copy trimmed to the logical length, so changing it does not change
			// this object.
			String[] result = new String[_length_tXTVERTR];
			Array.Copy(tXTVERTR, result, _length_tXTVERTR);
			return result;
		}
		/// <summary>
		/// @param index index to return
		/// @return value at index of tXTVERTR
		/// </summary>
		/// 
		public String getTXTVERTR(int index) {
			if (tXTVERTR == null)
			{
			throw new XBException("field tXTVERTR not set");
			}
			// Only the upper bound is checked. A negative index reaches the array access itself.
			if (index >= _length_tXTVERTR) {
			throw new XBArrayException(index);
			}
			return tXTVERTR[index];
		}
		/// <summary>
		/// 
		/// @return length of tXTVERTR array
		/// </summary>
		/// 
		public int getTXTVERTRLength() {
			if (tXTVERTR == null)
			{
			throw new XBException("field tXTVERTR not set");
			}
			return _length_tXTVERTR;
		}

		/// <summary>
		/// @return true if tXTVERTR has been set
		/// </summary>
		/// 
		public bool isSetTXTVERTR() {
			return tXTVERTR != null;
		}

		/// <summary>
		/// Set tXTVERTR
		/// @param value to set
		/// </summary>
		/// 
		public void setTXTVERTR(String[] value) {
			// The caller's array is copied, so later changes to it are not seen here. A null value
			// throws on value.Length.
			tXTVERTR = new String[value.Length];
			value.CopyTo(tXTVERTR, 0);
			_length_tXTVERTR = value.Length;
		}
		/// <summary>
		/// Set array item tXTVERTR at index (throws if index too large)
		/// @param index at which to set tXTVERTR
		/// @param value to set tXTVERTR
		/// </summary>
		/// 
		public void setTXTVERTR(int index, String value) {
			if (tXTVERTR == null)
			{
			throw new XBException("field tXTVERTR not set");
			}
			if (index >= _length_tXTVERTR) {
			throw new XBArrayException(index);
			}
			tXTVERTR[index] = value;
		}
		/// <summary>
		/// Set tXTVERTR array length to specified length
		/// @param value to set tXTVERTR array length
		/// </summary>
		/// 
		public void setTXTVERTR(int length) {
			// The array is resized and emptied. Old items are dropped and every slot starts as
			// null.
			_length_tXTVERTR = length;
			tXTVERTR = new String[length];
		}
	/// <summary>
	/// @return array of TXTVERTR
	/// </summary>
	/// 
		public String[] TXTVERTR { get { 
			if (tXTVERTR == null)
			{
			throw new XBException("field tXTVERTR not set");
			}
			String[] result = new String[_length_tXTVERTR];
			Array.Copy(tXTVERTR, result, _length_tXTVERTR);
			return result;
			} 
		set { 
			// The first assignment is replaced at once by a copy, so the caller's array is not
			// kept.
			tXTVERTR = value; 
			tXTVERTR = new String[value.Length];
			value.CopyTo(tXTVERTR, 0);
			_length_tXTVERTR = value.Length;
			}
		}

  // XmlAttribute methods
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


	protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) 
	{
		try {
			bool isDocumentEvent;

			// A self-closing element has no content to read, so it falls through to the
			// occurrences error because required children are missing.
			if (elementEmpty) {
				isDocumentEvent = false;
			} else {
				isDocumentEvent = XMLStreamHelper.moveToContentElement(reader);
			}
			if (isDocumentEvent) {
				String elemName = null;
				String elemNamespace = null;

				elemName = reader.LocalName;
				elemNamespace = reader.NamespaceURI;
				// Children must appear in schema order: VERTRETUNGSART, the nested group, DATBIS,
				// VSBEIDE, then TXTVERTR. Any other element in a slot throws.
				if (isDocumentEvent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNamespace, elemName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					String tmpStr = reader.ReadString();
					vERTRETUNGSART = FBGross1.decode(tmpStr, xbContext);
					
					isDocumentEvent = XMLStreamHelper.moveToContentElement(reader);
					if (isDocumentEvent)
					{
					elemName = reader.LocalName;
					elemNamespace = reader.NamespaceURI;
					}
				} else {
  				if (isDocumentEvent) {
  					throw new XBUnexpectedElementException(elemNamespace, elemName);
				} else {
					throw new XBOccurrencesException(0, "vERTRETUNGSART");
					}
				}
				// The nested group is read by its own decoder and is detected with acceptsElem
				// rather than a single name. After it returns, the reader is already on the next
				// content, so the code tests for end of content instead of moving again.
				if (isDocumentEvent && FU_DKZ10_GF_Typ_2.acceptsElem(elemNamespace, elemName)) {
				
					  fU_DKZ10_GF_Typ_2 = new FU_DKZ10_GF_Typ_2();
					  fU_DKZ10_GF_Typ_2.decode(reader, xbContext);
					  
					// The nested decode leaves the reader positioned, so only the end of the
					// content is checked here.
					isDocumentEvent = !XMLStreamHelper.isEndContent(reader);
					if (isDocumentEvent)
					{
					elemName = reader.LocalName;
					elemNamespace = reader.NamespaceURI;
					}
				} else {
  				if (isDocumentEvent) {
  					throw new XBUnexpectedElementException(elemNamespace, elemName);
				} else {
					throw new XBOccurrencesException(0, "fU_DKZ10_GF_Typ_2");
					}
				}
				if (isDocumentEvent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNamespace, elemName)) {
					// DATBIS must be present even when nilled. isNilled is read from the start tag
					// before ReadString consumes the element.
					dATBIS = new XBNillableElem<String>();
					dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
					
					 xbContext.decodeSchemaLocationAttrs(reader); 
					String tmpStr = reader.ReadString();
					// A nilled DATBIS must be empty. For example, a nilled DATBIS with text "x"
					// throws, while an empty one decodes with no elemValue.
					if (dATBIS.isNilled) {
						if (tmpStr.Length != 0) {
							throw new XBException("nilled element contains content");
						}
					} else {
						// Only a non-nilled DATBIS is collapsed. "  2020  01 " would become "2020
						// 01".
						tmpStr = XBSimpleType.whitespaceCollapse(tmpStr);
					    dATBIS.elemValue = tmpStr;
					}
					
					isDocumentEvent = XMLStreamHelper.moveToContentElement(reader);
					if (isDocumentEvent)
					{
					elemName = reader.LocalName;
					elemNamespace = reader.NamespaceURI;
					}
				} else {
  				if (isDocumentEvent) {
  					throw new XBUnexpectedElementException(elemNamespace, elemName);
				} else {
					throw new XBOccurrencesException(0, "dATBIS");
					}
				}
				if (isDocumentEvent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNamespace, elemName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					String tmpStr = reader.ReadString();
					vSBEIDE = FBGross1.decode(tmpStr, xbContext);
					
					isDocumentEvent = XMLStreamHelper.moveToContentElement(reader);
					if (isDocumentEvent)
					{
					elemName = reader.LocalName;
					elemNamespace = reader.NamespaceURI;
					}
				} else {
  				if (isDocumentEvent) {
  					throw new XBUnexpectedElementException(elemNamespace, elemName);
				} else {
					throw new XBOccurrencesException(0, "vSBEIDE");
					}
				}
				// The fixed array holds 13 slots, the schema maximum. Reading stops after the 13th
				// item, so a 14th TXTVERTR is left unread and is rejected as unexpected content.
				_length_tXTVERTR = 0;
				tXTVERTR = new String[13];
				if (isDocumentEvent) { // collect TXTVERTR items
					while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], elemNamespace, elemName)) {
				    	xbContext.decodeSchemaLocationAttrs(reader);
						String tmpStr = reader.ReadString();
						tXTVERTR[_length_tXTVERTR] = FBString60.decode(tmpStr, xbContext);
						
						_length_tXTVERTR++;
						
						isDocumentEvent = XMLStreamHelper.moveToContentElement(reader);
						if (!isDocumentEvent) {
							break;
						}
						elemName = reader.LocalName;
					    elemNamespace = reader.NamespaceURI;
						
						// This check comes after the reader has moved on, so elemName already
						// names the element after the 13th item. The decodeAllContent check then
						// reports that element.
						if (_length_tXTVERTR >= 13) {
						break;
						}
					}
				}
				// Content that ends before any TXTVERTR breaks the minimum of one, which is an
				// occurrences error.
				if (_length_tXTVERTR < 1 && !isDocumentEvent) {
					// throw exception if no TXTVERTR item was found
					// before the end of the content
					throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
				}
				// Another element where the first TXTVERTR should be is reported by its own name,
				// not as a count error.
				if (_length_tXTVERTR == 0 & isDocumentEvent) {
					throw new XBUnexpectedElementException(elemNamespace, elemName);
				}
				// When the caller asks for all content, any element left after the last particle
				// is an error. Otherwise the caller handles it.
				if (decodeAllContent && isDocumentEvent) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			} else {
				throw new XBOccurrencesException(0);
			}
			return isDocumentEvent;

		} catch (XmlException ex) {
			throw new XBException(ex.ToString(), ex);
		}
	}

	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) 
	{
		// VERTRETUNGSART is written without a null check and passes straight to FBGross1.encode.
		encoder.encodeStartElement("VERTRETUNGSART", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		
		String tmpStr;
		tmpStr = FBGross1.encode(vERTRETUNGSART, xbContext);
		encoder.encodeChars(tmpStr);
		encoder.encodeEndElement();
		if (fU_DKZ10_GF_Typ_2 == null)
		{
		throw new XBException("field fU_DKZ10_GF_Typ_2 not set");
		}
		fU_DKZ10_GF_Typ_2.encode(encoder, xbContext);
		if (dATBIS == null)
		{
		throw new XBException("field dATBIS not set");
		}
		encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		
		// A nilled DATBIS is written as an empty element carrying xsi:nil="true", with no text.
		if (dATBIS.isNilled == true) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		} else {
		  tmpStr = dATBIS.elemValue;
		  encoder.encodeChars(tmpStr);
		}
		encoder.encodeEndElement();
		encoder.encodeStartElement("VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		
		tmpStr = FBGross1.encode(vSBEIDE, xbContext);
		encoder.encodeChars(tmpStr);
		encoder.encodeEndElement();
		// Between 1 and 13 TXTVERTR items must be present before anything is written. Earlier
		// elements have already gone to the encoder by the time this throws.
		if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13) {
		throw new XBOccurrencesException( ((tXTVERTR == null ) ? 0 : 
		_length_tXTVERTR) );
		}
		if (tXTVERTR != null) {
			for (int i = 0; i < _length_tXTVERTR; ++i) {
				encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				
				tmpStr = FBString60.encode(tXTVERTR[i], xbContext);
				encoder.encodeChars(tmpStr);
				encoder.encodeEndElement();
			}
		}
	}

	public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) 
	{
		base.decodeNamespaces(reader);
		// Emptiness must be recorded before the reader moves onto the attributes, because
		// decodeContent relies on it.
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		/* move to first attribute of element */
		bool validElem = reader.MoveToFirstAttribute();
		while (validElem) {
			String value = reader.Value;
			String uri = reader.NamespaceURI;
			String local = reader.LocalName;
			String prefix = reader.Prefix;

			// xsi and xmlns attributes are skipped, and all others go to decodeAttr. This type
			// declares no attributes, so they are ignored.
			if (uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || uri.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
				/* skip these */
			} else {
				decodeAttr(local, uri, prefix, value, null, xbContext);
			}
			validElem = reader.MoveToNextAttribute();
		}
		validateAttrs(null);

		// A nilled element may have no content, and decoding stops after the attributes.
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
			return; // all finished decoding
		}
		decodeContent(reader, xbContext, true);
	}

	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) 
	{
		base.encodeNamespaces(encoder);
		// xsi:type is written only when the declared type differs from this type.
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
			encoder.encodeXsiType(XSD_TYPE);
		}
		encodeAttrs(encoder, xbContext);
		// With ignoreContent the element is written as xsi:nil and no children are checked or
		// encoded.
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			return;
		}
		
		encodeContent(encoder, xbContext);
	}


  
  }
}
