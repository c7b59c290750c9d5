using System;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
  /// <summary>
  /// Holds one branch of a choice: either FUN_FUNKTIONSDATEN or FUN_LOESCHUNG, never both.
  /// _whichField alone decides which branch is current. A value stored for the other branch may
  /// remain in its field, but the getters and encode ignore it.
  /// </summary>
  public class FUN_SW_Typ_2
  {

    /** <p>The XML Schema qualified name of this XSD Type. </p>*/
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName(_FdbTypen.NS_URI, "FUN_SW_Typ_2");
    /// <summary>
    /// Decode and acceptsElem read these entries by position: index 0 is FUN_FUNKTIONSDATEN and
    /// index 1 is FUN_LOESCHUNG. Reordering the array changes which branch a given element name is
    /// decoded into.
    /// </summary>
    protected static Object[] particleInfo = {
    new com.objsys.xbinder.runtime.XBQualifiedName(_FdbTypen.NS_URI, "FUN_FUNKTIONSDATEN")
  , new com.objsys.xbinder.runtime.XBQualifiedName(_FdbTypen.NS_URI, "FUN_LOESCHUNG")
  };

    /// <summary>
    /// Choice.None means neither branch is set, and encode then writes nothing.
    /// </summary>
    protected Choice _whichField;
    protected bool elementEmpty;

    protected FU_DKZ10_SW_Typ fUN_FUNKTIONSDATEN;
    protected string fUN_LOESCHUNG;

    public enum Choice
    {
      None = 0,
      fUN_FUNKTIONSDATEN = 1,
      fUN_LOESCHUNG = 2
    }

    /**
     * <p>Accepts only elements that are defined as 'particles' in this type defn.
     * XML elements defined in this type are: 
     * <BLOCKQUOTE> <code>fUN_FUNKTIONSDATEN</code> <br /> <code>fUN_LOESCHUNG</code> <br /> </BLOCKQUOTE>
     * @param elemNs the namespace of the element being queried for.
     * @param elemLocalName the local name of the element being queried for.
     * @return true if the named element is a particle in this type defn,
     * false otherwise. */

    public static bool acceptsElem(String elemNs, String elemLocalName) 
    {
      if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
      {
        return true;
      }

      if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
      {
        return true;
      }

      return false;
    }

    public FU_DKZ10_SW_Typ getFUN_FUNKTIONSDATEN()
    {
      // The check is on the selector, not the field. After the branch switches to FUN_LOESCHUNG,
      // this throws even though fUN_FUNKTIONSDATEN may still be non-null.
      if (_whichField != Choice.fUN_FUNKTIONSDATEN)
      {
        throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
      }
      return fUN_FUNKTIONSDATEN;
    }

    /**
     * <p>Checks to see if the field object is present.
     * @return true if the object represented by this field has been set in
     * this instance.  false if the object represented by this field has not
     * been set in this instance. */
    public bool isSetFUN_FUNKTIONSDATEN() 
    {
      return (_whichField == Choice.fUN_FUNKTIONSDATEN);
    }

    /**
     * <p>Sets the child element object of type 'fUN_FUNKTIONSDATEN'.
     * @param value the new value to set. */
    public void setFUN_FUNKTIONSDATEN(FU_DKZ10_SW_Typ value) 
    {
      fUN_FUNKTIONSDATEN = value;
      // Setting a value also switches the branch. The previously chosen value stays stored but can
      // no longer be reached through the getters or written by encode.
      _whichField = Choice.fUN_FUNKTIONSDATEN;
    }

    /**
     * <p>Gets the child element object of type 'fUN_FUNKTIONSDATEN'.
     *  field's data type is FU_DKZ10_SW_Typ.
     * @return the required child element 'fUN_FUNKTIONSDATEN'.
     * @throws XBException indicating the 'fUN_FUNKTIONSDATEN' field is not set.
     */
    public FU_DKZ10_SW_Typ FUN_FUNKTIONSDATEN {
      get {
				if (_whichField != Choice.fUN_FUNKTIONSDATEN)
				{
					throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
				}
				return fUN_FUNKTIONSDATEN;
			}
			set {
			  fUN_FUNKTIONSDATEN = value;
        _whichField = Choice.fUN_FUNKTIONSDATEN;
			}
    } 

    public string getFUN_LOESCHUNG()
    {
      if (_whichField != Choice.fUN_LOESCHUNG)
      {
        throw new com.objsys.xbinder.runtime.XBException("field fUN_LOESCHUNG not set");
      }
      return fUN_LOESCHUNG;
    }

    /**
     * <p>Checks to see if the field object is present.
     * @return true if the object represented by this field has been set in
     * this instance.  false if the object represented by this field has not
     * been set in this instance. */
    public bool isSetFUN_LOESCHUNG() 
    {
      return (_whichField == Choice.fUN_LOESCHUNG);
    }

    /**
     * <p>Sets the child element object of type 'fUN_LOESCHUNG'.
     * @param value the new value to set. */
    public void setFUN_LOESCHUNG(string value) 
    {
      fUN_LOESCHUNG = value;
      _whichField = Choice.fUN_LOESCHUNG;
    }

    /**
     * <p>Sets 'fUN_LOESCHUNG' element to an <i>unset</i> state.  The object becomes
     * <i>not set</i> and the corresponding <code>isSet</code> method returns
     * false. */
    public void setFUN_LOESCHUNG() 
    {
      // Only the selector is reset. The stored string is kept, but isSetFUN_LOESCHUNG returns
      // false and the getters throw.
      _whichField = Choice.None;
    }

    /**
     * <p>Gets the child element object of type 'fUN_LOESCHUNG'.
     *  field's data type is DKZ99_Typ.
     * @return the required child element 'fUN_LOESCHUNG'.
     * @throws XBException indicating the 'fUN_LOESCHUNG' field is not set.
     */
    public string FUN_LOESCHUNG {
      get {
				if (_whichField != Choice.fUN_LOESCHUNG)
				{
					throw new com.objsys.xbinder.runtime.XBException("field fUN_LOESCHUNG not set");
				}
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
    /// Expects the reader to be on the start tag of one of the two particle elements. If neither
    /// name matches, nothing is consumed and _whichField keeps its previous value, so callers test
    /// acceptsElem first.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext) 
    {
      try
      {

        string elemName = null;
        string elemNS = null;

        elemName = reader.LocalName;
        elemNS = reader.NamespaceURI;

        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNS, elemName))
        {
          fUN_FUNKTIONSDATEN = new FU_DKZ10_SW_Typ();
          xbContext.decodeSchemaLocationAttrs(reader);
          fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
          _whichField = Choice.fUN_FUNKTIONSDATEN;
          // Moves on to the next content element so the caller can read the following sibling's
          // name straight from the reader.
          XMLStreamHelper.moveToContentElement(reader);
        }
        else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNS, elemName))
        {
          xbContext.decodeSchemaLocationAttrs(reader);
          // The deletion marker is plain text content. DKZ99_Typ converts it, and encode uses the
          // matching DKZ99_Typ.encode so the value round-trips.
          string _decstr = reader.ReadString();
          fUN_LOESCHUNG = DKZ99_Typ.decode(_decstr, xbContext);
          _whichField = Choice.fUN_LOESCHUNG;
          XMLStreamHelper.moveToContentElement(reader);
        }
      }
      catch (XmlException e)
      {
        throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
      }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
      // An unset choice writes no element at all. This matches the optional position of the group
      // inside FUN_SW_Typ.
      if (_whichField != Choice.None)
      {
        switch(_whichField) 
        {
          case Choice.fUN_FUNKTIONSDATEN:
            encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            break;

          case Choice.fUN_LOESCHUNG:
            encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            string _encstr = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
            encoder.encodeChars(_encstr);
            encoder.encodeEndElement();
            break;

          default:
            throw new com.objsys.xbinder.runtime.XBException("no field set for choice group");
        }
      }
    }
  }

  /// <summary>
  /// Content is a fixed sequence: KEY is required, then the optional FUN_SW_Typ_2 choice, then zero
  /// or more RECHTSTATSACHE. Both decodeContent and encodeContent follow this order.
  /// </summary>
  public class FUN_SW_Typ : com.objsys.xbinder.runtime.XBComplexType
  {

    /** <p>The XML Schema qualified name of this XSD Type. </p>*/
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName(_FdbTypen.NS_URI, "FUN_SW_Typ");
    /// <summary>
    /// Only KEY (index 0) and RECHTSTATSACHE (index 1) are listed here. The two choice element
    /// names are matched through FUN_SW_Typ_2.acceptsElem.
    /// </summary>
    protected static Object[] particleInfo = {
    new com.objsys.xbinder.runtime.XBQualifiedName(_FdbTypen.NS_URI, "KEY")
  , new com.objsys.xbinder.runtime.XBQualifiedName(_FdbTypen.NS_URI, "RECHTSTATSACHE")
  };

    protected bool elementEmpty;

    protected KEY_FUN_Typ kEY;

    protected FUN_SW_Typ_2 fUN_SW_Typ_2;

    /// <summary>
    /// Null means unset, and encodeContent then writes no RECHTSTATSACHE elements. After decoding,
    /// the field is always a list, possibly empty.
    /// </summary>
    protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

    /**
     * <p>Gets the child element object of type 'kEY'.
     *  field's data type is KEY_FUN_Typ.
     * @return the required child element 'kEY'.
     * @throws XBException indicating the 'kEY' field is not set.
     */
    public KEY_FUN_Typ getKEY()
    {
      if (kEY == null)
      {
        throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
      }
      return kEY;
    }

    /**
     * <p>Checks to see if the field object is present.
     * @return true if the object represented by this field has been set in
     * this instance.  false if the object represented by this field has not
     * been set in this instance. */
    public bool isSetKEY() 
    {
      return kEY != null;
    }

    /**
     * <p>Sets the child element object of type 'kEY'.
     * @param value the new value to set. */
    public void setKEY(KEY_FUN_Typ value) 
    {
      kEY = value;
    }

    /**
     * <p>Gets the child element object of type 'kEY'.
     *  field's data type is KEY_FUN_Typ.
     * @return the required child element 'kEY'.
     * @throws XBException indicating the 'kEY' field is not set.
     */
    public KEY_FUN_Typ KEY {
      get {
				if (kEY == null)
				{
					throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
				}
				return kEY;
			}
			set {
			  kEY = value;
			}
    } 

    /**
     * <p>Gets the child element object of type 'fUN_SW_Typ_2'.
     *  field's data type is FUN_SW_Typ_2.
     * @return the required child element 'fUN_SW_Typ_2'.
     * @throws XBException indicating the 'fUN_SW_Typ_2' field is not set.
     */
    public FUN_SW_Typ_2 getFUN_SW_Typ_2()
    {
      if (fUN_SW_Typ_2 == null)
      {
        throw new com.objsys.xbinder.runtime.XBException("field fUN_SW_Typ_2 not set");
      }
      return fUN_SW_Typ_2;
    }

    /**
     * <p>Checks to see if the field object is present.
     * @return true if the object represented by this field has been set in
     * this instance.  false if the object represented by this field has not
     * been set in this instance. */
    public bool isSetFUN_SW_Typ_2() 
    {
      return fUN_SW_Typ_2 != null;
    }

    /**
     * <p>Sets the child element object of type 'fUN_SW_Typ_2'.
     * @param value the new value to set. */
    public void setFUN_SW_Typ_2(FUN_SW_Typ_2 value) 
    {
      fUN_SW_Typ_2 = value;
    }

    /**
     * <p>Gets the child element object of type 'fUN_SW_Typ_2'.
     *  field's data type is FUN_SW_Typ_2.
     * @return the required child element 'fUN_SW_Typ_2'.
     * @throws XBException indicating the 'fUN_SW_Typ_2' field is not set.
     */
    public FUN_SW_Typ_2 FUN_SW_Typ_2 {
      get {
				if (fUN_SW_Typ_2 == null)
				{
					throw new com.objsys.xbinder.runtime.XBException("field fUN_SW_Typ_2 not set");
				}
				return fUN_SW_Typ_2;
			}
			set {
			  fUN_SW_Typ_2 = value;
			}
    } 

    /**
     * <p>Gets the list of child element objects of type 'rECHTSTATSACHE'.
     * This field is implemented using a List object.
     * field's data type is RECHTSTATSACHE_Typ.
     * @return the required child element 'rECHTSTATSACHE'.
     */
    public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
    {
      // Creates the list on first access, so merely reading this getter makes isSetRECHTSTATSACHE
      // return true.
      if (rECHTSTATSACHE == null)
      {
        rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
      }
      return rECHTSTATSACHE;
    }

    /**
     * <p>Checks to see if the field object is present.
     * @return true if the object represented by this field has been set in
     * this instance.  false if the object represented by this field has not
     * been set in this instance. */
    public bool isSetRECHTSTATSACHE() 
    {
      return rECHTSTATSACHE != null;
    }

    /**
     * <p>Sets the field associate with this reference to its <i>unset</i> value.  The
     * object is no longer <i>set</i> and the corresponding <i>isSet</i>
     * method will return <code>false</code>. */
    public void unsetRECHTSTATSACHE() 
    {
      rECHTSTATSACHE = null;
    }

    /**
     * <p>Gets the list of child element objects of type 'rECHTSTATSACHE'.
     * This field is implemented using a List object.
     * field's data type is RECHTSTATSACHE_Typ.
     * @return the required child element 'rECHTSTATSACHE'.
     */
    public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
      get {
			  if (rECHTSTATSACHE == null)
			  {
				  rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
			  }
        return rECHTSTATSACHE;
      } 
    } 

  /** <p> Attribute validation (required/optional). This method
   * is called at the end of the attribute parsing loop.</p>
   * @exception XBException if any required attributes are not
   * found in the stream.
   * @param _attrPresenceFlags attrPresenceFlags reference to be used.*/
  protected virtual void validateAttrs(bool[] _attrPresenceFlags)
  {
  }

  /** <p> Decodes the attribute corresponding to the passed in argument list. </p>
   * @param name name of the attribute currently decoded.
   * @param ns namespace of the attribute currently decoded.
   * @param prefix prefix of the attribute currently decoded.
   * @param text text value of the attribute currently decoded.
   * @param _attrPresenceFlags attrPresenceFlags reference to be used.
   * @param xbContext the context of the decoding. */
  protected virtual bool decodeAttr(string name, string ns, string prefix, string text, 
      bool[] _attrPresenceFlags, XBContext xbContext) 
  {
    return false; //not decoded
  }

  /** <p>Encodes the attributes of this complex type.</p>
   * @param encoder an XMLBuddy XML Stream encoder.
   * @param xbContext an object which holds the XMLBuddy runtime context.
   * @exception an XBException corresponding to which ever exception
   * was generated by the XML encoder.*/
  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) 
  {
  }

    /** <p>Decodes the children of this complex type.
     * @param reader the XML reader.
     * @param xbContext an object which holds the XMLBuddy runtime context.
     * @param decodeAllContent if true, an exception is thrown in case
     * there is unconsumed content at the end of the type. 
     * @exception an XBException corresponding to which ever exception
     * was generated by the XML reader.*/
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
        Boolean decodeAllContent) 
    {
      try
      {
        bool hasMore = false;

        // For a self-closing element such as <X/> there are no children to move to. It then fails
        // below because KEY is missing.
        if (elementEmpty)
        {
          hasMore = false;
        }
        else
        {
          hasMore = XMLStreamHelper.moveToContentElement(reader);
        }

        if (!hasMore)
        {
          // KEY is mandatory, so an element with no child content fails here with an occurrence
          // error before any names are compared.
          throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
        }

        string elemName = null;
        string elemNS = null;

        if (hasMore)
        {
          elemName = reader.LocalName;
          elemNS = reader.NamespaceURI;
        }

        // KEY must be the first child. Any other first element is rejected as unexpected rather
        // than skipped.
        if (hasMore && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNS, elemName))
        {
          kEY = new KEY_FUN_Typ();
          xbContext.decodeSchemaLocationAttrs(reader);
          kEY.decode(reader, xbContext, false, false);
          hasMore = XMLStreamHelper.moveToContentElement(reader);
          if (hasMore)
          {
            elemName = reader.LocalName;
            elemNS = reader.NamespaceURI;
          }
        }
        else
        {
          if (hasMore)
          {
            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(elemNS, elemName);
          }
          throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "kEY");
        }

        // The choice group is entered only when the next element is FUN_FUNKTIONSDATEN or
        // FUN_LOESCHUNG. Otherwise fUN_SW_Typ_2 stays null and is left out on encode.
        if (hasMore && FUN_SW_Typ_2.acceptsElem(elemNS, elemName))
        {
          fUN_SW_Typ_2 = new FUN_SW_Typ_2();
          fUN_SW_Typ_2.decode(reader, xbContext);
          // FUN_SW_Typ_2.decode has already advanced to the next content element, so here only the
          // end of the parent's content is checked, without moving again.
          hasMore = !XMLStreamHelper.isEndContent(reader);
          if (hasMore)
          {
            elemName = reader.LocalName;
            elemNS = reader.NamespaceURI;
          }
        }

        int _i = 0;
        // The list is replaced on every decode. With zero RECHTSTATSACHE children it is empty but
        // non-null.
        rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();

        if (hasMore)
        {
          // Collects consecutive RECHTSTATSACHE elements and stops at the first element with
          // another name. That leftover element is dealt with below.
          while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNS, elemName))
          {
            RECHTSTATSACHE_Typ _o = new RECHTSTATSACHE_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            _o.decode(reader, xbContext, false, false);
            rECHTSTATSACHE.Add(_o);
            ++_i;

            hasMore = XMLStreamHelper.moveToContentElement(reader);
            if (!hasMore)
            {
              break;
            }
            elemName = reader.LocalName;
            elemNS = reader.NamespaceURI;
          }
        }

        // Anything not consumed is rejected when full decoding is requested. For example, a KEY
        // appearing after a RECHTSTATSACHE raises an unexpected-element error.
        if (decodeAllContent && hasMore) {
          throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }

        return hasMore;
      }
      catch (XmlException e)
      {
        throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
      }
    }

    /** <p>Encodes the content of this complex type.</p>  
     * @param encoder an XMLBuddy XML Stream encoder.
     * @param xbContext an object which holds the XMLBuddy runtime context.
     * @exception an XBException corresponding to which ever exception
     * was generated by the XML encoder.*/
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
      // Elements are written in the same order decodeContent reads them. Changing this order would
      // produce XML that decodeContent rejects as unexpected.
      if (kEY == null)
      {
        throw new XBException("field kEY not set");
      }
      encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      kEY.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();

      // A present choice whose selector is Choice.None still writes nothing.
      if (fUN_SW_Typ_2 != null) 
      {
        fUN_SW_Typ_2.encode(encoder, xbContext);
      }

      if (rECHTSTATSACHE != null)
      {
        foreach (RECHTSTATSACHE_Typ rECHTSTATSACHE_Val in rECHTSTATSACHE)
        {
          encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
          rECHTSTATSACHE_Val.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
    }

  /** <p>Decodes this complex type from the reader argument.</p>
   * @param reader The XML reader.
   * @param xbContext an object which holds the XMLBuddy runtime context.
   * @param isNilled if true, this type has been nillled.
   * @param hasDefault if true, this type is associated with a corresponding
   * schema default. */
  public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled,
      Boolean hasDefault)
  {
    base.decodeNamespaces(reader);

    // The empty-element state is captured before the attribute loop moves the reader onto
    // attribute nodes.
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

    /** https://stackoverflow.com/a/667795 */
    bool hasMoreAttribs = reader.MoveToFirstAttribute();
    while (hasMoreAttribs)
    {
      String text = reader.Value;
      string ns = reader.NamespaceURI;
      string name = reader.LocalName;
      String prefix = reader.Prefix;

      // Skip standard xsi attributes here or else
      // some derived types may not be able to decode the xsi:type attr (that may appear before
      // normal attributes) since we can only call MoveToFirstAttribute once per startElement.
      // These attributes should be handled already when checking for xsi:type.
      if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
          ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
      {
        // This type declares no attributes of its own. The base decodeAttr returns false, so other
        // attributes are passed over. Null presence flags are accepted because validateAttrs does
        // not read them.
        decodeAttr(name, ns, prefix, text, null, xbContext);
      }
      hasMoreAttribs = reader.MoveToNextAttribute();
    }

    validateAttrs(null);

    // A nilled element must have no content. Children are not decoded, so KEY remains unset.
    if (isNilled)
    {
      XMLStreamHelper.assertEmptyElement(reader);
      return;
    }

    // True so that any unknown trailing child raises an error instead of being left in the stream.
    bool decodeAllContent = true;
    decodeContent(reader, xbContext, decodeAllContent);
  }
  /** <p>Encodes this complex type to the writer argument.</p> 
   * @parem encoder an XMLBuddy XML Stream encoder.
   * @param xbContext an object which holds the XMLBuddy runtime context.
   * @param elemDeclType The QName of the XML element declaration to which this type conforms.
   * @param ignoreContent Will the content be ignored? True if ignored.
   */
  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
  {
    encodeNamespaces(encoder);

    // xsi:type is written only when the element's declared type differs from FUN_SW_Typ.
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
    {
      encoder.encodeXsiType(XSD_TYPE);
    }
    encodeAttrs(encoder, xbContext);

    /** <p>Ignore introduced for base64 support: complex types can contain base64 string 
     * that is stored outside the class so the class itself is empty!! </p> */
    if (ignoreContent)
    {
      // With ignoreContent, xsi:nil="true" is written instead of content, so the KEY presence
      // check in encodeContent is not reached.
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", 
          "xsi", "true");
    }
    else
    {
      encodeContent(encoder, xbContext);
    }

  }
  }  // end class FUN_SW_Typ




}  // end namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
