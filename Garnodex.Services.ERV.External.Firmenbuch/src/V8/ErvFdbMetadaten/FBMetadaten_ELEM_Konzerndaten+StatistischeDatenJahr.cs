namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbMetadaten
{
  using System;

  using System.Xml;

  using System.Xml.XPath;

  using com.objsys.xbinder.runtime;

  /// <summary>
  /// Binds the Konzerndaten element. All five children are optional. A string child counts as
  /// present when its _set_ flag is true, and a complex child counts as present when its field is
  /// non-null. Each child is read and written in the order of particleInfo.
  /// </summary>
  public class FBMetadaten_ELEM_Konzerndaten : com.objsys.xbinder.runtime.XBComplexType
  {
    
    /// <summary>
    /// Qualified type name that encode compares with the declared element type to decide whether an
    /// xsi:type attribute is needed.
    /// </summary>
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE;
    
    /// <summary>
    /// Expected child names, indexed in schema order. decodeContent reads entry 0 for particle 1
    /// through entry 4 for particle 5, so the indexes must keep this order.
    /// </summary>
    protected static object[] particleInfo;
    
    //
    // Value space validators
    //
    
    private static com.objsys.xbinder.runtime.XBPatternValidator mutterunternehmen_patval;
    
    /// <summary>
    /// Both validators hold the single pattern "[JN]". They are shared by all instances and used
    /// both when decoding and when encoding.
    /// </summary>
    private static com.objsys.xbinder.runtime.XBPatternValidator konsolCorpGovBerichtNotwendig_patval;
    
    //
    // Fields
    //
    
    protected bool elementEmpty;
    
    /// <summary>
    /// The string field and its flag go together. The flag, not the string, records presence, so a
    /// value can stay in the field while the element is treated as absent.
    /// </summary>
    protected string mutterunternehmen;
    protected bool _set_mutterunternehmen;
    
    /// <summary>
    /// For the complex children, null means absent. No separate flag exists, so assigning null
    /// through a setter unsets the child.
    /// </summary>
    protected FBMetadaten_ELEM_Konzerndaten_Konzernberichterstattung konzernberichterstattung;
    
    protected FBMetadaten_ELEM_Konzerndaten_konsolNachhaltigkeitsbericht konsolNachhaltigkeitsbericht;
    
    /// <summary>
    /// Handled the same way as mutterunternehmen: a one-character J/N string plus a presence flag.
    /// </summary>
    protected string konsolCorpGovBerichtNotwendig;
    protected bool _set_konsolCorpGovBerichtNotwendig;
    
    protected FBMetadaten_ELEM_Konzerndaten_konsolBerichtZahlungStaatlicheStellen konsolBerichtZahlungStaatlicheStellen;
    
    //
    // Class initializer
    //
    static FBMetadaten_ELEM_Konzerndaten()
    {
      XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "FBMetadaten_ELEM_Konzerndaten");
      // Five names in the order the children must appear in the XML. decode matches incoming
      // elements against them by namespace and local name.
      particleInfo = new object[] {new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Mutterunternehmen"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Konzernberichterstattung"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "konsolNachhaltigkeitsbericht"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "konsolCorpGovBerichtNotwendig"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "konsolBerichtZahlungStaatlicheStellen")};
      mutterunternehmen_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
      // Allows one character, J or N. decode and encode also reject lengths above 1.
      mutterunternehmen_patval.addPattern("[JN]");
      konsolCorpGovBerichtNotwendig_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
      konsolCorpGovBerichtNotwendig_patval.addPattern("[JN]");
    }
    
    //
    // Accessors
    //

    public string getMutterunternehmen()
    {
      // Reads only through the flag, so an instance that was never set or decoded throws instead
      // of returning null.
      if (!_set_mutterunternehmen)
        throw new com.objsys.xbinder.runtime.XBException("field mutterunternehmen not set");
      return mutterunternehmen;
    }
    
    public bool isSetMutterunternehmen()
    {
      return _set_mutterunternehmen;
    }
    
    public void setMutterunternehmen(string value)
    {
      mutterunternehmen = value;
      _set_mutterunternehmen = true;
    }
    
    /// <summary>
    /// Clears only the presence flag. The old string stays in the field, but the getters now throw
    /// and encodeContent skips the element.
    /// </summary>
    public void setMutterunternehmen()
    {
      _set_mutterunternehmen = false;
    }

    public string Mutterunternehmen {
      get {
        if (!_set_mutterunternehmen)
          throw new com.objsys.xbinder.runtime.XBException("field mutterunternehmen not set");
        return this.mutterunternehmen;
      }
      // Sets the flag even when value is null. encodeContent reads the value's Length, so a set
      // value must be non-null before encoding.
      set { this.mutterunternehmen = value;  _set_mutterunternehmen = true;}
    }

    public FBMetadaten_ELEM_Konzerndaten_Konzernberichterstattung getKonzernberichterstattung()
    {
      // Absence is tested by null, so a child set to null reads as unset.
      if (konzernberichterstattung == null)
        throw new com.objsys.xbinder.runtime.XBException("field konzernberichterstattung not set");
      return konzernberichterstattung;
    }
    
    public bool isSetKonzernberichterstattung()
    {
      return konzernberichterstattung != null;
    }
    
    /// <summary>
    /// Stores the reference as given. Passing null marks the child absent for isSet, the getters
    /// and encodeContent.
    /// </summary>
    public void setKonzernberichterstattung(FBMetadaten_ELEM_Konzerndaten_Konzernberichterstattung value)
    {
      konzernberichterstattung = value;
    }

    public FBMetadaten_ELEM_Konzerndaten_Konzernberichterstattung Konzernberichterstattung {
      get {
        if (konzernberichterstattung == null)
          throw new com.objsys.xbinder.runtime.XBException("field konzernberichterstattung not set");
        return this.konzernberichterstattung;
      }
      set { this.konzernberichterstattung = value; }
    }

    public FBMetadaten_ELEM_Konzerndaten_konsolNachhaltigkeitsbericht getKonsolNachhaltigkeitsbericht()
    {
      if (konsolNachhaltigkeitsbericht == null)
        throw new com.objsys.xbinder.runtime.XBException("field konsolNachhaltigkeitsbericht not set");
      return konsolNachhaltigkeitsbericht;
    }
    
    public bool isSetKonsolNachhaltigkeitsbericht()
    {
      return konsolNachhaltigkeitsbericht != null;
    }
    
    public void setKonsolNachhaltigkeitsbericht(FBMetadaten_ELEM_Konzerndaten_konsolNachhaltigkeitsbericht value)
    {
      konsolNachhaltigkeitsbericht = value;
    }

    public FBMetadaten_ELEM_Konzerndaten_konsolNachhaltigkeitsbericht KonsolNachhaltigkeitsbericht {
      get {
        if (konsolNachhaltigkeitsbericht == null)
          throw new com.objsys.xbinder.runtime.XBException("field konsolNachhaltigkeitsbericht not set");
        return this.konsolNachhaltigkeitsbericht;
      }
      set { this.konsolNachhaltigkeitsbericht = value; }
    }

    public string getKonsolCorpGovBerichtNotwendig()
    {
      if (!_set_konsolCorpGovBerichtNotwendig)
        throw new com.objsys.xbinder.runtime.XBException("field konsolCorpGovBerichtNotwendig not set");
      return konsolCorpGovBerichtNotwendig;
    }
    
    public bool isSetKonsolCorpGovBerichtNotwendig()
    {
      return _set_konsolCorpGovBerichtNotwendig;
    }
    
    public void setKonsolCorpGovBerichtNotwendig(string value)
    {
      konsolCorpGovBerichtNotwendig = value;
      _set_konsolCorpGovBerichtNotwendig = true;
    }
    
    /// <summary>
    /// Same flag-only clearing as setMutterunternehmen().
    /// </summary>
    public void setKonsolCorpGovBerichtNotwendig()
    {
      _set_konsolCorpGovBerichtNotwendig = false;
    }

    public string KonsolCorpGovBerichtNotwendig {
      get {
        if (!_set_konsolCorpGovBerichtNotwendig)
          throw new com.objsys.xbinder.runtime.XBException("field konsolCorpGovBerichtNotwendig not set");
        return this.konsolCorpGovBerichtNotwendig;
      }
      set { this.konsolCorpGovBerichtNotwendig = value;  _set_konsolCorpGovBerichtNotwendig = true;}
    }

    public FBMetadaten_ELEM_Konzerndaten_konsolBerichtZahlungStaatlicheStellen getKonsolBerichtZahlungStaatlicheStellen()
    {
      if (konsolBerichtZahlungStaatlicheStellen == null)
        throw new com.objsys.xbinder.runtime.XBException("field konsolBerichtZahlungStaatlicheStellen not set");
      return konsolBerichtZahlungStaatlicheStellen;
    }
    
    public bool isSetKonsolBerichtZahlungStaatlicheStellen()
    {
      return konsolBerichtZahlungStaatlicheStellen != null;
    }
    
    public void setKonsolBerichtZahlungStaatlicheStellen(FBMetadaten_ELEM_Konzerndaten_konsolBerichtZahlungStaatlicheStellen value)
    {
      konsolBerichtZahlungStaatlicheStellen = value;
    }

    public FBMetadaten_ELEM_Konzerndaten_konsolBerichtZahlungStaatlicheStellen KonsolBerichtZahlungStaatlicheStellen {
      get {
        if (konsolBerichtZahlungStaatlicheStellen == null)
          throw new com.objsys.xbinder.runtime.XBException("field konsolBerichtZahlungStaatlicheStellen not set");
        return this.konsolBerichtZahlungStaatlicheStellen;
      }
      set { this.konsolBerichtZahlungStaatlicheStellen = value; }
    }

    //
    // table of attribute wildcard decode routines
    //

    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }
    
    /// <summary>
    /// Returns false for every attribute, so no attribute is stored. decode still calls it for each
    /// non-xsi, non-xmlns attribute.
    /// </summary>
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
      return false;
    }

    //
    // table of wildcard encode routines
    //

    protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
    {
    }

    //
    // content decode routine
    //

    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
      try
      {
        //
        // decode particles
        //
        bool hasNext;
        // elementEmpty is set by decode before this call. For an empty element no child is read,
        // and the method returns false with all children unset.
        if (this.elementEmpty)
          hasNext = false;
        else
          hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
        if (hasNext)
        {
          //
          // decode local or default element of particle 1
          //
          string ln = null;
          string qn = null;
          ln = reader.LocalName;
          qn = reader.NamespaceURI;
          // Each optional particle is tried in turn against the current element. A mismatch falls
          // through to the next particle, so an out-of-order child stays unmatched. For example,
          // konsolCorpGovBerichtNotwendig followed by Konzernberichterstattung consumes particle
          // 4, then fails to match particle 5, and reaches the unexpected-element check.
          if (hasNext && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0])), qn, ln))
          {
            //
            // decode element with local or default name
            //
            xbContext.decodeSchemaLocationAttrs(reader);
            string str0 = reader.ReadString();
            // The text is checked against [JN] before it is stored.
            mutterunternehmen_patval.validate(str0);
            mutterunternehmen = str0;
            // Length check on the stored text. For example, "JN" has length 2 and throws, while
            // "J" has length 1 and passes, after which the flag is set.
            if (mutterunternehmen.Length > 1)
              throw new XBLengthVioException(mutterunternehmen.Length);
            _set_mutterunternehmen = true;
            // After each matched child the reader moves to the next element, and ln/qn are
            // refreshed so the next particle compares against it.
            hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (hasNext)
            {
              ln = reader.LocalName;
              qn = reader.NamespaceURI;
            }
          }
          //
          // decode local or default element of particle 2
          //
          if (hasNext && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[1])), qn, ln))
          {
            //
            // decode element with local or default name
            //
            konzernberichterstattung = new FBMetadaten_ELEM_Konzerndaten_Konzernberichterstattung();
            xbContext.decodeSchemaLocationAttrs(reader);
            // The child type decodes its own subtree, not nilled and without a default, before the
            // reader moves past it.
            konzernberichterstattung.decode(reader, xbContext, false, false);
            hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (hasNext)
            {
              ln = reader.LocalName;
              qn = reader.NamespaceURI;
            }
          }
          //
          // decode local or default element of particle 3
          //
          if (hasNext && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[2])), qn, ln))
          {
            //
            // decode element with local or default name
            //
            konsolNachhaltigkeitsbericht = new FBMetadaten_ELEM_Konzerndaten_konsolNachhaltigkeitsbericht();
            xbContext.decodeSchemaLocationAttrs(reader);
            konsolNachhaltigkeitsbericht.decode(reader, xbContext, false, false);
            hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (hasNext)
            {
              ln = reader.LocalName;
              qn = reader.NamespaceURI;
            }
          }
          //
          // decode local or default element of particle 4
          //
          if (hasNext && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[3])), qn, ln))
          {
            //
            // decode element with local or default name
            //
            xbContext.decodeSchemaLocationAttrs(reader);
            string str0 = reader.ReadString();
            // Same sequence as particle 1: validate against [JN], store, reject length above 1,
            // then set the flag.
            konsolCorpGovBerichtNotwendig_patval.validate(str0);
            konsolCorpGovBerichtNotwendig = str0;
            if (konsolCorpGovBerichtNotwendig.Length > 1)
              throw new XBLengthVioException(konsolCorpGovBerichtNotwendig.Length);
            _set_konsolCorpGovBerichtNotwendig = true;
            hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (hasNext)
            {
              ln = reader.LocalName;
              qn = reader.NamespaceURI;
            }
          }
          //
          // decode local or default element of particle 5
          //
          if (hasNext && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[4])), qn, ln))
          {
            //
            // decode element with local or default name
            //
            konsolBerichtZahlungStaatlicheStellen = new FBMetadaten_ELEM_Konzerndaten_konsolBerichtZahlungStaatlicheStellen();
            xbContext.decodeSchemaLocationAttrs(reader);
            konsolBerichtZahlungStaatlicheStellen.decode(reader, xbContext, false, false);
            // The last particle does not refresh ln/qn. The leftover check below reads the
            // reader's names directly.
            hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
          }
          //
          // if all content not decoded, read next and fail if next is an element
          //
          if (decodeAllContent && hasNext)
          {
            // With decodeAllContent true, any element left after particle 5, whether unknown or
            // out of order, throws an error naming that element.
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
          }
        }
        // Returns whether an unconsumed element remains. When decodeAllContent is true that case
        // has already thrown, so the result is false.
        return hasNext;
      }
      catch (XmlException xe)
      {
        // Only XmlException from the reader is wrapped into XBException. Validation and occurrence
        // exceptions pass through unchanged.
        throw new XBException(xe.ToString(), xe);
      }
    }

    //
    // content encode routine
    //

    protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
    {
      //
      // encode particles
      //
      if (_set_mutterunternehmen)
      {
        //
        // encode local element
        //
        string localName = "Mutterunternehmen";
        // Children are written only when present, in schema order, each inside a start/end element
        // pair in the package namespace and prefix.
        encoder.encodeStartElement(localName, _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
        //
        // encode item
        //
        if (mutterunternehmen.Length > 1)
          throw new XBLengthVioException(mutterunternehmen.Length);
        // Length and pattern are checked again on output, so a value set through the setter, such
        // as "X" or "JJ", fails here rather than being written.
        string str0 = mutterunternehmen;
        mutterunternehmen_patval.validate(str0);
        encoder.encodeChars(str0);
        encoder.encodeEndElement();
      }
      // A complex child delegates its content to its own encode with a null declared type, so it
      // never writes xsi:type.
      if (konzernberichterstattung != null)
      {
        //
        // encode local element
        //
        string localName = "Konzernberichterstattung";
        encoder.encodeStartElement(localName, _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
        //
        // encode item
        //
        konzernberichterstattung.encode(encoder, xbContext, null, false);
        // Each start element is paired with an end element so that nesting stays balanced.
        encoder.encodeEndElement();
      }
      if (konsolNachhaltigkeitsbericht != null)
      {
        //
        // encode local element
        //
        string localName = "konsolNachhaltigkeitsbericht";
        encoder.encodeStartElement(localName, _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
        //
        // encode item
        //
        konsolNachhaltigkeitsbericht.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
      if (_set_konsolCorpGovBerichtNotwendig)
      {
        //
        // encode local element
        //
        string localName = "konsolCorpGovBerichtNotwendig";
        encoder.encodeStartElement(localName, _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
        //
        // encode item
        //
        if (konsolCorpGovBerichtNotwendig.Length > 1)
          throw new XBLengthVioException(konsolCorpGovBerichtNotwendig.Length);
        string str0 = konsolCorpGovBerichtNotwendig;
        konsolCorpGovBerichtNotwendig_patval.validate(str0);
        encoder.encodeChars(str0);
        encoder.encodeEndElement();
      }
      if (konsolBerichtZahlungStaatlicheStellen != null)
      {
        //
        // encode local element
        //
        string localName = "konsolBerichtZahlungStaatlicheStellen";
        encoder.encodeStartElement(localName, _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
        //
        // encode item
        //
        konsolBerichtZahlungStaatlicheStellen.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
    }

    //
    // standard decode routine
    //

    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
      //
      // initialize namespace nodes
      //
      this.decodeNamespaces(reader);
      //
      // check for empty element
      //
      elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
      //
      // decode attributes
      //
      bool hasAttr = reader.MoveToFirstAttribute();
      // Visits every attribute on the element, because the decode routine runs with the reader
      // positioned on the start tag.
      while (hasAttr)
      {
        string text = reader.Value;
        string ns = reader.NamespaceURI;
        string name = reader.LocalName;
        string prefix = reader.Prefix;
        // Skips xsi attributes (type, nil, schemaLocation) and namespace declarations, and passes
        // all others to decodeAttr.
        if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
          decodeAttr(name, ns, prefix, text, null, xbContext);
        hasAttr = reader.MoveToNextAttribute();
      }
      //
      // check for missing or ill-formed attributes
      //
      this.validateAttrs(null);
      //
      // decode content
      //
      if (isNilled)
      {
        // A nilled element must have no content. The check is made on the reader and decodeContent
        // is not called, so all children stay unset.
        com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
        return ;
      }
      else
        this.decodeContent(reader, xbContext, true);
    }

    //
    // standard encode routine
    //

    public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
    {
      //
      // encode namespaces
      //
      this.encodeNamespaces(encoder);
      //
      // encode xsi:type attribute if needed
      //
      if (elemDeclType != null)
        if (!XSD_TYPE.equals(elemDeclType))
          encoder.encodeXsiType(XSD_TYPE);
      //
      // encode attribute wildcards
      //
      encodeAttrs(encoder, xbContext);
      //
      // encode element content or xsi:nil
      //
      if (ignoreContent)
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      else
        this.encodeContent(encoder, xbContext);
    }
  }

  /// <summary>
  /// Binds one year of statistics. All three children, Jahr, Mitarbeiteranzahl and Umsatzerloese,
  /// are required in that order, and decodeContent throws when any is missing. Presence is not
  /// tracked, so unset fields are plain nulls.
  /// </summary>
  public class StatistischeDatenJahr : com.objsys.xbinder.runtime.XBComplexType
  {
    
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE;
    
    /// <summary>
    /// Three expected child names in schema order. decodeContent reads entries 0 to 2 for particles
    /// 1 to 3.
    /// </summary>
    protected static object[] particleInfo;
    
    //
    // Value space validators
    //
    
    private static com.objsys.xbinder.runtime.XBPatternValidator mitarbeiteranzahl_patval;
    
    /// <summary>
    /// Two digit patterns. The one for Mitarbeiteranzahl has no sign and allows 0 to 2 decimals,
    /// and the one for Umsatzerloese allows a sign and exactly 2 decimals.
    /// </summary>
    private static com.objsys.xbinder.runtime.XBPatternValidator umsatzerloese_patval;
    
    //
    // Fields
    //
    
    protected bool elementEmpty;
    
    /// <summary>
    /// Required children have no presence flags. A new instance holds nulls until decode or a
    /// setter fills them.
    /// </summary>
    protected string jahr;
    
    protected string mitarbeiteranzahl;
    
    protected string umsatzerloese;
    
    //
    // Class initializer
    //
    static StatistischeDatenJahr()
    {
      XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "statistischeDatenJahr");
      // The order here is the order decode requires, because each particle throws when its element
      // is not the current one.
      particleInfo = new object[] {new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Jahr"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Mitarbeiteranzahl"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Umsatzerloese")};
      mitarbeiteranzahl_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
      // Up to 12 digits, optionally followed by a point and 0 to 2 digits. For example, "42",
      // "42." and "42.5" fit the pattern, while "42.567" has three decimals and does not.
      mitarbeiteranzahl_patval.addPattern("[0-9]{1,12}(\\.[0-9]{0,2})?");
      umsatzerloese_patval = new com.objsys.xbinder.runtime.XBPatternValidator();
      // An optional + or -, then up to 12 digits, optionally with a point and exactly 2 digits.
      // For example, "-1500.50" fits, while "1500.5" has one decimal and does not.
      umsatzerloese_patval.addPattern("(\\+|-)?(([0-9]{1,12}(\\.[0-9]{2})?)|[0-9]{1,12})");
    }
    
    //
    // Accessors
    //

    public string getJahr()
    {
      // Returns the field as is, which is null when it has not been set, with no exception.
      return jahr;
    }
    
    public void setJahr(string value)
    {
      jahr = value;
    }

    /// <summary>
    /// The getter and setter do no validation. Checks happen only in decodeContent and
    /// encodeContent.
    /// </summary>
    public string Jahr {
      get { return this.jahr; }
      set { this.jahr = value; }
    }

    public string getMitarbeiteranzahl()
    {
      return mitarbeiteranzahl;
    }
    
    public void setMitarbeiteranzahl(string value)
    {
      mitarbeiteranzahl = value;
    }

    public string Mitarbeiteranzahl {
      get { return this.mitarbeiteranzahl; }
      set { this.mitarbeiteranzahl = value; }
    }

    public string getUmsatzerloese()
    {
      return umsatzerloese;
    }
    
    public void setUmsatzerloese(string value)
    {
      umsatzerloese = value;
    }

    public string Umsatzerloese {
      get { return this.umsatzerloese; }
      set { this.umsatzerloese = value; }
    }

    //
    // table of attribute wildcard decode routines
    //

    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }
    
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
      return false;
    }

    //
    // table of wildcard encode routines
    //

    protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
    {
    }

    //
    // content decode routine
    //

    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
      try
      {
        //
        // decode particles
        //
        bool hasNext;
        if (this.elementEmpty)
          hasNext = false;
        else
          hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
        // An empty element, or one with no child element, leaves hasNext false and goes to the
        // else branch, which throws an occurrences error because the children are required.
        if (hasNext)
        {
          //
          // decode local or default element of particle 1
          //
          string ln = null;
          string qn = null;
          ln = reader.LocalName;
          qn = reader.NamespaceURI;
          // Unlike the optional case, a mismatch goes to the else branch below, so a missing Jahr
          // stops decoding at once.
          if (hasNext && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0])), qn, ln))
          {
            //
            // decode element with local or default name
            //
            xbContext.decodeSchemaLocationAttrs(reader);
            string str0 = reader.ReadString();
            // Jahr gets only whitespace collapsing and no pattern. For example, " 2 0 " becomes "2
            // 0": leading and trailing spaces are dropped and runs of spaces shrink to one.
            str0 = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(str0);
            jahr = str0;
            hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (hasNext)
            {
              ln = reader.LocalName;
              qn = reader.NamespaceURI;
            }
          }
          else
          {
            // A different element in this position throws an unexpected-element error naming it.
            // If no element remains, an occurrences error names the missing child.
            if (hasNext)
              throw new XBUnexpectedElementException(qn, ln);
            throw new XBOccurrencesException(0, "jahr");
          }
          //
          // decode local or default element of particle 2
          //
          if (hasNext && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[1])), qn, ln))
          {
            //
            // decode element with local or default name
            //
            xbContext.decodeSchemaLocationAttrs(reader);
            string str0 = reader.ReadString();
            // Checked against the digits-with-optional-decimals pattern before being stored.
            mitarbeiteranzahl_patval.validate(str0);
            mitarbeiteranzahl = str0;
            // Rejects an empty string. For example, the element <Mitarbeiteranzahl/> reads as ""
            // with length 0 and throws.
            if (mitarbeiteranzahl.Length < 1)
              throw new XBLengthVioException(mitarbeiteranzahl.Length);
            hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            if (hasNext)
            {
              ln = reader.LocalName;
              qn = reader.NamespaceURI;
            }
          }
          else
          {
            if (hasNext)
              throw new XBUnexpectedElementException(qn, ln);
            throw new XBOccurrencesException(0, "mitarbeiteranzahl");
          }
          //
          // decode local or default element of particle 3
          //
          if (hasNext && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[2])), qn, ln))
          {
            //
            // decode element with local or default name
            //
            xbContext.decodeSchemaLocationAttrs(reader);
            string str0 = reader.ReadString();
            // Umsatzerloese gets the same pattern-then-length sequence, using its signed pattern.
            umsatzerloese_patval.validate(str0);
            umsatzerloese = str0;
            if (umsatzerloese.Length < 1)
              throw new XBLengthVioException(umsatzerloese.Length);
            hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
          }
          else
          {
            // The missing-child handling is the same as for the first two particles.
            if (hasNext)
              throw new XBUnexpectedElementException(qn, ln);
            throw new XBOccurrencesException(0, "umsatzerloese");
          }
          //
          // if all content not decoded, read next and fail if next is an element
          //
          if (decodeAllContent && hasNext)
          {
            // With decodeAllContent true, an extra element after Umsatzerloese throws.
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
          }
        }
        else
          throw new XBOccurrencesException(0);
        // Returns false whenever decodeAllContent is true, because a remaining element would
        // already have thrown.
        return hasNext;
      }
      catch (XmlException xe)
      {
        // Only reader XmlExceptions are wrapped. The occurrence, length and validation errors
        // above propagate unchanged.
        throw new XBException(xe.ToString(), xe);
      }
    }

    //
    // content encode routine
    //

    protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
    {
      //
      // encode particles
      //
      //
      // encode local element
      //
      string localName = "Jahr";
      // All three elements are always written, in schema order. Jahr is written with no length or
      // pattern check.
      encoder.encodeStartElement(localName, _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
      //
      // encode item
      //
      string str0 = jahr;
      encoder.encodeChars(str0);
      encoder.encodeEndElement();
      //
      // encode local element
      //
      localName = "Mitarbeiteranzahl";
      // Mitarbeiteranzahl must be non-null, because its Length is read before the pattern check,
      // and it must be non-empty and match its pattern. Otherwise encoding throws after the start
      // tag has been written.
      encoder.encodeStartElement(localName, _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
      //
      // encode item
      //
      if (mitarbeiteranzahl.Length < 1)
        throw new XBLengthVioException(mitarbeiteranzahl.Length);
      str0 = mitarbeiteranzahl;
      mitarbeiteranzahl_patval.validate(str0);
      encoder.encodeChars(str0);
      encoder.encodeEndElement();
      //
      // encode local element
      //
      localName = "Umsatzerloese";
      // Umsatzerloese has the same preconditions as Mitarbeiteranzahl, using the signed
      // two-decimal pattern.
      encoder.encodeStartElement(localName, _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
      //
      // encode item
      //
      if (umsatzerloese.Length < 1)
        throw new XBLengthVioException(umsatzerloese.Length);
      str0 = umsatzerloese;
      umsatzerloese_patval.validate(str0);
      encoder.encodeChars(str0);
      encoder.encodeEndElement();
    }

    //
    // standard decode routine
    //

    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
      //
      // initialize namespace nodes
      //
      this.decodeNamespaces(reader);
      //
      // check for empty element
      //
      elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
      //
      // decode attributes
      //
      bool hasAttr = reader.MoveToFirstAttribute();
      // The attribute loop is the same as in the other class: every attribute is visited, and none
      // is stored, because decodeAttr returns false.
      while (hasAttr)
      {
        string text = reader.Value;
        string ns = reader.NamespaceURI;
        string name = reader.LocalName;
        string prefix = reader.Prefix;
        // xsi and xmlns attributes are skipped here, and each remaining attribute goes to
        // decodeAttr.
        if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
          decodeAttr(name, ns, prefix, text, null, xbContext);
        hasAttr = reader.MoveToNextAttribute();
      }
      //
      // check for missing or ill-formed attributes
      //
      this.validateAttrs(null);
      //
      // decode content
      //
      if (isNilled)
      {
        // A nilled element returns before decodeContent runs, so the required-child checks are
        // skipped and all three fields stay as they were.
        com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
        return ;
      }
      else
        this.decodeContent(reader, xbContext, true);
    }

    //
    // standard encode routine
    //

    public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
    {
      //
      // encode namespaces
      //
      this.encodeNamespaces(encoder);
      //
      // encode xsi:type attribute if needed
      //
      if (elemDeclType != null)
        if (!XSD_TYPE.equals(elemDeclType))
          encoder.encodeXsiType(XSD_TYPE);
      //
      // encode attribute wildcards
      //
      encodeAttrs(encoder, xbContext);
      //
      // encode element content or xsi:nil
      //
      if (ignoreContent)
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      else
        this.encodeContent(encoder, xbContext);
    }
  }
}
