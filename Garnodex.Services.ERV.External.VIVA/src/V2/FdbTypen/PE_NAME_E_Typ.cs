/*
 * Holds a schema choice between one structured name element and a run of one to eleven BEZEICHNUNG
 * strings, and reads or writes it as XML. _whichField records which branch is live: each setter
 * switches it, and every getter of the other branch throws while it is unset. decode walks the
 * attributes, then decodeContent picks the branch from the first child element's name. encode
 * writes namespaces, an optional xsi:type, and then either xsi:nil or the branch through
 * encodeContent. Subclasses hook in through the virtual attribute and content methods.
 */
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {
  public class PE_NAME_E_Typ : XBComplexType {
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PE_NAME_E_Typ");

    public enum Choice {
      None = 0,
      pE_NAME_E_Typ_1 = 1,
      bEZEICHNUNG = 2
    }
    /// <summary>
    /// Starts as None until a setter or decodeContent picks a branch, and encodeContent throws
    /// while it is None.
    /// </summary>
    protected PE_NAME_E_Typ.Choice _whichField;

    /// <summary>
    /// A null type gives the base class and PE_DKZ02_E_Typ's name gives that subtype. Any other
    /// name throws.
    /// </summary>
    public static PE_NAME_E_Typ createObject(XBQualifiedName type) {
      if ((object)type == null || type.equals(XSD_TYPE)) {
        return new PE_NAME_E_Typ();
      } else if (type.equals(PE_DKZ02_E_Typ.XSD_TYPE)) {
        return new PE_DKZ02_E_Typ();
      } else {
        throw new XBValidationException("unknown type:" + type.ToString());
      }
    }

    protected bool elementEmpty;

    protected PE_NAME_E_Typ_1 pE_NAME_E_Typ_1;
    protected string[] bEZEICHNUNG;
    /// <summary>
    /// Count of live entries in bEZEICHNUNG. The array can be longer, since decoding allocates
    /// eleven slots and may fill fewer.
    /// </summary>
    protected int _length_bEZEICHNUNG;

    public PE_NAME_E_Typ_1 getPE_NAME_E_Typ_1() {
      if (_whichField != PE_NAME_E_Typ.Choice.pE_NAME_E_Typ_1) {
        throw new XBException("field pE_NAME_E_Typ_1 not set");
      }
      return pE_NAME_E_Typ_1;
    }
    public bool isSetPE_NAME_E_Typ_1() {
      return (_whichField == PE_NAME_E_Typ.Choice.pE_NAME_E_Typ_1);
    }
    public void setPE_NAME_E_Typ_1(PE_NAME_E_Typ_1 value) {
      pE_NAME_E_Typ_1 = value;
      _whichField = PE_NAME_E_Typ.Choice.pE_NAME_E_Typ_1;
    }
    public PE_NAME_E_Typ_1 PE_NAME_E_Typ_1 {
      get {
        if (_whichField != PE_NAME_E_Typ.Choice.pE_NAME_E_Typ_1) {
          throw new XBException("field pE_NAME_E_Typ_1 not set");
        }
        return pE_NAME_E_Typ_1;
      }
      set {
        pE_NAME_E_Typ_1 = value;
        _whichField = PE_NAME_E_Typ.Choice.pE_NAME_E_Typ_1;
      }
    }

    public string[] getBEZEICHNUNG() {
      if (_whichField != PE_NAME_E_Typ.Choice.bEZEICHNUNG) {
        throw new XBException("field bEZEICHNUNG not set");
      }
      // Copies only the first _length_bEZEICHNUNG entries, so a decoded array of eleven slots
      // holding three names returns three.
      string[] tmp = new string[_length_bEZEICHNUNG];
      System.Array.Copy(bEZEICHNUNG, tmp, _length_bEZEICHNUNG);
      return tmp;
    }
    public string getBEZEICHNUNG(int index) {
      if (_whichField != PE_NAME_E_Typ.Choice.bEZEICHNUNG) {
        throw new XBException("field bEZEICHNUNG not set");
      }
      if (index >= _length_bEZEICHNUNG) {
        throw new XBArrayException(index);
      }
      return bEZEICHNUNG[index];
    }
    public int getBEZEICHNUNGLength() {
      if (_whichField != PE_NAME_E_Typ.Choice.bEZEICHNUNG) {
        throw new XBException("field bEZEICHNUNG not set");
      }
      return _length_bEZEICHNUNG;
    }
    public bool isSetBEZEICHNUNG() {
      return (_whichField == PE_NAME_E_Typ.Choice.bEZEICHNUNG);
    }
    public void setBEZEICHNUNG(string[] value) {
      // Stores a copy, so later changes to the caller's array do not reach this object. A null
      // array throws when its Length is read.
      bEZEICHNUNG = new string[value.Length];
      value.CopyTo(bEZEICHNUNG, 0);
      _length_bEZEICHNUNG = value.Length;
      _whichField = PE_NAME_E_Typ.Choice.bEZEICHNUNG;
    }
    public void setBEZEICHNUNG(int index, string value) {
      if (_whichField != PE_NAME_E_Typ.Choice.bEZEICHNUNG) {
        throw new XBException("field bEZEICHNUNG not set");
      }
      if (index >= _length_bEZEICHNUNG) {
        throw new XBArrayException(index);
      }
      bEZEICHNUNG[index] = value;
    }
    /// <summary>
    /// Switches to the string branch with length empty slots, which the indexed setter then fills.
    /// encodeContent hands any slot still null to FBString38.encode as it stands.
    /// </summary>
    public void setBEZEICHNUNG(int length) {
      _length_bEZEICHNUNG = length;
      bEZEICHNUNG = new string[length];
      _whichField = PE_NAME_E_Typ.Choice.bEZEICHNUNG;
    }
    public string[] BEZEICHNUNG {
      get {
        if (_whichField != PE_NAME_E_Typ.Choice.bEZEICHNUNG) {
          throw new XBException("field bEZEICHNUNG not set");
        }
        string[] tmp = new string[_length_bEZEICHNUNG];
        System.Array.Copy(bEZEICHNUNG, tmp, _length_bEZEICHNUNG);
        return tmp;
      }
      set {
        // This first assignment is replaced two lines later by a copy, so the stored array is not
        // the caller's.
        bEZEICHNUNG = value;
        _whichField = PE_NAME_E_Typ.Choice.bEZEICHNUNG;
        bEZEICHNUNG = new string[value.Length];
        value.CopyTo(bEZEICHNUNG, 0);
        _length_bEZEICHNUNG = value.Length;
      }
    }

    public PE_NAME_E_Typ.Choice getWhichField() {
      return _whichField;
    }

    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    protected virtual bool decodeAttr(string name, string ns, string prefix,
                              string text, bool[] _attrPresenceFlags,
                              XBContext xbContext) {
      return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    }

    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
                         bool decodeAllContent) {
      try {
        bool isContent;
        // An empty element such as <X/> has no children, so isContent is false and the occurrences
        // error below is thrown, because the choice needs one branch.
        if (elementEmpty) {
          isContent = false;
        } else {
          isContent = XMLStreamHelper.moveToContentElement(reader);
        }
        if (isContent) {
          string localName = null;
          string ns = null;
          localName = reader.LocalName;
          ns = reader.NamespaceURI;
          // The structured branch is chosen when the first child matches PE_NAME_E_Typ_1's first
          // element. That type then reads its remaining elements from the same reader.
          if (FdbTypen.PE_NAME_E_Typ_1.acceptsElem(ns, localName)) {
            pE_NAME_E_Typ_1 = new PE_NAME_E_Typ_1();
            pE_NAME_E_Typ_1.decode(reader, xbContext);
            _whichField = PE_NAME_E_Typ.Choice.pE_NAME_E_Typ_1;
            isContent = !XMLStreamHelper.isEndContent(reader);
          } else if (XBQualifiedName.namesMatch(
                               (XBQualifiedName)particleInfo[0], ns, localName)) {
            _length_bEZEICHNUNG = 0;
            // Eleven slots match the upper bound that encodeContent enforces. The loop reads one
            // string per matching sibling and stops at the first non-matching element, at the end
            // of content, or at the eleventh entry. With twelve BEZEICHNUNG children it stops at
            // eleven with isContent still true, and the check below throws when decodeAllContent
            // is set.
            bEZEICHNUNG = new string[11];
            do {
              xbContext.decodeSchemaLocationAttrs(reader);
              string text = reader.ReadString();
              bEZEICHNUNG[_length_bEZEICHNUNG] = FBString38.decode(text, xbContext);
              _whichField = PE_NAME_E_Typ.Choice.bEZEICHNUNG;
              _length_bEZEICHNUNG++;
              isContent = XMLStreamHelper.moveToContentElement(reader);
              if (!isContent || _length_bEZEICHNUNG >= 11) {
                break;
              }
              localName = reader.LocalName;
              ns = reader.NamespaceURI;
            } while (XBQualifiedName.namesMatch(
                               (XBQualifiedName)particleInfo[0], ns, localName));
          } else {
            throw new XBException("Unexpected element: " + XBQualifiedName.toString(ns, localName));
          }
          // With decodeAllContent false, leftover content is handed back to the caller through the
          // return value instead.
          if (decodeAllContent & isContent) {
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
          }
        } else {
          throw new XBOccurrencesException(0);
        }
        return isContent;
      } catch (XmlException e) {
        throw new XBException(e.ToString(), e);
      }
    }

    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
      if (_whichField == PE_NAME_E_Typ.Choice.None) {
        throw new XBException("no field set in choice group");
      }
      switch (_whichField) {
        case PE_NAME_E_Typ.Choice.pE_NAME_E_Typ_1:
          pE_NAME_E_Typ_1.encode(encoder, xbContext);
          break;
        case PE_NAME_E_Typ.Choice.bEZEICHNUNG: {
            // Zero entries or more than eleven throw with the count, and a null array counts as
            // zero. This mirrors the cap applied while decoding.
            if (bEZEICHNUNG == null || _length_bEZEICHNUNG < 1
                                    || _length_bEZEICHNUNG > 11) {
              throw new XBOccurrencesException((bEZEICHNUNG == null) ? 0 : _length_bEZEICHNUNG);
            }
            if (bEZEICHNUNG != null) {
              for (int i = 0; i < _length_bEZEICHNUNG; ++i) {
                encoder.encodeStartElement("BEZEICHNUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                string tmp__3553104 = FBString38.encode(bEZEICHNUNG[i], xbContext);
                encoder.encodeChars(tmp__3553104);
                encoder.encodeEndElement();
              }
            }
          }
          break;
        default:
          throw new XBException("no field set for choice group");
      }
    }

    public virtual void decode(XmlTextReader reader, XBContext xbContext,
                         bool isNilled, bool hasDefault) {
      // elementEmpty is captured while the reader still sits on the start tag, before the loop
      // moves it onto the attributes.
      decodeNamespaces(reader);
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      for (bool isAttr = reader.MoveToFirstAttribute();
               isAttr;
               isAttr = reader.MoveToNextAttribute()) {
        string value = reader.Value;
        string ns = reader.NamespaceURI;
        string localName = reader.LocalName;
        string prefix = reader.Prefix;
        // xsi and xmlns attributes are skipped. Every other attribute goes to decodeAttr, which
        // here accepts none and returns false without error.
        if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
            && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
          decodeAttr(localName, ns, prefix, value, null, xbContext);
        }
      }
      validateAttrs(null);
      // A nilled element must be empty, and its content is not decoded, so _whichField keeps
      // whatever value it had.
      if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
        return;
      }
      decodeContent(reader, xbContext, true);
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
                         XBQualifiedName elemDeclType, bool ignoreContent) {
      encodeNamespaces(encoder);
      if ((object)elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      encodeAttrs(encoder, xbContext);
      // ignoreContent writes xsi:nil="true" after the attributes and skips the choice content
      // entirely.
      if (ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        return;
      }
      encodeContent(encoder, xbContext);
    }
    /// <summary>
    /// Shared with subclasses. Index 0 is the BEZEICHNUNG name that decodeContent matches.
    /// </summary>
    protected static object[] particleInfo = {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZEICHNUNG")
    };
  }
}
