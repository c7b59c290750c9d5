/*
 * Holds the content of an FBBegehrenVerarbeitungResponse element and turns it to and from XML: a
 * required FBErgebnis, optional base64 Begehren, four optional checksum strings, an optional
 * Visualisierung_Grp group, optional base64 AuszugPdf and a repeated ZusatzSprache list. decode
 * skips xsi and xmlns attributes, hands any others to a hook that ignores them, then calls
 * decodeContent, which walks the children once in fixed schema order, testing each optional child
 * against the current element name and moving on after a match. encode writes namespaces, an
 * optional xsi:type or xsi:nil, then encodeContent writes the present fields in the same order.
 * Reference fields mark absence with null, while the strings use separate _set_ flags.
 * _FdbBegehrenVerarbeitungResponse holds this namespace's URI, its prefix and a prefix table.
 */
using System;
using System.Xml;
using System.Collections;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenVerarbeitungResponse
{
    public class FBBegehrenVerarbeitungResponse_ELEM : XBComplexType
    {
        /// <summary>
        /// encode compares this with the declared element type it is given and writes xsi:type only
        /// when the two differ.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "FBBegehrenVerarbeitungResponse_ELEM");
        /// <summary>
        /// Set by decode from checkEmptyElement; when true, decodeContent reads no children and
        /// throws XBOccurrencesException(0), because FBErgebnis is required.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Required child: encodeContent throws if it is null, and decodeContent throws unless it
        /// is the first child.
        /// </summary>
        protected Garnodex.Services.ERV.External.VIVA.V3.ErvFdbErgebnis.FBErgebnis_ELEM fBErgebnis;
        protected XBByteArray begehren;
        /// <summary>
        /// Each checksum string has a paired flag, so presence is the flag, not the value; a
        /// checksum set to null still counts as set.
        /// </summary>
        protected string pruefsummeBegehren;
        protected bool _set_pruefsummeBegehren;
        protected string pruefsummeAuszugPdf;
        protected bool _set_pruefsummeAuszugPdf;
        protected string pruefsummeAntrag;
        protected bool _set_pruefsummeAntrag;
        protected string pruefsummeAuszug;
        protected bool _set_pruefsummeAuszug;
        protected Visualisierung_Grp_Group visualisierung_Grp;
        protected XBByteArray auszugPdf;
        /// <summary>
        /// Null means unset; the getter and property create an empty list on demand, so reading
        /// them makes isSetZusatzSprache return true.
        /// </summary>
        protected System.Collections.Generic.IList<FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache> zusatzSprache;
        /// <summary>
        /// Index order follows decodeContent: 0 FBErgebnis in the Fdb namespace, 1 to 5 Begehren
        /// and the four checksums, 6 AuszugPdf, 7 ZusatzSprache; Visualisierung_Grp has no entry
        /// because its group matches its own elements.
        /// </summary>
        protected static object[] particleInfo = new object[] {
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "FBErgebnis"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "Begehren"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "PruefsummeBegehren"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "PruefsummeAuszugPdf"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "PruefsummeAntrag"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "PruefsummeAuszug"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "AuszugPdf"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "ZusatzSprache")
		};
        /*methods*/
        public Garnodex.Services.ERV.External.VIVA.V3.ErvFdbErgebnis.FBErgebnis_ELEM getFBErgebnis()
        {
            // Throws rather than returning null; isSetFBErgebnis tests without throwing.
            if (this.fBErgebnis == null)
                throw new XBException("field fBErgebnis not set");
            return this.fBErgebnis;
        }
        public bool isSetFBErgebnis()
        {
            return (this.fBErgebnis != null);
        }
        public void setFBErgebnis(Garnodex.Services.ERV.External.VIVA.V3.ErvFdbErgebnis.FBErgebnis_ELEM value)
        {
            this.fBErgebnis = value;
        }
        public Garnodex.Services.ERV.External.VIVA.V3.ErvFdbErgebnis.FBErgebnis_ELEM FBErgebnis
        {
            get
            {
                if (this.fBErgebnis == null)
                    throw new XBException("field fBErgebnis not set");
                return this.fBErgebnis;
            }
            set
            {
                this.fBErgebnis = value;
            }
        }

        public XBByteArray getBegehren()
        {
            // Begehren is optional, yet the getter still throws when it is absent.
            if (this.begehren == null)
                throw new XBException("field begehren not set");
            return this.begehren;
        }
        public bool isSetBegehren()
        {
            return (this.begehren != null);
        }
        public void setBegehren(XBByteArray value)
        {
            this.begehren = value;
        }
        public XBByteArray Begehren
        {
            get
            {
                if (this.begehren == null)
                    throw new XBException("field begehren not set");
                return this.begehren;
            }
            set
            {
                this.begehren = value;
            }
        }

        public string getPruefsummeBegehren()
        {
            // Tests the flag, not the value, so a value set to null is returned as null.
            if (!_set_pruefsummeBegehren)
                throw new XBException("field pruefsummeBegehren not set");
            return this.pruefsummeBegehren;
        }
        public bool isSetPruefsummeBegehren()
        {
            return _set_pruefsummeBegehren;
        }
        public void setPruefsummeBegehren(string value)
        {
            this.pruefsummeBegehren = value;
            // Any value, null included, marks the checksum present for encodeContent.
            _set_pruefsummeBegehren = true;
        }
        public void setPruefsummeBegehren()
        {
            // This overload only clears the flag; the old string stays in the field, but the
            // getter throws and encodeContent leaves the element out.
            _set_pruefsummeBegehren = false;
        }
        public string PruefsummeBegehren
        {
            get
            {
                if (!_set_pruefsummeBegehren)
                    throw new XBException("field pruefsummeBegehren not set");
                return this.pruefsummeBegehren;
            }
            set
            {
                this.pruefsummeBegehren = value;
                _set_pruefsummeBegehren = true;
            }
        }

        public string getPruefsummeAuszugPdf()
        {
            if (!_set_pruefsummeAuszugPdf)
                throw new XBException("field pruefsummeAuszugPdf not set");
            return this.pruefsummeAuszugPdf;
        }
        public bool isSetPruefsummeAuszugPdf()
        {
            return _set_pruefsummeAuszugPdf;
        }
        public void setPruefsummeAuszugPdf(string value)
        {
            this.pruefsummeAuszugPdf = value;
            _set_pruefsummeAuszugPdf = true;
        }
        public void setPruefsummeAuszugPdf()
        {
            _set_pruefsummeAuszugPdf = false;
        }
        public string PruefsummeAuszugPdf
        {
            get
            {
                if (!_set_pruefsummeAuszugPdf)
                    throw new XBException("field pruefsummeAuszugPdf not set");
                return this.pruefsummeAuszugPdf;
            }
            set
            {
                this.pruefsummeAuszugPdf = value;
                _set_pruefsummeAuszugPdf = true;
            }
        }

        public string getPruefsummeAntrag()
        {
            if (!_set_pruefsummeAntrag)
                throw new XBException("field pruefsummeAntrag not set");
            return this.pruefsummeAntrag;
        }
        public bool isSetPruefsummeAntrag()
        {
            return _set_pruefsummeAntrag;
        }
        public void setPruefsummeAntrag(string value)
        {
            this.pruefsummeAntrag = value;
            _set_pruefsummeAntrag = true;
        }
        public void setPruefsummeAntrag()
        {
            _set_pruefsummeAntrag = false;
        }
        public string PruefsummeAntrag
        {
            get
            {
                if (!_set_pruefsummeAntrag)
                    throw new XBException("field pruefsummeAntrag not set");
                return this.pruefsummeAntrag;
            }
            set
            {
                this.pruefsummeAntrag = value;
                _set_pruefsummeAntrag = true;
            }
        }

        public string getPruefsummeAuszug()
        {
            if (!_set_pruefsummeAuszug)
                throw new XBException("field pruefsummeAuszug not set");
            return this.pruefsummeAuszug;
        }
        public bool isSetPruefsummeAuszug()
        {
            return _set_pruefsummeAuszug;
        }
        public void setPruefsummeAuszug(string value)
        {
            this.pruefsummeAuszug = value;
            _set_pruefsummeAuszug = true;
        }
        public void setPruefsummeAuszug()
        {
            _set_pruefsummeAuszug = false;
        }
        public string PruefsummeAuszug
        {
            get
            {
                if (!_set_pruefsummeAuszug)
                    throw new XBException("field pruefsummeAuszug not set");
                return this.pruefsummeAuszug;
            }
            set
            {
                this.pruefsummeAuszug = value;
                _set_pruefsummeAuszug = true;
            }
        }

        public Visualisierung_Grp_Group getVisualisierung_Grp()
        {
            // Presence is the null test; encodeContent writes the group's elements only when it is
            // non-null.
            if (this.visualisierung_Grp == null)
                throw new XBException("field visualisierung_Grp not set");
            return this.visualisierung_Grp;
        }
        public bool isSetVisualisierung_Grp()
        {
            return (this.visualisierung_Grp != null);
        }
        public void setVisualisierung_Grp(Visualisierung_Grp_Group value)
        {
            this.visualisierung_Grp = value;
        }
        public Visualisierung_Grp_Group Visualisierung_Grp
        {
            get
            {
                if (this.visualisierung_Grp == null)
                    throw new XBException("field visualisierung_Grp not set");
                return this.visualisierung_Grp;
            }
            set
            {
                this.visualisierung_Grp = value;
            }
        }

        public XBByteArray getAuszugPdf()
        {
            if (this.auszugPdf == null)
                throw new XBException("field auszugPdf not set");
            return this.auszugPdf;
        }
        public bool isSetAuszugPdf()
        {
            return (this.auszugPdf != null);
        }
        public void setAuszugPdf(XBByteArray value)
        {
            this.auszugPdf = value;
        }
        public XBByteArray AuszugPdf
        {
            get
            {
                if (this.auszugPdf == null)
                    throw new XBException("field auszugPdf not set");
                return this.auszugPdf;
            }
            set
            {
                this.auszugPdf = value;
            }
        }

        public System.Collections.Generic.IList<FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache> getZusatzSprache()
        {
            // Lazy creation means callers can Add without checking for null.
            if (this.zusatzSprache == null)
                this.zusatzSprache = new System.Collections.Generic.List<FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache>();
            return this.zusatzSprache;
        }
        public bool isSetZusatzSprache()
        {
            return (this.zusatzSprache != null);
        }
        public void unsetZusatzSprache()
        {
            // Back to null; for output this matches an empty list, since both write no
            // ZusatzSprache elements.
            this.zusatzSprache = null;
        }
        /// <summary>
        /// No setter; change the items through the returned list.
        /// </summary>
        public System.Collections.Generic.IList<FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache> ZusatzSprache
        {
            get
            {
                if (this.zusatzSprache == null)
                    this.zusatzSprache = new System.Collections.Generic.List<FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache>();
                return this.zusatzSprache;
            }
        }

        /// <summary>
        /// No attributes are declared here: validation does nothing, decodeAttr reports every
        /// attribute as unhandled, and encodeAttrs writes none.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }
        /// <summary>
        /// Returns whether an element is still current after the last child particle; with
        /// decodeAllContent true, any such element throws instead.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool _haveCurrentEvent;
                // An empty element is not advanced, so it has no children and falls to the
                // XBOccurrencesException at the end.
                if (this.elementEmpty)
                    _haveCurrentEvent = false;
                else
                    _haveCurrentEvent = XMLStreamHelper.moveToContentElement(reader);

                if (_haveCurrentEvent)
                {
                    string _localName = null;
                    string _nameSpaceURI = null;
                    _localName = reader.LocalName;
                    // The current name is cached and refreshed after each consumed child, so each
                    // following particle test sees the next sibling.
                    _nameSpaceURI = reader.NamespaceURI;
                    //FBErgebnis
                    if (_haveCurrentEvent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _nameSpaceURI, _localName))
                    {
                        // A new object replaces any FBErgebnis from an earlier decode.
                        this.fBErgebnis = new Garnodex.Services.ERV.External.VIVA.V3.ErvFdbErgebnis.FBErgebnis_ELEM();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fBErgebnis.decode(reader, xbContext, false, false);
                        _haveCurrentEvent = XMLStreamHelper.moveToContentElement(reader);
                        if (_haveCurrentEvent)
                        {
                            _localName = reader.LocalName;
                            _nameSpaceURI = reader.NamespaceURI;
                        }
                    }
                    else if (_haveCurrentEvent)
                    {
                        //expected element
                        throw new XBUnexpectedElementException(_nameSpaceURI, _localName);
                    }
                    else
                    {
                        //list exception
                        throw new XBOccurrencesException(0, "fBErgebnis");
                    }
                    //Begehren
                    if (_haveCurrentEvent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _nameSpaceURI, _localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // The base64 text has runs of whitespace collapsed before it is parsed, so
                        // line breaks inside long content are normalised first.
                        string _tmpStr = reader.ReadString();
                        _tmpStr = XBSimpleType.whitespaceCollapse(_tmpStr);
                        this.begehren = XBSimpleType.parseBase64Binary(_tmpStr, this.begehren);
                        _haveCurrentEvent = XMLStreamHelper.moveToContentElement(reader);
                        if (_haveCurrentEvent)
                        {
                            _localName = reader.LocalName;
                            _nameSpaceURI = reader.NamespaceURI;
                        }
                    }
                    //PruefsummeBegehren
                    if (_haveCurrentEvent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], _nameSpaceURI, _localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string _tmpStr = reader.ReadString();
                        // Checksums are stored exactly as read, with no whitespace processing,
                        // unlike the base64 fields.
                        this.pruefsummeBegehren = _tmpStr;
                        _set_pruefsummeBegehren = true;
                        _haveCurrentEvent = XMLStreamHelper.moveToContentElement(reader);
                        if (_haveCurrentEvent)
                        {
                            _localName = reader.LocalName;
                            _nameSpaceURI = reader.NamespaceURI;
                        }
                    }
                    //PruefsummeAuszugPdf
                    if (_haveCurrentEvent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], _nameSpaceURI, _localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string _tmpStr = reader.ReadString();
                        this.pruefsummeAuszugPdf = _tmpStr;
                        _set_pruefsummeAuszugPdf = true;
                        _haveCurrentEvent = XMLStreamHelper.moveToContentElement(reader);
                        if (_haveCurrentEvent)
                        {
                            _localName = reader.LocalName;
                            _nameSpaceURI = reader.NamespaceURI;
                        }
                    }
                    //PruefsummeAntrag
                    if (_haveCurrentEvent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], _nameSpaceURI, _localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string _tmpStr = reader.ReadString();
                        this.pruefsummeAntrag = _tmpStr;
                        _set_pruefsummeAntrag = true;
                        _haveCurrentEvent = XMLStreamHelper.moveToContentElement(reader);
                        if (_haveCurrentEvent)
                        {
                            _localName = reader.LocalName;
                            _nameSpaceURI = reader.NamespaceURI;
                        }
                    }
                    //PruefsummeAuszug
                    if (_haveCurrentEvent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], _nameSpaceURI, _localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string _tmpStr = reader.ReadString();
                        this.pruefsummeAuszug = _tmpStr;
                        _set_pruefsummeAuszug = true;
                        _haveCurrentEvent = XMLStreamHelper.moveToContentElement(reader);
                        if (_haveCurrentEvent)
                        {
                            _localName = reader.LocalName;
                            _nameSpaceURI = reader.NamespaceURI;
                        }
                    }
                    //Visualisierung_Grp
                    if (_haveCurrentEvent && Visualisierung_Grp_Group.acceptsElem(_nameSpaceURI, _localName))
                    {
                        this.visualisierung_Grp = new Visualisierung_Grp_Group();
                        this.visualisierung_Grp.decode(reader, xbContext);
                        // Unlike the other branches, the next state comes from isEndContent, so
                        // whether more children are read depends on where the group's decode
                        // leaves the reader.
                        _haveCurrentEvent = !(XMLStreamHelper.isEndContent(reader));
                        if (_haveCurrentEvent)
                        {
                            _localName = reader.LocalName;
                            _nameSpaceURI = reader.NamespaceURI;
                        }
                    }
                    //AuszugPdf
                    if (_haveCurrentEvent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], _nameSpaceURI, _localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string _tmpStr = reader.ReadString();
                        _tmpStr = XBSimpleType.whitespaceCollapse(_tmpStr);
                        // Same base64 handling as Begehren: collapse whitespace, then parse.
                        this.auszugPdf = XBSimpleType.parseBase64Binary(_tmpStr, this.auszugPdf);
                        _haveCurrentEvent = XMLStreamHelper.moveToContentElement(reader);
                        if (_haveCurrentEvent)
                        {
                            _localName = reader.LocalName;
                            _nameSpaceURI = reader.NamespaceURI;
                        }
                    }
                    //ZusatzSprache
                    int _count_zusatzSprache = 0;
                    // Replaced by a new list even when no ZusatzSprache follows, so after decode
                    // isSetZusatzSprache is true with zero items.
                    this.zusatzSprache = new System.Collections.Generic.List<FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache>();
                    if (_haveCurrentEvent)
                    {
                        // Takes every consecutive ZusatzSprache sibling in document order; the
                        // loop ends at the first other name or when no element is left.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], _nameSpaceURI, _localName))
                        {
                            FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache _item = new FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            _item.decode(reader, xbContext, false, false);
                            this.zusatzSprache.Add(_item);
                            _count_zusatzSprache++;
                            _haveCurrentEvent = XMLStreamHelper.moveToContentElement(reader);
                            if (!(_haveCurrentEvent))
                                break;
                            _localName = reader.LocalName;
                            _nameSpaceURI = reader.NamespaceURI;
                        }
                    }
                    //check decodeAllContent
                    if (decodeAllContent && _haveCurrentEvent)
                    {
                        // Children must come in schema order. Example: PruefsummeAntrag before
                        // PruefsummeBegehren matches the Antrag test, later tests skip
                        // PruefsummeBegehren, and it is still current here, so it is reported as
                        // unexpected.
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    //expectedElement
                    throw new XBOccurrencesException(0);
                }
                // Called from decode with decodeAllContent true, so only false reaches it there.
                return _haveCurrentEvent;
            }
            catch (XmlException e)
            {
                // Reader errors are rethrown as XBException, with the XmlException as inner
                // exception.
                throw new XBException(e.ToString(), e);
            }
        }
        /// <summary>
        /// Writes children in the order decodeContent expects, so output from encode can be decoded
        /// again. FBErgebnis takes the Fdb namespace constants and every other child this
        /// namespace's.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            //encode FBErgebnis
            if (this.fBErgebnis == null)
                throw new XBException("field fBErgebnis not set");
            encoder.encodeStartElement("FBErgebnis", Garnodex.Services.ERV.External.VIVA.V3.ErvFdbErgebnis._ErvFdbErgebnis.NS_URI, Garnodex.Services.ERV.External.VIVA.V3.ErvFdbErgebnis._ErvFdbErgebnis.NS_PREFIX);
            this.fBErgebnis.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            //encode Begehren
            if (this.begehren != null)
            {
                encoder.encodeStartElement("Begehren", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                // Base64 uses only letters, digits, '+', '/' and '=', none of which needs XML
                // escaping, so the text is written as is.
                string _tmpStr = XBSimpleType.formatBase64BinaryToString(this.begehren);
                encoder.encodeCharsNoEscaping(_tmpStr);
                encoder.encodeEndElement();
            }
            //encode PruefsummeBegehren
            if (_set_pruefsummeBegehren)
            {
                encoder.encodeStartElement("PruefsummeBegehren", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                string _tmpStr = this.pruefsummeBegehren;
                // Checksums are free text and go through the escaping writer.
                encoder.encodeChars(_tmpStr);
                encoder.encodeEndElement();
            }
            //encode PruefsummeAuszugPdf
            if (_set_pruefsummeAuszugPdf)
            {
                encoder.encodeStartElement("PruefsummeAuszugPdf", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                string _tmpStr = this.pruefsummeAuszugPdf;
                encoder.encodeChars(_tmpStr);
                encoder.encodeEndElement();
            }
            //encode PruefsummeAntrag
            if (_set_pruefsummeAntrag)
            {
                encoder.encodeStartElement("PruefsummeAntrag", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                string _tmpStr = this.pruefsummeAntrag;
                encoder.encodeChars(_tmpStr);
                encoder.encodeEndElement();
            }
            //encode PruefsummeAuszug
            if (_set_pruefsummeAuszug)
            {
                encoder.encodeStartElement("PruefsummeAuszug", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                string _tmpStr = this.pruefsummeAuszug;
                encoder.encodeChars(_tmpStr);
                encoder.encodeEndElement();
            }
            //encode Visualisierung_Grp
            if (this.visualisierung_Grp != null)
            {
                // The group writes its own elements directly, with no wrapper element.
                this.visualisierung_Grp.encode(encoder, xbContext);
            }
            //encode AuszugPdf
            if (this.auszugPdf != null)
            {
                encoder.encodeStartElement("AuszugPdf", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                string _tmpStr = XBSimpleType.formatBase64BinaryToString(this.auszugPdf);
                encoder.encodeCharsNoEscaping(_tmpStr);
                encoder.encodeEndElement();
            }
            //encode ZusatzSprache
            if (this.zusatzSprache != null)
            {
                // Each item gets its own ZusatzSprache start and end tags around its content.
                foreach (FBBegehrenVerarbeitungResponse_ELEM_ZusatzSprache _item in this.zusatzSprache)
                {
                    encoder.encodeStartElement("ZusatzSprache", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
                    _item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            //start decode with namespace attributes (except nil and schemaLocation)
            this.decodeNamespaces(reader);
            // Taken while the reader is still on the element node, before the attribute loop moves
            // it onto attribute nodes.
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            string _attrValue;
            string _attrNS;
            string _attrLocalName;
            string _attrPrefix;
            for (bool hasAttr = reader.MoveToFirstAttribute();
                    (hasAttr == true);
                        hasAttr = reader.MoveToNextAttribute())
            {
                _attrValue = reader.Value;
                _attrNS = reader.NamespaceURI;
                _attrLocalName = reader.LocalName;
                _attrPrefix = reader.Prefix;
                //check namespace definition is in schema-instance or xmlns namespace
                if (_attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && _attrNS.CompareTo("http://www.w3.org/2000/xmlns/") !=0)
                    this.decodeAttr(_attrLocalName, _attrNS, _attrPrefix, _attrValue, null, xbContext);
            }
            //validate with list of occurence for attributes 
            this.validateAttrs(null);

            // For a nilled element no content is read, so fields keep whatever values they held
            // before the call.
            if (isNilled == true)
            {
                //first parse nil element before leave element 
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                // true makes any element left after ZusatzSprache an error.
                this.decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// With ignoreContent true only xsi:nil="true" is written, so the required-FBErgebnis check
        /// in encodeContent is not reached.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            this.encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
            this.encodeAttrs(encoder, xbContext);
            if (ignoreContent == true)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                this.encodeContent(encoder, xbContext);
            }
        }
    }

    /**
     * This object stores global variables of the namespace
     */
    public class _FdbBegehrenVerarbeitungResponse
    {
        /// <summary>
        /// Passed to every encodeStartElement for elements of this namespace, including the root
        /// written by FBBegehrenVerarbeitungResponse_CC.
        /// </summary>
        public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse";

        /// <summary>
        /// Prefix passed with NS_URI when writing this namespace's elements.
        /// </summary>
        public static readonly string NS_PREFIX = "fb";

        /// <summary>
        /// Prefix and URI pairs for the related namespaces; the entry with the empty prefix binds
        /// this response's namespace as the default.
        /// </summary>
        public static XBXmlNamespace[] namespaceContext = new XBXmlNamespace[]
                        {
                          new XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"),
                          new XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"),
                          new XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"),
                          new XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"),
                          new XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"),
                          new XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG"),
                          new XBXmlNamespace("ns2", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG"),
                          new XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU"),
                          new XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH"),
                          new XBXmlNamespace("ns5", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenKG"),
                          new XBXmlNamespace("ns6", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenOG"),
                          new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse"),
                          new XBXmlNamespace("ns8", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen"),
                          new XBXmlNamespace("ns9", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellenRequest")
                        };

        public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();

        public _FdbBegehrenVerarbeitungResponse()
        {
        }

    }
}
