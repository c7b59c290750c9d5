/*
 * Maps one XML element to an object and back: an optional PRUEFSUMME attribute plus a fixed
 * sequence of child elements, SACHVERHALT, FIRMA, FUNKTION, any number of ZWEIGNIEDERLASSUNG, one
 * or more PERSON, then KUMULIERTER_ANTRAG. On input, decode reads the attributes through
 * decodeAttr and then calls decodeContent, which walks the children in that order and hands each
 * to its own type's decode. On output, encode writes the attributes and then calls encodeContent,
 * which writes the children in the same order and rejects missing required ones. decode sets
 * elementEmpty, and decodeContent reads it, so decodeContent depends on decode running first.
 * Single-valued getters throw when a value is unset, while list getters create an empty list on
 * demand.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using _FdbAntragKG = Garnodex.Services.ERV.External.VIVA.V4.FdbAntragKG;
using _FdbTypen = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragKG {

    /// <summary>
    /// The serialization steps are protected virtual hooks, so a subclass can replace the attribute
    /// or content handling while keeping the order of steps in decode and encode.
    /// </summary>
    public class FBAntrag_Gruendung_Typ : XBComplexType
    {
        /// <summary>
        /// encode compares this name with the declared type it is given, and writes xsi:type only
        /// when the two differ.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "FBAntrag_Gruendung_Typ");

        /// <summary>
        /// The string and its flag are kept apart so that absent differs from a null value:
        /// setPRUEFSUMME(null) still counts as set, and only the flag decides whether encodeAttrs
        /// writes the attribute.
        /// </summary>
        protected string pRUEFSUMME;
        protected bool   _set_pRUEFSUMME;

        /// <summary>
        /// Holds whether the element had no content. decode sets it and decodeContent reads it, so
        /// it is meaningful only during a decode.
        /// </summary>
        protected Boolean elementEmpty;

        /// <summary>
        /// For the single-valued children, null means absent. Encoding requires fIRMA and fUNKTION,
        /// while the others are optional.
        /// </summary>
        protected _FdbTypen.SACHVERHALT_Typ sACHVERHALT;
        protected FIRMA_Gruendung_Typ fIRMA;
        protected FUN_Gruendung_Typ fUNKTION;
        protected IList<_FdbTypen.ZWL_Gruendung_Typ> zWEIGNIEDERLASSUNG;
        protected IList<_FdbTypen.PER_Gruendung_Typ> pERSON;
        protected _FdbTypen.KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;

        /// <summary>
        /// The index order must match the order in which decodeContent checks the children (0
        /// SACHVERHALT through 5 KUMULIERTER_ANTRAG). Reordering entries would make decode match
        /// the wrong elements.
        /// </summary>
        protected static Object[] particleInfo =
        {
            new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "SACHVERHALT"),
            new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "FIRMA"),
            new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "FUNKTION"),
            new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "ZWEIGNIEDERLASSUNG"),
            new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "PERSON"),
            new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "KUMULIERTER_ANTRAG")
        };

        
        /// <summary>
        /// Throws rather than returning null when the flag is clear, so call isSetPRUEFSUMME first
        /// if the attribute may be absent.
        /// </summary>
        public String getPRUEFSUMME (){
            if (! _set_pRUEFSUMME){
                throw new XBException ("field pRUEFSUMME not set");
            }
            return pRUEFSUMME;
        }
        
        public bool isSetPRUEFSUMME (){
            return _set_pRUEFSUMME;
        }
        
        public void setPRUEFSUMME (String value){
            this.pRUEFSUMME = value;
            _set_pRUEFSUMME = true;
        }

        /// <summary>
        /// Clears only the flag and leaves the old string in place. The getter then throws, and
        /// encodeAttrs omits the attribute.
        /// </summary>
        public void setPRUEFSUMME (){
            _set_pRUEFSUMME = false;
        }


        //----------------------------------------------------------

        public String PRUEFSUMME {
            // Behaves like getPRUEFSUMME and setPRUEFSUMME; assigning any value, null included,
            // marks the attribute as set.
            get {
                if (! _set_pRUEFSUMME){
                    throw new XBException ("field pRUEFSUMME not set");
                }
                return pRUEFSUMME;
            }
            set {
                this.pRUEFSUMME = value;
                _set_pRUEFSUMME = true;
            }
        }
        //=======================================================


        //--------------------------------------------------
         

        public _FdbTypen.SACHVERHALT_Typ getSACHVERHALT (){
            // An unset optional child throws here instead of returning null.
            if (this.sACHVERHALT == null) {
                throw new XBException ("field sACHVERHALT not set");
            }
            return  sACHVERHALT;
        }
        
        public Boolean isSetSACHVERHALT (){
            return (sACHVERHALT != null);
        }
        
        /// <summary>
        /// Passing null is the way to unset this child, because there is no separate unset method.
        /// </summary>
        public void setSACHVERHALT (_FdbTypen.SACHVERHALT_Typ value){
            sACHVERHALT = value;
        }

        //----------------------------------------------------------

        public _FdbTypen.SACHVERHALT_Typ SACHVERHALT {
            get {
                if (this.sACHVERHALT == null) {
                    throw new XBException ("field sACHVERHALT not set");
                }
                return sACHVERHALT;
            }
            set {
                sACHVERHALT = value;
            }
        }
        //=======================================================


        //--------------------------------------------------
         

        public FIRMA_Gruendung_Typ getFIRMA (){
            if (this.fIRMA == null) {
                throw new XBException ("field fIRMA not set");
            }
            return  fIRMA;
        }
        
        public Boolean isSetFIRMA (){
            return (fIRMA != null);
        }
        
        /// <summary>
        /// FIRMA is required, so leaving it null makes encodeContent throw.
        /// </summary>
        public void setFIRMA (FIRMA_Gruendung_Typ value){
            fIRMA = value;
        }

        //----------------------------------------------------------

        public FIRMA_Gruendung_Typ FIRMA {
            get {
                if (this.fIRMA == null) {
                    throw new XBException ("field fIRMA not set");
                }
                return fIRMA;
            }
            set {
                fIRMA = value;
            }
        }
        //=======================================================


        //--------------------------------------------------
         

        public FUN_Gruendung_Typ getFUNKTION (){
            if (this.fUNKTION == null) {
                throw new XBException ("field fUNKTION not set");
            }
            return  fUNKTION;
        }
        
        public Boolean isSetFUNKTION (){
            return (fUNKTION != null);
        }
        
        /// <summary>
        /// FUNKTION is required as well, so a null value makes encodeContent throw after FIRMA has
        /// been written.
        /// </summary>
        public void setFUNKTION (FUN_Gruendung_Typ value){
            fUNKTION = value;
        }

        //----------------------------------------------------------

        public FUN_Gruendung_Typ FUNKTION {
            get {
                if (this.fUNKTION == null) {
                    throw new XBException ("field fUNKTION not set");
                }
                return fUNKTION;
            }
            set {
                fUNKTION = value;
            }
        }
        //=======================================================


        //--------------------------------------------------
         
        
        public IList<_FdbTypen.ZWL_Gruendung_Typ> getZWEIGNIEDERLASSUNG (){
            // Creates the list on first access, so after any call here isSetZWEIGNIEDERLASSUNG
            // returns true even if nothing is added. An empty list encodes as no elements.
            if (this.zWEIGNIEDERLASSUNG == null) {
                zWEIGNIEDERLASSUNG = new List<_FdbTypen.ZWL_Gruendung_Typ> ();
            }
            return zWEIGNIEDERLASSUNG;
        }
        
        /// <summary>
        /// Reports only whether the list exists, not whether it has items. A list fresh from decode
        /// is always non-null.
        /// </summary>
        public Boolean isSetZWEIGNIEDERLASSUNG (){
            return (zWEIGNIEDERLASSUNG != null);
        }

        /// <summary>
        /// Setting the list back to null makes encodeContent skip it entirely.
        /// </summary>
        public void unsetZWEIGNIEDERLASSUNG (){
            zWEIGNIEDERLASSUNG = null;
        }


        //----------------------------------------------------------

        public IList<_FdbTypen.ZWL_Gruendung_Typ> ZWEIGNIEDERLASSUNG {
            get {
                if (this.zWEIGNIEDERLASSUNG == null) {
                    zWEIGNIEDERLASSUNG = new List<_FdbTypen.ZWL_Gruendung_Typ> ();
                }
                return zWEIGNIEDERLASSUNG;
            }
        }
        //=======================================================


        //--------------------------------------------------
         
        
        public IList<_FdbTypen.PER_Gruendung_Typ> getPERSON (){
            // Lazily created like ZWEIGNIEDERLASSUNG. encodeContent needs at least one item, so an
            // empty list obtained here still fails to encode.
            if (this.pERSON == null) {
                pERSON = new List<_FdbTypen.PER_Gruendung_Typ> ();
            }
            return pERSON;
        }
        
        public Boolean isSetPERSON (){
            return (pERSON != null);
        }

        /// <summary>
        /// After this call, encodeContent throws XBOccurrencesException with count 0.
        /// </summary>
        public void unsetPERSON (){
            pERSON = null;
        }


        //----------------------------------------------------------

        public IList<_FdbTypen.PER_Gruendung_Typ> PERSON {
            get {
                if (this.pERSON == null) {
                    pERSON = new List<_FdbTypen.PER_Gruendung_Typ> ();
                }
                return pERSON;
            }
        }
        //=======================================================


        //--------------------------------------------------
         

        public _FdbTypen.KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG (){
            // KUMULIERTER_ANTRAG is optional, so call isSetKUMULIERTER_ANTRAG before this getter
            // when it may be absent.
            if (this.kUMULIERTER_ANTRAG == null) {
                throw new XBException ("field kUMULIERTER_ANTRAG not set");
            }
            return  kUMULIERTER_ANTRAG;
        }
        
        public Boolean isSetKUMULIERTER_ANTRAG (){
            return (kUMULIERTER_ANTRAG != null);
        }
        
        public void setKUMULIERTER_ANTRAG (_FdbTypen.KUMULIERTER_ANTRAG_Typ value){
            kUMULIERTER_ANTRAG = value;
        }

        //----------------------------------------------------------

        public _FdbTypen.KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG {
            get {
                if (this.kUMULIERTER_ANTRAG == null) {
                    throw new XBException ("field kUMULIERTER_ANTRAG not set");
                }
                return kUMULIERTER_ANTRAG;
            }
            set {
                kUMULIERTER_ANTRAG = value;
            }
        }
        //=======================================================



        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Matches only when the local name and the namespace both equal the expected strings, so
        /// an attribute PRUEFSUMME in no namespace does not match. Unmatched attributes return
        /// false, and decode ignores that result, so they are dropped. _attrPresenceFlags is not
        /// used here, and decode passes null for it.
        /// </summary>
        protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            if (name.CompareTo("PRUEFSUMME") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG") == 0)
            {
                pRUEFSUMME = text;
                _set_pRUEFSUMME = true;
                return true;
            }
            else
            return false;
        }


        //----------------------------------------------------------

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Writes the attribute only while the flag is set, regardless of whether the stored
            // string is null.
            if (_set_pRUEFSUMME) {
                String tmp = pRUEFSUMME;
                 encoder.encodeAttr ("PRUEFSUMME", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX, tmp);
            }
        }

        //=======================================================


        protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent)
        {
            // Each matched child is decoded by its own type, and then moveToContentElement
            // advances to the next element and name and ns are refreshed. The result tells the
            // caller whether an element node is still current.
            try {
                Boolean foundElementNode;

                // For an empty element there are no children to look at. foundElementNode stays
                // false, which reaches the final else and throws, because FIRMA is required.
                if (elementEmpty) {
                    foundElementNode = false;
                } else {
                    foundElementNode = XMLStreamHelper.moveToContentElement(reader);
                }

                if (foundElementNode) {
                    String name = null;
                    String ns = null;

                    name = reader.LocalName;
                    ns = reader.NamespaceURI;

                    // SACHVERHALT is optional, so a mismatch has no else branch and the same
                    // element is tested against FIRMA next.
                    if (foundElementNode && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name)) {
                        sACHVERHALT = new _FdbTypen.SACHVERHALT_Typ ();
                        xbContext.decodeSchemaLocationAttrs (reader);
                        sACHVERHALT.decode(reader, xbContext, false, false);
                        foundElementNode = XMLStreamHelper.moveToContentElement(reader);
                        if (foundElementNode) {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }

                    // Here a mismatch is fatal. For example, if the first child is FUNKTION, the
                    // optional SACHVERHALT is skipped and this check fails, so
                    // XBUnexpectedElementException is raised for FUNKTION. If no element remains,
                    // XBOccurrencesException is raised instead.
                    if (foundElementNode && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, name)) {
                        fIRMA = new FIRMA_Gruendung_Typ ();
                        xbContext.decodeSchemaLocationAttrs (reader);
                        fIRMA.decode(reader, xbContext, false, false);
                        foundElementNode = XMLStreamHelper.moveToContentElement(reader);
                        if (foundElementNode) {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    } else
                    {
                         if (foundElementNode) {
                        throw new XBUnexpectedElementException(ns, name);
                         }
                        else{
                        throw new XBOccurrencesException(0, "fIRMA");
                        }
                    }


                    // FUNKTION is required after FIRMA and uses the same two failure cases.
                    if (foundElementNode && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, name)) {
                        fUNKTION = new FUN_Gruendung_Typ ();
                        xbContext.decodeSchemaLocationAttrs (reader);
                        fUNKTION.decode(reader, xbContext, false, false);
                        foundElementNode = XMLStreamHelper.moveToContentElement(reader);
                        if (foundElementNode) {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    } else
                    {
                         if (foundElementNode) {
                        throw new XBUnexpectedElementException(ns, name);
                         }
                        else{
                        throw new XBOccurrencesException(0, "fUNKTION");
                        }
                    }



                     {
                        // Both lists are replaced with new ones even when no matching element
                        // follows. After a decode, both isSet checks therefore return true, and
                        // any earlier contents are discarded.
                        int count = 0;
                        zWEIGNIEDERLASSUNG = new List <_FdbTypen.ZWL_Gruendung_Typ> ();
                        if (foundElementNode) {
                            // The loop takes consecutive ZWEIGNIEDERLASSUNG elements and stops at
                            // the first other name or when no element is left.
                            while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], ns, name)) {
                                _FdbTypen.ZWL_Gruendung_Typ item = new _FdbTypen.ZWL_Gruendung_Typ ();
                                xbContext.decodeSchemaLocationAttrs(reader);
                                item.decode(reader, xbContext, false, false);
                                zWEIGNIEDERLASSUNG.Add(item);
                                count++;

                                foundElementNode = XMLStreamHelper.moveToContentElement(reader);
                                if (!foundElementNode)
                                    break;
                                name = reader.LocalName;
                                ns = reader.NamespaceURI;
                            }
                        }
                        // The count is reset so that the checks below count PERSON items only.
                        count = 0;
                        pERSON = new List <_FdbTypen.PER_Gruendung_Typ> ();
                        if (foundElementNode) {
                            while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], ns, name)) {
                                _FdbTypen.PER_Gruendung_Typ item = new _FdbTypen.PER_Gruendung_Typ ();
                                xbContext.decodeSchemaLocationAttrs(reader);
                                item.decode(reader, xbContext, false, false);
                                pERSON.Add(item);
                                count++;

                                foundElementNode = XMLStreamHelper.moveToContentElement(reader);
                                if (!foundElementNode)
                                    break;
                                name = reader.LocalName;
                                ns = reader.NamespaceURI;
                            }
                        }
                        // PERSON needs at least one item. With none and nothing left, the error is
                        // an occurrence error. With none and another element present, that element
                        // is reported. For example, FIRMA, FUNKTION and then KUMULIERTER_ANTRAG
                        // gives count 0 with foundElementNode true, so KUMULIERTER_ANTRAG is
                        // reported as unexpected.
                        if (count < 1 && !foundElementNode )
                            throw new XBOccurrencesException(count, "pERSON");
                        if (count == 0 & foundElementNode)
                            throw new XBUnexpectedElementException(ns, name);
                     }


                    // The optional last child is decoded only if it matches; otherwise the current
                    // element falls through to the trailing-content check.
                    if (foundElementNode && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], ns, name)) {
                        kUMULIERTER_ANTRAG = new _FdbTypen.KUMULIERTER_ANTRAG_Typ ();
                        xbContext.decodeSchemaLocationAttrs (reader);
                        kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);
                        foundElementNode = XMLStreamHelper.moveToContentElement(reader);
                    }


                    // When decodeAllContent is true, any element left after the sequence is
                    // rejected. With false, the method returns true and leaves the reader on that
                    // element for the caller.
                    if (decodeAllContent & foundElementNode)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                } else
                {
                    // Reached when the element has no child element at all, since FIRMA and
                    // FUNKTION cannot be satisfied.
                    throw new XBOccurrencesException(0);
                }

                return foundElementNode;
            }
            catch (XmlException e)
            {
                // XmlReader parse errors are rethrown as XBException with the original exception
                // kept as the inner exception.
                throw new XBException (e.ToString (), e);
            }
        }

        //----------------------------------------------------------



        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // The children are written in the order decodeContent expects. Each child's encode
            // receives null as the declared type and false for ignoreContent.
            if (sACHVERHALT != null) {
                encoder.encodeStartElement("SACHVERHALT", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                sACHVERHALT.encode (encoder, xbContext, null, false);

                encoder.encodeEndElement();
            }
            // This check runs after SACHVERHALT has already been written, so a missing FIRMA
            // leaves partial output in the encoder.
            if (fIRMA == null) {
                throw new XBException ("field fIRMA not set");
            }
                encoder.encodeStartElement("FIRMA", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
            fIRMA.encode (encoder, xbContext, null, false);

            encoder.encodeEndElement();
            if (fUNKTION == null) {
                throw new XBException ("field fUNKTION not set");
            }
                encoder.encodeStartElement("FUNKTION", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
            fUNKTION.encode (encoder, xbContext, null, false);

            encoder.encodeEndElement();

            // A null or empty list writes nothing, and each item gets its own start and end tags.
            if (zWEIGNIEDERLASSUNG != null) {
                foreach (_FdbTypen.ZWL_Gruendung_Typ child in zWEIGNIEDERLASSUNG) {
                encoder.encodeStartElement("ZWEIGNIEDERLASSUNG", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                    child.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement();
                }
            }

            // Both null and an empty list fail here, and the exception carries the actual count: 0
            // for null, otherwise pERSON.Count.
            if (pERSON == null || pERSON.Count<1) {
                throw new XBOccurrencesException(pERSON==null?0:pERSON.Count);
            }
            if (pERSON != null) {
                foreach (_FdbTypen.PER_Gruendung_Typ child in pERSON) {
                encoder.encodeStartElement("PERSON", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                    child.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement();
                }
            }
            if (kUMULIERTER_ANTRAG != null) {
                encoder.encodeStartElement("KUMULIERTER_ANTRAG", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                kUMULIERTER_ANTRAG.encode (encoder, xbContext, null, false);

                encoder.encodeEndElement();
            }
        }



        //----------------------------------------------------------

        public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault)
        {
            // The empty-element check must happen while the reader is still on the element node.
            // MoveToFirstAttribute then moves the reader onto the attributes, where an XmlReader
            // reports IsEmptyElement as false.
            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

            Boolean hasMoreAttrs;
            for (hasMoreAttrs = reader.MoveToFirstAttribute (); hasMoreAttrs; hasMoreAttrs = reader.MoveToNextAttribute ()){
                String text = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;

                // Skips xsi and xmlns declarations, so that only data attributes reach decodeAttr.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 
                     && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) // ignore namespaces
                {
                decodeAttr(name, ns, prefix, text, null, xbContext);
                }

            }

            // validateAttrs does nothing here and serves as a hook for subclasses; null is passed
            // because no presence flags are kept.
            validateAttrs(null);

            // A nilled element must have no content, and the child fields keep whatever values
            // they had before.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement (reader);
            }
            else
            {
                // Passing true makes any element after the known sequence an error, and the return
                // value is not needed here.
                decodeContent(reader, xbContext, true);
            }
            
        }

        //----------------------------------------------------------

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent)
        {
            encodeNamespaces(encoder);
            // A null elemDeclType means there is no declared type to compare against, so no
            // xsi:type is written.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // With ignoreContent set, the attributes are still written but the children are
            // replaced by xsi:nil="true". The start and end tags around this element are left to
            // the caller, as encodeContent does for its own children.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);

            }
        }
    }

}
