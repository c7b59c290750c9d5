/*
 * Holds the content of one deletion request element: two optional attributes, FNR and PRUEFSUMME,
 * and up to three optional children, SACHVERHALT, FIRMA and KUMULIERTER_ANTRAG, in that fixed
 * order. decode passes attributes to decodeAttr and then reads children through decodeContent.
 * encode writes xsi:type if needed, then encodeAttrs, then either xsi:nil or encodeContent. String
 * attributes keep a separate _set_ flag beside the value, while a child counts as present when its
 * field is non-null. Each child decodes and encodes itself with the same XBContext passed down.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragFlexKapG {
    public class FBAntrag_Loeschung_Typ : XBComplexType {
        /// <summary>
        /// encode compares this with the type the caller declares for the element; if they differ,
        /// the encoder adds an xsi:type naming this type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE =
          new XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG"
            ,"FBAntrag_Loeschung_Typ");

        public string getFNR() {
            if(!this._set_fNR) {
                throw new XBException("field fNR not set");
            }
            return this.fNR;
        }

        public bool isSetFNR() {
            return this._set_fNR;
        }

        /// <summary>
        /// Sets the flag together with the value, so isSetFNR turns true even when value is null.
        /// </summary>
        public void setFNR( string value) {
            this.fNR = value;
            this._set_fNR = true;
        }

        /// <summary>
        /// Clears only the presence flag and leaves the old text in fNR; getFNR then throws and
        /// encodeAttrs omits FNR.
        /// </summary>
        public void setFNR() {
            this._set_fNR = false;
        }

        public string FNR {
            get {
                if(!this._set_fNR) {
                    throw new XBException("field fNR not set");
                }
                return this.fNR;
            }
            set {
                this.fNR = value;
                this._set_fNR = true;
            }
        }
        protected string fNR;
        /// <summary>
        /// Presence is tracked here rather than by testing fNR for null; getFNR and encodeAttrs
        /// read only this flag, so an empty string still counts as set.
        /// </summary>
        protected bool _set_fNR = false;

        public string getPRUEFSUMME() {
            if(!this._set_pRUEFSUMME) {
                throw new XBException("field pRUEFSUMME not set");
            }
            return this.pRUEFSUMME;
        }

        public bool isSetPRUEFSUMME() {
            return this._set_pRUEFSUMME;
        }

        public void setPRUEFSUMME( string value) {
            this.pRUEFSUMME = value;
            this._set_pRUEFSUMME = true;
        }

        /// <summary>
        /// Like the parameterless setFNR, this clears only the flag, so PRUEFSUMME is dropped from
        /// the next encode.
        /// </summary>
        public void setPRUEFSUMME() {
            this._set_pRUEFSUMME = false;
        }

        public string PRUEFSUMME {
            get {
                if(!this._set_pRUEFSUMME) {
                    throw new XBException("field pRUEFSUMME not set");
                }
                return this.pRUEFSUMME;
            }
            set {
                this.pRUEFSUMME = value;
                this._set_pRUEFSUMME = true;
            }
        }
        protected string pRUEFSUMME;
        protected bool _set_pRUEFSUMME = false;
        /// <summary>
        /// Set by decode from the start tag; when true, decodeContent does not move the reader and
        /// all children stay null.
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// decodeContent tries entries 0, 1 and 2 in sequence, one attempt each, so children must
        /// arrive as SACHVERHALT, FIRMA, KUMULIERTER_ANTRAG, and any of them may be left out.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG","SACHVERHALT"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG","FIRMA"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG","KUMULIERTER_ANTRAG")
        };

        public V5.FdbTypen.SACHVERHALT_Typ getSACHVERHALT() {
            if(this.sACHVERHALT == null) {
                throw new XBException("field sACHVERHALT not set");
            }
            return this.sACHVERHALT;
        }

        public bool isSetSACHVERHALT() {
            return (this.sACHVERHALT != null);
        }

        /// <summary>
        /// Children have no separate flag: passing null makes the child absent, so isSetSACHVERHALT
        /// turns false and encodeContent skips it.
        /// </summary>
        public void setSACHVERHALT( V5.FdbTypen.SACHVERHALT_Typ value) {
            this.sACHVERHALT = value;
        }

        public V5.FdbTypen.SACHVERHALT_Typ SACHVERHALT {
            get {
                if(this.sACHVERHALT == null) {
                    throw new XBException("field sACHVERHALT not set");
                }
                return this.sACHVERHALT;
            }
            set {
                this.sACHVERHALT = value;
            }
        }
        protected V5.FdbTypen.SACHVERHALT_Typ sACHVERHALT;

        public FIRMA_Loeschung_Typ getFIRMA() {
            if(this.fIRMA == null) {
                throw new XBException("field fIRMA not set");
            }
            return this.fIRMA;
        }

        public bool isSetFIRMA() {
            return (this.fIRMA != null);
        }

        public void setFIRMA( FIRMA_Loeschung_Typ value) {
            this.fIRMA = value;
        }

        public FIRMA_Loeschung_Typ FIRMA {
            get {
                if(this.fIRMA == null) {
                    throw new XBException("field fIRMA not set");
                }
                return this.fIRMA;
            }
            set {
                this.fIRMA = value;
            }
        }
        protected FIRMA_Loeschung_Typ fIRMA;

        public V5.FdbTypen.KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG() {
            if(this.kUMULIERTER_ANTRAG == null) {
                throw new XBException("field kUMULIERTER_ANTRAG not set");
            }
            return this.kUMULIERTER_ANTRAG;
        }

        public bool isSetKUMULIERTER_ANTRAG() {
            return (this.kUMULIERTER_ANTRAG != null);
        }

        public void setKUMULIERTER_ANTRAG( V5.FdbTypen.KUMULIERTER_ANTRAG_Typ value) {
            this.kUMULIERTER_ANTRAG = value;
        }

        public V5.FdbTypen.KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG {
            get {
                if(this.kUMULIERTER_ANTRAG == null) {
                    throw new XBException("field kUMULIERTER_ANTRAG not set");
                }
                return this.kUMULIERTER_ANTRAG;
            }
            set {
                this.kUMULIERTER_ANTRAG = value;
            }
        }
        protected V5.FdbTypen.KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;
        /// <summary>
        /// Empty in this type; decode calls it with null, so an override cannot count on receiving
        /// a flag array.
        /// </summary>
        protected virtual void validateAttrs( bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Returns true when the attribute was recognized and stored; decode ignores the result, so
        /// an attribute with any other name or namespace is passed over without error.
        /// </summary>
        protected virtual bool decodeAttr( string name
          ,string ns
          ,string prefix
          ,string text
          ,bool[] _attrPresenceFlags
          ,XBContext xbContext) {
            // Matching needs the schema namespace as well as the local name; an unprefixed FNR
            // attribute has an empty namespace URI and is not stored.
            if((name.CompareTo("FNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG") == 0)) {
                this.fNR = V5.FdbTypen.FBFNR.decode(text, xbContext);
                this._set_fNR = true;
                return true;
            }
            if((name.CompareTo("PRUEFSUMME") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG") == 0)) {
                // PRUEFSUMME keeps the raw attribute text, while FNR goes through FBFNR.decode.
                this.pRUEFSUMME = text;
                this._set_pRUEFSUMME = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes only flagged attributes, FNR before PRUEFSUMME, both qualified with the schema
        /// namespace so decodeAttr's namespace test matches them when read back.
        /// </summary>
        protected virtual void encodeAttrs( XBXmlEncoder encoder, XBContext xbContext) {
            if(this._set_fNR) {
                string t0 = V5.FdbTypen.FBFNR.encode(this.fNR, xbContext);
                encoder.encodeAttr("FNR", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX, t0);
            }
            if(this._set_pRUEFSUMME) {
                string t0 = this.pRUEFSUMME;
                encoder.encodeAttr("PRUEFSUMME", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX, t0);
            }
        }

        /// <summary>
        /// Returns whether the reader is still on an element after the recognized children; with
        /// decodeAllContent true, such a leftover throws instead. Example: SACHVERHALT then
        /// KUMULIERTER_ANTRAG match entries 0 and 2, FIRMA stays null, and r ends false. FIRMA then
        /// SACHVERHALT matches FIRMA, meets SACHVERHALT with r still true, fails entry 2 and
        /// throws.
        /// </summary>
        protected virtual bool decodeContent( XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool r;
                if(this.elementEmpty) {
                    r = false;
                } else {
                    r = XMLStreamHelper.moveToContentElement(reader);
                }
                if(r) {
                    string t0 = null;
                    string t1 = null;
                    t0 = reader.LocalName;
                    t1 = reader.NamespaceURI;
                    if(r && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], t1, t0)) {
                        this.sACHVERHALT = new V5.FdbTypen.SACHVERHALT_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.sACHVERHALT.decode(reader, xbContext, false, false);
                        // After each matched child the current name is read again, so the next
                        // test sees the following element; once r is false, every later test fails
                        // on r before comparing names.
                        r = XMLStreamHelper.moveToContentElement(reader);
                        if(r) {
                            t0 = reader.LocalName;
                            t1 = reader.NamespaceURI;
                        }
                    }
                    if(r && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], t1, t0)) {
                        this.fIRMA = new FIRMA_Loeschung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fIRMA.decode(reader, xbContext, false, false);
                        r = XMLStreamHelper.moveToContentElement(reader);
                        if(r) {
                            t0 = reader.LocalName;
                            t1 = reader.NamespaceURI;
                        }
                    }
                    if(r && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], t1, t0)) {
                        this.kUMULIERTER_ANTRAG = new V5.FdbTypen.KUMULIERTER_ANTRAG_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);
                        r = XMLStreamHelper.moveToContentElement(reader);
                    }
                    // An element still under the reader at this point is unknown or out of order,
                    // such as SACHVERHALT appearing after FIRMA.
                    if(decodeAllContent && r) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return r;
            } catch(XmlException t2) {
                throw new XBException(t2.ToString(), t2);
            }
        }

        /// <summary>
        /// Null children are left out, and the write order matches particleInfo, so decodeContent
        /// accepts what this produces.
        /// </summary>
        protected virtual void encodeContent( XBXmlEncoder encoder, XBContext xbContext) {
            if(this.sACHVERHALT != null) {
                encoder.encodeStartElement("SACHVERHALT", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                this.sACHVERHALT.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if(this.fIRMA != null) {
                encoder.encodeStartElement("FIRMA", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                this.fIRMA.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if(this.kUMULIERTER_ANTRAG != null) {
                encoder.encodeStartElement("KUMULIERTER_ANTRAG", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                this.kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }

        public virtual void decode( XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            // Taken while the reader is still on the start tag; the loop below moves it onto
            // attribute nodes.
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for(bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
                string text = reader.Value;
                string aUri = reader.NamespaceURI;
                string aLocalName = reader.LocalName;
                string aPrefix = reader.Prefix;
                // Namespace declarations and xsi attributes such as xsi:type are not handed to
                // decodeAttr.
                if((aUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (aUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
                    decodeAttr(aLocalName, aUri, aPrefix, text, null, xbContext);
                }
            }
            this.validateAttrs(null);
            // A nilled element must be empty, so its children are not read at all.
            if(isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                // decodeAllContent true makes any unexpected child throw; the returned flag is not
                // used here.
                decodeContent(reader, xbContext, true);
            }
        }

        public virtual void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            // With a null declared type, as FBAntragLoeschung_CC passes, no xsi:type is written.
            if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            // ignoreContent writes xsi:nil="true" after the attributes, and the children are then
            // not written.
            if(ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
