/*
 * Maps one XML element of the auszug response schema onto an object that holds four optional
 * attributes, three strings and one boolean, and a repeatable TEXT child element kept as a list of
 * strings. decode reads the attributes through decodeAttr and then the children through
 * decodeContent. encode writes them back through encodeAttrs and encodeContent in that same order.
 * Each attribute has a _set_ flag that decides whether its getters succeed and whether it is
 * written at all. elementEmpty is the only state passed from decode to decodeContent, so
 * decodeContent relies on decode having run first on the same reader position.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1
{
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;
public class FI_DKZ41_A_Typ : XBComplexType
{
   /// <summary>
   /// Presence is tracked by the flag, not by a null check, so a null stored through setVNR(value)
   /// still counts as set and is passed on to the encoder.
   /// </summary>
   protected String vNR;
   protected bool _set_vNR;
   /// <summary>
   /// Throws XBException while the flag is false, so for decoded input where the attribute may be
   /// missing, check isSetVNR first.
   /// </summary>
   public String getVNR ()
   {
      if (!_set_vNR)
      {
         throw new XBException ("field vNR not set");
      }
      return vNR;
   }
   public bool isSetVNR ()
   {
      return _set_vNR;
   }
   public void setVNR (String value)
   {
      vNR = value;
      _set_vNR = true;
   }
   /// <summary>
   /// This overload clears only the flag. The old string stays in vNR but is no longer returned or
   /// encoded, and a later setVNR(value) overwrites it.
   /// </summary>
   public void setVNR ()
   {
      _set_vNR = false;
   }
   /// <summary>
   /// The property applies the same rules as getVNR and setVNR(value) but offers no way to unset,
   /// so clearing still needs the parameterless setVNR.
   /// </summary>
   public String VNR {
      get
      {
         if (!_set_vNR)
         {
            throw new XBException ("field vNR not set");
         }
         return vNR;
      }
      set
      {
         vNR = value;
         _set_vNR = true;
      }
   }

   /// <summary>
   /// A bool cannot be null, so _set_aUFRECHT is the only way to tell an absent attribute from one
   /// that decoded to false.
   /// </summary>
   protected bool aUFRECHT;
   protected bool _set_aUFRECHT;
   public bool getAUFRECHT ()
   {
      if (!_set_aUFRECHT)
      {
         throw new XBException ("field aUFRECHT not set");
      }
      return aUFRECHT;
   }
   public bool isSetAUFRECHT ()
   {
      return _set_aUFRECHT;
   }
   public void setAUFRECHT (bool value)
   {
      aUFRECHT = value;
      _set_aUFRECHT = true;
   }
   public void setAUFRECHT ()
   {
      _set_aUFRECHT = false;
   }
   public bool AUFRECHT {
      get
      {
         if (!_set_aUFRECHT)
         {
            throw new XBException ("field aUFRECHT not set");
         }
         return aUFRECHT;
      }
      set
      {
         aUFRECHT = value;
         _set_aUFRECHT = true;
      }
   }

   protected String mIT_FIRMA_GELOESCHT_DURCH_VNR;
   protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
   public String getMIT_FIRMA_GELOESCHT_DURCH_VNR ()
   {
      if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
      {
         throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
      }
      return mIT_FIRMA_GELOESCHT_DURCH_VNR;
   }
   public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR ()
   {
      return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
   }
   public void setMIT_FIRMA_GELOESCHT_DURCH_VNR (String value)
   {
      mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
      _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
   }
   public void setMIT_FIRMA_GELOESCHT_DURCH_VNR ()
   {
      _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
   }
   public String MIT_FIRMA_GELOESCHT_DURCH_VNR {
      get
      {
         if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
         {
            throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
         }
         return mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }
      set
      {
         mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
         _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
      }
   }

   protected String mIT_ZWL_GELOESCHT_DURCH_VNR;
   protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
   public String getMIT_ZWL_GELOESCHT_DURCH_VNR ()
   {
      if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
      {
         throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
      }
      return mIT_ZWL_GELOESCHT_DURCH_VNR;
   }
   public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR ()
   {
      return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
   }
   public void setMIT_ZWL_GELOESCHT_DURCH_VNR (String value)
   {
      mIT_ZWL_GELOESCHT_DURCH_VNR = value;
      _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
   }
   public void setMIT_ZWL_GELOESCHT_DURCH_VNR ()
   {
      _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
   }
   public String MIT_ZWL_GELOESCHT_DURCH_VNR {
      get
      {
         if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
         {
            throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
         }
         return mIT_ZWL_GELOESCHT_DURCH_VNR;
      }
      set
      {
         mIT_ZWL_GELOESCHT_DURCH_VNR = value;
         _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
      }
   }

   /// <summary>
   /// decode records this before walking the attributes, and decodeContent reads it so that it does
   /// not look for children of a self-closing element.
   /// </summary>
   protected bool elementEmpty;
   /// <summary>
   /// Null means no TEXT list. getTEXT and TEXT create an empty list on first access, and from then
   /// on isSetTEXT reports true even with no entries. A null list and an empty list both encode to
   /// no TEXT elements.
   /// </summary>
   protected IList <String> tEXT;
   public IList <String> getTEXT ()
   {
      if (tEXT == null)
      {
         tEXT = new System.Collections.Generic.List<String> ();
      }
      return tEXT;
   }
   public bool isSetTEXT ()
   {
      return tEXT != null;
   }
   public void unsetTEXT ()
   {
      tEXT = null;
   }
   public IList <String> TEXT {
      get
      {
         if (tEXT == null)
         {
            tEXT = new System.Collections.Generic.List<String> ();
         }
         return tEXT;
      }
   }

   /// <summary>
   /// encode compares this name with the declared element type to decide whether an xsi:type
   /// attribute is needed.
   /// </summary>
   public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ41_A_Typ");
   protected virtual void validateAttrs (bool[] _attrPresenceFlags)
   {
   }
   protected virtual bool decodeAttr (String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
   {
      // A match needs both the local name and the namespace URI. Any other name, or another
      // namespace (including an unprefixed attribute, whose URI is empty), returns false, and
      // decode drops it without error. A repeated match overwrites the earlier value.
      if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
      {
         vNR = text;
         _set_vNR = true;
         return true;
      }

      if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
      {
         // The text is whitespace-collapsed before parsing, so for example " true " reaches
         // parseBoolean as "true".
         text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
         aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
         _set_aUFRECHT = true;
         return true;
      }

      if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
      {
         mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
         _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
         return true;
      }

      if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
      {
         mIT_ZWL_GELOESCHT_DURCH_VNR = text;
         _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
         return true;
      }

      return false;
   }
   protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
   {
      if (_set_vNR)
      {
         String temp = vNR;
         encoder.encodeAttr ("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, temp);
      }

      if (_set_aUFRECHT)
      {
         // bool.ToString yields "True" or "False", and lowering it gives the "true"/"false"
         // spelling used by XML Schema booleans.
         String temp = aUFRECHT.ToString ().ToLower ();;
         encoder.encodeAttr ("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, temp);
      }

      if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
      {
         String temp = mIT_FIRMA_GELOESCHT_DURCH_VNR;
         encoder.encodeAttr ("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, temp);
      }

      if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
      {
         String temp = mIT_ZWL_GELOESCHT_DURCH_VNR;
         encoder.encodeAttr ("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, temp);
      }
   }
   /// <summary>
   /// Holds the qualified name of the only child element this type accepts; decodeContent tests
   /// each child against entry 0.
   /// </summary>
   protected static Object [] particleInfo = new Object[] { new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT") };
   protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
   {
      try
      {
         String name = null;
         String ns = null;
         bool elemMatch;
         // A self-closing element has no children, so the reader is not advanced. Otherwise
         // moveToContentElement moves to the first child element and reports whether one was
         // found.
         if (elementEmpty)
         {
            elemMatch = false;
         } else {elemMatch = XMLStreamHelper.moveToContentElement (reader);}
         if (elemMatch)
         {
            name = reader.LocalName;
            ns = reader.NamespaceURI;
         }

         int partOccur = 0;
/* process sequence */
{
   if (elemMatch)
   {
      // The list is replaced whenever some child element exists, even if that child is not TEXT.
      // For a self-closing element, any earlier list is left unchanged.
      tEXT = new System.Collections.Generic.List<String> ();
      // Each pass reads one TEXT element's text and advances. For example, children TEXT "a" and
      // TEXT "b" give ["a","b"]: after "b" no further element is found, elemMatch turns false and
      // the loop breaks. A non-TEXT sibling ends the loop with elemMatch still true.
      for (; XBQualifiedName.namesMatch( (XBQualifiedName)particleInfo [0], ns, name ) ; name = reader.LocalName, ns = reader.NamespaceURI)
      {
         xbContext.decodeSchemaLocationAttrs (reader);
         String TEXT_mvar;

         TEXT_mvar = reader.ReadString ();;
         tEXT.Add (TEXT_mvar);
         partOccur++;
         elemMatch = XMLStreamHelper.moveToContentElement (reader);
         if (!elemMatch)
         {
            break;
         }
      }
   }
}
         // When decodeAllContent is set, any element left after the TEXT run is an error. For
         // example, a child named OTHER raises XBUnexpectedElementException carrying its namespace
         // and local name.
         if (decodeAllContent && elemMatch)
         {
            throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
         }
         return elemMatch;
      }
      catch (XmlException e)
      {
         // Reader errors are rewrapped so that callers see only XBException, with the XmlException
         // kept as the inner exception.
         throw new XBException (e.ToString (), e);
      }
   }
   /// <summary>
   /// Writes one TEXT element per list entry, in list order, with the string as its character
   /// content.
   /// </summary>
   protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
{
   if (tEXT != null)
   {
      foreach (String TEXT_wrapper in tEXT)
      {
         encoder.encodeStartElement ("TEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
         String temp = TEXT_wrapper;
         encoder.encodeChars (temp);
         encoder.encodeEndElement ();
      }
   }
}
   /// <summary>
   /// Namespaces and the empty-element flag are captured while the reader still sits on the element
   /// node. Once it moves onto an attribute, the reader's properties describe that attribute
   /// instead.
   /// </summary>
   public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
   {
      decodeNamespaces (reader);
      elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
      for (bool attrOk = reader.MoveToFirstAttribute (); attrOk; attrOk = reader.MoveToNextAttribute ())
      {
         String value = reader.Value;
         String uri = reader.NamespaceURI;
         String loc = reader.LocalName;
         String pre = reader.Prefix;
         // Skips xsi attributes and namespace declarations. The result of decodeAttr is ignored,
         // so unknown attributes pass silently.
         if (uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && uri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
         {
            decodeAttr (loc, uri, pre, value, null, xbContext);
         }
      }
      validateAttrs (null);
      // A nilled element keeps its decoded attributes but must have no content, and TEXT is not
      // read.
      if (isNilled)
      {
         XMLStreamHelper.assertEmptyElement (reader);
         return;
      }
      decodeContent (reader, xbContext, true);
   }
   /// <summary>
   /// Attributes are written before either the nil marker or the content. With ignoreContent the
   /// element gets xsi:nil="true" and no TEXT children, whatever the list holds.
   /// </summary>
   public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
   {
      encodeNamespaces (encoder);
      // xsi:type is emitted only when a declared type is given and its name differs from this
      // type's.
      if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType) )
         encoder.encodeXsiType (XSD_TYPE);
      encodeAttrs (encoder, xbContext);
      if (ignoreContent)
      {
         encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
         return;
      }
      encodeContent (encoder, xbContext);
   }
}
}
