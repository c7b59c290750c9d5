/*
 * Holds a choice between two string values, PNR and PNRneu, with _whichField recording which one
 * is current, and converts it to and from a single XML element. acceptsElem lets the enclosing
 * KEY_PER_Typ test a child name before creating this object. decode then reads the element's text
 * through FB__A.decode or FBZifferGenau3.decode, depending on the name. encode writes the matching
 * element with text from the corresponding encode call. Unlike the sibling types it has no
 * attribute or nil handling and writes its own element tags.
 */
#pragma warning disable

using System;
using System.Xml;


using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
  public class KEY_PER_Typ_1
  {
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY_PER_Typ_1");

    /// <summary>
    /// Deciding field for the choice: getters and encode check this rather than the string fields,
    /// so a value left in the other field after a switch is neither returned nor encoded.
    /// </summary>
    protected Choice _whichField;
    public enum Choice {
      None = 0,
      pNR = 1,
      pNRneu = 2
    }

    protected bool elementEmpty;

    protected string pNR;

    protected string pNRneu;

    /// <summary>
    /// Index 0 is PNR and index 1 is PNRneu; acceptsElem and decode both rely on this order.
    /// </summary>
    protected static object[] particleInfo =  new object[] {
      new com.objsys.xbinder.runtime.XBQualifiedName
	("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PNR"),

      new com.objsys.xbinder.runtime.XBQualifiedName
	("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PNRneu")
    };

    /// <summary>
    /// Namespace and local name must both match; PNRneu in the namespace of particleInfo returns
    /// true, while the same local name in another namespace returns false.
    /// </summary>
    public static bool acceptsElem (System.String elemNs, System.String elemLocalName) {
      if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch
	    ((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0],
	     elemNs, elemLocalName))
	return true;
      if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch
	    ((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1],
	     elemNs, elemLocalName))
	return true;
      return false;
    }

    public string getPNR () {
      if (_whichField != Choice.pNR)
	throw new com.objsys.xbinder.runtime.XBException ("field pNR not set");

      return pNR;
    }
    public bool isSetPNR () { return _whichField == (Choice.pNR); }
    /// <summary>
    /// Switches the choice to PNR; any PNRneu value stays in its field but the getters cannot reach
    /// it until setPNRneu selects it again.
    /// </summary>
    public void setPNR (string value) {
      pNR = value;
      _whichField = Choice.pNR;
    }
    /// <summary>
    /// This overload takes no value and clears the whole choice to None, whichever field was
    /// selected, so a following encode throws.
    /// </summary>
    public void setPNR () {
      _whichField = Choice.None;
      return;
    }
    public string PNR { 
      get {
	if (_whichField != Choice.pNR)
	  throw new com.objsys.xbinder.runtime.XBException ("field pNR not set");

	return pNR;
      }
      set {
	pNR = value;
	_whichField = Choice.pNR;
      }
    }

    public string getPNRneu () {
      if (_whichField != Choice.pNRneu)
	throw new com.objsys.xbinder.runtime.XBException ("field pNRneu not set");

      return pNRneu;
    }
    public bool isSetPNRneu () { return _whichField == (Choice.pNRneu); }
    public void setPNRneu (string value) {
      pNRneu = value;
      _whichField = Choice.pNRneu;
    }
    /// <summary>
    /// Like setPNR(), this clears the choice no matter which field was set, not only PNRneu.
    /// </summary>
    public void setPNRneu () {
      _whichField = Choice.None;
      return;
    }
    public string PNRneu { 
      get {
	if (_whichField != Choice.pNRneu)
	  throw new com.objsys.xbinder.runtime.XBException ("field pNRneu not set");

	return pNRneu;
      }
      set {
	pNRneu = value;
	_whichField = Choice.pNRneu;
      }
    }

    public Choice getWhichField()
    {
      return _whichField;
    }

    /// <summary>
    /// The reader must already be on the PNR or PNRneu start tag; KEY_PER_Typ checks acceptsElem
    /// before calling this.
    /// </summary>
    public virtual void decode (XmlTextReader reader, XBContext xbContext)
    {
      try {
	String elemLocalName = null;
	String elemNS = null;

	elemLocalName = reader.LocalName;
	elemNS = reader.NamespaceURI;

	if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch
	      ((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0],
	       elemNS, elemLocalName)) {

	  xbContext.decodeSchemaLocationAttrs (reader);

	  // ReadString consumes the element's text content, and the raw string is then converted by
	  // the PNR decoder before it is stored.
	  System.String sval = reader.ReadString ();

	  pNR = FB__A.decode (sval, xbContext);

	  _whichField = Choice.pNR;

	  // Moves on to the next content element so the caller can check what follows this choice.
	  com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
	}
	else if (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch
	      ((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1],
	       elemNS, elemLocalName)) {

	  xbContext.decodeSchemaLocationAttrs (reader);

	  System.String sval = reader.ReadString ();

	  // Same path as PNR, but the text goes through FBZifferGenau3.decode instead.
	  pNRneu = FBZifferGenau3.decode (sval, xbContext);

	  _whichField = Choice.pNRneu;

	  com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
	}
	else
	  throw new com.objsys.xbinder.runtime.XBException 
	    ("Unexpected element: " + 
	     XBQualifiedName.toString (elemNS, elemLocalName));

      }
      catch (XmlException xe) {
	throw new com.objsys.xbinder.runtime.XBException (xe.ToString(), xe);
      }
    }

    public virtual void encode (
      com.objsys.xbinder.runtime.XBXmlEncoder encoder,
      com.objsys.xbinder.runtime.XBContext xbContext)
    {
      // Fails before any tag is written, so an unset choice leaves no partial element in the
      // output.
      if (_whichField == Choice.None)
	throw new com.objsys.xbinder.runtime.XBException 
	  ("no field set in choice group");

      switch (_whichField)
	{
	case Choice.pNR:
	  // Tags use the namespace and prefix from _FdbTypen; the text comes from FB__A.encode applied
	  // to the stored string.
	  encoder.encodeStartElement ("PNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

	  System.String t2 = FB__A.encode (pNR, xbContext);
	  encoder.encodeChars (t2);
	  encoder.encodeEndElement ();
	  break;

	case Choice.pNRneu:
	  encoder.encodeStartElement ("PNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

	  System.String t3 = FBZifferGenau3.encode (pNRneu, xbContext);
	  encoder.encodeChars (t3);
	  encoder.encodeEndElement ();
	  break;

	default: 
	  throw new com.objsys.xbinder.runtime.XBException ("no field set for choice group");
	}
    }
  }
}
