/*
 * Maps one XML element of a response schema to a C# object and back: no attributes, and a strict
 * child sequence of four required single elements, at least one ANTRAGSTEXT, and an optional
 * EINGELANGTAM. decode checks the namespaces and the empty state, then decodeContent matches
 * children in sequence against particleInfo and throws on a missing, misplaced or extra element.
 * encodeContent writes the same sequence and enforces the same required elements, so decoding its
 * output yields the same values. HG is a nested type that decodes and encodes itself through the
 * same decode and encode pair.
 */
using System;
using com.objsys.xbinder.runtime;
using Xml = System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1;

public class VOLLZ_Typ : XBComplexType {
	/// <summary>
	/// Set by decode; when true, decodeContent finds no children and fails, because this type has
	/// required elements.
	/// </summary>
	protected bool elementEmpty;
	/// <summary>
	/// VNR, VOLLZUGSDATUM and AZ have no presence flags; null means never assigned, and
	/// encodeContent writes them regardless.
	/// </summary>
	protected string vNR;
	protected string vOLLZUGSDATUM;
	/// <summary>
	/// Required nested element; null means not set, and both the HG getter and encodeContent throw
	/// in that case.
	/// </summary>
	protected CODE_TEXT_Typ hG;
	protected string aZ;
	/// <summary>
	/// Must hold at least one entry before encoding, matching the one-or-more rule that
	/// decodeContent enforces.
	/// </summary>
	protected System.Collections.Generic.IList<string> aNTRAGSTEXT;
	protected string eINGELANGTAM;
	/// <summary>
	/// Presence flag for the optional EINGELANGTAM element; the value alone does not decide whether
	/// it is encoded.
	/// </summary>
	protected bool _set_eINGELANGTAM = false;

	public static readonly XBQualifiedName XSD_TYPE = new("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "VOLLZ_Typ");

	/// <summary>
	/// Element names in required document order, indexed 0 to 5 as decodeContent checks them.
	/// </summary>
	protected static object[] particleInfo = new object[] {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "VNR"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "VOLLZUGSDATUM"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "HG"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AZ"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ANTRAGSTEXT"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "EINGELANGTAM")
	};



	/// <summary>
	/// Returns null without error if VNR was never set; unlike HG there is no check.
	/// </summary>
	public string getVNR() {
		return vNR;
	}

	public void setVNR ( string value ) {
		this.vNR = value;
	}

	public string VNR {
		get {
			return vNR;
		}
		set {
			this.vNR = value;
		}
	}



	public string getVOLLZUGSDATUM() {
		return vOLLZUGSDATUM;
	}

	public void setVOLLZUGSDATUM ( string value ) {
		this.vOLLZUGSDATUM = value;
	}

	public string VOLLZUGSDATUM {
		get {
			return vOLLZUGSDATUM;
		}
		set {
			this.vOLLZUGSDATUM = value;
		}
	}



	/// <summary>
	/// Throws XBException rather than returning null, so callers should test isSetHG first.
	/// </summary>
	public CODE_TEXT_Typ getHG() {
		if(hG == null) {
			throw new XBException("field hG not set");
		}
		return hG;
	}
	public bool isSetHG() {
		return hG != null;
	}

	public void setHG ( CODE_TEXT_Typ value ) {
		this.hG = value;
	}

	public CODE_TEXT_Typ HG {
		get {
			if(hG == null) {
				throw new XBException("field hG not set");
			}
			return hG;
		}
		set {
			this.hG = value;
		}
	}



	public string getAZ() {
		return aZ;
	}

	public void setAZ ( string value ) {
		this.aZ = value;
	}

	public string AZ {
		get {
			return aZ;
		}
		set {
			this.aZ = value;
		}
	}



	/// <summary>
	/// Creates an empty list on first call; an empty list still fails encodeContent until an entry
	/// is added.
	/// </summary>
	public System.Collections.Generic.IList<string> getANTRAGSTEXT() {
		if (aNTRAGSTEXT == null ) {
			aNTRAGSTEXT = new System.Collections.Generic.List<string>();
		}
		return aNTRAGSTEXT;
	}
	public bool isSetANTRAGSTEXT() {
		return aNTRAGSTEXT != null;
	}
	public void unsetANTRAGSTEXT() {
		this.aNTRAGSTEXT = null;
	}
	public System.Collections.Generic.IList<string> ANTRAGSTEXT {
		get {
			if (aNTRAGSTEXT == null) {
				aNTRAGSTEXT = new System.Collections.Generic.List<string>();
			}
			return aNTRAGSTEXT;
		}
	}


	public string getEINGELANGTAM() {
		if (!_set_eINGELANGTAM)
			throw new XBException("field eINGELANGTAM not set");
		return eINGELANGTAM;
	}
	public bool isSetEINGELANGTAM() {
		return _set_eINGELANGTAM;
	}

