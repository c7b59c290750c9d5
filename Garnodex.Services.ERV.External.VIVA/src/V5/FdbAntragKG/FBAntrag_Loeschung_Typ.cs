/*
 * Holds one value of this schema type, made of two attributes, FNR and PRUEFSUMME, and three
 * optional child elements, and converts it to and from XML. decode reads namespaces and attributes
 * through decodeAttr, then the children through decodeContent; encode mirrors this with
 * encodeAttrs and encodeContent. The caller writes and closes the surrounding element, as
 * FBAntragLoeschung_CC does, so this class fills in only what lies inside it. The string
 * attributes keep separate _set flags because a value may be set to null, while a child element
 * counts as absent when its field is null.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;
namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragKG
{
    public class FBAntrag_Loeschung_Typ : XBComplexType
    {
        protected string fNR;
        /// <summary>
        /// Tracks presence separately from fNR, so setFNR(null) still counts as set.
        /// </summary>
        protected bool _set_fNR = false;
        protected string pRUEFSUMME;
        protected bool _set_pRUEFSUMME = false;
        protected bool elementEmpty;
        /// <summary>
        /// Child elements have no flags; null means absent, and encodeContent writes each child
        /// only when its field is non-null.
        /// </summary>
        protected SACHVERHALT_Typ sACHVERHALT;
        protected FIRMA_Loeschung_Typ fIRMA;
        protected KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;

        public string getFNR()
        {
            if (!_set_fNR)
                throw new XBException("field fNR not set");
            return fNR;
        }
        public bool isSetFNR()
        {
            return _set_fNR;
        }
        public void setFNR(string value)
        {
            this.fNR = value;
            _set_fNR = true;
        }
        /// <summary>
        /// This overload without an argument clears only the flag; the old string stays in fNR, but
        /// the getter now throws and encodeAttrs skips the attribute.
        /// </summary>
        public void setFNR()
        {
            _set_fNR = false;
        }
        public string FNR
        {
            get
            {
                if (!_set_fNR)
                    throw new XBException("field fNR not set");
                return fNR;
            }
            set
            {
                this.fNR = value;
                _set_fNR = true;
            }
        }

        public string getPRUEFSUMME()
        {
            if (!_set_pRUEFSUMME)
                throw new XBException("field pRUEFSUMME not set");
            return pRUEFSUMME;
        }
        public bool isSetPRUEFSUMME()
        {
            return _set_pRUEFSUMME;
        }
        public void setPRUEFSUMME(string value)
        {
            this.pRUEFSUMME = value;
            _set_pRUEFSUMME = true;
        }
        /// <summary>
        /// Like the setFNR overload, this clears only the presence flag.
        /// </summary>
        public void setPRUEFSUMME()
        {
            _set_pRUEFSUMME = false;
        }
        public string PRUEFSUMME
        {
            get
            {
                if (!_set_pRUEFSUMME)
                    throw new XBException("field pRUEFSUMME not set");
                return pRUEFSUMME;
            }
            set
            {
                this.pRUEFSUMME = value;
                _set_pRUEFSUMME = true;
            }
        }

        public SACHVERHALT_Typ getSACHVERHALT()
        {
            if (sACHVERHALT == null)
                throw new XBException("field sACHVERHALT not set");
            return sACHVERHALT;
        }
        public bool isSetSACHVERHALT()
        {
            return sACHVERHALT != null;
        }
        public void setSACHVERHALT(SACHVERHALT_Typ value)
        {
            this.sACHVERHALT = value;
        }
        public SACHVERHALT_Typ SACHVERHALT
        {
            get
            {
                if (sACHVERHALT == null)
                    throw new XBException("field sACHVERHALT not set");
                return sACHVERHALT;
            }
            set
            {
                this.sACHVERHALT = value;
            }
        }

        public FIRMA_Loeschung_Typ getFIRMA()
        {
            if (fIRMA == null)
                throw new XBException("field fIRMA not set");
            return fIRMA;
        }
        public bool isSetFIRMA()
        {
            return fIRMA != null;
        }
        public void setFIRMA(FIRMA_Loeschung_Typ value)
        {
            this.fIRMA = value;
        }
        public FIRMA_Loeschung_Typ FIRMA
        {
            get
            {
                if (fIRMA == null)
                    throw new XBException("field fIRMA not set");
                return fIRMA;
            }
            set
            {
                this.fIRMA = value;
            }
        }

        public KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG()
        {
            if (kUMULIERTER_ANTRAG == null)
                throw new XBException("field kUMULIERTER_ANTRAG not set");
            return kUMULIERTER_ANTRAG;
        }
        public bool isSetKUMULIERTER_ANTRAG()
        {
            return kUMULIERTER_ANTRAG != null;
        }
        public void setKUMULIERTER_ANTRAG(KUMULIERTER_ANTRAG_Typ value)
        {
            this.kUMULIERTER_ANTRAG = value;
        }
        public KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG
        {
            get
            {
                if (kUMULIERTER_ANTRAG == null)
                    throw new XBException("field kUMULIERTER_ANTRAG not set");
                return kUMULIERTER_ANTRAG;
            }
            set
            {
                this.kUMULIERTER_ANTRAG = value;
            }
        }

   
        /// <summary>
        /// Compared with the declared type passed to encode; when the two differ, xsi:type is
        /// written with this name.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "FBAntrag_Loeschung_Typ");

        /// <summary>
        /// The body is empty, so decoding accepts an element with either attribute, both or
        /// neither; decode calls it with null flags.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text,
                                         bool[] _attrPresenceFlags, XBContext xbContext)
        {
            // Both the local name and the namespace must match exactly by ordinal CompareTo, so an
            // unprefixed FNR attribute, whose namespace URI is empty, is not taken.
            if (name.CompareTo("FNR") == 0 &&
                 ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG") == 0)
            {
                // FNR text is converted through FBFNR.decode, while PRUEFSUMME below is stored as
                // read.
                fNR = FBFNR.decode(text, xbContext)
                    ;
                _set_fNR = true;
            }
            else if (name.CompareTo("PRUEFSUMME") == 0 &&
                 ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG") == 0)
            {
                pRUEFSUMME = text
                    ;
                _set_pRUEFSUMME = true;
            }
            else return false;
            // Any other attribute returns false; decode ignores the result, so unknown attributes
            // are skipped.
            return true;
        }
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Only attributes whose flag is set are written, each qualified with NS_URI and
            // NS_PREFIX.
            if (_set_fNR)
            {
                String _val = FBFNR.encode(this.fNR, xbContext);
                encoder.encodeAttr("FNR",
                                   _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX, _val);
            }
            if (_set_pRUEFSUMME)
            {
                String _val = pRUEFSUMME;
                encoder.encodeAttr("PRUEFSUMME",
                                   _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX, _val);
            }
        }
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool contentParsed;
                // An empty element, as recorded by decode, has no children to read, so none of the
                // three fields is touched and false is returned.
                if (elementEmpty)
                    contentParsed = false;
                else
                    contentParsed = XMLStreamHelper.moveToContentElement(reader);

                // Children are matched in the fixed order SACHVERHALT, FIRMA, KUMULIERTER_ANTRAG,
                // each optional, and a branch runs only if the current element matches it. For
                // example, with children FIRMA then SACHVERHALT, the first test fails, FIRMA is
                // decoded, and the third test fails on SACHVERHALT. With decodeAllContent true,
                // that leftover element then throws.
                if (contentParsed)
                {
                    String _localName = null;
                    String _nsUri = null;
                    _localName = reader.LocalName;
                    _nsUri = reader.NamespaceURI;
                    if (contentParsed && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _nsUri, _localName))
                    {
                        this.sACHVERHALT = new SACHVERHALT_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.sACHVERHALT.decode(reader, xbContext, false, false);
                        contentParsed = XMLStreamHelper.moveToContentElement(reader);
                        if (contentParsed)
                        {
                            // The names are refreshed so the next branch tests the element now
                            // under the reader rather than the one just decoded.
                            _localName = reader.LocalName;
                            _nsUri = reader.NamespaceURI;
                        }
                    }
                    if (contentParsed && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _nsUri, _localName))
                    {
                        this.fIRMA = new FIRMA_Loeschung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fIRMA.decode(reader, xbContext, false, false);
                        contentParsed = XMLStreamHelper.moveToContentElement(reader);
                        if (contentParsed)
                        {
                            _localName = reader.LocalName;
                            _nsUri = reader.NamespaceURI;
                        }
                    }
                    if (contentParsed && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], _nsUri, _localName))
                    {
                        this.kUMULIERTER_ANTRAG = new KUMULIERTER_ANTRAG_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);
                        contentParsed = XMLStreamHelper.moveToContentElement(reader);
                    }
                    // With decodeAllContent false, a leftover element is left for the caller and
                    // signalled by returning true.
                    if (decodeAllContent && contentParsed)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                // True means the reader stands on an element not consumed here; false means no
                // further child element was found.
                return contentParsed;
            }
            catch (XmlException xmle)
            {
                throw new XBException(xmle.ToString(), xmle);
            }
        }
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Children are written in the same order decodeContent expects, so output from this
            // method decodes back into the same fields.
            if (this.sACHVERHALT != null)
            {
                encoder.encodeStartElement("SACHVERHALT",
                                           _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                sACHVERHALT.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (this.fIRMA != null)
            {
                encoder.encodeStartElement("FIRMA",
                                           _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                fIRMA.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (this.kUMULIERTER_ANTRAG != null)
            {
                encoder.encodeStartElement("KUMULIERTER_ANTRAG",
                                           _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }

        /// <summary>
        /// Index order matters: decodeContent tests entries 0, 1 and 2 in sequence.
        /// </summary>
        protected static object[] particleInfo = new object[] 
                                     { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "SACHVERHALT"),
                                    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "FIRMA"),
                                    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "KUMULIERTER_ANTRAG")
                                     };

        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            // Checked while the reader is still on the element itself, before the attribute loop
            // moves it onto attributes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool ma = reader.MoveToFirstAttribute(); ma; ma = reader.MoveToNextAttribute())
            {
                String _val = reader.Value;
                String _attrNsUri = reader.NamespaceURI;
                String _localName = reader.LocalName;
                String _prefix = reader.Prefix;
                // Attributes in the XML Schema instance namespace and namespace declarations are
                // not passed to decodeAttr; the declarations were already taken in by
                // decodeNamespaces above.
                if (_attrNsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                    && _attrNsUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(_localName, _attrNsUri, _prefix, _val, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must have no content, so its children are not decoded. Otherwise
            // decodeContent runs with decodeAllContent true, which rejects any element after the
            // known three.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
                decodeContent(reader, xbContext, true);
        }
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            // A null elemDeclType, as FBAntragLoeschung_CC passes, writes no xsi:type.
            if (elemDeclType != null
                   && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
            // Attributes go before nil or content because they belong to the start tag the caller
            // has opened.
            encodeAttrs(encoder, xbContext);
            // When ignoreContent is true, the element is marked xsi:nil="true" and none of the set
            // children are written.
            if (ignoreContent)
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            else
                encodeContent(encoder, xbContext);
        }
    }
}
