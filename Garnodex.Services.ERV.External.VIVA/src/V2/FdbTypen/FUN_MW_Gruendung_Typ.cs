/*
 * XML data binding for three schema types in one namespace, turning elements into objects and
 * back. Two of the classes are fixed sequences and decode and encode their children in the order
 * given by particleInfo. The third is a choice between a nillable DATVON and a boolean
 * MITEINTRAGUNG. A public decode reads namespaces and attributes, records whether the element is
 * empty, then calls decodeContent, which walks child elements and hands nested types the reader so
 * they decode themselves. Encoding mirrors this: encode writes namespaces, an optional xsi:type
 * and then the children in the same order that decode expects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using System.Xml;
using System.Xml.Schema;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {
/// <summary>
/// Sequence of DATVON, DATBIS and VSBEIDE. Decoding requires all three, in that order, with nothing
/// after them.
/// </summary>
public class FU_DKZ10_MW_Typ : XBComplexType {
	/// <summary>
	/// Set by decode while the reader is still on the start tag, and read by decodeContent. Calling
	/// decodeContent first leaves it false, so the reader is moved forward as if children existed.
	/// </summary>
	protected Boolean elementEmpty;

	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_MW_Typ");

	/// <summary>
	/// Index order is the order decodeContent matches children in: 0 is DATVON, 1 is DATBIS, 2 is
	/// VSBEIDE.
	/// </summary>
	protected static Object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VSBEIDE") };

	protected String dATVON;

	/// <summary>
	/// Null means the element was never set. A non-null wrapper with isNilled true stands for an
	/// explicit xsi:nil element, so the two states stay distinct.
	/// </summary>
	protected XBNillableElem<String> dATBIS;

	protected String vSBEIDE;

	public String getDATVON() {
		return dATVON;
	}

	public void setDATVON(String value) {
		dATVON = value;
	}

	public String DATVON {
		set {
			dATVON = value;
		}
		get {
			return dATVON;
		}
	}

	/// <summary>
	/// Throws instead of returning null. Test with isSetDATBIS before reading.
	/// </summary>
	public XBNillableElem<String> getDATBIS() {
		if (dATBIS == null) {
			throw new XBException("field dATBIS not set");
		}

		return dATBIS;
	}

	public Boolean isSetDATBIS() {
		return dATBIS != null;
	}

	public void setDATBIS(XBNillableElem<String> value) {
		dATBIS = value;
	}

	public XBNillableElem<String> DATBIS {
		set {
			dATBIS = value;
		}
		get {
			if (dATBIS == null) {
				throw new XBException("field dATBIS not set");
			}

			return dATBIS;
		}
	}

	public String getVSBEIDE() {
		return vSBEIDE;
	}

	public void setVSBEIDE(String value) {
		vSBEIDE = value;
	}

	public String VSBEIDE {
		set {
			vSBEIDE = value;
		}
		get {
			return vSBEIDE;
		}
	}

	protected virtual void validateAttrs(Boolean[] _attrPresenceFlags) {}

	protected virtual Boolean decodeAttr(String name, String ns, String prefix,
	                                     String text, Boolean[] _attrPresenceFlags,
	                                     XBContext xbContext) {
		return false;
	}

	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {}

	/// <summary>
	/// Result means "the reader is on another child element". Each expected child must match the
	/// cached name. A different element throws XBUnexpectedElementException, and running out of
	/// children throws XBOccurrencesException naming the missing field. Example: children DATVON
	/// then VSBEIDE; the DATBIS check sees VSBEIDE and throws unexpected element.
	/// </summary>
	protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent) {
		try {
			Boolean Result;
			// An empty element has no children to visit, so it ends in the XBOccurrencesException
			// further down.
			if (elementEmpty) {
				Result = false;
			}
			else {
				Result = XMLStreamHelper.moveToContentElement(reader);
			}

			if (Result) {
				String _elemName = null;
				String _elemUri = null;
				_elemName = reader.LocalName;
				_elemUri = reader.NamespaceURI;

				if (Result && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], _elemUri, _elemName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					String _tmpVal;
					_tmpVal = reader.ReadString();
					_tmpVal = XBSimpleType.whitespaceCollapse(_tmpVal);
					this.dATVON = _tmpVal;

					// Moves to the next child and caches its name and namespace for the following
					// match. A false result makes the next required field fail as missing.
					Result = XMLStreamHelper.moveToContentElement(reader);
					if (Result) {
						_elemName = reader.LocalName;
						_elemUri = reader.NamespaceURI;
					}
				}
				else if (Result) {
					throw new XBUnexpectedElementException(_elemUri, _elemName);
				}
				else {
					throw new XBOccurrencesException(0, "dATVON");
				}

				if (Result && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], _elemUri, _elemName)) {
					this.dATBIS = new XBNillableElem<String>();
					// The nil flag is read before ReadString, while the reader is still on the
					// start tag whose attributes carry xsi:nil.
					this.dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
					xbContext.decodeSchemaLocationAttrs(reader);
					String _tmpVal1;
					_tmpVal1 = reader.ReadString();
					if (this.dATBIS.isNilled) {
						// A nilled element must have no text. Empty text passes, and any character
						// at all throws.
						if (_tmpVal1.Length != 0) {
							throw new XBException("nilled element contains content");
						}
					}
					else {
						_tmpVal1 = XBSimpleType.whitespaceCollapse(_tmpVal1);
						this.dATBIS.elemValue = _tmpVal1;
					}

					Result = XMLStreamHelper.moveToContentElement(reader);
					if (Result) {
						_elemName = reader.LocalName;
						_elemUri = reader.NamespaceURI;
					}
				}
				else if (Result) {
					throw new XBUnexpectedElementException(_elemUri, _elemName);
				}
				else {
					throw new XBOccurrencesException(0, "dATBIS");
				}

				if (Result && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], _elemUri, _elemName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					String _tmpVal2;
					_tmpVal2 = reader.ReadString();
					// Unlike DATVON and DATBIS, this text is not whitespace-collapsed here; the
					// raw text goes to FBGross1.decode.
					this.vSBEIDE = FBGross1.decode(_tmpVal2, xbContext);

					Result = XMLStreamHelper.moveToContentElement(reader);
				}
				else if (Result) {
					throw new XBUnexpectedElementException(_elemUri, _elemName);
				}
				else {
					throw new XBOccurrencesException(0, "vSBEIDE");
				}

				// With decodeAllContent true, any element left after VSBEIDE is rejected rather
				// than left for the caller.
				if (decodeAllContent & Result) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			else {
				throw new XBOccurrencesException(0);
			}

			return Result;
		}
		catch (XmlException ex) {
			throw new XBException(ex.ToString(), ex);
		}
	}

	/// <summary>
	/// Children are written in the order decodeContent expects them.
	/// </summary>
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
		encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		String _tmpVal;
		_tmpVal = this.dATVON;
		encoder.encodeChars(_tmpVal);

		encoder.encodeEndElement();
		// DATVON has already been written when this check throws, so the encoder is left holding a
		// partial sequence.
		if (this.dATBIS == null) {
			throw new XBException("field dATBIS not set");
		}

		encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		// A nilled value becomes xsi:nil="true" with no text. decode reads this back through
		// isElementNilled.
		if (this.dATBIS.isNilled) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		}
		else {
			_tmpVal = this.dATBIS.elemValue;
			encoder.encodeChars(_tmpVal);
		}

		encoder.encodeEndElement();

		encoder.encodeStartElement("VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		// FBGross1.encode is the counterpart of the FBGross1.decode call used when reading
		// VSBEIDE.
		_tmpVal = FBGross1.encode(this.vSBEIDE, xbContext);
		encoder.encodeChars(_tmpVal);

		encoder.encodeEndElement();
	}

	/// <summary>
	/// The order of steps matters. The empty check must run before the attribute loop moves the
	/// reader onto attributes. Attributes in the xsi and xmlns namespaces are skipped, and all
	/// others go to decodeAttr, which here accepts none and returns false. A nilled element must be
	/// empty; otherwise all content is decoded.
	/// </summary>
	public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, 
	                           Boolean hasDefault) {
		decodeNamespaces(reader);
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		for (Boolean more = reader.MoveToFirstAttribute(); more;
		     more = reader.MoveToNextAttribute()) {
			String attrVal = reader.Value;
			String attrNS = reader.NamespaceURI;
			String attrName = reader.LocalName;
			String attrQName = reader.Prefix;
			if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
				decodeAttr(attrName, attrNS, attrQName, attrVal, null, xbContext);
			}
		}

		// validateAttrs and the attribute hooks are empty here; subclasses can override them.
		validateAttrs(null);

		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
		}
		else {
			decodeContent(reader, xbContext, true);
		}
	}

	/// <summary>
	/// xsi:type is written only when a declared type is passed and differs from XSD_TYPE. Parents
	/// in this document pass null, so they never get one. ignoreContent writes xsi:nil in place of
	/// the children.
	/// </summary>
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType,
	                           Boolean ignoreContent) {
		encodeNamespaces(encoder);
		if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
			encoder.encodeXsiType(XSD_TYPE);
		}

		encodeAttrs(encoder, xbContext);

		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		}
		else {
			encodeContent(encoder, xbContext);
		}
	}
}


/// <summary>
/// Sequence of one KEY, one FUN_FUNKTIONSDATEN (an FU_DKZ10_MW_Typ), then zero or more
/// RECHTSTATSACHE elements.
/// </summary>
public class FUN_MW_Gruendung_Typ : XBComplexType {
	protected Boolean elementEmpty;

	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_MW_Gruendung_Typ");

	protected static Object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE") };

	protected KEY_FUN_Gruendung_Typ kEY;

	protected FU_DKZ10_MW_Typ fUN_FUNKTIONSDATEN;

	/// <summary>
	/// Null means unset. Both getters create an empty list on demand, so isSetRECHTSTATSACHE turns
	/// true after any get, even if nothing is added.
	/// </summary>
	protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

	public KEY_FUN_Gruendung_Typ getKEY() {
		if (kEY == null) {
			throw new XBException("field kEY not set");
		}

		return kEY;
	}

	public Boolean isSetKEY() {
		return kEY != null;
	}

	public void setKEY(KEY_FUN_Gruendung_Typ value) {
		kEY = value;
	}

	public KEY_FUN_Gruendung_Typ KEY {
		set {
			kEY = value;
		}
		get {
			if (kEY == null) {
				throw new XBException("field kEY not set");
			}

			return kEY;
		}
	}

	public FU_DKZ10_MW_Typ getFUN_FUNKTIONSDATEN() {
		if (fUN_FUNKTIONSDATEN == null) {
			throw new XBException("field fUN_FUNKTIONSDATEN not set");
		}

		return fUN_FUNKTIONSDATEN;
	}

	public Boolean isSetFUN_FUNKTIONSDATEN() {
		return fUN_FUNKTIONSDATEN != null;
	}

	public void setFUN_FUNKTIONSDATEN(FU_DKZ10_MW_Typ value) {
		fUN_FUNKTIONSDATEN = value;
	}

	public FU_DKZ10_MW_Typ FUN_FUNKTIONSDATEN {
		set {
			fUN_FUNKTIONSDATEN = value;
		}
		get {
			if (fUN_FUNKTIONSDATEN == null) {
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}

			return fUN_FUNKTIONSDATEN;
		}
	}

	public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
		if (rECHTSTATSACHE == null) {
			rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
		}

		return rECHTSTATSACHE;
	}

	public Boolean isSetRECHTSTATSACHE() {
		return rECHTSTATSACHE != null;
	}

	public void unsetRECHTSTATSACHE() {
		rECHTSTATSACHE = null;
	}

	/// <summary>
	/// There is no setter. Entries are added to the returned list, and unsetRECHTSTATSACHE drops
	/// it.
	/// </summary>
	public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
		get {
			if (rECHTSTATSACHE == null) {
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
			}

			return rECHTSTATSACHE;
		}
	}

	protected virtual void validateAttrs(Boolean[] _attrPresenceFlags) {}

	protected virtual Boolean decodeAttr(String name, String ns, String prefix,
	                                     String text, Boolean[] _attrPresenceFlags,
	                                     XBContext xbContext) {
		return false;
	}

	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {}

	protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent) {
		try {
			Boolean Result;
			if (elementEmpty) {
				Result = false;
			}
			else {
				Result = XMLStreamHelper.moveToContentElement(reader);
			}

			if (Result) {
				String _elemName = null;
				String _elemUri = null;
				_elemName = reader.LocalName;
				_elemUri = reader.NamespaceURI;

				if (Result && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], _elemUri, _elemName)) {
					// The child decodes itself from the current reader position; afterwards the
					// reader is advanced to the next sibling.
					this.kEY = new KEY_FUN_Gruendung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					this.kEY.decode(reader, xbContext, false, false);
					Result = XMLStreamHelper.moveToContentElement(reader);
					if (Result) {
						_elemName = reader.LocalName;
						_elemUri = reader.NamespaceURI;
					}
				}
				else if (Result) {
					throw new XBUnexpectedElementException(_elemUri, _elemName);
				}
				else {
					throw new XBOccurrencesException(0, "kEY");
				}

				if (Result && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], _elemUri, _elemName)) {
					this.fUN_FUNKTIONSDATEN = new FU_DKZ10_MW_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					this.fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
					Result = XMLStreamHelper.moveToContentElement(reader);
					if (Result) {
						_elemName = reader.LocalName;
						_elemUri = reader.NamespaceURI;
					}
				}
				else if (Result) {
					throw new XBUnexpectedElementException(_elemUri, _elemName);
				}
				else {
					throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
				}

				// decode always replaces the list, so entries from an earlier decode are discarded
				// even when no RECHTSTATSACHE follows.
				int _rECHTSTATSACHECount = 0;
				this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
				if (Result) {
					// Consumes consecutive matching elements and stops at the first other name or
					// at the end of content. Example: three RECHTSTATSACHE then the end gives a
					// list of 3 with Result false. If FUN_FUNKTIONSDATEN was the last child,
					// Result is already false and the list stays empty.
					while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], _elemUri, _elemName)) {
						RECHTSTATSACHE_Gruendung_Typ _rECHTSTATSACHEVal = new RECHTSTATSACHE_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						_rECHTSTATSACHEVal.decode(reader, xbContext, false, false);
						this.rECHTSTATSACHE.Add(_rECHTSTATSACHEVal);
						_rECHTSTATSACHECount++;

						Result = XMLStreamHelper.moveToContentElement(reader);
						if (Result) {
							_elemName = reader.LocalName;
							_elemUri = reader.NamespaceURI;
						}
						else {
							break;
						}
					}
				}

				// Any element after the repeated group, such as a second KEY, is rejected here.
				if (decodeAllContent & Result) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			else {
				throw new XBOccurrencesException(0);
			}

			return Result;
		}
		catch (XmlException ex) {
			throw new XBException(ex.ToString(), ex);
		}
	}

	/// <summary>
	/// The parent writes each child's start and end tags, and the child's encode fills in the
	/// content between them. Passing a null elemDeclType means no xsi:type is written for children.
	/// </summary>
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
		if (this.kEY == null) {
			throw new XBException("field kEY not set");
		}

		encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

		this.kEY.encode(encoder, xbContext, null /* elemDeclType */, false);

		encoder.encodeEndElement();
		if (this.fUN_FUNKTIONSDATEN == null) {
			throw new XBException("field fUN_FUNKTIONSDATEN not set");
		}

		encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

		this.fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null /* elemDeclType */, false);

		encoder.encodeEndElement();
		// A null list and an empty list both produce no RECHTSTATSACHE elements.
		if (this.rECHTSTATSACHE != null) {
			foreach (RECHTSTATSACHE_Gruendung_Typ _rECHTSTATSACHEVal in rECHTSTATSACHE) {
				encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

				_rECHTSTATSACHEVal.encode(encoder, xbContext, null /* elemDeclType */, false);

				encoder.encodeEndElement();
			}
		}
	}

	public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, 
	                           Boolean hasDefault) {
		decodeNamespaces(reader);
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

		for (Boolean more = reader.MoveToFirstAttribute(); more;
		     more = reader.MoveToNextAttribute()) {
			String attrVal = reader.Value;
			String attrNS = reader.NamespaceURI;
			String attrName = reader.LocalName;
			String attrQName = reader.Prefix;
			if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
				decodeAttr(attrName, attrNS, attrQName, attrVal, null, xbContext);
			}
		}

		validateAttrs(null);

		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
		}
		else {
			decodeContent(reader, xbContext, true);
		}
	}

	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType,
	                           Boolean ignoreContent) {
		encodeNamespaces(encoder);
		if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
			encoder.encodeXsiType(XSD_TYPE);
		}

		encodeAttrs(encoder, xbContext);

		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		}
		else {
			encodeContent(encoder, xbContext);
		}
	}
}


