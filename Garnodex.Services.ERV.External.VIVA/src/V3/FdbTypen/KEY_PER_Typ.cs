/*
 * Maps an XML element whose only content is one required KEY_PER_Typ_1 choice (PNR or PNRneu) to
 * an object and back. decode reads the element's attributes and handles xsi:nil, then
 * decodeContent moves the reader onto the single child and hands it to KEY_PER_Typ_1.decode.
 * encode writes namespaces and an optional xsi:type, then lets KEY_PER_Typ_1.encode write the
 * child element. The surrounding start and end tags come from the caller, as PER_Typ does for KEY.
 */
#pragma warning disable

using System;
using System.Xml;


using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
  public class KEY_PER_Typ : XBComplexType 
  {
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY_PER_Typ");
    protected static object[] particleInfo =  new object[] {};

    /// <summary>
    /// Set by decode before decodeContent runs; when true, decodeContent does not move the reader
    /// and reports the required child as missing.
    /// </summary>
    protected bool elementEmpty;

    /// <summary>
    /// Required child; null means unset, and the getter, the property and encodeContent then throw
    /// XBException, so use isSetKEY_PER_Typ_1 to test without throwing.
    /// </summary>
    protected KEY_PER_Typ_1 kEY_PER_Typ_1;    // list occ: 1 type: KEY_PER_Typ_1

    public KEY_PER_Typ_1 getKEY_PER_Typ_1 () {
      if (kEY_PER_Typ_1 == null)
	throw new XBException ("field kEY_PER_Typ_1 not set");

      return kEY_PER_Typ_1;
    }
    public bool isSetKEY_PER_Typ_1 () { return kEY_PER_Typ_1 != null; }
    public void setKEY_PER_Typ_1 (KEY_PER_Typ_1 value) {
      kEY_PER_Typ_1 = value;
    }
    public KEY_PER_Typ_1 KEY_PER_Typ_1 { 
      get {
	if (kEY_PER_Typ_1 == null)
	  throw new XBException ("field kEY_PER_Typ_1 not set");

	return kEY_PER_Typ_1;
      }
      set {
	kEY_PER_Typ_1 = value;
      }
    }

    protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
    }

    /// <summary>
    /// Every attribute other than xsi and xmlns ones arrives here from decode; nothing is stored
    /// and decode ignores the false result, so such attributes are read and dropped.
    /// </summary>
    protected virtual bool decodeAttr (
      String name,
      String ns,
      String prefix,
      string text,
      bool[] _attrPresenceFlags,
      com.objsys.xbinder.runtime.XBContext xbContext)
    {
      return false;
    }

    protected virtual  void encodeAttrs (
       com.objsys.xbinder.runtime.XBXmlEncoder encoder,
       com.objsys.xbinder.runtime.XBContext xbContext)
    {
    }

    protected virtual bool decodeContent (
      System.Xml.XmlTextReader reader,
      com.objsys.xbinder.runtime.XBContext xbContext,
      bool decodeAllContent)
    {
      try {
	bool found;

	// Worked case: an empty element sets elementEmpty, so found stays false and the outer else
	// throws XBOccurrencesException(0), because the child is required.
	if (elementEmpty == true)
	  found = false;
	else
	  found = XMLStreamHelper.moveToContentElement (reader);

	if (found) {
	  String elemLocalName = null;
	  String elemNS = null;

	  elemLocalName = reader.LocalName;
	  elemNS = reader.NamespaceURI;

	  // KEY_PER_Typ_1.decode expects the reader already on PNR or PNRneu and moves on to the next
	  // content element itself, so isEndContent afterwards tells whether anything follows the
	  // child.
	  if (found && KEY_PER_Typ_1.acceptsElem (elemNS, elemLocalName)) {
	    kEY_PER_Typ_1 = new  KEY_PER_Typ_1 ();

	    kEY_PER_Typ_1.decode (reader, xbContext);
	    found = (XMLStreamHelper.isEndContent (reader) == false);
	  }
	  else {
	    if (found)
	      throw new XBUnexpectedElementException (elemNS, elemLocalName);

	    throw new com.objsys.xbinder.runtime.XBOccurrencesException
	      (0, "kEY_PER_Typ_1");
	  }

	  // decode passes true here, so a second child, such as PNRneu after PNR, is rejected with the
	  // name of the extra element.
	  if (decodeAllContent && found)
	    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException
	      (reader.NamespaceURI, reader.LocalName);
	}
	else
	  throw new XBOccurrencesException (0);

	return found;
      }
      catch (System.Xml.XmlException xe) {
	// XML parse errors are rewrapped so callers see an XBException that carries the original as
	// its inner exception.
	throw new com.objsys.xbinder.runtime.XBException (xe.ToString(), xe);
      }
    }

    protected virtual void encodeContent (
       com.objsys.xbinder.runtime.XBXmlEncoder encoder,
       com.objsys.xbinder.runtime.XBContext xbContext)
    {
      if (kEY_PER_Typ_1 == null)
	throw new XBException ("field kEY_PER_Typ_1 not set");
      // The child writes its own PNR or PNRneu start and end tags; no wrapper tag is written here.
      kEY_PER_Typ_1.encode (encoder, xbContext);
    }

    public virtual void decode (System.Xml.XmlTextReader reader,
				   com.objsys.xbinder.runtime.XBContext xbContext,
				   bool isNilled,
				   bool hasDefault) {
      decodeNamespaces (reader);

      elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

      bool moreAttrs = reader.MoveToFirstAttribute ();

      while (moreAttrs) {
	String val = reader.Value;
	String attrNS = reader.NamespaceURI;
	String attrName = reader.LocalName;
	String prefix = reader.Prefix;

	if (attrNS.CompareTo (xsiUri) != 0 && attrNS.CompareTo (xmlnsUri) != 0) {
	  decodeAttr (attrName, attrNS, prefix, val, null, xbContext);
	}
	moreAttrs = reader.MoveToNextAttribute ();
      }

      validateAttrs (null);

      // A nilled element must have no content and the child stays null, so a later
      // getKEY_PER_Typ_1 throws.
      if (isNilled == true) {
	com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement (reader);
	return;
      }

      decodeContent (reader, xbContext, true);
    }

    public virtual void encode (
    com.objsys.xbinder.runtime.XBXmlEncoder encoder,
    com.objsys.xbinder.runtime.XBContext xbContext,
    com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
    bool ignoreContent)
    {
      encodeNamespaces (encoder);

      // xsi:type is written only when the caller declares a different expected type; a null
      // declared type skips the check, which is what PER_Typ passes for KEY.
      if (elemDeclType != null && (XSD_TYPE.equals (elemDeclType) == false))
	encoder.encodeXsiType (XSD_TYPE);

      encodeAttrs (encoder, xbContext);

      // With ignoreContent the element gets xsi:nil="true" and the child is neither checked nor
      // written.
      if (ignoreContent == true) {
	encoder.encodeAttr ("nil", xsiUri, "xsi", "true");
	return;
      }

      encodeContent (encoder, xbContext);
    }
  }
}
