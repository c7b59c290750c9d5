/*
 * Holds five optional string values that match the elements ZUSTELLANWEISUNG, STRASSE, HAUSNUMMER,
 * STIEGE and TUERNUMMER of the AuszugResponse namespace, in that fixed order. Each value has a
 * companion _set_ flag: getters and property getters throw XBException while the flag is false,
 * setters and property setters store the value and raise the flag, and the parameterless setX
 * overloads only lower it. decode walks the five names in order and consumes an element only when
 * it is the current one, so missing elements stay unset. encode writes the flagged values back in
 * the same order. DKZ03_A_Typ_1 uses acceptsElem to decide whether to delegate to this type.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
{
    using com.objsys.xbinder.runtime;
    using System.Xml;

    public class DKZ03_A_Typ_3
    {
        protected bool elementEmpty;
        protected string zUSTELLANWEISUNG;
        /// <summary>
        /// Each _set_ flag, not a null check, decides whether its value counts as present; a
        /// flagged null string is still treated as set.
        /// </summary>
        protected bool _set_zUSTELLANWEISUNG;
        protected string sTRASSE;
        protected bool _set_sTRASSE;
        protected string hAUSNUMMER;
        protected bool _set_hAUSNUMMER;
        protected string sTIEGE;
        protected bool _set_sTIEGE;
        protected string tUERNUMMER;
        protected bool _set_tUERNUMMER;
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "DKZ03_A_Typ_3");
        /// <summary>
        /// The order of these names is the sequence order that decode follows and encode writes.
        /// </summary>
        protected static object[] particleInfo = new object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZUSTELLANWEISUNG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "STRASSE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "HAUSNUMMER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "STIEGE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "TUERNUMMER") };

        /// <summary>
        /// True when the element name matches any of the five members, which is how a parent
        /// recognizes where this sequence starts.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName)
        {
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
            {
                return true;
            }
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
            {
                return true;
            }
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNs, elemLocalName))
            {
                return true;
            }
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], elemNs, elemLocalName))
            {
                return true;
            }
            return XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], elemNs, elemLocalName);
        }

        /// <summary>
        /// Consumes at most one element per member and only in forward order. For input STRASSE
        /// then STIEGE, the first check fails without reading, STRASSE is read, the HAUSNUMMER
        /// check fails, STIEGE is read, and TUERNUMMER stays unset. If STIEGE came before STRASSE,
        /// only STIEGE would be read and the reader would stop on STRASSE for the caller.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            try
            {
                string localName = null;
                string namespaceURI = null;
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
                // Turns false once moveToContentElement reports no further content element, so
                // every later check is skipped instead of testing the name of an element already
                // read.
                bool flag = true;
                // Flags are only raised, never cleared, so decoding into a reused instance keeps
                // earlier values for elements that this input lacks.
                if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string str = reader.ReadString();
                    this.zUSTELLANWEISUNG = str;
                    this._set_zUSTELLANWEISUNG = true;
                    // The assignment inside the condition records whether another element follows;
                    // the names are refreshed only when one does.
                    if (flag = XMLStreamHelper.moveToContentElement(reader))
                    {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string str2 = reader.ReadString();
                    this.sTRASSE = str2;
                    this._set_sTRASSE = true;
                    if (flag = XMLStreamHelper.moveToContentElement(reader))
                    {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string str3 = reader.ReadString();
                    this.hAUSNUMMER = str3;
                    this._set_hAUSNUMMER = true;
                    if (flag = XMLStreamHelper.moveToContentElement(reader))
                    {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], namespaceURI, localName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string str4 = reader.ReadString();
                    this.sTIEGE = str4;
                    this._set_sTIEGE = true;
                    if (flag = XMLStreamHelper.moveToContentElement(reader))
                    {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], namespaceURI, localName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    string str5 = reader.ReadString();
                    this.tUERNUMMER = str5;
                    this._set_tUERNUMMER = true;
                    // Advances past the last member so the caller sees the next element; the
                    // result is not needed because no further member is checked.
                    XMLStreamHelper.moveToContentElement(reader);
                }
            }
            catch (XmlException exception)
            {
                // Wraps reader errors so callers only need to handle XBException.
                throw new XBException(exception.ToString(), exception);
            }
        }

        /// <summary>
        /// Writes nothing when no flag is set, and never writes an element whose flag is false even
        /// if its string field still holds a value.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (this._set_zUSTELLANWEISUNG)
            {
                encoder.encodeStartElement("ZUSTELLANWEISUNG", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string zUSTELLANWEISUNG = this.zUSTELLANWEISUNG;
                encoder.encodeChars(zUSTELLANWEISUNG);
                encoder.encodeEndElement();
            }
            if (this._set_sTRASSE)
            {
                encoder.encodeStartElement("STRASSE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string sTRASSE = this.sTRASSE;
                encoder.encodeChars(sTRASSE);
                encoder.encodeEndElement();
            }
            if (this._set_hAUSNUMMER)
            {
                encoder.encodeStartElement("HAUSNUMMER", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string hAUSNUMMER = this.hAUSNUMMER;
                encoder.encodeChars(hAUSNUMMER);
                encoder.encodeEndElement();
            }
            if (this._set_sTIEGE)
            {
                encoder.encodeStartElement("STIEGE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string sTIEGE = this.sTIEGE;
                encoder.encodeChars(sTIEGE);
                encoder.encodeEndElement();
            }
            if (this._set_tUERNUMMER)
            {
                encoder.encodeStartElement("TUERNUMMER", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                string tUERNUMMER = this.tUERNUMMER;
                encoder.encodeChars(tUERNUMMER);
                encoder.encodeEndElement();
            }
        }

        /// <summary>
        /// Each getX method throws XBException while its flag is false instead of returning a stale
        /// or default value; check isSetX first if the element may be absent.
        /// </summary>
        public string getHAUSNUMMER()
        {
            if (!this._set_hAUSNUMMER)
            {
                throw new XBException("field hAUSNUMMER not set");
            }
            return this.hAUSNUMMER;
        }

        public string getSTIEGE()
        {
            if (!this._set_sTIEGE)
            {
                throw new XBException("field sTIEGE not set");
            }
            return this.sTIEGE;
        }

        public string getSTRASSE()
        {
            if (!this._set_sTRASSE)
            {
                throw new XBException("field sTRASSE not set");
            }
            return this.sTRASSE;
        }

        public string getTUERNUMMER()
        {
            if (!this._set_tUERNUMMER)
            {
                throw new XBException("field tUERNUMMER not set");
            }
            return this.tUERNUMMER;
        }

        public string getZUSTELLANWEISUNG()
        {
            if (!this._set_zUSTELLANWEISUNG)
            {
                throw new XBException("field zUSTELLANWEISUNG not set");
            }
            return this.zUSTELLANWEISUNG;
        }

        public bool isSetHAUSNUMMER()
        {
            return this._set_hAUSNUMMER;
        }

        public bool isSetSTIEGE()
        {
            return this._set_sTIEGE;
        }

        public bool isSetSTRASSE()
        {
            return this._set_sTRASSE;
        }

        public bool isSetTUERNUMMER()
        {
            return this._set_tUERNUMMER;
        }

        public bool isSetZUSTELLANWEISUNG()
        {
            return this._set_zUSTELLANWEISUNG;
        }

        /// <summary>
        /// Each setX(value) overload stores the value and raises the flag in one step, so the value
        /// is encoded on the next encode call.
        /// </summary>
        public void setHAUSNUMMER(string value)
        {
            this.hAUSNUMMER = value;
            this._set_hAUSNUMMER = true;
        }

        /// <summary>
        /// Each parameterless setX overload lowers the flag but keeps the stored string; getters
        /// then throw and encode omits the element.
        /// </summary>
        public void setHAUSNUMMER()
        {
            this._set_hAUSNUMMER = false;
        }

        public void setSTIEGE(string value)
        {
            this.sTIEGE = value;
            this._set_sTIEGE = true;
        }

        public void setSTIEGE()
        {
            this._set_sTIEGE = false;
        }

        public void setSTRASSE(string value)
        {
            this.sTRASSE = value;
            this._set_sTRASSE = true;
        }

        public void setSTRASSE()
        {
            this._set_sTRASSE = false;
        }

        public void setTUERNUMMER(string value)
        {
            this.tUERNUMMER = value;
            this._set_tUERNUMMER = true;
        }

        public void setTUERNUMMER()
        {
            this._set_tUERNUMMER = false;
        }

        public void setZUSTELLANWEISUNG(string value)
        {
            this.zUSTELLANWEISUNG = value;
            this._set_zUSTELLANWEISUNG = true;
        }

        public void setZUSTELLANWEISUNG()
        {
            this._set_zUSTELLANWEISUNG = false;
        }

        /// <summary>
        /// Each property pairs the throwing getter with the flag-raising setter, matching getX and
        /// setX(value).
        /// </summary>
        public string HAUSNUMMER
        {
            get
            {
                if (!this._set_hAUSNUMMER)
                {
                    throw new XBException("field hAUSNUMMER not set");
                }
                return this.hAUSNUMMER;
            }
            set
            {
                this.hAUSNUMMER = value;
                this._set_hAUSNUMMER = true;
            }
        }

        public string STIEGE
        {
            get
            {
                if (!this._set_sTIEGE)
                {
                    throw new XBException("field sTIEGE not set");
                }
                return this.sTIEGE;
            }
            set
            {
                this.sTIEGE = value;
                this._set_sTIEGE = true;
            }
        }

        public string STRASSE
        {
            get
            {
                if (!this._set_sTRASSE)
                {
                    throw new XBException("field sTRASSE not set");
                }
                return this.sTRASSE;
            }
            set
            {
                this.sTRASSE = value;
                this._set_sTRASSE = true;
            }
        }

        public string TUERNUMMER
        {
            get
            {
                if (!this._set_tUERNUMMER)
                {
                    throw new XBException("field tUERNUMMER not set");
                }
                return this.tUERNUMMER;
            }
            set
            {
                this.tUERNUMMER = value;
                this._set_tUERNUMMER = true;
            }
        }

        public string ZUSTELLANWEISUNG
        {
            get
            {
                if (!this._set_zUSTELLANWEISUNG)
                {
                    throw new XBException("field zUSTELLANWEISUNG not set");
                }
                return this.zUSTELLANWEISUNG;
            }
            set
            {
                this.zUSTELLANWEISUNG = value;
                this._set_zUSTELLANWEISUNG = true;
            }
        }
    }
}
