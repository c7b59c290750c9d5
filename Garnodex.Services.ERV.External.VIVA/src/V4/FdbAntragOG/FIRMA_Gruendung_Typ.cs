/*
 * Holds one company-formation record (FIRMA_Gruendung_Typ) as a set of XML child elements and
 * converts it to and from an XML stream through the XBinder runtime. decode reads the element's
 * attributes, skipping xsi and xmlns ones, records whether the element is empty, and then hands
 * over to decodeContent. decodeContent walks the child elements in the fixed order given by
 * particleInfo and fills one field per step. encodeContent writes the fields back out in that same
 * order. The elementEmpty flag is the state the two share, so decodeContent relies on decode
 * having run first. FIRMENNAME, FIRMENADRESSE and FIRMENSITZ are required in both directions,
 * RECHTSTATSACHE may repeat, and the other fields are optional.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG {

using com.objsys.xbinder.runtime;
using System;
using System.Collections.Generic;
using System.Xml;
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;

/**
 * XBinder-generated data binding class for type FIRMA_Gruendung_Typ.
 */
public class FIRMA_Gruendung_Typ : XBComplexType {

    /// <summary>
    /// Schema type name of this class. encode compares it with the declared element type to decide
    /// whether an xsi:type attribute must be written.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName(_FdbAntragOG.NS_URI,"FIRMA_Gruendung_Typ");

    /// <summary>
    /// Expected child element names in sequence order. Index i is the name decodeContent tests at
    /// step i, with RECHTSTATSACHE at index 11. The order must match both the sequence in
    /// encodeContent and the field order, or decoding will reject valid input.
    /// </summary>
    protected static object[] particleInfo = {
        new XBQualifiedName(_FdbAntragOG.NS_URI,"FIRMENNAME"),
        new XBQualifiedName(_FdbAntragOG.NS_URI,"FIRMENADRESSE"),
        new XBQualifiedName(_FdbAntragOG.NS_URI,"UNTERNEHMENSDAUER"),
        new XBQualifiedName(_FdbAntragOG.NS_URI,"GESCHAEFTSZWEIG"),
        new XBQualifiedName(_FdbAntragOG.NS_URI,"FIRMENSITZ"),
        new XBQualifiedName(_FdbAntragOG.NS_URI,"INTERNETSEITE"),
        new XBQualifiedName(_FdbAntragOG.NS_URI,"JAHRESABSCHLUSS"),
        new XBQualifiedName(_FdbAntragOG.NS_URI,"JAB_STICHTAG"),
        new XBQualifiedName(_FdbAntragOG.NS_URI,"KONZERNABSCHLUSS"),
        new XBQualifiedName(_FdbAntragOG.NS_URI,"KAB_STICHTAG"),
        new XBQualifiedName(_FdbAntragOG.NS_URI,"SONSTIGE_BESTIMMUNGEN"),
        new XBQualifiedName(_FdbAntragOG.NS_URI,"RECHTSTATSACHE"),
    };


    /// <summary>
    /// Set by decode from checkEmptyElement and read only by decodeContent. When it is true,
    /// decodeContent reads nothing and fails immediately, because FIRMENNAME is required.
    /// </summary>
    protected bool elementEmpty;

    /// <summary>
    /// Each single-valued field uses null to mean the element is absent. The isSet methods test
    /// exactly that, and encodeContent uses it to decide what to write.
    /// </summary>
    protected FI_DKZ02_E_Typ  fIRMENNAME;

    protected DKZ03_E_Typ  fIRMENADRESSE;

    protected DKZ04_E_Typ  uNTERNEHMENSDAUER;

    protected FI_DKZ05_E_Typ  gESCHAEFTSZWEIG;

    protected DKZ06_E_Typ  fIRMENSITZ;

    protected FI_DKZ25_E_Typ  iNTERNETSEITE;

    protected FI_DKZ30_E_Typ  jAHRESABSCHLUSS;

    protected FI_DKZ31_E_Typ  jAB_STICHTAG;

    protected FI_DKZ32_E_Typ  kONZERNABSCHLUSS;

