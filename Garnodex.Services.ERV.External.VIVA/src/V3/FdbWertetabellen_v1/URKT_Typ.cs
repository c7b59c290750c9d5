using System;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbWertetabellen_v1
{

/**
 * This class represents complex XML type URKT_Typ
 * in schema "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen".
 * <BR>
 * Location: FBWertetabellen.v1.xsd, line 751<BR>
 *  <xs:complexType name="URKT_Typ">
 *      <xs:annotation>
 *         <xs:documentation>Uebergabe-Klasse fuer URKT_Typ</xs:documentation>
 *      </xs:annotation>
 *      <xs:sequence>
 *         <xs:element name="CDE" type="xs:integer">
 *             <xs:annotation>
 *                <xs:documentation>Code</xs:documentation>
 *             </xs:annotation>
 *         </xs:element>
 *         <xs:element name="ZLNR">
 *             <xs:annotation>
 *                <xs:documentation>Zeilennummer</xs:documentation>
 *             </xs:annotation>
 *             <xs:simpleType>
 *                <xs:restriction base="xs:string">
 *                    <xs:whiteSpace value="replace"/>
 *                </xs:restriction>
 *             </xs:simpleType>
 *         </xs:element>
 *         <xs:element name="EINTRAG" type="xs:string">
 *             <xs:annotation>
 *                <xs:documentation>Bei Stockwerkeigentum: Einheit</xs:documentation>
 *             </xs:annotation>
 *         </xs:element>
 *         <xs:element name="NEUERLAUBT" type="xs:string">
 *             <xs:annotation>
 *                <xs:documentation>Neu erlaubt</xs:documentation>
 *             </xs:annotation>
 *         </xs:element>
 *         <xs:element name="LOEERF" type="xs:string">
 *             <xs:annotation>
 *                <xs:documentation>Loeschungerfolgt</xs:documentation>
 *             </xs:annotation>
 *         </xs:element>
 *         <xs:element name="BEZEICHNUNG" type="xs:string">
 *             <xs:annotation>
 *                <xs:documentation>Bezeichnung</xs:documentation>
 *             </xs:annotation>
 *         </xs:element>
 *         <xs:element name="TXT" type="xs:string"/>
 *         <xs:element name="TXTZUS" type="xs:string">
 *             <xs:annotation>
 *                <xs:documentation>Zusatztext</xs:documentation>
 *             </xs:annotation>
 *         </xs:element>
 *         <xs:element name="DATVOM" type="xs:double"/>
 *         <xs:element name="ZEICHEN" type="xs:string"/>
 *         <xs:element name="ABSCDE" type="xs:string"/>
 *         <xs:element name="NAME" type="xs:string"/>
 *         <xs:element name="ADR" type="xs:string"/>
 *         <xs:element name="RTS" type="xs:string"/>
 *         <xs:element name="FORM" type="xs:string"/>
 *         <xs:element name="EUID" type="xs:string"/>
 *         <xs:element name="HNL" type="xs:string"/>
 *         <xs:element name="ZWL" type="xs:string"/>
 *         <xs:element name="FUN" type="xs:string"/>
 *         <xs:element name="PER" type="xs:string"/>
 *         <xs:element name="FORMS" minOccurs="0" type="tns:URKT_Typ_FORMS"/>
 *      </xs:sequence>
 *  </xs:complexType>
 *
 */
public class URKT_Typ : XBComplexType
{
	static readonly public XBQualifiedName XSD_TYPE =
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "URKT_Typ");
	/// <summary>
	/// Set by decode and read by decodeContent; it holds only for the element most recently
	/// decoded.
	/// </summary>
	protected bool elementEmpty;
	/// <summary>
	/// Qualified names of the child elements in schema sequence order. decodeContent addresses them
	/// by index from 0 (CDE) to 20 (FORMS), so inserting or moving an entry shifts every index
	/// after it.
	/// </summary>
	protected static Object[] particleInfo =
	{
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "CDE"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "ZLNR"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "EINTRAG"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "NEUERLAUBT"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "LOEERF"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "BEZEICHNUNG"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "TXT"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "TXTZUS"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "DATVOM"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "ZEICHEN"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "ABSCDE"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "NAME"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "ADR"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "RTS"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORM"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "EUID"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "HNL"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "ZWL"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FUN"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "PER"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORMS")
	};

	/// <summary>
	/// All simple-typed fields hold the element text exactly as read or as set, whatever type the
	/// schema gives them.
	/// </summary>
	protected string cDE;
	protected string zLNR;
	protected string eINTRAG;
	protected string nEUERLAUBT;
	protected string lOEERF;
	protected string bEZEICHNUNG;
	protected string tXT;
	protected string tXTZUS;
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
	/// Null means the optional FORMS element is absent.
	/// </summary>
	protected URKT_Typ_FORMS fORMS;

	/**
	 * Gets value of <code>cDE</code> element in simple form.<P>
	 *
	 * @return value of tns:CDE.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 752
	 */
	public string getCDE()
	{
		return cDE;
	}

	/**
	 * Sets value of <code>cDE</code> element in simple form.<P>
	 *
	 * @param value new value for tns:CDE.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 752
	 *
	 */
	public void setCDE(string value)
	{
		this.cDE = value;
	}

	/**
	 * Gets value of tns:CDE.
	 * @return value of <code>cDE</code> element in simple form.<P>
	 * <BR>Location: FBWertetabellen.v1.xsd, line 752
	 */
	public string CDE
	{
		get
		{
			return cDE;
		}

		set
		{
			this.cDE = value;
		}
	}

	/**
	 * Gets value of <code>zLNR</code> element in simple form.<P>
	 *
	 * @return value of tns:ZLNR.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 753
	 */
	public string getZLNR()
	{
		return zLNR;
	}

	/**
	 * Sets value of <code>zLNR</code> element in simple form.<P>
	 *
	 * @param value new value for tns:ZLNR.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 753
	 *
	 */
	public void setZLNR(string value)
	{
		this.zLNR = value;
	}

	/**
	 * Gets value of tns:ZLNR.
	 * @return value of <code>zLNR</code> element in simple form.<P>
	 * <BR>Location: FBWertetabellen.v1.xsd, line 753
	 */
	public string ZLNR
	{
		get
		{
			return zLNR;
		}

		set
		{
			this.zLNR = value;
		}
	}

	/**
	 * Gets value of <code>eINTRAG</code> element in simple form.<P>
	 *
	 * @return value of tns:EINTRAG.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 762
	 */
	public string getEINTRAG()
	{
		return eINTRAG;
	}

	/**
	 * Sets value of <code>eINTRAG</code> element in simple form.<P>
	 *
	 * @param value new value for tns:EINTRAG.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 762
	 *
	 */
	public void setEINTRAG(string value)
	{
		this.eINTRAG = value;
	}

	/**
	 * Gets value of tns:EINTRAG.
	 * @return value of <code>eINTRAG</code> element in simple form.<P>
	 * <BR>Location: FBWertetabellen.v1.xsd, line 762
	 */
	public string EINTRAG
	{
		get
		{
			return eINTRAG;
		}

		set
		{
			this.eINTRAG = value;
		}
	}

	/**
	 * Gets value of <code>nEUERLAUBT</code> element in simple form.<P>
	 *
	 * @return value of tns:NEUERLAUBT.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 765
	 */
	public string getNEUERLAUBT()
	{
		return nEUERLAUBT;
	}

	/**
	 * Sets value of <code>nEUERLAUBT</code> element in simple form.<P>
	 *
	 * @param value new value for tns:NEUERLAUBT.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 765
	 *
	 */
	public void setNEUERLAUBT(string value)
	{
		this.nEUERLAUBT = value;
	}

	/**
	 * Gets value of tns:NEUERLAUBT.
	 * @return value of <code>nEUERLAUBT</code> element in simple form.<P>
	 * <BR>Location: FBWertetabellen.v1.xsd, line 765
	 */
	public string NEUERLAUBT
	{
		get
		{
			return nEUERLAUBT;
		}

		set
		{
			this.nEUERLAUBT = value;
		}
	}

	/**
	 * Gets value of <code>lOEERF</code> element in simple form.<P>
	 *
	 * @return value of tns:LOEERF.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 768
	 */
	public string getLOEERF()
	{
		return lOEERF;
	}

	/**
	 * Sets value of <code>lOEERF</code> element in simple form.<P>
	 *
	 * @param value new value for tns:LOEERF.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 768
	 *
	 */
	public void setLOEERF(string value)
	{
		this.lOEERF = value;
	}

	/**
	 * Gets value of tns:LOEERF.
	 * @return value of <code>lOEERF</code> element in simple form.<P>
	 * <BR>Location: FBWertetabellen.v1.xsd, line 768
	 */
	public string LOEERF
	{
		get
		{
			return lOEERF;
		}

		set
		{
			this.lOEERF = value;
		}
	}

	/**
	 * Gets value of <code>bEZEICHNUNG</code> element in simple form.<P>
	 *
	 * @return value of tns:BEZEICHNUNG.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 771
	 */
	public string getBEZEICHNUNG()
	{
		return bEZEICHNUNG;
	}

	/**
	 * Sets value of <code>bEZEICHNUNG</code> element in simple form.<P>
	 *
	 * @param value new value for tns:BEZEICHNUNG.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 771
	 *
	 */
	public void setBEZEICHNUNG(string value)
	{
		this.bEZEICHNUNG = value;
	}

	/**
	 * Gets value of tns:BEZEICHNUNG.
	 * @return value of <code>bEZEICHNUNG</code> element in simple form.<P>
	 * <BR>Location: FBWertetabellen.v1.xsd, line 771
	 */
	public string BEZEICHNUNG
	{
		get
		{
			return bEZEICHNUNG;
		}

		set
		{
			this.bEZEICHNUNG = value;
		}
	}

	/**
	 * Gets value of <code>tXT</code> element in simple form.<P>
	 *
	 * @return value of tns:TXT.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 775
	 */
	public string getTXT()
	{
		return tXT;
	}

	/**
	 * Sets value of <code>tXT</code> element in simple form.<P>
	 *
	 * @param value new value for tns:TXT.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 775
	 *
	 */
	public void setTXT(string value)
	{
		this.tXT = value;
	}

	/**
	 * Gets value of tns:TXT.
	 * @return value of <code>tXT</code> element in simple form.<P>
	 * <BR>Location: FBWertetabellen.v1.xsd, line 775
	 */
	public string TXT
	{
		get
		{
			return tXT;
		}

		set
		{
			this.tXT = value;
		}
	}

	/**
	 * Gets value of <code>tXTZUS</code> element in simple form.<P>
	 *
	 * @return value of tns:TXTZUS.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 776
	 */
	public string getTXTZUS()
	{
		return tXTZUS;
	}

	/**
	 * Sets value of <code>tXTZUS</code> element in simple form.<P>
	 *
	 * @param value new value for tns:TXTZUS.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 776
	 *
	 */
	public void setTXTZUS(string value)
	{
		this.tXTZUS = value;
	}

	/**
	 * Gets value of tns:TXTZUS.
	 * @return value of <code>tXTZUS</code> element in simple form.<P>
	 * <BR>Location: FBWertetabellen.v1.xsd, line 776
	 */
	public string TXTZUS
	{
		get
		{
			return tXTZUS;
		}

		set
		{
			this.tXTZUS = value;
		}
	}

	/**
	 * Gets value of <code>dATVOM</code> element in simple form.<P>
	 *
	 * @return value of tns:DATVOM.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 777
	 */
	public string getDATVOM()
	{
		return dATVOM;
	}

	/**
	 * Sets value of <code>dATVOM</code> element in simple form.<P>
	 *
	 * @param value new value for tns:DATVOM.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 777
	 *
	 */
	public void setDATVOM(string value)
	{
		this.dATVOM = value;
	}

	/**
	 * Gets value of tns:DATVOM.
	 * @return value of <code>dATVOM</code> element in simple form.<P>
	 * <BR>Location: FBWertetabellen.v1.xsd, line 777
	 */
	public string DATVOM
	{
		get
		{
			return dATVOM;
		}

		set
		{
			this.dATVOM = value;
		}
	}

	/**
	 * Gets value of <code>zEICHEN</code> element in simple form.<P>
	 *
	 * @return value of tns:ZEICHEN.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 778
	 */
	public string getZEICHEN()
	{
		return zEICHEN;
	}

	/**
	 * Sets value of <code>zEICHEN</code> element in simple form.<P>
	 *
	 * @param value new value for tns:ZEICHEN.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 778
	 *
	 */
	public void setZEICHEN(string value)
	{
		this.zEICHEN = value;
	}

	/**
	 * Gets value of tns:ZEICHEN.
	 * @return value of <code>zEICHEN</code> element in simple form.<P>
	 * <BR>Location: FBWertetabellen.v1.xsd, line 778
	 */
	public string ZEICHEN
	{
		get
		{
			return zEICHEN;
		}

		set
		{
			this.zEICHEN = value;
		}
	}

	/**
	 * Gets value of <code>aBSCDE</code> element in simple form.<P>
	 *
	 * @return value of tns:ABSCDE.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 779
	 */
	public string getABSCDE()
	{
		return aBSCDE;
	}

	/**
	 * Sets value of <code>aBSCDE</code> element in simple form.<P>
	 *
	 * @param value new value for tns:ABSCDE.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 779
	 *
	 */
	public void setABSCDE(string value)
	{
		this.aBSCDE = value;
	}

	/**
	 * Gets value of tns:ABSCDE.
	 * @return value of <code>aBSCDE</code> element in simple form.<P>
	 * <BR>Location: FBWertetabellen.v1.xsd, line 779
	 */
	public string ABSCDE
	{
		get
		{
			return aBSCDE;
		}

		set
		{
			this.aBSCDE = value;
		}
	}

	/**
	 * Gets value of <code>nAME</code> element in simple form.<P>
	 *
	 * @return value of tns:NAME.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 780
	 */
	public string getNAME()
	{
		return nAME;
	}

	/**
	 * Sets value of <code>nAME</code> element in simple form.<P>
	 *
	 * @param value new value for tns:NAME.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 780
	 *
	 */
	public void setNAME(string value)
	{
		this.nAME = value;
	}

	/**
	 * Gets value of tns:NAME.
	 * @return value of <code>nAME</code> element in simple form.<P>
	 * <BR>Location: FBWertetabellen.v1.xsd, line 780
	 */
	public string NAME
	{
		get
		{
			return nAME;
		}

		set
		{
			this.nAME = value;
		}
	}

	/**
	 * Gets value of <code>aDR</code> element in simple form.<P>
	 *
	 * @return value of tns:ADR.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 781
	 */
	public string getADR()
	{
		return aDR;
	}

	/**
	 * Sets value of <code>aDR</code> element in simple form.<P>
	 *
	 * @param value new value for tns:ADR.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 781
	 *
	 */
	public void setADR(string value)
	{
		this.aDR = value;
	}

	/**
	 * Gets value of tns:ADR.
	 * @return value of <code>aDR</code> element in simple form.<P>
	 * <BR>Location: FBWertetabellen.v1.xsd, line 781
	 */
	public string ADR
	{
		get
		{
			return aDR;
		}

		set
		{
			this.aDR = value;
		}
	}

	/**
	 * Gets value of <code>rTS</code> element in simple form.<P>
	 *
	 * @return value of tns:RTS.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 782
	 */
	public string getRTS()
	{
		return rTS;
	}

	/**
	 * Sets value of <code>rTS</code> element in simple form.<P>
	 *
	 * @param value new value for tns:RTS.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 782
	 *
	 */
	public void setRTS(string value)
	{
		this.rTS = value;
	}

	/**
	 * Gets value of tns:RTS.
	 * @return value of <code>rTS</code> element in simple form.<P>
	 * <BR>Location: FBWertetabellen.v1.xsd, line 782
	 */
	public string RTS
	{
		get
		{
			return rTS;
		}

		set
		{
			this.rTS = value;
		}
	}

	/**
	 * Gets value of <code>fORM</code> element in simple form.<P>
	 *
	 * @return value of tns:FORM.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 783
	 */
	public string getFORM()
	{
		return fORM;
	}

	/**
	 * Sets value of <code>fORM</code> element in simple form.<P>
	 *
	 * @param value new value for tns:FORM.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 783
	 *
	 */
	public void setFORM(string value)
	{
		this.fORM = value;
	}

	/**
	 * Gets value of tns:FORM.
	 * @return value of <code>fORM</code> element in simple form.<P>
	 * <BR>Location: FBWertetabellen.v1.xsd, line 783
	 */
	public string FORM
	{
		get
		{
			return fORM;
		}

		set
		{
			this.fORM = value;
		}
	}

	/**
	 * Gets value of <code>eUID</code> element in simple form.<P>
	 *
	 * @return value of tns:EUID.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 784
	 */
	public string getEUID()
	{
		return eUID;
	}

	/**
	 * Sets value of <code>eUID</code> element in simple form.<P>
	 *
	 * @param value new value for tns:EUID.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 784
	 *
	 */
	public void setEUID(string value)
	{
		this.eUID = value;
	}

	/**
	 * Gets value of tns:EUID.
	 * @return value of <code>eUID</code> element in simple form.<P>
	 * <BR>Location: FBWertetabellen.v1.xsd, line 784
	 */
	public string EUID
	{
		get
		{
			return eUID;
		}

		set
		{
			this.eUID = value;
		}
	}

	/**
	 * Gets value of <code>hNL</code> element in simple form.<P>
	 *
	 * @return value of tns:HNL.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 785
	 */
	public string getHNL()
	{
		return hNL;
	}

	/**
	 * Sets value of <code>hNL</code> element in simple form.<P>
	 *
	 * @param value new value for tns:HNL.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 785
	 *
	 */
	public void setHNL(string value)
	{
		this.hNL = value;
	}

	/**
	 * Gets value of tns:HNL.
	 * @return value of <code>hNL</code> element in simple form.<P>
	 * <BR>Location: FBWertetabellen.v1.xsd, line 785
	 */
	public string HNL
	{
		get
		{
			return hNL;
		}

		set
		{
			this.hNL = value;
		}
	}

	/**
	 * Gets value of <code>zWL</code> element in simple form.<P>
	 *
	 * @return value of tns:ZWL.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 786
	 */
	public string getZWL()
	{
		return zWL;
	}

	/**
	 * Sets value of <code>zWL</code> element in simple form.<P>
	 *
	 * @param value new value for tns:ZWL.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 786
	 *
	 */
	public void setZWL(string value)
	{
		this.zWL = value;
	}

	/**
	 * Gets value of tns:ZWL.
	 * @return value of <code>zWL</code> element in simple form.<P>
	 * <BR>Location: FBWertetabellen.v1.xsd, line 786
	 */
	public string ZWL
	{
		get
		{
			return zWL;
		}

		set
		{
			this.zWL = value;
		}
	}

	/**
	 * Gets value of <code>fUN</code> element in simple form.<P>
	 *
	 * @return value of tns:FUN.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 787
	 */
	public string getFUN()
	{
		return fUN;
	}

	/**
	 * Sets value of <code>fUN</code> element in simple form.<P>
	 *
	 * @param value new value for tns:FUN.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 787
	 *
	 */
	public void setFUN(string value)
	{
		this.fUN = value;
	}

	/**
	 * Gets value of tns:FUN.
	 * @return value of <code>fUN</code> element in simple form.<P>
	 * <BR>Location: FBWertetabellen.v1.xsd, line 787
	 */
	public string FUN
	{
		get
		{
			return fUN;
		}

		set
		{
			this.fUN = value;
		}
	}

	/**
	 * Gets value of <code>pER</code> element in simple form.<P>
	 *
	 * @return value of tns:PER.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 788
	 */
	public string getPER()
	{
		return pER;
	}

	/**
	 * Sets value of <code>pER</code> element in simple form.<P>
	 *
	 * @param value new value for tns:PER.
	 * <BR>Location: FBWertetabellen.v1.xsd, line 788
	 *
	 */
	public void setPER(string value)
	{
		this.pER = value;
	}

	/**
	 * Gets value of tns:PER.
	 * @return value of <code>pER</code> element in simple form.<P>
	 * <BR>Location: FBWertetabellen.v1.xsd, line 788
	 */
	public string PER
	{
		get
		{
			return pER;
		}

		set
		{
			this.pER = value;
		}
	}

	/**
	 * Gets value of <code>fORMS</code> element.<P>
	 * <BR>Location: FBWertetabellen.v1.xsd, line 789
	 */
	public URKT_Typ_FORMS getFORMS()
	{
		// Reading an unset FORMS throws instead of returning null; call isSetFORMS first when the
		// element may be absent.
		if (fORMS == null) {
			throw new XBException ("field fORMS not set");
		}
		return fORMS;
	}

	/**
	 * Checks if value of <code>fORMS</code> element is set.<P>
	 * <BR>Location: FBWertetabellen.v1.xsd, line 789
	 */
	public bool isSetFORMS()
	{
		return (fORMS != null);
	}

	/**
	 * Sets value of <code>fORMS</code> element.<P>
	 * <BR>Location: FBWertetabellen.v1.xsd, line 789
	 */
	public void setFORMS(URKT_Typ_FORMS value)
	{
		// Assigning null clears the element, so encodeContent leaves FORMS out.
		fORMS = value;
	}

	/**
	 * Gets value of <code>fORMS</code> element.<P>
	 * <BR>Location: FBWertetabellen.v1.xsd, line 789
	 */
	public URKT_Typ_FORMS FORMS
	{
		get
		{
			// Behaves like getFORMS: an unset value throws XBException.
			if (fORMS == null) {
				throw new XBException ("field fORMS not set");
			}
			return fORMS;
		}

		set
		{
			fORMS = value;
		}
	}

	/// <summary>
	/// There are no attributes to validate, so this does nothing. Subclasses may override it.
	/// </summary>
	protected virtual void validateAttrs(bool[] _attrPresenceFlags)
	{
	}

	/// <summary>
	/// Returns false because URKT_Typ declares no attributes. Subclasses that add attributes
	/// override this.
	/// </summary>
	protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
	{
		return false;
	}

	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
	{
	}

	/// <summary>
	/// Decodes the child elements strictly in schema order: each required element must be the
	/// current one or decoding fails, so reordering particleInfo or these blocks changes which XML
	/// is accepted. Returns whether content is left after the last known element.
	/// </summary>
	protected virtual bool decodeContent(
		XmlTextReader reader,
		XBContext xbContext,
		bool decodeAllContent)
	{
		try {
			bool moreElements;
			// An element flagged empty by decode has no children to read, so the first required
			// element is reported missing without touching the reader.
			if (elementEmpty) {
				moreElements = false;
			} else  {
				moreElements = XMLStreamHelper.moveToContentElement(reader);
			}

			String curElementName = null, curElementURI = null;
			if (moreElements) {
				curElementName = reader.LocalName;
				curElementURI = reader.NamespaceURI;
			} else {
				// CDE is the first required element, so content with no child elements at all is
				// rejected here rather than leaving every field null.
				throw new XBOccurrencesException (0);
			}

			// Each block follows the same rule: if the current element matches the expected name,
			// its text is stored and the reader moves on; otherwise a different element gives an
			// unexpected-element error and running out of elements gives an occurrences error
			// naming the missing field.
			if (
				moreElements
					&& XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], curElementURI, curElementName)
			) {
				xbContext.decodeSchemaLocationAttrs (reader);
				// The text is stored as read, with no parsing, even though the schema types CDE as
				// an integer. Out-of-range or non-numeric text is kept as is and is not checked
				// here.
				String elementText = reader.ReadString ();
				cDE = elementText;

				// Moving to the next content element here is what lets the following block see its
				// candidate; the current name and URI only change when another element exists.
				moreElements = XMLStreamHelper.moveToContentElement (reader);
				if (moreElements) {
					curElementName = reader.LocalName;
					curElementURI = reader.NamespaceURI;
				}
			} else {
				if (moreElements) {
					throw new XBUnexpectedElementException (curElementURI, curElementName);
				} else {
					throw new XBOccurrencesException (0, "cDE");
				}
			}
			if (
				moreElements
					&& XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], curElementURI, curElementName)
			) {
				xbContext.decodeSchemaLocationAttrs (reader);
				String elementText = reader.ReadString ();
				// ZLNR is declared with whitespace "replace", but this string is kept exactly as
				// read, tabs and newlines included.
				zLNR = elementText;

				moreElements = XMLStreamHelper.moveToContentElement (reader);
				if (moreElements) {
					curElementName = reader.LocalName;
					curElementURI = reader.NamespaceURI;
				}
			} else {
				if (moreElements) {
					throw new XBUnexpectedElementException (curElementURI, curElementName);
				} else {
					throw new XBOccurrencesException (0, "zLNR");
				}
			}
			if (
				moreElements
					&& XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[2], curElementURI, curElementName)
			) {
				xbContext.decodeSchemaLocationAttrs (reader);
				String elementText = reader.ReadString ();
				eINTRAG = elementText;

				moreElements = XMLStreamHelper.moveToContentElement (reader);
				if (moreElements) {
					curElementName = reader.LocalName;
					curElementURI = reader.NamespaceURI;
				}
			} else {
				if (moreElements) {
					throw new XBUnexpectedElementException (curElementURI, curElementName);
				} else {
					throw new XBOccurrencesException (0, "eINTRAG");
				}
			}
			if (
				moreElements
					&& XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[3], curElementURI, curElementName)
			) {
				xbContext.decodeSchemaLocationAttrs (reader);
				String elementText = reader.ReadString ();
				nEUERLAUBT = elementText;

				moreElements = XMLStreamHelper.moveToContentElement (reader);
				if (moreElements) {
					curElementName = reader.LocalName;
					curElementURI = reader.NamespaceURI;
				}
			} else {
				if (moreElements) {
					throw new XBUnexpectedElementException (curElementURI, curElementName);
				} else {
					throw new XBOccurrencesException (0, "nEUERLAUBT");
				}
			}
			if (
				moreElements
					&& XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[4], curElementURI, curElementName)
			) {
				xbContext.decodeSchemaLocationAttrs (reader);
				String elementText = reader.ReadString ();
				lOEERF = elementText;

				moreElements = XMLStreamHelper.moveToContentElement (reader);
				if (moreElements) {
					curElementName = reader.LocalName;
					curElementURI = reader.NamespaceURI;
				}
			} else {
				if (moreElements) {
					throw new XBUnexpectedElementException (curElementURI, curElementName);
				} else {
					throw new XBOccurrencesException (0, "lOEERF");
				}
			}
			if (
				moreElements
					&& XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[5], curElementURI, curElementName)
			) {
				xbContext.decodeSchemaLocationAttrs (reader);
				String elementText = reader.ReadString ();
				bEZEICHNUNG = elementText;

				moreElements = XMLStreamHelper.moveToContentElement (reader);
				if (moreElements) {
					curElementName = reader.LocalName;
					curElementURI = reader.NamespaceURI;
				}
			} else {
				if (moreElements) {
					throw new XBUnexpectedElementException (curElementURI, curElementName);
				} else {
					throw new XBOccurrencesException (0, "bEZEICHNUNG");
				}
			}
			if (
				moreElements
					&& XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[6], curElementURI, curElementName)
			) {
				xbContext.decodeSchemaLocationAttrs (reader);
				String elementText = reader.ReadString ();
				tXT = elementText;

				moreElements = XMLStreamHelper.moveToContentElement (reader);
				if (moreElements) {
					curElementName = reader.LocalName;
					curElementURI = reader.NamespaceURI;
				}
			} else {
				if (moreElements) {
					throw new XBUnexpectedElementException (curElementURI, curElementName);
				} else {
					throw new XBOccurrencesException (0, "tXT");
				}
			}
			if (
				moreElements
					&& XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[7], curElementURI, curElementName)
			) {
				xbContext.decodeSchemaLocationAttrs (reader);
				String elementText = reader.ReadString ();
				tXTZUS = elementText;

				moreElements = XMLStreamHelper.moveToContentElement (reader);
				if (moreElements) {
					curElementName = reader.LocalName;
					curElementURI = reader.NamespaceURI;
				}
			} else {
				if (moreElements) {
					throw new XBUnexpectedElementException (curElementURI, curElementName);
				} else {
					throw new XBOccurrencesException (0, "tXTZUS");
				}
			}
			if (
				moreElements
					&& XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[8], curElementURI, curElementName)
			) {
				xbContext.decodeSchemaLocationAttrs (reader);
				String elementText = reader.ReadString ();
				// DATVOM is a double in the schema but is kept as its lexical text, so any number
				// format survives a round trip unchanged and is not validated.
				dATVOM = elementText;

				moreElements = XMLStreamHelper.moveToContentElement (reader);
				if (moreElements) {
					curElementName = reader.LocalName;
					curElementURI = reader.NamespaceURI;
				}
			} else {
				if (moreElements) {
					throw new XBUnexpectedElementException (curElementURI, curElementName);
				} else {
					throw new XBOccurrencesException (0, "dATVOM");
				}
			}
			if (
				moreElements
					&& XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[9], curElementURI, curElementName)
			) {
				xbContext.decodeSchemaLocationAttrs (reader);
				String elementText = reader.ReadString ();
				zEICHEN = elementText;

				moreElements = XMLStreamHelper.moveToContentElement (reader);
				if (moreElements) {
					curElementName = reader.LocalName;
					curElementURI = reader.NamespaceURI;
				}
			} else {
				if (moreElements) {
					throw new XBUnexpectedElementException (curElementURI, curElementName);
				} else {
					throw new XBOccurrencesException (0, "zEICHEN");
				}
			}
			if (
				moreElements
					&& XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[10], curElementURI, curElementName)
			) {
				xbContext.decodeSchemaLocationAttrs (reader);
				String elementText = reader.ReadString ();
				aBSCDE = elementText;

				moreElements = XMLStreamHelper.moveToContentElement (reader);
				if (moreElements) {
					curElementName = reader.LocalName;
					curElementURI = reader.NamespaceURI;
				}
			} else {
				if (moreElements) {
					throw new XBUnexpectedElementException (curElementURI, curElementName);
				} else {
					throw new XBOccurrencesException (0, "aBSCDE");
				}
			}
			if (
				moreElements
					&& XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[11], curElementURI, curElementName)
			) {
				xbContext.decodeSchemaLocationAttrs (reader);
				String elementText = reader.ReadString ();
				nAME = elementText;

				moreElements = XMLStreamHelper.moveToContentElement (reader);
				if (moreElements) {
					curElementName = reader.LocalName;
					curElementURI = reader.NamespaceURI;
				}
			} else {
				if (moreElements) {
					throw new XBUnexpectedElementException (curElementURI, curElementName);
				} else {
					throw new XBOccurrencesException (0, "nAME");
				}
			}
			if (
				moreElements
					&& XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[12], curElementURI, curElementName)
			) {
				xbContext.decodeSchemaLocationAttrs (reader);
				String elementText = reader.ReadString ();
				aDR = elementText;

				moreElements = XMLStreamHelper.moveToContentElement (reader);
				if (moreElements) {
					curElementName = reader.LocalName;
					curElementURI = reader.NamespaceURI;
				}
			} else {
				if (moreElements) {
					throw new XBUnexpectedElementException (curElementURI, curElementName);
				} else {
					throw new XBOccurrencesException (0, "aDR");
				}
			}
			if (
				moreElements
					&& XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[13], curElementURI, curElementName)
			) {
				xbContext.decodeSchemaLocationAttrs (reader);
				String elementText = reader.ReadString ();
				rTS = elementText;

				moreElements = XMLStreamHelper.moveToContentElement (reader);
				if (moreElements) {
					curElementName = reader.LocalName;
					curElementURI = reader.NamespaceURI;
				}
			} else {
				if (moreElements) {
					throw new XBUnexpectedElementException (curElementURI, curElementName);
				} else {
					throw new XBOccurrencesException (0, "rTS");
				}
			}
			if (
				moreElements
					&& XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[14], curElementURI, curElementName)
			) {
				xbContext.decodeSchemaLocationAttrs (reader);
				String elementText = reader.ReadString ();
				fORM = elementText;

				moreElements = XMLStreamHelper.moveToContentElement (reader);
				if (moreElements) {
					curElementName = reader.LocalName;
					curElementURI = reader.NamespaceURI;
				}
			} else {
				if (moreElements) {
					throw new XBUnexpectedElementException (curElementURI, curElementName);
				} else {
					throw new XBOccurrencesException (0, "fORM");
				}
			}
			if (
				moreElements
					&& XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[15], curElementURI, curElementName)
			) {
				xbContext.decodeSchemaLocationAttrs (reader);
				String elementText = reader.ReadString ();
				eUID = elementText;

				moreElements = XMLStreamHelper.moveToContentElement (reader);
				if (moreElements) {
					curElementName = reader.LocalName;
					curElementURI = reader.NamespaceURI;
				}
			} else {
				if (moreElements) {
					throw new XBUnexpectedElementException (curElementURI, curElementName);
				} else {
					throw new XBOccurrencesException (0, "eUID");
				}
			}
			if (
				moreElements
					&& XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[16], curElementURI, curElementName)
			) {
				xbContext.decodeSchemaLocationAttrs (reader);
				String elementText = reader.ReadString ();
				hNL = elementText;

				moreElements = XMLStreamHelper.moveToContentElement (reader);
				if (moreElements) {
					curElementName = reader.LocalName;
					curElementURI = reader.NamespaceURI;
				}
			} else {
				if (moreElements) {
					throw new XBUnexpectedElementException (curElementURI, curElementName);
				} else {
					throw new XBOccurrencesException (0, "hNL");
				}
			}
			if (
				moreElements
					&& XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[17], curElementURI, curElementName)
			) {
				xbContext.decodeSchemaLocationAttrs (reader);
				String elementText = reader.ReadString ();
				zWL = elementText;

				moreElements = XMLStreamHelper.moveToContentElement (reader);
				if (moreElements) {
					curElementName = reader.LocalName;
					curElementURI = reader.NamespaceURI;
				}
			} else {
				if (moreElements) {
					throw new XBUnexpectedElementException (curElementURI, curElementName);
				} else {
					throw new XBOccurrencesException (0, "zWL");
				}
			}
			if (
				moreElements
					&& XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[18], curElementURI, curElementName)
			) {
				xbContext.decodeSchemaLocationAttrs (reader);
				String elementText = reader.ReadString ();
				fUN = elementText;

				moreElements = XMLStreamHelper.moveToContentElement (reader);
				if (moreElements) {
					curElementName = reader.LocalName;
					curElementURI = reader.NamespaceURI;
				}
			} else {
				if (moreElements) {
					throw new XBUnexpectedElementException (curElementURI, curElementName);
				} else {
					throw new XBOccurrencesException (0, "fUN");
				}
			}
			if (
				moreElements
					&& XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[19], curElementURI, curElementName)
			) {
				xbContext.decodeSchemaLocationAttrs (reader);
				String elementText = reader.ReadString ();
				pER = elementText;

				moreElements = XMLStreamHelper.moveToContentElement (reader);
				if (moreElements) {
					curElementName = reader.LocalName;
					curElementURI = reader.NamespaceURI;
				}
			} else {
				if (moreElements) {
					throw new XBUnexpectedElementException (curElementURI, curElementName);
				} else {
					throw new XBOccurrencesException (0, "pER");
				}
			}
			// FORMS is the only optional element, so no exception is raised when it is absent or
			// another element stands here; fORMS then stays as it was before decoding.
			if (
				moreElements
					&& XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[20], curElementURI, curElementName)
			) {
				// A new instance is created for each decode, so a FORMS value held from earlier is
				// replaced rather than merged.
				fORMS = new URKT_Typ_FORMS ();
				xbContext.decodeSchemaLocationAttrs (reader);
				fORMS.decode (reader, xbContext, false, false);

				moreElements = XMLStreamHelper.moveToContentElement (reader);
			}
			// Content left after FORMS is an error only when the caller asked for all content to
			// be decoded; otherwise the caller receives true and handles the rest.
			if (decodeAllContent & moreElements) {
				throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
			}
			return moreElements;
		} catch (XmlException e) {  
			throw new XBException (e.ToString (), e);
		}
	}

	/// <summary>
	/// Writes the twenty required elements in schema order, then FORMS only when it is set. The
	/// order must stay the same as in decodeContent, or this class cannot read back what it writes.
	/// </summary>
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
	{
		encoder.encodeStartElement(
			"CDE", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		String encodeString_;
		// The stored string is written as is. What a null field produces depends on encodeChars
		// and is not guarded against here.
		encodeString_ = cDE;
		encoder.encodeChars(encodeString_);
		encoder.encodeEndElement();

		encoder.encodeStartElement(
			"ZLNR", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		encodeString_ = zLNR;
		encoder.encodeChars(encodeString_);
		encoder.encodeEndElement();

		encoder.encodeStartElement(
			"EINTRAG", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		encodeString_ = eINTRAG;
		encoder.encodeChars(encodeString_);
		encoder.encodeEndElement();

		encoder.encodeStartElement(
			"NEUERLAUBT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		encodeString_ = nEUERLAUBT;
		encoder.encodeChars(encodeString_);
		encoder.encodeEndElement();

		encoder.encodeStartElement(
			"LOEERF", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		encodeString_ = lOEERF;
		encoder.encodeChars(encodeString_);
		encoder.encodeEndElement();

		encoder.encodeStartElement(
			"BEZEICHNUNG", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		encodeString_ = bEZEICHNUNG;
		encoder.encodeChars(encodeString_);
		encoder.encodeEndElement();

		encoder.encodeStartElement(
			"TXT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		encodeString_ = tXT;
		encoder.encodeChars(encodeString_);
		encoder.encodeEndElement();

		encoder.encodeStartElement(
			"TXTZUS", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		encodeString_ = tXTZUS;
		encoder.encodeChars(encodeString_);
		encoder.encodeEndElement();

		encoder.encodeStartElement(
			"DATVOM", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		encodeString_ = dATVOM;
		encoder.encodeChars(encodeString_);
		encoder.encodeEndElement();

		encoder.encodeStartElement(
			"ZEICHEN", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		encodeString_ = zEICHEN;
		encoder.encodeChars(encodeString_);
		encoder.encodeEndElement();

		encoder.encodeStartElement(
			"ABSCDE", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		encodeString_ = aBSCDE;
		encoder.encodeChars(encodeString_);
		encoder.encodeEndElement();

		encoder.encodeStartElement(
			"NAME", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		encodeString_ = nAME;
		encoder.encodeChars(encodeString_);
		encoder.encodeEndElement();

		encoder.encodeStartElement(
			"ADR", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		encodeString_ = aDR;
		encoder.encodeChars(encodeString_);
		encoder.encodeEndElement();

		encoder.encodeStartElement(
			"RTS", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		encodeString_ = rTS;
		encoder.encodeChars(encodeString_);
		encoder.encodeEndElement();

		encoder.encodeStartElement(
			"FORM", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		encodeString_ = fORM;
		encoder.encodeChars(encodeString_);
		encoder.encodeEndElement();

		encoder.encodeStartElement(
			"EUID", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		encodeString_ = eUID;
		encoder.encodeChars(encodeString_);
		encoder.encodeEndElement();

		encoder.encodeStartElement(
			"HNL", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		encodeString_ = hNL;
		encoder.encodeChars(encodeString_);
		encoder.encodeEndElement();

		encoder.encodeStartElement(
			"ZWL", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		encodeString_ = zWL;
		encoder.encodeChars(encodeString_);
		encoder.encodeEndElement();

		encoder.encodeStartElement(
			"FUN", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		encodeString_ = fUN;
		encoder.encodeChars(encodeString_);
		encoder.encodeEndElement();

		encoder.encodeStartElement(
			"PER", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
		encodeString_ = pER;
		encoder.encodeChars(encodeString_);
		encoder.encodeEndElement();

		// A null FORMS means the optional element is left out, which matches decoding XML that had
		// no FORMS.
		if (fORMS != null) {
			encoder.encodeStartElement(
				"FORMS", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
			// A null type is passed, so FORMS never gets an xsi:type attribute from this call.
			fORMS.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}

	/**
	 * Decodes a new instance of this class from an XML stream.<P>
	 *
	 * @param reader Source of the XML stream.<br>
	 * @param xbContext Context object which provides information about
	 *                   XML mapping for this application.
	 * @param elemDeclNillable<br>
	 *                   Indicates if the element in XML schema model
	 *                   contains "nillable" attribute.<p>
	 *
	 *                   <i>Default implementation of all decode() methods
	 *                   in classes which extend com.objsys.xbinder.runtime.XBComplexType
	 *                   computes this flag automatically by
	 *                   assuming true if and only if reader points to nil element.
	 *                   In most cases there is no need to override this behavior.
	 *                   </i>
	 * @param elemDeclHasDefault
	 *                  Indicates if the element in XML schema model
	 *                  has default value specified.
	 *                  This flag does not influence the XML source interpretation.
	 *                  An instance of a class which represents
	 *                  a restricted simple type is never nil and it always has a default value.
	 *
	 * @see com.objsys.xbinder.runtime.XBComplexType
	 *
	 */
	public virtual void decode(
				System.Xml.XmlTextReader reader,
				com.objsys.xbinder.runtime.XBContext xbContext ,
				bool isNilled,
				bool hasDefault)
	{
		// Namespace declarations are read before the attributes so that prefixes resolve for the
		// rest of the element.
		decodeNamespaces(reader);

		// The empty check has to come before attributes are walked, because moving through
		// attributes repositions the reader and decodeContent later relies on this flag.
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		for (bool moreAttributes = reader.MoveToFirstAttribute();
					moreAttributes; moreAttributes = reader.MoveToNextAttribute())
		{
			String text = reader.Value;
			String ns = reader.NamespaceURI;
			String name = reader.LocalName;
			String prefix = reader.Prefix;
			// xsi attributes and namespace declarations are handled by the runtime, so they are
			// skipped and never reach decodeAttr.
			if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
						ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
			{
				continue;
			}
			// This type declares no attributes, so decodeAttr returns false and every other
			// attribute is ignored without an error.
			decodeAttr (name,ns,prefix,text,null,xbContext);
		}
		validateAttrs(null);

		// A nilled element must be empty; otherwise assertEmptyElement fails, and no child
		// elements are read.
		if (isNilled)
		{
			XMLStreamHelper.assertEmptyElement(reader);
		} else {
			// True requires the whole content to be used, so anything after FORMS is rejected.
			decodeContent(reader, xbContext, true);
		}
	}

	/**
	 * Encodes XML representation of this instance to the given XML stream encoder.<P>
	 *
	 * @param encoder Encoder where this object will be serialized.
	 * @param xbContext Context object which provides information about
	 *                   XML mapping for this application.
	 * @param elemDeclType
	 * 			Actual type of the element (for element decl type is defined - element declaration type, for anonymous classes type declaration type)
	 * @param ignoreContent
	 *                   Indicates whether the content of element will be ignored and
	 *                   xsi:nil=true. Needed for usage in XBChoice implementation.
	 *                   Default implementations of all encode() methods
	 *                   in classes which extend com.objsys.xbinder.runtime.XBComplexType
	 *                   pass false as parameter in all internal calls.
	 *                   In most cases there is no need to override this behavior.
	 *
	 * @see com.objsys.xbinder.runtime.XBComplexType
	 *
	 */
	public virtual void encode(
			com.objsys.xbinder.runtime.XBXmlEncoder encoder,
			com.objsys.xbinder.runtime.XBContext xbContext,
			com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
			bool ignoreContent)
	{
		encodeNamespaces(encoder);
		// xsi:type is written only when the declared type differs from URKT_Typ, so a receiver
		// that knows only the declared type can still tell the actual one.
		if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
			encoder.encodeXsiType (XSD_TYPE);
		}
		encodeAttrs(encoder, xbContext);
		// With ignoreContent the element carries xsi:nil="true" and no children, even though every
		// child except FORMS is required.
		if (ignoreContent) {
			encoder.encodeAttr (
					"nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		} else {
			encodeContent(encoder, xbContext);
		}
	}
}
}
