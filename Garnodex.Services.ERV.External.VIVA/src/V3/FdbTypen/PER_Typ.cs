/*
 * Maps a PER_Typ element to an object and back: an ordered sequence of a required KEY, four
 * optional single children and any number of RECHTSTATSACHE entries. decode reads attributes and
 * xsi:nil, then decodeContent walks the children strictly in particleInfo order, creating each
 * child object and delegating to its decode. encodeContent writes the children in that same order,
 * wrapping each in its own start and end tag before delegating to its encode. Optional children
 * are null when absent, and their getters throw instead of returning null.
 */
#pragma warning disable

using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;


using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
  public class PER_Typ : XBComplexType 
  {
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PER_Typ");

    /// <summary>
    /// Element names in schema order; decodeContent tests indexes 0 to 5 in sequence, so this order
    /// must match the order encodeContent writes.
    /// </summary>
    protected static object[] particleInfo =  new object[] {
      new com.objsys.xbinder.runtime.XBQualifiedName
	("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),

      new com.objsys.xbinder.runtime.XBQualifiedName
	("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PER_NAME"),

      new com.objsys.xbinder.runtime.XBQualifiedName
	("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PER_ADRESSE"),

      new com.objsys.xbinder.runtime.XBQualifiedName
	("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
	 "PER_AUSLAENDISCHESREGISTER"),

      new com.objsys.xbinder.runtime.XBQualifiedName
	("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PER_JURISTISCH"),

      new com.objsys.xbinder.runtime.XBQualifiedName
	("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
    };

    protected bool elementEmpty;

    /// <summary>
    /// Required: decodeContent throws if the first child is not KEY, and encodeContent throws if
    /// this is null.
    /// </summary>
    protected KEY_PER_Typ kEY;    // list occ: 1 type: KEY_PER_Typ

    /// <summary>
    /// This and the next three optional children stay null when absent; encodeContent skips null
    /// ones.
    /// </summary>
    protected PE_DKZ02_E_Typ pER_NAME;    // list occ: '?' type: PE_DKZ02_E_Typ

    protected DKZ03_E_Typ pER_ADRESSE;    // list occ: '?' type: DKZ03_E_Typ

    protected PE_DKZ06_E_Typ pER_AUSLAENDISCHESREGISTER;    // list occ: '?' type: PE_DKZ06_E_Typ

    protected PE_DKZ09_E_Typ pER_JURISTISCH;    // list occ: '?' type: PE_DKZ09_E_Typ

    /// <summary>
    /// Stays null until decode or a getter creates it; each decodeContent that gets past KEY
    /// replaces it with a new list, so after decoding isSetRECHTSTATSACHE is true even with zero
    /// entries.
    /// </summary>
    protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE; // list occ: '*' type: RECHTSTATSACHE_Typ

    /// <summary>
    /// Throws instead of returning null; call isSetKEY first when KEY may be absent.
    /// </summary>
    public KEY_PER_Typ getKEY () {
      if (kEY == null)
	throw new XBException ("field kEY not set");

      return kEY;
    }
    public bool isSetKEY () { return kEY != null; }
    public void setKEY (KEY_PER_Typ value) {
      kEY = value;
    }
    /// <summary>
    /// The property and getKEY/setKEY share the same field and null check; assigning null unsets
    /// KEY.
    /// </summary>
    public KEY_PER_Typ KEY { 
      get {
	if (kEY == null)
	  throw new XBException ("field kEY not set");

	return kEY;
      }
      set {
	kEY = value;
      }
    }

    public PE_DKZ02_E_Typ getPER_NAME () {
      if (pER_NAME == null)
	throw new XBException ("field pER_NAME not set");

      return pER_NAME;
    }
    public bool isSetPER_NAME () { return pER_NAME != null; }
    public void setPER_NAME (PE_DKZ02_E_Typ value) {
      pER_NAME = value;
    }
    public PE_DKZ02_E_Typ PER_NAME { 
      get {
	if (pER_NAME == null)
	  throw new XBException ("field pER_NAME not set");

	return pER_NAME;
      }
      set {
	pER_NAME = value;
      }
    }

    public DKZ03_E_Typ getPER_ADRESSE () {
      if (pER_ADRESSE == null)
	throw new XBException ("field pER_ADRESSE not set");

      return pER_ADRESSE;
    }
    public bool isSetPER_ADRESSE () { return pER_ADRESSE != null; }
    public void setPER_ADRESSE (DKZ03_E_Typ value) {
      pER_ADRESSE = value;
    }
    public DKZ03_E_Typ PER_ADRESSE { 
      get {
	if (pER_ADRESSE == null)
	  throw new XBException ("field pER_ADRESSE not set");

	return pER_ADRESSE;
      }
      set {
	pER_ADRESSE = value;
      }
    }

    public PE_DKZ06_E_Typ getPER_AUSLAENDISCHESREGISTER () {
      if (pER_AUSLAENDISCHESREGISTER == null)
	throw new XBException ("field pER_AUSLAENDISCHESREGISTER not set");

      return pER_AUSLAENDISCHESREGISTER;
    }
    public bool isSetPER_AUSLAENDISCHESREGISTER () { return pER_AUSLAENDISCHESREGISTER != null; }
    public void setPER_AUSLAENDISCHESREGISTER (PE_DKZ06_E_Typ value) {
      pER_AUSLAENDISCHESREGISTER = value;
    }
    public PE_DKZ06_E_Typ PER_AUSLAENDISCHESREGISTER { 
      get {
	if (pER_AUSLAENDISCHESREGISTER == null)
	  throw new XBException ("field pER_AUSLAENDISCHESREGISTER not set");

	return pER_AUSLAENDISCHESREGISTER;
      }
      set {
	pER_AUSLAENDISCHESREGISTER = value;
      }
    }

    public PE_DKZ09_E_Typ getPER_JURISTISCH () {
      if (pER_JURISTISCH == null)
	throw new XBException ("field pER_JURISTISCH not set");

      return pER_JURISTISCH;
    }
    public bool isSetPER_JURISTISCH () { return pER_JURISTISCH != null; }
    public void setPER_JURISTISCH (PE_DKZ09_E_Typ value) {
      pER_JURISTISCH = value;
    }
    public PE_DKZ09_E_Typ PER_JURISTISCH { 
      get {
	if (pER_JURISTISCH == null)
	  throw new XBException ("field pER_JURISTISCH not set");

	return pER_JURISTISCH;
      }
      set {
	pER_JURISTISCH = value;
      }
    }

    /// <summary>
    /// Creates and keeps an empty list on first call, so merely reading it makes
    /// isSetRECHTSTATSACHE return true; add entries to the returned list to have them encoded.
    /// </summary>
    public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE ()
    {
      if (rECHTSTATSACHE == null)
	rECHTSTATSACHE =
	  (IList<RECHTSTATSACHE_Typ>)
	  new List<RECHTSTATSACHE_Typ> ();

      return (IList<RECHTSTATSACHE_Typ>) rECHTSTATSACHE;
    }

    public bool isSetRECHTSTATSACHE () {
      // True whenever the list exists, including when it is empty.
      return (rECHTSTATSACHE == null == false);
    }
    /// <summary>
    /// After this, encodeContent writes no RECHTSTATSACHE elements, the same result as an empty
    /// list.
    /// </summary>
    public void unsetRECHTSTATSACHE () {
      rECHTSTATSACHE = null;
    }

    /// <summary>
    /// Read-only: the list cannot be replaced, only its contents changed, or it can be dropped with
    /// unsetRECHTSTATSACHE.
    /// </summary>
    public IList<RECHTSTATSACHE_Typ>
      RECHTSTATSACHE
    {
      get {
	if (rECHTSTATSACHE == null)
	  rECHTSTATSACHE =
	    (IList<RECHTSTATSACHE_Typ>)
	    new List<RECHTSTATSACHE_Typ> ();
	return (IList<RECHTSTATSACHE_Typ>) rECHTSTATSACHE;
      }
    }

    protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
    }

    /// <summary>
    /// Attributes reaching here are discarded; decode does not check the false result.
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

    protected virtual void encodeAttrs (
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

	// sequence start

	if (elementEmpty == true)
	  found = false;
	else
	  found = XMLStreamHelper.moveToContentElement (reader);

	// An empty element skips to the outer else and fails with XBOccurrencesException, because KEY
	// is required.
	if (found) {
	  String elemLocalName = null;
	  String elemNS = null;

	  elemLocalName = reader.LocalName;
	  elemNS = reader.NamespaceURI;

	  // KEY must come first; any other first element is reported as unexpected by its name.
	  if (found && XBQualifiedName.namesMatch
		((XBQualifiedName) particleInfo [0], elemNS, elemLocalName))
	    {
	      kEY = new  KEY_PER_Typ ();

	      xbContext.decodeSchemaLocationAttrs (reader);
	      kEY.decode (reader, xbContext, false, false);

	      // After each decoded child the reader moves to the next content element and the name
	      // fields are refreshed, so the next step tests the new element; found false means the
	      // parent's content has ended.
	      found = XMLStreamHelper.moveToContentElement (reader);

	      if (found) {
		elemLocalName = reader.LocalName;
		elemNS = reader.NamespaceURI;
	      }
	    }
	  else {
	    if (found == true)
	      throw new XBUnexpectedElementException (elemNS, elemLocalName);

	    throw new com.objsys.xbinder.runtime.XBOccurrencesException
	      (0, "kEY");
	  }

	  // Each optional step runs at most once and only if the current element matches; otherwise it
	  // is skipped and the same element is offered to the next step.
	  if (found && XBQualifiedName.namesMatch
		((XBQualifiedName) particleInfo [1], elemNS, elemLocalName))
	    {
	      pER_NAME = new  PE_DKZ02_E_Typ ();

	      xbContext.decodeSchemaLocationAttrs (reader);
	      pER_NAME.decode (reader, xbContext, false, false);

	      found = XMLStreamHelper.moveToContentElement (reader);

	      if (found) {
		elemLocalName = reader.LocalName;
		elemNS = reader.NamespaceURI;
	      }
	    }

	  // Worked case: children KEY, PER_ADRESSE, PER_NAME. KEY decodes, the PER_NAME step sees
	  // PER_ADRESSE and is skipped, PER_ADRESSE decodes, then PER_NAME matches no later step and
	  // the final check throws XBUnexpectedElementException for it.
	  if (found && XBQualifiedName.namesMatch
		((XBQualifiedName) particleInfo [2], elemNS, elemLocalName))
	    {
	      // The object is chosen by DKZ03_E_Typ.createObject from the xsi:type read off the
	      // element, not created directly as for the other children.
	      pER_ADRESSE = DKZ03_E_Typ.createObject (XMLStreamHelper.readXsiType (reader));

	      xbContext.decodeSchemaLocationAttrs (reader);
	      pER_ADRESSE.decode (reader, xbContext, false, false);

	      found = XMLStreamHelper.moveToContentElement (reader);

	      if (found) {
		elemLocalName = reader.LocalName;
		elemNS = reader.NamespaceURI;
	      }
	    }

	  if (found && XBQualifiedName.namesMatch
		((XBQualifiedName) particleInfo [3], elemNS, elemLocalName))
	    {
	      pER_AUSLAENDISCHESREGISTER = new  PE_DKZ06_E_Typ ();

	      xbContext.decodeSchemaLocationAttrs (reader);
	      pER_AUSLAENDISCHESREGISTER.decode (reader, xbContext, false, false);

	      found = XMLStreamHelper.moveToContentElement (reader);

	      if (found) {
		elemLocalName = reader.LocalName;
		elemNS = reader.NamespaceURI;
	      }
	    }

	  if (found && XBQualifiedName.namesMatch
		((XBQualifiedName) particleInfo [4], elemNS, elemLocalName))
	    {
	      pER_JURISTISCH = new  PE_DKZ09_E_Typ ();

	      xbContext.decodeSchemaLocationAttrs (reader);
	      pER_JURISTISCH.decode (reader, xbContext, false, false);

	      found = XMLStreamHelper.moveToContentElement (reader);

	      if (found) {
		elemLocalName = reader.LocalName;
		elemNS = reader.NamespaceURI;
	      }
	    }

	  // repeating group
	  int rcnt = 0;

	  // Replaced even when no RECHTSTATSACHE follows, which discards entries left from an earlier
	  // decode on the same object.
	  rECHTSTATSACHE = 
	    (IList<RECHTSTATSACHE_Typ>)
	    new List<RECHTSTATSACHE_Typ> ();

	  if (found)
	    {
	      // Loops while consecutive elements are RECHTSTATSACHE; for example, KEY followed by two
	      // RECHTSTATSACHE elements gives a list of two, after which found is false and the loop
	      // breaks.
	      while (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [5],
					      elemNS, elemLocalName))
		{
		  RECHTSTATSACHE_Typ rECHTSTATSACHE_var = new  RECHTSTATSACHE_Typ ();

		  xbContext.decodeSchemaLocationAttrs (reader);
		  rECHTSTATSACHE_var.decode (reader, xbContext, false, false);
		  rECHTSTATSACHE.Add (rECHTSTATSACHE_var);

		  rcnt++;

		  found = XMLStreamHelper.moveToContentElement (reader);

		  if (found == false)
		    break;

		  elemLocalName = reader.LocalName;
		  elemNS = reader.NamespaceURI;
		}
	    }

	  // Any element left after the sequence, such as a second KEY or an out-of-order child, fails
	  // here when all content must be consumed.
	  if (decodeAllContent && found)
	    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException
	      (reader.NamespaceURI, reader.LocalName);
	}
	else 
	  throw new XBOccurrencesException (0);

	// Returns false when the content ended normally; a true result only gets here when
	// decodeAllContent is false.
	return found;
      }
      catch (System.Xml.XmlException xe) {
	throw new com.objsys.xbinder.runtime.XBException (xe.ToString(), xe);
      }
    }

    /// <summary>
    /// Writes children in the order decodeContent expects; reordering these blocks would produce
    /// XML this class rejects on decode.
    /// </summary>
    protected virtual void encodeContent (
       com.objsys.xbinder.runtime.XBXmlEncoder encoder,
       com.objsys.xbinder.runtime.XBContext xbContext)
    {
      if (kEY == null)
	throw new XBException ("field kEY not set");
      // PER_Typ writes the KEY tags itself while KEY_PER_Typ writes only the inner PNR or PNRneu
      // element, so KEY wraps exactly one of them.
      encoder.encodeStartElement ("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      // A null declared type means no xsi:type is written for this child.
      kEY.encode (encoder, xbContext, null, false);
      encoder.encodeEndElement ();

      if (pER_NAME !=  null) {
	encoder.encodeStartElement ("PER_NAME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
	pER_NAME.encode (encoder, xbContext, null, false);
	encoder.encodeEndElement ();
      }

      if (pER_ADRESSE !=  null) {
	encoder.encodeStartElement ("PER_ADRESSE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
	// Unlike the other children, the declared type DKZ03_E_Typ.XSD_TYPE is passed, which the
	// encode pattern in this file compares against the object's own type to decide whether to
	// write xsi:type.
	pER_ADRESSE.encode (encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
	encoder.encodeEndElement ();
      }

      if (pER_AUSLAENDISCHESREGISTER !=  null) {
	encoder.encodeStartElement ("PER_AUSLAENDISCHESREGISTER", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
	pER_AUSLAENDISCHESREGISTER.encode (encoder, xbContext, null, false);
	encoder.encodeEndElement ();
      }

      if (pER_JURISTISCH !=  null) {
	encoder.encodeStartElement ("PER_JURISTISCH", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
	pER_JURISTISCH.encode (encoder, xbContext, null, false);
	encoder.encodeEndElement ();
      }

      // A null or empty list writes nothing; each entry becomes its own RECHTSTATSACHE element, in
      // list order.
      if (rECHTSTATSACHE != null)
	{
	  foreach (RECHTSTATSACHE_Typ rECHTSTATSACHE_var in (IList<RECHTSTATSACHE_Typ>) rECHTSTATSACHE)
	    {
	      encoder.encodeStartElement ("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
	      rECHTSTATSACHE_var.encode (encoder, xbContext, null, false);
	      encoder.encodeEndElement ();
	    }
	}
    }

    public virtual void decode (System.Xml.XmlTextReader reader,
				   com.objsys.xbinder.runtime.XBContext xbContext,
				   bool isNilled,
				   bool hasDefault) {
      // Same entry path as KEY_PER_Typ: attributes other than xsi and xmlns ones go to decodeAttr,
      // which drops them, and a nilled element must be empty and leaves every child unset.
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

      if (isNilled == true) {
	com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement (reader);
	return;
      }

      // Passing true requires that no element remains after the sequence.
      decodeContent (reader, xbContext, true);
    }

    public virtual void encode (
    com.objsys.xbinder.runtime.XBXmlEncoder encoder,
    com.objsys.xbinder.runtime.XBContext xbContext,
    com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
    bool ignoreContent)
    {
      encodeNamespaces (encoder);

      // xsi:type is written only when the caller's declared type is non-null and differs from
      // PER_Typ.
      if (elemDeclType != null && (XSD_TYPE.equals (elemDeclType) == false))
	encoder.encodeXsiType (XSD_TYPE);

      encodeAttrs (encoder, xbContext);

      // With ignoreContent, xsi:nil is written and KEY is not checked, so a nilled element can be
      // encoded without a KEY.
      if (ignoreContent == true) {
	encoder.encodeAttr ("nil", xsiUri, "xsi", "true");
	return;
      }

      encodeContent (encoder, xbContext);
    }
  }
}