    protected FI_DKZ33_E_Typ  kAB_STICHTAG;

    protected FI_DKZ43_E_Typ  sONSTIGE_BESTIMMUNGEN;

    /// <summary>
    /// Null means unset and an empty list means set but with no entries. Both encode to nothing,
    /// but isSetRECHTSTATSACHE tells them apart.
    /// </summary>
    protected IList<RECHTSTATSACHE_Gruendung_Typ>  rECHTSTATSACHE;

    /// <summary>
    /// Throws XBException rather than returning null, so callers check isSetFIRMENNAME first when
    /// the value may be missing.
    /// </summary>
    public FI_DKZ02_E_Typ getFIRMENNAME() {
        if (fIRMENNAME == null)
            throw new XBException("field fIRMENNAME not set");
        return fIRMENNAME;
    }

    public bool isSetFIRMENNAME() {
        return (fIRMENNAME != null);
    }

    /// <summary>
    /// Passing null unsets the field, after which encodeContent throws because FIRMENNAME is
    /// required.
    /// </summary>
    public void setFIRMENNAME(FI_DKZ02_E_Typ value) {
        fIRMENNAME = value;
    }

    /// <summary>
    /// Property form of getFIRMENNAME and setFIRMENNAME, working on the same field with the same
    /// throw-on-null getter.
    /// </summary>
    public FI_DKZ02_E_Typ FIRMENNAME {
        get {
            if (fIRMENNAME == null)
                throw new XBException("field fIRMENNAME not set");
            return fIRMENNAME;
        }
        set {
            fIRMENNAME = value;
        }
    }

    public DKZ03_E_Typ getFIRMENADRESSE() {
        if (fIRMENADRESSE == null)
            throw new XBException("field fIRMENADRESSE not set");
        return fIRMENADRESSE;
    }

    public bool isSetFIRMENADRESSE() {
        return (fIRMENADRESSE != null);
    }

    public void setFIRMENADRESSE(DKZ03_E_Typ value) {
        fIRMENADRESSE = value;
    }

    public DKZ03_E_Typ FIRMENADRESSE {
        get {
            if (fIRMENADRESSE == null)
                throw new XBException("field fIRMENADRESSE not set");
            return fIRMENADRESSE;
        }
        set {
            fIRMENADRESSE = value;
        }
    }

    /// <summary>
    /// UNTERNEHMENSDAUER is optional in both decodeContent and encodeContent, so a decoded object
    /// may legitimately leave it null. Call isSetUNTERNEHMENSDAUER before reading it.
    /// </summary>
    public DKZ04_E_Typ getUNTERNEHMENSDAUER() {
        if (uNTERNEHMENSDAUER == null)
            throw new XBException("field uNTERNEHMENSDAUER not set");
        return uNTERNEHMENSDAUER;
    }

    public bool isSetUNTERNEHMENSDAUER() {
        return (uNTERNEHMENSDAUER != null);
    }

    /// <summary>
    /// Setting null makes encodeContent omit the UNTERNEHMENSDAUER element instead of failing.
    /// </summary>
    public void setUNTERNEHMENSDAUER(DKZ04_E_Typ value) {
        uNTERNEHMENSDAUER = value;
    }

    public DKZ04_E_Typ UNTERNEHMENSDAUER {
        get {
            if (uNTERNEHMENSDAUER == null)
                throw new XBException("field uNTERNEHMENSDAUER not set");
            return uNTERNEHMENSDAUER;
        }
        set {
            uNTERNEHMENSDAUER = value;
        }
    }

    public FI_DKZ05_E_Typ getGESCHAEFTSZWEIG() {
        if (gESCHAEFTSZWEIG == null)
            throw new XBException("field gESCHAEFTSZWEIG not set");
        return gESCHAEFTSZWEIG;
    }

    public bool isSetGESCHAEFTSZWEIG() {
        return (gESCHAEFTSZWEIG != null);
    }

    public void setGESCHAEFTSZWEIG(FI_DKZ05_E_Typ value) {
        gESCHAEFTSZWEIG = value;
    }

