/*
 * Binds an element with four parts: a start value DATVON, a nillable end value DATBIS, a choice
 * between two number elements held in FU_DKZ10_EV_Typ_3, and one to thirteen TXTVERTR text lines.
 * decode handles the start tag and its attributes. decodeContent then reads the children in that
 * order, handing the choice to FU_DKZ10_EV_Typ_3.decode and passing each TXTVERTR through
 * FBString60.decode. encodeContent writes them back in the same order and enforces the same bound
 * of 1 to 13 lines. The lines are kept in an array plus a separate count, and the accessors use
 * only the first _length_tXTVERTR slots.
 */
using System;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
public class FU_DKZ10_EV_Typ : XBComplexType {

    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_EV_Typ");

    /// <summary>
    /// Index 0 is DATVON, 1 is DATBIS and 2 is TXTVERTR. The choice group between them is matched
    /// through FU_DKZ10_EV_Typ_3.acceptsElem, not through this array.
    /// </summary>
    protected static Object[] particleInfo = {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATVON")
        ,new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATBIS")
        ,new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")
    };

    protected bool elementEmpty;

    /// <summary>
    /// Unlike the other members it has no isSet method, and its getter returns the field without
    /// checking it.
    /// </summary>
    protected string dATVON;
    public string getDATVON() { return dATVON; }
    public void setDATVON(string value) { dATVON = value; }
    public string DATVON {
      get { return dATVON; }
      set { dATVON = value; }
    }

    /// <summary>
    /// Wrapper that tells an element written as xsi:nil apart from one carrying a value. A null
    /// reference means DATBIS was never set, which differs from a nilled DATBIS.
    /// </summary>
    protected XBNillableElem<string> dATBIS;
    public XBNillableElem<string> getDATBIS() {
      if (dATBIS == null) throw new XBException("field dATBIS not set");
      return dATBIS;
    }
    public bool isSetDATBIS() { return (dATBIS != null); }
    public void setDATBIS(XBNillableElem<string> value) { dATBIS = value; }
    public XBNillableElem<string> DATBIS {
      get {
        if (dATBIS == null) throw new XBException("field dATBIS not set");
        return dATBIS;
      }
      set { dATBIS = value; }
    }

    protected FU_DKZ10_EV_Typ_3 fU_DKZ10_EV_Typ_3;
    public FU_DKZ10_EV_Typ_3 getFU_DKZ10_EV_Typ_3() {
      if (fU_DKZ10_EV_Typ_3 == null) throw new XBException("field fU_DKZ10_EV_Typ_3 not set");
      return fU_DKZ10_EV_Typ_3;
    }
    public bool isSetFU_DKZ10_EV_Typ_3() { return (fU_DKZ10_EV_Typ_3 != null); }
    public void setFU_DKZ10_EV_Typ_3(FU_DKZ10_EV_Typ_3 value) { fU_DKZ10_EV_Typ_3 = value; }
    public FU_DKZ10_EV_Typ_3 FU_DKZ10_EV_Typ_3 {
      get {
        if (fU_DKZ10_EV_Typ_3 == null) throw new XBException("field fU_DKZ10_EV_Typ_3 not set");
        return fU_DKZ10_EV_Typ_3;
      }
      set { fU_DKZ10_EV_Typ_3 = value; }
    }

