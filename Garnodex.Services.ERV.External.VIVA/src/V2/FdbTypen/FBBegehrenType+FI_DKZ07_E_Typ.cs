/*
 * Maps two XML Schema complex types to C# objects that the XBinder runtime reads from an
 * XmlTextReader and writes through an XBXmlEncoder. In each class, decode first feeds the
 * element's attributes to decodeAttr and then calls decodeContent, which walks the child elements
 * in the fixed order held in particleInfo. encode mirrors this through encodeAttrs and
 * encodeContent. Optional string values sit next to a _set_ flag, so an unset value differs from a
 * stored null, and their getters throw XBException while the flag is false. createObject picks the
 * concrete class to build for a schema type name.
 */
using System;
using System.Runtime;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V2.ErvFdbErgebnis;
using Garnodex.Services.ERV.External.VIVA.V2.FdbBegehrenEU;
using Garnodex.Services.ERV.External.VIVA.V2.FdbBegehrenGmbH;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    /// <summary>
    /// Holds three attributes (PRUEFSUMME, ERSTELLZEITPUNKT, MODULVERSION) and up to seven child
    /// elements. SOFT and SOFT_VERS are required and have no presence flag. The four optional
    /// strings use _set_ flags, and FBErgebnis counts as present whenever the field is not null.
    /// </summary>
    public class FBBegehrenType : XBComplexType
    {
        /// <summary>
        /// Hides the base XSD_TYPE. createObject treats this name, like a null type, as a request
        /// for this class, and encode compares against it to decide whether an xsi:type attribute
        /// is needed.
        /// </summary>
        public static new readonly XBQualifiedName XSD_TYPE = new XBQualifiedName((string) "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", (string) "FBBegehrenType");

        /// <summary>
        /// decodeContent reads entries by index (0 SOFT through 6 FBErgebnis), so the order here
        /// must match the order of the checks there. Reordering the array without changing
        /// decodeContent would match elements against the wrong fields. Entry 6 sits in a different
        /// namespace from the other six.
        /// </summary>
        protected static object[] particleInfo = (object[]) new object[7]{(object) new XBQualifiedName((string) "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", (string) "SOFT"), (object) new XBQualifiedName((string) "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", (string) "SOFT_VERS"), (object) new XBQualifiedName((string) "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", (string) "PruefsummeAuszugPdf"), (object) new XBQualifiedName((string) "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", (string) "PruefsummeAntrag"), (object) new XBQualifiedName((string) "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", (string) "PruefsummeAuszug"), (object) new XBQualifiedName((string) "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", (string) "WertetabellenAbfragezeitpunkt"), (object) new XBQualifiedName((string) "ns://erv.justiz.gv.at/Fdb/V1_0", (string) "FBErgebnis")};
        /// <summary>
        /// Attribute values paired with _set_ flags. decodeAttr and the setters raise a flag, the
        /// parameterless setters lower it, and encodeAttrs writes only the attributes whose flag is
        /// true.
        /// </summary>
        protected string pRUEFSUMME;
        protected bool _set_pRUEFSUMME;
        protected string eRSTELLZEITPUNKT;
        protected bool _set_eRSTELLZEITPUNKT;
        protected string mODULVERSION;
        protected bool _set_mODULVERSION;
        /// <summary>
        /// Set by decode before decodeContent runs, and read there to skip the search for child
        /// elements when the element has no content at all.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Required child elements with no presence flag. encodeContent writes both of them even if
        /// they were never assigned.
        /// </summary>
        protected string sOFT;
        protected string sOFT_VERS;
        protected string pruefsummeAuszugPdf;
        protected bool _set_pruefsummeAuszugPdf;
        protected string pruefsummeAntrag;
        protected bool _set_pruefsummeAntrag;
        protected string pruefsummeAuszug;
        protected bool _set_pruefsummeAuszug;
        protected string wertetabellenAbfragezeitpunkt;
        protected bool _set_wertetabellenAbfragezeitpunkt;
        /// <summary>
        /// Its presence is judged by null rather than by a flag, so assigning null through
        /// setFBErgebnis or the property marks it absent.
        /// </summary>
        protected FBErgebnis_ELEM fBErgebnis;

        public FBBegehrenType()
        {
        }

        /// <summary>
        /// Returns the object for a schema type name, for example when an instance names its type
        /// with xsi:type. Null or this class's own name gives a plain FBBegehrenType. Each of the
        /// six EU and GmbH element names gives the matching element class, returned as
        /// FBBegehrenType.
        /// </summary>
        public static FBBegehrenType createObject(XBQualifiedName type)
        {
            if (type == null || type.equals(FBBegehrenType.XSD_TYPE))
                return new FBBegehrenType();
            if (type.equals(FBBegehrenEUGruendung_ELEM.XSD_TYPE))
                return new FBBegehrenEUGruendung_ELEM();
            if (type.equals(FBBegehrenEUAenderung_ELEM.XSD_TYPE))
                return new FBBegehrenEUAenderung_ELEM();
            if (type.equals(FBBegehrenEULoeschung_ELEM.XSD_TYPE))
                return new FBBegehrenEULoeschung_ELEM();
            if (type.equals(FBBegehrenGmbHGruendung_ELEM.XSD_TYPE))
                return new FBBegehrenGmbHGruendung_ELEM();
            if (type.equals(FBBegehrenGmbHAenderung_ELEM.XSD_TYPE))
                return new FBBegehrenGmbHAenderung_ELEM();
            if (type.equals(FBBegehrenGmbHLoeschung_ELEM.XSD_TYPE))
                return new FBBegehrenGmbHLoeschung_ELEM();
            // Any name that matches none of the seven checks is rejected, so adding a derived type
            // needs another branch above this line.
            throw new XBValidationException("unknown type:" + (object) type);
        }

        /// <summary>
        /// Throws instead of returning a value when the attribute was never decoded or set, or was
        /// cleared by the parameterless setter. Callers should check isSetPRUEFSUMME first if the
        /// attribute is optional for them.
        /// </summary>
        public string getPRUEFSUMME()
        {
            if (!this._set_pRUEFSUMME)
                throw new XBException("field pRUEFSUMME not set");
            return this.pRUEFSUMME;
        }

        public bool isSetPRUEFSUMME()
        {
            return this._set_pRUEFSUMME;
        }

        public void setPRUEFSUMME(string value)
        {
            this.pRUEFSUMME = value;
            this._set_pRUEFSUMME = true;
        }

        /// <summary>
        /// Lowers only the flag and leaves the old string in the field. The getters then throw, and
        /// encodeAttrs skips the attribute, so the leftover value is never read.
        /// </summary>
        public void setPRUEFSUMME()
        {
            this._set_pRUEFSUMME = false;
        }

        /// <summary>
        /// Gives the same flag handling as the get/set pair. Reading it before any value is set
        /// throws XBException, and assigning null still counts as set.
        /// </summary>
        public string PRUEFSUMME
        {
            get
            {
                if (!this._set_pRUEFSUMME)
                    throw new XBException("field pRUEFSUMME not set");
                return this.pRUEFSUMME;
            }
            set
            {
                this.pRUEFSUMME = value;
                this._set_pRUEFSUMME = true;
            }
        }

        /// <summary>
        /// Follows the same flag rules as PRUEFSUMME. decodeAttr collapses whitespace in this value
        /// when it comes from XML, but setERSTELLZEITPUNKT stores exactly what it is given.
        /// </summary>
        public string getERSTELLZEITPUNKT()
        {
            if (!this._set_eRSTELLZEITPUNKT)
                throw new XBException("field eRSTELLZEITPUNKT not set");
            return this.eRSTELLZEITPUNKT;
        }

        public bool isSetERSTELLZEITPUNKT()
        {
            return this._set_eRSTELLZEITPUNKT;
        }

        public void setERSTELLZEITPUNKT(string value)
        {
            this.eRSTELLZEITPUNKT = value;
            this._set_eRSTELLZEITPUNKT = true;
        }

        public void setERSTELLZEITPUNKT()
        {
            this._set_eRSTELLZEITPUNKT = false;
        }

        public string ERSTELLZEITPUNKT
        {
            get
            {
                if (!this._set_eRSTELLZEITPUNKT)
                    throw new XBException("field eRSTELLZEITPUNKT not set");
                return this.eRSTELLZEITPUNKT;
            }
            set
            {
                this.eRSTELLZEITPUNKT = value;
                this._set_eRSTELLZEITPUNKT = true;
            }
        }

        public string getMODULVERSION()
        {
            if (!this._set_mODULVERSION)
                throw new XBException("field mODULVERSION not set");
            return this.mODULVERSION;
        }

        public bool isSetMODULVERSION()
        {
            return this._set_mODULVERSION;
        }

        public void setMODULVERSION(string value)
        {
            this.mODULVERSION = value;
            this._set_mODULVERSION = true;
        }

        public void setMODULVERSION()
        {
            this._set_mODULVERSION = false;
        }

        public string MODULVERSION
        {
            get
            {
                if (!this._set_mODULVERSION)
                    throw new XBException("field mODULVERSION not set");
                return this.mODULVERSION;
            }
            set
            {
                this.mODULVERSION = value;
                this._set_mODULVERSION = true;
            }
        }

        /// <summary>
        /// Performs no presence check, so it returns null for an object that was built but never
        /// decoded or assigned.
        /// </summary>
        public string getSOFT()
        {
            return this.sOFT;
        }

        public void setSOFT(string value)
        {
            this.sOFT = value;
        }

        public string SOFT
        {
            get
            {
                return this.sOFT;
            }
            set
            {
                this.sOFT = value;
            }
        }

        public string getSOFT_VERS()
        {
            return this.sOFT_VERS;
        }

        public void setSOFT_VERS(string value)
        {
            this.sOFT_VERS = value;
        }

        public string SOFT_VERS
        {
            get
            {
                return this.sOFT_VERS;
            }
            set
            {
                this.sOFT_VERS = value;
            }
        }

        /// <summary>
        /// The optional element accessors from here to WertetabellenAbfragezeitpunkt follow the
        /// same flag pattern as the attributes. A false flag also makes encodeContent leave the
        /// element out.
        /// </summary>
        public string getPruefsummeAuszugPdf()
        {
            if (!this._set_pruefsummeAuszugPdf)
                throw new XBException("field pruefsummeAuszugPdf not set");
            return this.pruefsummeAuszugPdf;
        }

        public bool isSetPruefsummeAuszugPdf()
        {
            return this._set_pruefsummeAuszugPdf;
        }

        public void setPruefsummeAuszugPdf(string value)
        {
            this.pruefsummeAuszugPdf = value;
            this._set_pruefsummeAuszugPdf = true;
        }

        public void setPruefsummeAuszugPdf()
        {
            this._set_pruefsummeAuszugPdf = false;
        }

        public string PruefsummeAuszugPdf
        {
            get
            {
                if (!this._set_pruefsummeAuszugPdf)
                    throw new XBException("field pruefsummeAuszugPdf not set");
                return this.pruefsummeAuszugPdf;
            }
            set
            {
                this.pruefsummeAuszugPdf = value;
                this._set_pruefsummeAuszugPdf = true;
            }
        }

        public string getPruefsummeAntrag()
        {
            if (!this._set_pruefsummeAntrag)
                throw new XBException("field pruefsummeAntrag not set");
            return this.pruefsummeAntrag;
        }

        public bool isSetPruefsummeAntrag()
        {
            return this._set_pruefsummeAntrag;
        }

        public void setPruefsummeAntrag(string value)
        {
            this.pruefsummeAntrag = value;
            this._set_pruefsummeAntrag = true;
        }

        public void setPruefsummeAntrag()
        {
            this._set_pruefsummeAntrag = false;
        }

        public string PruefsummeAntrag
        {
            get
            {
                if (!this._set_pruefsummeAntrag)
                    throw new XBException("field pruefsummeAntrag not set");
                return this.pruefsummeAntrag;
            }
            set
            {
                this.pruefsummeAntrag = value;
                this._set_pruefsummeAntrag = true;
            }
        }

        public string getPruefsummeAuszug()
        {
            if (!this._set_pruefsummeAuszug)
                throw new XBException("field pruefsummeAuszug not set");
            return this.pruefsummeAuszug;
        }

        public bool isSetPruefsummeAuszug()
        {
            return this._set_pruefsummeAuszug;
        }

        public void setPruefsummeAuszug(string value)
        {
            this.pruefsummeAuszug = value;
            this._set_pruefsummeAuszug = true;
        }

        public void setPruefsummeAuszug()
        {
            this._set_pruefsummeAuszug = false;
        }

        public string PruefsummeAuszug
        {
            get
            {
                if (!this._set_pruefsummeAuszug)
                    throw new XBException("field pruefsummeAuszug not set");
                return this.pruefsummeAuszug;
            }
            set
            {
                this.pruefsummeAuszug = value;
                this._set_pruefsummeAuszug = true;
            }
        }

        public string getWertetabellenAbfragezeitpunkt()
        {
            if (!this._set_wertetabellenAbfragezeitpunkt)
                throw new XBException("field wertetabellenAbfragezeitpunkt not set");
            return this.wertetabellenAbfragezeitpunkt;
        }

        public bool isSetWertetabellenAbfragezeitpunkt()
        {
            return this._set_wertetabellenAbfragezeitpunkt;
        }

        public void setWertetabellenAbfragezeitpunkt(string value)
        {
            this.wertetabellenAbfragezeitpunkt = value;
            this._set_wertetabellenAbfragezeitpunkt = true;
        }

        public void setWertetabellenAbfragezeitpunkt()
        {
            this._set_wertetabellenAbfragezeitpunkt = false;
        }

        public string WertetabellenAbfragezeitpunkt
        {
            get
            {
                if (!this._set_wertetabellenAbfragezeitpunkt)
                    throw new XBException("field wertetabellenAbfragezeitpunkt not set");
                return this.wertetabellenAbfragezeitpunkt;
            }
            set
            {
                this.wertetabellenAbfragezeitpunkt = value;
                this._set_wertetabellenAbfragezeitpunkt = true;
            }
        }

        /// <summary>
        /// Presence here is fBErgebnis != null, so getFBErgebnis, isSetFBErgebnis and the property
        /// all agree without a separate flag.
        /// </summary>
        public FBErgebnis_ELEM getFBErgebnis()
        {
            if (this.fBErgebnis == null)
                throw new XBException("field fBErgebnis not set");
            return this.fBErgebnis;
        }

        public bool isSetFBErgebnis()
        {
            return this.fBErgebnis != null;
        }

        /// <summary>
        /// Passing null removes the element from later output, because encodeContent returns early
        /// when the field is null.
        /// </summary>
        public void setFBErgebnis(FBErgebnis_ELEM value)
        {
            this.fBErgebnis = value;
        }

        public FBErgebnis_ELEM FBErgebnis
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

        /// <summary>
        /// Does nothing, and decode passes null for the flags array, so no attribute is enforced as
        /// required while reading.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Returns true only when both the local name and the namespace match one of the three
        /// attributes. An attribute with the right name but no namespace (empty ns) therefore
        /// returns false and is dropped. decode ignores the return value, so unknown attributes are
        /// skipped silently.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            if (name.CompareTo("PRUEFSUMME") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen") == 0)
            {
                this.pRUEFSUMME = text;
                this._set_pRUEFSUMME = true;
                return true;
            }
            if (name.CompareTo("ERSTELLZEITPUNKT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen") == 0)
            {
                // Only ERSTELLZEITPUNKT is whitespace-collapsed. For example, the text " a  b " is
                // stored as "a b", while PRUEFSUMME and MODULVERSION keep their raw text.
                text = XBSimpleType.whitespaceCollapse(text);
                this.eRSTELLZEITPUNKT = text;
                this._set_eRSTELLZEITPUNKT = true;
                return true;
            }
            // Written as an early return. Anything that is not MODULVERSION in the right namespace
            // ends here with false, after the two checks above have already failed.
            if (name.CompareTo("MODULVERSION") != 0 || ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen") != 0)
                return false;
            this.mODULVERSION = text;
            this._set_mODULVERSION = true;
            return true;
        }

        /// <summary>
        /// Writes the attributes in a fixed order (PRUEFSUMME, ERSTELLZEITPUNKT, MODULVERSION),
        /// each qualified with the FdbTypen namespace and prefix, and only when its flag is set.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (this._set_pRUEFSUMME)
            {
                string _string = this.pRUEFSUMME;
                encoder.encodeAttr("PRUEFSUMME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX, _string);
            }
            if (this._set_eRSTELLZEITPUNKT)
            {
                string _string = this.eRSTELLZEITPUNKT;
                encoder.encodeAttr("ERSTELLZEITPUNKT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX, _string);
            }
            if (!this._set_mODULVERSION)
                return;
            string _string1 = this.mODULVERSION;
            encoder.encodeAttr("MODULVERSION", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX, _string1);
        }

        /// <summary>
        /// Matches child elements strictly in sequence. Each check either consumes the current
        /// element and advances the reader, or leaves it for the next check. Required SOFT and
        /// SOFT_VERS throw when they are missing, while the five optional ones are simply passed
        /// over. The return value tells whether the reader still stands on an unconsumed element.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool flag1;
                // An element written as self-closing has no children to search for. Because SOFT
                // is required, this path always ends in XBOccurrencesException(0).
                if (this.elementEmpty)
                {
                    flag1 = false;
                }
                else
                {
                    flag1 = XMLStreamHelper.moveToContentElement(reader);
                }
                if (flag1)
                {
                    string localName1 = reader.LocalName;
                    string namespaceUri1 = reader.NamespaceURI;
                    // flag1 is already known to be true here, so the first operand only repeats
                    // the enclosing test.
                    if (flag1 && XBQualifiedName.namesMatch((XBQualifiedName) FBBegehrenType.particleInfo[0], namespaceUri1, localName1))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.sOFT = FBString100.decode(reader.ReadString(), xbContext);
                        // Moves the reader to the next child element. When no child element is
                        // left, flag1 becomes false and every later check is skipped.
                        flag1 = XMLStreamHelper.moveToContentElement(reader);
                        if (flag1)
                        {
                            localName1 = reader.LocalName;
                            namespaceUri1 = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        // Distinguishes a wrong element in SOFT's place, which names that element,
                        // from running out of elements, which names the missing field.
                        if (flag1)
                            throw new XBUnexpectedElementException(namespaceUri1, localName1);
                        throw new XBOccurrencesException(0, "sOFT");
                    }
                    if (flag1 && XBQualifiedName.namesMatch((XBQualifiedName) FBBegehrenType.particleInfo[1], namespaceUri1, localName1))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.sOFT_VERS = FBString100.decode(reader.ReadString(), xbContext);
                        flag1 = XMLStreamHelper.moveToContentElement(reader);
                        if (flag1)
                        {
                            localName1 = reader.LocalName;
                            namespaceUri1 = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (flag1)
                            throw new XBUnexpectedElementException(namespaceUri1, localName1);
                        throw new XBOccurrencesException(0, "sOFT_VERS");
                    }
                    // The optional elements have no else branch. If the current element does not
                    // match, the reader stays where it is and the same element is tested against
                    // the next entry.
                    if (flag1 && XBQualifiedName.namesMatch((XBQualifiedName) FBBegehrenType.particleInfo[2], namespaceUri1, localName1))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // Stored as raw text with no type conversion or whitespace handling,
                        // unlike SOFT, which goes through FBString100.decode.
                        this.pruefsummeAuszugPdf = reader.ReadString();
                        this._set_pruefsummeAuszugPdf = true;
                        flag1 = XMLStreamHelper.moveToContentElement(reader);
                        if (flag1)
                        {
                            localName1 = reader.LocalName;
                            namespaceUri1 = reader.NamespaceURI;
                        }
                    }
                    if (flag1 && XBQualifiedName.namesMatch((XBQualifiedName) FBBegehrenType.particleInfo[3], namespaceUri1, localName1))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.pruefsummeAntrag = reader.ReadString();
                        this._set_pruefsummeAntrag = true;
                        flag1 = XMLStreamHelper.moveToContentElement(reader);
                        if (flag1)
                        {
                            localName1 = reader.LocalName;
                            namespaceUri1 = reader.NamespaceURI;
                        }
                    }
                    if (flag1 && XBQualifiedName.namesMatch((XBQualifiedName) FBBegehrenType.particleInfo[4], namespaceUri1, localName1))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.pruefsummeAuszug = reader.ReadString();
                        this._set_pruefsummeAuszug = true;
                        flag1 = XMLStreamHelper.moveToContentElement(reader);
                        if (flag1)
                        {
                            localName1 = reader.LocalName;
                            namespaceUri1 = reader.NamespaceURI;
                        }
                    }
                    if (flag1 && XBQualifiedName.namesMatch((XBQualifiedName) FBBegehrenType.particleInfo[5], namespaceUri1, localName1))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // Only WertetabellenAbfragezeitpunkt among the child strings is
                        // whitespace-collapsed before it is stored.
                        string s = XBSimpleType.whitespaceCollapse(reader.ReadString());
                        this.wertetabellenAbfragezeitpunkt = s;
                        this._set_wertetabellenAbfragezeitpunkt = true;
                        flag1 = XMLStreamHelper.moveToContentElement(reader);
                        if (flag1)
                        {
                            localName1 = reader.LocalName;
                            namespaceUri1 = reader.NamespaceURI;
                        }
                    }
                    // Builds a new FBErgebnis_ELEM and lets it decode its own attributes and
                    // children, with isNilled and hasDefault both false.
                    if (flag1 && XBQualifiedName.namesMatch((XBQualifiedName) FBBegehrenType.particleInfo[6], namespaceUri1, localName1))
                    {
                        this.fBErgebnis = new FBErgebnis_ELEM();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fBErgebnis.decode(reader, xbContext, false, false);
                        flag1 = XMLStreamHelper.moveToContentElement(reader);
                    }
                    // Any element left over at this point is either unknown or out of order. For
                    // example, with SOFT, SOFT_VERS, PruefsummeAuszug, PruefsummeAntrag: Antrag's
                    // check fails on Auszug, Auszug is read, and Antrag is then left with no later
                    // check. When decodeAllContent is true, this throws
                    // XBUnexpectedElementException for PruefsummeAntrag.
                    if (decodeAllContent & flag1)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                    throw new XBOccurrencesException(0);
                // When decodeAllContent is false, true here means the reader stops on an element
                // that the caller must deal with.
                return flag1;
            }
            catch (XmlException ex)
            {
                // Wraps reader-level XML errors in XBException, so callers only need to catch the
                // XBinder exception types. The XB exceptions thrown above pass through unchanged.
                throw new XBException(ex.ToString(), (Exception) ex);
            }
        }

        /// <summary>
        /// Writes the children in the same order that decodeContent expects, so encoded output can
        /// be decoded again without an out-of-order failure.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // SOFT and SOFT_VERS are always written, with values formatted through
            // FBString100.encode. The optional strings below are written as stored.
            encoder.encodeStartElement("SOFT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            string _string1 = FBString100.encode(this.sOFT, xbContext);
            encoder.encodeChars(_string1);
            encoder.encodeEndElement();
            encoder.encodeStartElement("SOFT_VERS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            string _string2 = FBString100.encode(this.sOFT_VERS, xbContext);
            encoder.encodeChars(_string2);
            encoder.encodeEndElement();
            if (this._set_pruefsummeAuszugPdf)
            {
                encoder.encodeStartElement("PruefsummeAuszugPdf", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                string _string3 = this.pruefsummeAuszugPdf;
                encoder.encodeChars(_string3);
                encoder.encodeEndElement();
            }
            if (this._set_pruefsummeAntrag)
            {
                encoder.encodeStartElement("PruefsummeAntrag", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                string _string3 = this.pruefsummeAntrag;
                encoder.encodeChars(_string3);
                encoder.encodeEndElement();
            }
            if (this._set_pruefsummeAuszug)
            {
                encoder.encodeStartElement("PruefsummeAuszug", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                string _string3 = this.pruefsummeAuszug;
                encoder.encodeChars(_string3);
                encoder.encodeEndElement();
            }
            if (this._set_wertetabellenAbfragezeitpunkt)
            {
                encoder.encodeStartElement("WertetabellenAbfragezeitpunkt", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                string _string3 = this.wertetabellenAbfragezeitpunkt;
                encoder.encodeChars(_string3);
                encoder.encodeEndElement();
            }
            // Returning early leaves FBErgebnis out of the output, which is the only way it is
            // omitted.
            if (this.fBErgebnis == null)
                return;
            // The start tag uses the _ErvFdbErgebnis namespace rather than _FdbTypen, matching
            // particleInfo[6] on the decode side. The nested encode gets a null declared type, so
            // it writes no xsi:type.
            encoder.encodeStartElement("FBErgebnis", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
            this.fBErgebnis.encode(encoder, xbContext, (XBQualifiedName) null, false);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// Namespace declarations and the empty-element check must run while the reader still
        /// stands on the start tag, before the attribute loop moves the reader onto attributes.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            this.decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            // Visits each attribute. The decodeAttr result is discarded, so an unrecognised
            // attribute raises no error.
            for (bool firstAttribute = reader.MoveToFirstAttribute(); firstAttribute; firstAttribute = reader.MoveToNextAttribute())
            {
                string s = reader.Value;
                string namespaceUri = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                // Skips xsi attributes such as xsi:type and xsi:nil, as well as namespace
                // declarations, because neither belongs to the data model.
                if (namespaceUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    this.decodeAttr(localName, namespaceUri, prefix, s, (bool[]) null, xbContext);
            }
            this.validateAttrs((bool[]) null);
            // A nilled element must be empty, and its content fields stay unassigned. Attributes
            // read above are still kept.
            if (isNilled)
                XMLStreamHelper.assertEmptyElement(reader);
            else
                this.decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// encodeNamespaces, any xsi:type, the attributes and xsi:nil must all come before
        /// encodeContent starts writing child elements, because attributes can only be added to the
        /// open start tag.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            this.encodeNamespaces(encoder);
            // Writes xsi:type only when the element was declared with some other type. An element
            // declared as FBBegehrenType, or with no declared type, gets none.
            if (elemDeclType != null && !FBBegehrenType.XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(FBBegehrenType.XSD_TYPE);
            this.encodeAttrs(encoder, xbContext);
            // Marks the element xsi:nil="true" and writes no children. It still writes the flagged
            // attributes, which decode also reads back before it asserts that the element is
            // empty.
            if (ignoreContent)
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            else
                this.encodeContent(encoder, xbContext);
        }
    }

    /// <summary>
    /// Holds a single required child element, RECHTSFORM, has no attributes, and is decoded and
    /// encoded by the same steps as FBBegehrenType.
    /// </summary>
    public class FI_DKZ07_E_Typ : XBComplexType
    {
        public static new readonly XBQualifiedName XSD_TYPE = new XBQualifiedName((string) "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", (string) "FI_DKZ07_E_Typ");

        /// <summary>
        /// Has one entry. decodeContent reads index 0 as the only allowed child.
        /// </summary>
        protected static object[] particleInfo = (object[]) new object[1]{(object) new XBQualifiedName((string) "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", (string) "RECHTSFORM")};
        protected bool elementEmpty;
        protected string rECHTSFORM;

        public FI_DKZ07_E_Typ()
        {
        }

        /// <summary>
        /// Performs no presence check and returns null when nothing was decoded or set.
        /// </summary>
        public string getRECHTSFORM()
        {
            return this.rECHTSFORM;
        }

        public void setRECHTSFORM(string value)
        {
            this.rECHTSFORM = value;
        }

        public string RECHTSFORM
        {
            get
            {
                return this.rECHTSFORM;
            }
            set
            {
                this.rECHTSFORM = value;
            }
        }

        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Every attribute is rejected. Because decode ignores the result, attributes on this
        /// element are silently dropped.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Requires exactly one RECHTSFORM child. An empty element throws
        /// XBOccurrencesException(0). A different first child throws XBUnexpectedElementException,
        /// and so does any second child when decodeAllContent is true.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool flag;
                if (this.elementEmpty)
                {
                    flag = false;
                }
                else
                {
                    flag = XMLStreamHelper.moveToContentElement(reader);
                }
                if (flag)
                {
                    string localName1 = reader.LocalName;
                    string namespaceUri1 = reader.NamespaceURI;
                    if (flag && XBQualifiedName.namesMatch((XBQualifiedName) FI_DKZ07_E_Typ.particleInfo[0], namespaceUri1, localName1))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // The text goes through FBGross3.decode before it is stored. encodeContent
                        // uses FBGross3.encode for the reverse step.
                        this.rECHTSFORM = FBGross3.decode(reader.ReadString(), xbContext);
                        flag = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        if (flag)
                            throw new XBUnexpectedElementException(namespaceUri1, localName1);
                        throw new XBOccurrencesException(0, "rECHTSFORM");
                    }
                    if (decodeAllContent & flag)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                    throw new XBOccurrencesException(0);
                return flag;
            }
            catch (XmlException ex)
            {
                throw new XBException(ex.ToString(), (Exception) ex);
            }
        }

        /// <summary>
        /// Always writes RECHTSFORM, even if it was never assigned. Whatever FBGross3.encode does
        /// with the value decides the output.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            encoder.encodeStartElement("RECHTSFORM", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            string _string = FBGross3.encode(this.rECHTSFORM, xbContext);
            encoder.encodeChars(_string);
            encoder.encodeEndElement();
        }

        /// <summary>
        /// Follows the same order as FBBegehrenType.decode. Because decodeAttr accepts nothing
        /// here, the attribute loop only moves the reader past the attributes.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            this.decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool firstAttribute = reader.MoveToFirstAttribute(); firstAttribute; firstAttribute = reader.MoveToNextAttribute())
            {
                string s = reader.Value;
                string namespaceUri = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                if (namespaceUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    this.decodeAttr(localName, namespaceUri, prefix, s, (bool[]) null, xbContext);
            }
            this.validateAttrs((bool[]) null);
            if (isNilled)
                XMLStreamHelper.assertEmptyElement(reader);
            else
                this.decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// encodeAttrs writes nothing, so the start tag carries only namespaces, an optional
        /// xsi:type and an optional xsi:nil.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            this.encodeNamespaces(encoder);
            if (elemDeclType != null && !FI_DKZ07_E_Typ.XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(FI_DKZ07_E_Typ.XSD_TYPE);
            this.encodeAttrs(encoder, xbContext);
            if (ignoreContent)
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            else
                this.encodeContent(encoder, xbContext);
        }
    }
}