    public FI_DKZ05_E_Typ GESCHAEFTSZWEIG {
        get {
            if (gESCHAEFTSZWEIG == null)
                throw new XBException("field gESCHAEFTSZWEIG not set");
            return gESCHAEFTSZWEIG;
        }
        set {
            gESCHAEFTSZWEIG = value;
        }
    }

    /// <summary>
    /// FIRMENSITZ is required like FIRMENNAME and FIRMENADRESSE. A successful decode always sets
    /// it, and encoding without it throws.
    /// </summary>
    public DKZ06_E_Typ getFIRMENSITZ() {
        if (fIRMENSITZ == null)
            throw new XBException("field fIRMENSITZ not set");
        return fIRMENSITZ;
    }

    public bool isSetFIRMENSITZ() {
        return (fIRMENSITZ != null);
    }

    public void setFIRMENSITZ(DKZ06_E_Typ value) {
        fIRMENSITZ = value;
    }

    public DKZ06_E_Typ FIRMENSITZ {
        get {
            if (fIRMENSITZ == null)
                throw new XBException("field fIRMENSITZ not set");
            return fIRMENSITZ;
        }
        set {
            fIRMENSITZ = value;
        }
    }

    public FI_DKZ25_E_Typ getINTERNETSEITE() {
        if (iNTERNETSEITE == null)
            throw new XBException("field iNTERNETSEITE not set");
        return iNTERNETSEITE;
    }

    public bool isSetINTERNETSEITE() {
        return (iNTERNETSEITE != null);
    }

    public void setINTERNETSEITE(FI_DKZ25_E_Typ value) {
        iNTERNETSEITE = value;
    }

    public FI_DKZ25_E_Typ INTERNETSEITE {
        get {
            if (iNTERNETSEITE == null)
                throw new XBException("field iNTERNETSEITE not set");
            return iNTERNETSEITE;
        }
        set {
            iNTERNETSEITE = value;
        }
    }

    public FI_DKZ30_E_Typ getJAHRESABSCHLUSS() {
        if (jAHRESABSCHLUSS == null)
            throw new XBException("field jAHRESABSCHLUSS not set");
        return jAHRESABSCHLUSS;
    }

    public bool isSetJAHRESABSCHLUSS() {
        return (jAHRESABSCHLUSS != null);
    }

    public void setJAHRESABSCHLUSS(FI_DKZ30_E_Typ value) {
        jAHRESABSCHLUSS = value;
    }

    public FI_DKZ30_E_Typ JAHRESABSCHLUSS {
        get {
            if (jAHRESABSCHLUSS == null)
                throw new XBException("field jAHRESABSCHLUSS not set");
            return jAHRESABSCHLUSS;
        }
        set {
            jAHRESABSCHLUSS = value;
        }
    }

    /// <summary>
    /// JAB_STICHTAG is decoded and encoded independently of JAHRESABSCHLUSS, and nothing here
    /// requires one when the other is present.
    /// </summary>
    public FI_DKZ31_E_Typ getJAB_STICHTAG() {
        if (jAB_STICHTAG == null)
            throw new XBException("field jAB_STICHTAG not set");
        return jAB_STICHTAG;
    }

    public bool isSetJAB_STICHTAG() {
        return (jAB_STICHTAG != null);
    }

    public void setJAB_STICHTAG(FI_DKZ31_E_Typ value) {
        jAB_STICHTAG = value;
    }

    public FI_DKZ31_E_Typ JAB_STICHTAG {
        get {
            if (jAB_STICHTAG == null)
                throw new XBException("field jAB_STICHTAG not set");
            return jAB_STICHTAG;
        }
        set {
            jAB_STICHTAG = value;
        }
    }

    public FI_DKZ32_E_Typ getKONZERNABSCHLUSS() {
        if (kONZERNABSCHLUSS == null)
            throw new XBException("field kONZERNABSCHLUSS not set");
        return kONZERNABSCHLUSS;
    }

    public bool isSetKONZERNABSCHLUSS() {
        return (kONZERNABSCHLUSS != null);
    }

    public void setKONZERNABSCHLUSS(FI_DKZ32_E_Typ value) {
        kONZERNABSCHLUSS = value;
    }

