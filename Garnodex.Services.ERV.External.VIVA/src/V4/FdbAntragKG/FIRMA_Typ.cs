/*
 * Converts one XML complex type to a C# object and back, holding eleven optional single child
 * elements and a repeated RECHTSTATSACHE list. decode records whether the start tag is empty and
 * walks the attributes, which this class's decodeAttr ignores. decodeContent then reads the
 * children in the fixed order of particleInfo and fills a field only when the current element name
 * matches the next expected particle. encode writes xsi:type when the declared type differs, or
 * xsi:nil when content is ignored. Otherwise encodeContent emits every non-null field in that same
 * order, so a decoded object re-encodes in sequence. The elementEmpty flag links the two decode
 * steps: decode sets it and decodeContent reads it.
 */
using XBRuntime = com.objsys.xbinder.runtime;
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragKG
{
    /// <summary>
    /// Derives from XBComplexType. decode and encode call the virtual hooks decodeAttr,
    /// validateAttrs, encodeAttrs, decodeContent and encodeContent, so a subclass overriding a hook
    /// changes that step in both directions without touching the entry points.
    /// </summary>
    public class FIRMA_Typ : XBRuntime.XBComplexType
    {
        /// <summary>
        /// Qualified schema type name for this class. encode compares it with the declared element
        /// type and writes xsi:type only on a mismatch.
        /// </summary>
        public static readonly XBRuntime.XBQualifiedName XSD_TYPE = new XBRuntime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "FIRMA_Typ");
        /// <summary>
        /// Captured by decode from checkEmptyElement and read by decodeContent. Calling
        /// decodeContent without a preceding decode on the same element leaves this at its last
        /// value, false for a new object.
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// Expected child element names in sequence order. Index n is the nth check in
        /// decodeContent, so reordering or inserting entries here changes which field each element
        /// decodes into. Entries are stored as object and cast back to XBQualifiedName at every
        /// use.
        /// </summary>
        protected static object[] particleInfo = {
          new XBRuntime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "FIRMENNAME"),
          new XBRuntime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "FIRMENADRESSE"),
          new XBRuntime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "UNTERNEHMENSDAUER"),
          new XBRuntime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "GESCHAEFTSZWEIG"),
          new XBRuntime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "FIRMENSITZ"),
          new XBRuntime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "INTERNETSEITE"),
          new XBRuntime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "JAHRESABSCHLUSS"),
          new XBRuntime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "JAB_STICHTAG"),
          new XBRuntime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "KONZERNABSCHLUSS"),
          new XBRuntime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "KAB_STICHTAG"),
          new XBRuntime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "SONSTIGE_BESTIMMUNGEN"),
          new XBRuntime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "RECHTSTATSACHE")
        };

        // particle 0 : XBElementParticle
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ02_E_Typ fIRMENNAME;

        /// <summary>
        /// Throws XBException instead of returning null when FIRMENNAME is absent, so code reading
        /// an optional element should test isSetFIRMENNAME first.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ02_E_Typ getFIRMENNAME()
        {
            if (fIRMENNAME == null)
            {
                throw new XBRuntime.XBException("field fIRMENNAME not set");
            }

            return fIRMENNAME;
        }

        /// <summary>
        /// The only non-throwing way to learn whether FIRMENNAME was decoded or assigned.
        /// </summary>
        public bool isSetFIRMENNAME()
        {
            return (fIRMENNAME != null);
        }

        /// <summary>
        /// Accepts null, which clears the element: encodeContent then omits FIRMENNAME and the
        /// getter throws again.
        /// </summary>
        public void setFIRMENNAME(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ02_E_Typ value)
        {
            fIRMENNAME = value;
        }

        /// <summary>
        /// Property form of the same field. The getter throws exactly like getFIRMENNAME, and the
        /// setter, like setFIRMENNAME, takes null to clear it.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ02_E_Typ FIRMENNAME
        {
            get 
            { 
                if (fIRMENNAME == null)
                {
                    throw new XBRuntime.XBException("field fIRMENNAME not set");
                }

                return fIRMENNAME;
            }

            set { fIRMENNAME = value; }
        }

        // particle 1 : XBElementParticle
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ fIRMENADRESSE;

        /// <summary>
        /// Throws when absent, like the other single-element getters. After decoding, the object
        /// here was built by DKZ03_E_Typ.createObject from the child's xsi:type, not by a plain
        /// constructor.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ getFIRMENADRESSE()
        {
            if (fIRMENADRESSE == null)
            {
                throw new XBRuntime.XBException("field fIRMENADRESSE not set");
            }

            return fIRMENADRESSE;
        }

        public bool isSetFIRMENADRESSE()
        {
            return (fIRMENADRESSE != null);
        }

        /// <summary>
        /// Any DKZ03_E_Typ instance can be stored. encodeContent passes DKZ03_E_Typ.XSD_TYPE as the
        /// declared type when writing it.
        /// </summary>
        public void setFIRMENADRESSE(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ value)
        {
            fIRMENADRESSE = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ FIRMENADRESSE
        {
            get 
            { 
                if (fIRMENADRESSE == null)
                {
                    throw new XBRuntime.XBException("field fIRMENADRESSE not set");
                }

                return fIRMENADRESSE;
            }

            set { fIRMENADRESSE = value; }
        }

        // particle 2 : XBElementParticle
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ uNTERNEHMENSDAUER;

        /// <summary>
        /// Particle index 2. Like FIRMENADRESSE, the decoded value comes from
        /// DKZ04_E_Typ.createObject with the child's xsi:type.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ getUNTERNEHMENSDAUER()
        {
            if (uNTERNEHMENSDAUER == null)
            {
                throw new XBRuntime.XBException("field uNTERNEHMENSDAUER not set");
            }

            return uNTERNEHMENSDAUER;
        }

        public bool isSetUNTERNEHMENSDAUER()
        {
            return (uNTERNEHMENSDAUER != null);
        }

        public void setUNTERNEHMENSDAUER(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ value)
        {
            uNTERNEHMENSDAUER = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ UNTERNEHMENSDAUER
        {
            get 
            { 
                if (uNTERNEHMENSDAUER == null)
                {
                    throw new XBRuntime.XBException("field uNTERNEHMENSDAUER not set");
                }

                return uNTERNEHMENSDAUER;
            }

            set { uNTERNEHMENSDAUER = value; }
        }

        // particle 3 : XBElementParticle
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ05_E_Typ gESCHAEFTSZWEIG;

        /// <summary>
        /// Particle index 3. decodeContent fills this with a plain new FI_DKZ05_E_Typ, with no
        /// xsi:type lookup.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ05_E_Typ getGESCHAEFTSZWEIG()
        {
            if (gESCHAEFTSZWEIG == null)
            {
                throw new XBRuntime.XBException("field gESCHAEFTSZWEIG not set");
            }

            return gESCHAEFTSZWEIG;
        }

        public bool isSetGESCHAEFTSZWEIG()
        {
            return (gESCHAEFTSZWEIG != null);
        }

        public void setGESCHAEFTSZWEIG(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ05_E_Typ value)
        {
            gESCHAEFTSZWEIG = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ05_E_Typ GESCHAEFTSZWEIG
        {
            get 
            { 
                if (gESCHAEFTSZWEIG == null)
                {
                    throw new XBRuntime.XBException("field gESCHAEFTSZWEIG not set");
                }

                return gESCHAEFTSZWEIG;
            }

            set { gESCHAEFTSZWEIG = value; }
        }

        // particle 4 : XBElementParticle
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ fIRMENSITZ;

        /// <summary>
        /// Particle index 4. This is the last of the three fields decoded via createObject and
        /// encoded with their own XSD_TYPE as the declared type.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ getFIRMENSITZ()
        {
            if (fIRMENSITZ == null)
            {
                throw new XBRuntime.XBException("field fIRMENSITZ not set");
            }

            return fIRMENSITZ;
        }

        public bool isSetFIRMENSITZ()
        {
            return (fIRMENSITZ != null);
        }

        public void setFIRMENSITZ(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ value)
        {
            fIRMENSITZ = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ FIRMENSITZ
        {
            get 
            { 
                if (fIRMENSITZ == null)
                {
                    throw new XBRuntime.XBException("field fIRMENSITZ not set");
                }

                return fIRMENSITZ;
            }

            set { fIRMENSITZ = value; }
        }

        // particle 5 : XBElementParticle
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ25_E_Typ iNTERNETSEITE;

        /// <summary>
        /// Particle index 5. Decoded into a new FI_DKZ25_E_Typ and encoded with a null declared
        /// type.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ25_E_Typ getINTERNETSEITE()
        {
            if (iNTERNETSEITE == null)
            {
                throw new XBRuntime.XBException("field iNTERNETSEITE not set");
            }

            return iNTERNETSEITE;
        }

        public bool isSetINTERNETSEITE()
        {
            return (iNTERNETSEITE != null);
        }

        public void setINTERNETSEITE(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ25_E_Typ value)
        {
            iNTERNETSEITE = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ25_E_Typ INTERNETSEITE
        {
            get 
            { 
                if (iNTERNETSEITE == null)
                {
                    throw new XBRuntime.XBException("field iNTERNETSEITE not set");
                }

                return iNTERNETSEITE;
            }

            set { iNTERNETSEITE = value; }
        }

        // particle 6 : XBElementParticle
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ30_E_Typ jAHRESABSCHLUSS;

        /// <summary>
        /// Particle index 6. It is checked in decodeContent directly before JAB_STICHTAG, so a
        /// JAB_STICHTAG child appearing first makes this check miss.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ30_E_Typ getJAHRESABSCHLUSS()
        {
            if (jAHRESABSCHLUSS == null)
            {
                throw new XBRuntime.XBException("field jAHRESABSCHLUSS not set");
            }

            return jAHRESABSCHLUSS;
        }

        public bool isSetJAHRESABSCHLUSS()
        {
            return (jAHRESABSCHLUSS != null);
        }

        public void setJAHRESABSCHLUSS(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ30_E_Typ value)
        {
            jAHRESABSCHLUSS = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ30_E_Typ JAHRESABSCHLUSS
        {
            get 
            { 
                if (jAHRESABSCHLUSS == null)
                {
                    throw new XBRuntime.XBException("field jAHRESABSCHLUSS not set");
                }

                return jAHRESABSCHLUSS;
            }

            set { jAHRESABSCHLUSS = value; }
        }

        // particle 7 : XBElementParticle
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ31_E_Typ jAB_STICHTAG;

        /// <summary>
        /// Particle index 7. When absent, throws the same way as the other getters.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ31_E_Typ getJAB_STICHTAG()
        {
            if (jAB_STICHTAG == null)
            {
                throw new XBRuntime.XBException("field jAB_STICHTAG not set");
            }

            return jAB_STICHTAG;
        }

        public bool isSetJAB_STICHTAG()
        {
            return (jAB_STICHTAG != null);
        }

        public void setJAB_STICHTAG(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ31_E_Typ value)
        {
            jAB_STICHTAG = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ31_E_Typ JAB_STICHTAG
        {
            get 
            { 
                if (jAB_STICHTAG == null)
                {
                    throw new XBRuntime.XBException("field jAB_STICHTAG not set");
                }

                return jAB_STICHTAG;
            }

            set { jAB_STICHTAG = value; }
        }

        // particle 8 : XBElementParticle
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ32_E_Typ kONZERNABSCHLUSS;

        /// <summary>
        /// Particle index 8. Decoded and encoded like the other plain-constructor particles.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ32_E_Typ getKONZERNABSCHLUSS()
        {
            if (kONZERNABSCHLUSS == null)
            {
                throw new XBRuntime.XBException("field kONZERNABSCHLUSS not set");
            }

            return kONZERNABSCHLUSS;
        }

        public bool isSetKONZERNABSCHLUSS()
        {
            return (kONZERNABSCHLUSS != null);
        }

        public void setKONZERNABSCHLUSS(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ32_E_Typ value)
        {
            kONZERNABSCHLUSS = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ32_E_Typ KONZERNABSCHLUSS
        {
            get 
            { 
                if (kONZERNABSCHLUSS == null)
                {
                    throw new XBRuntime.XBException("field kONZERNABSCHLUSS not set");
                }

                return kONZERNABSCHLUSS;
            }

            set { kONZERNABSCHLUSS = value; }
        }

        // particle 9 : XBElementParticle
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ33_E_Typ kAB_STICHTAG;

        /// <summary>
        /// Particle index 9. It must follow KONZERNABSCHLUSS in the input to be matched.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ33_E_Typ getKAB_STICHTAG()
        {
            if (kAB_STICHTAG == null)
            {
                throw new XBRuntime.XBException("field kAB_STICHTAG not set");
            }

            return kAB_STICHTAG;
        }

        public bool isSetKAB_STICHTAG()
        {
            return (kAB_STICHTAG != null);
        }

        public void setKAB_STICHTAG(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ33_E_Typ value)
        {
            kAB_STICHTAG = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ33_E_Typ KAB_STICHTAG
        {
            get 
            { 
                if (kAB_STICHTAG == null)
                {
                    throw new XBRuntime.XBException("field kAB_STICHTAG not set");
                }

                return kAB_STICHTAG;
            }

            set { kAB_STICHTAG = value; }
        }

        // particle 10 : XBElementParticle
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ43_E_Typ sONSTIGE_BESTIMMUNGEN;

        /// <summary>
        /// Particle index 10, the last single-valued particle before the RECHTSTATSACHE list.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ43_E_Typ getSONSTIGE_BESTIMMUNGEN()
        {
            if (sONSTIGE_BESTIMMUNGEN == null)
            {
                throw new XBRuntime.XBException("field sONSTIGE_BESTIMMUNGEN not set");
            }

            return sONSTIGE_BESTIMMUNGEN;
        }

        public bool isSetSONSTIGE_BESTIMMUNGEN()
        {
            return (sONSTIGE_BESTIMMUNGEN != null);
        }

        public void setSONSTIGE_BESTIMMUNGEN(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ43_E_Typ value)
        {
            sONSTIGE_BESTIMMUNGEN = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ43_E_Typ SONSTIGE_BESTIMMUNGEN
        {
            get 
            { 
                if (sONSTIGE_BESTIMMUNGEN == null)
                {
                    throw new XBRuntime.XBException("field sONSTIGE_BESTIMMUNGEN not set");
                }

                return sONSTIGE_BESTIMMUNGEN;
            }

            set { sONSTIGE_BESTIMMUNGEN = value; }
        }

        // particle 11 : XBElementParticle
        protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ> rECHTSTATSACHE;

        /// <summary>
        /// Unlike the single-element getters, this never throws. It creates and stores an empty
        /// list on first call, so after any read isSetRECHTSTATSACHE returns true even if nothing
        /// was added.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
        {
            if (rECHTSTATSACHE == null)
            {
                rECHTSTATSACHE = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ>();
            }

            return rECHTSTATSACHE;
        }

        /// <summary>
        /// True once a list object exists, including an empty one created by the getter or by
        /// decodeContent. It does not report whether any entry is present.
        /// </summary>
        public bool isSetRECHTSTATSACHE()
        {
            return (rECHTSTATSACHE != null);
        }

        /// <summary>
        /// Drops the stored list. encodeContent then writes no RECHTSTATSACHE elements, as for an
        /// empty list, and the next read creates a fresh empty list.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            rECHTSTATSACHE = null;
        }

        /// <summary>
        /// There is no setter. Callers add entries through the returned IList, which is the stored
        /// field itself, so changes are kept by this object.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ> RECHTSTATSACHE
        {
            get 
            { 
                if (rECHTSTATSACHE == null)
                {
                    rECHTSTATSACHE = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ>();
                }

                return rECHTSTATSACHE;
            }
        }

        /// <summary>
        /// Leaves every field null, so each single-element getter throws and encodeContent writes
        /// no children until values are assigned.
        /// </summary>
        public FIRMA_Typ() {
        }

        /// <summary>
        /// Performs no checks. decode passes null for the presence flags, and this body never reads
        /// them.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) 
        {
        }

        /// <summary>
        /// Reports false for every attribute, and decode discards the result, so attributes outside
        /// the skipped namespaces are read and then ignored.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBRuntime.XBContext xbContext)
        {
            return (false);
        }

        /// <summary>
        /// Writes nothing, so the only attribute-level output of encode is what encode itself adds:
        /// namespaces, xsi:type or xsi:nil.
        /// </summary>
        protected virtual void encodeAttrs(XBRuntime.XBXmlEncoder encoder, XBRuntime.XBContext xbContext)
        {
        }

        /// <summary>
        /// Reads children as a fixed sequence. Each optional particle is checked once, in
        /// particleInfo order, against the current element, and a mismatch leaves that field
        /// unchanged and moves on without consuming input. Example: children FIRMENNAME,
        /// FIRMENSITZ, RECHTSTATSACHE, RECHTSTATSACHE fill fIRMENNAME, skip checks 1 to 3, fill
        /// fIRMENSITZ, skip 5 to 10, then add two list entries.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBRuntime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool hasMoreContent;

                // if start element has empty tag,
                // no need to move to next element
                //
                if (elementEmpty)
                {
                    // An empty tag has no children to visit, so the reader is not moved. The whole
                    // block below, including the list reset, is skipped, and the method returns
                    // false.
                    hasMoreContent = false;
                }
                else
                {
                    // A false result here means there is no child element to process, and decoding
                    // ends with the fields untouched.
                    hasMoreContent = XBRuntime.XMLStreamHelper.moveToContentElement(reader);
                }

                if (hasMoreContent)
                {
                    // Cached name of the current element. Every match below compares against these
                    // values, so they are refreshed after each advance; otherwise the next check
                    // would test the element just consumed.
                    string localName = null;
                    string namespaceURI = null;

                    if (hasMoreContent)
                    {
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }

                    // namesMatch requires both namespace and local name to equal those in
                    // particleInfo[0], so a FIRMENNAME element in another namespace is not taken.
                    if (hasMoreContent && XBRuntime.XBQualifiedName.namesMatch((XBRuntime.XBQualifiedName)particleInfo[0], namespaceURI, localName))
                    {
                        // Built with the plain constructor, without reading xsi:type, unlike
                        // FIRMENADRESSE below.
                        fIRMENNAME = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ02_E_Typ();
                        // Schema location attributes on the child element are handed to the
                        // context before the child decodes itself.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // The child is decoded as not nilled and without a default, matching the
                        // two false arguments.
                        fIRMENNAME.decode(reader, xbContext, false, false);

                        // Moves past the consumed child. If nothing follows, hasMoreContent
                        // becomes false and short-circuits every later check and the list loop.
                        hasMoreContent = XBRuntime.XMLStreamHelper.moveToContentElement(reader);

                        // make sure you reset localName and namespaceURI
                        //
                        if (hasMoreContent)
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    if (hasMoreContent && XBRuntime.XBQualifiedName.namesMatch((XBRuntime.XBQualifiedName)particleInfo[1], namespaceURI, localName))
                    {
                        // The object comes from DKZ03_E_Typ.createObject given the xsi:type read
                        // from this child, so the attribute on the child selects which object is
                        // built.
                        fIRMENADRESSE = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ.createObject(XBRuntime.XMLStreamHelper.readXsiType(reader));
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fIRMENADRESSE.decode(reader, xbContext, false, false);

                        hasMoreContent = XBRuntime.XMLStreamHelper.moveToContentElement(reader);

                        // make sure you reset localName and namespaceURI
                        //
                        if (hasMoreContent)
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    if (hasMoreContent && XBRuntime.XBQualifiedName.namesMatch((XBRuntime.XBQualifiedName)particleInfo[2], namespaceURI, localName))
                    {
                        // Same createObject pattern as FIRMENADRESSE, here driven by DKZ04_E_Typ.
                        uNTERNEHMENSDAUER = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ.createObject(XBRuntime.XMLStreamHelper.readXsiType(reader));
                        xbContext.decodeSchemaLocationAttrs(reader);
                        uNTERNEHMENSDAUER.decode(reader, xbContext, false, false);

                        hasMoreContent = XBRuntime.XMLStreamHelper.moveToContentElement(reader);

                        // make sure you reset localName and namespaceURI
                        //
                        if (hasMoreContent)
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    if (hasMoreContent && XBRuntime.XBQualifiedName.namesMatch((XBRuntime.XBQualifiedName)particleInfo[3], namespaceURI, localName))
                    {
                        gESCHAEFTSZWEIG = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ05_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        gESCHAEFTSZWEIG.decode(reader, xbContext, false, false);

                        hasMoreContent = XBRuntime.XMLStreamHelper.moveToContentElement(reader);

                        // make sure you reset localName and namespaceURI
                        //
                        if (hasMoreContent)
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    if (hasMoreContent && XBRuntime.XBQualifiedName.namesMatch((XBRuntime.XBQualifiedName)particleInfo[4], namespaceURI, localName))
                    {
                        // Third and last field built through createObject, here with DKZ06_E_Typ.
                        fIRMENSITZ = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ.createObject(XBRuntime.XMLStreamHelper.readXsiType(reader));
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fIRMENSITZ.decode(reader, xbContext, false, false);

                        hasMoreContent = XBRuntime.XMLStreamHelper.moveToContentElement(reader);

                        // make sure you reset localName and namespaceURI
                        //
                        if (hasMoreContent)
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    if (hasMoreContent && XBRuntime.XBQualifiedName.namesMatch((XBRuntime.XBQualifiedName)particleInfo[5], namespaceURI, localName))
                    {
                        iNTERNETSEITE = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ25_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        iNTERNETSEITE.decode(reader, xbContext, false, false);

                        hasMoreContent = XBRuntime.XMLStreamHelper.moveToContentElement(reader);

                        // make sure you reset localName and namespaceURI
                        //
                        if (hasMoreContent)
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    if (hasMoreContent && XBRuntime.XBQualifiedName.namesMatch((XBRuntime.XBQualifiedName)particleInfo[6], namespaceURI, localName))
                    {
                        jAHRESABSCHLUSS = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ30_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        jAHRESABSCHLUSS.decode(reader, xbContext, false, false);

                        hasMoreContent = XBRuntime.XMLStreamHelper.moveToContentElement(reader);

                        // make sure you reset localName and namespaceURI
                        //
                        if (hasMoreContent)
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // Example of the strict order: input JAB_STICHTAG then JAHRESABSCHLUSS fills
                    // jAB_STICHTAG here. JAHRESABSCHLUSS is then left current, matches nothing
                    // later, and triggers the unexpected-element exception when decodeAllContent
                    // is true.
                    if (hasMoreContent && XBRuntime.XBQualifiedName.namesMatch((XBRuntime.XBQualifiedName)particleInfo[7], namespaceURI, localName))
                    {
                        jAB_STICHTAG = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ31_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        jAB_STICHTAG.decode(reader, xbContext, false, false);

                        hasMoreContent = XBRuntime.XMLStreamHelper.moveToContentElement(reader);

                        // make sure you reset localName and namespaceURI
                        //
                        if (hasMoreContent)
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    if (hasMoreContent && XBRuntime.XBQualifiedName.namesMatch((XBRuntime.XBQualifiedName)particleInfo[8], namespaceURI, localName))
                    {
                        kONZERNABSCHLUSS = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ32_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kONZERNABSCHLUSS.decode(reader, xbContext, false, false);

                        hasMoreContent = XBRuntime.XMLStreamHelper.moveToContentElement(reader);

                        // make sure you reset localName and namespaceURI
                        //
                        if (hasMoreContent)
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    if (hasMoreContent && XBRuntime.XBQualifiedName.namesMatch((XBRuntime.XBQualifiedName)particleInfo[9], namespaceURI, localName))
                    {
                        kAB_STICHTAG = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ33_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kAB_STICHTAG.decode(reader, xbContext, false, false);

                        hasMoreContent = XBRuntime.XMLStreamHelper.moveToContentElement(reader);

                        // make sure you reset localName and namespaceURI
                        //
                        if (hasMoreContent)
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // After this block the cached name points at whatever follows
                    // SONSTIGE_BESTIMMUNGEN, possibly the first RECHTSTATSACHE.
                    if (hasMoreContent && XBRuntime.XBQualifiedName.namesMatch((XBRuntime.XBQualifiedName)particleInfo[10], namespaceURI, localName))
                    {
                        sONSTIGE_BESTIMMUNGEN = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ43_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        sONSTIGE_BESTIMMUNGEN.decode(reader, xbContext, false, false);

                        hasMoreContent = XBRuntime.XMLStreamHelper.moveToContentElement(reader);

                        // make sure you reset localName and namespaceURI
                        //
                        if (hasMoreContent)
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }

                    int count = 0;

                    // A new list replaces any existing one whenever decoding gets this far.
                    // Entries added before decode are dropped, and the list exists afterwards,
                    // empty when no RECHTSTATSACHE child occurs.
                    rECHTSTATSACHE = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ>();

                    if (hasMoreContent)
                    {
                        // Consumes consecutive RECHTSTATSACHE elements. The first non-matching
                        // name ends the loop and stays current for the leftover check below.
                        while (XBRuntime.XBQualifiedName.namesMatch((XBRuntime.XBQualifiedName)particleInfo[11], namespaceURI, localName))
                        {
                            // A fresh instance is decoded for each element and appended in
                            // document order, which encodeContent later reproduces.
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ rECHTSTATSACHE_val = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            rECHTSTATSACHE_val.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(rECHTSTATSACHE_val);
                            count++;

                            hasMoreContent = XBRuntime.XMLStreamHelper.moveToContentElement(reader);

                            // Leaving the loop at end of content means the name is not refreshed
                            // from a position with no following child. hasMoreContent stays false
                            // and also skips the leftover check.
                            if (!hasMoreContent)
                            {
                                break;
                            }

                            // make sure you reset localName and namespaceURI
                            //
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }

                    // With decodeAllContent true, as decode passes it, any element left after all
                    // particles is an error. A caller passing false gets true back instead and can
                    // read the remaining elements itself.
                    if (decodeAllContent && hasMoreContent)
                    {
                        throw new XBRuntime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                // Returns false after an empty tag or once every child is consumed, and true only
                // when an element remains and decodeAllContent was false.
                return hasMoreContent;
            }
            catch (XmlException e)
            {
                // Reader XML errors are rewrapped as XBException with the original as inner
                // exception. XB exceptions raised above are not caught and pass through unchanged.
                throw new XBRuntime.XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes each non-null field as a child in the same order decodeContent expects, so the
        /// output decodes back into the same fields. Null fields are skipped without error.
        /// </summary>
        protected virtual void encodeContent(XBRuntime.XBXmlEncoder encoder, XBRuntime.XBContext xbContext)
        {
            if (fIRMENNAME != null)
            {
                // Each child gets its start and end element here, in the _FdbAntragKG namespace
                // with its prefix, and the child's own encode call sits between them.
                encoder.encodeStartElement("FIRMENNAME", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                fIRMENNAME.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (fIRMENADRESSE != null)
            {
                encoder.encodeStartElement("FIRMENADRESSE", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                // The declared type is passed only for the three particles decoded via
                // createObject. The other particles pass null.
                fIRMENADRESSE.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }
            if (uNTERNEHMENSDAUER != null)
            {
                encoder.encodeStartElement("UNTERNEHMENSDAUER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                uNTERNEHMENSDAUER.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }
            if (gESCHAEFTSZWEIG != null)
            {
                encoder.encodeStartElement("GESCHAEFTSZWEIG", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                gESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (fIRMENSITZ != null)
            {
                encoder.encodeStartElement("FIRMENSITZ", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                fIRMENSITZ.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }
            if (iNTERNETSEITE != null)
            {
                encoder.encodeStartElement("INTERNETSEITE", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                iNTERNETSEITE.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (jAHRESABSCHLUSS != null)
            {
                encoder.encodeStartElement("JAHRESABSCHLUSS", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                jAHRESABSCHLUSS.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (jAB_STICHTAG != null)
            {
                encoder.encodeStartElement("JAB_STICHTAG", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                jAB_STICHTAG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (kONZERNABSCHLUSS != null)
            {
                encoder.encodeStartElement("KONZERNABSCHLUSS", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                kONZERNABSCHLUSS.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (kAB_STICHTAG != null)
            {
                encoder.encodeStartElement("KAB_STICHTAG", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                kAB_STICHTAG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (sONSTIGE_BESTIMMUNGEN != null)
            {
                encoder.encodeStartElement("SONSTIGE_BESTIMMUNGEN", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                sONSTIGE_BESTIMMUNGEN.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            // A null list and an empty list both produce no output. Each entry becomes its own
            // RECHTSTATSACHE element, in list order.
            if (rECHTSTATSACHE != null) 
            {
                foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ rECHTSTATSACHE_val in rECHTSTATSACHE) 
                {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                    rECHTSTATSACHE_val.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Entry point for one element, in this order: namespaces, the empty-tag flag, attributes,
        /// attribute validation, then content. elementEmpty is taken while the reader is still on
        /// the start tag, before the attribute loop moves it onto attributes.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBRuntime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            this.decodeNamespaces(reader);

            elementEmpty = XBRuntime.XMLStreamHelper.checkEmptyElement(reader);

            // decode attrs
            //
            for (bool success = reader.MoveToFirstAttribute();  success;  success = reader.MoveToNextAttribute()) 
            {
                // Attributes in the XML Schema instance namespace, such as xsi:type or xsi:nil,
                // and namespace declarations are skipped. Everything else is passed to decodeAttr.
                String text = reader.Value;
                String namespaceURI = reader.NamespaceURI;
                String localName = reader.LocalName;
                String prefix = reader.Prefix;

                // xmlns should be no longer considered as an attribut
                // and so we skip the namespace
                //
                if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
                    namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
                  continue;

                // Null presence flags are passed here, and the boolean result is not used, so an
                // unrecognised attribute causes no error.
                decodeAttr(localName, namespaceURI, prefix, text, null, xbContext);
            }

            // validate attrs
            //
            validateAttrs(null);

              
            // A nilled element must be empty. Content decoding is replaced by an emptiness
            // assertion, and no field is touched.
            if (isNilled)
            {
                XBRuntime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                // decode content
                //
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// elemDeclType is the type declared for the enclosing element; null or a value equal to
        /// XSD_TYPE writes no xsi:type. ignoreContent true writes xsi:nil="true" in place of any
        /// child elements, even when fields are set.
        /// </summary>
        public virtual void encode(XBRuntime.XBXmlEncoder encoder, XBRuntime.XBContext xbContext, XBRuntime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            // Namespace declarations are written first, before xsi:type or xsi:nil, all on the
            // start tag that the caller has already opened.
            this.encodeNamespaces(encoder);

            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) 
            {
                // Example: encoded where some other type is declared, elemDeclType differs from
                // XSD_TYPE, so xsi:type names FIRMA_Typ for whoever decodes the output.
                encoder.encodeXsiType(XSD_TYPE);
            }
            // encode attrs

            encodeAttrs(encoder, xbContext);

            // encode content
            //
            if (ignoreContent) 
            {
                // Only the nil marker is written. encodeContent is not called, so set fields are
                // not written.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else 
            {
                encodeContent(encoder, xbContext);
            }
        }

    } // FIRMA_Typ

} // Garnodex.Services.ERV.External.VIVA.V4.FdbAntragKG
