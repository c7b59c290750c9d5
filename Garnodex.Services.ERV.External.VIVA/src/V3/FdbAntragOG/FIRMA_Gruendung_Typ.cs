/*
 * Binds one XML complex type to an object with one field per child element and converts between
 * the two in both directions. Reading starts in decode, which skips xsi and namespace attributes,
 * hands any other attribute to the decodeAttr hook, then lets decodeContent walk the children in
 * the fixed order held in particleInfo, creating and decoding one nested object per matched
 * element. Writing starts in encode, which may add xsi:type or xsi:nil and otherwise has
 * encodeContent emit the set fields in that same order. FIRMENNAME, FIRMENADRESSE and FIRMENSITZ
 * are required in both directions, RECHTSTATSACHE repeats, and the remaining fields are optional.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;
using System.Collections.Generic;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragOG
{
    /// <summary>
    /// Derives from XBComplexType, whose decodeNamespaces and encodeNamespaces are the first calls
    /// in decode and encode below; a subclass can override the virtual attribute and content hooks.
    /// </summary>
    public class FIRMA_Gruendung_Typ : XBComplexType
    {
        /// <summary>
        /// Schema type name of this class; encode compares the caller's declared element type with
        /// it to decide whether xsi:type must be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE =
          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "FIRMA_Gruendung_Typ");
        /// <summary>
        /// Set by decode from the start tag before attributes are read; when true, decodeContent
        /// treats the element as having no children and fails at once, since FIRMENNAME is
        /// required.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// One field per child element, where null means the element is absent; getters and
        /// properties throw on null, so check isSet first for optional fields.
        /// </summary>
        protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ02_E_Typ fIRMENNAME;
        protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ03_E_Typ fIRMENADRESSE;
        protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ04_E_Typ uNTERNEHMENSDAUER;
        protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ05_E_Typ gESCHAEFTSZWEIG;
        protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ06_E_Typ fIRMENSITZ;
        protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ25_E_Typ iNTERNETSEITE;
        protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ30_E_Typ jAHRESABSCHLUSS;
        protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ31_E_Typ jAB_STICHTAG;
        protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ32_E_Typ kONZERNABSCHLUSS;
        protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ33_E_Typ kAB_STICHTAG;
        protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ43_E_Typ sONSTIGE_BESTIMMUNGEN;
        /// <summary>
        /// Repeating child; null and an empty list both encode to nothing, while decode always
        /// leaves a fresh list here, empty when no RECHTSTATSACHE element followed.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

        /// <summary>
        /// Expected child names in schema order; decodeContent tests the current element against
        /// entries 0 to 11 in turn, so each entry's position must stay aligned with the field
        /// decoded at that step, and reordering entries changes which element each field accepts.
        /// </summary>
        protected static object[] particleInfo = new object[] {
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "FIRMENNAME"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "FIRMENADRESSE"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "UNTERNEHMENSDAUER"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "GESCHAEFTSZWEIG"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "FIRMENSITZ"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "INTERNETSEITE"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "JAHRESABSCHLUSS"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "JAB_STICHTAG"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "KONZERNABSCHLUSS"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "KAB_STICHTAG"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "SONSTIGE_BESTIMMUNGEN"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "RECHTSTATSACHE")
  };

        /// <summary>
        /// Returns the field or throws XBException when it is null, so an unset required child
        /// shows up as an exception on read rather than as a null.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ02_E_Typ getFIRMENNAME()
        {
            if (fIRMENNAME == null)
            {
                throw new XBException("field fIRMENNAME not set");
            }
            return fIRMENNAME;
        }

        /// <summary>
        /// True once a non-null value has been assigned or decoded; call it before getFIRMENNAME to
        /// avoid the exception.
        /// </summary>
        public bool isSetFIRMENNAME()
        {
            return fIRMENNAME != null;
        }

        /// <summary>
        /// No check on the value: passing null clears the field, after which encodeContent throws
        /// because FIRMENNAME is required.
        /// </summary>
        public void setFIRMENNAME(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ02_E_Typ value)
        {
            fIRMENNAME = value;
        }

        /// <summary>
        /// Property form of the same accessors; the getter has the same null check and exception as
        /// getFIRMENNAME, and the setter the same lack of one.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ02_E_Typ FIRMENNAME
        {
            get
            {
                if (fIRMENNAME == null)
                {
                    throw new XBException("field fIRMENNAME not set");
                }
                return fIRMENNAME;
            }
            set
            {
                fIRMENNAME = value;
            }
        }

        /// <summary>
        /// Same not-set rule as getFIRMENNAME; decoding may store a subtype here, because the
        /// instance is built by DKZ03_E_Typ.createObject from the element's xsi:type.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ03_E_Typ getFIRMENADRESSE()
        {
            if (fIRMENADRESSE == null)
            {
                throw new XBException("field fIRMENADRESSE not set");
            }
            return fIRMENADRESSE;
        }

        public bool isSetFIRMENADRESSE()
        {
            return fIRMENADRESSE != null;
        }

        /// <summary>
        /// Clearing with null makes encodeContent throw, as this child is required.
        /// </summary>
        public void setFIRMENADRESSE(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ03_E_Typ value)
        {
            fIRMENADRESSE = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ03_E_Typ FIRMENADRESSE
        {
            get
            {
                if (fIRMENADRESSE == null)
                {
                    throw new XBException("field fIRMENADRESSE not set");
                }
                return fIRMENADRESSE;
            }
            set
            {
                fIRMENADRESSE = value;
            }
        }

        /// <summary>
        /// Optional child: decodeContent accepts its absence and encodeContent skips it when null,
        /// so check isSetUNTERNEHMENSDAUER before calling this getter.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ04_E_Typ getUNTERNEHMENSDAUER()
        {
            if (uNTERNEHMENSDAUER == null)
            {
                throw new XBException("field uNTERNEHMENSDAUER not set");
            }
            return uNTERNEHMENSDAUER;
        }

        public bool isSetUNTERNEHMENSDAUER()
        {
            return uNTERNEHMENSDAUER != null;
        }

        public void setUNTERNEHMENSDAUER(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ04_E_Typ value)
        {
            uNTERNEHMENSDAUER = value;
        }

        /// <summary>
        /// Property form; its getter throws when unset even though this child is optional.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ04_E_Typ UNTERNEHMENSDAUER
        {
            get
            {
                if (uNTERNEHMENSDAUER == null)
                {
                    throw new XBException("field uNTERNEHMENSDAUER not set");
                }
                return uNTERNEHMENSDAUER;
            }
            set
            {
                uNTERNEHMENSDAUER = value;
            }
        }

        /// <summary>
        /// Optional; when decoded it is built with a plain constructor, so unlike FIRMENADRESSE no
        /// xsi:type on the input chooses the instance type.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ05_E_Typ getGESCHAEFTSZWEIG()
        {
            if (gESCHAEFTSZWEIG == null)
            {
                throw new XBException("field gESCHAEFTSZWEIG not set");
            }
            return gESCHAEFTSZWEIG;
        }

        public bool isSetGESCHAEFTSZWEIG()
        {
            return gESCHAEFTSZWEIG != null;
        }

        public void setGESCHAEFTSZWEIG(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ05_E_Typ value)
        {
            gESCHAEFTSZWEIG = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ05_E_Typ GESCHAEFTSZWEIG
        {
            get
            {
                if (gESCHAEFTSZWEIG == null)
                {
                    throw new XBException("field gESCHAEFTSZWEIG not set");
                }
                return gESCHAEFTSZWEIG;
            }
            set
            {
                gESCHAEFTSZWEIG = value;
            }
        }

        /// <summary>
        /// Required like FIRMENNAME and FIRMENADRESSE, and, like FIRMENADRESSE, decoded through
        /// createObject, so a derived type named by xsi:type can be stored.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ06_E_Typ getFIRMENSITZ()
        {
            if (fIRMENSITZ == null)
            {
                throw new XBException("field fIRMENSITZ not set");
            }
            return fIRMENSITZ;
        }

        public bool isSetFIRMENSITZ()
        {
            return fIRMENSITZ != null;
        }

        /// <summary>
        /// Null is accepted here but makes encodeContent throw.
        /// </summary>
        public void setFIRMENSITZ(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ06_E_Typ value)
        {
            fIRMENSITZ = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ06_E_Typ FIRMENSITZ
        {
            get
            {
                if (fIRMENSITZ == null)
                {
                    throw new XBException("field fIRMENSITZ not set");
                }
                return fIRMENSITZ;
            }
            set
            {
                fIRMENSITZ = value;
            }
        }

        /// <summary>
        /// Optional, as are the fields from JAHRESABSCHLUSS to SONSTIGE_BESTIMMUNGEN below; each of
        /// their getters throws when read unset.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ25_E_Typ getINTERNETSEITE()
        {
            if (iNTERNETSEITE == null)
            {
                throw new XBException("field iNTERNETSEITE not set");
            }
            return iNTERNETSEITE;
        }

        public bool isSetINTERNETSEITE()
        {
            return iNTERNETSEITE != null;
        }

        public void setINTERNETSEITE(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ25_E_Typ value)
        {
            iNTERNETSEITE = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ25_E_Typ INTERNETSEITE
        {
            get
            {
                if (iNTERNETSEITE == null)
                {
                    throw new XBException("field iNTERNETSEITE not set");
                }
                return iNTERNETSEITE;
            }
            set
            {
                iNTERNETSEITE = value;
            }
        }

        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ30_E_Typ getJAHRESABSCHLUSS()
        {
            if (jAHRESABSCHLUSS == null)
            {
                throw new XBException("field jAHRESABSCHLUSS not set");
            }
            return jAHRESABSCHLUSS;
        }

        public bool isSetJAHRESABSCHLUSS()
        {
            return jAHRESABSCHLUSS != null;
        }

        public void setJAHRESABSCHLUSS(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ30_E_Typ value)
        {
            jAHRESABSCHLUSS = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ30_E_Typ JAHRESABSCHLUSS
        {
            get
            {
                if (jAHRESABSCHLUSS == null)
                {
                    throw new XBException("field jAHRESABSCHLUSS not set");
                }
                return jAHRESABSCHLUSS;
            }
            set
            {
                jAHRESABSCHLUSS = value;
            }
        }

        /// <summary>
        /// Decoded and encoded independently of JAHRESABSCHLUSS; the code lets either be set
        /// without the other.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ31_E_Typ getJAB_STICHTAG()
        {
            if (jAB_STICHTAG == null)
            {
                throw new XBException("field jAB_STICHTAG not set");
            }
            return jAB_STICHTAG;
        }

        public bool isSetJAB_STICHTAG()
        {
            return jAB_STICHTAG != null;
        }

        public void setJAB_STICHTAG(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ31_E_Typ value)
        {
            jAB_STICHTAG = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ31_E_Typ JAB_STICHTAG
        {
            get
            {
                if (jAB_STICHTAG == null)
                {
                    throw new XBException("field jAB_STICHTAG not set");
                }
                return jAB_STICHTAG;
            }
            set
            {
                jAB_STICHTAG = value;
            }
        }

        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ32_E_Typ getKONZERNABSCHLUSS()
        {
            if (kONZERNABSCHLUSS == null)
            {
                throw new XBException("field kONZERNABSCHLUSS not set");
            }
            return kONZERNABSCHLUSS;
        }

        public bool isSetKONZERNABSCHLUSS()
        {
            return kONZERNABSCHLUSS != null;
        }

        public void setKONZERNABSCHLUSS(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ32_E_Typ value)
        {
            kONZERNABSCHLUSS = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ32_E_Typ KONZERNABSCHLUSS
        {
            get
            {
                if (kONZERNABSCHLUSS == null)
                {
                    throw new XBException("field kONZERNABSCHLUSS not set");
                }
                return kONZERNABSCHLUSS;
            }
            set
            {
                kONZERNABSCHLUSS = value;
            }
        }

        /// <summary>
        /// Optional; nothing in decode or encode ties it to KONZERNABSCHLUSS.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ33_E_Typ getKAB_STICHTAG()
        {
            if (kAB_STICHTAG == null)
            {
                throw new XBException("field kAB_STICHTAG not set");
            }
            return kAB_STICHTAG;
        }

        public bool isSetKAB_STICHTAG()
        {
            return kAB_STICHTAG != null;
        }

        public void setKAB_STICHTAG(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ33_E_Typ value)
        {
            kAB_STICHTAG = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ33_E_Typ KAB_STICHTAG
        {
            get
            {
                if (kAB_STICHTAG == null)
                {
                    throw new XBException("field kAB_STICHTAG not set");
                }
                return kAB_STICHTAG;
            }
            set
            {
                kAB_STICHTAG = value;
            }
        }

        /// <summary>
        /// Optional, and the last single child before the repeating RECHTSTATSACHE entries in both
        /// directions.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ43_E_Typ getSONSTIGE_BESTIMMUNGEN()
        {
            if (sONSTIGE_BESTIMMUNGEN == null)
            {
                throw new XBException("field sONSTIGE_BESTIMMUNGEN not set");
            }
            return sONSTIGE_BESTIMMUNGEN;
        }

        public bool isSetSONSTIGE_BESTIMMUNGEN()
        {
            return sONSTIGE_BESTIMMUNGEN != null;
        }

        /// <summary>
        /// Null clears it, which simply omits the element on encode.
        /// </summary>
        public void setSONSTIGE_BESTIMMUNGEN(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ43_E_Typ value)
        {
            sONSTIGE_BESTIMMUNGEN = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ43_E_Typ SONSTIGE_BESTIMMUNGEN
        {
            get
            {
                if (sONSTIGE_BESTIMMUNGEN == null)
                {
                    throw new XBException("field sONSTIGE_BESTIMMUNGEN not set");
                }
                return sONSTIGE_BESTIMMUNGEN;
            }
            set
            {
                sONSTIGE_BESTIMMUNGEN = value;
            }
        }

        /// <summary>
        /// Lazily creates an empty list on first access, so calling it makes isSetRECHTSTATSACHE
        /// return true even when nothing is added; there is no setter, so entries are added to the
        /// returned list directly.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
        {
            if (this.rECHTSTATSACHE == null)
            {
                this.rECHTSTATSACHE = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Gruendung_Typ>();
            }
            return this.rECHTSTATSACHE;
        }

        /// <summary>
        /// Reports only whether the list object exists, not whether it has entries; after a decode
        /// it always reports true.
        /// </summary>
        public bool isSetRECHTSTATSACHE()
        {
            return this.rECHTSTATSACHE != null;
        }

        /// <summary>
        /// Drops the list; encodeContent then writes no RECHTSTATSACHE elements, the same output as
        /// an empty list.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            this.rECHTSTATSACHE = null;
        }

        /// <summary>
        /// Read-only property with the same lazy creation as getRECHTSTATSACHE; callers change the
        /// content through the returned list.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
        {
            get
            {
                if (this.rECHTSTATSACHE == null)
                {
                    this.rECHTSTATSACHE = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Gruendung_Typ>();
                }
                return this.rECHTSTATSACHE;
            }
        }

        /// <summary>
        /// Hook called by decode after all attributes, with a null presence array; it is empty
        /// because this type handles no attributes, but an override must cope with the null
        /// argument.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Returns false for every attribute, so decode ignores any attribute outside the xsi and
        /// xmlns namespaces instead of rejecting it; decode does not check the return value.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        /// <summary>
        /// Writes nothing; encode calls it after any xsi:type and before xsi:nil or content, which
        /// is where a subclass would add attributes.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Reads the child elements in particleInfo order and returns whether the reader stopped on
        /// a further element. Each matched child is decoded by its own object, after which
        /// moveToContentElement advances and the cached name is refreshed, while a missed optional
        /// element just falls through to the next check. Example: children FIRMENNAME,
        /// FIRMENADRESSE, FIRMENSITZ, RECHTSTATSACHE, RECHTSTATSACHE fill three fields and a
        /// two-entry list, and once no element follows, the method returns false.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader,
                                             XBContext xbContext,
                                             bool decodeAllContent)
        {
            try
            {
                bool foundContent;
                // An empty start tag has no children to look for, so the reader is not moved and
                // control goes straight to the missing-element error below.
                if (this.elementEmpty)
                {
                    foundContent = false;
                }
                else
                {
                    foundContent = XMLStreamHelper.moveToContentElement(reader);
                }
                // Thrown with count 0 and no field name, unlike the per-field errors further down.
                if (!foundContent)
                {
                    // missing mandatory element
                    throw new XBOccurrencesException(0);
                }
                String localName = null;
                String namespaceURI = null;
                // Caches the current element's name; each matched branch refreshes these only when
                // another element was found, so after the last child they keep a stale name and
                // foundContent alone guards the later matches.
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
                // The first child must be FIRMENNAME; anything else here is reported as an
                // unexpected element.
                if (foundContent && XBQualifiedName.namesMatch(
                       (XBQualifiedName)particleInfo[0],
                       namespaceURI,
                       localName))
                {
                    fIRMENNAME = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ02_E_Typ();
                    // Lets the context take in schema location attributes on the child before the
                    // child decodes itself.
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // The two false arguments mean this call never asks the child to treat itself
                    // as nilled or defaulted.
                    this.fIRMENNAME.decode(reader, xbContext, false, false);
                    // Advances to the next child element; false means the parent has no more
                    // children, which every following check relies on.
                    foundContent = XMLStreamHelper.moveToContentElement(reader);
                    if (foundContent)
                    {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                else
                {
                    // mandatory field not found
                    if (foundContent)
                    {
                        // Reached when the first child has a different name, for example
                        // FIRMENADRESSE with FIRMENNAME left out.
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    }
                    else
                    {
                        throw new XBOccurrencesException(0, "fIRMENNAME");
                    }
                }
                // FIRMENADRESSE is required and must directly follow FIRMENNAME.
                if (foundContent && XBQualifiedName.namesMatch(
                  (XBQualifiedName)particleInfo[1],
                  namespaceURI,
                  localName))
                {
                    // readXsiType reads the child's xsi:type so that createObject can build a
                    // matching instance; UNTERNEHMENSDAUER and FIRMENSITZ are created the same
                    // way.
                    fIRMENADRESSE = Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ03_E_Typ.createObject(
                      XMLStreamHelper.readXsiType(reader));
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.fIRMENADRESSE.decode(reader, xbContext, false, false);
                    foundContent = XMLStreamHelper.moveToContentElement(reader);
                    if (foundContent)
                    {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                else
                {
                    // mandatory field not found
                    if (foundContent)
                    {
                        // Some other element sits where FIRMENADRESSE belongs, for example
                        // FIRMENSITZ directly after FIRMENNAME.
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    }
                    else
                    {
                        // No element follows FIRMENNAME at all.
                        throw new XBOccurrencesException(0, "fIRMENADRESSE");
                    }
                }
                // Optional: there is no else branch, so a missing UNTERNEHMENSDAUER leaves the
                // field null and the same element is tested against GESCHAEFTSZWEIG next.
                if (foundContent && XBQualifiedName.namesMatch(
                  (XBQualifiedName)particleInfo[2],
                  namespaceURI,
                  localName))
                {
                    uNTERNEHMENSDAUER = Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ04_E_Typ.createObject(
                      XMLStreamHelper.readXsiType(reader));
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.uNTERNEHMENSDAUER.decode(reader, xbContext, false, false);
                    foundContent = XMLStreamHelper.moveToContentElement(reader);
                    if (foundContent)
                    {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                // Optional and tried only after UNTERNEHMENSDAUER, so a GESCHAEFTSZWEIG written
                // before UNTERNEHMENSDAUER matches here but leaves UNTERNEHMENSDAUER unmatchable.
                if (foundContent && XBQualifiedName.namesMatch(
                  (XBQualifiedName)particleInfo[3],
                  namespaceURI,
                  localName))
                {
                    gESCHAEFTSZWEIG = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ05_E_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.gESCHAEFTSZWEIG.decode(reader, xbContext, false, false);
                    foundContent = XMLStreamHelper.moveToContentElement(reader);
                    if (foundContent)
                    {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                // Required and placed after the optional UNTERNEHMENSDAUER and GESCHAEFTSZWEIG;
                // whichever of those is absent, the current element must be FIRMENSITZ by this
                // point.
                if (foundContent && XBQualifiedName.namesMatch(
                  (XBQualifiedName)particleInfo[4],
                  namespaceURI,
                  localName))
                {
                    fIRMENSITZ = Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ06_E_Typ.createObject(
                      XMLStreamHelper.readXsiType(reader));
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.fIRMENSITZ.decode(reader, xbContext, false, false);
                    foundContent = XMLStreamHelper.moveToContentElement(reader);
                    if (foundContent)
                    {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                else
                {
                    // mandatory field not found
                    if (foundContent)
                    {
                        // Example: FIRMENNAME, FIRMENADRESSE, GESCHAEFTSZWEIG, UNTERNEHMENSDAUER
                        // ends up here, because the UNTERNEHMENSDAUER check was already passed
                        // when GESCHAEFTSZWEIG matched, and UNTERNEHMENSDAUER is now the current
                        // element.
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    }
                    else
                    {
                        // The input ended after the optional fields without a FIRMENSITZ.
                        throw new XBOccurrencesException(0, "fIRMENSITZ");
                    }
                }
                // From here on, each optional child is tried once in order; an element that
                // matches none of them stays current and is rejected after the RECHTSTATSACHE
                // loop.
                if (foundContent && XBQualifiedName.namesMatch(
                  (XBQualifiedName)particleInfo[5],
                  namespaceURI,
                  localName))
                {
                    iNTERNETSEITE = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ25_E_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.iNTERNETSEITE.decode(reader, xbContext, false, false);
                    foundContent = XMLStreamHelper.moveToContentElement(reader);
                    if (foundContent)
                    {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                if (foundContent && XBQualifiedName.namesMatch(
                  (XBQualifiedName)particleInfo[6],
                  namespaceURI,
                  localName))
                {
                    jAHRESABSCHLUSS = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ30_E_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.jAHRESABSCHLUSS.decode(reader, xbContext, false, false);
                    foundContent = XMLStreamHelper.moveToContentElement(reader);
                    if (foundContent)
                    {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                // Matched regardless of whether JAHRESABSCHLUSS was found just before.
                if (foundContent && XBQualifiedName.namesMatch(
                  (XBQualifiedName)particleInfo[7],
                  namespaceURI,
                  localName))
                {
                    jAB_STICHTAG = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ31_E_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.jAB_STICHTAG.decode(reader, xbContext, false, false);
                    foundContent = XMLStreamHelper.moveToContentElement(reader);
                    if (foundContent)
                    {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                if (foundContent && XBQualifiedName.namesMatch(
                  (XBQualifiedName)particleInfo[8],
                  namespaceURI,
                  localName))
                {
                    kONZERNABSCHLUSS = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ32_E_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.kONZERNABSCHLUSS.decode(reader, xbContext, false, false);
                    foundContent = XMLStreamHelper.moveToContentElement(reader);
                    if (foundContent)
                    {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                // As with JAB_STICHTAG, no check ties this to the preceding KONZERNABSCHLUSS.
                if (foundContent && XBQualifiedName.namesMatch(
                  (XBQualifiedName)particleInfo[9],
                  namespaceURI,
                  localName))
                {
                    kAB_STICHTAG = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ33_E_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.kAB_STICHTAG.decode(reader, xbContext, false, false);
                    foundContent = XMLStreamHelper.moveToContentElement(reader);
                    if (foundContent)
                    {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                // Last optional single child before the repeating RECHTSTATSACHE entries.
                if (foundContent && XBQualifiedName.namesMatch(
                  (XBQualifiedName)particleInfo[10],
                  namespaceURI,
                  localName))
                {
                    sONSTIGE_BESTIMMUNGEN = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ43_E_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.sONSTIGE_BESTIMMUNGEN.decode(reader, xbContext, false, false);
                    foundContent = XMLStreamHelper.moveToContentElement(reader);
                    if (foundContent)
                    {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }

                // Decoding field 'rECHTSTATSACHE'
                int rECHTSTATSACHECount = 0;
                // Replaces any list held before this decode, so decoding into a reused object
                // never appends to old entries.
                this.rECHTSTATSACHE = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Gruendung_Typ>();
                // This guard is needed because localName and namespaceURI still hold the last
                // matched name when no element follows.
                if (foundContent)
                {
                    // Consumes consecutive RECHTSTATSACHE elements; the first element with another
                    // name ends the loop with foundContent still true.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], namespaceURI, localName))
                    {
                        // Each entry gets a fresh object built by its constructor, without any
                        // xsi:type lookup.
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Gruendung_Typ oneRECHTSTATSACHE = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        oneRECHTSTATSACHE.decode(reader, xbContext, false, false);
                        this.rECHTSTATSACHE.Add(oneRECHTSTATSACHE);
                        ++rECHTSTATSACHECount;
                        // Moves past the decoded entry; the cached name is refreshed only when
                        // another element exists.
                        foundContent = XMLStreamHelper.moveToContentElement(reader);
                        if (!foundContent)
                        {
                            // End of children: leaving with foundContent false lets the final
                            // check pass.
                            break;
                        }
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                }
                // decode always passes true, so on that path leftover content is always an error;
                // with false, the method leaves the reader on the leftover element and reports it
                // through the return value.
                if (decodeAllContent)
                {
                    if (foundContent)
                    {
                        // the decode content loop should have moved the reader forward to
                        // the next element or the end of the parent
                        throw new XBUnexpectedElementException(reader.NamespaceURI,
                                                               reader.LocalName);
                    }
                }
                // True only when decodeAllContent is false and an unmatched element remains.
                return foundContent;
            }
            catch (XmlException e)
            {
                // Parser errors from the reader are rethrown as XBException carrying the original
                // exception.
                throw new XBException (e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes the children in the order decodeContent expects, each wrapped in a start and end
        /// element using the namespace and prefix from FdbAntragOG._FdbAntragOG.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder,
                                             XBContext xbContext)
        {
            // The check runs before anything for this child is written.
            if (this.fIRMENNAME == null)
            {
                throw new XBException("field fIRMENNAME not set");
            }
            encoder.encodeStartElement("FIRMENNAME",
                                       FdbAntragOG._FdbAntragOG.NS_URI,
                                       FdbAntragOG._FdbAntragOG.NS_PREFIX);
            // A null declared type is passed for fields built by plain constructors, while the
            // three createObject fields pass their own XSD_TYPE.
            fIRMENNAME.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if (this.fIRMENADRESSE == null)
            {
                throw new XBException("field fIRMENADRESSE not set");
            }
            encoder.encodeStartElement("FIRMENADRESSE",
                                       FdbAntragOG._FdbAntragOG.NS_URI,
                                       FdbAntragOG._FdbAntragOG.NS_PREFIX);
            // Passing the declared DKZ03_E_Typ type gives the nested encode a type to compare the
            // instance against, in the way encode at the end of this class uses elemDeclType.
            this.fIRMENADRESSE.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ03_E_Typ.XSD_TYPE, false);
            encoder.encodeEndElement();
            // Optional fields are written only when set; null produces no element at all rather
            // than an empty or nil one.
            if (this.uNTERNEHMENSDAUER != null)
            {
                encoder.encodeStartElement("UNTERNEHMENSDAUER",
                                           FdbAntragOG._FdbAntragOG.NS_URI,
                                           FdbAntragOG._FdbAntragOG.NS_PREFIX);
                this.uNTERNEHMENSDAUER.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ04_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }
            if (this.gESCHAEFTSZWEIG != null)
            {
                encoder.encodeStartElement("GESCHAEFTSZWEIG",
                                           FdbAntragOG._FdbAntragOG.NS_URI,
                                           FdbAntragOG._FdbAntragOG.NS_PREFIX);
                gESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            // Thrown after FIRMENNAME and FIRMENADRESSE have already gone to the encoder, so the
            // encoder holds partial output when this fails.
            if (this.fIRMENSITZ == null)
            {
                throw new XBException("field fIRMENSITZ not set");
            }
            encoder.encodeStartElement("FIRMENSITZ",
                                       FdbAntragOG._FdbAntragOG.NS_URI,
                                       FdbAntragOG._FdbAntragOG.NS_PREFIX);
            this.fIRMENSITZ.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ06_E_Typ.XSD_TYPE, false);
            encoder.encodeEndElement();
            if (this.iNTERNETSEITE != null)
            {
                encoder.encodeStartElement("INTERNETSEITE",
                                           FdbAntragOG._FdbAntragOG.NS_URI,
                                           FdbAntragOG._FdbAntragOG.NS_PREFIX);
                iNTERNETSEITE.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (this.jAHRESABSCHLUSS != null)
            {
                encoder.encodeStartElement("JAHRESABSCHLUSS",
                                           FdbAntragOG._FdbAntragOG.NS_URI,
                                           FdbAntragOG._FdbAntragOG.NS_PREFIX);
                jAHRESABSCHLUSS.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (this.jAB_STICHTAG != null)
            {
                encoder.encodeStartElement("JAB_STICHTAG",
                                           FdbAntragOG._FdbAntragOG.NS_URI,
                                           FdbAntragOG._FdbAntragOG.NS_PREFIX);
                jAB_STICHTAG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (this.kONZERNABSCHLUSS != null)
            {
                encoder.encodeStartElement("KONZERNABSCHLUSS",
                                           FdbAntragOG._FdbAntragOG.NS_URI,
                                           FdbAntragOG._FdbAntragOG.NS_PREFIX);
                kONZERNABSCHLUSS.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (this.kAB_STICHTAG != null)
            {
                encoder.encodeStartElement("KAB_STICHTAG",
                                           FdbAntragOG._FdbAntragOG.NS_URI,
                                           FdbAntragOG._FdbAntragOG.NS_PREFIX);
                kAB_STICHTAG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (this.sONSTIGE_BESTIMMUNGEN != null)
            {
                encoder.encodeStartElement("SONSTIGE_BESTIMMUNGEN",
                                           FdbAntragOG._FdbAntragOG.NS_URI,
                                           FdbAntragOG._FdbAntragOG.NS_PREFIX);
                sONSTIGE_BESTIMMUNGEN.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            // A null list and an empty list both emit nothing; otherwise one RECHTSTATSACHE
            // element is written per entry, in list order.
            if (this.rECHTSTATSACHE != null)
            {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Gruendung_Typ oneRECHTSTATSACHE in rECHTSTATSACHE)
                {
                    encoder.encodeStartElement("RECHTSTATSACHE",
                                           FdbAntragOG._FdbAntragOG.NS_URI,
                                           FdbAntragOG._FdbAntragOG.NS_PREFIX);
                    oneRECHTSTATSACHE.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Deserializes the content of this object from
        /// the current element of the specified
        /// XmlTextReader.
        /// </summary>
        /// <param name="reader">
        /// The reader to be used for deserialization.
        /// </param>
        /// <param name="xbContext">
        /// the XBContext object to be used
        /// </param>
        /// <param name="isNilled">
        /// null element
        /// </param>
        /// <param name="hasDefault">
        /// has a default value
        /// </param>
        public virtual void decode(XmlTextReader reader,
                                   XBContext xbContext,
                                   bool isNilled,
									bool hasDefault)
        {
            // Namespace declarations are handled by the base class before the attribute loop.
            base.decodeNamespaces(reader);
            // Checked while the reader is still on the start tag, because the attribute loop below
            // moves the reader onto the attributes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            // Decoding attributes
            for (bool value = reader.MoveToFirstAttribute();
                 value;
                 value = reader.MoveToNextAttribute())
            {
                String attrValue = reader.Value;
                String namespaceURI = reader.NamespaceURI;
                String localName = reader.LocalName;
                String prefix = reader.Prefix;
                // Ordinal comparison against the XML Schema instance and xmlns namespaces; such
                // attributes, including xsi:type and xsi:nil, are never passed to decodeAttr.
                if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
                  namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
                {
                    // XSI or Namespace attribute
                    continue;
                }
                // Passes a null presence array; in this class the call has no effect because
                // decodeAttr returns false.
                decodeAttr(localName, namespaceURI, prefix,
                  attrValue,
                  null,
                  xbContext);
            }
            validateAttrs(null);
            // The caller decides whether the element is nilled; decode does not read xsi:nil from
            // the attributes it skipped, and it then only asserts that the element is empty.
            if (isNilled)
            {
                // Element is empty
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                // Passing true requires every child to be consumed; the return value is discarded.
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Writes namespaces, an optional xsi:type, the attributes, and then either xsi:nil or the
        /// child elements; the start and end tags themselves come from the caller, as encodeContent
        /// does for each child.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder,
                                   XBContext xbContext,
                                   XBQualifiedName elemDeclType,
                                   bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            // Example: a caller declaring this same type gets no xsi:type, and a null elemDeclType
            // also writes none, while any other declared type causes xsi:type with this class's
            // name.
            if (elemDeclType != null && !(XSD_TYPE.equals(elemDeclType)))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            // Attributes must be written before content, so this call comes before encodeContent.
            encodeAttrs(encoder, xbContext);
            // When ignoreContent is true, only xsi:nil="true" is written, and the required-field
            // checks in encodeContent are skipped.
            if (ignoreContent)
            {
                // Encode xsi:nil
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                // May throw XBException partway through when a required field is unset.
                this.encodeContent(encoder, xbContext);
            }
        }
    }
}
