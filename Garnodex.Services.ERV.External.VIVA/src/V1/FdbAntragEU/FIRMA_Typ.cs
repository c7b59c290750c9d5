/*
 * Maps one XML complex type from the FBAntragEU namespace to objects, holding six optional single
 * child elements and one repeated child list. decode records whether the element is self-closing
 * and passes its ordinary attributes to decodeAttr. It then calls decodeContent, which walks the
 * child elements in a fixed order and matches each against particleInfo by index. encode may write
 * an xsi:type, then encodeContent writes every non-null field back in that same order. Getters of
 * the single fields throw XBException when unset, while the list accessors create an empty list on
 * demand.
 */
using System;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbAntragEU {
    /// <summary>
    /// A null field stands for an absent child element, so the isSet methods are the way to test
    /// presence without triggering the throwing getters.
    /// </summary>
    public class FIRMA_Typ : XBComplexType {

        /// <summary>
        /// encode compares this name with the declared type it is handed, and writes an xsi:type
        /// attribute only when the two differ.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FIRMA_Typ");

        /// <summary>
        /// decode sets this from checkEmptyElement before it reads attributes, and decodeContent
        /// reads it to skip the child scan for a self-closing element. decodeContent therefore
        /// gives a correct result only after decode has set it for the current element.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Stays null unless decoded or set, and encodeContent writes no FIRMENNAME element while
        /// it is null.
        /// </summary>
        protected Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FI_DKZ02_E_Typ fIRMENNAME;

        /// <summary>
        /// Throws instead of returning null, so callers that may face an absent element should call
        /// isSetFIRMENNAME first.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FI_DKZ02_E_Typ getFIRMENNAME() {
            if (fIRMENNAME == null) {
                throw new XBException("field fIRMENNAME not set");
            }
            return fIRMENNAME;
        }

        public Boolean isSetFIRMENNAME() {
            return (fIRMENNAME != null);
        }

        /// <summary>
        /// Accepts null, which marks the element absent again so that encodeContent omits it.
        /// </summary>
        public void setFIRMENNAME(Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FI_DKZ02_E_Typ value) {
            fIRMENNAME = value;
        }

        /// <summary>
        /// Has the same semantics as the get and set methods: reading an unset value throws, and
        /// assigning null clears it.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FI_DKZ02_E_Typ FIRMENNAME {
            get {
                if (fIRMENNAME == null) {
                    throw new XBException("field fIRMENNAME not set");
                }
                return fIRMENNAME;
            }
            set {
                fIRMENNAME = value;
            }
        }
        /// <summary>
        /// decodeContent builds this through DKZ03_E_Typ.createObject with the xsi:type read from
        /// the element. encodeContent passes DKZ03_E_Typ.XSD_TYPE as the declared type when it
        /// encodes the value.
        /// </summary>
        protected Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.DKZ03_E_Typ fIRMENADRESSE;

        public Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.DKZ03_E_Typ getFIRMENADRESSE() {
            if (fIRMENADRESSE == null) {
                throw new XBException("field fIRMENADRESSE not set");
            }
            return fIRMENADRESSE;
        }

        public Boolean isSetFIRMENADRESSE() {
            return (fIRMENADRESSE != null);
        }

        public void setFIRMENADRESSE(Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.DKZ03_E_Typ value) {
            fIRMENADRESSE = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.DKZ03_E_Typ FIRMENADRESSE {
            get {
                if (fIRMENADRESSE == null) {
                    throw new XBException("field fIRMENADRESSE not set");
                }
                return fIRMENADRESSE;
            }
            set {
                fIRMENADRESSE = value;
            }
        }
        /// <summary>
        /// Like FIRMENADRESSE, this is created through createObject from the element's xsi:type and
        /// encoded against DKZ04_E_Typ.XSD_TYPE.
        /// </summary>
        protected Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.DKZ04_E_Typ uNTERNEHMENSDAUER;

        public Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.DKZ04_E_Typ getUNTERNEHMENSDAUER() {
            if (uNTERNEHMENSDAUER == null) {
                throw new XBException("field uNTERNEHMENSDAUER not set");
            }
            return uNTERNEHMENSDAUER;
        }

        public Boolean isSetUNTERNEHMENSDAUER() {
            return (uNTERNEHMENSDAUER != null);
        }

        public void setUNTERNEHMENSDAUER(Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.DKZ04_E_Typ value) {
            uNTERNEHMENSDAUER = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.DKZ04_E_Typ UNTERNEHMENSDAUER {
            get {
                if (uNTERNEHMENSDAUER == null) {
                    throw new XBException("field uNTERNEHMENSDAUER not set");
                }
                return uNTERNEHMENSDAUER;
            }
            set {
                uNTERNEHMENSDAUER = value;
            }
        }
        /// <summary>
        /// Built with a plain constructor during decoding, and encoded with a null declared type.
        /// </summary>
        protected Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FI_DKZ05_E_Typ gESCHAEFTSZWEIG;

        public Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FI_DKZ05_E_Typ getGESCHAEFTSZWEIG() {
            if (gESCHAEFTSZWEIG == null) {
                throw new XBException("field gESCHAEFTSZWEIG not set");
            }
            return gESCHAEFTSZWEIG;
        }

        public Boolean isSetGESCHAEFTSZWEIG() {
            return (gESCHAEFTSZWEIG != null);
        }

        public void setGESCHAEFTSZWEIG(Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FI_DKZ05_E_Typ value) {
            gESCHAEFTSZWEIG = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FI_DKZ05_E_Typ GESCHAEFTSZWEIG {
            get {
                if (gESCHAEFTSZWEIG == null) {
                    throw new XBException("field gESCHAEFTSZWEIG not set");
                }
                return gESCHAEFTSZWEIG;
            }
            set {
                gESCHAEFTSZWEIG = value;
            }
        }
        /// <summary>
        /// Created through createObject from the element's xsi:type, and encoded against
        /// DKZ06_E_Typ.XSD_TYPE.
        /// </summary>
        protected Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.DKZ06_E_Typ fIRMENSITZ;

        public Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.DKZ06_E_Typ getFIRMENSITZ() {
            if (fIRMENSITZ == null) {
                throw new XBException("field fIRMENSITZ not set");
            }
            return fIRMENSITZ;
        }

        public Boolean isSetFIRMENSITZ() {
            return (fIRMENSITZ != null);
        }

        public void setFIRMENSITZ(Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.DKZ06_E_Typ value) {
            fIRMENSITZ = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.DKZ06_E_Typ FIRMENSITZ {
            get {
                if (fIRMENSITZ == null) {
                    throw new XBException("field fIRMENSITZ not set");
                }
                return fIRMENSITZ;
            }
            set {
                fIRMENSITZ = value;
            }
        }
        /// <summary>
        /// Built with a plain constructor during decoding, and encoded with a null declared type.
        /// </summary>
        protected Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FI_DKZ25_E_Typ iNTERNETSEITE;

        public Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FI_DKZ25_E_Typ getINTERNETSEITE() {
            if (iNTERNETSEITE == null) {
                throw new XBException("field iNTERNETSEITE not set");
            }
            return iNTERNETSEITE;
        }

        public Boolean isSetINTERNETSEITE() {
            return (iNTERNETSEITE != null);
        }

        public void setINTERNETSEITE(Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FI_DKZ25_E_Typ value) {
            iNTERNETSEITE = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FI_DKZ25_E_Typ INTERNETSEITE {
            get {
                if (iNTERNETSEITE == null) {
                    throw new XBException("field iNTERNETSEITE not set");
                }
                return iNTERNETSEITE;
            }
            set {
                iNTERNETSEITE = value;
            }
        }
        /// <summary>
        /// null and an empty list both produce no RECHTSTATSACHE elements on encode, but
        /// isSetRECHTSTATSACHE tells the two apart.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.RECHTSTATSACHE_Typ> rECHTSTATSACHE;

        /// <summary>
        /// Never throws, and creates the list on first call, so merely calling it makes
        /// isSetRECHTSTATSACHE return true.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }

        public Boolean isSetRECHTSTATSACHE() {
            return (rECHTSTATSACHE != null);
        }

        /// <summary>
        /// Resets the list to null, so isSetRECHTSTATSACHE reports false until the getter or
        /// decoding creates a new one.
        /// </summary>
        public void unsetRECHTSTATSACHE() {
            rECHTSTATSACHE = null;
        }

        /// <summary>
        /// Has no setter, so callers fill the collection through the list that the getter returns.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.RECHTSTATSACHE_Typ> RECHTSTATSACHE {
            get {
                if (rECHTSTATSACHE == null) {
                    rECHTSTATSACHE = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.RECHTSTATSACHE_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }
        /// <summary>
        /// Index 0 to 6 follow the field order that decodeContent relies on: particleInfo[0] is
        /// FIRMENNAME, and particleInfo[6] is RECHTSTATSACHE. Reordering this array without
        /// changing those indexes would assign child elements to the wrong fields.
        /// </summary>
        protected static Object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FIRMENNAME"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FIRMENADRESSE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "UNTERNEHMENSDAUER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "GESCHAEFTSZWEIG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FIRMENSITZ"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "INTERNETSEITE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "RECHTSTATSACHE") };
        /// <summary>
        /// Does nothing here, and decode passes null flags to it.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Returns false for every attribute, so decode drops each attribute outside the xsi and
        /// xmlns namespaces.
        /// </summary>
        protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>
        /// Returns true when the reader is left on a further content element after this type's
        /// children, and false at the end of the content.
        /// </summary>
        protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent) {
            try {
                Boolean _moreDataAvailable;
                // A self-closing element has no children, so the scan is skipped, every field
                // keeps its current value, and the method returns false.
                if (elementEmpty) {
                    _moreDataAvailable = false;
                } else {
                    _moreDataAvailable = XMLStreamHelper.moveToContentElement(reader);
                }
                if (_moreDataAvailable) {
                    String _localName = null;
                    String _nsURI = null;
                    _localName = (String) reader.LocalName;
                    _nsURI = (String) reader.NamespaceURI;
                    if (_moreDataAvailable) {
                        // Each optional child is consumed only when the current element's name
                        // matches. Otherwise the same name falls through to the next check.
                        // Example: if the first child is GESCHAEFTSZWEIG, the checks for indexes 0
                        // to 2 fail, index 3 matches, and the first three fields stay as they
                        // were.
                        if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], _nsURI, _localName)) {
                            fIRMENNAME = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FI_DKZ02_E_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            fIRMENNAME.decode(reader, xbContext, false, false);
                            // Moves to the next content element after the child is decoded. The
                            // name and namespace are refreshed only when one exists, so the
                            // following checks compare against the new element.
                            _moreDataAvailable = XMLStreamHelper.moveToContentElement(reader);
                            if (_moreDataAvailable) {
                                _localName = (String) reader.LocalName;
                                _nsURI = (String) reader.NamespaceURI;
                            }
                        }
                    }
                    if (_moreDataAvailable) {
                        if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], _nsURI, _localName)) {
                            // Reads the xsi:type from the element before decoding, so createObject
                            // can pick the object to build.
                            fIRMENADRESSE = Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                            xbContext.decodeSchemaLocationAttrs(reader);
                            fIRMENADRESSE.decode(reader, xbContext, false, false);
                            _moreDataAvailable = XMLStreamHelper.moveToContentElement(reader);
                            if (_moreDataAvailable) {
                                _localName = (String) reader.LocalName;
                                _nsURI = (String) reader.NamespaceURI;
                            }
                        }
                    }
                    if (_moreDataAvailable) {
                        if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], _nsURI, _localName)) {
                            uNTERNEHMENSDAUER = Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.DKZ04_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                            xbContext.decodeSchemaLocationAttrs(reader);
                            uNTERNEHMENSDAUER.decode(reader, xbContext, false, false);
                            _moreDataAvailable = XMLStreamHelper.moveToContentElement(reader);
                            if (_moreDataAvailable) {
                                _localName = (String) reader.LocalName;
                                _nsURI = (String) reader.NamespaceURI;
                            }
                        }
                    }
                    if (_moreDataAvailable) {
                        if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], _nsURI, _localName)) {
                            gESCHAEFTSZWEIG = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FI_DKZ05_E_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            gESCHAEFTSZWEIG.decode(reader, xbContext, false, false);
                            _moreDataAvailable = XMLStreamHelper.moveToContentElement(reader);
                            if (_moreDataAvailable) {
                                _localName = (String) reader.LocalName;
                                _nsURI = (String) reader.NamespaceURI;
                            }
                        }
                    }
                    if (_moreDataAvailable) {
                        if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], _nsURI, _localName)) {
                            fIRMENSITZ = Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.DKZ06_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                            xbContext.decodeSchemaLocationAttrs(reader);
                            fIRMENSITZ.decode(reader, xbContext, false, false);
                            _moreDataAvailable = XMLStreamHelper.moveToContentElement(reader);
                            if (_moreDataAvailable) {
                                _localName = (String) reader.LocalName;
                                _nsURI = (String) reader.NamespaceURI;
                            }
                        }
                    }
                    if (_moreDataAvailable) {
                        if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[5], _nsURI, _localName)) {
                            iNTERNETSEITE = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FI_DKZ25_E_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            iNTERNETSEITE.decode(reader, xbContext, false, false);
                            _moreDataAvailable = XMLStreamHelper.moveToContentElement(reader);
                            if (_moreDataAvailable) {
                                _localName = (String) reader.LocalName;
                                _nsURI = (String) reader.NamespaceURI;
                            }
                        }
                    }
                    int _rECHTSTATSACHECount = 0;
                    // Replaced by a fresh list whenever content is scanned, so decoding into a
                    // reused object discards earlier RECHTSTATSACHE items even when none follow.
                    rECHTSTATSACHE = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.RECHTSTATSACHE_Typ>();
                    if (_moreDataAvailable) {
                        // Consumes consecutive RECHTSTATSACHE elements. Example: three in a row
                        // yield three list items, and the loop stops at the first element with
                        // another name or at the end of the content.
                        while(XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[6], _nsURI, _localName)) {
                            Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.RECHTSTATSACHE_Typ _tmpValue = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            _tmpValue.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(_tmpValue);
                            _rECHTSTATSACHECount++;
                            _moreDataAvailable = XMLStreamHelper.moveToContentElement(reader);
                            // Leaves the loop before reading names when no content element
                            // remains, so the stale name cannot match again.
                            if (!_moreDataAvailable) {
                                break;
                            }
                            _localName = (String) reader.LocalName;
                            _nsURI = (String) reader.NamespaceURI;
                        }
                    }
                    // Any element still pending here did not fit the expected order. Example:
                    // FIRMENSITZ followed by FIRMENNAME leaves FIRMENNAME unmatched, and with
                    // decodeAllContent set the method throws for it.
                    if (decodeAllContent && _moreDataAvailable) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return _moreDataAvailable;
            } catch (XmlException exc) {
                throw new XBException(exc.ToString(), exc);
            }
        }

        /// <summary>
        /// Writes children in the order decodeContent expects, which lets the output be decoded
        /// again. Null fields are skipped, and an empty list writes nothing.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if (fIRMENNAME != null) {
                // Each child element is opened in the _FdbAntragEU namespace with its prefix, and
                // the child's encode writes only its attributes and content.
                encoder.encodeStartElement("FIRMENNAME", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                fIRMENNAME.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (fIRMENADRESSE != null) {
                encoder.encodeStartElement("FIRMENADRESSE", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                // Passes the declared type so the value's encode can decide whether an xsi:type is
                // needed.
                fIRMENADRESSE.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.DKZ03_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }
            if (uNTERNEHMENSDAUER != null) {
                encoder.encodeStartElement("UNTERNEHMENSDAUER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                uNTERNEHMENSDAUER.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.DKZ04_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }
            if (gESCHAEFTSZWEIG != null) {
                encoder.encodeStartElement("GESCHAEFTSZWEIG", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                gESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (fIRMENSITZ != null) {
                encoder.encodeStartElement("FIRMENSITZ", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                fIRMENSITZ.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.DKZ06_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }
            if (iNTERNETSEITE != null) {
                encoder.encodeStartElement("INTERNETSEITE", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                iNTERNETSEITE.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (rECHTSTATSACHE != null) {
                // Each list item gets its own RECHTSTATSACHE element, in list order.
                foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.RECHTSTATSACHE_Typ _tmpValue in rECHTSTATSACHE){
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    _tmpValue.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Order matters here: namespaces, then the empty-element check while the reader is still
        /// on the element node, then attributes, and finally the content or the nil check.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault) {
            decodeNamespaces(reader);
            // XmlReader reports whether an element is empty only while positioned on the element
            // itself, so this runs before MoveToFirstAttribute moves the reader onto an attribute.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            Boolean _moreAttrsAvailable = reader.MoveToFirstAttribute();
            for (; _moreAttrsAvailable; _moreAttrsAvailable = reader.MoveToNextAttribute()) {
                String _attrValue = (String) reader.Value;
                String _nsURI = (String) reader.NamespaceURI;
                String _localName = (String) reader.LocalName;
                String _prefix = (String) reader.Prefix;
                // Attributes in the XML Schema instance namespace and namespace declarations are
                // skipped. Only the remaining ones reach decodeAttr.
                if (_nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && _nsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(_localName, _nsURI, _prefix, _attrValue, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must have no content, so its children are not decoded and all
            // fields keep their values.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                // Passes true, so any child left over after the expected sequence raises
                // XBUnexpectedElementException.
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// elemDeclType is the type the enclosing element declares, and ignoreContent writes the
        /// element as nil.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent) {
            encodeNamespaces(encoder);
            // A null declared type never produces xsi:type. A matching one also produces none, and
            // only a different declared type leads to the attribute being written.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // Attributes are still encoded first, then either xsi:nil="true" with no children or
            // the full content is written.
            if (ignoreContent) 
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            else 
                encodeContent(encoder, xbContext);
        }

        /// <summary>
        /// Leaves every field null and the list unset until a setter, a getter of the list, or
        /// decode fills them.
        /// </summary>
        public FIRMA_Typ() {
        }
    }
}
