// --------------------------------------------------------------------------
//  The source code contained in this file was generated from an XML
//  schema using the XML Data Binding compiler (xbc). Do not, repeat, DO
//  NOT modify its contents in any way. Doing so will cause unexpected
//  program behavior and most likely result in lost data.
//
// --------------------------------------------------------------------------

using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbAusgang
{
    /// <summary>
    /// Binds the FBAktenzeichenRueckmeldung element, whose content is a fixed sequence: an optional
    /// Bezug, one or more EingabeMessageId, then a required Firmenbuchnummer, Aktenzeichen and
    /// Dienststellendaten. decode records namespaces and whether the element is empty, runs every
    /// ordinary attribute through decodeAttr and validateAttrs, and then calls decodeContent. Both
    /// attribute hooks accept nothing here. decodeContent walks the reader through particleInfo in
    /// order and throws on a missing or out-of-order element. encodeContent writes the same
    /// sequence and throws on reaching a required part that is missing. Bezug uses a set flag,
    /// while the list and the complex children use null for unset.
    /// </summary>
    public
    class FBAktenzeichenRueckmeldung_ELEM : XBComplexType
    {
        public FBAktenzeichenRueckmeldung_ELEM() {
        }


      /// <summary>
      /// Element names in schema order; decodeContent matches the reader against indexes 0 to 4 in
      /// sequence, so reordering this array changes which element is expected at each position.
      /// </summary>
      protected static object[] particleInfo = new object[] { 
            new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Bezug"), 
            new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "EingabeMessageId"), 
            new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Firmenbuchnummer"), 
            new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Aktenzeichen"), 
            new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "Dienststellendaten")
        };

        /// <summary>
        /// Qualified name of the XML Schema type that corresponds to this class.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "FBAktenzeichenRueckmeldung_ELEM");

        /// <summary>
        /// Set by decode before attributes are read; when true, decodeContent does not advance the
        /// reader and treats all content as missing.
        /// </summary>
        protected
        bool elementEmpty;

        /// <summary>
        /// Bezug text, which counts only while _set_bezug is true.
        /// </summary>
        protected
        string bezug;
        protected
        bool _set_bezug;

        public
        String getBezug ()
        {
            if (! _set_bezug) {
                throw new XBException ("field bezug not set");
            }
            return bezug;

        }

        public
        bool isSetBezug ()
        {
            return _set_bezug;
        }

        public
        void setBezug (String value)
        {
            bezug = value;
            _set_bezug = true;

        }

        /// <summary>
        /// Unsets Bezug through the flag only; encodeContent then omits the element, and the old
        /// text stays in the field.
        /// </summary>
        public
        void setBezug ()
        {
            _set_bezug = false;
        }
        public string Bezug {
            get {
                if (!_set_bezug) {
                    throw new XBException ("field bezug not set");
                }
                return bezug;
            }
            set {
                bezug = value;
                _set_bezug = true;
        
            }
        }

        /// <summary>
        /// Null means unset; an empty list counts as set for isSetEingabeMessageId, yet it still
        /// makes encodeContent throw.
        /// </summary>
        protected
        IList<string> eingabeMessageId;

        /// <summary>
        /// Creates an empty list on the first call, so merely reading the list switches
        /// isSetEingabeMessageId to true.
        /// </summary>
        public
        IList <String> getEingabeMessageId ()
        {
            if (eingabeMessageId == null) {
                eingabeMessageId = new List<string>();
            }
            return eingabeMessageId;
        }

        public
        bool isSetEingabeMessageId ()
        {
            return eingabeMessageId != null;
        }

        /// <summary>
        /// Returns to the null state; encoding then throws XBOccurrencesException(0).
        /// </summary>
        public
        void unsetEingabeMessageId ()
        {
            eingabeMessageId = null;
        }

        /// <summary>
        /// Read-only property: callers add items to the returned list rather than replacing it.
        /// </summary>
        public IList<string> EingabeMessageId {
            get {
                if (eingabeMessageId == null) {
                    eingabeMessageId = new List<string>();
                }
                return eingabeMessageId;
            }
        }

        /// <summary>
        /// Required child that uses null as its unset marker, so setFirmenbuchnummer(null) unsets
        /// it and encodeContent throws.
        /// </summary>
        protected
        FirmenbuchnummerTyp firmenbuchnummer;

        public
        FirmenbuchnummerTyp getFirmenbuchnummer ()
        {
            if (firmenbuchnummer == null) {
                throw new XBException ("field firmenbuchnummer not set");
            }
            return firmenbuchnummer;
        }

        public
        bool isSetFirmenbuchnummer ()
        {
            return firmenbuchnummer != null;
        }

        public
        void setFirmenbuchnummer (FirmenbuchnummerTyp value)
        {
            firmenbuchnummer = value;
        }

        public FirmenbuchnummerTyp Firmenbuchnummer {
            get {
                if (firmenbuchnummer == null) {
                    throw new XBException ("field firmenbuchnummer not set");
                }
                return firmenbuchnummer;
            }
            set {
                firmenbuchnummer = value;
            }
        }

        /// <summary>
        /// Required child; null means unset, and encodeContent throws if it is still null.
        /// </summary>
        protected
        AktenzeichenTyp aktenzeichen;

        public
        AktenzeichenTyp getAktenzeichen ()
        {
            if (aktenzeichen == null) {
                throw new XBException ("field aktenzeichen not set");
            }
            return aktenzeichen;
        }

        public
        bool isSetAktenzeichen ()
        {
            return aktenzeichen != null;
        }

        public
        void setAktenzeichen (AktenzeichenTyp value)
        {
            aktenzeichen = value;
        }

        public AktenzeichenTyp Aktenzeichen {
            get {
                if (aktenzeichen == null) {
                    throw new XBException ("field aktenzeichen not set");
                }
                return aktenzeichen;
            }
            set {
                aktenzeichen = value;
            }
        }

        /// <summary>
        /// Required child; null means unset, and encodeContent throws if it is still null.
        /// </summary>
        protected
        GerichtsdatenTyp dienststellendaten;

        public
        GerichtsdatenTyp getDienststellendaten ()
        {
            if (dienststellendaten == null) {
                throw new XBException ("field dienststellendaten not set");
            }
            return dienststellendaten;
        }

        public
        bool isSetDienststellendaten ()
        {
            return dienststellendaten != null;
        }

        public
        void setDienststellendaten (GerichtsdatenTyp value)
        {
            dienststellendaten = value;
        }

        public GerichtsdatenTyp Dienststellendaten {
            get {
                if (dienststellendaten == null) {
                    throw new XBException ("field dienststellendaten not set");
                }
                return dienststellendaten;
            }
            set {
                dienststellendaten = value;
            }
        }

        /// <summary>
        /// No attributes are defined for this element, so there is nothing to check.
        /// </summary>
        protected virtual
        void validateAttrs (bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Returns false for every attribute, so decode passes over any ordinary attribute without
        /// storing it.
        /// </summary>
        protected virtual
        bool decodeAttr (String name, String ns, String prefix, String text,
                         bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        protected virtual
        void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        protected virtual
        bool decodeContent (XmlTextReader reader,
                            XBContext xbContext,
                            bool decodeAllContent)
        {
            try {
            // Process content elements
                bool hasMoreContent;
                // An empty element has no children to move to, so the code falls through to the
                // final else and throws XBOccurrencesException(0), because the required elements
                // are missing.
                if (elementEmpty) {
                    hasMoreContent = false;
                }
                else {
                    // Moves to the first child element; a false result means the end tag came
                    // first.
                    hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
                }
                if (hasMoreContent) {
                    String localName = null;
                    String namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;

                    // Bezug is optional: if the first child is not Bezug, nothing is consumed and
                    // the same name is tried next as EingabeMessageId.
                    if (hasMoreContent &&
                        XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0],
                                                    namespaceURI, localName)) {
                        xbContext.decodeSchemaLocationAttrs (reader);
                        String text = reader.ReadString ();
                        bezug = BezugTyp.decode (text, xbContext);
                        _set_bezug = true;
                        hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
                        // localName and namespaceURI are refreshed after each consumed element, so
                        // the next check compares against the new current element.
                        if (hasMoreContent) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }

                    {
                    int eingabeMessageId_oc = 0;
                    // Each decode replaces any earlier list with a new one, so repeated decodes do
                    // not accumulate items.
                    eingabeMessageId = new List<string>();
                    if (hasMoreContent &&
                        XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1],
                                                 namespaceURI, localName)) {

                        // Consumes consecutive EingabeMessageId elements until content ends or a
                        // different name appears; e.g. three in a row give eingabeMessageId_oc 3
                        // and leave the reader on the element that follows them.
                        for (;;) {
                            xbContext.decodeSchemaLocationAttrs (reader);
                            String itemText = reader.ReadString ();
                            String item = EingabeMessageIdTyp.decode (itemText, xbContext);
                            eingabeMessageId.Add (item);
                            eingabeMessageId_oc++;
                            hasMoreContent = XMLStreamHelper.moveToContentElement (reader);
                            if (!hasMoreContent) {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                            if (!XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1],
                                                    namespaceURI, localName)) {
                                break;
                            }
                        }
                    }

                    // At least one EingabeMessageId is required; when no content is left the count
                    // error is raised, e.g. content holding only Bezug throws
                    // XBOccurrencesException(0, "eingabeMessageId").
                    if (eingabeMessageId_oc < 1 && !hasMoreContent) {
                            throw new XBOccurrencesException (eingabeMessageId_oc, "eingabeMessageId");
                        }

                    // When content remains but no EingabeMessageId was found, the element in its
                    // place is reported as unexpected, e.g. a Firmenbuchnummer directly after
                    // Bezug.
                    if (eingabeMessageId_oc == 0 && hasMoreContent) {
                        throw new XBUnexpectedElementException (namespaceURI, localName);
                        }
                    }

                    // Firmenbuchnummer, Aktenzeichen and Dienststellendaten are each required
                    // once, in this order; a wrong name raises an unexpected-element error, and
                    // the end of content raises an occurrence error that names the missing field.
                    if (hasMoreContent &&
                        XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[2],
                                                    namespaceURI, localName)) {
                        firmenbuchnummer = new FirmenbuchnummerTyp ();
                        xbContext.decodeSchemaLocationAttrs (reader);
                        // The child decodes its own attributes and content; the two false
                        // arguments mark it as neither nilled nor defaulted.
                        firmenbuchnummer.decode (reader, xbContext, false, false);
                        hasMoreContent = XMLStreamHelper.moveToContentElement (
                                                    reader);
                        if (hasMoreContent) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (hasMoreContent) {
                            throw new XBUnexpectedElementException (namespaceURI, localName);
                        }
                        throw new XBOccurrencesException (0, "firmenbuchnummer");
                    }

                    if (hasMoreContent &&
                        XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[3],
                                                    namespaceURI, localName)) {
                        aktenzeichen = new AktenzeichenTyp ();
                        xbContext.decodeSchemaLocationAttrs (reader);
                        aktenzeichen.decode (reader, xbContext, false, false);
                        hasMoreContent = XMLStreamHelper.moveToContentElement (
                                                    reader);
                        if (hasMoreContent) {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else {
                        if (hasMoreContent) {
                            throw new XBUnexpectedElementException (namespaceURI, localName);
                        }
                        throw new XBOccurrencesException (0, "aktenzeichen");
                    }

                    if (hasMoreContent &&
                        XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[4],
                                                    namespaceURI, localName)) {
                        dienststellendaten = new GerichtsdatenTyp ();
                        xbContext.decodeSchemaLocationAttrs (reader);
                        dienststellendaten.decode (reader, xbContext, false, false);
                        // No name refresh follows this last element, because the trailing check
                        // below reads its position straight from the reader.
                        hasMoreContent = XMLStreamHelper.moveToContentElement (
                                                    reader);
                    }
                    else {
                        if (hasMoreContent) {
                            throw new XBUnexpectedElementException (namespaceURI, localName);
                        }
                        throw new XBOccurrencesException (0, "dienststellendaten");
                    }

                    // When the whole element is being decoded, any sibling after
                    // Dienststellendaten is rejected; decode always passes true here.
                    if (decodeAllContent && hasMoreContent) {
                        throw new XBUnexpectedElementException (reader.NamespaceURI,
                                                       reader.LocalName);
                    }
                }
                else {
                    // Reached when the element has no child elements at all.
                    throw new XBOccurrencesException (0);
                }
                // With decodeAllContent true, this value is always false by the time it is
                // returned, because remaining content has already thrown.
                return hasMoreContent;

            }
            catch (XmlException ex) {
                throw new XBException (ex.ToString(), ex);
            }
        }

        protected virtual
        void encodeContent (XBXmlEncoder encoder,
                            XBContext xbContext)
        {
            // Elements are written in the same order decodeContent reads them, starting with the
            // optional Bezug.
            if (_set_bezug) {
                encoder.encodeStartElement ("Bezug",
                                           _ErvFdbAusgang.NS_URI,
                                           _ErvFdbAusgang.NS_PREFIX);
                String text = BezugTyp.encode (bezug, xbContext);
                encoder.encodeChars (text);
                encoder.encodeEndElement ();
            }

            // The list must hold at least one item; Bezug may already have been written to the
            // encoder by this point. The exception carries the count, which is 0 for both null and
            // empty.
            if (eingabeMessageId == null || eingabeMessageId.Count < 1) {
                throw new XBOccurrencesException (eingabeMessageId == null ? 0 : eingabeMessageId.Count);
            }

            if (eingabeMessageId != null) {
                IEnumerator<string> enumeration = eingabeMessageId.GetEnumerator ();
                while (enumeration.MoveNext ()) {
                    String item = enumeration.Current;
                    encoder.encodeStartElement ("EingabeMessageId",
                                               _ErvFdbAusgang.NS_URI,
                                               _ErvFdbAusgang.NS_PREFIX);
                    String text = EingabeMessageIdTyp.encode (item, xbContext);
                    encoder.encodeChars (text);
                    encoder.encodeEndElement ();
                }
                }

            // Each required child is checked just before its element is started, so a missing
            // child stops encoding partway through the output.
            if (firmenbuchnummer == null) {
                throw new XBException ("field firmenbuchnummer not set");
            }
            encoder.encodeStartElement ("Firmenbuchnummer",
                                       _ErvFdbAusgang.NS_URI,
                                          _ErvFdbAusgang.NS_PREFIX);
            firmenbuchnummer.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement ();

            if (aktenzeichen == null) {
                throw new XBException ("field aktenzeichen not set");
            }
            encoder.encodeStartElement ("Aktenzeichen",
                                       _ErvFdbAusgang.NS_URI,
                                          _ErvFdbAusgang.NS_PREFIX);
            aktenzeichen.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement ();

            if (dienststellendaten == null) {
                throw new XBException ("field dienststellendaten not set");
            }
            encoder.encodeStartElement ("Dienststellendaten",
                                       _ErvFdbAusgang.NS_URI,
                                          _ErvFdbAusgang.NS_PREFIX);
            dienststellendaten.encode (encoder, xbContext, null, false);
            encoder.encodeEndElement ();
        }

        public virtual
        void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces (reader);

              // Emptiness is recorded while the reader still sits on the element node, because the
              // attribute loop below moves the reader onto attribute nodes.
              elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

              for (bool moreAttrs = reader.MoveToFirstAttribute ();
                   moreAttrs;
                   moreAttrs = reader.MoveToNextAttribute ()) {
                  String aValue = reader.Value;
                  String aUri = reader.NamespaceURI;
                  String aName = reader.LocalName;
                  String aPrefix = reader.Prefix;
                  // Attributes in the xsi and xmlns namespaces are skipped; the rest go to
                  // decodeAttr, which ignores them here.
                  if (aUri.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                      aUri.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) {
                      decodeAttr (aName, aUri, aPrefix, aValue, null, xbContext);
                  }
              }
              validateAttrs (null);

              // A nilled element must be empty; its content is not decoded, and the fields keep
              // whatever they held before.
              if (isNilled) {
                  XMLStreamHelper.assertEmptyElement (reader);
                  return;
              }

              // Process element content
              decodeContent (reader, xbContext, true);
        }

        public virtual
        void encode (XBXmlEncoder encoder,
                     XBContext xbContext,
                     XBQualifiedName elemDeclType,
                     bool ignoreContent)
        {
            base.encodeNamespaces (encoder);
            // xsi:type is emitted only when the caller passes a non-null declared type that
            // differs from this element's own type.
            if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
                encoder.encodeXsiType (XSD_TYPE);
            }
            encodeAttrs (encoder, xbContext);
            // Attributes are written before xsi:nil, so a nilled element still carries them but no
            // child content.
            if (ignoreContent) {
                encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance","xsi", "true");
                return;
            }

            // Encode our content
            encodeContent (encoder, xbContext);
        }
    }
}
