/*
 * Binds an element that carries four optional attributes and, as content, any number of
 * BEZEICHNUNG strings followed by an optional AUSLAND string. decode reads namespaces, the
 * empty-element state and the attributes (through decodeAttr), then either checks a nil element
 * for emptiness or reads the children through decodeContent. encode mirrors this: namespaces, an
 * optional xsi:type, encodeAttrs, then either xsi:nil or encodeContent. Scalar values pair with
 * _set flags that gate the getters and the encoders, while the BEZEICHNUNG list counts as set
 * whenever it is non-null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.auszugResponse_v1
{
    /// <summary class="EmbeddedClass" xlink:href="/mnt/docs/firmenbuch/auszugResponse_v1.dtd#FI_DKZ02_A_Typ">
    /// <para>
    ///  <p class="para">Element <i class="element">FI_DKZ02_A_Typ</i> is an enclosure of the type <code class="literal">FI_DKZ02_A_Typ</code>.
    /// </p>
    ///  <ul>
    ///   <li class="listitem">
    ///    <p class="para">Type <code class="literal">FI_DKZ02_A_Typ</code> specifies this element as having the anonymous type <code class="literal">[anonymous]</code>.</p>
    ///   </li>
    ///   <li class="listitem">
    ///    <p class="para">Type <code class="literal">FI_DKZ02_A_Typ</code> is an enclosure of a subelement of type <code class="literal">FI_DKZ02_A_Typ</code>.</p>
    ///   </li>
    ///  </ul>
    /// <br/>
    ///  <br/><b>Schemakomponententhema: </b>Element
    /// </para>
    /// </summary>
    /// <summary>
    /// 
    /// <p>name: FI_DKZ02_A_Typ</p>
    /// <br/><br/><p>location: /mnt/docs/firmenbuch/auszugResponse_v1.dtd#FI_DKZ02_A_Typ</p>
    /// </summary>
    public class FI_DKZ02_A_Typ : XBComplexType
    {
        /// <summary>
        /// Qualified name representing type FI_DKZ02_A_Typ in the XML wire format
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FI_DKZ02_A_Typ");
        /// <summary>
        /// Child element names in sequence order: a run of any length of index 0 first, then at
        /// most one index 1. decodeContent follows this order.
        /// </summary>
        protected static object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "BEZEICHNUNG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AUSLAND") };


        /// <summary>
        /// Empty hook, so no attribute is required. decode calls it with null flags, because
        /// decodeAttr records no presence flags.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary class="EmbeddedClass" xlink:href="/mnt/docs/firmenbuch/auszugResponse_v1.dtd#FI_DKZ02_A_Typ-VNR">
        /// <para>
        ///  <p class="para">Attribute <i class="attribute">VNR</i> is of the type <code class="literal">string</code> from schema <code class="literal">http://www.w3.org/2001/XMLSchema</code></p>
        ///  <br/><b>Attribute type: </b><code class="literal">string</code>
        ///  <br/><b>Masse: </b>unbeschränkt
        /// </para>
        /// </summary>
        /// <summary>
        /// 
        /// <p>name: VNR</p>
        /// <br/><br/><p>type: string</p>
        /// </summary>
        protected string vNR;
        /// <summary>
        /// Presence flag for VNR. The getter, the property and encodeAttrs go by it, not by whether
        /// vNR is null.
        /// </summary>
        protected bool _set_vNR;
        public string getVNR()
        {
            if (!_set_vNR)
                throw new XBException("field vNR not set");
            return vNR;
        }
        public bool isSetVNR()
        {
            return _set_vNR;
        }
        public void setVNR(string value)
        {
            vNR = value;
            _set_vNR = true;
        }
        /// <summary>
        /// Clears the flag only. vNR keeps its old string, but reads throw and the attribute is not
        /// written.
        /// </summary>
        public void setVNR()
        {
            _set_vNR = false;
        }
        public string VNR
        {
            get
            {
                if (!_set_vNR)
                    throw new XBException("field vNR not set");
                return vNR;
            }
            set
            {
                vNR = value;
                _set_vNR = true;
            }
        }

        /// <summary class="EmbeddedClass" xlink:href="/mnt/docs/firmenbuch/auszugResponse_v1.dtd#FI_DKZ02_A_Typ-AUFRECHT">
        /// <para>
        ///  <p class="para">Attribute <i class="attribute">AUFRECHT</i> is of the type <code class="literal">boolean</code> from schema <code class="literal">http://www.w3.org/2001/XMLSchema</code></p>
        ///  <br/><b>Attribute type: </b><code class="literal">boolean</code>
        ///  <br/><b>Masse: </b>unbeschränkt
        /// </para>
        /// </summary>
        /// <summary>
        /// 
        /// <p>name: AUFRECHT</p>
        /// <br/><br/><p>type: boolean</p>
        /// </summary>
        protected bool aUFRECHT;
        /// <summary>
        /// A bool cannot show absence, and false is also its default value, so this flag alone
        /// tells an unset AUFRECHT from one set to false.
        /// </summary>
        protected bool _set_aUFRECHT;
        public bool getAUFRECHT()
        {
            if (!_set_aUFRECHT)
                throw new XBException("field aUFRECHT not set");
            return aUFRECHT;
        }
        public bool isSetAUFRECHT()
        {
            return _set_aUFRECHT;
        }
        public void setAUFRECHT(bool value)
        {
            aUFRECHT = value;
            _set_aUFRECHT = true;
        }
        /// <summary>
        /// Unsets AUFRECHT. The stored bool stays, but encodeAttrs omits the attribute and reads
        /// throw.
        /// </summary>
        public void setAUFRECHT()
        {
            _set_aUFRECHT = false;
        }
        public bool AUFRECHT
        {
            get
            {
                if (!_set_aUFRECHT)
                    throw new XBException("field aUFRECHT not set");
                return aUFRECHT;
            }
            set
            {
                aUFRECHT = value;
                _set_aUFRECHT = true;
            }
        }

        /// <summary class="EmbeddedClass" xlink:href="/mnt/docs/firmenbuch/auszugResponse_v1.dtd#FI_DKZ02_A_Typ-MIT_FIRMA_GELOESCHT_DURCH_VNR">
        /// <para>
        ///  <p class="para">Attribute <i class="attribute">MIT_FIRMA_GELOESCHT_DURCH_VNR</i> is of the type <code class="literal">string</code> from schema <code class="literal">http://www.w3.org/2001/XMLSchema</code></p>
        ///  <br/><b>Attribute type: </b><code class="literal">string</code>
        ///  <br/><b>Masse: </b>unbeschränkt
        ///  <br/><b>Möglicher Wert: </b><code class="literal">MIT_052290281</code>
        /// </para>
        /// </summary>
        /// <summary>
        /// 
        /// <p>name: MIT_FIRMA_GELOESCHT_DURCH_VNR</p>
        /// <br/><br/><p>type: string</p>
        /// </summary>
        protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
        /// <summary>
        /// Same flag rule as VNR: it gates the getter, the property and encodeAttrs.
        /// </summary>
        protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        public string getMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
                throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
            return mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
        }
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value)
        {
            mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
        }
        /// <summary>
        /// Clears the flag only. The old string stays, but it is no longer readable or written as
        /// an attribute.
        /// </summary>
        public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
        {
            _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
        }
        public string MIT_FIRMA_GELOESCHT_DURCH_VNR
        {
            get
            {
                if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
                    throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
                return mIT_FIRMA_GELOESCHT_DURCH_VNR;
            }
            set
            {
                mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
                _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
            }
        }

        /// <summary class="EmbeddedClass" xlink:href="/mnt/docs/firmenbuch/auszugResponse_v1.dtd#FI_DKZ02_A_Typ-MIT_ZWL_GELOESCHT_DURCH_VNR">
        /// <para>
        ///  <p class="para">Attribute <i class="attribute">MIT_ZWL_GELOESCHT_DURCH_VNR</i> is of the type <code class="literal">string</code> from schema <code class="literal">http://www.w3.org/2001/XMLSchema</code></p>
        ///  <br/><b>Attribute type: </b><code class="literal">string</code>
        ///  <br/><b>Masse: </b>unbeschränkt
        ///  <br/><b>Möglicher Wert: </b><code class="literal">MIT_052290281</code>
        /// </para>
        /// </summary>
        /// <summary>
        /// 
        /// <p>name: MIT_ZWL_GELOESCHT_DURCH_VNR</p>
        /// <br/><br/><p>type: string</p>
        /// </summary>
        protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
        /// <summary>
        /// Same flag rule as VNR: it gates the getter, the property and encodeAttrs.
        /// </summary>
        protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        public string getMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
                throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
            return mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
        }
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value)
        {
            mIT_ZWL_GELOESCHT_DURCH_VNR = value;
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
        }
        /// <summary>
        /// Clears the flag only. The old string stays, but it is no longer readable or written as
        /// an attribute.
        /// </summary>
        public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
        {
            _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
        }
        public string MIT_ZWL_GELOESCHT_DURCH_VNR
        {
            get
            {
                if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
                    throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
                return mIT_ZWL_GELOESCHT_DURCH_VNR;
            }
            set
            {
                mIT_ZWL_GELOESCHT_DURCH_VNR = value;
                _set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
            }
        }

        /// <summary>
        /// Set by decode when the element is self-closing. decodeContent reads it to skip child
        /// parsing, so decodeContent relies on decode having run first for the same element.
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// Returns true when the attribute was stored and false for any other name. A match needs
        /// both the local name and this namespace, so an unprefixed attribute, whose namespace is
        /// empty, never matches. The flags array is not used here.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            if (name.CompareTo("VNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
            {
                vNR = text;
                _set_vNR = true;
                return true;
            }
            if (name.CompareTo("AUFRECHT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
            {
                // Whitespace is collapsed before parsing, so padded text such as " true " is
                // parsed as true.
                text = XBSimpleType.whitespaceCollapse(text);
                aUFRECHT = XBSimpleType.parseBoolean(text);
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

            // For an unknown attribute nothing is stored. decode ignores this result, so such
            // attributes are dropped without error.
            return false;
        }

        /// <summary>
        /// Writes each set attribute in a fixed order. encode calls this before encodeContent,
        /// because attributes belong to the start tag.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (_set_vNR)
            {
                string av = this.vNR;
                encoder.encodeAttr("VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, av);
            }
            if (_set_aUFRECHT)
            {
                // The bool is written as the literal text true or false, which decodeAttr reads
                // back through parseBoolean.
                string av = this.aUFRECHT ? "true" : "false";
                encoder.encodeAttr("AUFRECHT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, av);
            }
            if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
            {
                string av = this.mIT_FIRMA_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, av);
            }
            if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
            {
                string av = this.mIT_ZWL_GELOESCHT_DURCH_VNR;
                encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, av);
            }
        }

        /// <summary class="EmbeddedClass" xlink:href="/mnt/docs/firmenbuch/auszugResponse_v1.dtd#FI_DKZ02_A_Typ-BEZEICHNUNG">
        /// <para>
        ///  <p class="para">Element <i class="element">BEZEICHNUNG</i> is of the type <code class="literal">string</code> from schema <code class="literal">http://www.w3.org/2001/XMLSchema</code></p>
        ///  <br/><b>Element type: </b><code class="literal">string</code>
        ///  <br/><b>Masse: </b>unbeschränkt
        ///  <br/><b>Maximales Auftreten: </b>unbeschränkt
        /// </para>
        /// </summary>
        /// <summary>
        /// 
        /// <p>name: BEZEICHNUNG</p>
        /// <br/><br/><p>type: string</p>
        /// </summary>
        protected IList<string> bEZEICHNUNG;
        /// <summary>
        /// Creates an empty list on first call. From then on isSetBEZEICHNUNG returns true, even if
        /// nothing is ever added.
        /// </summary>
        public IList<string>  getBEZEICHNUNG()
        {
            if (bEZEICHNUNG == null)
                bEZEICHNUNG = new List<string> ();
            return bEZEICHNUNG;
        }
        /// <summary>
        /// Presence here means only that the list exists. An empty list counts as set, but
        /// encodeContent then writes no BEZEICHNUNG element.
        /// </summary>
        public bool isSetBEZEICHNUNG()
        {
            return (bEZEICHNUNG != null);
        }

        /// <summary>
        /// Drops the list. The next get creates a fresh empty one.
        /// </summary>
        public void unsetBEZEICHNUNG()
        {
            bEZEICHNUNG = null;
        }
        /// <summary>
        /// Read-only property. Callers change the content by editing the returned list, which is
        /// the stored one.
        /// </summary>
        public IList<string>  BEZEICHNUNG
        {
            get
            {
                if (bEZEICHNUNG == null)
                    bEZEICHNUNG = new List<string> ();
                return bEZEICHNUNG;
            }
        }

        /// <summary class="EmbeddedClass" xlink:href="/mnt/docs/firmenbuch/auszugResponse_v1.dtd#FI_DKZ02_A_Typ-AUSLAND">
        /// <para>
        ///  <p class="para">Element <i class="element">AUSLAND</i> is of the type <code class="literal">string</code> from schema <code class="literal">http://www.w3.org/2001/XMLSchema</code></p>
        ///  <br/><b>Element type: </b><code class="literal">string</code>
        ///  <br/><b>Masse: </b>unbeschränkt
        ///  <br/><b>Möglicher Wert: </b><code class="literal">DEU</code>
        /// </para>
        /// </summary>
        /// <summary>
        /// 
        /// <p>name: AUSLAND</p>
        /// <br/><br/><p>type: string</p>
        /// </summary>
        protected string aUSLAND;
        /// <summary>
        /// Presence flag for AUSLAND, checked by the getter, the property and encodeContent.
        /// </summary>
        protected bool _set_aUSLAND;
        public string getAUSLAND()
        {
            if (!_set_aUSLAND)
                throw new XBException("field aUSLAND not set");
            return aUSLAND;
        }
        public bool isSetAUSLAND()
        {
            return _set_aUSLAND;
        }
        public void setAUSLAND(string value)
        {
            aUSLAND = value;
            _set_aUSLAND = true;
        }
        /// <summary>
        /// Clears the flag only. The stored string remains, but reads throw and encodeContent omits
        /// AUSLAND.
        /// </summary>
        public void setAUSLAND()
        {
            _set_aUSLAND = false;
        }
        public string AUSLAND
        {
            get
            {
                if (!_set_aUSLAND)
                    throw new XBException("field aUSLAND not set");
                return aUSLAND;
            }
            set
            {
                aUSLAND = value;
                _set_aUSLAND = true;
            }
        }

       
        /// <summary>
        /// Reads the children after decode has handled the attributes, and returns whether the
        /// reader still stands on an unread element. Example: BEZEICHNUNG a, BEZEICHNUNG b, AUSLAND
        /// x gives the list [a, b] and AUSLAND x. With AUSLAND before a BEZEICHNUNG, the list stays
        /// empty, AUSLAND is set, and the later BEZEICHNUNG is left over, which throws when
        /// decodeAllContent is true.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                // A self-closing element has no children, so the reader is not moved and nothing
                // below runs. In that case bEZEICHNUNG and AUSLAND keep their prior state.
                bool more = !elementEmpty ? XMLStreamHelper.moveToContentElement(reader) : false;
                if (more)
                {
                    string currLocalName = null;
                    string currNs = null;
                    currLocalName = reader.LocalName;
                    currNs = reader.NamespaceURI;
                    int occurs = 0;
                    // Replaces any list from before the call, so decoding never appends to old
                    // content. The list exists even when no BEZEICHNUNG follows.
                    bEZEICHNUNG = new List<string>();
                    if (more)
                    {
                        // Consumes consecutive BEZEICHNUNG elements only. The first other name
                        // ends the loop and is then tested against AUSLAND below.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], currNs, currLocalName))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string item = reader.ReadString();
                            bEZEICHNUNG.Add(item);
                            ++occurs;
                            more = XMLStreamHelper.moveToContentElement(reader);
                            // No further element, so the loop ends. The false more flag also skips
                            // the AUSLAND test.
                            if (!more)
                                break;
                            currLocalName = reader.LocalName;
                            currNs = reader.NamespaceURI;
                        }
                    }
                    if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], currNs, currLocalName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string item = reader.ReadString();
                        aUSLAND = item;
                        _set_aUSLAND = true;
                        more = XMLStreamHelper.moveToContentElement(reader);
                    }
                    // Anything left after the optional AUSLAND is not part of this content. With
                    // decodeAllContent true, it is reported with its namespace and local name.
                    if (decodeAllContent && more)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                return more;
            }
            catch (XmlException xe)
            {
                throw new XBException(xe.ToString(), xe);
            }
        }

        /// <summary>
        /// Writes one BEZEICHNUNG element per list item, in list order, then AUSLAND if its flag is
        /// set. This matches the order decodeContent expects.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (bEZEICHNUNG != null)
            {
                foreach (string item in bEZEICHNUNG)
                {
                    string av = item;
                    encoder.encodeStartElement("BEZEICHNUNG", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                    encoder.encodeChars(av);
                    encoder.encodeEndElement();
                }
            }
            if (_set_aUSLAND)
            {
                encoder.encodeStartElement("AUSLAND", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string av = this.aUSLAND;
                encoder.encodeChars(av);
                encoder.encodeEndElement();
            }
        }

        /// <summary>
        /// Order matters here. Namespaces and the empty-element state are read while the reader is
        /// on the start tag, before the attribute loop moves it onto attribute nodes. A nilled
        /// element still has its attributes decoded, but its content is only checked for emptiness.
        /// Content is decoded with decodeAllContent true, so any stray child element throws.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            bool attrMoreFlag = reader.MoveToFirstAttribute();
            while (attrMoreFlag)
            {
                string attrValue = reader.Value;
                string attrNs = reader.NamespaceURI;
                string attrLocalName = reader.LocalName;
                string prefix = reader.Prefix;

                // Skips xsi and namespace-declaration attributes, so only data attributes reach
                // decodeAttr.
                if (attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                    && attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(attrLocalName, attrNs, prefix, attrValue, null, xbContext);
                }

                attrMoreFlag = reader.MoveToNextAttribute();
        }

            validateAttrs(null);
            if (isNilled)
            {
                /* verify there is no content */
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Writes namespaces, then the type marker and attributes, then the content. xsi:type is
        /// written only when a declared type is passed and differs from XSD_TYPE; passing null
        /// skips it.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);

            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);

            encodeAttrs(encoder, xbContext);

            // With ignoreContent, the set attributes are still written, the element is marked
            // xsi:nil="true", and no children are written.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }

            encodeContent(encoder, xbContext);
        }

        /// <summary>
        /// Starts with all flags false and the BEZEICHNUNG list null, so nothing is encoded until
        /// values are set or decoded.
        /// </summary>
        public FI_DKZ02_A_Typ()
        {
        }
    }
}