    public FI_DKZ32_E_Typ KONZERNABSCHLUSS {
        get {
            if (kONZERNABSCHLUSS == null)
                throw new XBException("field kONZERNABSCHLUSS not set");
            return kONZERNABSCHLUSS;
        }
        set {
            kONZERNABSCHLUSS = value;
        }
    }

    public FI_DKZ33_E_Typ getKAB_STICHTAG() {
        if (kAB_STICHTAG == null)
            throw new XBException("field kAB_STICHTAG not set");
        return kAB_STICHTAG;
    }

    public bool isSetKAB_STICHTAG() {
        return (kAB_STICHTAG != null);
    }

    public void setKAB_STICHTAG(FI_DKZ33_E_Typ value) {
        kAB_STICHTAG = value;
    }

    public FI_DKZ33_E_Typ KAB_STICHTAG {
        get {
            if (kAB_STICHTAG == null)
                throw new XBException("field kAB_STICHTAG not set");
            return kAB_STICHTAG;
        }
        set {
            kAB_STICHTAG = value;
        }
    }

    public FI_DKZ43_E_Typ getSONSTIGE_BESTIMMUNGEN() {
        if (sONSTIGE_BESTIMMUNGEN == null)
            throw new XBException("field sONSTIGE_BESTIMMUNGEN not set");
        return sONSTIGE_BESTIMMUNGEN;
    }

    public bool isSetSONSTIGE_BESTIMMUNGEN() {
        return (sONSTIGE_BESTIMMUNGEN != null);
    }

    public void setSONSTIGE_BESTIMMUNGEN(FI_DKZ43_E_Typ value) {
        sONSTIGE_BESTIMMUNGEN = value;
    }

    public FI_DKZ43_E_Typ SONSTIGE_BESTIMMUNGEN {
        get {
            if (sONSTIGE_BESTIMMUNGEN == null)
                throw new XBException("field sONSTIGE_BESTIMMUNGEN not set");
            return sONSTIGE_BESTIMMUNGEN;
        }
        set {
            sONSTIGE_BESTIMMUNGEN = value;
        }
    }

