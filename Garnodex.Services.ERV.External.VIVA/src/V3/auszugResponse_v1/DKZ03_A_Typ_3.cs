/*
 * Holds five optional string elements of one fixed sequence, each kept as a value field plus a
 * matching _set flag, and reads and writes them as XML in the order given by particleInfo. decode
 * consumes matching elements in that order, starting from the reader's current element, and stops
 * testing once the input leaves that order or runs out. encode writes only the elements whose flag
 * is true, in the same order, so its output reads back through decode. acceptsElem tests a name
 * against all five without regard to order. The get methods and the properties throw XBException
 * until the matching flag is set.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1
{
    /// <summary class="EmbeddedClass" xlink:href="/mnt/docs/firmenbuch/auszugResponse_v1.dtd#DKZ03_A_Typ_3">
    /// <para>
    ///  <p class="para">Element <i class="element">DKZ03_A_Typ_3</i> is an enclosure of the type <code class="literal">DKZ03_A_Typ_3</code>.
    /// </p>
    ///  <ul>
    ///   <li class="listitem">
    ///    <p class="para">Type <code class="literal">DKZ03_A_Typ_3</code> specifies this element as having the anonymous type <code class="literal">[anonymous]</code>.</p>
    ///   </li>
    ///   <li class="listitem">
    ///    <p class="para">Type <code class="literal">DKZ03_A_Typ_3</code> is an enclosure of a subelement of type <code class="literal">string</code>.</p>
    ///   </li>
    ///  </ul>
    /// <br/>
    ///  <br/><b>Schemakomponententhema: </b>Element
    /// </para>
    /// </summary>
    /// <summary>
    /// 
    /// <p>name: DKZ03_A_Typ_3</p>
    /// <br/><br/><p>location: /mnt/docs/firmenbuch/auszugResponse_v1.dtd#DKZ03_A_Typ_3</p>
    /// </summary>
    public class DKZ03_A_Typ_3
    {
        /// <summary>
        /// Qualified name representing type DKZ03_A_Typ_3 in the XML wire format
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "DKZ03_A_Typ_3");
        /// <summary>
        /// Element names in sequence order. decode tests index 0 to 4 once each in this order, so
        /// reordering these entries changes which input sequences are accepted; encode repeats the
        /// same order in its own code.
        /// </summary>
        protected static object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZUSTELLANWEISUNG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "STRASSE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "HAUSNUMMER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "STIEGE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TUERNUMMER") };

        /// <summary>
        /// True when the namespace and local name equal any one of the five names. Unlike decode,
        /// it ignores order: STIEGE is accepted here even when none of the other four names has
        /// been seen.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName)
        {
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
                return true;
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
                return true;
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNs, elemLocalName))
                return true;
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], elemNs, elemLocalName))
                return true;
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], elemNs, elemLocalName))
                return true;
            return false;
        }

        protected bool elementEmpty;

        /// <summary class="EmbeddedClass" xlink:href="/mnt/docs/firmenbuch/auszugResponse_v1.dtd#DKZ03_A_Typ_3-ZUSTELLANWEISUNG">
        /// <para>
        ///  <p class="para">Element <i class="element">ZUSTELLANWEISUNG</i> is of the type <code class="literal">string</code> from schema <code class="literal">http://www.w3.org/2001/XMLSchema</code></p>
        ///  <br/><b>Element type: </b><code class="literal">string</code>
        ///  <br/><b>Masse: </b>unbeschränkt
        /// </para>
        /// </summary>
        /// <summary>
        /// 
        /// <p>name: ZUSTELLANWEISUNG</p>
        /// <br/><br/><p>type: string</p>
        /// </summary>
        protected string zUSTELLANWEISUNG;
        /// <summary>
        /// Marks ZUSTELLANWEISUNG as present. The getter, the property and encode go by this flag,
        /// not by whether the string is null, so a value set to null still counts as present.
        /// </summary>
        protected bool _set_zUSTELLANWEISUNG;
        /// <summary>
        /// Throws XBException while the flag is false. Callers should test isSetZUSTELLANWEISUNG
        /// first when the element may be absent.
        /// </summary>
        public string getZUSTELLANWEISUNG()
        {
            if (!_set_zUSTELLANWEISUNG)
                throw new XBException("field zUSTELLANWEISUNG not set");
            return zUSTELLANWEISUNG;
        }
        public bool isSetZUSTELLANWEISUNG()
        {
            return _set_zUSTELLANWEISUNG;
        }
        public void setZUSTELLANWEISUNG(string value)
        {
            zUSTELLANWEISUNG = value;
            _set_zUSTELLANWEISUNG = true;
        }
        /// <summary>
        /// Clears only the flag. The old string stays in the field, but the getter now throws and
        /// encode omits the element.
        /// </summary>
        public void setZUSTELLANWEISUNG()
        {
            _set_zUSTELLANWEISUNG = false;
        }
        /// <summary>
        /// Uses the same field and flag as the get and set methods, so the two access styles can be
        /// mixed freely.
        /// </summary>
        public string ZUSTELLANWEISUNG
        {
            get
            {
                if (!_set_zUSTELLANWEISUNG)
                    throw new XBException("field zUSTELLANWEISUNG not set");
                return zUSTELLANWEISUNG;
            }
            set
            {
                zUSTELLANWEISUNG = value;
                _set_zUSTELLANWEISUNG = true;
            }
        }

        /// <summary class="EmbeddedClass" xlink:href="/mnt/docs/firmenbuch/auszugResponse_v1.dtd#DKZ03_A_Typ_3-STRASSE">
        /// <para>
        ///  <p class="para">Element <i class="element">STRASSE</i> is of the type <code class="literal">string</code> from schema <code class="literal">http://www.w3.org/2001/XMLSchema</code></p>
        ///  <br/><b>Element type: </b><code class="literal">string</code>
        ///  <br/><b>Masse: </b>unbeschränkt
        /// </para>
        /// </summary>
        /// <summary>
        /// 
        /// <p>name: STRASSE</p>
        /// <br/><br/><p>type: string</p>
        /// </summary>
        protected string sTRASSE;
        /// <summary>
        /// Same presence rule as for ZUSTELLANWEISUNG: the getter, the property and encode all go
        /// by this flag.
        /// </summary>
        protected bool _set_sTRASSE;
        public string getSTRASSE()
        {
            if (!_set_sTRASSE)
                throw new XBException("field sTRASSE not set");
            return sTRASSE;
        }
        public bool isSetSTRASSE()
        {
            return _set_sTRASSE;
        }
        public void setSTRASSE(string value)
        {
            sTRASSE = value;
            _set_sTRASSE = true;
        }
        /// <summary>
        /// Clears the flag only. sTRASSE keeps its old string, but reads throw and encode skips the
        /// element.
        /// </summary>
        public void setSTRASSE()
        {
            _set_sTRASSE = false;
        }
        public string STRASSE
        {
            get
            {
                if (!_set_sTRASSE)
                    throw new XBException("field sTRASSE not set");
                return sTRASSE;
            }
            set
            {
                sTRASSE = value;
                _set_sTRASSE = true;
            }
        }

        /// <summary class="EmbeddedClass" xlink:href="/mnt/docs/firmenbuch/auszugResponse_v1.dtd#DKZ03_A_Typ_3-HAUSNUMMER">
        /// <para>
        ///  <p class="para">Element <i class="element">HAUSNUMMER</i> is of the type <code class="literal">string</code> from schema <code class="literal">http://www.w3.org/2001/XMLSchema</code></p>
        ///  <br/><b>Element type: </b><code class="literal">string</code>
        ///  <br/><b>Masse: </b>unbeschränkt
        /// </para>
        /// </summary>
        /// <summary>
        /// 
        /// <p>name: HAUSNUMMER</p>
        /// <br/><br/><p>type: string</p>
        /// </summary>
        protected string hAUSNUMMER;
        /// <summary>
        /// Presence flag for HAUSNUMMER, checked by the getter, the property and encode.
        /// </summary>
        protected bool _set_hAUSNUMMER;
        public string getHAUSNUMMER()
        {
            if (!_set_hAUSNUMMER)
                throw new XBException("field hAUSNUMMER not set");
            return hAUSNUMMER;
        }
        public bool isSetHAUSNUMMER()
        {
            return _set_hAUSNUMMER;
        }
        public void setHAUSNUMMER(string value)
        {
            hAUSNUMMER = value;
            _set_hAUSNUMMER = true;
        }
        /// <summary>
        /// Clears the flag only. The stored string remains, but it is neither readable nor encoded
        /// until set again.
        /// </summary>
        public void setHAUSNUMMER()
        {
            _set_hAUSNUMMER = false;
        }
        public string HAUSNUMMER
        {
            get
            {
                if (!_set_hAUSNUMMER)
                    throw new XBException("field hAUSNUMMER not set");
                return hAUSNUMMER;
            }
            set
            {
                hAUSNUMMER = value;
                _set_hAUSNUMMER = true;
            }
        }

        /// <summary class="EmbeddedClass" xlink:href="/mnt/docs/firmenbuch/auszugResponse_v1.dtd#DKZ03_A_Typ_3-STIEGE">
        /// <para>
        ///  <p class="para">Element <i class="element">STIEGE</i> is of the type <code class="literal">string</code> from schema <code class="literal">http://www.w3.org/2001/XMLSchema</code></p>
        ///  <br/><b>Element type: </b><code class="literal">string</code>
        ///  <br/><b>Masse: </b>unbeschränkt
        /// </para>
        /// </summary>
        /// <summary>
        /// 
        /// <p>name: STIEGE</p>
        /// <br/><br/><p>type: string</p>
        /// </summary>
        protected string sTIEGE;
        /// <summary>
        /// Presence flag for STIEGE, checked by the getter, the property and encode.
        /// </summary>
        protected bool _set_sTIEGE;
        public string getSTIEGE()
        {
            if (!_set_sTIEGE)
                throw new XBException("field sTIEGE not set");
            return sTIEGE;
        }
        public bool isSetSTIEGE()
        {
            return _set_sTIEGE;
        }
        public void setSTIEGE(string value)
        {
            sTIEGE = value;
            _set_sTIEGE = true;
        }
        /// <summary>
        /// Clears the flag only. The stored string remains, but reads throw and encode omits
        /// STIEGE.
        /// </summary>
        public void setSTIEGE()
        {
            _set_sTIEGE = false;
        }
        public string STIEGE
        {
            get
            {
                if (!_set_sTIEGE)
                    throw new XBException("field sTIEGE not set");
                return sTIEGE;
            }
            set
            {
                sTIEGE = value;
                _set_sTIEGE = true;
            }
        }

        /// <summary class="EmbeddedClass" xlink:href="/mnt/docs/firmenbuch/auszugResponse_v1.dtd#DKZ03_A_Typ_3-TUERNUMMER">
        /// <para>
        ///  <p class="para">Element <i class="element">TUERNUMMER</i> is of the type <code class="literal">string</code> from schema <code class="literal">http://www.w3.org/2001/XMLSchema</code></p>
        ///  <br/><b>Element type: </b><code class="literal">string</code>
        ///  <br/><b>Masse: </b>unbeschränkt
        /// </para>
        /// </summary>
        /// <summary>
        /// 
        /// <p>name: TUERNUMMER</p>
        /// <br/><br/><p>type: string</p>
        /// </summary>
        protected string tUERNUMMER;
        /// <summary>
        /// Presence flag for TUERNUMMER, checked by the getter, the property and encode.
        /// </summary>
        protected bool _set_tUERNUMMER;
        public string getTUERNUMMER()
        {
            if (!_set_tUERNUMMER)
                throw new XBException("field tUERNUMMER not set");
            return tUERNUMMER;
        }
        public bool isSetTUERNUMMER()
        {
            return _set_tUERNUMMER;
        }
        public void setTUERNUMMER(string value)
        {
            tUERNUMMER = value;
            _set_tUERNUMMER = true;
        }
        /// <summary>
        /// Clears the flag only. The stored string remains, but reads throw and encode omits
        /// TUERNUMMER.
        /// </summary>
        public void setTUERNUMMER()
        {
            _set_tUERNUMMER = false;
        }
        public string TUERNUMMER
        {
            get
            {
                if (!_set_tUERNUMMER)
                    throw new XBException("field tUERNUMMER not set");
                return tUERNUMMER;
            }
            set
            {
                tUERNUMMER = value;
                _set_tUERNUMMER = true;
            }
        }

        /// <summary>
        /// Expects the reader on the first candidate element. Each of the five names gets exactly
        /// one chance, in particleInfo order, and a match sets its field and flag. Example: with
        /// HAUSNUMMER followed by STRASSE, checks 0 and 1 fail, HAUSNUMMER is read at check 2, and
        /// STRASSE is never tested again, so the reader is left on it. Flags of elements not found
        /// keep whatever state they had before the call.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            try
            {
                string currLocalName = null;
                string currNs = null;
                // Takes the name of the node the reader is on now, for the first test. It is
                // refreshed after each consumed element.
                currLocalName = reader.LocalName;
                currNs = reader.NamespaceURI;
                // Turns false once moveToContentElement reports no further element, which skips
                // every remaining test.
                bool more = true;
                if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], currNs, currLocalName))
                {
                    // The context call comes before ReadString, because ReadString moves the
                    // reader off the start tag and its attributes.
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // ReadString concatenates the element's text content and leaves the reader on
                    // its end tag.
                    string item = reader.ReadString();
                    zUSTELLANWEISUNG = item;
                    _set_zUSTELLANWEISUNG = true;
                    // Advances to the next element. When this returns false, the current name is
                    // not refreshed and all later tests are skipped.
                    more = XMLStreamHelper.moveToContentElement(reader);
                    if (more)
                    {
                        currLocalName = reader.LocalName;
                        currNs = reader.NamespaceURI;
                    }
                }
                // Runs even when the previous test failed, since each element is optional. In that
                // case currLocalName still holds the unconsumed name, so it is tested against
                // STRASSE.
                if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], currNs, currLocalName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string item = reader.ReadString();
                    sTRASSE = item;
                    _set_sTRASSE = true;
                    more = XMLStreamHelper.moveToContentElement(reader);
                    if (more)
                    {
                        currLocalName = reader.LocalName;
                        currNs = reader.NamespaceURI;
                    }
                }
                if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], currNs, currLocalName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string item = reader.ReadString();
                    hAUSNUMMER = item;
                    _set_hAUSNUMMER = true;
                    more = XMLStreamHelper.moveToContentElement(reader);
                    if (more)
                    {
                        currLocalName = reader.LocalName;
                        currNs = reader.NamespaceURI;
                    }
                }
                if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], currNs, currLocalName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string item = reader.ReadString();
                    sTIEGE = item;
                    _set_sTIEGE = true;
                    more = XMLStreamHelper.moveToContentElement(reader);
                    if (more)
                    {
                        currLocalName = reader.LocalName;
                        currNs = reader.NamespaceURI;
                    }
                }
                if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], currNs, currLocalName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string item = reader.ReadString();
                    tUERNUMMER = item;
                    _set_tUERNUMMER = true;
                    // This is the last test, so only more is updated. The reader ends on whatever
                    // follows TUERNUMMER.
                    more = XMLStreamHelper.moveToContentElement(reader);
                }
            }
            catch (XmlException xe)
            {
                // XmlException is wrapped in XBException, with the full exception text as the
                // message and the original as the inner exception, so XML errors reach callers as
                // XBException.
                throw new XBException(xe.ToString(), xe);
            }
        }

        /// <summary>
        /// Writes child elements only, with no wrapper element and no attributes. Each set field
        /// becomes a start tag, its text and an end tag, in the order decode reads them. Example:
        /// with only STRASSE and TUERNUMMER set, two elements are written, STRASSE first.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (_set_zUSTELLANWEISUNG)
            {
                string av = this.zUSTELLANWEISUNG;
                encoder.encodeStartElement("ZUSTELLANWEISUNG", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                encoder.encodeChars(av);
                encoder.encodeEndElement();
            }
            if (_set_sTRASSE)
            {
                string av = this.sTRASSE;
                encoder.encodeStartElement("STRASSE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                encoder.encodeChars(av);
                encoder.encodeEndElement();
            }
            if (_set_hAUSNUMMER)
            {
                string av = this.hAUSNUMMER;
                encoder.encodeStartElement("HAUSNUMMER", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                encoder.encodeChars(av);
                encoder.encodeEndElement();
            }
            if (_set_sTIEGE)
            {
                string av = this.sTIEGE;
                encoder.encodeStartElement("STIEGE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                encoder.encodeChars(av);
                encoder.encodeEndElement();
            }
            if (_set_tUERNUMMER)
            {
                string av = this.tUERNUMMER;
                encoder.encodeStartElement("TUERNUMMER", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                encoder.encodeChars(av);
                encoder.encodeEndElement();
            }
        }

        /// <summary>
        /// Starts with all five flags false, so every getter throws and encode writes nothing until
        /// a value is set or decoded.
        /// </summary>
        public DKZ03_A_Typ_3()
        {
        }
    }
}
