/*
 * Holds the four-element sequence TITELVOR, VORNAME, NACHNAME and TITELNACH that forms one branch
 * of PE_NAME_RTS_E_Typ. The parent calls acceptsElem to test the current element, and on a match
 * it calls decode, which reads all four elements in fixed order and stops after the last. encode
 * writes the same four elements in the same order, and every one is required in both directions.
 * The values are plain strings with no set-tracking, so the getters return null for any field not
 * decoded or set.
 */
using System;
using System.Xml;
using System.Runtime.CompilerServices;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen{
using System;
using System.Xml;
using com.objsys.xbinder;

public class PE_NAME_RTS_E_Typ_1 {
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PE_NAME_RTS_E_Typ_1");

	/// <summary>
	/// Element names in the order decode expects them; index 0 is also what acceptsElem tests.
	/// </summary>
	protected static Object[] particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TITELVOR"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VORNAME"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "NACHNAME"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TITELNACH") };

	protected bool elementEmpty;
	protected string tITELVOR;
	protected string vORNAME;
	protected string nACHNAME;
	protected string tITELNACH;
	/// <summary>
	/// Recognises the sequence by its first element only, so any element named TITELVOR in the
	/// namespace selects this branch.
	/// </summary>
	public static bool acceptsElem(string elemNs, string elemLocalName) {
		if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) {
			return true;
		}
		return false;
	}


	public string getTITELVOR() {
		return this.tITELVOR;
	}

	public void setTITELVOR(string value) {
		this.tITELVOR = value;
	}

	public string TITELVOR {
		get {
			return tITELVOR;
		}
		set {
			this.tITELVOR = value;
		}
	}

	public string getVORNAME() {
		return this.vORNAME;
	}

	public void setVORNAME(string value) {
		this.vORNAME = value;
	}

	public string VORNAME {
		get {
			return vORNAME;
		}
		set {
			this.vORNAME = value;
		}
	}

	public string getNACHNAME() {
		return this.nACHNAME;
	}

	public void setNACHNAME(string value) {
		this.nACHNAME = value;
	}

	public string NACHNAME {
		get {
			return nACHNAME;
		}
		set {
			this.nACHNAME = value;
		}
	}

	public string getTITELNACH() {
		return this.tITELNACH;
	}

	public void setTITELNACH(string value) {
		this.tITELNACH = value;
	}

	public string TITELNACH {
		get {
			return tITELNACH;
		}
		set {
			this.tITELNACH = value;
		}
	}
	/// <summary>
	/// Expects the reader already positioned on TITELVOR, where the parent's lookahead left it.
	/// Each step reads the text, checks it through the matching FBString decoder and moves to the
	/// next element. A wrong name throws XBUnexpectedElementException, and running out of elements
	/// throws XBOccurrencesException naming the missing field; for example, TITELVOR and VORNAME
	/// followed by the end of content fail at nACHNAME.
	/// </summary>
	public virtual void decode(XmlTextReader reader, XBContext xbContext) {
		try {
			string localName = null;
			string ns = null;
			localName = reader.LocalName; ns = reader.NamespaceURI;
			bool moreElements = true;
			if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName)) {
				xbContext.decodeSchemaLocationAttrs(reader);
				string strValTITELVOR = reader.ReadString();
				this.tITELVOR = FBString40.decode(strValTITELVOR, xbContext);
				moreElements = XMLStreamHelper.moveToContentElement(reader);
				if (moreElements) {
					localName = reader.LocalName; ns = reader.NamespaceURI;
				}
			} else {
				if (moreElements) {
					throw new XBUnexpectedElementException(ns, localName);
				} else {
					throw new XBOccurrencesException(0, "tITELVOR");
				}
			}
			if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, localName)) {
				xbContext.decodeSchemaLocationAttrs(reader);
				string strValVORNAME = reader.ReadString();
				this.vORNAME = FBString80.decode(strValVORNAME, xbContext);
				moreElements = XMLStreamHelper.moveToContentElement(reader);
				if (moreElements) {
					localName = reader.LocalName; ns = reader.NamespaceURI;
				}
			} else {
				if (moreElements) {
					throw new XBUnexpectedElementException(ns, localName);
				} else {
					throw new XBOccurrencesException(0, "vORNAME");
				}
			}
			if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, localName)) {
				xbContext.decodeSchemaLocationAttrs(reader);
				string strValNACHNAME = reader.ReadString();
				this.nACHNAME = FBString80.decode(strValNACHNAME, xbContext);
				moreElements = XMLStreamHelper.moveToContentElement(reader);
				if (moreElements) {
					localName = reader.LocalName; ns = reader.NamespaceURI;
				}
			} else {
				if (moreElements) {
					throw new XBUnexpectedElementException(ns, localName);
				} else {
					throw new XBOccurrencesException(0, "nACHNAME");
				}
			}
			if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], ns, localName)) {
				xbContext.decodeSchemaLocationAttrs(reader);
				string strValTITELNACH = reader.ReadString();
				this.tITELNACH = FBString40.decode(strValTITELNACH, xbContext);
				// The result is not kept, because the parent inspects the reader position itself
				// through isEndContent.
				XMLStreamHelper.moveToContentElement(reader);
			} else {
				if (moreElements) {
					throw new XBUnexpectedElementException(ns, localName);
				} else {
					throw new XBOccurrencesException(0, "tITELNACH");
				}
			}
		} catch (XmlException e) {
			// XML parse errors are rewrapped so that callers see only XBException types.
			throw new XBException(e.ToString(), e);
		}
	}

	/// <summary>
	/// Writes all four elements in schema order with no null checks. VORNAME and NACHNAME go
	/// through FBString80.encode, which throws on a null value, more than 80 characters or a
	/// pattern mismatch, and the titles go through FBString40.encode.
	/// </summary>
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
		encoder.encodeStartElement("TITELVOR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		String encValTITELVOR = FBString40.encode(tITELVOR, xbContext);
		encoder.encodeChars(encValTITELVOR);
		encoder.encodeEndElement();
		encoder.encodeStartElement("VORNAME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		// encValTITELVOR is reused as the scratch variable for each element's encoded text.
		encValTITELVOR = FBString80.encode(vORNAME, xbContext);
		encoder.encodeChars(encValTITELVOR);
		encoder.encodeEndElement();
		encoder.encodeStartElement("NACHNAME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		encValTITELVOR = FBString80.encode(nACHNAME, xbContext);
		encoder.encodeChars(encValTITELVOR);
		encoder.encodeEndElement();
		encoder.encodeStartElement("TITELNACH", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		encValTITELVOR = FBString40.encode(tITELNACH, xbContext);
		encoder.encodeChars(encValTITELVOR);
		encoder.encodeEndElement();
	}
}
}
