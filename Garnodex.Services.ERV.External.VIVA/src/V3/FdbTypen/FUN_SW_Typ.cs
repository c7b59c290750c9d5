/*
 * Converts two related XML shapes to objects and back. FUN_SW_Typ_2 is a choice: at most one of
 * FUN_FUNKTIONSDATEN (a nested FU_DKZ10_SW_Typ) or FUN_LOESCHUNG (text converted through
 * DKZ99_Typ) is selected, and the selection is tracked by _whichField rather than by null checks.
 * FUN_SW_Typ is a sequence of a required KEY, an optional FUN_SW_Typ_2 and zero or more
 * RECHTSTATSACHE. Its decodeContent asks FUN_SW_Typ_2.acceptsElem whether the current child starts
 * the choice, and if so lets the choice decode itself from the same reader. Each decoding step
 * depends on where the previous one left that reader, and encoding writes the children back in the
 * same order.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	
	public class FUN_SW_Typ_2 {

	  public FUN_SW_Typ_2() {
	  }

	  /// <summary>
	  /// None has the value 0, which is the default of _whichField, so a new instance has nothing
	  /// selected and encode writes nothing for it.
	  /// </summary>
	  public enum Choice
	  {
		None                         = 0,
		fUN_FUNKTIONSDATEN        = 1,
		fUN_LOESCHUNG             = 2
	  }

	  // Qualified name of this type
	  public static readonly XBQualifiedName XSD_TYPE =
				new XBQualifiedName(
			"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
			"FUN_SW_Typ_2");

	  // Variables required for a choice particle group
	  protected Choice _whichField;
  	  protected bool elementEmpty;

	  protected FU_DKZ10_SW_Typ fUN_FUNKTIONSDATEN;
	  /// <summary>
	  /// Holds the text already converted by DKZ99_Typ.decode. It is read only while _whichField
	  /// selects it.
	  /// </summary>
	  protected string fUN_LOESCHUNG;


	  // Accessors for a choice particle group

	  // fUN_FUNKTIONSDATEN
	  public  FU_DKZ10_SW_Typ getFUN_FUNKTIONSDATEN()
	  {
		// The test is on the selection, not on null. A value kept from before a switch to the
		// other alternative is not returned.
		if (_whichField != Choice.fUN_FUNKTIONSDATEN) {
		  throw new XBException (
					"field fUN_FUNKTIONSDATEN not set");
		}
		return this.fUN_FUNKTIONSDATEN;
	  }

	  public  bool isSetFUN_FUNKTIONSDATEN ()
	  {
		return (_whichField == Choice.fUN_FUNKTIONSDATEN);
	  }

		/// <summary>
		/// Assigning a value selects this alternative. The other alternative's stored value stays
		/// in its field but can no longer be read through its getter.
		/// </summary>
		public  FU_DKZ10_SW_Typ FUN_FUNKTIONSDATEN { get { if (_whichField != Choice.fUN_FUNKTIONSDATEN) { throw new XBException (
					"field fUN_FUNKTIONSDATEN not set"); } return this.fUN_FUNKTIONSDATEN; } set { this.fUN_FUNKTIONSDATEN = value; _whichField = Choice.fUN_FUNKTIONSDATEN; } }
	  public  void setFUN_FUNKTIONSDATEN(FU_DKZ10_SW_Typ value)
	  {
		fUN_FUNKTIONSDATEN = value;
		this._whichField = Choice.fUN_FUNKTIONSDATEN;
	  }

	  // fUN_LOESCHUNG
	  public  string getFUN_LOESCHUNG()
	  {
		if (_whichField != Choice.fUN_LOESCHUNG) {
		  throw new XBException (
					"field fUN_LOESCHUNG not set");
		}
		return this.fUN_LOESCHUNG;
	  }

	  public  bool isSetFUN_LOESCHUNG ()
	  {
		return (_whichField == Choice.fUN_LOESCHUNG);
	  }

		/// <summary>
		/// Like the other alternative, assigning here switches the selection away from
		/// FUN_FUNKTIONSDATEN.
		/// </summary>
		public  string FUN_LOESCHUNG { get { if (_whichField != Choice.fUN_LOESCHUNG) { throw new XBException (
					"field fUN_LOESCHUNG not set"); } return this.fUN_LOESCHUNG; } set { this.fUN_LOESCHUNG = value; _whichField = Choice.fUN_LOESCHUNG; } }
	  public  void setFUN_LOESCHUNG(string value)
	  {
		fUN_LOESCHUNG = value;
		this._whichField = Choice.fUN_LOESCHUNG;
	  }
	  /// <summary>
	  /// This overload clears the whole choice back to None, not only FUN_LOESCHUNG. Afterwards
	  /// both getters throw and encode writes nothing.
	  /// </summary>
	  public  void setFUN_LOESCHUNG()
	  {
		this._whichField = Choice.None;
	  }

	  /// <summary>
	  /// Callers can switch on this instead of calling the isSet methods one by one.
	  /// </summary>
	  public  Choice getWhichField()
	  {
		return _whichField;
	  }

	  // Class particle group methods
	  public static bool acceptsElem (string elemNs, string elemLocalName)
	  {
		// Matches either alternative's name, namespace included. FUN_SW_Typ.decodeContent uses it
		// to tell whether the optional choice is present before creating an instance.
		if (XBQualifiedName.namesMatch (
			 ((XBQualifiedName)particleInfo[0]), elemNs, elemLocalName)) {
		  return true;
		}
		if (XBQualifiedName.namesMatch (
			 ((XBQualifiedName)particleInfo[1]), elemNs, elemLocalName)) {
		  return true;
		}
		return false;
	  }

	  // Implementation of decode/encode methods
	  public virtual void decode (System.Xml.XmlTextReader reader,
					 XBContext xbContext)
	  {
		try
		{
		  /*
		   * Decode the one of the choice alternatives.
		   */
		  string elemName = null;
		  string elemNs = null;

		  elemName = reader.LocalName;
		  elemNs = reader.NamespaceURI;
		  // The reader must be on the start element of one alternative. If neither name matches,
		  // nothing is read, no error is raised, and _whichField keeps its previous value.
		  if (XBQualifiedName.namesMatch (
			   ((XBQualifiedName)particleInfo[0]), elemNs, elemName)) {

		// fUN_FUNKTIONSDATEN
		fUN_FUNKTIONSDATEN = new FU_DKZ10_SW_Typ();
		xbContext.decodeSchemaLocationAttrs(reader);

		// The nested type reads the whole FUN_FUNKTIONSDATEN element. The selection is recorded
		// only after that decode returns without throwing.
		fUN_FUNKTIONSDATEN.decode (reader, xbContext, false, false);
		_whichField = Choice.fUN_FUNKTIONSDATEN;

		// Moves to the next child so that the caller's isEndContent check sees what follows the
		// choice.
		XMLStreamHelper.moveToContentElement(reader);
		  } else if (XBQualifiedName.namesMatch (
			  ((XBQualifiedName)particleInfo[1]), elemNs, elemName)) {

		// fUN_LOESCHUNG
		xbContext.decodeSchemaLocationAttrs(reader);

		// ReadString takes the element's text content, and DKZ99_Typ.decode then turns that raw
		// text into the stored value.
		string _val = reader.ReadString();

		fUN_LOESCHUNG = DKZ99_Typ.decode (_val, xbContext);

		_whichField = Choice.fUN_LOESCHUNG;

		// Moves to the next child, the same as the other branch, so the caller sees the same
		// reader position after either alternative.
		XMLStreamHelper.moveToContentElement (reader);
		  }
    	}
	    catch (System.Xml.XmlException e) {
	  throw new XBException(e.ToString(), e);
	}
  }

  public virtual void encode (XBXmlEncoder encoder,
				 XBContext xbContext)
  {
	// Nothing selected means no element at all is written, which fits the group being optional in
	// FUN_SW_Typ.
	if (_whichField != Choice.None)
	{
	  switch (_whichField)
	  {
		case Choice.fUN_FUNKTIONSDATEN:

		  // fUN_FUNKTIONSDATEN
		  encoder.encodeStartElement ("FUN_FUNKTIONSDATEN",
						  _FdbTypen.NS_URI,
						  _FdbTypen.NS_PREFIX);
		  fUN_FUNKTIONSDATEN.encode (encoder, xbContext, null, false);
		  encoder.encodeEndElement();
		  break;
		case Choice.fUN_LOESCHUNG:

		  // fUN_LOESCHUNG
		  encoder.encodeStartElement ("FUN_LOESCHUNG",
						  _FdbTypen.NS_URI,
						  _FdbTypen.NS_PREFIX);
		  {
		// The value goes back through DKZ99_Typ.encode, the counterpart of the decode step, and is
		// written as character data inside the FUN_LOESCHUNG element.
		string stringXBVal = DKZ99_Typ.encode (
					  fUN_LOESCHUNG, xbContext);
		encoder.encodeChars(stringXBVal);
		  encoder.encodeEndElement();
		}
		  break;
		default:
		  // Reached only when _whichField holds a number that is not one of the enum's members.
		  throw new XBException("no field set for choice group");
	  }
	}
  }

	  // Variables required to support choices and sequence particle groups
	  protected static object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG") };
	}
	public class FUN_SW_Typ : XBComplexType {

	  public FUN_SW_Typ() {
	  }

	  // Qualified name of this type
	  public static readonly XBQualifiedName XSD_TYPE =
		new XBQualifiedName(
		   "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
		   "FUN_SW_Typ");

	  // Variables to represent the element's content model
	  protected bool elementEmpty;

	  /// <summary>
	  /// Required. Null means unset, and both reading it and encodeContent throw while it is null.
	  /// </summary>
	  protected KEY_FUN_Typ kEY;
	  /// <summary>
	  /// Null means the optional choice is absent. When it is present, the choice instance itself
	  /// records which alternative it holds.
	  /// </summary>
	  protected FUN_SW_Typ_2 fUN_SW_Typ_2;	// Optional
	  /// <summary>
	  /// Null means unset. decode always stores a fresh list, so after decode isSetRECHTSTATSACHE
	  /// is true even when no entries were read.
	  /// </summary>
	  protected System.Collections.Generic.IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;	// Optional; Zero or more

	  /**
	   * Returns: kEY
	   */
	  public KEY_FUN_Typ getKEY() {
	// Throws instead of returning null; check isSetKEY first.
	if (kEY == null) {
	  throw new XBException("field kEY not set");
	}
	return this.kEY;
  }

  /**
   * Returns: kEY
   */
  public KEY_FUN_Typ KEY { get { if (kEY == null) { throw new XBException("field kEY not set"); } return this.kEY; } set { this.kEY = value; } }

  /**
   * Returns: Whether kEY has been set.
   */
  public bool isSetKEY() {
	return (kEY != null);
  }

  /**
   * Sets kEY = value
   */
  public void setKEY(KEY_FUN_Typ value) {
	this.kEY = value;
  }

  /**
   * Returns: fUN_SW_Typ_2
   */
  public FUN_SW_Typ_2 getFUN_SW_Typ_2() {
	if (fUN_SW_Typ_2 == null) {
	  throw new XBException("field fUN_SW_Typ_2 not set");
	}
	return this.fUN_SW_Typ_2;
  }

  /**
   * Returns: fUN_SW_Typ_2
   */
  public FUN_SW_Typ_2 FUN_SW_Typ_2 { get { if (fUN_SW_Typ_2 == null) { throw new XBException("field fUN_SW_Typ_2 not set"); } return this.fUN_SW_Typ_2; } set { this.fUN_SW_Typ_2 = value; } }

  /**
   * Returns: Whether fUN_SW_Typ_2 has been set.
   */
  public bool isSetFUN_SW_Typ_2() {
	return (fUN_SW_Typ_2 != null);
  }

  /**
   * Sets fUN_SW_Typ_2 = value
   */
  public void setFUN_SW_Typ_2(FUN_SW_Typ_2 value) {
	this.fUN_SW_Typ_2 = value;
  }

  /**
   * Returns: rECHTSTATSACHE
   */
  public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
	  // Creating the list on first read means that just reading it makes isSetRECHTSTATSACHE
	  // return true; an empty list still encodes to nothing.
	  if (rECHTSTATSACHE==null) {
		rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
	}
	return rECHTSTATSACHE;
  }

  /**
   * Returns: rECHTSTATSACHE
   */
  public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE { get { if (rECHTSTATSACHE==null) { rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>(); } return rECHTSTATSACHE; } }

  /**
   * Returns: Whether rECHTSTATSACHE has been set.
   */
  public bool isSetRECHTSTATSACHE() {
	return ((rECHTSTATSACHE != null));
  }

  /**
   * Marks the optional rECHTSTATSACHE as unset.
   */
  public void unsetRECHTSTATSACHE() {
	rECHTSTATSACHE = null;
  }

  // Implementation of XML encoding methods
  protected virtual void validateAttrs (bool[] _attrPresenceFlags) {}
  /// <summary>
  /// Returns false for every attribute because this type defines none. decode ignores the result,
  /// so unknown attributes are silently dropped.
  /// </summary>
  protected virtual bool decodeAttr (string name, string ns,
				string prefix, string text,
				bool[] _attrPresenceFlags,
				XBContext xbContext) {
	return false;
  }
  protected virtual void encodeAttrs (XBXmlEncoder encoder,
				 XBContext xbContext) {}
  protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext,
			   bool decodeAllContent) {
	try {
	  bool content;
	  string elemName = null;
	  string elemNs = null;
	  int i;

	  // Decode any element content.
	  if (elementEmpty) {
		content = false;
	  } else {
		content = XMLStreamHelper.moveToContentElement(reader);
	  }
	  // No content at all means KEY, which is required, is missing.
	  if (!content) {
		throw new XBOccurrencesException(0);
	  }

	  /*
	   * Decode element kEY
	   */
	  elemName = reader.LocalName;
	  elemNs = reader.NamespaceURI;
	  // The first child must be KEY (particleInfo[0]). Any other name raises
	  // XBUnexpectedElementException naming that element.
	  if (content &&
		  XBQualifiedName.namesMatch (
			 ((XBQualifiedName)particleInfo[0]), elemNs, elemName)) { // kEY
	kEY = new KEY_FUN_Typ();
	xbContext.decodeSchemaLocationAttrs(reader);

	kEY.decode (reader, xbContext, false, false);
	// Moves past KEY and records the next child's name for the choice and list checks. When
	// content is false, those stale names are not used.
	content = XMLStreamHelper.moveToContentElement(reader);
	if (content) {
	  elemName = reader.LocalName;
	  elemNs = reader.NamespaceURI;
	}

  } else if (content) {
	throw new XBUnexpectedElementException(elemNs, elemName);
  } else {
	throw new XBOccurrencesException(0, "kEY");
  }

	  /*
	   * Check for optional element fUN_SW_Typ_2
	   */
	  if (content &&
		  FUN_SW_Typ_2.acceptsElem(elemNs, elemName)) { // fUN_SW_Typ_2
		// Created only after acceptsElem matched, so the choice's decode always finds one of its
		// two alternatives here.
		fUN_SW_Typ_2 = new FUN_SW_Typ_2();
		  fUN_SW_Typ_2.decode (reader, xbContext);
		// The choice's decode has already moved the reader on, so this step only tests whether any
		// content remains.
		content = !XMLStreamHelper.isEndContent(reader);
		if (content) {
		  elemName = reader.LocalName;
		  elemNs = reader.NamespaceURI;
		}
	  }

	  /*
	   * Decode elements in group rECHTSTATSACHE
	   */
	  i = 0;
	  // Replaces any list from an earlier decode of this instance.
	  rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
	  if (content) {
		// Example: KEY, FUN_LOESCHUNG, RECHTSTATSACHE, RECHTSTATSACHE gives the choice with
		// FUN_LOESCHUNG selected and a list of two entries. The loop ends at the first child with
		// any other name.
		while (XBQualifiedName.namesMatch (
			 ((XBQualifiedName)particleInfo[1]), elemNs, elemName)) { // rECHTSTATSACHE
		  RECHTSTATSACHE_Typ aRECHTSTATSACHE = new RECHTSTATSACHE_Typ();
		xbContext.decodeSchemaLocationAttrs(reader);

		  aRECHTSTATSACHE.decode (reader, xbContext, false, false);
		  rECHTSTATSACHE.Add (aRECHTSTATSACHE);
		  i++;
		  content = XMLStreamHelper.moveToContentElement(reader);
		  if (content) {
			elemName = reader.LocalName;
			elemNs = reader.NamespaceURI;
		  } else {
			break;
		  }
		}
	  }

	  /*
	   * If all content required to be decoded, report an error if
	   * any remaining elements are found in the input stream.
	   */
	  if (decodeAllContent && content) {
		// Order is enforced here. For example, KEY, RECHTSTATSACHE, FUN_FUNKTIONSDATEN skips the
		// choice check, reads one list entry, then stops on FUN_FUNKTIONSDATEN and throws naming
		// it.
		throw new XBUnexpectedElementException(reader.NamespaceURI,
						 reader.LocalName);
	  }
	  return content;
	}
    catch (System.Xml.XmlException e) {
	  // Callers see reader failures only as XBException, with the original exception attached.
	  throw new XBException(e.ToString(), e);
	}
  }

  protected virtual void encodeContent (XBXmlEncoder encoder,
				XBContext xbContext) {
	// The required KEY must be set before anything is written for it.
	if (kEY == null) {
	  throw new XBException("field kEY not set");
	}
	encoder.encodeStartElement ("KEY",
					_FdbTypen.NS_URI,
					_FdbTypen.NS_PREFIX);
	kEY.encode (encoder, xbContext, null, false);
	encoder.encodeEndElement();

	/*
	 * Encode optional element fUN_SW_Typ_2.
	 */
	if (fUN_SW_Typ_2 != null) {
		 // No wrapper element is written here; the choice writes its own alternative's element, or
		 // nothing when it is None.
		 fUN_SW_Typ_2.encode (encoder, xbContext);
	}

	/*
	 * Encode elements in group rECHTSTATSACHE.
	 */
	if (rECHTSTATSACHE != null) {
	  // Each entry gets its own RECHTSTATSACHE start and end tags, in list order.
	  foreach (RECHTSTATSACHE_Typ aRECHTSTATSACHE in rECHTSTATSACHE) {
		encoder.encodeStartElement ("RECHTSTATSACHE",
						_FdbTypen.NS_URI,
						_FdbTypen.NS_PREFIX);
		aRECHTSTATSACHE.encode (encoder, xbContext, null,
					false);
		encoder.encodeEndElement();
	  }
	}
  }

  /***************************************************************
   *  Decode this class element from the input stream.
   ***************************************************************/
  public virtual void decode (System.Xml.XmlTextReader reader,
				 XBContext xbContext, bool isNilled,
				 bool hasDefault) {
	base.decodeNamespaces(reader);
	// Recorded before the attribute loop moves the reader onto attributes; decodeContent relies on
	// it.
	elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

	/*
	 * Decode any attributes
	 */
	for (bool attrDefined = reader.MoveToFirstAttribute();
	 attrDefined;
	 attrDefined = reader.MoveToNextAttribute())
	{
	  // Get an attribute
	  string value = reader.Value;
	  string attrNS = reader.NamespaceURI;
	  string attrName = reader.LocalName;
	  string prefix = reader.Prefix;

	  // xsi attributes and namespace declarations are not attributes of this type, so they never
	  // reach decodeAttr.
	  if (attrNS.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") ==
	  0 ||
	  attrNS.CompareTo ("http://www.w3.org/2000/xmlns/") ==
	  0) continue;

	  decodeAttr (attrName, attrNS, prefix, value, null, xbContext);
	  }
	validateAttrs (null);

	  // A nilled element must be empty, and its fields keep their earlier values.
	  if (isNilled) {
	XMLStreamHelper.assertEmptyElement(reader);
	  } else {
	// Passing true makes any child left after the last RECHTSTATSACHE an error.
	decodeContent (reader, xbContext, true);
  }
	}

	/***********************************************************
	 *  Encode this class to the output stream.
	 ***********************************************************/
	public virtual void encode (XBXmlEncoder encoder, XBContext xbContext,
					  XBQualifiedName elemDeclType, bool ignoreContent) {
	  base.encodeNamespaces(encoder);
	  // xsi:type is written only when the declared type passed in differs from this type's name.
	  if (elemDeclType != null && ! (XSD_TYPE.equals (elemDeclType))) {
		encoder.encodeXsiType (XSD_TYPE);
	  }		  encodeAttrs (encoder, xbContext);

	  // With ignoreContent set, xsi:nil="true" is written and the children are skipped, so an
	  // unset KEY does not throw on this path.
	  if (ignoreContent) {
		encoder.encodeAttr("nil",
				   "http://www.w3.org/2001/XMLSchema-instance",
				   "xsi", "true");
	  } else {
		encodeContent (encoder, xbContext);
	  }
	}
	// Variables required to support choices and sequence particle groups
	protected static object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE") }	  ;
	}
}
