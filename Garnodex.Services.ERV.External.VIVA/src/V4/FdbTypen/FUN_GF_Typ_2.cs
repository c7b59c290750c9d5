/*
 * Holds a two-way XML choice, either a FUN_FUNKTIONSDATEN complex element or a FUN_LOESCHUNG text
 * value. _whichField records which one is active. The parent calls acceptsElem to see whether the
 * current element belongs to this group, then calls decode, which reads that one element and moves
 * the reader to the next element. encode writes only the active alternative, and writes nothing
 * when the choice is None. Setting one alternative switches the tag, and the other field keeps its
 * old value but can no longer be read.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
public class FUN_GF_Typ_2
{

	/// <summary>
	/// None means no alternative is active; the other two values match the two fields below.
	/// </summary>
	public enum Choice 	{ 
		None, 
		fUN_FUNKTIONSDATEN, 
		fUN_LOESCHUNG, 
	}
	/// <summary>
	/// Getters check this tag rather than testing the field for null, so an alternative set to null
	/// still reports as set.
	/// </summary>
	protected Choice _whichField;

	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName( 
		"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
		"FUN_GF_Typ_2"
		);
	/// <summary>
	/// Index 0 is FUN_FUNKTIONSDATEN and index 1 is FUN_LOESCHUNG; acceptsElem and decode test them
	/// in this order.
	/// </summary>
	protected static object[] particleInfo = new object[] { 
		  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"), 
		  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_LOESCHUNG"), 
	};


	protected bool elementEmpty;

	protected FU_DKZ10_GF_Typ fUN_FUNKTIONSDATEN;
	protected String fUN_LOESCHUNG;

	/// <summary>
	/// Static, so the parent can test an element name before creating an instance.
	/// </summary>
	public static bool acceptsElem(String elemNs, String elemLocalName)
	{
		if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], elemNs, elemLocalName))
			return true;
		if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], elemNs, elemLocalName))
			return true;
		return false;
	}


	public FU_DKZ10_GF_Typ getFUN_FUNKTIONSDATEN()
	{
		if (_whichField != Choice.fUN_FUNKTIONSDATEN)
			throw new XBException("field fUN_FUNKTIONSDATEN not set");
		return fUN_FUNKTIONSDATEN;
	}
	public bool isSetFUN_FUNKTIONSDATEN() {
		return _whichField == Choice.fUN_FUNKTIONSDATEN;
	}
	public void setFUN_FUNKTIONSDATEN(FU_DKZ10_GF_Typ value)
	{
		fUN_FUNKTIONSDATEN = value;
		_whichField = Choice.fUN_FUNKTIONSDATEN;
	}

	public FU_DKZ10_GF_Typ FUN_FUNKTIONSDATEN {
		get { 
			if (_whichField != Choice.fUN_FUNKTIONSDATEN)
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			return fUN_FUNKTIONSDATEN;
		}
		set { 
			fUN_FUNKTIONSDATEN = value;
			_whichField = Choice.fUN_FUNKTIONSDATEN;
		}
	}

	public String getFUN_LOESCHUNG()
	{
		if (_whichField != Choice.fUN_LOESCHUNG)
			throw new XBException("field fUN_LOESCHUNG not set");
		return fUN_LOESCHUNG;
	}
	public bool isSetFUN_LOESCHUNG() {
		return _whichField == Choice.fUN_LOESCHUNG;
	}
	public void setFUN_LOESCHUNG(String value)
	{
		fUN_LOESCHUNG = value;
		_whichField = Choice.fUN_LOESCHUNG;
	}

	/// <summary>
	/// Takes no value and resets the choice to None, so a later encode writes nothing for this
	/// group.
	/// </summary>
	public void setFUN_LOESCHUNG()
	{
		_whichField = Choice.None;
	}
	public String FUN_LOESCHUNG {
		get { 
			if (_whichField != Choice.fUN_LOESCHUNG)
				throw new XBException("field fUN_LOESCHUNG not set");
			return fUN_LOESCHUNG;
		}
		set { 
			fUN_LOESCHUNG = value;
			_whichField = Choice.fUN_LOESCHUNG;
		}
	}

	public Choice getWhichField()
	{
		return _whichField;
	}


	/// <summary>
	/// Expects the reader to be on the start of the chosen element. If neither name matches,
	/// nothing is read and _whichField keeps its previous value.
	/// </summary>
	public virtual void decode(XmlTextReader reader, XBContext xbContext)
	{
		try
		{
			String chosenLocalName = null, chosenNs = null;
			chosenLocalName = reader.LocalName;
			chosenNs = reader.NamespaceURI;

			if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], chosenNs, chosenLocalName))
			{
				fUN_FUNKTIONSDATEN = new FU_DKZ10_GF_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				fUN_FUNKTIONSDATEN.decode(reader, xbContext,false,false);
				_whichField = Choice.fUN_FUNKTIONSDATEN;
				// Moves to the next content element so the parent can check for the end of its own
				// content.
				XMLStreamHelper.moveToContentElement(reader);

			} // element w/o simpleContent ('k')
			else if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], chosenNs, chosenLocalName))
			{

				xbContext.decodeSchemaLocationAttrs(reader);
				// Reads the element's text; DKZ99_Typ.decode converts it before it is stored.
				String fUN_LOESCHUNGStr = reader.ReadString();
				fUN_LOESCHUNG = DKZ99_Typ.decode(fUN_LOESCHUNGStr,xbContext);
				_whichField = Choice.fUN_LOESCHUNG;
				XMLStreamHelper.moveToContentElement(reader);

			} // simpleContent
		}
		catch (XmlException ex)
		{
			throw new XBException(ex.ToString(), ex);
		}
	} // decode


	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
	{
		// With no alternative active, nothing at all is written, not even an empty element.
		if (_whichField != Choice.None)
		{
			switch (_whichField)
			{
				case Choice.fUN_FUNKTIONSDATEN:
					encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement(); // end of this element
					break;

				case Choice.fUN_LOESCHUNG:
					encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					String fUN_LOESCHUNGStrRaw = fUN_LOESCHUNG;
					// The stored string is passed through DKZ99_Typ.encode before it is written as
					// character data.
					String fUN_LOESCHUNGStr = DKZ99_Typ.encode(fUN_LOESCHUNGStrRaw,xbContext);
					encoder.encodeChars(fUN_LOESCHUNGStr);
					encoder.encodeEndElement(); // end of this element
					break;

				default: throw new XBException("no field set for choice group");
			} // switch
		}
	} // encode

} // FUN_GF_Typ_2
} // Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
