/*
 * Maps one XML complex type, a fixed sequence of sixteen named child elements, onto typed fields
 * and back again. Callers fill the object through the get/set/isSet methods or the matching
 * properties, then call encode, which writes the start-tag parts and hands off to encodeContent
 * for the children. decode reads namespaces, the empty-element flag and the attributes from the
 * start tag, then calls decodeContent to walk the children one expected slot at a time. Both
 * directions depend on particleInfo, decodeContent and encodeContent keeping the same element
 * order. Four elements (FIRMENNAME, FIRMENADRESSE, FIRMENSITZ, KAPITAL) are required on both
 * sides, and RECHTSTATSACHE may repeat at the end.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGEN
{
    /// <summary>
    /// A null field means the element is absent. Every isSet method, every throwing getter and
    /// encodeContent rely on that one null test, so no separate presence flags exist.
    /// </summary>
    public class FIRMA_Gruendung_Typ : XBComplexType
    {
        /// <summary>
        /// Schema type name of this class. encode compares the caller's declared type against it to
        /// decide whether an xsi:type attribute must be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "FIRMA_Gruendung_Typ");

        /// <summary>
        /// Expected child element names, in the exact order decodeContent matches them. Index 0 to
        /// 14 line up with the single-valued fields below and index 15 with the RECHTSTATSACHE
        /// list. encodeContent writes literal names in the same order, so adding, removing or
        /// reordering an entry must be mirrored there or the encoded output will no longer decode.
        /// </summary>
        protected static
            Object[] particleInfo = {
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "FIRMENNAME"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "FIRMENADRESSE"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "UNTERNEHMENSDAUER"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "GESCHAEFTSZWEIG"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "FIRMENSITZ"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "KAPITAL"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "INTERNETSEITE"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "JAHRESABSCHLUSS"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "JAB_STICHTAG"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "KONZERNABSCHLUSS"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "KAB_STICHTAG"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "REVISION"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "VERTRETUNGSBEFUGNIS"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "ART_DER_BEKANNTMACHUNG"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "SONSTIGE_BESTIMMUNGEN"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "RECHTSTATSACHE")
            };

        /// <summary>
        /// Set by decode for each element read and read only by decodeContent. When true,
        /// decodeContent never looks for children, and because FIRMENNAME is required it then
        /// throws XBOccurrencesException(0).
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// Required element. decodeContent creates it with a plain constructor rather than from
        /// xsi:type, and encodeContent passes no declared type for it.
        /// </summary>
        protected FI_DKZ02_E_Typ fIRMENNAME;

        /// <summary>
        /// Required element whose concrete class is chosen during decoding from the xsi:type the
        /// reader reports, so a value of a derived type can end up here.
        /// </summary>
        protected DKZ03_E_Typ fIRMENADRESSE;

        /// <summary>
        /// Optional element, decoded polymorphically like FIRMENADRESSE. It stays null when the
        /// input lacks it.
        /// </summary>
        protected DKZ04_E_Typ uNTERNEHMENSDAUER;

        /// <summary>
        /// Optional element created directly with new, so no xsi:type is consulted when decoding
        /// it.
        /// </summary>
        protected FI_DKZ05_E_Typ gESCHAEFTSZWEIG;

        /// <summary>
        /// Required element, decoded polymorphically through DKZ06_E_Typ.createObject.
        /// </summary>
        protected DKZ06_E_Typ fIRMENSITZ;

        /// <summary>
        /// Required element, decoded polymorphically through DKZ20_E_Typ.createObject.
        /// </summary>
        protected DKZ20_E_Typ kAPITAL;

        /// <summary>
        /// This and the following single-valued fields are optional and decoded with plain
        /// constructors. Each may occur at most once and only in the position particleInfo gives
        /// it.
        /// </summary>
        protected FI_DKZ25_E_Typ iNTERNETSEITE;

        protected FI_DKZ30_E_Typ jAHRESABSCHLUSS;

        protected FI_DKZ31_E_Typ jAB_STICHTAG;

        protected FI_DKZ32_E_Typ kONZERNABSCHLUSS;

        protected FI_DKZ33_E_Typ kAB_STICHTAG;

        protected FI_DKZ34_E_Typ rEVISION;

        protected FI_DKZ40_E_Typ vERTRETUNGSBEFUGNIS;

        protected FI_DKZ41_E_Typ aRT_DER_BEKANNTMACHUNG;

        protected FI_DKZ43_E_Typ sONSTIGE_BESTIMMUNGEN;

        /// <summary>
        /// Zero or more trailing elements. A null list and an empty list both produce no output
        /// when encoding.
        /// </summary>
        protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

        /// <summary>
        /// Throws XBException instead of returning null when the element is absent. Callers that
        /// may meet an optional or not yet decoded element should test isSetFIRMENNAME first. Every
        /// single-valued getter in this class follows this pattern.
        /// </summary>
        public FI_DKZ02_E_Typ getFIRMENNAME()
        {
            if (fIRMENNAME == null)
            {
                throw new XBException("field fIRMENNAME not set");
            }
            return fIRMENNAME;
        }

        /// <summary>
        /// The only non-throwing way to test presence. It returns false until a value is set or
        /// decoded.
        /// </summary>
        public bool isSetFIRMENNAME()
        {
            return fIRMENNAME != null;
        }

        /// <summary>
        /// Accepts null, which marks the element absent again. For this required element, a later
        /// encode would then throw.
        /// </summary>
        public void setFIRMENNAME(FI_DKZ02_E_Typ value)
        {
            fIRMENNAME = value;
        }

        /// <summary>
        /// Same behaviour as getFIRMENNAME/setFIRMENNAME. Reading it when unset throws, so a null
        /// comparison on the property cannot be used as a presence test.
        /// </summary>
        public FI_DKZ02_E_Typ FIRMENNAME
        {
            get
            {
                if (fIRMENNAME == null)
                {
                    throw new XBException("field fIRMENNAME not set");
                }
                return fIRMENNAME;
            }
            set { fIRMENNAME = value; }
        }

        /// <summary>
        /// Returns whatever subclass instance was stored or decoded. encodeContent passes
        /// DKZ03_E_Typ.XSD_TYPE as the declared type, so the value can compare that against its own
        /// type, as encode in this class does with XSD_TYPE.
        /// </summary>
        public DKZ03_E_Typ getFIRMENADRESSE()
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

        public void setFIRMENADRESSE(DKZ03_E_Typ value)
        {
            fIRMENADRESSE = value;
        }

        public DKZ03_E_Typ FIRMENADRESSE
        {
            get
            {
                if (fIRMENADRESSE == null)
                {
                    throw new XBException("field fIRMENADRESSE not set");
                }
                return fIRMENADRESSE;
            }
            set { fIRMENADRESSE = value; }
        }

        /// <summary>
        /// The element is optional, yet this getter still throws when it is absent.
        /// isSetUNTERNEHMENSDAUER is the safe test.
        /// </summary>
        public DKZ04_E_Typ getUNTERNEHMENSDAUER()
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

        /// <summary>
        /// Assigning null here only omits UNTERNEHMENSDAUER from the next encode. Unlike the
        /// required fields, it never causes an exception.
        /// </summary>
        public void setUNTERNEHMENSDAUER(DKZ04_E_Typ value)
        {
            uNTERNEHMENSDAUER = value;
        }

        public DKZ04_E_Typ UNTERNEHMENSDAUER
        {
            get
            {
                if (uNTERNEHMENSDAUER == null)
                {
                    throw new XBException("field uNTERNEHMENSDAUER not set");
                }
                return uNTERNEHMENSDAUER;
            }
            set { uNTERNEHMENSDAUER = value; }
        }

        /// <summary>
        /// Optional element. It throws when absent like the required ones, so callers must check
        /// isSetGESCHAEFTSZWEIG before reading it.
        /// </summary>
        public FI_DKZ05_E_Typ getGESCHAEFTSZWEIG()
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

        public void setGESCHAEFTSZWEIG(FI_DKZ05_E_Typ value)
        {
            gESCHAEFTSZWEIG = value;
        }

        public FI_DKZ05_E_Typ GESCHAEFTSZWEIG
        {
            get
            {
                if (gESCHAEFTSZWEIG == null)
                {
                    throw new XBException("field gESCHAEFTSZWEIG not set");
                }
                return gESCHAEFTSZWEIG;
            }
            set { gESCHAEFTSZWEIG = value; }
        }

        public DKZ06_E_Typ getFIRMENSITZ()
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
        /// Storing null makes encodeContent throw "field fIRMENSITZ not set" after FIRMENNAME,
        /// FIRMENADRESSE and any present optional elements before it have already been written.
        /// </summary>
        public void setFIRMENSITZ(DKZ06_E_Typ value)
        {
            fIRMENSITZ = value;
        }

        public DKZ06_E_Typ FIRMENSITZ
        {
            get
            {
                if (fIRMENSITZ == null)
                {
                    throw new XBException("field fIRMENSITZ not set");
                }
                return fIRMENSITZ;
            }
            set { fIRMENSITZ = value; }
        }

        public DKZ20_E_Typ getKAPITAL()
        {
            if (kAPITAL == null)
            {
                throw new XBException("field kAPITAL not set");
            }
            return kAPITAL;
        }

        public bool isSetKAPITAL()
        {
            return kAPITAL != null;
        }

        /// <summary>
        /// Storing null makes encodeContent throw at KAPITAL, after FIRMENSITZ and all earlier
        /// elements have been written to the encoder.
        /// </summary>
        public void setKAPITAL(DKZ20_E_Typ value)
        {
            kAPITAL = value;
        }

        public DKZ20_E_Typ KAPITAL
        {
            get
            {
                if (kAPITAL == null)
                {
                    throw new XBException("field kAPITAL not set");
                }
                return kAPITAL;
            }
            set { kAPITAL = value; }
        }

        /// <summary>
        /// Optional element. It is decoded only when it directly follows KAPITAL, ignoring absent
        /// optional slots in between.
        /// </summary>
        public FI_DKZ25_E_Typ getINTERNETSEITE()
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

        public void setINTERNETSEITE(FI_DKZ25_E_Typ value)
        {
            iNTERNETSEITE = value;
        }

        public FI_DKZ25_E_Typ INTERNETSEITE
        {
            get
            {
                if (iNTERNETSEITE == null)
                {
                    throw new XBException("field iNTERNETSEITE not set");
                }
                return iNTERNETSEITE;
            }
            set { iNTERNETSEITE = value; }
        }

        /// <summary>
        /// JAHRESABSCHLUSS and JAB_STICHTAG are independent fields here. Nothing in this class
        /// requires one when the other is set.
        /// </summary>
        public FI_DKZ30_E_Typ getJAHRESABSCHLUSS()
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

        public void setJAHRESABSCHLUSS(FI_DKZ30_E_Typ value)
        {
            jAHRESABSCHLUSS = value;
        }

        public FI_DKZ30_E_Typ JAHRESABSCHLUSS
        {
            get
            {
                if (jAHRESABSCHLUSS == null)
                {
                    throw new XBException("field jAHRESABSCHLUSS not set");
                }
                return jAHRESABSCHLUSS;
            }
            set { jAHRESABSCHLUSS = value; }
        }

        public FI_DKZ31_E_Typ getJAB_STICHTAG()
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

        public void setJAB_STICHTAG(FI_DKZ31_E_Typ value)
        {
            jAB_STICHTAG = value;
        }

        public FI_DKZ31_E_Typ JAB_STICHTAG
        {
            get
            {
                if (jAB_STICHTAG == null)
                {
                    throw new XBException("field jAB_STICHTAG not set");
                }
                return jAB_STICHTAG;
            }
            set { jAB_STICHTAG = value; }
        }

        /// <summary>
        /// KONZERNABSCHLUSS and KAB_STICHTAG are checked and encoded independently, and neither
        /// implies the other.
        /// </summary>
        public FI_DKZ32_E_Typ getKONZERNABSCHLUSS()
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

        public void setKONZERNABSCHLUSS(FI_DKZ32_E_Typ value)
        {
            kONZERNABSCHLUSS = value;
        }

        public FI_DKZ32_E_Typ KONZERNABSCHLUSS
        {
            get
            {
                if (kONZERNABSCHLUSS == null)
                {
                    throw new XBException("field kONZERNABSCHLUSS not set");
                }
                return kONZERNABSCHLUSS;
            }
            set { kONZERNABSCHLUSS = value; }
        }

        public FI_DKZ33_E_Typ getKAB_STICHTAG()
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

        public void setKAB_STICHTAG(FI_DKZ33_E_Typ value)
        {
            kAB_STICHTAG = value;
        }

        public FI_DKZ33_E_Typ KAB_STICHTAG
        {
            get
            {
                if (kAB_STICHTAG == null)
                {
                    throw new XBException("field kAB_STICHTAG not set");
                }
                return kAB_STICHTAG;
            }
            set { kAB_STICHTAG = value; }
        }

        /// <summary>
        /// Optional element in slot 11 of particleInfo.
        /// </summary>
        public FI_DKZ34_E_Typ getREVISION()
        {
            if (rEVISION == null)
            {
                throw new XBException("field rEVISION not set");
            }
            return rEVISION;
        }

        public bool isSetREVISION()
        {
            return rEVISION != null;
        }

        public void setREVISION(FI_DKZ34_E_Typ value)
        {
            rEVISION = value;
        }

        public FI_DKZ34_E_Typ REVISION
        {
            get
            {
                if (rEVISION == null)
                {
                    throw new XBException("field rEVISION not set");
                }
                return rEVISION;
            }
            set { rEVISION = value; }
        }

        /// <summary>
        /// Optional element in slot 12. Its value keeps its own encode logic, and this class passes
        /// no declared type for it.
        /// </summary>
        public FI_DKZ40_E_Typ getVERTRETUNGSBEFUGNIS()
        {
            if (vERTRETUNGSBEFUGNIS == null)
            {
                throw new XBException("field vERTRETUNGSBEFUGNIS not set");
            }
            return vERTRETUNGSBEFUGNIS;
        }

        public bool isSetVERTRETUNGSBEFUGNIS()
        {
            return vERTRETUNGSBEFUGNIS != null;
        }

        public void setVERTRETUNGSBEFUGNIS(FI_DKZ40_E_Typ value)
        {
            vERTRETUNGSBEFUGNIS = value;
        }

        public FI_DKZ40_E_Typ VERTRETUNGSBEFUGNIS
        {
            get
            {
                if (vERTRETUNGSBEFUGNIS == null)
                {
                    throw new XBException("field vERTRETUNGSBEFUGNIS not set");
                }
                return vERTRETUNGSBEFUGNIS;
            }
            set { vERTRETUNGSBEFUGNIS = value; }
        }

        /// <summary>
        /// Optional element in slot 13.
        /// </summary>
        public FI_DKZ41_E_Typ getART_DER_BEKANNTMACHUNG()
        {
            if (aRT_DER_BEKANNTMACHUNG == null)
            {
                throw new XBException("field aRT_DER_BEKANNTMACHUNG not set");
            }
            return aRT_DER_BEKANNTMACHUNG;
        }

        public bool isSetART_DER_BEKANNTMACHUNG()
        {
            return aRT_DER_BEKANNTMACHUNG != null;
        }

        public void setART_DER_BEKANNTMACHUNG(FI_DKZ41_E_Typ value)
        {
            aRT_DER_BEKANNTMACHUNG = value;
        }

        public FI_DKZ41_E_Typ ART_DER_BEKANNTMACHUNG
        {
            get
            {
                if (aRT_DER_BEKANNTMACHUNG == null)
                {
                    throw new XBException("field aRT_DER_BEKANNTMACHUNG not set");
                }
                return aRT_DER_BEKANNTMACHUNG;
            }
            set { aRT_DER_BEKANNTMACHUNG = value; }
        }

        /// <summary>
        /// Last optional single-valued element (slot 14), and the final one matched before the
        /// RECHTSTATSACHE loop.
        /// </summary>
        public FI_DKZ43_E_Typ getSONSTIGE_BESTIMMUNGEN()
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

        public void setSONSTIGE_BESTIMMUNGEN(FI_DKZ43_E_Typ value)
        {
            sONSTIGE_BESTIMMUNGEN = value;
        }

        public FI_DKZ43_E_Typ SONSTIGE_BESTIMMUNGEN
        {
            get
            {
                if (sONSTIGE_BESTIMMUNGEN == null)
                {
                    throw new XBException("field sONSTIGE_BESTIMMUNGEN not set");
                }
                return sONSTIGE_BESTIMMUNGEN;
            }
            set { sONSTIGE_BESTIMMUNGEN = value; }
        }

        /// <summary>
        /// Creates and stores an empty list on first call when none exists. Because the stored list
        /// itself is returned, items added to it are encoded, and calling this makes
        /// isSetRECHTSTATSACHE return true even if nothing is added.
        /// </summary>
        public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
        {
            if (rECHTSTATSACHE == null)
            {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            }

            return rECHTSTATSACHE;
        }

        /// <summary>
        /// Reports whether a list object exists, not whether it has items. After any successful
        /// decodeContent it is true even when the input had no RECHTSTATSACHE elements, since that
        /// method always assigns a fresh list.
        /// </summary>
        public bool isSetRECHTSTATSACHE()
        {
            return rECHTSTATSACHE != null;
        }

        /// <summary>
        /// Drops the list. encodeContent then writes no RECHTSTATSACHE elements, the same output as
        /// an empty list.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            rECHTSTATSACHE = null;
        }

        /// <summary>
        /// Read-only property with the same lazy creation as getRECHTSTATSACHE. The collection is
        /// changed in place since no setter exists.
        /// </summary>
        public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
        {
            get
            {
                if (rECHTSTATSACHE == null)
                {
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                }

                return rECHTSTATSACHE;
            }
        }

        /// <summary>
        /// Empty hook. decode calls it with null presence flags because this type declares no
        /// attributes to track.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Returns false for every attribute. decode discards the result, so attributes outside the
        /// xsi and xmlns namespaces are passed here and otherwise ignored.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags,
            XBContext xbContext)
        {
            // No attrs
            return false;
        }

        /// <summary>
        /// Writes nothing, so encode emits only namespaces, an optional xsi:type and an optional
        /// xsi:nil on the start tag.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            // No Attrs
        }

        /// <summary>
        /// Walks the children as one strict sequence. Each slot is tested once against the current
        /// element name. A match decodes the value and advances the reader. A miss on a required
        /// slot throws, and a miss on an optional slot leaves elemName unchanged for the next slot.
        /// Fields for absent optional elements are not cleared, so an object reused for a second
        /// decode keeps earlier values there. For example, FIRMENNAME, FIRMENADRESSE, FIRMENSITZ,
        /// KAPITAL, RECHTSTATSACHE, RECHTSTATSACHE fills the four required fields and a two-item
        /// list and skips slots 2, 3 and 6 to 14.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool haveMoreChildElems;
                // An element already known to be empty is never read further for children, so
                // haveMoreChildElems starts false.
                if (!elementEmpty)
                {
                    // True means the reader now sits on a child start element. The LocalName and
                    // NamespaceURI read afterwards depend on that position.
                    haveMoreChildElems = XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    haveMoreChildElems = false;
                }

                if (haveMoreChildElems)
                {
                    String elemName = null;
                    String elemNS = null;
                    elemName = reader.LocalName;
                    elemNS = reader.NamespaceURI;

                    // The required first slot. With no match at all, the else branch below either
                    // names the unexpected element or reports FIRMENNAME as missing.
                    if (haveMoreChildElems &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNS, elemName))
                    {
                        fIRMENNAME = new FI_DKZ02_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fIRMENNAME.decode(reader, xbContext, false, false);

                        // Always move to content element after optional decoding.
                        haveMoreChildElems = XMLStreamHelper.moveToContentElement(reader);
                        if (haveMoreChildElems)
                        {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        // Inside this branch haveMoreChildElems is still true, so a wrong first
                        // child yields XBUnexpectedElementException naming that child rather than
                        // an occurrence error.
                        if (haveMoreChildElems)
                        {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        }
                        throw new XBOccurrencesException(0, "fIRMENNAME");
                    }

                    if (haveMoreChildElems &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNS, elemName))
                    {
                        // The concrete class comes from the xsi:type read at the current position,
                        // so the polymorphic choice must be made before decode moves the reader.
                        fIRMENADRESSE =
                            DKZ03_E_Typ.createObject(
                                XMLStreamHelper.readXsiType(reader));
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fIRMENADRESSE.decode(reader, xbContext, false, false);

                        // Always move to content element after optional decoding.
                        haveMoreChildElems = XMLStreamHelper.moveToContentElement(reader);
                        if (haveMoreChildElems)
                        {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (haveMoreChildElems)
                        {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        }
                        throw new XBOccurrencesException(0, "fIRMENADRESSE");
                    }

                    // Optional slot without an else. A non-matching name is simply carried forward
                    // and tested against GESCHAEFTSZWEIG next.
                    if (haveMoreChildElems &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNS, elemName))
                    {
                        uNTERNEHMENSDAUER =
                            DKZ04_E_Typ.createObject(
                                XMLStreamHelper.readXsiType(reader));
                        xbContext.decodeSchemaLocationAttrs(reader);
                        uNTERNEHMENSDAUER.decode(reader, xbContext, false, false);

                        // Always move to content element after optional decoding.
                        haveMoreChildElems = XMLStreamHelper.moveToContentElement(reader);
                        if (haveMoreChildElems)
                        {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }

                    if (haveMoreChildElems &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], elemNS, elemName))
                    {
                        gESCHAEFTSZWEIG = new FI_DKZ05_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        gESCHAEFTSZWEIG.decode(reader, xbContext, false, false);

                        // Always move to content element after optional decoding.
                        haveMoreChildElems = XMLStreamHelper.moveToContentElement(reader);
                        if (haveMoreChildElems)
                        {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }

                    // Required after the two optional slots. For example, GESCHAEFTSZWEIG followed
                    // by UNTERNEHMENSDAUER fails here: GESCHAEFTSZWEIG fills slot 3, and
                    // UNTERNEHMENSDAUER then misses this slot and is thrown as unexpected.
                    if (haveMoreChildElems &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], elemNS, elemName))
                    {
                        fIRMENSITZ =
                            DKZ06_E_Typ.createObject(
                                XMLStreamHelper.readXsiType(reader));
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fIRMENSITZ.decode(reader, xbContext, false, false);

                        // Always move to content element after optional decoding.
                        haveMoreChildElems = XMLStreamHelper.moveToContentElement(reader);
                        if (haveMoreChildElems)
                        {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (haveMoreChildElems)
                        {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        }
                        throw new XBOccurrencesException(0, "fIRMENSITZ");
                    }

                    // Required slot. If input ends right after FIRMENSITZ, haveMoreChildElems is
                    // false and XBOccurrencesException names kAPITAL.
                    if (haveMoreChildElems &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], elemNS, elemName))
                    {
                        kAPITAL =
                            DKZ20_E_Typ.createObject(
                                XMLStreamHelper.readXsiType(reader));
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kAPITAL.decode(reader, xbContext, false, false);

                        // Always move to content element after optional decoding.
                        haveMoreChildElems = XMLStreamHelper.moveToContentElement(reader);
                        if (haveMoreChildElems)
                        {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (haveMoreChildElems)
                        {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        }
                        throw new XBOccurrencesException(0, "kAPITAL");
                    }

                    // Slots 6 to 14 are all optional and follow the same match-decode-advance
                    // shape, each consuming at most one element.
                    if (haveMoreChildElems &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], elemNS, elemName))
                    {
                        iNTERNETSEITE = new FI_DKZ25_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        iNTERNETSEITE.decode(reader, xbContext, false, false);

                        // Always move to content element after optional decoding.
                        haveMoreChildElems = XMLStreamHelper.moveToContentElement(reader);
                        if (haveMoreChildElems)
                        {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }

                    if (haveMoreChildElems &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], elemNS, elemName))
                    {
                        jAHRESABSCHLUSS = new FI_DKZ30_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        jAHRESABSCHLUSS.decode(reader, xbContext, false, false);

                        // Always move to content element after optional decoding.
                        haveMoreChildElems = XMLStreamHelper.moveToContentElement(reader);
                        if (haveMoreChildElems)
                        {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }

                    if (haveMoreChildElems &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], elemNS, elemName))
                    {
                        jAB_STICHTAG = new FI_DKZ31_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        jAB_STICHTAG.decode(reader, xbContext, false, false);

                        // Always move to content element after optional decoding.
                        haveMoreChildElems = XMLStreamHelper.moveToContentElement(reader);
                        if (haveMoreChildElems)
                        {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }

                    if (haveMoreChildElems &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], elemNS, elemName))
                    {
                        kONZERNABSCHLUSS = new FI_DKZ32_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kONZERNABSCHLUSS.decode(reader, xbContext, false, false);

                        // Always move to content element after optional decoding.
                        haveMoreChildElems = XMLStreamHelper.moveToContentElement(reader);
                        if (haveMoreChildElems)
                        {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }

                    if (haveMoreChildElems &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], elemNS, elemName))
                    {
                        kAB_STICHTAG = new FI_DKZ33_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kAB_STICHTAG.decode(reader, xbContext, false, false);

                        // Always move to content element after optional decoding.
                        haveMoreChildElems = XMLStreamHelper.moveToContentElement(reader);
                        if (haveMoreChildElems)
                        {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }

                    if (haveMoreChildElems &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], elemNS, elemName))
                    {
                        rEVISION = new FI_DKZ34_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        rEVISION.decode(reader, xbContext, false, false);

                        // Always move to content element after optional decoding.
                        haveMoreChildElems = XMLStreamHelper.moveToContentElement(reader);
                        if (haveMoreChildElems)
                        {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }

                    if (haveMoreChildElems &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], elemNS, elemName))
                    {
                        vERTRETUNGSBEFUGNIS = new FI_DKZ40_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        vERTRETUNGSBEFUGNIS.decode(reader, xbContext, false, false);

                        // Always move to content element after optional decoding.
                        haveMoreChildElems = XMLStreamHelper.moveToContentElement(reader);
                        if (haveMoreChildElems)
                        {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }

                    if (haveMoreChildElems &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], elemNS, elemName))
                    {
                        aRT_DER_BEKANNTMACHUNG = new FI_DKZ41_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        aRT_DER_BEKANNTMACHUNG.decode(reader, xbContext, false, false);

                        // Always move to content element after optional decoding.
                        haveMoreChildElems = XMLStreamHelper.moveToContentElement(reader);
                        if (haveMoreChildElems)
                        {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }

                    if (haveMoreChildElems &&
                        XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14], elemNS, elemName))
                    {
                        sONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        sONSTIGE_BESTIMMUNGEN.decode(reader, xbContext, false, false);

                        // Always move to content element after optional decoding.
                        haveMoreChildElems = XMLStreamHelper.moveToContentElement(reader);
                        if (haveMoreChildElems)
                        {
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }

                    int occurCount = 0;
                    // The list is replaced rather than appended to, so items from an earlier
                    // decode are dropped even when this input has no RECHTSTATSACHE elements.
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                    if (haveMoreChildElems)
                    {
                        // Consumes consecutive RECHTSTATSACHE elements. With two of them, the
                        // first pass adds item one and moves to the second, the second pass adds
                        // item two, and the loop ends on the next non-matching name or at end of
                        // content.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[15], elemNS, elemName))
                        {
                            RECHTSTATSACHE_Gruendung_Typ temp = new RECHTSTATSACHE_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            temp.decode(reader, xbContext, false, false);
                            this.rECHTSTATSACHE.Add(temp);
                            occurCount++;

                            // Always move to content element after optional decoding.
                            haveMoreChildElems = XMLStreamHelper.moveToContentElement(reader);
                            // End of children after the last item. Leaving here keeps the loop
                            // condition from testing stale names.
                            if (!haveMoreChildElems)
                                break;
                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                        }
                    }
                    // Must not have anymore content
                    //
                    if (decodeAllContent & haveMoreChildElems)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // Reached when the element is empty or has no child elements. FIRMENNAME is
                    // required, so an element with no children is rejected.
                    throw new XBOccurrencesException(0);
                }

                // True only when decodeAllContent is false and unread sibling content remains.
                // decode passes true, so from decode this returns false.
                return haveMoreChildElems;
            }
            catch (XmlException e)
            {
                // XML parser errors are rethrown as XBException so callers handle a single
                // exception family. The original is kept as the inner exception.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes children in the order decodeContent expects. Required fields are checked just
        /// before their own element, so a missing later one throws after earlier elements are
        /// already on the encoder.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (fIRMENNAME == null)
            {
                throw new XBException("field fIRMENNAME not set");
            }
            // Each child gets its own start and end element around the value's encode, which
            // writes only that value's attributes and content.
            encoder.encodeStartElement("FIRMENNAME", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
            // No declared type is passed for plain-constructed elements, so their encode is not
            // asked to compare types.
            fIRMENNAME.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            if (fIRMENADRESSE == null)
            {
                throw new XBException("field fIRMENADRESSE not set");
            }
            encoder.encodeStartElement("FIRMENADRESSE", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
            // Passing the declared type lets a derived FIRMENADRESSE value emit xsi:type, and
            // decodeContent reads that back through createObject.
            fIRMENADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
            encoder.encodeEndElement();

            // Absent optional elements are skipped entirely rather than written empty.
            if (uNTERNEHMENSDAUER != null)
            {
                encoder.encodeStartElement("UNTERNEHMENSDAUER", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
                uNTERNEHMENSDAUER.encode(encoder, xbContext, DKZ04_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }

            if (gESCHAEFTSZWEIG != null)
            {
                encoder.encodeStartElement("GESCHAEFTSZWEIG", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
                gESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }

            if (fIRMENSITZ == null)
            {
                throw new XBException("field fIRMENSITZ not set");
            }
            encoder.encodeStartElement("FIRMENSITZ", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
            fIRMENSITZ.encode(encoder, xbContext, DKZ06_E_Typ.XSD_TYPE, false);
            encoder.encodeEndElement();

            if (kAPITAL == null)
            {
                throw new XBException("field kAPITAL not set");
            }
            encoder.encodeStartElement("KAPITAL", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
            kAPITAL.encode(encoder, xbContext, DKZ20_E_Typ.XSD_TYPE, false);
            encoder.encodeEndElement();

            if (iNTERNETSEITE != null)
            {
                encoder.encodeStartElement("INTERNETSEITE", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
                iNTERNETSEITE.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }

            if (jAHRESABSCHLUSS != null)
            {
                encoder.encodeStartElement("JAHRESABSCHLUSS", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
                jAHRESABSCHLUSS.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }

            if (jAB_STICHTAG != null)
            {
                encoder.encodeStartElement("JAB_STICHTAG", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
                jAB_STICHTAG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }

            if (kONZERNABSCHLUSS != null)
            {
                encoder.encodeStartElement("KONZERNABSCHLUSS", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
                kONZERNABSCHLUSS.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }

            if (kAB_STICHTAG != null)
            {
                encoder.encodeStartElement("KAB_STICHTAG", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
                kAB_STICHTAG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }

            if (rEVISION != null)
            {
                encoder.encodeStartElement("REVISION", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
                rEVISION.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }

            if (vERTRETUNGSBEFUGNIS != null)
            {
                encoder.encodeStartElement("VERTRETUNGSBEFUGNIS", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
                vERTRETUNGSBEFUGNIS.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }

            if (aRT_DER_BEKANNTMACHUNG != null)
            {
                encoder.encodeStartElement("ART_DER_BEKANNTMACHUNG", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
                aRT_DER_BEKANNTMACHUNG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }

            if (sONSTIGE_BESTIMMUNGEN != null)
            {
                encoder.encodeStartElement("SONSTIGE_BESTIMMUNGEN", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
                sONSTIGE_BESTIMMUNGEN.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }

            // A null or empty list writes nothing. Otherwise one RECHTSTATSACHE element is written
            // per item, in list order, which is the order decodeContent rebuilds.
            if (rECHTSTATSACHE != null)
            {
                foreach (RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHEItem in rECHTSTATSACHE)
                {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
                    rECHTSTATSACHEItem.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Entry point for reading one element of this type. The reader must be positioned on its
        /// start tag. The start tag is handled first, then either the nil check or the child
        /// decoding.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            // Namespace declarations are taken before the attribute loop, so later prefix lookups
            // during decoding can resolve them.
            decodeNamespaces(reader);

            // Read while the reader is still on the start tag, before the attribute loop moves it
            // onto attribute nodes. decodeContent relies on this flag.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            // Visits every attribute once. The reader is left on an attribute, which
            // decodeContent's move to the first child must step past.
            for (bool attrsExist = reader.MoveToFirstAttribute(); attrsExist; attrsExist = reader.MoveToNextAttribute())
            {
                String attrValue = reader.Value;
                String attrNS = reader.NamespaceURI;
                String attrName = reader.LocalName;
                String attrPrefix = reader.Prefix;

                // xsi attributes (type, nil, schema location) and namespace declarations are
                // handled elsewhere, so only other attributes reach decodeAttr.
                if ((attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
                    (attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                {
                    decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
                }
            }

            // Validate attrs
            validateAttrs(null);

            // A nilled element carries no children, so no field is decoded and every field keeps
            // its previous value.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                // true makes decodeContent reject any leftover child rather than return to the
                // caller with unread content.
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Writes the parts that belong on the start tag of the element the caller has opened, then
        /// the children. The caller writes the surrounding start and end element, as encodeContent
        /// does for the child values.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType,
            bool ignoreContent)
        {
            // Namespace declarations must go out before any child element that uses their
            // prefixes.
            encodeNamespaces(encoder);

            // A null declared type, as passed for plain-constructed children, suppresses the
            // xsi:type check altogether.
            if (((System.Xml.XmlQualifiedName)elemDeclType) != null)
            {
                // Writes xsi:type only when the declared type differs. For example, a declared
                // type equal to XSD_TYPE adds nothing, while a base type's name adds xsi:type
                // naming this type.
                if (!XSD_TYPE.equals(elemDeclType))
                {
                    encoder.encodeXsiType(XSD_TYPE);
                }
            }

            // Attributes belong to the start tag, so they are written before any child element.
            encodeAttrs(encoder, xbContext);

            // With ignoreContent set, the element is marked xsi:nil="true" and no children are
            // written. Required fields are not checked in that case.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                // The required-field checks happen here, so an incomplete object fails only when
                // encoded with content.
                encodeContent(encoder, xbContext);
            }
        }
    }
}
