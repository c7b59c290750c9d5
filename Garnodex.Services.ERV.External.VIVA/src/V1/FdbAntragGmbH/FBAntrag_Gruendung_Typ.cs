/*
 * Maps one XML complex type to a C# object and back. decode reads the attributes and then the
 * child elements from an XmlTextReader, in a fixed order, into the protected fields. encode writes
 * the same data back in the same order through an XBXmlEncoder. The static constructor fills
 * particleInfo with the expected child names, and decodeContent matches against them by index.
 * decode sets elementEmpty before it calls decodeContent, which reads that flag, so decodeContent
 * only works correctly once decode has inspected the start tag.
 */
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V1.FdbTypen;
using System;
using System.Collections.Generic;
using System.Xml;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbAntragGmbH {
    public class FBAntrag_Gruendung_Typ : XBComplexType {
        /// <summary>
        /// Qualified name of this schema type. encode compares it with the declared element type to
        /// decide whether an xsi:type attribute is needed.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE;

        /// <summary>
        /// Expected child element names at indexes 0 to 4, in content order: SACHVERHALT, FIRMA,
        /// FUNKTION, ZWEIGNIEDERLASSUNG, PERSON. decodeContent addresses them by position, so
        /// changing the order or the count breaks decoding.
        /// </summary>
        protected static object[] particleInfo;

        protected string pRUEFSUMME;

        /// <summary>
        /// Presence of the attribute is tracked apart from its value. setPRUEFSUMME(null) still
        /// marks it as set, and encodeAttrs then passes that null on to the encoder.
        /// </summary>
        protected bool _set_pRUEFSUMME;

        /// <summary>
        /// True when the start tag read by decode had no content. decodeContent then skips reading
        /// children entirely.
        /// </summary>
        protected bool elementEmpty;

        protected SACHVERHALT_Typ sACHVERHALT;

        protected FIRMA_Gruendung_Typ fIRMA;

        protected FUN_Gruendung_Typ fUNKTION;

        /// <summary>
        /// Null means the list was never created. The getters create an empty list on first access,
        /// so isSetZWEIGNIEDERLASSUNG turns true after any read, even with no entries.
        /// </summary>
        protected IList<ZWL_Gruendung_Typ> zWEIGNIEDERLASSUNG;

        protected IList<PER_Gruendung_Typ> pERSON;

        /// <summary>
        /// Throws whenever the flag is false, including after the parameterless setPRUEFSUMME
        /// cleared it while the old string still sits in the field.
        /// </summary>
        public string getPRUEFSUMME() {
            if ((_set_pRUEFSUMME == false)) {
                throw new XBException("field pRUEFSUMME not set");
            }
            return this.pRUEFSUMME;
        }

        public bool isSetPRUEFSUMME() {
            return _set_pRUEFSUMME;
        }

        public void setPRUEFSUMME(string value) {
            this.pRUEFSUMME = value;
            _set_pRUEFSUMME = true;
        }

        /// <summary>
        /// Clears only the presence flag. The stored string stays, but the getters and encodeAttrs
        /// no longer expose it.
        /// </summary>
        public void setPRUEFSUMME() {
            _set_pRUEFSUMME = false;
        }

        public string PRUEFSUMME {
            get {
                if ((_set_pRUEFSUMME == false)) {
                    throw new XBException("field pRUEFSUMME not set");
                }
                return this.pRUEFSUMME;
            }
            set {
                this.pRUEFSUMME = value;
                _set_pRUEFSUMME = true;
            }
        }

        /// <summary>
        /// For the element fields, null is the not-set marker, so passing null to a setter unsets
        /// the element.
        /// </summary>
        public SACHVERHALT_Typ getSACHVERHALT() {
            if ((this.sACHVERHALT == null)) {
                throw new XBException("field sACHVERHALT not set");
            }
            return this.sACHVERHALT;
        }

        public bool isSetSACHVERHALT() {
            return (this.sACHVERHALT != null);
        }

        public void setSACHVERHALT(SACHVERHALT_Typ value) {
            this.sACHVERHALT = value;
        }

        public SACHVERHALT_Typ SACHVERHALT {
            get {
                if ((this.sACHVERHALT == null)) {
                    throw new XBException("field sACHVERHALT not set");
                }
                return this.sACHVERHALT;
            }
            set {
                this.sACHVERHALT = value;
            }
        }

        public FIRMA_Gruendung_Typ getFIRMA() {
            if ((this.fIRMA == null)) {
                throw new XBException("field fIRMA not set");
            }
            return this.fIRMA;
        }

        public bool isSetFIRMA() {
            return (this.fIRMA != null);
        }

        public void setFIRMA(FIRMA_Gruendung_Typ value) {
            this.fIRMA = value;
        }

        public FIRMA_Gruendung_Typ FIRMA {
            get {
                if ((this.fIRMA == null)) {
                    throw new XBException("field fIRMA not set");
                }
                return this.fIRMA;
            }
            set {
                this.fIRMA = value;
            }
        }

        public FUN_Gruendung_Typ getFUNKTION() {
            if ((this.fUNKTION == null)) {
                throw new XBException("field fUNKTION not set");
            }
            return this.fUNKTION;
        }

        public bool isSetFUNKTION() {
            return (this.fUNKTION != null);
        }

        public void setFUNKTION(FUN_Gruendung_Typ value) {
            this.fUNKTION = value;
        }

        public FUN_Gruendung_Typ FUNKTION {
            get {
                if ((this.fUNKTION == null)) {
                    throw new XBException("field fUNKTION not set");
                }
                return this.fUNKTION;
            }
            set {
                this.fUNKTION = value;
            }
        }

        /// <summary>
        /// Creates the list on demand so callers can Add to the result directly. Changes to the
        /// returned list are what encodeContent later writes.
        /// </summary>
        public IList<ZWL_Gruendung_Typ> getZWEIGNIEDERLASSUNG() {
            if ((this.zWEIGNIEDERLASSUNG == null)) {
                this.zWEIGNIEDERLASSUNG = new List<ZWL_Gruendung_Typ>();
            }
            return this.zWEIGNIEDERLASSUNG;
        }

        public bool isSetZWEIGNIEDERLASSUNG() {
            return (this.zWEIGNIEDERLASSUNG != null);
        }

        /// <summary>
        /// Going back to null makes isSetZWEIGNIEDERLASSUNG false, and encodeContent writes no
        /// ZWEIGNIEDERLASSUNG elements.
        /// </summary>
        public void unsetZWEIGNIEDERLASSUNG() {
            this.zWEIGNIEDERLASSUNG = null;
        }

        /// <summary>
        /// No setter. Replace entries through the returned list, or clear them with
        /// unsetZWEIGNIEDERLASSUNG.
        /// </summary>
        public IList<ZWL_Gruendung_Typ> ZWEIGNIEDERLASSUNG {
            get {
                if ((this.zWEIGNIEDERLASSUNG == null)) {
                    this.zWEIGNIEDERLASSUNG = new List<ZWL_Gruendung_Typ>();
                }
                return this.zWEIGNIEDERLASSUNG;
            }
        }

        public IList<PER_Gruendung_Typ> getPERSON() {
            if ((this.pERSON == null)) {
                this.pERSON = new List<PER_Gruendung_Typ>();
            }
            return this.pERSON;
        }

        public bool isSetPERSON() {
            return (this.pERSON != null);
        }

        /// <summary>
        /// Unsetting is allowed here, but encodeContent throws unless at least one PERSON entry
        /// exists.
        /// </summary>
        public void unsetPERSON() {
            this.pERSON = null;
        }

        public IList<PER_Gruendung_Typ> PERSON {
            get {
                if ((this.pERSON == null)) {
                    this.pERSON = new List<PER_Gruendung_Typ>();
                }
                return this.pERSON;
            }
        }

        /// <summary>
        /// No attribute constraints are checked. decode passes null for the presence flags.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// Takes PRUEFSUMME only when both the local name and the namespace match. Any other
        /// attribute returns false, and decode ignores that result, so unknown attributes are
        /// dropped without error.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            if (((name.CompareTo("PRUEFSUMME") == 0) 
                        && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH") == 0))) {
                this.pRUEFSUMME = text;
                _set_pRUEFSUMME = true;
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Writes the attribute only when its flag is set, so an unset PRUEFSUMME produces no
        /// attribute at all.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
            if ((this._set_pRUEFSUMME == true)) {
                string _tmpPRUEFSUMME = this.pRUEFSUMME;
                encoder.encodeAttr("PRUEFSUMME", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX, _tmpPRUEFSUMME);
            }
        }
        
        /// <summary>
        /// Walks the children as one ordered sequence. src_name and src_ns always hold the current
        /// element, and each matched child is decoded and then followed by a move to the next
        /// content element. The return value tells the caller whether the reader stands on a
        /// further element.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try
            {
                bool moreElements;
                // An empty element has no children. moreElements stays false and the method ends
                // in the occurrence error at the bottom, because FIRMA is required.
                if (elementEmpty)
                {
                    moreElements = false;
                }
                else
                {
                    moreElements = XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreElements)
                {
                    string src_name = null;
                    string src_ns = null;
                    src_name = reader.LocalName;
                    src_ns = reader.NamespaceURI;
                    // SACHVERHALT is optional. There is no else branch, so an element that does
                    // not match it is tested against FIRMA next.
                    if (moreElements && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], src_ns, src_name))
                    {
                        sACHVERHALT = new SACHVERHALT_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        sACHVERHALT.decode(reader, xbContext, false, false);
                        // Advancing and refreshing the name and namespace here lets the next check
                        // see the following sibling rather than the element just decoded.
                        moreElements = XMLStreamHelper.moveToContentElement(reader);
                        if (moreElements)
                        {
                            src_name = reader.LocalName;
                            src_ns = reader.NamespaceURI;
                        }
                    }
                    if (moreElements && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], src_ns, src_name))
                    {
                        fIRMA = new FIRMA_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fIRMA.decode(reader, xbContext, false, false);
                        moreElements = XMLStreamHelper.moveToContentElement(reader);
                        if (moreElements)
                        {
                            src_name = reader.LocalName;
                            src_ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        // FIRMA is required. A different element raises an unexpected-element
                        // error; running out of content raises an occurrence error with count 0.
                        if (moreElements)
                        {
                            throw new XBUnexpectedElementException(src_ns, src_name);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fIRMA");
                        }
                    }
                    if (moreElements && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], src_ns, src_name))
                    {
                        fUNKTION = new FUN_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fUNKTION.decode(reader, xbContext, false, false);
                        moreElements = XMLStreamHelper.moveToContentElement(reader);
                        if (moreElements)
                        {
                            src_name = reader.LocalName;
                            src_ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreElements)
                        {
                            throw new XBUnexpectedElementException(src_ns, src_name);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fUNKTION");
                        }
                    }
                    // One counter serves both lists. It is reset before PERSON, so the checks
                    // after the loops count only PERSON entries.
                    int occurrences;
                    occurrences = 0;
                    // Each decode replaces the list with a new one, discarding earlier entries.
                    // With zero matches the list stays empty but non-null.
                    this.zWEIGNIEDERLASSUNG = new List<ZWL_Gruendung_Typ>();
                    if (moreElements)
                    {
                        // Repeats while the current element matches. The loop stops at the first
                        // non-matching element or breaks at the end of content, leaving src_name
                        // and src_ns on the element that stopped it.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], src_ns, src_name))
                        {
                            ZWL_Gruendung_Typ _tmpZWL_Gruendung_Typ = new ZWL_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            _tmpZWL_Gruendung_Typ.decode(reader, xbContext, false, false);
                            this.zWEIGNIEDERLASSUNG.Add(_tmpZWL_Gruendung_Typ);
                            occurrences = (occurrences + 1);
                            moreElements = XMLStreamHelper.moveToContentElement(reader);
                            if ((moreElements == false))
                            {
                                break;
                            }
                            src_name = reader.LocalName;
                            src_ns = reader.NamespaceURI;
                        }
                    }
                    occurrences = 0;
                    this.pERSON = new List<PER_Gruendung_Typ>();
                    if (moreElements)
                    {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], src_ns, src_name))
                        {
                            PER_Gruendung_Typ _tmpPER_Gruendung_Typ = new PER_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            _tmpPER_Gruendung_Typ.decode(reader, xbContext, false, false);
                            this.pERSON.Add(_tmpPER_Gruendung_Typ);
                            occurrences = (occurrences + 1);
                            moreElements = XMLStreamHelper.moveToContentElement(reader);
                            if ((moreElements == false))
                            {
                                break;
                            }
                            src_name = reader.LocalName;
                            src_ns = reader.NamespaceURI;
                        }
                    }
                    // At least one PERSON is required. Example: FIRMA, FUNKTION and one
                    // ZWEIGNIEDERLASSUNG followed by the end of content gives occurrences 0 with
                    // moreElements false, which is an occurrence error. An unknown element instead
                    // of PERSON gives an unexpected-element error.
                    if (occurrences < 1 && !moreElements)
                    {
                        throw new com.objsys.xbinder.runtime.XBOccurrencesException(occurrences, "pERSON");
                    }
                    if (occurrences == 0 && moreElements)
                    {
                        throw new XBUnexpectedElementException(src_ns, src_name);
                    }
                    // decode passes true, so any element left after the PERSON entries is
                    // rejected. With false, the method returns true and leaves the reader on that
                    // element for the caller.
                    if (decodeAllContent && moreElements)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }
                return moreElements;
            }
            catch (XmlException ex)
            {
                // Only XmlException is wrapped into XBException. The runtime's own exceptions
                // thrown above pass through unchanged.
                throw new XBException(ex.ToString(), ex);
            }
        }

        /// <summary>
        /// Writes the children in the same order as particleInfo. A missing FIRMA or FUNKTION
        /// throws after earlier elements may already have been written, so the encoder can hold
        /// partial output.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if ((this.sACHVERHALT != null)) {
                encoder.encodeStartElement("SACHVERHALT", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                this.sACHVERHALT.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if ((this.fIRMA == null)) {
                throw new XBException("field fIRMA not set");
            }
            encoder.encodeStartElement("FIRMA", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
            this.fIRMA.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if ((this.fUNKTION == null)) {
                throw new XBException("field fUNKTION not set");
            }
            encoder.encodeStartElement("FUNKTION", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
            this.fUNKTION.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            IEnumerator<ZWL_Gruendung_Typ> _itZWL_Gruendung_Typ;
            if ((this.zWEIGNIEDERLASSUNG != null)) {
                _itZWL_Gruendung_Typ = this.zWEIGNIEDERLASSUNG.GetEnumerator();
                while (_itZWL_Gruendung_Typ.MoveNext()) {
                    encoder.encodeStartElement("ZWEIGNIEDERLASSUNG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    _itZWL_Gruendung_Typ.Current.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Enforces at least one PERSON and reports the actual count: 0 for null, otherwise the
            // list size.
            if ((this.pERSON == null) || this.pERSON.Count< 1)
            {
                throw new com.objsys.xbinder.runtime.XBOccurrencesException(this.pERSON == null ? 0 : this.pERSON.Count);
            }
            IEnumerator<PER_Gruendung_Typ> _itPER_Gruendung_Typ;
            if ((this.pERSON != null)) {
                _itPER_Gruendung_Typ = this.pERSON.GetEnumerator();
                while (_itPER_Gruendung_Typ.MoveNext()) {
                    encoder.encodeStartElement("PERSON", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    _itPER_Gruendung_Typ.Current.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        
        /// <summary>
        /// Reads the element the reader stands on. Namespaces and the empty flag come first, then
        /// the attributes, then either the nil check or the content.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            // This must be read while the reader is still on the start tag, before attribute
            // navigation moves it.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool atMoreAttrs;
            atMoreAttrs = reader.MoveToFirstAttribute();
            string text;
            string ns;
            string name;
            string prefix;
            while (atMoreAttrs)
            {
                text = reader.Value;
                ns = reader.NamespaceURI;
                name = reader.LocalName;
                prefix = reader.Prefix;
                // xsi and xmlns declarations are skipped. Every other attribute goes to
                // decodeAttr.
                if (((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) != true) && ((ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) != true))
                {
                    decodeAttr(name, ns, prefix, text, null, xbContext);
                }
                atMoreAttrs = reader.MoveToNextAttribute();
            }
            validateAttrs(null);
            // A nilled element must be empty. Its content is not decoded, so the element fields
            // keep whatever values they held before.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                decodeContent(reader, xbContext, true);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            // xsi:type is written only when a declared type is given and differs from XSD_TYPE. A
            // null elemDeclType writes no type.
            if (((elemDeclType != null) 
                        && (FBAntrag_Gruendung_Typ.XSD_TYPE.equals(elemDeclType) != true))) {
                encoder.encodeXsiType(FBAntrag_Gruendung_Typ.XSD_TYPE);
            }
            // Attributes go out before any content because they belong to the start tag.
            this.encodeAttrs(encoder, xbContext);
            // Writes xsi:nil="true" and skips content entirely, so the required-field checks in
            // encodeContent do not run.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                this.encodeContent(encoder, xbContext);
            }
        }

        /// <summary>
        /// Runs once before first use and fills XSD_TYPE and particleInfo, which decode,
        /// decodeContent and encode rely on.
        /// </summary>
        static FBAntrag_Gruendung_Typ() {
            XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FBAntrag_Gruendung_Typ");
            particleInfo = new object[] {
                    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "SACHVERHALT"),
                    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMA"),
                    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FUNKTION"),
                    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "ZWEIGNIEDERLASSUNG"),
                    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "PERSON")};
        }
    }
}
