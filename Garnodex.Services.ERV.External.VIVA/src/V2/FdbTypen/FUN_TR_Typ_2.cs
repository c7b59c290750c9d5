using System;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
  /// <summary>
  /// Same choice layout as FUN_SW_Typ_2, except that the function data is FU_DKZ10_TR_Typ.
  /// _whichField alone selects the current branch.
  /// </summary>
  public class FUN_TR_Typ_2
  {

    /** <p>The XML Schema qualified name of this XSD Type. </p>*/
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName(_FdbTypen.NS_URI, "FUN_TR_Typ_2");
    /// <summary>
    /// Indexes are positional: 0 is FUN_FUNKTIONSDATEN and 1 is FUN_LOESCHUNG. Decode and
    /// acceptsElem depend on this order.
    /// </summary>
    protected static Object[] particleInfo = {
    new com.objsys.xbinder.runtime.XBQualifiedName(_FdbTypen.NS_URI, "FUN_FUNKTIONSDATEN")
  , new com.objsys.xbinder.runtime.XBQualifiedName(_FdbTypen.NS_URI, "FUN_LOESCHUNG")
  };

    protected Choice _whichField;
    protected bool elementEmpty;

    protected FU_DKZ10_TR_Typ fUN_FUNKTIONSDATEN;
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

    public FU_DKZ10_TR_Typ getFUN_FUNKTIONSDATEN()
    {
      // Throws unless this branch is the selected one, whatever the field holds.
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
    public void setFUN_FUNKTIONSDATEN(FU_DKZ10_TR_Typ value) 
    {
      fUN_FUNKTIONSDATEN = value;
      // Switching branches leaves the other branch's stored value in place but unreachable.
      _whichField = Choice.fUN_FUNKTIONSDATEN;
    }

    /**
     * <p>Gets the child element object of type 'fUN_FUNKTIONSDATEN'.
     *  field's data type is FU_DKZ10_TR_Typ.
     * @return the required child element 'fUN_FUNKTIONSDATEN'.
     * @throws XBException indicating the 'fUN_FUNKTIONSDATEN' field is not set.
     */
    public FU_DKZ10_TR_Typ FUN_FUNKTIONSDATEN {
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
      // Resets only the selector. The stored string remains, but the getters now throw.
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
    /// The reader must be on a start tag of one of the two particles. With any other name, nothing
    /// is read and the selector is unchanged.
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
          fUN_FUNKTIONSDATEN = new FU_DKZ10_TR_Typ();
          xbContext.decodeSchemaLocationAttrs(reader);
          fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
          _whichField = Choice.fUN_FUNKTIONSDATEN;
          // Leaves the reader on the next content element for the enclosing type's decode.
          XMLStreamHelper.moveToContentElement(reader);
        }
        else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNS, elemName))
        {
          xbContext.decodeSchemaLocationAttrs(reader);
          // The deletion marker is read as the element's text and converted with DKZ99_Typ, the
          // same conversion encode reverses.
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
      // Choice.None writes no element, which leaves the group out of the output.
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
}  // end namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
