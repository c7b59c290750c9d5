/*
 * Maps the FBAntrag_Gruendung_Typ schema type to a C# object and reads it from and writes it to
 * XML through the XBinder runtime. Each child element and the PRUEFSUMME attribute lives in a
 * protected field. Each is reached through get/isSet/set methods and a matching property, and for
 * single values the getter throws XBException when nothing is there. decode reads the attributes
 * first and then hands off to decodeContent, which walks the children in schema order, matching
 * names against particleInfo. encode writes the attributes and then calls encodeContent, which
 * emits the children in the same order. Both paths enforce the required FIRMA, FUNKTION and at
 * least one PERSON, so an incomplete object fails with an exception either way.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG
{
  /**
   * This class is defined by schema type: {ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG}FBAntrag_Gruendung_Typ
   * <pre>
   *       
   *             &lt;xs:complexType name="FBAntrag_Gruendung_Typ">
   *         &lt;xs:annotation>
   *           &lt;xs:documentation>Antragsdaten eines Gründungsauftrags (alle Auftragstypen)&lt;/xs:documentation>
   *         &lt;/xs:annotation>
   *         &lt;xs:sequence>
   *           &lt;xs:element name="SACHVERHALT" type="fdbt:SACHVERHALT_Typ" minOccurs="0"/>
   *           &lt;xs:element name="FIRMA" type="ns6:FIRMA_Gruendung_Typ"/>
   *           &lt;xs:element name="FUNKTION" type="ns6:FUN_Gruendung_Typ"/>
   *           &lt;xs:element name="ZWEIGNIEDERLASSUNG" type="ns6:ZWL_Gruendung_Typ" minOccurs="0" maxOccurs="unbounded"/>
   *           &lt;xs:element name="PERSON" type="ns6:PER_Gruendung_Typ" maxOccurs="unbounded"/>
   *           &lt;xs:element name="KUMULIERTER_ANTRAG" type="ns6:KUMULIERTER_ANTRAG_Typ" minOccurs="0"/>
   *         &lt;/xs:sequence>
   *         &lt;xs:attribute name="PRUEFSUMME" type="xs:string" use="optional">
   *           &lt;xs:annotation>
   *             &lt;xs:documentation>Prüfsumme der Inhalte von FBAntrag_Gruendung_Typ (ausgenommen der Prüfsumme selbst).
   *               Die Berechnung sollte mittels des Digest-Algorithmus SHA1 (oder einem gleichwertigen) und als
   *               Base64 kodiert erfolgen. Internationale Zeichen sollen dabei als UTF-8 kodiert werden und
   *               Leerzeichen sind zu eliminieren.
   *             &lt;/xs:documentation>
   *           &lt;/xs:annotation>
   *         &lt;/xs:attribute>
   *       &lt;/xs:complexType>
   *     
   * </pre>
   */
  public class FBAntrag_Gruendung_Typ : XBComplexType {
    /// <summary>
    /// Qualified schema type name; encode compares it with the declared element type to decide
    /// whether an xsi:type attribute must be written.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "FBAntrag_Gruendung_Typ");

    /// <summary>
    /// The attribute value and its presence flag are kept apart: the flag, not a null check,
    /// decides presence, so setting null still counts as set.
    /// </summary>
    protected string pRUEFSUMME;
    protected bool _set_pRUEFSUMME;
    /// <summary>
    /// Recorded by decode before the attributes are read; decodeContent reads it so it does not
    /// look for children inside a self-closing element.
    /// </summary>
    protected bool elementEmpty;

    public FBAntrag_Gruendung_Typ() {
    }

    /**
     * Returns value of PRUEFSUMME.
     * Schema documentation:
     * Prüfsumme der Inhalte von FBAntrag_Gruendung_Typ (ausgenommen der Prüfsumme selbst).
     *               Die Berechnung sollte mittels des Digest-Algorithmus SHA1 (oder einem gleichwertigen) und als
     *               Base64 kodiert erfolgen. Internationale Zeichen sollen dabei als UTF-8 kodiert werden und
     *               Leerzeichen sind zu eliminieren.
     * @throws XBException if pRUEFSUMME is not set.
     */
    public string getPRUEFSUMME() {
      // Presence is judged by the flag only, so a stored null is returned rather than rejected
      // once the flag is true.
      if (!_set_pRUEFSUMME) {
        throw new XBException("field pRUEFSUMME not set");
      }
      return pRUEFSUMME;
    }  //getPRUEFSUMME


    /**
     * Returns true if optional attribute pRUEFSUMME has value.
     */
    public bool isSetPRUEFSUMME() {
      return _set_pRUEFSUMME;
    }


    /**
     * Sets optional attribute pRUEFSUMME.
     */
    public void setPRUEFSUMME(string value) {
      this.pRUEFSUMME = value;
      _set_pRUEFSUMME = true;
    }


    /// <summary>
    /// The overload without arguments only clears the flag; the old string stays in the field but
    /// is no longer reported by isSet or written by encodeAttrs.
    /// </summary>
    public void setPRUEFSUMME() {
      _set_pRUEFSUMME = false;
    }


    /// <summary>
    /// The property mirrors getPRUEFSUMME and setPRUEFSUMME(string); it has no way to unset, which
    /// needs the argument-less setPRUEFSUMME().
    /// </summary>
    public string PRUEFSUMME {
      get {
        if (!_set_pRUEFSUMME) {
          throw new XBException("field pRUEFSUMME not set");
        }
        return pRUEFSUMME;
      }
      set {
        pRUEFSUMME = value;
        _set_pRUEFSUMME = true;
      }
    }

    /// <summary>
    /// Optional element with no separate flag: null means absent, so assigning null through the
    /// setter or property unsets it.
    /// </summary>
    protected SACHVERHALT_Typ sACHVERHALT;

    /**
     * Returns value of SACHVERHALT.
     * Schema:
     * <pre>
     *       
     *             &lt;xs:element name="SACHVERHALT" type="fdbt:SACHVERHALT_Typ" minOccurs="0"/>
     *           
     * </pre>
     * @throws XBException if sACHVERHALT is not set.
     */
    public SACHVERHALT_Typ getSACHVERHALT() {
      if (sACHVERHALT == null) {
        throw new XBException("field sACHVERHALT not set");
      }
      return sACHVERHALT;
    }  //getSACHVERHALT


    /**
     * Returns true if mandatory or optional element sACHVERHALT has value.
     */
    public bool isSetSACHVERHALT() {
      return sACHVERHALT != null;
    }


    /**
     * Sets optional element SACHVERHALT.
     */
    public void setSACHVERHALT(SACHVERHALT_Typ value) {
      this.sACHVERHALT = value;
    }


    public SACHVERHALT_Typ SACHVERHALT {
      get {
        if (sACHVERHALT == null) {
          throw new XBException("field sACHVERHALT not set");
        }
        return sACHVERHALT;
      }
      set {
        sACHVERHALT = value;
      }
    }

    /// <summary>
    /// Required element; the setter accepts null, but encodeContent then throws and decodeContent
    /// rejects input without it.
    /// </summary>
    protected FIRMA_Gruendung_Typ fIRMA;

    /**
     * Returns value of FIRMA.
     * Schema:
     * <pre>
     *       
     *             &lt;xs:element name="FIRMA" type="ns6:FIRMA_Gruendung_Typ"/>
     *           
     * </pre>
     * @throws XBException if fIRMA is not set.
     */
    public FIRMA_Gruendung_Typ getFIRMA() {
      if (fIRMA == null) {
        throw new XBException("field fIRMA not set");
      }
      return fIRMA;
    }  //getFIRMA


    /**
     * Returns true if mandatory or optional element fIRMA has value.
     */
    public bool isSetFIRMA() {
      return fIRMA != null;
    }


    /**
     * Sets mandatory element FIRMA.
     */
    public void setFIRMA(FIRMA_Gruendung_Typ value) {
      this.fIRMA = value;
    }


    public FIRMA_Gruendung_Typ FIRMA {
      get {
        if (fIRMA == null) {
          throw new XBException("field fIRMA not set");
        }
        return fIRMA;
      }
      set {
        fIRMA = value;
      }
    }

    /// <summary>
    /// Required like FIRMA, and checked at the same points in decodeContent and encodeContent.
    /// </summary>
    protected FUN_Gruendung_Typ fUNKTION;

    /**
     * Returns value of FUNKTION.
     * Schema:
     * <pre>
     *       
     *             &lt;xs:element name="FUNKTION" type="ns6:FUN_Gruendung_Typ"/>
     *           
     * </pre>
     * @throws XBException if fUNKTION is not set.
     */
    public FUN_Gruendung_Typ getFUNKTION() {
      if (fUNKTION == null) {
        throw new XBException("field fUNKTION not set");
      }
      return fUNKTION;
    }  //getFUNKTION


    /**
     * Returns true if mandatory or optional element fUNKTION has value.
     */
    public bool isSetFUNKTION() {
      return fUNKTION != null;
    }


    /**
     * Sets mandatory element FUNKTION.
     */
    public void setFUNKTION(FUN_Gruendung_Typ value) {
      this.fUNKTION = value;
    }


    public FUN_Gruendung_Typ FUNKTION {
      get {
        if (fUNKTION == null) {
          throw new XBException("field fUNKTION not set");
        }
        return fUNKTION;
      }
      set {
        fUNKTION = value;
      }
    }

    /// <summary>
    /// Null and empty are distinct states: the getter and property create an empty list on first
    /// read, so merely reading makes isSetZWEIGNIEDERLASSUNG true.
    /// </summary>
    protected IList<ZWL_Gruendung_Typ> zWEIGNIEDERLASSUNG;

    /**
     * Returns list of ZWEIGNIEDERLASSUNG elements.
     * Schema:
     * <pre>
     *       
     *             &lt;xs:element name="ZWEIGNIEDERLASSUNG" type="ns6:ZWL_Gruendung_Typ" minOccurs="0" maxOccurs="unbounded"/>
     *           
     * </pre>
     */
    public IList<ZWL_Gruendung_Typ> getZWEIGNIEDERLASSUNG() {
      if (zWEIGNIEDERLASSUNG == null) {
        zWEIGNIEDERLASSUNG = new List<ZWL_Gruendung_Typ>();
      }
      return zWEIGNIEDERLASSUNG;
    }  //getZWEIGNIEDERLASSUNG


    /**
     * Returns true if optional ZWEIGNIEDERLASSUNG list is set.
     */
    public bool isSetZWEIGNIEDERLASSUNG() {
      return zWEIGNIEDERLASSUNG != null;
    }


    /// <summary>
    /// Going back to null makes isSet false again; encodeContent writes nothing for a null list or
    /// an empty one.
    /// </summary>
    public void unsetZWEIGNIEDERLASSUNG() {
      zWEIGNIEDERLASSUNG = null;
    }  //unsetZWEIGNIEDERLASSUNG


    /// <summary>
    /// No setter exists; callers add and remove branches on the returned list in place.
    /// </summary>
    public IList<ZWL_Gruendung_Typ> ZWEIGNIEDERLASSUNG {
      get {
        if (zWEIGNIEDERLASSUNG == null) {
          zWEIGNIEDERLASSUNG = new List<ZWL_Gruendung_Typ>();
        }
        return zWEIGNIEDERLASSUNG;
      }
    }

    /// <summary>
    /// At least one entry is needed: encodeContent throws XBOccurrencesException when this list is
    /// null or empty, even though the getter happily returns an empty list.
    /// </summary>
    protected IList<PER_Gruendung_Typ> pERSON;

    /**
     * Returns list of PERSON elements.
     * Schema:
     * <pre>
     *       
     *             &lt;xs:element name="PERSON" type="ns6:PER_Gruendung_Typ" maxOccurs="unbounded"/>
     *           
     * </pre>
     */
    public IList<PER_Gruendung_Typ> getPERSON() {
      if (pERSON == null) {
        pERSON = new List<PER_Gruendung_Typ>();
      }
      return pERSON;
    }  //getPERSON


    /**
     * Returns true if PERSON list is set.
     */
    public bool isSetPERSON() {
      return pERSON != null;
    }


    public void unsetPERSON() {
      pERSON = null;
    }  //unsetPERSON


    public IList<PER_Gruendung_Typ> PERSON {
      get {
        if (pERSON == null) {
          pERSON = new List<PER_Gruendung_Typ>();
        }
        return pERSON;
      }
    }

    /// <summary>
    /// Optional trailing element; null means absent and encodeContent then skips it.
    /// </summary>
    protected KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;

    /**
     * Returns value of KUMULIERTER_ANTRAG.
     * Schema:
     * <pre>
     *       
     *             &lt;xs:element name="KUMULIERTER_ANTRAG" type="ns6:KUMULIERTER_ANTRAG_Typ" minOccurs="0"/>
     *           
     * </pre>
     * @throws XBException if kUMULIERTER_ANTRAG is not set.
     */
    public KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG() {
      if (kUMULIERTER_ANTRAG == null) {
        throw new XBException("field kUMULIERTER_ANTRAG not set");
      }
      return kUMULIERTER_ANTRAG;
    }  //getKUMULIERTER_ANTRAG


    /**
     * Returns true if mandatory or optional element kUMULIERTER_ANTRAG has value.
     */
    public bool isSetKUMULIERTER_ANTRAG() {
      return kUMULIERTER_ANTRAG != null;
    }


    /**
     * Sets optional element KUMULIERTER_ANTRAG.
     */
    public void setKUMULIERTER_ANTRAG(KUMULIERTER_ANTRAG_Typ value) {
      this.kUMULIERTER_ANTRAG = value;
    }


    public KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG {
      get {
        if (kUMULIERTER_ANTRAG == null) {
          throw new XBException("field kUMULIERTER_ANTRAG not set");
        }
        return kUMULIERTER_ANTRAG;
      }
      set {
        kUMULIERTER_ANTRAG = value;
      }
    }


    /// <summary>
    /// decode calls this once after all attributes, with a null flag array; its body is empty here,
    /// so nothing is rejected at that point.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }


    /// <summary>
    /// Takes PRUEFSUMME only when both local name and namespace match, and returns false otherwise;
    /// decode ignores the result, so unknown attributes are dropped without error.
    /// </summary>
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
      if (name.CompareTo("PRUEFSUMME") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG") == 0) {
        pRUEFSUMME = text;
        _set_pRUEFSUMME = true;
        return true;
      }
      return false;
    }


    /// <summary>
    /// Writes the attribute only while the flag is set, using the namespace URI and prefix from
    /// _FdbAntragOG.
    /// </summary>
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
      if (_set_pRUEFSUMME) {
        string attrValue = pRUEFSUMME;
        encoder.encodeAttr("PRUEFSUMME", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX, attrValue);
      }
    }


    /// <summary>
    /// Walks the sequence with one cursor: hasElement says whether the reader sits on a child start
    /// element, and after each decoded child it advances and refreshes localName and nsUri for the
    /// next test. Returns whether an element still follows.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
      try {
        bool hasElement;
        // A self-closing element has no children, which leads to XBOccurrencesException(0) at the
        // end, because FIRMA is required.
        if (elementEmpty) {
          hasElement = false;
        }
        else {
          hasElement = XMLStreamHelper.moveToContentElement(reader);
        }
        if (hasElement) {
          string localName = reader.LocalName;
          string nsUri = reader.NamespaceURI;

          // particleInfo[0] is SACHVERHALT; being optional, a name mismatch just falls through to
          // the FIRMA check with the same cursor.
          if (hasElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName)) {
            sACHVERHALT = new SACHVERHALT_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            sACHVERHALT.decode(reader, xbContext, false, false);
            hasElement = XMLStreamHelper.moveToContentElement(reader);
            if (hasElement) {
              localName = reader.LocalName;
              nsUri = reader.NamespaceURI;
            }
          }

          // For example, input holding SACHVERHALT and then PERSON fails here with
          // XBUnexpectedElementException naming PERSON. If the content ends after SACHVERHALT, the
          // occurrences error for fIRMA is thrown instead.
          if (hasElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsUri, localName)) {
            fIRMA = new FIRMA_Gruendung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            fIRMA.decode(reader, xbContext, false, false);
            hasElement = XMLStreamHelper.moveToContentElement(reader);
            if (hasElement) {
              localName = reader.LocalName;
              nsUri = reader.NamespaceURI;
            }
          }
          else {
            if (hasElement) {
              throw new XBUnexpectedElementException(nsUri, localName);
            }
            throw new XBOccurrencesException(0, "fIRMA");
          }

          if (hasElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsUri, localName)) {
            fUNKTION = new FUN_Gruendung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            fUNKTION.decode(reader, xbContext, false, false);
            hasElement = XMLStreamHelper.moveToContentElement(reader);
            if (hasElement) {
              localName = reader.LocalName;
              nsUri = reader.NamespaceURI;
            }
          }
          else {
            if (hasElement) {
              throw new XBUnexpectedElementException(nsUri, localName);
            }
            throw new XBOccurrencesException(0, "fUNKTION");
          }

          // The list is always replaced, so after decoding isSetZWEIGNIEDERLASSUNG is true even
          // with zero branches. The loop consumes consecutive ZWEIGNIEDERLASSUNG elements and
          // stops at the first other name or at the end of the content.
          int count = 0;
          zWEIGNIEDERLASSUNG = new List<ZWL_Gruendung_Typ>();
          if (hasElement) {
            while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], nsUri, localName)) {
              ZWL_Gruendung_Typ branch = new ZWL_Gruendung_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              branch.decode(reader, xbContext, false, false);
              zWEIGNIEDERLASSUNG.Add(branch);
              count++;
              hasElement = XMLStreamHelper.moveToContentElement(reader);
              if (!hasElement) {
                break;
              }
              localName = reader.LocalName;
              nsUri = reader.NamespaceURI;
            }
          }

          // Reset so the checks after the loop count only PERSON elements.
          count = 0;
          pERSON = new List<PER_Gruendung_Typ>();
          if (hasElement) {
            while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], nsUri, localName)) {
              PER_Gruendung_Typ person = new PER_Gruendung_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              person.decode(reader, xbContext, false, false);
              pERSON.Add(person);
              count++;
              hasElement = XMLStreamHelper.moveToContentElement(reader);
              if (!hasElement) {
                break;
              }
              localName = reader.LocalName;
              nsUri = reader.NamespaceURI;
            }
          }
          // Example: FIRMA, FUNKTION and two branches followed by the end of the content leave
          // count 0 and hasElement false, giving XBOccurrencesException(0, "pERSON"). If
          // KUMULIERTER_ANTRAG followed the branches instead, hasElement would be true and the
          // next check reports it as unexpected.
          if (count < 1 && !hasElement) {
            throw new XBOccurrencesException(count, "pERSON");
          }
          if (count == 0 && hasElement) {
            throw new XBUnexpectedElementException(nsUri, localName);
          }

          // After this last optional element, localName and nsUri are not refreshed; the leftover
          // check below reads the name straight from the reader.
          if (hasElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], nsUri, localName)) {
            kUMULIERTER_ANTRAG = new KUMULIERTER_ANTRAG_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);
            hasElement = XMLStreamHelper.moveToContentElement(reader);
          }

          // decode passes true, so any element still present after the sequence is an error; with
          // false, the caller gets true back and may go on reading.
          if (decodeAllContent && hasElement) {
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
          }
        }
        else {
          throw new XBOccurrencesException(0);
        }
        return hasElement;
      }
      catch (XmlException ex) {
        // Parser errors come out as XBException carrying the XmlException as inner exception, so
        // callers see only runtime exception types.
        throw new XBException(ex.ToString(), ex);
      }
    }


    /// <summary>
    /// Emits children in schema sequence order, each wrapped in its own start and end element in
    /// the _FdbAntragOG namespace.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
      if (sACHVERHALT != null) {
        encoder.encodeStartElement("SACHVERHALT", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
        sACHVERHALT.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }

      // This check runs after SACHVERHALT has already been written, so a failure here leaves
      // partial output in the encoder.
      if (fIRMA == null) {
        throw new XBException("field fIRMA not set");
      }
      encoder.encodeStartElement("FIRMA", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
      fIRMA.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();

      if (fUNKTION == null) {
        throw new XBException("field fUNKTION not set");
      }
      encoder.encodeStartElement("FUNKTION", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
      fUNKTION.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();

      if (zWEIGNIEDERLASSUNG != null) {
        foreach (ZWL_Gruendung_Typ branch in zWEIGNIEDERLASSUNG) {
          encoder.encodeStartElement("ZWEIGNIEDERLASSUNG", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
          branch.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }

      // Null and an empty list both fail, and the exception reports the actual count, 0 in either
      // case.
      if (pERSON == null || pERSON.Count < 1) {
        throw new XBOccurrencesException(pERSON == null ? 0 : pERSON.Count);
      }
      foreach (PER_Gruendung_Typ person in pERSON) {
        encoder.encodeStartElement("PERSON", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
        person.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }

      if (kUMULIERTER_ANTRAG != null) {
        encoder.encodeStartElement("KUMULIERTER_ANTRAG", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
        kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
    }


    /// <summary>
    /// Order matters: the namespaces and the empty-element state are read while the reader is on
    /// the start tag, then the attributes, and only then the content.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
      base.decodeNamespaces(reader);
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute()) {
        string attrValue = reader.Value;
        string attrNs = reader.NamespaceURI;
        string attrName = reader.LocalName;
        string attrPrefix = reader.Prefix;
        // xsi and xmlns attributes belong to the schema-instance and namespace machinery, not to
        // this type, so they never reach decodeAttr.
        if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
          decodeAttr(attrName, attrNs, attrPrefix, attrValue, null, xbContext);
        }
      }
      validateAttrs(null);
      // A nilled element must be empty; it returns with every element field left unset, skipping
      // the required-element checks in decodeContent.
      if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
        return;
      }
      decodeContent(reader, xbContext, true);
    }


    /// <summary>
    /// Writes namespaces, an optional xsi:type and the attributes before deciding between nil and
    /// full content.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
      base.encodeNamespaces(encoder);
      // xsi:type is written only when a declared type is given and differs from XSD_TYPE; a null
      // declared type writes none.
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      encodeAttrs(encoder, xbContext);
      // With ignoreContent, xsi:nil="true" replaces the children, so encodeContent and its
      // required-field checks do not run.
      if (ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        return;
      }
      encodeContent(encoder, xbContext);
    }


    /// <summary>
    /// Shared static name table whose positions 0 to 5 follow the schema sequence; decodeContent
    /// indexes it by position, so reordering entries would break matching.
    /// </summary>
    protected static object[] particleInfo = new object[] {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "SACHVERHALT"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "FIRMA"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "FUNKTION"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "ZWEIGNIEDERLASSUNG"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "PERSON"),
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "KUMULIERTER_ANTRAG"),
    };
  }
}
