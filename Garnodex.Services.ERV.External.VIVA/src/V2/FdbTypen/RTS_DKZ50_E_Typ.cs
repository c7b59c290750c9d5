/*
 * Binds an XML complex type whose content is a fixed sequence: CODE, TXTZUS, a nillable DATUM_VOM,
 * ZEICHEN, ABSCDE, the complex RTS_NAME and RTS_ADRESSE, one to thirteen RTS strings and any
 * number of TEXT strings. decode skips xsi and xmlns attributes and then calls decodeContent.
 * decodeContent walks the reader in schema order, passes each simple value through a facet type's
 * decode and delegates the complex children to their own decode. encodeContent writes the same
 * sequence back, running simple values through the facet types' encode. The RTS repetition is kept
 * in an array with a separate count of valid entries, while TEXT is an open-ended list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V2.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    /// <summary>
    /// Class XBRTS_DKZ50_E_Typ
    /// <para>Content: (elementEmpty == false)*CODE,TXTZUS,DATUM_VOM,ZEICHEN,ABSCDE,RTS_NAME,RTS_ADRESSE,RTS[1;13],TEXT*</para>
    /// </summary>
    [SuppressMessage("ReSharper", "CheckNamespace")]
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    // ReSharper disable once MemberCanBeProtected.Global
    public class RTS_DKZ50_E_Typ : XBComplexType
    {
        [SuppressMessage("ReSharper", "InconsistentNaming")]
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RTS_DKZ50_E_Typ");

        /// <summary>
        /// Expected child names in schema order. decodeContent uses indexes 0 to 8 in this order,
        /// so inserting or moving an entry shifts every later branch.
        /// </summary>
        protected static object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "CODE"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTZUS"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DATUM_VOM"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZEICHEN"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ABSCDE"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RTS_NAME"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RTS_ADRESSE"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RTS"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TEXT")
        };

        /// <summary>
        /// decode sets this. When it is true, decodeContent reads no children and fails with a
        /// zero-occurrences error, because CODE is required.
        /// </summary>
        protected bool elementEmpty;
        protected string cODE;
        protected string tXTZUS;
        /// <summary>
        /// null means DATUM_VOM is absent. A non-null wrapper is either nilled or carries a
        /// whitespace-collapsed text value.
        /// </summary>
        protected XBNillableElem<string> dATUM_VOM;
        protected string zEICHEN;
        protected string aBSCDE;
        protected PE_NAME_RTS_E_Typ rTS_NAME;
        protected DKZ03_E_Typ rTS_ADRESSE;
        /// <summary>
        /// The array can be longer than the number of valid entries. decodeContent allocates 13
        /// slots and fills only _length_rTS of them, so code must use the count and not rTS.Length.
        /// </summary>
        protected string[] rTS;
        // ReSharper disable once InconsistentNaming
        protected int _length_rTS;
        /// <summary>
        /// null means TEXT was never set or was unset. getTEXT and the TEXT property replace null
        /// with an empty list on first access.
        /// </summary>
        protected IList<string> tEXT;

        /// <summary>
        /// Plain string fields such as cODE have no set check and simply return null when unset.
        /// encodeContent hands whatever is held to the facet type's encode.
        /// </summary>
        public string getCODE()
        {
            return cODE;
        }

        public void setCODE(string value)
        {
            cODE = value;
        }

        public string CODE
        {
            get => cODE;
            set => cODE = value;
        }

        public string getTXTZUS()
        {
            return tXTZUS;
        }

        public void setTXTZUS(string value)
        {
            tXTZUS = value;
        }

        public string TXTZUS
        {
            get => tXTZUS;
            set => tXTZUS = value;
        }

        /// <summary>
        /// Unlike the plain strings, DATUM_VOM throws when unset, because encodeContent treats it
        /// as required.
        /// </summary>
        public XBNillableElem<string> getDATUM_VOM()
        {
            if (dATUM_VOM == null) throw new XBException("field dATUM_VOM not set");
            return dATUM_VOM;
        }

        public bool isSetDATUM_VOM()
        {
            return dATUM_VOM != null;
        }

        public void setDATUM_VOM(XBNillableElem<string> value)
        {
            dATUM_VOM = value;
        }

        public XBNillableElem<string> DATUM_VOM
        {
            get
            {
                if (dATUM_VOM == null) throw new XBException("field dATUM_VOM not set");
                return dATUM_VOM;
            }
            set => dATUM_VOM = value;
        }

        public string getZEICHEN()
        {
            return zEICHEN;
        }

        public void setZEICHEN(string value)
        {
            zEICHEN = value;
        }

        public string ZEICHEN
        {
            get => zEICHEN;
            set => zEICHEN = value;
        }

        public string getABSCDE()
        {
            return aBSCDE;
        }

        public void setABSCDE(string value)
        {
            aBSCDE = value;
        }

        public string ABSCDE
        {
            get => aBSCDE;
            set => aBSCDE = value;
        }

        /// <summary>
        /// RTS_NAME and RTS_ADRESSE follow the same rule: reading an unset value throws, and isSet
        /// reports whether it was decoded or assigned.
        /// </summary>
        public PE_NAME_RTS_E_Typ getRTS_NAME()
        {
            if (rTS_NAME == null) throw new XBException("field rTS_NAME not set");
            return rTS_NAME;
        }

        public bool isSetRTS_NAME()
        {
            return rTS_NAME != null;
        }

        public void setRTS_NAME(PE_NAME_RTS_E_Typ value)
        {
            rTS_NAME = value;
        }

        public PE_NAME_RTS_E_Typ RTS_NAME
        {
            get
            {
                if (rTS_NAME == null) throw new XBException("field rTS_NAME not set");
                return rTS_NAME;
            }
            set => rTS_NAME = value;
        }

        public DKZ03_E_Typ getRTS_ADRESSE()
        {
            if (rTS_ADRESSE == null) throw new XBException("field rTS_ADRESSE not set");
            return rTS_ADRESSE;
        }

        public bool isSetRTS_ADRESSE()
        {
            return rTS_ADRESSE != null;
        }

        public void setRTS_ADRESSE(DKZ03_E_Typ value)
        {
            rTS_ADRESSE = value;
        }

        public DKZ03_E_Typ RTS_ADRESSE
        {
            get
            {
                if (rTS_ADRESSE == null) throw new XBException("field rTS_ADRESSE not set");
                return rTS_ADRESSE;
            }
            set => rTS_ADRESSE = value;
        }

        /// <summary>
        /// Returns a copy trimmed to the count. After decoding three RTS elements, the array holds
        /// 13 slots but the result has length 3, and changes to it do not reach this object.
        /// </summary>
        public string[] getRTS()
        {
            if (rTS == null) throw new XBException("field rTS not set");
            string[] d = new string[_length_rTS];
            Array.Copy(rTS, d, _length_rTS);
            return d;
        }

        /// <summary>
        /// The index is checked only against the count. A negative index reaches the array access
        /// and raises IndexOutOfRangeException instead.
        /// </summary>
        public string getRTS(int index)
        {
            if (rTS == null) throw new XBException("field rTS not set");
            if (index >= _length_rTS) throw new XBArrayException(index);
            return rTS[index];
        }

        /// <summary>
        /// Throws when rTS is unset, so callers that need to avoid the exception should test
        /// isSetRTS first.
        /// </summary>
        public int getRTSLength()
        {
            if (rTS == null) throw new XBException("field rTS not set");
            return _length_rTS;
        }

        public bool isSetRTS()
        {
            return rTS != null;
        }

        /// <summary>
        /// Copies the caller's array and sets the count to its length. The 1 to 13 range is not
        /// checked here, only in encodeContent, and a null argument fails at value.Length.
        /// </summary>
        public void setRTS(string[] value)
        {
            rTS = new string[value.Length];
            value.CopyTo(rTS, 0);
            _length_rTS = value.Length;
        }

        /// <summary>
        /// Replaces an existing entry only. The array cannot grow this way, and index must be below
        /// the current count.
        /// </summary>
        public void setRTS(int index, string value)
        {
            if (rTS == null) throw new XBException("field rTS not set");
            if (index >= _length_rTS) throw new XBArrayException(index);
            rTS[index] = value;
        }

        /// <summary>
        /// Allocates length empty slots and makes them all count. Each slot stays null until filled
        /// through setRTS(index, value).
        /// </summary>
        [SuppressMessage("ReSharper", "InconsistentNaming")]
        public void setRTS(int length)
        {
            _length_rTS = length;
            rTS = new string[length];
        }

        /// <summary>
        /// The getter returns a trimmed copy, like getRTS().
        /// </summary>
        public string[] RTS
        {
            get
            {
                if (rTS == null) throw new XBException("field rTS not set");
                string[] d = new string[_length_rTS];
                Array.Copy(rTS, d, _length_rTS);
                return d;
            }
            // Ends in the same state as setRTS(string[]): rTS holds a private copy and the count
            // equals value.Length.
            set
            {
                rTS = value;
                rTS = new string[value.Length];
                value.CopyTo(rTS, 0);
                _length_rTS = value.Length;
            }
        }

        /// <summary>
        /// Creates the list on first call, so afterwards isSetTEXT is true even if nothing was
        /// added. The returned list is the live field, and items added to it are encoded.
        /// </summary>
        public IList<string> getTEXT()
        {
            if (tEXT == null) tEXT = new List<string>();
            return tEXT;
        }

        public bool isSetTEXT()
        {
            return tEXT != null;
        }

        /// <summary>
        /// After this call, encodeContent writes no TEXT elements until the list is recreated by
        /// getTEXT, TEXT or decode.
        /// </summary>
        public void unsetTEXT()
        {
            tEXT = null;
        }

        /// <summary>
        /// There is no setter: callers change TEXT by editing the list this getter returns.
        /// </summary>
        public IList<string> TEXT
        {
            get
            {
                if (tEXT == null) tEXT = new List<string>();
                return tEXT;
            }
        }

        /// <summary>
        /// No attributes are declared here, so these hooks do nothing and decodeAttr reports every
        /// attribute as not handled.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags,
            XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                // have is true only when the reader sits on a child start element. An empty
                // element goes straight to the zero-occurrences error at the end.
                bool have = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
                if (have)
                {
                    string contentName = null;
                    string contentNS = null;
                    // get names of content element
                    contentName = reader.LocalName;
                    contentNS = reader.NamespaceURI;
                    // decode content element
                    int j;
                    if (have && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], contentNS,
                        contentName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // ReadString collects the element's text and leaves the reader at the end
                        // of the element, so moveToContentElement then finds the next sibling.
                        string content = reader.ReadString();
                        // The text goes through FBGrossZiffer10.decode, and that result is what
                        // gets stored.
                        cODE = FBGrossZiffer10.decode(content, xbContext);
                        // move to next element
                        have = XMLStreamHelper.moveToContentElement(reader);
                        if (have)
                        {
                            // get names of content element
                            contentName = reader.LocalName;
                            contentNS = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        // Each required child has two failure modes. A different element in its
                        // place is reported by its own name, and the end of content is reported as
                        // zero occurrences of that field.
                        if (have) throw new XBUnexpectedElementException(contentNS, contentName);
                        throw new XBOccurrencesException(0, "cODE");
                    }

                    // decode content element
                    if (have && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], contentNS,
                        contentName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string content = reader.ReadString();
                        // TXTZUS, ZEICHEN and ABSCDE follow the same read, decode and advance
                        // steps as CODE, each with its own facet type.
                        tXTZUS = FBString40.decode(content, xbContext);
                        // move to next element
                        have = XMLStreamHelper.moveToContentElement(reader);
                        if (have)
                        {
                            // get names of content element
                            contentName = reader.LocalName;
                            contentNS = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (have) throw new XBUnexpectedElementException(contentNS, contentName);
                        throw new XBOccurrencesException(0, "tXTZUS");
                    }

                    // decode content element
                    if (have && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], contentNS,
                        contentName))
                    {
                        dATUM_VOM = new XBNillableElem<string>();
                        // xsi:nil sits on the start tag, so it is read before ReadString moves the
                        // reader past it.
                        dATUM_VOM.isNilled = XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string content = reader.ReadString();
                        if (dATUM_VOM.isNilled)
                        {
                            // A nilled DATUM_VOM must have no text. Otherwise the text is
                            // whitespace-collapsed and kept without a facet check, so "  a   b "
                            // becomes "a b".
                            if (content.Length != 0)
                                throw new XBException("nilled element contains content");
                        }
                        else
                        {
                            content = XBSimpleType.whitespaceCollapse(content);
                            dATUM_VOM.elemValue = content;
                        }

                        // move to next element
                        have = XMLStreamHelper.moveToContentElement(reader);
                        if (have)
                        {
                            // get names of content element
                            contentName = reader.LocalName;
                            contentNS = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (have) throw new XBUnexpectedElementException(contentNS, contentName);
                        throw new XBOccurrencesException(0, "dATUM_VOM");
                    }

                    // decode content element
                    if (have && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], contentNS,
                        contentName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string content = reader.ReadString();
                        zEICHEN = FBString25.decode(content, xbContext);
                        // move to next element
                        have = XMLStreamHelper.moveToContentElement(reader);
                        if (have)
                        {
                            // get names of content element
                            contentName = reader.LocalName;
                            contentNS = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (have) throw new XBUnexpectedElementException(contentNS, contentName);
                        throw new XBOccurrencesException(0, "zEICHEN");
                    }

                    // decode content element
                    if (have && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], contentNS,
                        contentName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string content = reader.ReadString();
                        aBSCDE = FBGrossZiffer7.decode(content, xbContext);
                        // move to next element
                        have = XMLStreamHelper.moveToContentElement(reader);
                        if (have)
                        {
                            // get names of content element
                            contentName = reader.LocalName;
                            contentNS = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (have) throw new XBUnexpectedElementException(contentNS, contentName);
                        throw new XBOccurrencesException(0, "aBSCDE");
                    }

                    // decode content element
                    if (have && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], contentNS,
                        contentName))
                    {
                        // RTS_NAME is always built as PE_NAME_RTS_E_Typ, and its own decode
                        // consumes the whole subtree.
                        rTS_NAME = new PE_NAME_RTS_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        rTS_NAME.decode(reader, xbContext, false, false);
                        // move to next element
                        have = XMLStreamHelper.moveToContentElement(reader);
                        if (have)
                        {
                            // get names of content element
                            contentName = reader.LocalName;
                            contentNS = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (have) throw new XBUnexpectedElementException(contentNS, contentName);
                        throw new XBOccurrencesException(0, "rTS_NAME");
                    }

                    // decode content element
                    if (have && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], contentNS,
                        contentName))
                    {
                        // RTS_ADRESSE is created by DKZ03_E_Typ.createObject from the xsi:type
                        // that readXsiType finds on the element, rather than with a fixed
                        // constructor.
                        rTS_ADRESSE = DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                        xbContext.decodeSchemaLocationAttrs(reader);
                        rTS_ADRESSE.decode(reader, xbContext, false, false);
                        // move to next element
                        have = XMLStreamHelper.moveToContentElement(reader);
                        if (have)
                        {
                            // get names of content element
                            contentName = reader.LocalName;
                            contentNS = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (have) throw new XBUnexpectedElementException(contentNS, contentName);
                        throw new XBOccurrencesException(0, "rTS_ADRESSE");
                    }

                    // decode array of content element
                    _length_rTS = 0;
                    // Capacity is fixed at the schema maximum of 13. The count restarts at 0, so
                    // earlier entries are discarded.
                    rTS = new string[13];
                    if (have)
                    {
                        // Reads consecutive RTS elements. The count check comes after each write,
                        // so no write goes past slot 12.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], contentNS, contentName))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string content = reader.ReadString();
                            rTS[_length_rTS] = FBString60.decode(content, xbContext);
                            ++_length_rTS;
                            // move to next element
                            have = XMLStreamHelper.moveToContentElement(reader);
                            // Reaching the end of content ends the loop. The one-or-more check
                            // below then decides whether that is valid.
                            if (!have) break;
                            // get names of content element
                            contentName = reader.LocalName;
                            contentNS = reader.NamespaceURI;
                            // Stops after the thirteenth RTS. A fourteenth RTS stays current, does
                            // not match TEXT, and is rejected as unexpected at the end when
                            // decodeAllContent is set; otherwise it is left for the caller.
                            if (_length_rTS >= 13) break;
                        }
                    }

                    // At least one RTS is required. With nothing left to read, zero occurrences
                    // are reported; with some other element in its place, the next check reports
                    // that element by name.
                    if (_length_rTS < 1 && !have) throw new XBOccurrencesException(_length_rTS, "rTS");

                    if (_length_rTS == 0 & have)
                        throw new XBUnexpectedElementException(contentNS, contentName);

                    // decode list content element
                    tEXT = new List<string>();
                    // TEXT allows zero or more elements: the loop ends at the first element that
                    // is not TEXT or at the end of content, and j only counts passes. tEXT is
                    // replaced by a new list even when no TEXT follows, so after decode isSetTEXT
                    // is true.
                    for (j = 0; /* loop until all list items have been decoded or exception */; ++j)
                    {
                        if (have && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], contentNS,
                            contentName))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string content = reader.ReadString();
                            string item = FBString60.decode(content, xbContext);
                            tEXT.Add(item);
                            // move to next element
                            have = XMLStreamHelper.moveToContentElement(reader);
                            if (!have) break;
                            // get names of content element
                            contentName = reader.LocalName;
                            contentNS = reader.NamespaceURI;
                        }
                        else break;
                    }

                    // Only a call with decodeAllContent set, as from decode, rejects leftover
                    // elements. With false, the caller continues from the returned have.
                    if (decodeAllContent & have) throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                    throw new XBOccurrencesException(0);

                // The return tells a caller that decodes a longer sequence whether the reader is
                // already on the next sibling.
                return have;
            }
            catch (XmlException e)
            {
                // XmlException from the reader is rewrapped as XBException, keeping it as the
                // inner exception.
                throw new XBException(e.ToString(), e);
            }
        }

        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // encode elementary element
            encoder.encodeStartElement("CODE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // Each simple value is run through its facet type's encode after the start tag is
            // opened. If the value is rejected, the encoder is left inside an open element.
            string str = FBGrossZiffer10.encode(cODE, xbContext);
            encoder.encodeChars(str);
            encoder.encodeEndElement();

            // encode elementary element
            encoder.encodeStartElement("TXTZUS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            str = FBString40.encode(tXTZUS, xbContext);
            encoder.encodeChars(str);
            encoder.encodeEndElement();

            // encode elementary element
            if (dATUM_VOM == null) throw new XBException("field dATUM_VOM not set");
            // DATUM_VOM is required but may be nil. An unset wrapper throws, a nilled one gets
            // xsi:nil="true" and no text, and otherwise elemValue is written as held.
            encoder.encodeStartElement("DATUM_VOM", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            if (dATUM_VOM.isNilled) encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            else
            {
                str = dATUM_VOM.elemValue;
                encoder.encodeChars(str);
            }

            encoder.encodeEndElement();

            // encode elementary element
            encoder.encodeStartElement("ZEICHEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            str = FBString25.encode(zEICHEN, xbContext);
            encoder.encodeChars(str);
            encoder.encodeEndElement();

            // encode elementary element
            encoder.encodeStartElement("ABSCDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            str = FBGrossZiffer7.encode(aBSCDE, xbContext);
            encoder.encodeChars(str);
            encoder.encodeEndElement();

            // encode complex element defined by PE_NAME_RTS_E_Typ
            if (rTS_NAME == null) throw new XBException("field rTS_NAME not set");
            encoder.encodeStartElement("RTS_NAME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // Null as the declared type makes the child's encode write no xsi:type.
            rTS_NAME.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            // encode complex element defined by DKZ03_E_Typ
            if (rTS_ADRESSE == null) throw new XBException("field rTS_ADRESSE not set");
            encoder.encodeStartElement("RTS_ADRESSE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // Unlike RTS_NAME, the declared type is passed here, so the object's encode can
            // compare it with its own type. This matches decode building the object from xsi:type
            // through createObject.
            rTS_ADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
            encoder.encodeEndElement();

            // encode array element
            if (rTS == null || _length_rTS < 1 || _length_rTS > 13)
                throw new XBOccurrencesException(rTS == null ? 0 : _length_rTS);
            // At encode time the count must be between 1 and 13. For example, after setRTS(new
            // string[0]) or setRTS(14) an XBOccurrencesException is thrown before any RTS is
            // written.
            if (rTS != null)
                for (int j = 0; j < _length_rTS; ++j)
                {
                    encoder.encodeStartElement("RTS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    // Only the first _length_rTS slots are written. A slot left null by
                    // setRTS(int) is passed to FBString60.encode as it is.
                    str = FBString60.encode(rTS[j], xbContext);
                    encoder.encodeChars(str);
                    encoder.encodeEndElement();
                }

            // encode list element
            if (tEXT != null)
                foreach (var o in tEXT)
                {
                    // TEXT is written only when the list exists. An unset or empty list writes
                    // nothing, and decodeContent accepts that as zero occurrences.
                    encoder.encodeStartElement("TEXT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    str = FBString60.encode(o, xbContext);
                    encoder.encodeChars(str);
                    encoder.encodeEndElement();
                }
        }

        /// <summary>
        /// isNilled comes from the caller. When it is true, the element must be empty and the
        /// fields are left as they were. Otherwise the content is decoded with decodeAllContent
        /// set, so trailing elements are rejected.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            // set flag if the element is empty, for instance <CaseID/>
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            // decode element attributes
            for (bool have = reader.MoveToFirstAttribute(); have; have = reader.MoveToNextAttribute())
            {
                string text = reader.Value;
                string attrNS = reader.NamespaceURI;
                string attrName = reader.LocalName;
                string attrPrefix = reader.Prefix;
                // xsi attributes such as xsi:type or xsi:nil, and namespace declarations, are not
                // passed to decodeAttr.
                if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) continue;
                if (attrNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0) continue;
                // Null is passed for the presence flags, and the return value is ignored, so an
                // attribute that is not handled is dropped silently.
                decodeAttr(attrName, attrNS, attrPrefix, text, null, xbContext);
            }

            // validate attribute values
            validateAttrs(null);

            // decode element content
            if (isNilled)
            {
                // A nilled element must have no content, and none of the nine children are read.
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
                decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// elemDeclType is the type implied by the parent's element declaration. xsi:type is
        /// written only when it is given and differs, so passing null or this type's own XSD_TYPE
        /// writes none.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType,
            bool ignoreContent)
        {
            // encode namespaces
            encodeNamespaces(encoder);

            // encode xsi:type only if not presume type by element declaration
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) encoder.encodeXsiType(XSD_TYPE);

            // encode element attributes
            encodeAttrs(encoder, xbContext);

            // encode element content
            if (ignoreContent)
            {
                // ignoreContent writes xsi:nil="true" and returns, so encodeContent and its
                // required-field and RTS count checks are skipped.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }

            encodeContent(encoder, xbContext);
        }
    }
}
