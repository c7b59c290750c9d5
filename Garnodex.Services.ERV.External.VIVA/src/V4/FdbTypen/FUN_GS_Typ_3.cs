/*
 * Maps a group of three optional elements, FUN_FUNKTIONSDATEN, FUN_EINBEZAHLT and
 * FUN_GRUENDUNGSPRIVILEG, that may appear only in that order, each at most once. acceptsElem lets
 * a parent test whether an element starts the group, and decode then reads whichever of the three
 * follow in order, leaving the reader on the first element it does not claim. encode writes each
 * non-null field in the same fixed order and skips null ones, so an object with nothing set
 * produces no output.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
public class FUN_GS_Typ_3
	{

	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName( 
		"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
		"FUN_GS_Typ_3"
		);
	/// <summary>
	/// The indexes 0, 1 and 2 give both the expected order in decode and the names that acceptsElem
	/// accepts.
	/// </summary>
	protected static object[] particleInfo = new object[] { 
		  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"), 
		  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_EINBEZAHLT"), 
		  new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_GRUENDUNGSPRIVILEG"), 
	};


	protected bool elementEmpty;

	protected FU_DKZ10_GS_Typ fUN_FUNKTIONSDATEN;
	protected FU_DKZ11_E_Typ fUN_EINBEZAHLT;
	protected FU_DKZ12_E_Typ fUN_GRUENDUNGSPRIVILEG;

		/// <summary>
		/// True for any of the three names, since the group may start at any of them when earlier
		/// ones are absent.
		/// </summary>
		public static bool acceptsElem(String elemNs, String elemLocalName) {
			if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], elemNs, elemLocalName))
				return true;
			if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], elemNs, elemLocalName))
				return true;
			if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], elemNs, elemLocalName))
				return true;
			return false;
		}


	/// <summary>
	/// Throws when the field is null; isSetFUN_FUNKTIONSDATEN tests the same condition without
	/// throwing.
	/// </summary>
	public FU_DKZ10_GS_Typ getFUN_FUNKTIONSDATEN()
	{
		if (fUN_FUNKTIONSDATEN == null)
			throw new XBException("field fUN_FUNKTIONSDATEN not set");
		return fUN_FUNKTIONSDATEN;
	}
	public bool isSetFUN_FUNKTIONSDATEN() {
		return fUN_FUNKTIONSDATEN != null;
	}
	public void setFUN_FUNKTIONSDATEN(FU_DKZ10_GS_Typ value)
	{
		fUN_FUNKTIONSDATEN = value;
	}

	public FU_DKZ10_GS_Typ FUN_FUNKTIONSDATEN {
		get { 
			if (fUN_FUNKTIONSDATEN == null)
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			return fUN_FUNKTIONSDATEN;
		}
		set { 
			fUN_FUNKTIONSDATEN = value;
		}
	}

	public FU_DKZ11_E_Typ getFUN_EINBEZAHLT()
	{
		if (fUN_EINBEZAHLT == null)
			throw new XBException("field fUN_EINBEZAHLT not set");
		return fUN_EINBEZAHLT;
	}
	public bool isSetFUN_EINBEZAHLT() {
		return fUN_EINBEZAHLT != null;
	}
	public void setFUN_EINBEZAHLT(FU_DKZ11_E_Typ value)
	{
		fUN_EINBEZAHLT = value;
	}

	public FU_DKZ11_E_Typ FUN_EINBEZAHLT {
		get { 
			if (fUN_EINBEZAHLT == null)
				throw new XBException("field fUN_EINBEZAHLT not set");
			return fUN_EINBEZAHLT;
		}
		set { 
			fUN_EINBEZAHLT = value;
		}
	}

	public FU_DKZ12_E_Typ getFUN_GRUENDUNGSPRIVILEG()
	{
		if (fUN_GRUENDUNGSPRIVILEG == null)
			throw new XBException("field fUN_GRUENDUNGSPRIVILEG not set");
		return fUN_GRUENDUNGSPRIVILEG;
	}
	public bool isSetFUN_GRUENDUNGSPRIVILEG() {
		return fUN_GRUENDUNGSPRIVILEG != null;
	}
	public void setFUN_GRUENDUNGSPRIVILEG(FU_DKZ12_E_Typ value)
	{
		fUN_GRUENDUNGSPRIVILEG = value;
	}

	public FU_DKZ12_E_Typ FUN_GRUENDUNGSPRIVILEG {
		get { 
			if (fUN_GRUENDUNGSPRIVILEG == null)
				throw new XBException("field fUN_GRUENDUNGSPRIVILEG not set");
			return fUN_GRUENDUNGSPRIVILEG;
		}
		set { 
			fUN_GRUENDUNGSPRIVILEG = value;
		}
	}

	/// <summary>
	/// The reader is on an element when this is called. Each step runs only if the current element
	/// matches the next name in order. Example: starting at FUN_GRUENDUNGSPRIVILEG skips the first
	/// two steps and reads only the third. A FUN_EINBEZAHLT that follows it is left unread for the
	/// caller.
	/// </summary>
	public virtual void decode(XmlTextReader reader, XBContext xbContext)
	{
		try
		{
			String chosenLocalName = null, chosenNs = null;
			chosenLocalName = reader.LocalName;
			chosenNs = reader.NamespaceURI;

			// Starts as true because the caller has already placed the reader on an element.
			bool moreElements = true;
			if ( moreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], chosenNs, chosenLocalName))
				{
					fUN_FUNKTIONSDATEN = new FU_DKZ10_GS_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					fUN_FUNKTIONSDATEN.decode(reader, xbContext,false,false);
					// Moves to the following element and refreshes the names, so the next step
					// compares against it and not the element just read.
					moreElements = XMLStreamHelper.moveToContentElement(reader);
				if (moreElements) {
					chosenLocalName = reader.LocalName;
					chosenNs = reader.NamespaceURI;
				}

			} // element w/o simpleContent ('k')
			if ( moreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], chosenNs, chosenLocalName))
				{
					fUN_EINBEZAHLT = new FU_DKZ11_E_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					fUN_EINBEZAHLT.decode(reader, xbContext,false,false);
					moreElements = XMLStreamHelper.moveToContentElement(reader);
				if (moreElements) {
					chosenLocalName = reader.LocalName;
					chosenNs = reader.NamespaceURI;
				}

			} // element w/o simpleContent ('k')
			if ( moreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], chosenNs, chosenLocalName))
				{
					fUN_GRUENDUNGSPRIVILEG = new FU_DKZ12_E_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					fUN_GRUENDUNGSPRIVILEG.decode(reader, xbContext,false,false);
					// The result is not kept because nothing in this group follows; the caller
					// inspects the reader's new position.
					XMLStreamHelper.moveToContentElement(reader);

			} // element w/o simpleContent ('k')
		}
		catch (XmlException ex)
		{
			throw new XBException(ex.ToString(), ex);
		}
	} // decode


	/// <summary>
	/// A null field means the element was absent, so it is left out; the fixed order here matches
	/// the order decode expects.
	/// </summary>
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
	{
		if (fUN_FUNKTIONSDATEN != null) {
				encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement(); // end of this element
			}
		if (fUN_EINBEZAHLT != null) {
				encoder.encodeStartElement("FUN_EINBEZAHLT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				fUN_EINBEZAHLT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement(); // end of this element
			}
		if (fUN_GRUENDUNGSPRIVILEG != null) {
				encoder.encodeStartElement("FUN_GRUENDUNGSPRIVILEG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				fUN_GRUENDUNGSPRIVILEG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement(); // end of this element
			}
	} // encode

} // FUN_GS_Typ_3
} // Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