/// <summary>
/// A choice group, not an XBComplexType. Its decode reads the chosen element itself, and its encode
/// writes that element's tags too.
/// </summary>
public class FU_DKZ10_PA_Typ_1 {
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_PA_Typ_1");

	protected static Object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "MITEINTRAGUNG") };

	/// <summary>
	/// Only the texts true and 1 match this pattern. The static constructor registers it before any
	/// decode or encode can run.
	/// </summary>
	private static XBPatternValidator mITEINTRAGUNG_patval = new XBPatternValidator();
 
	static FU_DKZ10_PA_Typ_1() {
		mITEINTRAGUNG_patval.addPattern("true|1");
	}

	/// <summary>
	/// None means no branch is chosen. encode throws in that state.
	/// </summary>
	public enum Choice {None, dATVON, mITEINTRAGUNG};

	/// <summary>
	/// Decides which field is valid. Setting one branch makes the other unreadable, though its old
	/// value stays stored.
	/// </summary>
	protected Choice _whichField;

	protected Boolean elementEmpty;

	protected XBNillableElem<String> dATVON;

	protected Boolean mITEINTRAGUNG;

	/// <summary>
	/// Lets a parent check whether the current element starts this choice before calling decode.
	/// </summary>
	public static Boolean acceptsElem(String elemNs, String elemLocalName) {
		if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], elemNs, elemLocalName)) {
			return true;
		}

		if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], elemNs, elemLocalName)) {
			return true;
		}

		return false;
	}

	public XBNillableElem<String> getDATVON() {
		if (_whichField != Choice.dATVON) {
			throw new XBException("field dATVON not set");
		}

		return dATVON;
	}

	public Boolean isSetDATVON() {
		return _whichField == Choice.dATVON;
	}

	public void setDATVON(XBNillableElem<String> value) {
		dATVON = value;
		_whichField = Choice.dATVON;
	}

	public XBNillableElem<String> DATVON {
		set {
			dATVON = value;
			_whichField = Choice.dATVON;
		}
		get {
			if (_whichField != Choice.dATVON) {
				throw new XBException("field dATVON not set");
			}

			return dATVON;
		}
	}

	public Boolean getMITEINTRAGUNG() {
		if (_whichField != Choice.mITEINTRAGUNG) {
			throw new XBException("field mITEINTRAGUNG not set");
		}

		return mITEINTRAGUNG;
	}

	public Boolean isSetMITEINTRAGUNG() {
		return _whichField == Choice.mITEINTRAGUNG;
	}

	public void setMITEINTRAGUNG(Boolean value) {
		mITEINTRAGUNG = value;
		_whichField = Choice.mITEINTRAGUNG;
	}

	/// <summary>
	/// Takes no value and resets the choice to None, which clears DATVON too if that branch was
	/// chosen.
	/// </summary>
	public void setMITEINTRAGUNG() {
		_whichField = Choice.None;
	}

	public Boolean MITEINTRAGUNG {
		set {
			mITEINTRAGUNG = value;
			_whichField = Choice.mITEINTRAGUNG;
		}
		get {
			if (_whichField != Choice.mITEINTRAGUNG) {
				throw new XBException("field mITEINTRAGUNG not set");
			}

			return mITEINTRAGUNG;
		}
	}

	public Choice getWhichField() {
		return _whichField;
	}

	/// <summary>
	/// The reader must be on the DATVON or MITEINTRAGUNG start tag. After reading, it moves to the
	/// next content element; whether one exists is not reported to the caller.
	/// </summary>
	public virtual void decode(XmlTextReader reader, XBContext xbContext) {
		try {
			String _elemName = null;
			String _elemUri = null;
			_elemName = reader.LocalName;
			_elemUri = reader.NamespaceURI;

			if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], _elemUri, _elemName)) {
				this.dATVON = new XBNillableElem<String>();
				this.dATVON.isNilled = XMLStreamHelper.isElementNilled(reader);
				xbContext.decodeSchemaLocationAttrs(reader);
				String _tmpVal;
				_tmpVal = reader.ReadString();
				if (this.dATVON.isNilled) {
					if (_tmpVal.Length != 0) {
						throw new XBException("nilled element contains content");
					}
				}
				else {
					_tmpVal = XBSimpleType.whitespaceCollapse(_tmpVal);
					this.dATVON.elemValue = _tmpVal;
				}

				_whichField = Choice.dATVON;
				XMLStreamHelper.moveToContentElement(reader);
			}
			else if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], _elemUri, _elemName)) {
				xbContext.decodeSchemaLocationAttrs(reader);
				String _tmpVal1;
				_tmpVal1 = reader.ReadString();
				_tmpVal1 = XBSimpleType.whitespaceCollapse(_tmpVal1);
				// The collapsed text is checked against the pattern before it is parsed as a
				// Boolean.
				mITEINTRAGUNG_patval.validate(_tmpVal1);
				this.mITEINTRAGUNG = XBSimpleType.parseBoolean(_tmpVal1);

				_whichField = Choice.mITEINTRAGUNG;
				XMLStreamHelper.moveToContentElement(reader);
			}
			else {
				throw new XBException("Unexpected element: " + XBQualifiedName.toString(_elemUri, _elemName));
			}
		}
		catch (XmlException ex) {
			throw new XBException(ex.ToString(), ex);
		}
	}

	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
		// A choice with nothing selected cannot be written.
		if (_whichField == Choice.None) {
			throw new XBException("no field set in choice group");
		}

		switch (_whichField) {
		case Choice.dATVON:
			encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			String _tmpVal;
			if (this.dATVON.isNilled) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				_tmpVal = this.dATVON.elemValue;
				encoder.encodeChars(_tmpVal);
			}

			encoder.encodeEndElement();

			break;
		case Choice.mITEINTRAGUNG:
			encoder.encodeStartElement("MITEINTRAGUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			String _tmpVal1;
			// Lowercases Boolean.ToString, e.g. True becomes true, so the text can be matched
			// against the same pattern that decode uses.
			_tmpVal1 = this.mITEINTRAGUNG.ToString().ToLower();
			mITEINTRAGUNG_patval.validate(_tmpVal1);
			// Written without escaping; this follows the pattern check on the line before.
			encoder.encodeCharsNoEscaping(_tmpVal1);

			encoder.encodeEndElement();

			break;
		// Any other Choice value is rejected.
		default:
			throw new XBException("no field set for choice group");
    }
	}
}
}
