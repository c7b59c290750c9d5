/*
 * Maps one XML element of schema type FUN_GV_Typ to an object and back. decode reads the element's
 * attributes, then decodeContent walks its children in a fixed order: a required KEY, then an
 * optional choice element handled by FUN_GV_Typ_2, then any number of RECHTSTATSACHE elements.
 * encodeContent writes the same order, so an object read by decode and written by encode keeps
 * that sequence. The KEY getter and property throw until kEY is set. The RECHTSTATSACHE list is
 * created on first read and can be reset to null with unsetRECHTSTATSACHE.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using System.Xml.Schema;
using System.Collections;
using System.Collections.Generic;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
    public class FUN_GV_Typ : XBComplexType {
    /// <summary>
    /// Qualified schema type name; encode compares it with the declared element type to decide
    /// whether an xsi:type attribute is needed.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_GV_Typ");

    // Fields.
    protected bool elementEmpty = false;
    protected KEY_FUN_Typ kEY;
    protected FUN_GV_Typ_2 fUN_GV_Typ_2;
    /// <summary>
    /// Null means the list was never read, set or decoded; encodeContent treats null like an empty
    /// list and writes no RECHTSTATSACHE elements.
    /// </summary>
    protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

    // Constructor
    public FUN_GV_Typ() {
    }


    /// <summary>
    /// Expected child names: index 0 is KEY and index 1 is RECHTSTATSACHE. The choice elements in
    /// between are matched by FUN_GV_Typ_2.acceptsElem instead.
    /// </summary>
    protected static object[] particleInfo = new object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE") };

    /// <summary>
    /// Throws XBException rather than returning null, so a caller that may meet an object without a
    /// key should test isSetKEY first.
    /// </summary>
    public KEY_FUN_Typ getKEY()
    {
        if (kEY == null) {
          throw new XBException("field kEY not set");
        }
        return kEY;
    }

    public bool isSetKEY()
    {
        return (kEY != null);
    }

    public void setKEY(KEY_FUN_Typ value)
    {
        kEY = value;
    }

    /// <summary>
    /// Same throw as getKEY when unset; assigning null makes the next read throw and makes
    /// encodeContent fail.
    /// </summary>
    public KEY_FUN_Typ KEY {
        get {
            if (kEY == null) {
              throw new XBException("field kEY not set");
            }
            return kEY;
        }
        set {
            kEY = value;
        }
    }

    /// <summary>
    /// Unlike KEY, this child is optional and encodeContent skips it when null, so the throw here
    /// only affects reads.
    /// </summary>
    public FUN_GV_Typ_2 getFUN_GV_Typ_2()
    {
        if (fUN_GV_Typ_2 == null) {
          throw new XBException("field fUN_GV_Typ_2 not set");
        }
        return fUN_GV_Typ_2;
    }

    public bool isSetFUN_GV_Typ_2()
    {
        return (fUN_GV_Typ_2 != null);
    }

    public void setFUN_GV_Typ_2(FUN_GV_Typ_2 value)
    {
        fUN_GV_Typ_2 = value;
    }

    public FUN_GV_Typ_2 FUN_GV_Typ_2 {
        get {
            if (fUN_GV_Typ_2 == null) {
              throw new XBException("field fUN_GV_Typ_2 not set");
            }
            return fUN_GV_Typ_2;
        }
        set {
            fUN_GV_Typ_2 = value;
        }
    }

    /// <summary>
    /// Creates and stores an empty list on the first call, so isSetRECHTSTATSACHE turns true after
    /// merely reading it.
    /// </summary>
    public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
    {
        if (rECHTSTATSACHE == null) {
          rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
        }
        return rECHTSTATSACHE;
    }

    public bool isSetRECHTSTATSACHE()
    {
        return (rECHTSTATSACHE != null);
    }

    /// <summary>
    /// Back to null, which encodes the same as an empty list: no RECHTSTATSACHE elements.
    /// </summary>
    public void unsetRECHTSTATSACHE()
    {
        rECHTSTATSACHE = null;
    }

    /// <summary>
    /// There is no setter; items are added through the returned list, which is the stored instance
    /// itself.
    /// </summary>
    public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
        get {
            if (rECHTSTATSACHE == null) {
              rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }
    }

    /// <summary>
    /// This type defines no attributes, so these hooks do nothing and decodeAttr reports every
    /// attribute as unhandled.
    /// </summary>
    protected virtual void validateAttrs(Boolean[] _attrPresenceFlags)
    {
    }

    protected virtual Boolean decodeAttr (String name, String ns, String prefix, 
                              String text, Boolean[] _attrPresenceFlags,
                              XBContext xbContext)
    {
        return false;
    }

    protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
    {
    }

    /// <summary>
    /// Reads the children in schema order and returns true if the reader is left on an element it
    /// did not consume. With decodeAllContent true, such a leftover throws instead. Example: KEY,
    /// FUN_LOESCHUNG, RECHTSTATSACHE, RECHTSTATSACHE yields a set kEY, a FUN_GV_Typ_2 holding the
    /// FUN_LOESCHUNG branch, and a list of two items.
    /// </summary>
    protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent) 
    {
        try {
          bool mustMoveToNextElement;
          if (elementEmpty) 
            mustMoveToNextElement = false;
          else 
            mustMoveToNextElement = XMLStreamHelper.moveToContentElement(reader);

          if (mustMoveToNextElement) {
            String localName = null;
            String namespaceURI = null;
            localName = reader.LocalName;
            namespaceURI = reader.NamespaceURI;

            // KEY is required and must be the first child; any other first element throws
            // XBUnexpectedElementException.
            if (mustMoveToNextElement && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceURI, localName)) {
              kEY = new KEY_FUN_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              kEY.decode(reader, xbContext, false, false);
              // Advances past the KEY subtree and caches the next child's name for the checks that
              // follow.
              mustMoveToNextElement = XMLStreamHelper.moveToContentElement(reader);
              if (mustMoveToNextElement) {
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
              }
            }
            else {
              if (mustMoveToNextElement)
                throw new XBUnexpectedElementException(namespaceURI, localName);
              else
                throw new XBOccurrencesException(0, "kEY");
            }
            // The choice group is optional: it is decoded only if the next child carries one of
            // its two names; otherwise the reader stays put for RECHTSTATSACHE.
            if (mustMoveToNextElement && FUN_GV_Typ_2.acceptsElem(namespaceURI, localName)) {
              fUN_GV_Typ_2 = new FUN_GV_Typ_2();
              fUN_GV_Typ_2.decode(reader, xbContext);
              // FUN_GV_Typ_2.decode has already moved the reader on, so this only checks whether
              // content remains.
              mustMoveToNextElement = !XMLStreamHelper.isEndContent(reader);
              if (mustMoveToNextElement) {
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
              }
            }
            int rECHTSTATSACHE_cnt = 0;
            // The list is replaced on every decode, so decoding into a reused object drops earlier
            // items. When no RECHTSTATSACHE follows, the list ends up non-null but empty.
            rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
            if (mustMoveToNextElement) {
              // Consumes consecutive RECHTSTATSACHE elements and stops at the first other name or
              // when no element is left.
              while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], namespaceURI, localName)) {
                RECHTSTATSACHE_Typ item = new RECHTSTATSACHE_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                item.decode(reader, xbContext, false, false);
                rECHTSTATSACHE.Add(item);
                rECHTSTATSACHE_cnt++;

                mustMoveToNextElement = XMLStreamHelper.moveToContentElement(reader);
                if (!mustMoveToNextElement) break;
                  localName = reader.LocalName;
                  namespaceURI = reader.NamespaceURI;
              }
            }
            // When the whole content must be read, anything after the last RECHTSTATSACHE is an
            // error.
            if (decodeAllContent && mustMoveToNextElement)
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
          }
          else
              throw new XBOccurrencesException(0);
          return mustMoveToNextElement;
        }
        catch (XmlException ex)
        {
            // XML parser errors are rethrown as XBException with the original as inner exception,
            // so callers handle one exception family.
            throw new XBException(ex.ToString(), ex);
        }
    }

    /// <summary>
    /// Writes children in the order decodeContent expects; an unset KEY throws before any child is
    /// written.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        if (kEY == null)
            throw new XBException("field kEY not set");
        encoder.encodeStartElement("KEY",_FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        kEY.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
        if (fUN_GV_Typ_2 != null) {
            fUN_GV_Typ_2.encode(encoder, xbContext);
        }
        if (rECHTSTATSACHE != null) {
            foreach (RECHTSTATSACHE_Typ item in rECHTSTATSACHE) {
              encoder.encodeStartElement("RECHTSTATSACHE",_FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
              item.encode(encoder, xbContext, null, false);
              encoder.encodeEndElement();
            }
        }
    }

  
    public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled,
                        bool hasDefault)
    {

        decodeNamespaces(reader);
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for (Boolean more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute())
        {
            String text = reader.Value;
            String ns = reader.NamespaceURI;
            String name = reader.LocalName;
            String prefix = reader.Prefix;
            // Attributes in the schema-instance and xmlns namespaces, such as xsi:type or
            // namespace declarations, are skipped; all others go to decodeAttr.
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                decodeAttr (name, ns, prefix, text, null, xbContext);
        }
        validateAttrs(null);
        // A nilled element must be empty, so content decoding is skipped once that is asserted.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
            return;
        }
        // decodeAllContent is true here, so a child left after the last RECHTSTATSACHE throws.
        decodeContent(reader, xbContext, true);
    }

    public virtual void encode (XBXmlEncoder encoder, XBContext xbContext,
                        XBQualifiedName elemDeclType, bool ignoreContent)
    {

        encodeNamespaces(encoder);
        // xsi:type is written only when a declared type is given and differs from FUN_GV_Typ.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            encoder.encodeXsiType(XSD_TYPE);

        encodeAttrs (encoder, xbContext);

        // Writes xsi:nil="true" instead of children, the counterpart of the isNilled path in
        // decode.
        if (ignoreContent) {
            encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance",
                "xsi", "true");
            return;
        }

        encodeContent(encoder, xbContext);
    }

  }
}
