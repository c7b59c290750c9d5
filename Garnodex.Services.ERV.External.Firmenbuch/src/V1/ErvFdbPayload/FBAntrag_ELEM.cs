/*
 * Represents an FBAntrag_ELEM element made of exactly two required children, an EinschreiterTyp
 * followed by an AntragsdatenTyp. Decoding and encoding of each child is handed to that child's
 * own decode and encode. decodeContent insists on that order and on both children being present,
 * and otherwise raises XBUnexpectedElementException or XBOccurrencesException. encodeContent
 * refuses to write a child that is null. Both fields use null as the unset marker, so the getters
 * throw instead of returning null.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using System.Numerics;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbPayload {
public class FBAntrag_ELEM : XBComplexType {

	new public static readonly XBQualifiedName XSD_TYPE =
	  new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "FBAntrag_ELEM");

	/// <summary>
	/// Index 0 must match the first child and index 1 the second; decodeContent compares them in
	/// this order.
	/// </summary>
	protected static object[] particleInfo = { 
	  new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Einschreiter"),
	  new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Antragsdaten"),

	};
	protected bool elementEmpty;
	/// <summary>
	/// Null means unset. The getter and Einschreiter property throw in that case, and encodeContent
	/// refuses to write.
	/// </summary>
	protected EinschreiterTyp einschreiter = null;
	protected AntragsdatenTyp antragsdaten = null;

	//
	// Accessor methods for field: einschreiter
	//

	public EinschreiterTyp getEinschreiter()
	{
	  if (einschreiter == null) {
		throw new XBException ("field einschreiter not set");
	}
		return einschreiter;
	}
	public bool isSetEinschreiter ()
	{
	  return einschreiter != null;
	}

	 public void setEinschreiter(EinschreiterTyp value)
	{
		einschreiter = value;

	}

	// Property wrapper methods
	public EinschreiterTyp Einschreiter
	{
		get
		{
		  if (einschreiter == null) {
			throw new XBException ("field einschreiter not set");
		}
			return einschreiter;
		}
		set
		{
			einschreiter = value;

		}
	}

	//
	// Accessor methods for field: antragsdaten
	//

	public AntragsdatenTyp getAntragsdaten()
	{
	  if (antragsdaten == null) {
		throw new XBException ("field antragsdaten not set");
	}
		return antragsdaten;
	}
	public bool isSetAntragsdaten ()
	{
	  return antragsdaten != null;
	}

	 public void setAntragsdaten(AntragsdatenTyp value)
	{
		antragsdaten = value;

	}

	// Property wrapper methods
	public AntragsdatenTyp Antragsdaten
	{
		get
		{
		  if (antragsdaten == null) {
			throw new XBException ("field antragsdaten not set");
		}
			return antragsdaten;
		}
		set
		{
			antragsdaten = value;

		}
	}

	protected virtual void
	validateAttrs(bool[] _attrPresenceFlags)
	{
	}

	protected virtual bool decodeAttr (string name, string ns, string prefix, string text,
									   bool[] _attrPresenceFlags, XBContext xbContext)
	{
	  return false;
	}

	protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
	{
	}

	protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext,
							 bool decodeAllContent)
	{
	  try {
		String name=null;
		String ns=null;
		bool nextModelElement;

		// An empty element leaves nextModelElement false and ends in XBOccurrencesException(0).
		if (!elementEmpty) nextModelElement = XMLStreamHelper.moveToContentElement(reader);
		else nextModelElement = false;

		if (nextModelElement) {
			name = reader.LocalName;
			ns = reader.NamespaceURI;


			// If Antragsdaten comes first, it is reported as an unexpected element, because
			// Einschreiter is missing.
			if (nextModelElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name)) {
				einschreiter = new EinschreiterTyp();
				xbContext.decodeSchemaLocationAttrs(reader);

				// The child's decode consumes its whole element; moveToContentElement then
				// positions the reader on the next sibling child, if any.
				einschreiter.decode(reader, xbContext, false, false);
				nextModelElement = XMLStreamHelper.moveToContentElement(reader);
				if (nextModelElement) {
					name = reader.LocalName;
					ns = reader.NamespaceURI;

				}
			} else {
				if (nextModelElement) {
					throw new XBUnexpectedElementException(ns, name);
				} else {
					throw new XBOccurrencesException (0, "einschreiter");
				}
			}
			// If the content ends right after Einschreiter, this branch throws
			// XBOccurrencesException(0, "antragsdaten").
			if (nextModelElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, name)) {
				antragsdaten = new AntragsdatenTyp();
				xbContext.decodeSchemaLocationAttrs(reader);

				antragsdaten.decode(reader, xbContext, false, false);
				nextModelElement = XMLStreamHelper.moveToContentElement(reader);
			} else {
				if (nextModelElement) {
					throw new XBUnexpectedElementException(ns, name);
				} else {
					throw new XBOccurrencesException (0, "antragsdaten");
				}
			}
			// A third child after Antragsdaten is rejected because decode passes true.
			if (decodeAllContent && nextModelElement) {
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
		} else {
			throw new XBOccurrencesException (0);
		}

		return nextModelElement;

	  } catch (XmlException e) {
		  // XmlException from the reader is rewrapped so callers deal with XBException only.
		  throw new XBException (e.ToString(), e);
	  }
	}

	protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
	{

	  // Einschreiter is checked and fully written before antragsdaten is checked. A missing
	  // antragsdaten therefore throws after Einschreiter is already in the encoder output.
	  if (einschreiter == null) {
		throw new XBException ("field einschreiter not set");
	  }

	  encoder.encodeStartElement ("Einschreiter",
			  _ErvFdbPayload.NS_URI,
			  _ErvFdbPayload.NS_PREFIX);

	  // A null declared type means the child writes no xsi:type, and false means its content is
	  // written.
	  einschreiter.encode (encoder, xbContext, null, false);
	  encoder.encodeEndElement ();

	  if (antragsdaten == null) {
		throw new XBException ("field antragsdaten not set");
	  }

	  encoder.encodeStartElement ("Antragsdaten",
			  _ErvFdbPayload.NS_URI,
			  _ErvFdbPayload.NS_PREFIX);

	  antragsdaten.encode (encoder, xbContext, null, false);
	  encoder.encodeEndElement ();

	}


	public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled,
								bool hasDefault)
	{
	  base.decodeNamespaces(reader);
	  // Recorded before the attribute loop moves the reader, so decodeContent knows whether to
	  // look for children.
	  elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

	  bool attrPresent;
	  for (attrPresent = reader.MoveToFirstAttribute();
							 attrPresent; attrPresent = reader.MoveToNextAttribute()) {
		  String value = reader.Value;
		  string ns = reader.NamespaceURI;
		  string name = reader.LocalName;
		  string prefix = reader.Prefix;

		  if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0)
				  && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
			  decodeAttr (name, ns, prefix, value, null, xbContext);
		  }
	  }

	  validateAttrs(null);

	  if (isNilled) {
		XMLStreamHelper.assertEmptyElement(reader);
			return;
	  }
		   // decodeAllContent is true, so trailing content after Antragsdaten makes the decode
		   // fail.
		   decodeContent(reader, xbContext, true);

	}

	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
							   XBQualifiedName elemDeclType, bool ignoreContent)
	{

	  base.encodeNamespaces(encoder);

	  // xsi:type is added only when the caller declares a different type.
	  if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
		encoder.encodeXsiType (XSD_TYPE);
	  }

	  encodeAttrs (encoder, xbContext);

		// With ignoreContent set, only xsi:nil="true" is written and neither child is encoded.
		if (ignoreContent) {
			encoder.encodeAttr("nil",
			                   "http://www.w3.org/2001/XMLSchema-instance",
			                   "xsi",
			                   "true");
		  return;
		}
		encodeContent (encoder,  xbContext);
	}
}
}
