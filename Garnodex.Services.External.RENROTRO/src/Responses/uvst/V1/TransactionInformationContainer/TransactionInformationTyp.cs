/*
 * Holds one transaction record of seventeen values (ints, strings and decimals) and converts it to
 * and from XML with the XB runtime reader and encoder. `decode` reads namespace declarations and
 * notes whether the element is empty. It passes each ordinary attribute to `decodeAttr`, then
 * either asserts emptiness for a nil element or calls `decodeContent`, which reads the child
 * elements in the fixed order given by `particleInfo`. `encode` writes namespaces, an optional
 * xsi:type and the attributes, then either xsi:nil or `encodeContent`, which writes the children
 * in the same order. Only Kostenstelle is optional, and `_set_kostenstelle` records whether it is
 * present for getters, decoding and encoding alike.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.External.RENROTRO.Responses.uvst.V1.TransactionInformationContainer {
/// <summary>
/// Each of the sixteen non-optional values has a field, a get/set method pair and a property, and
/// all three touch the same field, so callers may mix them freely.
/// </summary>
public class TransactionInformationTyp : XBComplexType {

  /// <summary>
  /// Qualified schema type name of this record; `encode` compares it with the declared element type
  /// to decide whether an xsi:type attribute is needed.
  /// </summary>
  public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("http://uvst.at/typen/transaction", "TransactionInformationTyp");

  /// <summary>
  /// Set by `decode` before `decodeContent` runs; when true, `decodeContent` does not look for
  /// child elements at all.
  /// </summary>
  protected bool elementEmpty;
  /// <summary>
  /// The int and decimal fields are value types, so they read as 0 until set or decoded, and
  /// `encodeContent` writes them in every case.
  /// </summary>
  protected int id;
  protected int kundenId;
  protected int userId;
  protected string username;
  protected string kundeNummer;
  protected int produktId;
  protected string produkt;
  protected string abfrageArt;
  /// <summary>
  /// Kept as text, not as a date: decoding collapses its whitespace but does no date parsing, and
  /// encoding writes the string back unchanged.
  /// </summary>
  protected string angelegtAm;
  protected string taId;
  /// <summary>
  /// The five decimal amounts are read with `parseDecimal` and written with `formatDecimal`, so a
  /// decode followed by an encode round-trips through the same runtime conversions.
  /// </summary>
  protected decimal gebuehr;
  protected decimal entgelt;
  protected decimal aufschlag;
  protected decimal useware;
  protected decimal ust;
  protected string parameter;
  /// <summary>
  /// Only meaningful while `_set_kostenstelle` is true; its getters throw otherwise.
  /// </summary>
  protected string kostenstelle;
  /// <summary>
  /// Presence flag for the optional Kostenstelle element; the one-argument setter, the property
  /// setter and decoding set it, and the no-argument `setKostenstelle` clears it.
  /// </summary>
  protected bool _set_kostenstelle;

  /// <summary>
  /// Expected child element names in schema order; `decodeContent` checks index 0 through 16 in
  /// sequence, so the position of each entry must match the order of the decoding steps and of
  /// `encodeContent`.
  /// </summary>
  protected static object[] particleInfo = new object[] {
    new XBQualifiedName ("http://uvst.at/typen/transaction", "Id"),
    new XBQualifiedName ("http://uvst.at/typen/transaction", "KundenId"),
    new XBQualifiedName ("http://uvst.at/typen/transaction", "UserId"),
    new XBQualifiedName ("http://uvst.at/typen/transaction", "Username"),
    new XBQualifiedName ("http://uvst.at/typen/transaction", "KundeNummer"),
    new XBQualifiedName ("http://uvst.at/typen/transaction", "ProduktId"),
    new XBQualifiedName ("http://uvst.at/typen/transaction", "Produkt"),
    new XBQualifiedName ("http://uvst.at/typen/transaction", "AbfrageArt"),
    new XBQualifiedName ("http://uvst.at/typen/transaction", "AngelegtAm"),
    new XBQualifiedName ("http://uvst.at/typen/transaction", "TaId"),
    new XBQualifiedName ("http://uvst.at/typen/transaction", "Gebuehr"),
    new XBQualifiedName ("http://uvst.at/typen/transaction", "Entgelt"),
    new XBQualifiedName ("http://uvst.at/typen/transaction", "Aufschlag"),
    new XBQualifiedName ("http://uvst.at/typen/transaction", "Useware"),
    new XBQualifiedName ("http://uvst.at/typen/transaction", "Ust"),
    new XBQualifiedName ("http://uvst.at/typen/transaction", "Parameter"),
    new XBQualifiedName ("http://uvst.at/typen/transaction", "Kostenstelle")
  };

  public int getId ()
  {
    return this.id;
  }

  public void setId (int value)
  {

    this.id = value;
  }

  public int Id {
    get {
        return this.id;
    }
    set {

        this.id = value;
    }
  }

  public int getKundenId ()
  {
    return this.kundenId;
  }

  public void setKundenId (int value)
  {

    this.kundenId = value;
  }

  public int KundenId {
    get {
        return this.kundenId;
    }
    set {

        this.kundenId = value;
    }
  }

  public int getUserId ()
  {
    return this.userId;
  }

  public void setUserId (int value)
  {

    this.userId = value;
  }

  public int UserId {
    get {
        return this.userId;
    }
    set {

        this.userId = value;
    }
  }

  public string getUsername ()
  {
    return this.username;
  }

  public void setUsername (string value)
  {

    this.username = value;
  }

  public string Username {
    get {
        return this.username;
    }
    set {

        this.username = value;
    }
  }

  public string getKundeNummer ()
  {
    return this.kundeNummer;
  }

  public void setKundeNummer (string value)
  {

    this.kundeNummer = value;
  }

  public string KundeNummer {
    get {
        return this.kundeNummer;
    }
    set {

        this.kundeNummer = value;
    }
  }

  public int getProduktId ()
  {
    return this.produktId;
  }

  public void setProduktId (int value)
  {

    this.produktId = value;
  }

  public int ProduktId {
    get {
        return this.produktId;
    }
    set {

        this.produktId = value;
    }
  }

  public string getProdukt ()
  {
    return this.produkt;
  }

  public void setProdukt (string value)
  {

    this.produkt = value;
  }

  public string Produkt {
    get {
        return this.produkt;
    }
    set {

        this.produkt = value;
    }
  }

  public string getAbfrageArt ()
  {
    return this.abfrageArt;
  }

  public void setAbfrageArt (string value)
  {

    this.abfrageArt = value;
  }

  public string AbfrageArt {
    get {
        return this.abfrageArt;
    }
    set {

        this.abfrageArt = value;
    }
  }

  public string getAngelegtAm ()
  {
    return this.angelegtAm;
  }

  public void setAngelegtAm (string value)
  {

    this.angelegtAm = value;
  }

  public string AngelegtAm {
    get {
        return this.angelegtAm;
    }
    set {

        this.angelegtAm = value;
    }
  }

  public string getTaId ()
  {
    return this.taId;
  }

  public void setTaId (string value)
  {

    this.taId = value;
  }

  public string TaId {
    get {
        return this.taId;
    }
    set {

        this.taId = value;
    }
  }

  public decimal getGebuehr ()
  {
    return this.gebuehr;
  }

  public void setGebuehr (decimal value)
  {

    this.gebuehr = value;
  }

  public decimal Gebuehr {
    get {
        return this.gebuehr;
    }
    set {

        this.gebuehr = value;
    }
  }

  public decimal getEntgelt ()
  {
    return this.entgelt;
  }

  public void setEntgelt (decimal value)
  {

    this.entgelt = value;
  }

  public decimal Entgelt {
    get {
        return this.entgelt;
    }
    set {

        this.entgelt = value;
    }
  }

  public decimal getAufschlag ()
  {
    return this.aufschlag;
  }

  public void setAufschlag (decimal value)
  {

    this.aufschlag = value;
  }

  public decimal Aufschlag {
    get {
        return this.aufschlag;
    }
    set {

        this.aufschlag = value;
    }
  }

  public decimal getUseware ()
  {
    return this.useware;
  }

  public void setUseware (decimal value)
  {

    this.useware = value;
  }

  public decimal Useware {
    get {
        return this.useware;
    }
    set {

        this.useware = value;
    }
  }

  public decimal getUst ()
  {
    return this.ust;
  }

  public void setUst (decimal value)
  {

    this.ust = value;
  }

  public decimal Ust {
    get {
        return this.ust;
    }
    set {

        this.ust = value;
    }
  }

  public string getParameter ()
  {
    return this.parameter;
  }

  public void setParameter (string value)
  {

    this.parameter = value;
  }

  public string Parameter {
    get {
        return this.parameter;
    }
    set {

        this.parameter = value;
    }
  }

  /// <summary>
  /// Throws `XBException` instead of returning a value when Kostenstelle is absent, so callers
  /// should check `isSetKostenstelle` first.
  /// </summary>
  public string getKostenstelle ()
  {

    if (! _set_kostenstelle) {
      throw new XBException ("field kostenstelle not set");
    }
    return this.kostenstelle;
  }

  public bool isSetKostenstelle () {
    return _set_kostenstelle;
  }

  /// <summary>
  /// Marks the value present whatever it is, so passing null still counts as set and
  /// `encodeContent` will emit the element.
  /// </summary>
  public void setKostenstelle (string value)
  {

    this.kostenstelle = value;
    _set_kostenstelle = true;
  }

  /// <summary>
  /// Clears only the presence flag and leaves the old string in the field; after this call the
  /// getters throw and `encodeContent` skips Kostenstelle.
  /// </summary>
  public void setKostenstelle ()
  {
    _set_kostenstelle = false;
  }

  /// <summary>
  /// Follows the same rules as the method pair: reading while unset throws, and assigning any value
  /// marks it present.
  /// </summary>
  public string Kostenstelle {
    get {

        if (! _set_kostenstelle) {
          throw new XBException ("field kostenstelle not set");
        }
        return this.kostenstelle;
    }
    set {

        this.kostenstelle = value;
        _set_kostenstelle = true;
    }
  }

  /// <summary>
  /// The type declares no attributes, so there is nothing to check; `decode` calls it with a null
  /// flag array.
  /// </summary>
  protected virtual void validateAttrs (bool[] _attrPresenceFlags)
  {
  }

  /// <summary>
  /// Returning false reports the attribute as not handled; `decode` ignores that result, so
  /// attributes reaching this point are dropped.
  /// </summary>
  protected virtual bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
  {

    return false;
  }

  /// <summary>
  /// Writes nothing because the type has no attributes; being virtual, it can be overridden by a
  /// subclass.
  /// </summary>
  protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
  {
  }

  /// <summary>
  /// Reads the children strictly in `particleInfo` order, one step per element, and stops at the
  /// first mismatch or at the end of the children. The return value tells whether the reader still
  /// sits on an element after the record.
  /// </summary>
  protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
    try {

      // check if there's anything to try and decode
      bool foundElement;
      // An empty element such as a self-closing tag has no children, so the search is skipped and
      // the method falls through to the occurrence error at the end.
      if (elementEmpty) {
        foundElement = false;
      }
      else {
        // Per its use here, the helper returns whether the reader now rests on an element start,
        // whose name is then read from the reader.
        foundElement = XMLStreamHelper.moveToContentElement (reader);
      }
      if (foundElement)
      {
        string curNS=null, curLocalName=null;

        curLocalName = reader.LocalName;
        curNS = reader.NamespaceURI;
        // Every required step has the same shape: if the current element matches the expected
        // name, decode it and advance; otherwise fail.
        if ((foundElement) && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], curNS, curLocalName))
        {
          {

            // Lets the child element carry schema-location attributes without breaking decoding.
            xbContext.decodeSchemaLocationAttrs (reader);

            // `ReadString` takes the element's text content, leaving the reader past that text for
            // the advance below.
            string tmpStr = reader.ReadString ();
            // Collapsing first lets padded numbers parse: the text " 42 " becomes "42" and `id`
            // becomes 42.
            tmpStr = XBSimpleType.whitespaceCollapse (tmpStr);
            id = XBSimpleType.parseInt32 (tmpStr);
            // Advancing and refreshing the current name is what lets the next step compare against
            // the following sibling; when no element follows, the names keep their old values but
            // `foundElement` is false.
            foundElement = XMLStreamHelper.moveToContentElement (reader);
            if (foundElement) {
              curLocalName = reader.LocalName;
              curNS = reader.NamespaceURI;
            }
          }
        }
        else
        {
          // A different element in this slot raises an unexpected-element error naming it, while
          // running out of children raises an occurrence error naming the missing field. For
          // example, a record that skips KundenId and goes straight to UserId fails at the
          // KundenId step, reporting UserId as unexpected.
          if (foundElement) {
            throw new XBUnexpectedElementException (curNS, curLocalName);
          }
          throw new XBOccurrencesException (0, "id");
        }

        if ((foundElement) && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], curNS, curLocalName))
        {
          {

            xbContext.decodeSchemaLocationAttrs (reader);

            string tmpStr = reader.ReadString ();
            tmpStr = XBSimpleType.whitespaceCollapse (tmpStr);
            kundenId = XBSimpleType.parseInt32 (tmpStr);
            foundElement = XMLStreamHelper.moveToContentElement (reader);
            if (foundElement) {
              curLocalName = reader.LocalName;
              curNS = reader.NamespaceURI;
            }
          }
        }
        else
        {
          if (foundElement) {
            throw new XBUnexpectedElementException (curNS, curLocalName);
          }
          throw new XBOccurrencesException (0, "kundenId");
        }

        if ((foundElement) && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], curNS, curLocalName))
        {
          {

            xbContext.decodeSchemaLocationAttrs (reader);

            string tmpStr = reader.ReadString ();
            tmpStr = XBSimpleType.whitespaceCollapse (tmpStr);
            userId = XBSimpleType.parseInt32 (tmpStr);
            foundElement = XMLStreamHelper.moveToContentElement (reader);
            if (foundElement) {
              curLocalName = reader.LocalName;
              curNS = reader.NamespaceURI;
            }
          }
        }
        else
        {
          if (foundElement) {
            throw new XBUnexpectedElementException (curNS, curLocalName);
          }
          throw new XBOccurrencesException (0, "userId");
        }

        if ((foundElement) && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], curNS, curLocalName))
        {
          {

            xbContext.decodeSchemaLocationAttrs (reader);

            string tmpStr = reader.ReadString ();
            // String values are stored exactly as read, with no whitespace collapse, so leading
            // and trailing spaces in Username survive.
            username = tmpStr;
            foundElement = XMLStreamHelper.moveToContentElement (reader);
            if (foundElement) {
              curLocalName = reader.LocalName;
              curNS = reader.NamespaceURI;
            }
          }
        }
        else
        {
          if (foundElement) {
            throw new XBUnexpectedElementException (curNS, curLocalName);
          }
          throw new XBOccurrencesException (0, "username");
        }

        if ((foundElement) && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], curNS, curLocalName))
        {
          {

            xbContext.decodeSchemaLocationAttrs (reader);

            string tmpStr = reader.ReadString ();
            // Like Username, KundeNummer keeps its raw text, even though it may hold only digits.
            kundeNummer = tmpStr;
            foundElement = XMLStreamHelper.moveToContentElement (reader);
            if (foundElement) {
              curLocalName = reader.LocalName;
              curNS = reader.NamespaceURI;
            }
          }
        }
        else
        {
          if (foundElement) {
            throw new XBUnexpectedElementException (curNS, curLocalName);
          }
          throw new XBOccurrencesException (0, "kundeNummer");
        }

        if ((foundElement) && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], curNS, curLocalName))
        {
          {

            xbContext.decodeSchemaLocationAttrs (reader);

            string tmpStr = reader.ReadString ();
            tmpStr = XBSimpleType.whitespaceCollapse (tmpStr);
            produktId = XBSimpleType.parseInt32 (tmpStr);
            foundElement = XMLStreamHelper.moveToContentElement (reader);
            if (foundElement) {
              curLocalName = reader.LocalName;
              curNS = reader.NamespaceURI;
            }
          }
        }
        else
        {
          if (foundElement) {
            throw new XBUnexpectedElementException (curNS, curLocalName);
          }
          throw new XBOccurrencesException (0, "produktId");
        }

        if ((foundElement) && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], curNS, curLocalName))
        {
          {

            xbContext.decodeSchemaLocationAttrs (reader);

            string tmpStr = reader.ReadString ();
            produkt = tmpStr;
            foundElement = XMLStreamHelper.moveToContentElement (reader);
            if (foundElement) {
              curLocalName = reader.LocalName;
              curNS = reader.NamespaceURI;
            }
          }
        }
        else
        {
          if (foundElement) {
            throw new XBUnexpectedElementException (curNS, curLocalName);
          }
          throw new XBOccurrencesException (0, "produkt");
        }

        if ((foundElement) && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], curNS, curLocalName))
        {
          {

            xbContext.decodeSchemaLocationAttrs (reader);

            string tmpStr = reader.ReadString ();
            abfrageArt = tmpStr;
            foundElement = XMLStreamHelper.moveToContentElement (reader);
            if (foundElement) {
              curLocalName = reader.LocalName;
              curNS = reader.NamespaceURI;
            }
          }
        }
        else
        {
          if (foundElement) {
            throw new XBUnexpectedElementException (curNS, curLocalName);
          }
          throw new XBOccurrencesException (0, "abfrageArt");
        }

        if ((foundElement) && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], curNS, curLocalName))
        {
          {

            xbContext.decodeSchemaLocationAttrs (reader);

            string tmpStr = reader.ReadString ();
            tmpStr = XBSimpleType.whitespaceCollapse (tmpStr);
            // Unlike the other string fields, AngelegtAm is whitespace-collapsed before storing,
            // but it is still kept as a string.
            angelegtAm = tmpStr;
            foundElement = XMLStreamHelper.moveToContentElement (reader);
            if (foundElement) {
              curLocalName = reader.LocalName;
              curNS = reader.NamespaceURI;
            }
          }
        }
        else
        {
          if (foundElement) {
            throw new XBUnexpectedElementException (curNS, curLocalName);
          }
          throw new XBOccurrencesException (0, "angelegtAm");
        }

        if ((foundElement) && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], curNS, curLocalName))
        {
          {

            xbContext.decodeSchemaLocationAttrs (reader);

            string tmpStr = reader.ReadString ();
            taId = tmpStr;
            foundElement = XMLStreamHelper.moveToContentElement (reader);
            if (foundElement) {
              curLocalName = reader.LocalName;
              curNS = reader.NamespaceURI;
            }
          }
        }
        else
        {
          if (foundElement) {
            throw new XBUnexpectedElementException (curNS, curLocalName);
          }
          throw new XBOccurrencesException (0, "taId");
        }

        if ((foundElement) && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], curNS, curLocalName))
        {
          {

            xbContext.decodeSchemaLocationAttrs (reader);

            string tmpStr = reader.ReadString ();
            tmpStr = XBSimpleType.whitespaceCollapse (tmpStr);
            // Decimal amounts are collapsed then parsed, so text such as " 12.50 " yields 12.50
            // for `gebuehr`.
            gebuehr = XBSimpleType.parseDecimal (tmpStr);
            foundElement = XMLStreamHelper.moveToContentElement (reader);
            if (foundElement) {
              curLocalName = reader.LocalName;
              curNS = reader.NamespaceURI;
            }
          }
        }
        else
        {
          if (foundElement) {
            throw new XBUnexpectedElementException (curNS, curLocalName);
          }
          throw new XBOccurrencesException (0, "gebuehr");
        }

        if ((foundElement) && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], curNS, curLocalName))
        {
          {

            xbContext.decodeSchemaLocationAttrs (reader);

            string tmpStr = reader.ReadString ();
            tmpStr = XBSimpleType.whitespaceCollapse (tmpStr);
            entgelt = XBSimpleType.parseDecimal (tmpStr);
            foundElement = XMLStreamHelper.moveToContentElement (reader);
            if (foundElement) {
              curLocalName = reader.LocalName;
              curNS = reader.NamespaceURI;
            }
          }
        }
        else
        {
          if (foundElement) {
            throw new XBUnexpectedElementException (curNS, curLocalName);
          }
          throw new XBOccurrencesException (0, "entgelt");
        }

        if ((foundElement) && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], curNS, curLocalName))
        {
          {

            xbContext.decodeSchemaLocationAttrs (reader);

            string tmpStr = reader.ReadString ();
            tmpStr = XBSimpleType.whitespaceCollapse (tmpStr);
            aufschlag = XBSimpleType.parseDecimal (tmpStr);
            foundElement = XMLStreamHelper.moveToContentElement (reader);
            if (foundElement) {
              curLocalName = reader.LocalName;
              curNS = reader.NamespaceURI;
            }
          }
        }
        else
        {
          if (foundElement) {
            throw new XBUnexpectedElementException (curNS, curLocalName);
          }
          throw new XBOccurrencesException (0, "aufschlag");
        }

        if ((foundElement) && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], curNS, curLocalName))
        {
          {

            xbContext.decodeSchemaLocationAttrs (reader);

            string tmpStr = reader.ReadString ();
            tmpStr = XBSimpleType.whitespaceCollapse (tmpStr);
            useware = XBSimpleType.parseDecimal (tmpStr);
            foundElement = XMLStreamHelper.moveToContentElement (reader);
            if (foundElement) {
              curLocalName = reader.LocalName;
              curNS = reader.NamespaceURI;
            }
          }
        }
        else
        {
          if (foundElement) {
            throw new XBUnexpectedElementException (curNS, curLocalName);
          }
          throw new XBOccurrencesException (0, "useware");
        }

        if ((foundElement) && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14], curNS, curLocalName))
        {
          {

            xbContext.decodeSchemaLocationAttrs (reader);

            string tmpStr = reader.ReadString ();
            tmpStr = XBSimpleType.whitespaceCollapse (tmpStr);
            // Ust is the last numeric value; Parameter and Kostenstelle follow as raw strings.
            ust = XBSimpleType.parseDecimal (tmpStr);
            foundElement = XMLStreamHelper.moveToContentElement (reader);
            if (foundElement) {
              curLocalName = reader.LocalName;
              curNS = reader.NamespaceURI;
            }
          }
        }
        else
        {
          if (foundElement) {
            throw new XBUnexpectedElementException (curNS, curLocalName);
          }
          throw new XBOccurrencesException (0, "ust");
        }

        if ((foundElement) && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[15], curNS, curLocalName))
        {
          {

            xbContext.decodeSchemaLocationAttrs (reader);

            string tmpStr = reader.ReadString ();
            // Parameter is the last required element, so a record that ends here is still
            // complete.
            parameter = tmpStr;
            foundElement = XMLStreamHelper.moveToContentElement (reader);
            if (foundElement) {
              curLocalName = reader.LocalName;
              curNS = reader.NamespaceURI;
            }
          }
        }
        else
        {
          if (foundElement) {
            throw new XBUnexpectedElementException (curNS, curLocalName);
          }
          throw new XBOccurrencesException (0, "parameter");
        }

        // Kostenstelle is optional, so there is no else branch here: when it is missing, neither
        // the field nor its flag is touched, and a fresh instance reports it as unset.
        if ((foundElement) && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[16], curNS, curLocalName))
        {
          {

            xbContext.decodeSchemaLocationAttrs (reader);

            string tmpStr = reader.ReadString ();
            kostenstelle = tmpStr;
            // Setting the flag is what makes the getters return this value and `encodeContent`
            // write it back.
            _set_kostenstelle = true;
            foundElement = XMLStreamHelper.moveToContentElement (reader);
          }
        }
        // When the whole element must be consumed, any element still present after the last known
        // child is rejected by name; `decode` always passes true here.
        if ((decodeAllContent) && ( foundElement))
        {
          throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
        }
      }
      else
      {
        // Reached when no child element was found, including the empty-element case, because at
        // least Id is required.
        throw new XBOccurrencesException (0);
      }
      // With `decodeAllContent` false, a true result means the reader rests on a following element
      // that the caller has to handle.
      return foundElement;
    } catch (XmlException ex)
    {
      // Only `XmlException` is caught and wrapped, so malformed XML surfaces as an `XBException`
      // while the runtime's own occurrence and unexpected-element exceptions pass through
      // unchanged.
      throw new XBException (ex.ToString (), ex);
    }
  }

  /// <summary>
  /// Writes the children in the same order that `decodeContent` expects, using the namespace URI
  /// and prefix constants from `_TransactionInformationContainer`.
  /// </summary>
  protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {

    encoder.encodeStartElement ("Id", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);

    string encodedId = id.ToString ();

    // Numeric text is written without escaping, while string fields below go through
    // `encodeChars`.
    encoder.encodeCharsNoEscaping (encodedId);

    encoder.encodeEndElement ();

    encoder.encodeStartElement ("KundenId", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);

    string encodedKundenId = kundenId.ToString ();

    encoder.encodeCharsNoEscaping (encodedKundenId);

    encoder.encodeEndElement ();

    encoder.encodeStartElement ("UserId", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);

    string encodedUserId = userId.ToString ();

    encoder.encodeCharsNoEscaping (encodedUserId);

    encoder.encodeEndElement ();

    encoder.encodeStartElement ("Username", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);

    string encodedUsername = username;

    encoder.encodeChars (encodedUsername);

    encoder.encodeEndElement ();

    encoder.encodeStartElement ("KundeNummer", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);

    string encodedKundeNummer = kundeNummer;

    encoder.encodeChars (encodedKundeNummer);

    encoder.encodeEndElement ();

    encoder.encodeStartElement ("ProduktId", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);

    string encodedProduktId = produktId.ToString ();

    encoder.encodeCharsNoEscaping (encodedProduktId);

    encoder.encodeEndElement ();

    encoder.encodeStartElement ("Produkt", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);

    string encodedProdukt = produkt;

    encoder.encodeChars (encodedProdukt);

    encoder.encodeEndElement ();

    encoder.encodeStartElement ("AbfrageArt", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);

    string encodedAbfrageArt = abfrageArt;

    encoder.encodeChars (encodedAbfrageArt);

    encoder.encodeEndElement ();

    encoder.encodeStartElement ("AngelegtAm", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);

    string encodedAngelegtAm = angelegtAm;

    encoder.encodeChars (encodedAngelegtAm);

    encoder.encodeEndElement ();

    encoder.encodeStartElement ("TaId", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);

    string encodedTaId = taId;

    encoder.encodeChars (encodedTaId);

    encoder.encodeEndElement ();

    encoder.encodeStartElement ("Gebuehr", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);

    // `formatDecimal` is the counterpart of the `parseDecimal` call in `decodeContent`.
    string encodedGebuehr = XBSimpleType.formatDecimal (gebuehr);

    encoder.encodeCharsNoEscaping (encodedGebuehr);

    encoder.encodeEndElement ();

    encoder.encodeStartElement ("Entgelt", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);

    string encodedEntgelt = XBSimpleType.formatDecimal (entgelt);

    encoder.encodeCharsNoEscaping (encodedEntgelt);

    encoder.encodeEndElement ();

    encoder.encodeStartElement ("Aufschlag", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);

    string encodedAufschlag = XBSimpleType.formatDecimal (aufschlag);

    encoder.encodeCharsNoEscaping (encodedAufschlag);

    encoder.encodeEndElement ();

    encoder.encodeStartElement ("Useware", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);

    string encodedUseware = XBSimpleType.formatDecimal (useware);

    encoder.encodeCharsNoEscaping (encodedUseware);

    encoder.encodeEndElement ();

    encoder.encodeStartElement ("Ust", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);

    string encodedUst = XBSimpleType.formatDecimal (ust);

    encoder.encodeCharsNoEscaping (encodedUst);

    encoder.encodeEndElement ();

    encoder.encodeStartElement ("Parameter", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);

    string encodedParameter = parameter;

    // Parameter is the last element written in every case; only Kostenstelle after it depends on a
    // flag.
    encoder.encodeChars (encodedParameter);

    encoder.encodeEndElement ();

    // Kostenstelle is written only while its flag is set, so after the no-argument
    // `setKostenstelle` the element is left out even if a string is still stored.
    if (_set_kostenstelle) {
      encoder.encodeStartElement ("Kostenstelle", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);

      string encodedKostenstelle = kostenstelle;

      encoder.encodeChars (encodedKostenstelle);

      encoder.encodeEndElement ();
    }
  }

  /// <summary>
  /// The steps must run in this order: namespaces, the empty check, attributes, then content. A nil
  /// element skips content decoding, so the fields keep whatever values they had.
  /// </summary>
  public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {

    // Registers the element's namespace declarations before anything else is decoded.
    base.decodeNamespaces (reader);

    // Check if element is empty - used by decodeContent method
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

    // decode the element's attributes.
    bool moreAttrs = reader.MoveToFirstAttribute();
    // Walks every attribute of the element; the reader is left on an attribute afterwards, which
    // is why the empty check is taken before this loop.
    while (moreAttrs)
    {

      string attrValue = reader.Value;
      string attrNamespaceURI = reader.NamespaceURI;
      string attrLocalName = reader.LocalName;
      string attrPrefix = reader.Prefix;
      // Attributes in the XML Schema instance and xmlns namespaces are skipped, so only ordinary
      // attributes reach `decodeAttr`, which accepts none in this type.
      if ((attrNamespaceURI.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
          (attrNamespaceURI.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)) {

      decodeAttr (attrLocalName, attrNamespaceURI, attrPrefix, attrValue, null, xbContext);
}
      moreAttrs = reader.MoveToNextAttribute();
    }
    // No presence flags are tracked, so null is passed.
    validateAttrs(null);

    // A nilled element must have no content; its fields are left as they were.
    if (isNilled) {
      XMLStreamHelper.assertEmptyElement(reader);
    } else {
      // Passing true makes any element after the known children an error instead of leaving it for
      // a caller.
      decodeContent (reader, xbContext, true);
    }
  }

  /// <summary>
  /// Emits the element's namespaces, type and attributes, then either an xsi:nil marker or the full
  /// child content.
  /// </summary>
  public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {

    base.encodeNamespaces (encoder);
    // xsi:type is written only when a declared type is given and differs from this type; a null
    // declared type writes none.
    if (elemDeclType != null && ! XSD_TYPE.equals (elemDeclType))
    {
      encoder.encodeXsiType (XSD_TYPE);
    }

    // Encode xxxAttr members as XML attributes
    encodeAttrs (encoder, xbContext);

    // With `ignoreContent` set, the element is marked nil and no children are written, so none of
    // the field values are written out.
    if (ignoreContent) {
      encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    }
    else {
      // Writes the children, including Kostenstelle only when its flag is set.
      encodeContent (encoder, xbContext);
    }
  }
}
}