    /// <summary>
    /// Unlike the single-valued getters, this never throws. It lazily creates an empty list, so
    /// calling it makes isSetRECHTSTATSACHE return true. Entries are added by changing the returned
    /// list, since there is no setter.
    /// </summary>
    public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
        if (rECHTSTATSACHE == null)
            rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
        return rECHTSTATSACHE;
    }

    public bool isSetRECHTSTATSACHE() {
        return (rECHTSTATSACHE != null);
    }

    /// <summary>
    /// After this call encodeContent writes no RECHTSTATSACHE elements, and the next getter call
    /// creates a fresh empty list.
    /// </summary>
    public void unsetRECHTSTATSACHE() {
        rECHTSTATSACHE = null;
    }

    /// <summary>
    /// Has a getter only, with the same lazy creation as getRECHTSTATSACHE, so the list instance
    /// itself cannot be replaced through this property.
    /// </summary>
    public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
        get {
            if (rECHTSTATSACHE == null)
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            return rECHTSTATSACHE;
        }
    }

    /// <summary>
    /// The type declares no attributes, so there is nothing to check. It is virtual so a derived
    /// type can add its own attributes.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    /// <summary>
    /// Returning false means the attribute was not consumed. decode ignores the result, so unknown
    /// attributes are silently skipped.
    /// </summary>
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text,
            bool[] _attrPresenceFlags, XBContext xbContext) {
        return false;
    }

    /// <summary>
    /// Writes nothing because this type has no attributes of its own.
    /// </summary>
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    }

    /// <summary>
    /// Returns true when the reader still stands on a further content element after this type's
    /// children. With decodeAllContent set, any such leftover element raises an error instead.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
            bool decodeAllContent) {

        try {
            bool more;
            // An empty element has no children to move to, so the reader is not advanced.
            if (elementEmpty)
                more = false;
            else
                more = XMLStreamHelper.moveToContentElement(reader);

            string localName = null;
            string nsURI = null;
            // With no child element at all, decoding fails here with an occurrence error before
            // the FIRMENNAME check runs.
            if (more) {
                localName = reader.LocalName;
                nsURI = reader.NamespaceURI;
            }
            else
                throw new XBOccurrencesException(0);

            // Each step follows the same pattern: compare the current element with particleInfo at
            // the step's index, decode it into the field, advance to the next content element, and
            // refresh localName and nsURI for the next step.
            if (more &&
                XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) {

                // Built directly with new. FIRMENADRESSE, UNTERNEHMENSDAUER and FIRMENSITZ are
                // instead built by createObject from the element's xsi:type as read by
                // readXsiType, so their instance can depend on that attribute.
                fIRMENNAME = new FI_DKZ02_E_Typ();
                // Schema-location attributes on the child are handed to the context before the
                // child decodes itself.
                xbContext.decodeSchemaLocationAttrs(reader);
                fIRMENNAME.decode(reader, xbContext, false, false);

                more = XMLStreamHelper.moveToContentElement(reader);
                if (more) {
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                }
            }
            else {
                // For a required element, a different element in its place is reported as
                // unexpected, and running out of elements is reported as a missing occurrence.
                if (more)
                    throw new XBUnexpectedElementException(nsURI, localName);
                else
                    throw new XBOccurrencesException(0,"fIRMENNAME");
            }

            if (more &&
                XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName)) {

                fIRMENADRESSE = DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                xbContext.decodeSchemaLocationAttrs(reader);
                fIRMENADRESSE.decode(reader, xbContext, false, false);

                more = XMLStreamHelper.moveToContentElement(reader);
                if (more) {
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                }
            }
            else {
                if (more)
                    throw new XBUnexpectedElementException(nsURI, localName);
                else
                    throw new XBOccurrencesException(0,"fIRMENADRESSE");
            }

            // Optional step with no else branch. If the name does not match, the same element
            // falls through unchanged to the next step's comparison.
            if (more &&
                XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsURI, localName)) {

                uNTERNEHMENSDAUER = DKZ04_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                xbContext.decodeSchemaLocationAttrs(reader);
                uNTERNEHMENSDAUER.decode(reader, xbContext, false, false);

                more = XMLStreamHelper.moveToContentElement(reader);
                if (more) {
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                }
            }

            if (more &&
                XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], nsURI, localName)) {

                gESCHAEFTSZWEIG = new FI_DKZ05_E_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                gESCHAEFTSZWEIG.decode(reader, xbContext, false, false);

                more = XMLStreamHelper.moveToContentElement(reader);
                if (more) {
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                }
            }

            // Required again after two optional steps. For example, FIRMENNAME, FIRMENADRESSE,
            // FIRMENSITZ passes steps 2 and 3 without a match and is accepted here.
            if (more &&
                XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], nsURI, localName)) {

                fIRMENSITZ = DKZ06_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                xbContext.decodeSchemaLocationAttrs(reader);
                fIRMENSITZ.decode(reader, xbContext, false, false);

                more = XMLStreamHelper.moveToContentElement(reader);
                if (more) {
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                }
            }
            else {
                if (more)
                    throw new XBUnexpectedElementException(nsURI, localName);
                else
                    throw new XBOccurrencesException(0,"fIRMENSITZ");
            }

            if (more &&
                XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], nsURI, localName)) {

                iNTERNETSEITE = new FI_DKZ25_E_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                iNTERNETSEITE.decode(reader, xbContext, false, false);

                more = XMLStreamHelper.moveToContentElement(reader);
                if (more) {
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                }
            }

            if (more &&
                XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], nsURI, localName)) {

                jAHRESABSCHLUSS = new FI_DKZ30_E_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                jAHRESABSCHLUSS.decode(reader, xbContext, false, false);

                more = XMLStreamHelper.moveToContentElement(reader);
                if (more) {
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                }
            }

            if (more &&
                XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], nsURI, localName)) {

                jAB_STICHTAG = new FI_DKZ31_E_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                jAB_STICHTAG.decode(reader, xbContext, false, false);

                more = XMLStreamHelper.moveToContentElement(reader);
                if (more) {
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                }
            }

            if (more &&
                XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], nsURI, localName)) {

                kONZERNABSCHLUSS = new FI_DKZ32_E_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                kONZERNABSCHLUSS.decode(reader, xbContext, false, false);

                more = XMLStreamHelper.moveToContentElement(reader);
                if (more) {
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                }
            }

            if (more &&
                XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], nsURI, localName)) {

                kAB_STICHTAG = new FI_DKZ33_E_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                kAB_STICHTAG.decode(reader, xbContext, false, false);

                more = XMLStreamHelper.moveToContentElement(reader);
                if (more) {
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                }
            }

            if (more &&
                XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], nsURI, localName)) {

                sONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                sONSTIGE_BESTIMMUNGEN.decode(reader, xbContext, false, false);

                more = XMLStreamHelper.moveToContentElement(reader);
                if (more) {
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                }
            }

            // Starts a fresh list on every decode, so entries from an earlier decode of the same
            // object are dropped. Once decoding reaches this point, isSetRECHTSTATSACHE is true
            // even with zero entries.
            int count_rECHTSTATSACHE = 0;
            rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            if (more) {
                // Consumes consecutive RECHTSTATSACHE elements. Zero matches is accepted, and the
                // first non-matching element ends the loop with more still true.
                while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], nsURI, localName)) {
                    RECHTSTATSACHE_Gruendung_Typ iter_rECHTSTATSACHE = new RECHTSTATSACHE_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    iter_rECHTSTATSACHE.decode(reader, xbContext, false, false);

                    rECHTSTATSACHE.Add(iter_rECHTSTATSACHE);
                    ++count_rECHTSTATSACHE;

                    more = XMLStreamHelper.moveToContentElement(reader);
                    // No further content element means the parent's closing tag was reached, so
                    // there are no names left to test.
                    if (!more)
                        break;

                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                }
            }

            // Catches elements out of sequence. For example, FIRMENNAME, FIRMENADRESSE, FIRMENSITZ
            // followed by GESCHAEFTSZWEIG passes step 4, misses steps 5 to 11, and fails here,
            // because step 3 has already been passed.
            if (decodeAllContent && more)
                throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            return more;

        } catch (XmlException exc) {
            // Only XmlException is wrapped, keeping it as the inner exception. XB exceptions
            // raised above propagate unchanged.
            throw new XBException(exc.ToString(), exc);
        }
    }

    /// <summary>
    /// Writes children in the same order as particleInfo. A missing required field throws only when
    /// its turn comes, so elements written before it are already in the encoder's output.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        if (fIRMENNAME == null)
            throw new XBException("field fIRMENNAME not set");
        encoder.encodeStartElement("FIRMENNAME",_FdbAntragOG.NS_URI,_FdbAntragOG.NS_PREFIX);
        fIRMENNAME.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();

        if (fIRMENADRESSE == null)
            throw new XBException("field fIRMENADRESSE not set");
        encoder.encodeStartElement("FIRMENADRESSE",_FdbAntragOG.NS_URI,_FdbAntragOG.NS_PREFIX);
        // Passes its own schema type as the declared type, which pairs with the xsi:type read
        // through createObject on decoding.
        fIRMENADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
        encoder.encodeEndElement();

        if (uNTERNEHMENSDAUER != null) {
            encoder.encodeStartElement("UNTERNEHMENSDAUER",_FdbAntragOG.NS_URI,_FdbAntragOG.NS_PREFIX);
            uNTERNEHMENSDAUER.encode(encoder, xbContext, DKZ04_E_Typ.XSD_TYPE, false);
            encoder.encodeEndElement();
        }

        if (gESCHAEFTSZWEIG != null) {
            encoder.encodeStartElement("GESCHAEFTSZWEIG",_FdbAntragOG.NS_URI,_FdbAntragOG.NS_PREFIX);
            gESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        if (fIRMENSITZ == null)
            throw new XBException("field fIRMENSITZ not set");
        encoder.encodeStartElement("FIRMENSITZ",_FdbAntragOG.NS_URI,_FdbAntragOG.NS_PREFIX);
        fIRMENSITZ.encode(encoder, xbContext, DKZ06_E_Typ.XSD_TYPE, false);
        encoder.encodeEndElement();

        if (iNTERNETSEITE != null) {
            encoder.encodeStartElement("INTERNETSEITE",_FdbAntragOG.NS_URI,_FdbAntragOG.NS_PREFIX);
            iNTERNETSEITE.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        if (jAHRESABSCHLUSS != null) {
            encoder.encodeStartElement("JAHRESABSCHLUSS",_FdbAntragOG.NS_URI,_FdbAntragOG.NS_PREFIX);
            jAHRESABSCHLUSS.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        if (jAB_STICHTAG != null) {
            encoder.encodeStartElement("JAB_STICHTAG",_FdbAntragOG.NS_URI,_FdbAntragOG.NS_PREFIX);
            jAB_STICHTAG.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        if (kONZERNABSCHLUSS != null) {
            encoder.encodeStartElement("KONZERNABSCHLUSS",_FdbAntragOG.NS_URI,_FdbAntragOG.NS_PREFIX);
            kONZERNABSCHLUSS.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        if (kAB_STICHTAG != null) {
            encoder.encodeStartElement("KAB_STICHTAG",_FdbAntragOG.NS_URI,_FdbAntragOG.NS_PREFIX);
            kAB_STICHTAG.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        if (sONSTIGE_BESTIMMUNGEN != null) {
            encoder.encodeStartElement("SONSTIGE_BESTIMMUNGEN",_FdbAntragOG.NS_URI,_FdbAntragOG.NS_PREFIX);
            sONSTIGE_BESTIMMUNGEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        // Null and empty lists both produce no output. Each entry becomes its own RECHTSTATSACHE
        // element, in list order.
        if (rECHTSTATSACHE != null) {
            foreach (RECHTSTATSACHE_Gruendung_Typ iter_RECHTSTATSACHE in rECHTSTATSACHE) {
                encoder.encodeStartElement("RECHTSTATSACHE",_FdbAntragOG.NS_URI,_FdbAntragOG.NS_PREFIX);
                iter_RECHTSTATSACHE.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }

    }

    /// <summary>
    /// Decodes in a fixed order: namespace declarations, the empty check, attributes, attribute
    /// validation, the nil short-cut, and finally the child elements.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled,
            bool hasDefault) {

        decodeNamespaces(reader);
        // Stored in a field because decodeContent, not this method, needs it.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        string text,nsURI,localName,prefix;

        for (bool more = reader.MoveToFirstAttribute(); more;
        more = reader.MoveToNextAttribute()) {
            text = reader.Value;
            nsURI = reader.NamespaceURI;
            localName = reader.LocalName;
            prefix = reader.Prefix;

            // Namespace declarations and xsi attributes are not passed to decodeAttr, because
            // namespace declarations are read by decodeNamespaces and xsi:type by readXsiType.
            if ((nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) ||
                (nsURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0))

                continue;

            // Null is passed for the presence flags, which fits validateAttrs receiving null below
            // and checking nothing.
            decodeAttr(localName, nsURI, prefix, text, null, xbContext);
        }

        validateAttrs(null);
        // A nilled element must have no content. All fields keep their current values, and
        // decodeContent is not called.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
            return;
        }

        // Passing true turns any element left after RECHTSTATSACHE into an error rather than a
        // return value.
        decodeContent(reader, xbContext, true);

    }

    /// <summary>
    /// Writes namespaces, then xsi:type when needed, then attributes, and then either xsi:nil or
    /// the child elements.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType,
            bool ignoreContent) {

        encodeNamespaces(encoder);
        // xsi:type is written only when a declared type is given and differs from XSD_TYPE.
        // Passing null or this class's own XSD_TYPE writes none.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            encoder.encodeXsiType(XSD_TYPE);

        encodeAttrs(encoder, xbContext);

        // A nil element gets xsi:nil="true" and no children, so missing required fields do not
        // throw on this path.
        if (ignoreContent) {
            encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
            return;
        }

        encodeContent(encoder, xbContext);

    }


}
}