    /// <summary>
    /// The backing array can be longer than the count in _length_tXTVERTR; decoding allocates 13
    /// slots and fills them from the front. Example: two decoded lines leave the count at 2, and
    /// getTXTVERTR returns a two-element copy.
    /// </summary>
    protected string[] tXTVERTR;
    protected int _length_tXTVERTR;
    /// <summary>
    /// Returns a copy, so changing the returned array does not change this object; use the indexed
    /// setter to change stored lines.
    /// </summary>
    public string[] getTXTVERTR() {
      if (tXTVERTR == null) throw new XBException("field tXTVERTR not set");
      System.String[] copy = new string[_length_tXTVERTR];
      Array.Copy(tXTVERTR, copy, _length_tXTVERTR);
      return copy;
    }
    public string getTXTVERTR(int index) {
      if (tXTVERTR == null) throw new XBException("field tXTVERTR not set");
      // An index at or past the count throws XBArrayException even when the array has room.
      // Example: index 5 with 13 slots and a count of 2 throws.
      if (index >= _length_tXTVERTR) throw new XBArrayException(index);
      return tXTVERTR[index];
    }
    public int getTXTVERTRLength() {
      if (tXTVERTR == null) throw new XBException("field tXTVERTR not set");
      return _length_tXTVERTR;
    }
    public bool isSetTXTVERTR() { return (tXTVERTR != null); }
    /// <summary>
    /// Stores a copy of the input, so later changes to the caller's array are not seen; the count
    /// becomes the input's length.
    /// </summary>
    public void setTXTVERTR(string[] value) {
      tXTVERTR = new System.String[value.Length];
      value.CopyTo(tXTVERTR, 0);
      _length_tXTVERTR = value.Length;
    }
    public void setTXTVERTR(int index, string value) {
      if (tXTVERTR == null) throw new XBException("field tXTVERTR not set");
      if (index >= _length_tXTVERTR) throw new XBArrayException(index);
      tXTVERTR[index] = value;
    }
    /// <summary>
    /// Allocates that many empty slots and sets the count to match. The slots stay null until
    /// filled through setTXTVERTR(index, value).
    /// </summary>
    public void setTXTVERTR(int length) { _length_tXTVERTR = length; tXTVERTR = new string[length]; }
    /// <summary>
    /// The getter returns a copy, as getTXTVERTR does. The setter keeps a copy of the assigned
    /// array and sets the count to its length.
    /// </summary>
    public string[] TXTVERTR {
      get {
        if (tXTVERTR == null) throw new XBException("field tXTVERTR not set");
        System.String[] copy = new string[_length_tXTVERTR];
        Array.Copy(tXTVERTR, copy, _length_tXTVERTR);
        return copy;
      }
      set {
        tXTVERTR = value;
        tXTVERTR = new System.String[value.Length];
        value.CopyTo(tXTVERTR, 0);
        _length_tXTVERTR = value.Length;
      }
    }

    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {}

    protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix,
          System.String text, bool[] _attrPresenceFlags, XBContext xbContext) { return false; }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {}

    /// <summary>
    /// Reads DATVON, DATBIS, the choice and then the text lines, each required and in that order,
    /// and returns whether an element follows. Example: DATVON, DATBIS, BEZPNR and two TXTVERTR
    /// elements leave the count at 2; with nothing after them the method returns false.
    /// </summary>
    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
      try {
        bool hasNextSibling;
        if (elementEmpty) hasNextSibling = false;
        else hasNextSibling = XMLStreamHelper.moveToContentElement(reader);
        if (hasNextSibling) {
          System.String elemName = null;
          System.String elemNs = null;
          elemName = reader.LocalName;
          elemNs = reader.NamespaceURI;
          if ((hasNextSibling) && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemName)) {
            xbContext.decodeSchemaLocationAttrs(reader);
            System.String text;
            text = reader.ReadString();
            // DATVON and a non-nilled DATBIS go through whitespaceCollapse before storing; the
            // TXTVERTR lines do not.
            text = XBSimpleType.whitespaceCollapse(text);
            dATVON = text;

            hasNextSibling = XMLStreamHelper.moveToContentElement(reader);
            if (hasNextSibling) {
              elemName = reader.LocalName;
              elemNs = reader.NamespaceURI;
            }
          }
          else {
            if (hasNextSibling) throw new XBUnexpectedElementException(elemNs, elemName);
            else throw new XBOccurrencesException(0, "dATVON");
          }
          if ((hasNextSibling) && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemName)) {
            dATBIS = new XBNillableElem<string>();
            // The nil flag is taken from the start tag before its text is read.
            dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
            xbContext.decodeSchemaLocationAttrs(reader);
            System.String text;
            text = reader.ReadString();
            // A nilled DATBIS with any text, even a single space, is rejected, because the length
            // is tested before any collapse; its elemValue stays unset.
            if (dATBIS.isNilled) {
              if (text.Length != 0) throw new XBException("nilled element contains content");
            }
            else {
              text = XBSimpleType.whitespaceCollapse(text);
              dATBIS.elemValue = text;
            }

            hasNextSibling = XMLStreamHelper.moveToContentElement(reader);
            if (hasNextSibling) {
              elemName = reader.LocalName;
              elemNs = reader.NamespaceURI;
            }
          }
          else {
            if (hasNextSibling) throw new XBUnexpectedElementException(elemNs, elemName);
            else throw new XBOccurrencesException(0, "dATBIS");
          }
          // The choice group has no wrapper element. acceptsElem tests whether the current element
          // is one of its two alternatives, and FU_DKZ10_EV_Typ_3.decode consumes it straight from
          // this reader.
          if ((hasNextSibling) && FU_DKZ10_EV_Typ_3.acceptsElem(elemNs, elemName)) {
            fU_DKZ10_EV_Typ_3 = new FU_DKZ10_EV_Typ_3();
            fU_DKZ10_EV_Typ_3.decode(reader, xbContext);
            // The choice's decode has already moved the reader on, so here only the end of content
            // is tested rather than moving again.
            hasNextSibling = !XMLStreamHelper.isEndContent(reader);
            if (hasNextSibling) {
              elemName = reader.LocalName;
              elemNs = reader.NamespaceURI;
            }
          }
          else {
            if (hasNextSibling) throw new XBUnexpectedElementException(elemNs, elemName);
            else throw new XBOccurrencesException(0, "fU_DKZ10_EV_Typ_3");
          }
          _length_tXTVERTR = 0;
          // Thirteen is the upper occurrence limit, and the loop stops reading at that count. A
          // fourteenth TXTVERTR is left as the next sibling, so the trailing-element check below
          // throws on it.
          tXTVERTR = new string[13];
          if (hasNextSibling) {
            while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNs, elemName)) {
              xbContext.decodeSchemaLocationAttrs(reader);
              System.String text;
              text = reader.ReadString();
              // Each line's raw text goes through FBString60.decode before it is stored.
              tXTVERTR[_length_tXTVERTR] = FBString60.decode(text, xbContext);
              _length_tXTVERTR++;
              hasNextSibling = XMLStreamHelper.moveToContentElement(reader);
              if (!hasNextSibling) break;
              if (_length_tXTVERTR >= 13) break;
              elemName = reader.LocalName;
              elemNs = reader.NamespaceURI;
            }
          }
          // At least one line is required. No lines and no further element raise an occurrences
          // error; no lines but some other element raise an unexpected-element error naming that
          // element.
          if (_length_tXTVERTR < 1 && !hasNextSibling) throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
          else if (_length_tXTVERTR == 0 & hasNextSibling) throw new XBUnexpectedElementException(elemNs, elemName);

          if (decodeAllContent & hasNextSibling) throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
        else throw new XBOccurrencesException(0);
        return hasNextSibling;
      }
      catch (System.Xml.XmlException xmle) {
        throw new XBException(xmle.ToString(), xmle);
      }
    }

    /// <summary>
    /// Writes the children in decode order. DATBIS and the choice must be set, and the line count
    /// must be 1 to 13, otherwise an exception is thrown. Example: setTXTVERTR(14) gives a count of
    /// 14, which throws XBOccurrencesException. Each check runs after the earlier children have
    /// already been written.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
      encoder.encodeStartElement("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      string DATVONtext = dATVON;
      encoder.encodeChars(DATVONtext);
      encoder.encodeEndElement();
      if (dATBIS == null) throw new XBException("field dATBIS not set");
      encoder.encodeStartElement("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      // A nilled DATBIS is written as an empty element carrying xsi:nil="true" instead of text.
      if (dATBIS.isNilled) encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      else {
        string DATBIStext = dATBIS.elemValue;
        encoder.encodeChars(DATBIStext);
      }
      encoder.encodeEndElement();
      if (fU_DKZ10_EV_Typ_3 == null) throw new XBException("field fU_DKZ10_EV_Typ_3 not set");
      fU_DKZ10_EV_Typ_3.encode(encoder, xbContext);
      if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13) throw new XBOccurrencesException(tXTVERTR == null ? 0 : _length_tXTVERTR);
      if (tXTVERTR != null) {
        for (int i = 0; i < _length_tXTVERTR; i++) {
          encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
          string TXTVERTRtext = FBString60.encode(tXTVERTR[i], xbContext);
          encoder.encodeChars(TXTVERTRtext);
          encoder.encodeEndElement();
        }
      }
    }

    /// <summary>
    /// Reads the element from its start tag. It takes namespace declarations, records the empty-tag
    /// flag, then offers each attribute outside the schema-instance and xmlns namespaces to
    /// decodeAttr, which accepts none here.
    /// </summary>
    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext,
                               bool isNilled, bool hasDefault) {
      decodeNamespaces(reader);
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      bool hasMoreAttributes = reader.MoveToFirstAttribute();
      while (hasMoreAttributes) {
        System.String attrText = reader.Value;
        System.String attrNamespace = reader.NamespaceURI;
        System.String attrName = reader.LocalName;
        System.String prefix = reader.Prefix;
        if ((attrNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
            (attrNamespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
          decodeAttr(attrName, attrNamespace, prefix, attrText, null, xbContext);
        }
        hasMoreAttributes = reader.MoveToNextAttribute();
      }
      validateAttrs(null);

      // For a nilled element only emptiness is asserted. No children are read, so DATVON and the
      // other members keep their earlier values.
      if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else {
        decodeContent(reader, xbContext, true);
      }
    }
      
    /// <summary>
    /// Mirrors decode. xsi:type is written only when the declared type passed in has a different
    /// name, and xsi:nil replaces the content when ignoreContent is true.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
      encodeNamespaces(encoder);
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) encoder.encodeXsiType(XSD_TYPE);
      encodeAttrs(encoder, xbContext);
      if (ignoreContent) encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      else encodeContent(encoder, xbContext);
    }
}
}
