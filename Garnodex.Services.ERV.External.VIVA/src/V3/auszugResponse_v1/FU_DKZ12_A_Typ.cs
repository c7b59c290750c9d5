/*
 * Holds one complex XML type from the auszugResponse_v1 namespace and converts it to and from XML
 * through the xbinder runtime. Four values travel as attributes (VNR, AUFRECHT and the two
 * *_GELOESCHT_DURCH_VNR strings), and three travel as child elements in a fixed order: WHR, then
 * KAPITAL_PRIVILEG, then any number of TEXT. Each scalar has a paired _set_ flag that the getters,
 * encoders and decoders all consult, so a value counts as present only while its flag is true.
 * decode reads the attributes first and then the children through decodeContent. encode writes
 * namespaces, an optional xsi:type and the attributes, then either the content or xsi:nil.
 */
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1
{
   /// <summary>
   /// A new instance has every flag false and tEXT null, so it encodes to an element with no
   /// attributes and no children.
   /// </summary>
   public class FU_DKZ12_A_Typ : XBComplexType
   {
      /// <summary>
      /// encode compares this name with the declared element type and writes xsi:type only when
      /// they differ.
      /// </summary>
      public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FU_DKZ12_A_Typ");
      protected string vNR;
      protected bool _set_vNR;
      protected bool aUFRECHT;
      protected bool _set_aUFRECHT;
      protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
      protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
      protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
      protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
      /// <summary>
      /// decode sets this before content is read, and decodeContent checks it to skip looking for
      /// child elements in an empty element.
      /// </summary>
      protected bool elementEmpty;
      /// <summary>
      /// The indexes are fixed: 0 is WHR, 1 is KAPITAL_PRIVILEG and 2 is TEXT. decodeContent
      /// matches children against them in that order.
      /// </summary>
      protected static object[] particleInfo = {
         new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "WHR"),
         new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "KAPITAL_PRIVILEG"),
         new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TEXT"),
      };
      protected string wHR;
      protected bool _set_wHR;
      protected decimal kAPITAL_PRIVILEG;
      protected bool _set_kAPITAL_PRIVILEG;
      protected IList<string> tEXT;
      /// <summary>
      /// Every scalar getter, and every property getter below, throws XBException while the flag is
      /// false, so call isSetVNR first when the attribute may be absent.
      /// </summary>
      public string getVNR () {
         if (! _set_vNR) {
            throw new XBException ("field vNR not set");
         }
         return vNR;
      }
      public bool isSetVNR () {
         return _set_vNR;
      }
      /// <summary>
      /// Storing null still sets the flag, so the attribute counts as present.
      /// </summary>
      public void setVNR (string value) {
         vNR = value;
         _set_vNR = true;
      }
      /// <summary>
      /// This overload only clears the flag and leaves the old value in the field. After it, getVNR
      /// throws and encodeAttrs omits the attribute.
      /// </summary>
      public void setVNR () {
         _set_vNR = false;
      }
      public string VNR {
         get {
            if (! _set_vNR) {
               throw new XBException ("field vNR not set");
            }
            return vNR;
         }
         set {
            vNR = value;
            _set_vNR = true;
         }
      }
      /// <summary>
      /// When the flag is false the field holds the default false, so check isSetAUFRECHT to tell
      /// an absent attribute from an explicit false.
      /// </summary>
      public bool getAUFRECHT () {
         if (! _set_aUFRECHT) {
            throw new XBException ("field aUFRECHT not set");
         }
         return aUFRECHT;
      }
      public bool isSetAUFRECHT () {
         return _set_aUFRECHT;
      }
      public void setAUFRECHT (bool value) {
         aUFRECHT = value;
         _set_aUFRECHT = true;
      }
      public void setAUFRECHT () {
         _set_aUFRECHT = false;
      }
      public bool AUFRECHT {
         get {
            if (! _set_aUFRECHT) {
               throw new XBException ("field aUFRECHT not set");
            }
            return aUFRECHT;
         }
         set {
            aUFRECHT = value;
            _set_aUFRECHT = true;
         }
      }
      public string getMIT_FIRMA_GELOESCHT_DURCH_VNR () {
         if (! _set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
            throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
         }
         return mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }
      public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR () {
         return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
      }
      public void setMIT_FIRMA_GELOESCHT_DURCH_VNR (string value) {
         mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
         _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
      }
      public void setMIT_FIRMA_GELOESCHT_DURCH_VNR () {
         _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
      }
      public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
         get {
            if (! _set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
               throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
         }
         set {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
         }
      }
      public string getMIT_ZWL_GELOESCHT_DURCH_VNR () {
         if (! _set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
            throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
         }
         return mIT_ZWL_GELOESCHT_DURCH_VNR;
      }
      public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR () {
         return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
      }
      public void setMIT_ZWL_GELOESCHT_DURCH_VNR (string value) {
         mIT_ZWL_GELOESCHT_DURCH_VNR = value;
         _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
      }
      public void setMIT_ZWL_GELOESCHT_DURCH_VNR () {
         _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
      }
      public string MIT_ZWL_GELOESCHT_DURCH_VNR {
         get {
            if (! _set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
               throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            }
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
         }
         set {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
         }
      }
      public string getWHR () {
         if (! _set_wHR) {
            throw new XBException ("field wHR not set");
         }
         return wHR;
      }
      public bool isSetWHR () {
         return _set_wHR;
      }
      public void setWHR (string value) {
         wHR = value;
         _set_wHR = true;
      }
      public void setWHR () {
         _set_wHR = false;
      }
      public string WHR {
         get {
            if (! _set_wHR) {
               throw new XBException ("field wHR not set");
            }
            return wHR;
         }
         set {
            wHR = value;
            _set_wHR = true;
         }
      }
      /// <summary>
      /// An unset value reads as an exception, not as zero. The field keeps whatever value it had
      /// when the flag was cleared.
      /// </summary>
      public decimal getKAPITAL_PRIVILEG () {
         if (! _set_kAPITAL_PRIVILEG) {
            throw new XBException ("field kAPITAL_PRIVILEG not set");
         }
         return kAPITAL_PRIVILEG;
      }
      public bool isSetKAPITAL_PRIVILEG () {
         return _set_kAPITAL_PRIVILEG;
      }
      public void setKAPITAL_PRIVILEG (decimal value) {
         kAPITAL_PRIVILEG = value;
         _set_kAPITAL_PRIVILEG = true;
      }
      public void setKAPITAL_PRIVILEG () {
         _set_kAPITAL_PRIVILEG = false;
      }
      public decimal KAPITAL_PRIVILEG {
         get {
            if (! _set_kAPITAL_PRIVILEG) {
               throw new XBException ("field kAPITAL_PRIVILEG not set");
            }
            return kAPITAL_PRIVILEG;
         }
         set {
            kAPITAL_PRIVILEG = value;
            _set_kAPITAL_PRIVILEG = true;
         }
      }
      /// <summary>
      /// Creates an empty list on first access, so callers can add items to the returned list
      /// without a null check.
      /// </summary>
      public IList<string> getTEXT () {
         if (tEXT == null) {
            tEXT = new List<string> ();
         }
         return tEXT;
      }
      /// <summary>
      /// Becomes true as soon as getTEXT or TEXT is read, even if the list stays empty. An empty
      /// list encodes no TEXT elements, so the output is the same as when it is unset.
      /// </summary>
      public bool isSetTEXT () {
         return tEXT != null;
      }
      /// <summary>
      /// Afterwards isSetTEXT is false until the list is touched again or decodeContent replaces
      /// it.
      /// </summary>
      public void unsetTEXT () {
         tEXT = null;
      }
      /// <summary>
      /// There is no setter: content changes through the returned list, which is created on demand
      /// like in getTEXT.
      /// </summary>
      public IList<string> TEXT {
         get {
            if (tEXT == null) {
               tEXT = new List<string> ();
            }
            return tEXT;
         }
      }
      /// <summary>
      /// Empty hook. decode calls it with null after all attributes have been read.
      /// </summary>
      protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
      }
      /// <summary>
      /// Returns true when the name and namespace match one of the four attributes, otherwise
      /// false. decode ignores the result, so an unknown attribute is skipped without an error.
      /// </summary>
      protected virtual bool decodeAttr (
         string name,
         string ns,
         string prefix,
         string text,
         bool[] _attrPresenceFlags,
         XBContext xbContext)
      {
         if ((name.CompareTo ("VNR") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
            vNR = text;
            _set_vNR = true;
            return true;
         }
         else if ((name.CompareTo ("AUFRECHT") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
            // Collapses whitespace first, so for example " true " becomes "true" before
            // parseBoolean sees it.
            text = XBSimpleType.whitespaceCollapse (text);
            aUFRECHT = XBSimpleType.parseBoolean (text);
            _set_aUFRECHT = true;
            return true;
         }
         else if ((name.CompareTo ("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            return true;
         }
         else if ((name.CompareTo ("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)) {
            mIT_ZWL_GELOESCHT_DURCH_VNR = text;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            return true;
         }
         return false;
      }
      protected virtual void encodeAttrs (
         XBXmlEncoder encoder,
         XBContext xbContext)
      {
         // Each attribute is written only when its flag is set. Values cleared with the
         // no-argument setters therefore disappear from the output.
         if (_set_vNR) {
            string value = vNR;
            encoder.encodeAttr ("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
         }
         if (_set_aUFRECHT) {
            // bool.ToString gives "True" or "False". Lowercasing yields "true" or "false", the XML
            // Schema boolean forms that parseBoolean reads back.
            string value = aUFRECHT.ToString ().ToLower ();
            encoder.encodeAttr ("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
         }
         if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
            string value = mIT_FIRMA_GELOESCHT_DURCH_VNR;
            encoder.encodeAttr ("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
         }
         if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
            string value = mIT_ZWL_GELOESCHT_DURCH_VNR;
            encoder.encodeAttr ("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
         }
      }
      protected virtual bool decodeContent (
         System.Xml.XmlTextReader reader,
         XBContext xbContext,
         bool decodeAllContent)
      {
         // Children are read as a strict sequence. Each step consumes a matching element, then
         // moves the reader to the next content element and refreshes name and ns.
         try {
            bool haveContent;
            // For an element written as <x/> no child search is done, so haveContent stays false
            // and tEXT is left as it was.
            if (elementEmpty) {
               haveContent = false;
            }
            else {
               haveContent = XMLStreamHelper.moveToContentElement (reader);
            }
            if (haveContent) {
               string name = null;
               string ns = null;
               bool repeat;
               int i;
               name = reader.LocalName;
               ns = reader.NamespaceURI;
               // WHR is optional: if the first child has another name, this block is skipped and
               // the same child is tested against KAPITAL_PRIVILEG.
               if (haveContent && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[0], ns, name)) {
                  xbContext.decodeSchemaLocationAttrs (reader);
                  string value = reader.ReadString ();
                  wHR = value;
                  _set_wHR = true;
                  haveContent = XMLStreamHelper.moveToContentElement (reader);
                  if (haveContent) {
                     name = reader.LocalName;
                     ns = reader.NamespaceURI;
                  }
               }
               if (haveContent && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[1], ns, name)) {
                  xbContext.decodeSchemaLocationAttrs (reader);
                  string value = reader.ReadString ();
                  value = XBSimpleType.whitespaceCollapse (value);
                  // Whitespace is collapsed first. Text that parseDecimal cannot handle fails
                  // here, before the flag is set.
                  kAPITAL_PRIVILEG = XBSimpleType.parseDecimal (value);
                  _set_kAPITAL_PRIVILEG = true;
                  haveContent = XMLStreamHelper.moveToContentElement (reader);
                  if (haveContent) {
                     name = reader.LocalName;
                     ns = reader.NamespaceURI;
                  }
               }
               i = 0;
               // Replaces any earlier list. After a decode that found children, tEXT is non-null
               // even if no TEXT element followed, so isSetTEXT then returns true.
               tEXT = new List<string> ();
               repeat = haveContent;
               // Collects consecutive TEXT elements in document order. The loop stops at the first
               // child with another name or when no content element remains.
               while (repeat && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[2], ns, name)) {
                  xbContext.decodeSchemaLocationAttrs (reader);
                  string value = reader.ReadString ();
                  tEXT.Add (value);
                  i++;
                  haveContent = XMLStreamHelper.moveToContentElement (reader);
                  if (haveContent) {
                     name = reader.LocalName;
                     ns = reader.NamespaceURI;
                  }
                  else {
                     repeat = false;
                  }
               }
               // When decodeAllContent is true, a child still unread at this point is out of order
               // or unknown. For example, a WHR after a TEXT raises XBUnexpectedElementException.
               if (decodeAllContent && haveContent) {
                  throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
               }
            }
            // Returns true when an unconsumed child remains, which can only happen when
            // decodeAllContent is false.
            return haveContent;
         }
         catch (System.Xml.XmlException e) {
            // Parser errors are rethrown as XBException with the XmlException kept as the inner
            // exception, so callers only need to catch the runtime's exception type.
            throw new XBException (e.ToString (), e);
         }
      }
      protected virtual void encodeContent (
         XBXmlEncoder encoder,
         XBContext xbContext)
      {
         if (_set_wHR) {
            encoder.encodeStartElement ("WHR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            {
               string value = wHR;
               encoder.encodeChars (value);
            }
            encoder.encodeEndElement ();
         }
         if (_set_kAPITAL_PRIVILEG) {
            encoder.encodeStartElement ("KAPITAL_PRIVILEG", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
            {
               // Zero is written as the literal "0", so 0m becomes "0". Any other value goes
               // through formatDecimal with these fixed arguments.
               string value = (kAPITAL_PRIVILEG != decimal.Zero) ? XBSimpleType.formatDecimal (kAPITAL_PRIVILEG, 20, 4, 0, 0, false, false, false) : "0";
               // Unlike the string values, the formatted number is written without character
               // escaping.
               encoder.encodeCharsNoEscaping (value);
            }
            encoder.encodeEndElement ();
         }
         // A null list writes no TEXT elements, and so does an empty one. Items are written in
         // list order, one element each.
         if (tEXT != null) {
            foreach (string item in tEXT) {
               encoder.encodeStartElement ("TEXT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
               {
                  string value = item;
                  encoder.encodeChars (value);
               }
               encoder.encodeEndElement ();
            }
         }
      }
      public virtual void decode (
         System.Xml.XmlTextReader reader,
         XBContext xbContext,
         bool isNilled,
         bool hasDefault)
      {
         base.decodeNamespaces (reader);
         // Records whether the element has no content before the reader moves onto its attributes.
         // decodeContent relies on this flag.
         elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
         for (bool more = reader.MoveToFirstAttribute (); more; more = reader.MoveToNextAttribute ()) {
            string value = reader.Value;
            string ns = reader.NamespaceURI;
            string name = reader.LocalName;
            string prefix = reader.Prefix;
            // Attributes in the XML Schema instance namespace and namespace declarations are
            // skipped. Every other attribute goes to decodeAttr.
            if (ns.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                ns.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) {
               decodeAttr (name, ns, prefix, value, null, xbContext);
            }
         }
         validateAttrs (null);
         // A nilled element must have no content. assertEmptyElement enforces this, and no child
         // values are decoded.
         if (isNilled) {
            XMLStreamHelper.assertEmptyElement (reader);
         }
         else {
            decodeContent (reader, xbContext, true);
         }
      }
      public virtual void encode (
         XBXmlEncoder encoder,
         XBContext xbContext,
         XBQualifiedName elemDeclType,
         bool ignoreContent)
      {
         base.encodeNamespaces (encoder);
         // With a null elemDeclType no xsi:type is written, and likewise when the declared type
         // already equals XSD_TYPE.
         if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
            encoder.encodeXsiType (XSD_TYPE);
         }
         encodeAttrs (encoder, xbContext);
         // Attributes have already been written at this point. ignoreContent then replaces the
         // child elements with xsi:nil="true".
         if (ignoreContent) {
            encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
         }
         else {
            encodeContent (encoder, xbContext);
         }
      }
   }
}