	public void setEINGELANGTAM ( string value ) {
		this.eINGELANGTAM = value;
		_set_eINGELANGTAM = true;
	}
	/// <summary>
	/// Clears the flag only, so EINGELANGTAM is no longer returned or encoded; the stored string
	/// remains.
	/// </summary>
	public void setEINGELANGTAM() {
		_set_eINGELANGTAM = false;
	}

	public string EINGELANGTAM {
		get {
			if (!_set_eINGELANGTAM)
				throw new XBException("field eINGELANGTAM not set");
			return eINGELANGTAM;
		}
		set {
			this.eINGELANGTAM = value;
			_set_eINGELANGTAM = true;
		}
	}


	protected virtual void validateAttrs(bool[] _attrPresenceFlags)
	{
	}

	/// <summary>
	/// The type declares no attributes, so every attribute decode passes in is ignored.
	/// </summary>
	protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
	{
		return false;
	}

	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
	{
	}

	/// <summary>
	/// Each required element must be the current child. If another element is there, the result is
	/// XBUnexpectedElementException; if no child is left, it is XBOccurrencesException with count
	/// 0. ANTRAGSTEXT is then read as a run of one or more elements, and EINGELANGTAM is taken only
	/// if it comes next.
	/// </summary>
	protected virtual bool decodeContent(Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
	{
			String xbLocalName = null;
			String xbNamespaceURI = null;
			bool found = true;
		try {
			// An empty element yields found false and drops to the final else, which throws with
			// an occurrence count of 0.
			found = (elementEmpty == false)? XMLStreamHelper.moveToContentElement(reader) : false;
			if (found)	
			{
				xbLocalName = reader.LocalName;
				xbNamespaceURI = reader.NamespaceURI;
			int xboccurs;


			if (found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], xbNamespaceURI, xbLocalName)) {
				xbContext.decodeSchemaLocationAttrs(reader);
string item = null;
				// Text is stored as read, without whitespace collapsing, unlike VOLLZUGSDATUM and
				// EINGELANGTAM.
				item = reader.ReadString();

				vNR = item;
				found = XMLStreamHelper.moveToContentElement(reader);
				if (found) {
					xbLocalName = reader.LocalName;
					xbNamespaceURI = reader.NamespaceURI;
				}
			}
			else if (found) {
				throw new XBUnexpectedElementException (xbNamespaceURI, xbLocalName);
			}
			else { 
				throw new XBOccurrencesException(0, "vNR");
			}

			if (found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], xbNamespaceURI, xbLocalName)) {
				xbContext.decodeSchemaLocationAttrs(reader);
string item = null;
				item = reader.ReadString();
				// Collapses runs of whitespace and trims the ends, so a value such as " 2020 - 01
				// " is stored as "2020 - 01".
				item = XBSimpleType.whitespaceCollapse(item);

				vOLLZUGSDATUM = item;
				found = XMLStreamHelper.moveToContentElement(reader);
				if (found) {
					xbLocalName = reader.LocalName;
					xbNamespaceURI = reader.NamespaceURI;
				}
			}
			else if (found) {
				throw new XBUnexpectedElementException (xbNamespaceURI, xbLocalName);
			}
			else { 
				throw new XBOccurrencesException(0, "vOLLZUGSDATUM");
			}

