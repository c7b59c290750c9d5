/*
 * Maps the XML complex type URKT_Typ in the FBWertetabellen namespace to an object and back. The
 * object holds twenty required text child elements and one optional nested FORMS element. When
 * reading, decode handles namespaces, checks whether the element is empty and walks its
 * attributes, then hands off to decodeContent. decodeContent consumes the children in the fixed
 * order given by particleInfo and stores each one in its field. When writing, encode emits
 * namespaces, an xsi:type if needed and the attributes, then encodeContent writes the children
 * back in the same order. The elementEmpty flag is shared state: decode sets it and decodeContent
 * reads it, so decodeContent relies on decode having run first for the current element.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1 {
/// <summary>
/// Mutable holder for one URKT_Typ element. The setters and properties store values without
/// checking them, so the rules about required elements are enforced only when decoding, not when
/// values are assigned.
/// </summary>
public class URKT_Typ: XBComplexType {
	
	/// <summary>
	/// Set by decode for each element it reads. When true, decodeContent does not look for children
	/// and fails at once, because the first child, CDE, is required.
	/// </summary>
	protected bool elementEmpty;
	
	/// <summary>
	/// The qualified schema name of this type. encode compares it with the declared element type
	/// and writes xsi:type only when the two differ.
	/// </summary>
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","URKT_Typ");
	
	/// <summary>
	/// Expected child names in document order, 21 entries in all. Indexes 0 to 19 are the required
	/// text elements and index 20 is the optional FORMS element. decodeContent looks up entries by
	/// index, so reordering them changes which field receives which element.
	/// </summary>
	protected static object[] particleInfo = {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","CDE"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","ZLNR"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","EINTRAG"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","NEUERLAUBT"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","LOEERF"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","BEZEICHNUNG"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","TXT"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","TXTZUS"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","DATVOM"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","ZEICHEN"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","ABSCDE"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","NAME"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","ADR"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","RTS"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","FORM"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","EUID"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","HNL"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","ZWL"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","FUN"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","PER"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen","FORMS")
		};
	
	/// <summary>
	/// Each string field holds the raw text that ReadString returns, with no type conversion. A
	/// field stays null until it is decoded or set.
	/// </summary>
	protected string cDE;
	
	protected string zLNR;
	
	protected string eINTRAG;
	
	protected string nEUERLAUBT;
	
	protected string lOEERF;
	
	protected string bEZEICHNUNG;
	
	protected string tXT;
	
	protected string tXTZUS;
	
	/// <summary>
	/// Kept as plain text: no date or number parsing is done here or in decodeContent.
	/// </summary>
	protected string dATVOM;
	
	protected string zEICHEN;
	
	protected string aBSCDE;
	
	protected string nAME;
	
	protected string aDR;
	
	protected string rTS;
	
	protected string fORM;
	
	protected string eUID;
	
	protected string hNL;
	
	protected string zWL;
	
	protected string fUN;
	
	protected string pER;
	
	/// <summary>
	/// The only optional child. A null value means the element is absent: getFORMS and the FORMS
	/// property throw, and encodeContent omits the element.
	/// </summary>
	protected URKT_Typ_FORMS fORMS;
	
	/// <summary>
	/// The Java-style getter/setter pairs and the matching properties read and write the same
	/// field, so callers can mix them freely. For string fields the getters return null when the
	/// field is unset rather than throwing.
	/// </summary>
	public string getCDE()
	{
		return cDE;
	}
	
	public void setCDE(string value)
	{
		cDE = value;
	}
	/// <summary>
	/// This property shares its backing field cDE with getCDE and setCDE; the same pattern holds
	/// for every other string member below.
	/// </summary>
	public string CDE {
		get {
			return cDE;
		}
		set {
			cDE = value;
		}
	}
	
	public string getZLNR()
	{
		return zLNR;
	}
	
	public void setZLNR(string value)
	{
		zLNR = value;
	}
	public string ZLNR {
		get {
			return zLNR;
		}
		set {
			zLNR = value;
		}
	}
	
	public string getEINTRAG()
	{
		return eINTRAG;
	}
	
	public void setEINTRAG(string value)
	{
		eINTRAG = value;
	}
	public string EINTRAG {
		get {
			return eINTRAG;
		}
		set {
			eINTRAG = value;
		}
	}
	
	public string getNEUERLAUBT()
	{
		return nEUERLAUBT;
	}
	
	public void setNEUERLAUBT(string value)
	{
		nEUERLAUBT = value;
	}
	public string NEUERLAUBT {
		get {
			return nEUERLAUBT;
		}
		set {
			nEUERLAUBT = value;
		}
	}
	
	public string getLOEERF()
	{
		return lOEERF;
	}
	
	public void setLOEERF(string value)
	{
		lOEERF = value;
	}
	public string LOEERF {
		get {
			return lOEERF;
		}
		set {
			lOEERF = value;
		}
	}
	
	public string getBEZEICHNUNG()
	{
		return bEZEICHNUNG;
	}
	
	public void setBEZEICHNUNG(string value)
	{
		bEZEICHNUNG = value;
	}
	public string BEZEICHNUNG {
		get {
			return bEZEICHNUNG;
		}
		set {
			bEZEICHNUNG = value;
		}
	}
	
	public string getTXT()
	{
		return tXT;
	}
	
	public void setTXT(string value)
	{
		tXT = value;
	}
	public string TXT {
		get {
			return tXT;
		}
		set {
			tXT = value;
		}
	}
	
	public string getTXTZUS()
	{
		return tXTZUS;
	}
	
	public void setTXTZUS(string value)
	{
		tXTZUS = value;
	}
	public string TXTZUS {
		get {
			return tXTZUS;
		}
		set {
			tXTZUS = value;
		}
	}
	
	public string getDATVOM()
	{
		return dATVOM;
	}
	
	public void setDATVOM(string value)
	{
		dATVOM = value;
	}
	public string DATVOM {
		get {
			return dATVOM;
		}
		set {
			dATVOM = value;
		}
	}
	
	public string getZEICHEN()
	{
		return zEICHEN;
	}
	
	public void setZEICHEN(string value)
	{
		zEICHEN = value;
	}
	public string ZEICHEN {
		get {
			return zEICHEN;
		}
		set {
			zEICHEN = value;
		}
	}
	
	public string getABSCDE()
	{
		return aBSCDE;
	}
	
	public void setABSCDE(string value)
	{
		aBSCDE = value;
	}
	public string ABSCDE {
		get {
			return aBSCDE;
		}
		set {
			aBSCDE = value;
		}
	}
	
	public string getNAME()
	{
		return nAME;
	}
	
	public void setNAME(string value)
	{
		nAME = value;
	}
	public string NAME {
		get {
			return nAME;
		}
		set {
			nAME = value;
		}
	}
	
	public string getADR()
	{
		return aDR;
	}
	
	public void setADR(string value)
	{
		aDR = value;
	}
	public string ADR {
		get {
			return aDR;
		}
		set {
			aDR = value;
		}
	}
	
	public string getRTS()
	{
		return rTS;
	}
	
	public void setRTS(string value)
	{
		rTS = value;
	}
	public string RTS {
		get {
			return rTS;
		}
		set {
			rTS = value;
		}
	}
	
	public string getFORM()
	{
		return fORM;
	}
	
	public void setFORM(string value)
	{
		fORM = value;
	}
	public string FORM {
		get {
			return fORM;
		}
		set {
			fORM = value;
		}
	}
	
	public string getEUID()
	{
		return eUID;
	}
	
	public void setEUID(string value)
	{
		eUID = value;
	}
	public string EUID {
		get {
			return eUID;
		}
		set {
			eUID = value;
		}
	}
	
	public string getHNL()
	{
		return hNL;
	}
	
	public void setHNL(string value)
	{
		hNL = value;
	}
	public string HNL {
		get {
			return hNL;
		}
		set {
			hNL = value;
		}
	}
	
	public string getZWL()
	{
		return zWL;
	}
	
	public void setZWL(string value)
	{
		zWL = value;
	}
	public string ZWL {
		get {
			return zWL;
		}
		set {
			zWL = value;
		}
	}
	
	public string getFUN()
	{
		return fUN;
	}
	
	public void setFUN(string value)
	{
		fUN = value;
	}
	public string FUN {
		get {
			return fUN;
		}
		set {
			fUN = value;
		}
	}
	
	public string getPER()
	{
		return pER;
	}
	
	public void setPER(string value)
	{
		pER = value;
	}
	public string PER {
		get {
			return pER;
		}
		set {
			pER = value;
		}
	}
	
	/// <summary>
	/// Unlike the string getters, this one throws XBException when FORMS was never decoded or set.
	/// Callers that cannot be sure should test isSetFORMS first.
	/// </summary>
	public URKT_Typ_FORMS getFORMS()
	{
		if (fORMS == null)
		{
			throw new XBException("field fORMS not set");
		}
		return fORMS;
	}
	
	/// <summary>
	/// Reports whether the optional FORMS child is present. encodeContent applies the same null
	/// test to decide whether to write the element.
	/// </summary>
	public bool isSetFORMS()
	{
		return (fORMS != null);
	}
	
	/// <summary>
	/// Passing null clears the child, so the next encode leaves FORMS out.
	/// </summary>
	public void setFORMS(URKT_Typ_FORMS value)
	{
		fORMS = value;
	}
	/// <summary>
	/// Behaves the same as getFORMS and setFORMS: the getter throws when the field is null, and the
	/// setter accepts null.
	/// </summary>
	public URKT_Typ_FORMS FORMS {
		get {
			if (fORMS == null)
			{
				throw new XBException("field fORMS not set");
			}
			return fORMS;
		}
		set {
			fORMS = value;
		}
	}
	
	/**
	 * validate the attributes
	 */
	protected virtual void validateAttrs(bool[] _attrPresenceFlags)
	{
	}
	
	/**
	 * decode the attribute with the given name
	 */
	protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
	{
		// Returns false, meaning the attribute was not recognized. decode ignores this result, so
		// any attribute outside the xsi and xmlns namespaces is silently skipped.
		return false;
	}
	
	/**
	 * encode the attributes
	 */
	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
	{
	}
	
	/**
	 * decode the contents of complexType URKT_Typ
	 */
	protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
	{
		// XmlException raised by the reader is rethrown as XBException with the original as inner
		// exception, so callers only have to handle the binding runtime's exception type.
		try {
			bool hasMoreElements;
			// For an empty element there are no children to visit. The method then reaches the
			// final else and throws XBOccurrencesException, so an empty URKT_Typ is always
			// rejected.
			if (elementEmpty)
			{
				hasMoreElements = false;
			}
			else
			{
				// Moves to the first child element. A true result means the reader is positioned
				// on an element whose name can be tested.
				hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
			}
			string localName = null;
			string nsURI = null;
			if (hasMoreElements)
			{
				// localName and nsURI cache the current child's name. Each matched step refreshes
				// them after advancing, and the next particleInfo entry is compared against them.
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;
				// Each of the first twenty steps follows the same pattern: match, read, advance;
				// otherwise throw. If a different element is found, XBUnexpectedElementException
				// is thrown. If the children run out, XBOccurrencesException is thrown with the
				// missing field's name. For example, if ZLNR is missing and EINTRAG follows CDE,
				// the step at index 1 sees EINTRAG and throws XBUnexpectedElementException.
				if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], nsURI, localName))
				{
					// extract and store any schema location attributes
					xbContext.decodeSchemaLocationAttrs(reader);
					// decode the simple element
					string CDE_tmp = reader.ReadString();
					// The text is stored as read. An element with no text gives the empty string,
					// not null.
					cDE = CDE_tmp;
					// Advances past the element just read. localName and nsURI are updated only
					// when another element exists. Otherwise they keep stale values, which the
					// hasMoreElements test in each later step guards against.
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
					if (hasMoreElements)
					{
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				else
				{
					if (hasMoreElements)
					{
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					// Reached when the children ended before CDE. The exception carries a count of
					// 0 and the field name.
					throw new XBOccurrencesException(0, "cDE");
				}
				// From here on, every required step depends on the previous step having advanced
				// the reader and refreshed localName and nsURI.
				if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], nsURI, localName))
				{
					// extract and store any schema location attributes
					xbContext.decodeSchemaLocationAttrs(reader);
					// decode the simple element
					string ZLNR_tmp = reader.ReadString();
					zLNR = ZLNR_tmp;
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
					if (hasMoreElements)
					{
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				else
				{
					if (hasMoreElements)
					{
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					throw new XBOccurrencesException(0, "zLNR");
				}
				if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], nsURI, localName))
				{
					// extract and store any schema location attributes
					xbContext.decodeSchemaLocationAttrs(reader);
					// decode the simple element
					string EINTRAG_tmp = reader.ReadString();
					eINTRAG = EINTRAG_tmp;
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
					if (hasMoreElements)
					{
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				else
				{
					if (hasMoreElements)
					{
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					throw new XBOccurrencesException(0, "eINTRAG");
				}
				if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], nsURI, localName))
				{
					// extract and store any schema location attributes
					xbContext.decodeSchemaLocationAttrs(reader);
					// decode the simple element
					string NEUERLAUBT_tmp = reader.ReadString();
					nEUERLAUBT = NEUERLAUBT_tmp;
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
					if (hasMoreElements)
					{
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				else
				{
					if (hasMoreElements)
					{
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					throw new XBOccurrencesException(0, "nEUERLAUBT");
				}
				// Same pattern for index 4. A missing element here, even after four good elements,
				// still aborts the whole decode with an exception, and the earlier fields keep the
				// values already assigned.
				if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], nsURI, localName))
				{
					// extract and store any schema location attributes
					xbContext.decodeSchemaLocationAttrs(reader);
					// decode the simple element
					string LOEERF_tmp = reader.ReadString();
					lOEERF = LOEERF_tmp;
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
					if (hasMoreElements)
					{
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				else
				{
					if (hasMoreElements)
					{
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					throw new XBOccurrencesException(0, "lOEERF");
				}
				if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[5], nsURI, localName))
				{
					// extract and store any schema location attributes
					xbContext.decodeSchemaLocationAttrs(reader);
					// decode the simple element
					string BEZEICHNUNG_tmp = reader.ReadString();
					bEZEICHNUNG = BEZEICHNUNG_tmp;
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
					if (hasMoreElements)
					{
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				else
				{
					if (hasMoreElements)
					{
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					throw new XBOccurrencesException(0, "bEZEICHNUNG");
				}
				if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[6], nsURI, localName))
				{
					// extract and store any schema location attributes
					xbContext.decodeSchemaLocationAttrs(reader);
					// decode the simple element
					string TXT_tmp = reader.ReadString();
					tXT = TXT_tmp;
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
					if (hasMoreElements)
					{
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				else
				{
					if (hasMoreElements)
					{
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					throw new XBOccurrencesException(0, "tXT");
				}
				if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[7], nsURI, localName))
				{
					// extract and store any schema location attributes
					xbContext.decodeSchemaLocationAttrs(reader);
					// decode the simple element
					string TXTZUS_tmp = reader.ReadString();
					tXTZUS = TXTZUS_tmp;
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
					if (hasMoreElements)
					{
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				else
				{
					if (hasMoreElements)
					{
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					throw new XBOccurrencesException(0, "tXTZUS");
				}
				// DATVOM is read with ReadString like the others, so any text format is accepted
				// at this stage.
				if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[8], nsURI, localName))
				{
					// extract and store any schema location attributes
					xbContext.decodeSchemaLocationAttrs(reader);
					// decode the simple element
					string DATVOM_tmp = reader.ReadString();
					dATVOM = DATVOM_tmp;
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
					if (hasMoreElements)
					{
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				else
				{
					if (hasMoreElements)
					{
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					throw new XBOccurrencesException(0, "dATVOM");
				}
				if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[9], nsURI, localName))
				{
					// extract and store any schema location attributes
					xbContext.decodeSchemaLocationAttrs(reader);
					// decode the simple element
					string ZEICHEN_tmp = reader.ReadString();
					zEICHEN = ZEICHEN_tmp;
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
					if (hasMoreElements)
					{
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				else
				{
					if (hasMoreElements)
					{
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					throw new XBOccurrencesException(0, "zEICHEN");
				}
				if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[10], nsURI, localName))
				{
					// extract and store any schema location attributes
					xbContext.decodeSchemaLocationAttrs(reader);
					// decode the simple element
					string ABSCDE_tmp = reader.ReadString();
					aBSCDE = ABSCDE_tmp;
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
					if (hasMoreElements)
					{
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				else
				{
					if (hasMoreElements)
					{
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					throw new XBOccurrencesException(0, "aBSCDE");
				}
				if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[11], nsURI, localName))
				{
					// extract and store any schema location attributes
					xbContext.decodeSchemaLocationAttrs(reader);
					// decode the simple element
					string NAME_tmp = reader.ReadString();
					nAME = NAME_tmp;
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
					if (hasMoreElements)
					{
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				else
				{
					if (hasMoreElements)
					{
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					throw new XBOccurrencesException(0, "nAME");
				}
				if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[12], nsURI, localName))
				{
					// extract and store any schema location attributes
					xbContext.decodeSchemaLocationAttrs(reader);
					// decode the simple element
					string ADR_tmp = reader.ReadString();
					aDR = ADR_tmp;
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
					if (hasMoreElements)
					{
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				else
				{
					if (hasMoreElements)
					{
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					throw new XBOccurrencesException(0, "aDR");
				}
				if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[13], nsURI, localName))
				{
					// extract and store any schema location attributes
					xbContext.decodeSchemaLocationAttrs(reader);
					// decode the simple element
					string RTS_tmp = reader.ReadString();
					rTS = RTS_tmp;
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
					if (hasMoreElements)
					{
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				else
				{
					if (hasMoreElements)
					{
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					throw new XBOccurrencesException(0, "rTS");
				}
				// FORM at index 14 is a single text element; it is separate from the nested FORMS
				// element at index 20.
				if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[14], nsURI, localName))
				{
					// extract and store any schema location attributes
					xbContext.decodeSchemaLocationAttrs(reader);
					// decode the simple element
					string FORM_tmp = reader.ReadString();
					fORM = FORM_tmp;
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
					if (hasMoreElements)
					{
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				else
				{
					if (hasMoreElements)
					{
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					throw new XBOccurrencesException(0, "fORM");
				}
				if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[15], nsURI, localName))
				{
					// extract and store any schema location attributes
					xbContext.decodeSchemaLocationAttrs(reader);
					// decode the simple element
					string EUID_tmp = reader.ReadString();
					eUID = EUID_tmp;
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
					if (hasMoreElements)
					{
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				else
				{
					if (hasMoreElements)
					{
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					throw new XBOccurrencesException(0, "eUID");
				}
				if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[16], nsURI, localName))
				{
					// extract and store any schema location attributes
					xbContext.decodeSchemaLocationAttrs(reader);
					// decode the simple element
					string HNL_tmp = reader.ReadString();
					hNL = HNL_tmp;
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
					if (hasMoreElements)
					{
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				else
				{
					if (hasMoreElements)
					{
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					throw new XBOccurrencesException(0, "hNL");
				}
				if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[17], nsURI, localName))
				{
					// extract and store any schema location attributes
					xbContext.decodeSchemaLocationAttrs(reader);
					// decode the simple element
					string ZWL_tmp = reader.ReadString();
					zWL = ZWL_tmp;
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
					if (hasMoreElements)
					{
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				else
				{
					if (hasMoreElements)
					{
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					throw new XBOccurrencesException(0, "zWL");
				}
				if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[18], nsURI, localName))
				{
					// extract and store any schema location attributes
					xbContext.decodeSchemaLocationAttrs(reader);
					// decode the simple element
					string FUN_tmp = reader.ReadString();
					fUN = FUN_tmp;
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
					if (hasMoreElements)
					{
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				else
				{
					if (hasMoreElements)
					{
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					throw new XBOccurrencesException(0, "fUN");
				}
				// PER is the last required element. After it, the reader may be positioned on
				// FORMS, on some other element, or on nothing.
				if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[19], nsURI, localName))
				{
					// extract and store any schema location attributes
					xbContext.decodeSchemaLocationAttrs(reader);
					// decode the simple element
					string PER_tmp = reader.ReadString();
					pER = PER_tmp;
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
					if (hasMoreElements)
					{
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
				}
				else
				{
					if (hasMoreElements)
					{
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					throw new XBOccurrencesException(0, "pER");
				}
				// FORMS is optional, so there is no else branch. If it is absent, fORMS keeps
				// whatever value it had before this call, which is null on a freshly constructed
				// instance.
				if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[20], nsURI, localName))
				{
					// A new child object is created for each decode, and the nested element's
					// content is decoded by URKT_Typ_FORMS itself. isNilled and hasDefault are
					// passed as false.
					fORMS = new URKT_Typ_FORMS();
					// extract and store any schema location attributes
					xbContext.decodeSchemaLocationAttrs(reader);
					// decode the element
					fORMS.decode(reader, xbContext, false, false);
					// Moves to whatever follows FORMS, so the trailing-content check below sees
					// the correct position.
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				// When decodeAllContent is true, any element left after the last expected child is
				// an error. When it is false, the method instead returns true with the reader on
				// that element, for the caller to handle.
				if (decodeAllContent && hasMoreElements)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			else
			{
				// The element is not marked empty but has no child elements, so the required CDE
				// is missing.
				throw new XBOccurrencesException(0);
			}
			// True means an unconsumed element remains. This can only happen when decodeAllContent
			// is false; decode passes true, so in that path the result is always false.
			return hasMoreElements;
		}
		catch (XmlException xe) {
			// xe.ToString() includes the reader's message and position text in the new exception's
			// message.
			throw new XBException(xe.ToString(), xe);
		}
	}
	
	/**
	 * encode the contents of complexType URKT_Typ
	 */
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
	{
		// The children are written in the same order decodeContent expects, so encoded output
		// decodes back into the same fields. All twenty text elements are written whether or not
		// their fields were set.
		encoder.encodeStartElement("CDE", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		// CDE_tmp is reused as a scratch variable for every text field below, despite its name.
		string CDE_tmp = cDE;
		// encode the simple element
		encoder.encodeChars(CDE_tmp);
		encoder.encodeEndElement();
		encoder.encodeStartElement("ZLNR", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		CDE_tmp = zLNR;
		// encode the simple element
		encoder.encodeChars(CDE_tmp);
		encoder.encodeEndElement();
		encoder.encodeStartElement("EINTRAG", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		CDE_tmp = eINTRAG;
		// encode the simple element
		encoder.encodeChars(CDE_tmp);
		encoder.encodeEndElement();
		encoder.encodeStartElement("NEUERLAUBT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		CDE_tmp = nEUERLAUBT;
		// encode the simple element
		encoder.encodeChars(CDE_tmp);
		encoder.encodeEndElement();
		encoder.encodeStartElement("LOEERF", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		CDE_tmp = lOEERF;
		// encode the simple element
		encoder.encodeChars(CDE_tmp);
		encoder.encodeEndElement();
		encoder.encodeStartElement("BEZEICHNUNG", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		CDE_tmp = bEZEICHNUNG;
		// encode the simple element
		encoder.encodeChars(CDE_tmp);
		encoder.encodeEndElement();
		encoder.encodeStartElement("TXT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		CDE_tmp = tXT;
		// encode the simple element
		encoder.encodeChars(CDE_tmp);
		encoder.encodeEndElement();
		encoder.encodeStartElement("TXTZUS", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		CDE_tmp = tXTZUS;
		// encode the simple element
		encoder.encodeChars(CDE_tmp);
		encoder.encodeEndElement();
		encoder.encodeStartElement("DATVOM", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		CDE_tmp = dATVOM;
		// encode the simple element
		encoder.encodeChars(CDE_tmp);
		encoder.encodeEndElement();
		encoder.encodeStartElement("ZEICHEN", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		CDE_tmp = zEICHEN;
		// encode the simple element
		encoder.encodeChars(CDE_tmp);
		encoder.encodeEndElement();
		encoder.encodeStartElement("ABSCDE", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		CDE_tmp = aBSCDE;
		// encode the simple element
		encoder.encodeChars(CDE_tmp);
		encoder.encodeEndElement();
		encoder.encodeStartElement("NAME", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		CDE_tmp = nAME;
		// encode the simple element
		encoder.encodeChars(CDE_tmp);
		encoder.encodeEndElement();
		encoder.encodeStartElement("ADR", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		CDE_tmp = aDR;
		// encode the simple element
		encoder.encodeChars(CDE_tmp);
		encoder.encodeEndElement();
		encoder.encodeStartElement("RTS", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		CDE_tmp = rTS;
		// encode the simple element
		encoder.encodeChars(CDE_tmp);
		encoder.encodeEndElement();
		encoder.encodeStartElement("FORM", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		CDE_tmp = fORM;
		// encode the simple element
		encoder.encodeChars(CDE_tmp);
		encoder.encodeEndElement();
		encoder.encodeStartElement("EUID", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		CDE_tmp = eUID;
		// encode the simple element
		encoder.encodeChars(CDE_tmp);
		encoder.encodeEndElement();
		encoder.encodeStartElement("HNL", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		CDE_tmp = hNL;
		// encode the simple element
		encoder.encodeChars(CDE_tmp);
		encoder.encodeEndElement();
		encoder.encodeStartElement("ZWL", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		CDE_tmp = zWL;
		// encode the simple element
		encoder.encodeChars(CDE_tmp);
		encoder.encodeEndElement();
		encoder.encodeStartElement("FUN", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		CDE_tmp = fUN;
		// encode the simple element
		encoder.encodeChars(CDE_tmp);
		encoder.encodeEndElement();
		encoder.encodeStartElement("PER", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		CDE_tmp = pER;
		// encode the simple element
		encoder.encodeChars(CDE_tmp);
		encoder.encodeEndElement();
		// The null check mirrors the optional FORMS step in decodeContent, so an object without
		// FORMS encodes without that element.
		if (fORMS != null)
		{
			// encode the element
			encoder.encodeStartElement("FORMS", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			// A null declared type means the nested encode never adds xsi:type. Passing false for
			// ignoreContent makes it write full content instead of a nil marker.
			fORMS.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			
		}
		
	}
	
	/**
	 * decode complexType URKT_Typ
	 */
	public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
	{
		// declare any namespaces
		decodeNamespaces(reader);
		// check if this element is empty
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		// process any attributes
		bool hasAttributes = reader.MoveToFirstAttribute();
		// Attributes are visited one at a time until MoveToNextAttribute reports none are left. An
		// element without attributes skips the loop entirely.
		while (hasAttributes) {
			string text = reader.Value;
			string ns = reader.NamespaceURI;
			string name = reader.LocalName;
			string prefix = reader.Prefix;
			// skip XML-instance attributes
			if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
			{
				// Attributes in the schema-instance and xmlns namespaces were filtered out just
				// above. Every other attribute is offered to decodeAttr with null presence flags,
				// and its result is not used.
				decodeAttr(name, ns, prefix, text, null, xbContext);
			}
			hasAttributes = reader.MoveToNextAttribute();
		}
		// validate attributes
		validateAttrs(null);
		// move to 1st child of this element
		if (isNilled)
		{
			// A nilled element must have no content. The method returns without calling
			// decodeContent, so all fields keep their previous values.
			XMLStreamHelper.assertEmptyElement(reader);
			return;
		}
		// Passing true requires the element to contain nothing after the expected children. The
		// boolean returned by decodeContent is not used here.
		decodeContent(reader, xbContext, true);
	}
	
	/**
	 * encode complexType URKT_Typ
	 */
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
	{
		// declare any namespaces
		encodeNamespaces(encoder);
		// encode the XML schema type of this element (if it isn't the same as the element is declared to be)
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
		{
			// Example: if this object is written where the schema declares some other type,
			// xsi:type names URKT_Typ so a reader can pick the right type. With null or an equal
			// declared type, nothing is added.
			encoder.encodeXsiType(XSD_TYPE);
		}
		// encode the attributes
		encodeAttrs(encoder, xbContext);
		// if we can ignore the content then encode a nil attribute
		if (ignoreContent)
		{
			// With ignoreContent set, the element is marked xsi:nil="true" and no children are
			// written, not even the required ones. Attributes and namespaces have already been
			// emitted by this point.
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			return;
		}
		// Writes every child element. This path is taken only when the caller did not ask for a
		// nil element.
		encodeContent(encoder, xbContext);
	}
}}