			if (found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], xbNamespaceURI, xbLocalName)) {
				// A fresh CODE_TEXT_Typ is decoded for each read, replacing any earlier HG object.
				hG = new CODE_TEXT_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				hG.decode(reader, xbContext, false, false);
				found = XMLStreamHelper.moveToContentElement(reader);
				if (found) {
					xbLocalName = reader.LocalName;
					xbNamespaceURI = reader.NamespaceURI;
				}
			}
			else if (found) {
				throw new XBUnexpectedElementException (xbNamespaceURI, xbLocalName);
			}
			else { 
				throw new XBOccurrencesException(0, "hG");
			}

			if (found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], xbNamespaceURI, xbLocalName)) {
				xbContext.decodeSchemaLocationAttrs(reader);
string item = null;
				item = reader.ReadString();

				aZ = item;
				found = XMLStreamHelper.moveToContentElement(reader);
				if (found) {
					xbLocalName = reader.LocalName;
					xbNamespaceURI = reader.NamespaceURI;
				}
			}
			else if (found) {
				throw new XBUnexpectedElementException (xbNamespaceURI, xbLocalName);
			}
			else { 
				throw new XBOccurrencesException(0, "aZ");
			}

			if(true) {
				xboccurs = 0;
			}
			// The list is replaced before matching, so earlier entries from a reused object are
			// dropped.
			aNTRAGSTEXT = new System.Collections.Generic.List<string>();
			if (found) {
			while (XBQualifiedName.namesMatch ( (XBQualifiedName)particleInfo[4], xbNamespaceURI, xbLocalName)) { //inner while
				xbContext.decodeSchemaLocationAttrs(reader);
string item_ = null;
				item_ = reader.ReadString();
				aNTRAGSTEXT.Add(item_);
				xboccurs++;
				found = XMLStreamHelper.moveToContentElement(reader);
				if (!found) {
					break;
				}
				xbLocalName = reader.LocalName;
				xbNamespaceURI = reader.NamespaceURI;
			} /* inner while */
			} /* if (found) */
			// No ANTRAGSTEXT and no further child: the required count of one is not met.
			if (xboccurs < 1 && !found) {
				throw new XBOccurrencesException(xboccurs, "aNTRAGSTEXT");
			}
			// No ANTRAGSTEXT but another element follows. For example, AZ followed directly by
			// EINGELANGTAM throws here, naming EINGELANGTAM.
			if (xboccurs == 0 && found) {
			throw new XBUnexpectedElementException (xbNamespaceURI, xbLocalName);
			}


			// Optional; when the next element has another name, the flag is left as it was, and
			// that element is rejected just below.
			if (found && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], xbNamespaceURI, xbLocalName)) {
				xbContext.decodeSchemaLocationAttrs(reader);
string item = null;
				item = reader.ReadString();
				item = XBSimpleType.whitespaceCollapse(item);

				eINGELANGTAM = item;
				_set_eINGELANGTAM = true;
				found = XMLStreamHelper.moveToContentElement(reader);
			}

			// Any element after EINGELANGTAM, or one that is neither ANTRAGSTEXT nor EINGELANGTAM
			// after the ANTRAGSTEXT run, is out of sequence.
			if(decodeAllContent && found)
			{
				/* if loop stopped because of unmatched name we have to issue an exception */
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
		} else {
			throw new XBOccurrencesException(0);
		}
		}
		catch(Xml.XmlException e) {
			throw new XBException(e.ToString(), e);
		}
		
		return found;
	}

	/// <summary>
	/// Elements are written in schema order as they go, so a later exception leaves the earlier
	/// elements already written to the encoder.
	/// </summary>
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
	{
		encoder.encodeStartElement("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
		var item = vNR;
		encoder.encodeChars(item);
		encoder.encodeEndElement();
		encoder.encodeStartElement("VOLLZUGSDATUM", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
		item = vOLLZUGSDATUM;
		encoder.encodeChars(item);
		encoder.encodeEndElement();
		// Checked only after VNR and VOLLZUGSDATUM are written, so a missing HG fails partway
		// through the output.
		if (hG == null) {
			throw new XBException("field hG not set");
		}
		encoder.encodeStartElement("HG", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
		hG.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
		encoder.encodeStartElement("AZ", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
		item = aZ;
		encoder.encodeChars(item);
		encoder.encodeEndElement();


		// Null or empty ANTRAGSTEXT throws with the actual count, 0 for null.
		if (aNTRAGSTEXT == null || aNTRAGSTEXT.Count < 1) {
			throw new XBOccurrencesException(aNTRAGSTEXT == null ? 0 : aNTRAGSTEXT.Count);
		}
		if (aNTRAGSTEXT != null) {
			foreach (var iterVar_ in aNTRAGSTEXT) {
				var item_ = iterVar_;
				encoder.encodeStartElement("ANTRAGSTEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				item = item_;
				encoder.encodeChars(item);
				encoder.encodeEndElement();
			} 
		}


		// Written only when flagged, so a cleared or never-set EINGELANGTAM is omitted entirely.
		if (_set_eINGELANGTAM) {
			encoder.encodeStartElement("EINGELANGTAM", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
			item = eINGELANGTAM;
			encoder.encodeChars(item);
			encoder.encodeEndElement();
		}
	}

	/// <summary>
	/// The reader must be on this element's start tag; decodeContent runs with decodeAllContent
	/// true, so trailing unknown children are errors.
	/// </summary>
	public virtual void decode(Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) 
	{
		base.decodeNamespaces(reader);

		// Checked before MoveToFirstAttribute moves the reader off the element node.
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		bool attr = reader.MoveToFirstAttribute();
		while(attr)
		{
			var text = reader.Value;
			var attrNamespace = reader.NamespaceURI;
			var attrLocalName = reader.LocalName;
			var attrPrefix = reader.Prefix;
			
			if (attrNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
				attrNamespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {

					decodeAttr(attrLocalName, attrNamespace, attrPrefix, text, null, xbContext);
			}
			attr = reader.MoveToNextAttribute();
		}
	
		validateAttrs(null);

		if(isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);	
		}
		else {
			decodeContent(reader, xbContext, true);
		}
	}

	/// <summary>
	/// With ignoreContent, xsi:nil="true" is written and none of the required children are checked
	/// or written.
	/// </summary>
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) 
	{
		base.encodeNamespaces(encoder);

		if(elemDeclType != null && !(XSD_TYPE.equals(elemDeclType))) {
			encoder.encodeXsiType(XSD_TYPE);
		}

		encodeAttrs(encoder, xbContext);
								
		if(ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		}
		else {
			encodeContent(encoder, xbContext);
		}
	}

}
