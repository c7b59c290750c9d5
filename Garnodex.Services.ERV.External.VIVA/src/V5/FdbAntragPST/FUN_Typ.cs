/*
 * Maps one XML complex type from the FBAntragPST namespace onto a C# object and converts it in
 * both directions with the XBinder runtime. The object holds fourteen optional, repeatable child
 * element lists. decode reads the start tag's namespaces and attributes and then calls
 * decodeContent. decodeContent walks the child elements in the fixed order given by particleInfo
 * and fills the matching lists. encode writes namespaces, an optional xsi:type and the attributes,
 * then writes either xsi:nil or, through encodeContent, the lists back in that same order. Each
 * list field stays null until it is first touched, and isSet methods use that null to tell an
 * unset list from an empty one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST
{
/// <summary>
/// Inherits namespace handling (decodeNamespaces, encodeNamespaces) from XBComplexType. The schema
/// type declares no attributes of its own, so the attribute hooks below are empty or return false.
/// All state is held in the fourteen list fields plus the elementEmpty flag that decode sets and
/// decodeContent reads.
/// </summary>
public class FUN_Typ : com.objsys.xbinder.runtime.XBComplexType
{

        /// <summary>
        /// Qualified schema name of this type. encode compares it with the declared element type it
        /// is given and writes an xsi:type attribute only when the two differ.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = 
            new XBQualifiedName(
                "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST",
                "FUN_Typ");
            

                /**
                 * This field indicates if the element is valid without content.
                 */
                protected bool elementEmpty;
            /// <summary>
            /// Children decoded from ABWICKLER elements. Null means the list was never created,
            /// decoded or set. Any getter or the property replaces null with an empty list, after
            /// which isSetABWICKLER reports true even though nothing was added.
            /// </summary>
            protected IList<FUN_AB_Typ> aBWICKLER;

    /// <summary>
    /// Lazily creates the list on first call and returns the same instance afterwards, so callers
    /// can add to it directly and encodeContent will see those additions.
    /// </summary>
    public IList<FUN_AB_Typ> getABWICKLER ()
    {
        // Creating the list here has a side effect: merely reading through this getter turns
        // isSetABWICKLER from false to true.
        if (aBWICKLER == null)
        {
            aBWICKLER = new List<FUN_AB_Typ> ();
        }

        return aBWICKLER;
    }

    /// <summary>
    /// Reports only whether the field is non-null, not whether it holds entries. A list decoded
    /// from content that had no ABWICKLER children is still "set" but empty, and encodeContent
    /// writes nothing for it.
    /// </summary>
    public Boolean isSetABWICKLER ()
    {
        return aBWICKLER != null ? true : false;
    }

    /// <summary>
    /// Returns the field to null. The next getter call then starts a fresh empty list, and
    /// encodeContent skips this group entirely.
    /// </summary>
    public void unsetABWICKLER ()
    {
        aBWICKLER = null;
    }
    /// <summary>
    /// Property form of getABWICKLER with the same lazy creation. It is read-only, so the list can
    /// be changed but not replaced through it.
    /// </summary>
    public IList<FUN_AB_Typ> ABWICKLER
    {
        get
        {
            if (aBWICKLER == null)
            {
                aBWICKLER = new List<FUN_AB_Typ> ();
            }

            return aBWICKLER;
        }
    }
            /// <summary>
            /// AUFSICHTSRATSMITGLIED children. They are second in particleInfo and second in encode
            /// order, and use the same null versus created-list rule as ABWICKLER.
            /// </summary>
            protected IList<FUN_AM_Typ> aUFSICHTSRATSMITGLIED;

    /// <summary>
    /// Creates the list on first use, so isSetAUFSICHTSRATSMITGLIED is true afterwards.
    /// </summary>
    public IList<FUN_AM_Typ> getAUFSICHTSRATSMITGLIED ()
    {
        if (aUFSICHTSRATSMITGLIED == null)
        {
            aUFSICHTSRATSMITGLIED = new List<FUN_AM_Typ> ();
        }

        return aUFSICHTSRATSMITGLIED;
    }

    /// <summary>
    /// True for any non-null list, including an empty one.
    /// </summary>
    public Boolean isSetAUFSICHTSRATSMITGLIED ()
    {
        return aUFSICHTSRATSMITGLIED != null ? true : false;
    }

    public void unsetAUFSICHTSRATSMITGLIED ()
    {
        aUFSICHTSRATSMITGLIED = null;
    }
    /// <summary>
    /// Same lazy creation as the getter, exposed as a read-only property.
    /// </summary>
    public IList<FUN_AM_Typ> AUFSICHTSRATSMITGLIED
    {
        get
        {
            if (aUFSICHTSRATSMITGLIED == null)
            {
                aUFSICHTSRATSMITGLIED = new List<FUN_AM_Typ> ();
            }

            return aUFSICHTSRATSMITGLIED;
        }
    }
            /// <summary>
            /// BESONDERERVERWALTER children, at particleInfo index 2 and third in the decode and
            /// encode order.
            /// </summary>
            protected IList<FUN_BW_Typ> bESONDERERVERWALTER;

    /// <summary>
    /// Lazily creates and returns the shared list instance.
    /// </summary>
    public IList<FUN_BW_Typ> getBESONDERERVERWALTER ()
    {
        if (bESONDERERVERWALTER == null)
        {
            bESONDERERVERWALTER = new List<FUN_BW_Typ> ();
        }

        return bESONDERERVERWALTER;
    }

    /// <summary>
    /// Checks for null only. The count of entries does not matter here.
    /// </summary>
    public Boolean isSetBESONDERERVERWALTER ()
    {
        return bESONDERERVERWALTER != null ? true : false;
    }

    public void unsetBESONDERERVERWALTER ()
    {
        bESONDERERVERWALTER = null;
    }
    public IList<FUN_BW_Typ> BESONDERERVERWALTER
    {
        get
        {
            if (bESONDERERVERWALTER == null)
            {
                bESONDERERVERWALTER = new List<FUN_BW_Typ> ();
            }

            return bESONDERERVERWALTER;
        }
    }
            /// <summary>
            /// GERICHTLICHERERWACHSENERVERTRETER children, at particleInfo index 3. In a document
            /// they must follow the three groups before them, or decoding rejects them as
            /// unexpected.
            /// </summary>
            protected IList<FUN_EV_Typ> gERICHTLICHERERWACHSENERVERTRETER;

    /// <summary>
    /// Lazily creates and returns the list, which makes the matching isSet report true.
    /// </summary>
    public IList<FUN_EV_Typ> getGERICHTLICHERERWACHSENERVERTRETER ()
    {
        if (gERICHTLICHERERWACHSENERVERTRETER == null)
        {
            gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Typ> ();
        }

        return gERICHTLICHERERWACHSENERVERTRETER;
    }

    public Boolean isSetGERICHTLICHERERWACHSENERVERTRETER ()
    {
        return gERICHTLICHERERWACHSENERVERTRETER != null ? true : false;
    }

    /// <summary>
    /// Nulling the field makes encodeContent skip this group and makes isSet report false until the
    /// list is touched again.
    /// </summary>
    public void unsetGERICHTLICHERERWACHSENERVERTRETER ()
    {
        gERICHTLICHERERWACHSENERVERTRETER = null;
    }
    public IList<FUN_EV_Typ> GERICHTLICHERERWACHSENERVERTRETER
    {
        get
        {
            if (gERICHTLICHERERWACHSENERVERTRETER == null)
            {
                gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Typ> ();
            }

            return gERICHTLICHERERWACHSENERVERTRETER;
        }
    }
            /// <summary>
            /// EINSTWEILIGERVERWALTER children, at particleInfo index 4.
            /// </summary>
            protected IList<FUN_EW_Typ> eINSTWEILIGERVERWALTER;

    /// <summary>
    /// Returns the same list on every call, creating it when the field is null.
    /// </summary>
    public IList<FUN_EW_Typ> getEINSTWEILIGERVERWALTER ()
    {
        if (eINSTWEILIGERVERWALTER == null)
        {
            eINSTWEILIGERVERWALTER = new List<FUN_EW_Typ> ();
        }

        return eINSTWEILIGERVERWALTER;
    }

    public Boolean isSetEINSTWEILIGERVERWALTER ()
    {
        return eINSTWEILIGERVERWALTER != null ? true : false;
    }

    public void unsetEINSTWEILIGERVERWALTER ()
    {
        eINSTWEILIGERVERWALTER = null;
    }
    public IList<FUN_EW_Typ> EINSTWEILIGERVERWALTER
    {
        get
        {
            if (eINSTWEILIGERVERWALTER == null)
            {
                eINSTWEILIGERVERWALTER = new List<FUN_EW_Typ> ();
            }

            return eINSTWEILIGERVERWALTER;
        }
    }
            /// <summary>
            /// INSOLVENZVERWALTER children, at particleInfo index 5.
            /// </summary>
            protected IList<FUN_IW_Typ> iNSOLVENZVERWALTER;

    /// <summary>
    /// Lazy creation as for the other lists. Any call here counts as "set".
    /// </summary>
    public IList<FUN_IW_Typ> getINSOLVENZVERWALTER ()
    {
        if (iNSOLVENZVERWALTER == null)
        {
            iNSOLVENZVERWALTER = new List<FUN_IW_Typ> ();
        }

        return iNSOLVENZVERWALTER;
    }

    public Boolean isSetINSOLVENZVERWALTER ()
    {
        return iNSOLVENZVERWALTER != null ? true : false;
    }

    public void unsetINSOLVENZVERWALTER ()
    {
        iNSOLVENZVERWALTER = null;
    }
    public IList<FUN_IW_Typ> INSOLVENZVERWALTER
    {
        get
        {
            if (iNSOLVENZVERWALTER == null)
            {
                iNSOLVENZVERWALTER = new List<FUN_IW_Typ> ();
            }

            return iNSOLVENZVERWALTER;
        }
    }
            /// <summary>
            /// KAMMERKOMMISSAER children, at particleInfo index 6.
            /// </summary>
            protected IList<FUN_KK_Typ> kAMMERKOMMISSAER;

    /// <summary>
    /// Creates the list only when null, so entries added earlier are kept.
    /// </summary>
    public IList<FUN_KK_Typ> getKAMMERKOMMISSAER ()
    {
        if (kAMMERKOMMISSAER == null)
        {
            kAMMERKOMMISSAER = new List<FUN_KK_Typ> ();
        }

        return kAMMERKOMMISSAER;
    }

    public Boolean isSetKAMMERKOMMISSAER ()
    {
        return kAMMERKOMMISSAER != null ? true : false;
    }

    public void unsetKAMMERKOMMISSAER ()
    {
        kAMMERKOMMISSAER = null;
    }
    public IList<FUN_KK_Typ> KAMMERKOMMISSAER
    {
        get
        {
            if (kAMMERKOMMISSAER == null)
            {
                kAMMERKOMMISSAER = new List<FUN_KK_Typ> ();
            }

            return kAMMERKOMMISSAER;
        }
    }
            /// <summary>
            /// MASSEVERWALTER children, at particleInfo index 7.
            /// </summary>
            protected IList<FUN_MW_Typ> mASSEVERWALTER;

    /// <summary>
    /// Returns the existing list or a new empty one stored in the field.
    /// </summary>
    public IList<FUN_MW_Typ> getMASSEVERWALTER ()
    {
        if (mASSEVERWALTER == null)
        {
            mASSEVERWALTER = new List<FUN_MW_Typ> ();
        }

        return mASSEVERWALTER;
    }

    public Boolean isSetMASSEVERWALTER ()
    {
        return mASSEVERWALTER != null ? true : false;
    }

    public void unsetMASSEVERWALTER ()
    {
        mASSEVERWALTER = null;
    }
    public IList<FUN_MW_Typ> MASSEVERWALTER
    {
        get
        {
            if (mASSEVERWALTER == null)
            {
                mASSEVERWALTER = new List<FUN_MW_Typ> ();
            }

            return mASSEVERWALTER;
        }
    }
            /// <summary>
            /// REGIERUNGSKOMMISSAER children, at particleInfo index 8.
            /// </summary>
            protected IList<FUN_RK_Typ> rEGIERUNGSKOMMISSAER;

    /// <summary>
    /// Lazily creates the list, so a later isSetREGIERUNGSKOMMISSAER returns true.
    /// </summary>
    public IList<FUN_RK_Typ> getREGIERUNGSKOMMISSAER ()
    {
        if (rEGIERUNGSKOMMISSAER == null)
        {
            rEGIERUNGSKOMMISSAER = new List<FUN_RK_Typ> ();
        }

        return rEGIERUNGSKOMMISSAER;
    }

    public Boolean isSetREGIERUNGSKOMMISSAER ()
    {
        return rEGIERUNGSKOMMISSAER != null ? true : false;
    }

    public void unsetREGIERUNGSKOMMISSAER ()
    {
        rEGIERUNGSKOMMISSAER = null;
    }
    public IList<FUN_RK_Typ> REGIERUNGSKOMMISSAER
    {
        get
        {
            if (rEGIERUNGSKOMMISSAER == null)
            {
                rEGIERUNGSKOMMISSAER = new List<FUN_RK_Typ> ();
            }

            return rEGIERUNGSKOMMISSAER;
        }
    }
            /// <summary>
            /// SANIERUNGSVERWALTER children, at particleInfo index 9.
            /// </summary>
            protected IList<FUN_SR_Typ> sANIERUNGSVERWALTER;

    /// <summary>
    /// Same lazy getter pattern: null is replaced once and the instance is reused.
    /// </summary>
    public IList<FUN_SR_Typ> getSANIERUNGSVERWALTER ()
    {
        if (sANIERUNGSVERWALTER == null)
        {
            sANIERUNGSVERWALTER = new List<FUN_SR_Typ> ();
        }

        return sANIERUNGSVERWALTER;
    }

    public Boolean isSetSANIERUNGSVERWALTER ()
    {
        return sANIERUNGSVERWALTER != null ? true : false;
    }

    public void unsetSANIERUNGSVERWALTER ()
    {
        sANIERUNGSVERWALTER = null;
    }
    public IList<FUN_SR_Typ> SANIERUNGSVERWALTER
    {
        get
        {
            if (sANIERUNGSVERWALTER == null)
            {
                sANIERUNGSVERWALTER = new List<FUN_SR_Typ> ();
            }

            return sANIERUNGSVERWALTER;
        }
    }
            /// <summary>
            /// TREUHAENDER children, at particleInfo index 10.
            /// </summary>
            protected IList<FUN_TR_Typ> tREUHAENDER;

    /// <summary>
    /// Creates the list on first call and returns it for in-place changes.
    /// </summary>
    public IList<FUN_TR_Typ> getTREUHAENDER ()
    {
        if (tREUHAENDER == null)
        {
            tREUHAENDER = new List<FUN_TR_Typ> ();
        }

        return tREUHAENDER;
    }

    public Boolean isSetTREUHAENDER ()
    {
        return tREUHAENDER != null ? true : false;
    }

    public void unsetTREUHAENDER ()
    {
        tREUHAENDER = null;
    }
    public IList<FUN_TR_Typ> TREUHAENDER
    {
        get
        {
            if (tREUHAENDER == null)
            {
                tREUHAENDER = new List<FUN_TR_Typ> ();
            }

            return tREUHAENDER;
        }
    }
            /// <summary>
            /// VORSTAND children, at particleInfo index 11.
            /// </summary>
            protected IList<FUN_VM_Typ> vORSTAND;

    /// <summary>
    /// Lazily creates the list. The returned instance is the one encodeContent iterates.
    /// </summary>
    public IList<FUN_VM_Typ> getVORSTAND ()
    {
        if (vORSTAND == null)
        {
            vORSTAND = new List<FUN_VM_Typ> ();
        }

        return vORSTAND;
    }

    public Boolean isSetVORSTAND ()
    {
        return vORSTAND != null ? true : false;
    }

    public void unsetVORSTAND ()
    {
        vORSTAND = null;
    }
    public IList<FUN_VM_Typ> VORSTAND
    {
        get
        {
            if (vORSTAND == null)
            {
                vORSTAND = new List<FUN_VM_Typ> ();
            }

            return vORSTAND;
        }
    }
            /// <summary>
            /// VORLAEUFIGERVERWALTER children, at particleInfo index 12.
            /// </summary>
            protected IList<FUN_VW_Typ> vORLAEUFIGERVERWALTER;

    /// <summary>
    /// Returns the stored list, creating an empty one if the field is null.
    /// </summary>
    public IList<FUN_VW_Typ> getVORLAEUFIGERVERWALTER ()
    {
        if (vORLAEUFIGERVERWALTER == null)
        {
            vORLAEUFIGERVERWALTER = new List<FUN_VW_Typ> ();
        }

        return vORLAEUFIGERVERWALTER;
    }

    public Boolean isSetVORLAEUFIGERVERWALTER ()
    {
        return vORLAEUFIGERVERWALTER != null ? true : false;
    }

    public void unsetVORLAEUFIGERVERWALTER ()
    {
        vORLAEUFIGERVERWALTER = null;
    }
    public IList<FUN_VW_Typ> VORLAEUFIGERVERWALTER
    {
        get
        {
            if (vORLAEUFIGERVERWALTER == null)
            {
                vORLAEUFIGERVERWALTER = new List<FUN_VW_Typ> ();
            }

            return vORLAEUFIGERVERWALTER;
        }
    }
            /// <summary>
            /// ZWANGSVERWALTER children, at particleInfo index 13 and last in both decode and
            /// encode order.
            /// </summary>
            protected IList<FUN_ZW_Typ> zWANGSVERWALTER;

    /// <summary>
    /// Lazy creation as for every other list in this type.
    /// </summary>
    public IList<FUN_ZW_Typ> getZWANGSVERWALTER ()
    {
        if (zWANGSVERWALTER == null)
        {
            zWANGSVERWALTER = new List<FUN_ZW_Typ> ();
        }

        return zWANGSVERWALTER;
    }

    public Boolean isSetZWANGSVERWALTER ()
    {
        return zWANGSVERWALTER != null ? true : false;
    }

    public void unsetZWANGSVERWALTER ()
    {
        zWANGSVERWALTER = null;
    }
    public IList<FUN_ZW_Typ> ZWANGSVERWALTER
    {
        get
        {
            if (zWANGSVERWALTER == null)
            {
                zWANGSVERWALTER = new List<FUN_ZW_Typ> ();
            }

            return zWANGSVERWALTER;
        }
    }


    /// <summary>
    /// Expected child element names in sequence order. decodeContent looks each one up by index (0
    /// for ABWICKLER up to 13 for ZWANGSVERWALTER), so the position of an entry must match the
    /// decode block that uses it. Reordering or inserting entries without changing those indexes
    /// would fill the wrong lists.
    /// </summary>
    protected static object[] particleInfo =
    {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "ABWICKLER"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "AUFSICHTSRATSMITGLIED"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "BESONDERERVERWALTER"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "GERICHTLICHERERWACHSENERVERTRETER"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "EINSTWEILIGERVERWALTER"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "INSOLVENZVERWALTER"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "KAMMERKOMMISSAER"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "MASSEVERWALTER"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "REGIERUNGSKOMMISSAER"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "SANIERUNGSVERWALTER"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "TREUHAENDER"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "VORSTAND"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "VORLAEUFIGERVERWALTER"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "ZWANGSVERWALTER"),
    };

    /// <summary>
    /// Hook run by decode after the attribute loop. It is empty here because the type declares no
    /// fixed or required attributes, and decode passes null for the presence flags.
    /// </summary>
    protected virtual void validateAttrs (bool[] _attrPresenceFlags)
    {
    }
    /// <summary>
    /// Returns false for every attribute. decode ignores this return value, so attributes other
    /// than xsi and xmlns ones are read and then dropped without error.
    /// </summary>
    protected virtual bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
    {
        return false;
    }
    /// <summary>
    /// Writes nothing, since the type has no attributes. encode still calls it before content so
    /// that attributes would precede child elements.
    /// </summary>
    protected virtual void encodeAttrs (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
    {
    }
    /// <summary>
    /// Decodes the child elements in schema sequence order and returns whether the reader is still
    /// on an unconsumed child element. With decodeAllContent true, any leftover child raises an
    /// unexpected-element error; with false, the leftover is left for the caller.
    /// </summary>
    protected virtual bool decodeContent (XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
    {
        try
        {
            bool xbMoreElements;
            // elementEmpty comes from decode and marks a self-closing tag such as an empty FUN_Typ
            // element. In that case no content is read and, because the whole decoding block is
            // skipped, none of the lists are reassigned: a fresh object keeps all fourteen null.
            if (elementEmpty)
            {
                    xbMoreElements = false;
                }
            else
            {
                    // Advances to the first child element and reports whether one exists before
                    // the parent's end. If there is none, the block below is skipped as well,
                    // leaving the lists untouched.
                    xbMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
                }

                    // Decode element content
                    if (xbMoreElements)
                    {
                        // The current child's local name and namespace drive each block's match
                        // test. They are refreshed after every consumed element so that the next
                        // block tests the element the reader now stands on.
                        String  xbElemName = null;
                        String  xbElemNS = null;
                        xbElemName = reader.LocalName;
                        xbElemNS = reader.NamespaceURI;
                        int xbElemCount = 0;
{
// When at least one child exists, every one of the fourteen fields gets a new list, even if no
// matching element follows. Any earlier contents are discarded. For example, content holding only
// a VORSTAND element leaves thirteen empty lists and one VORSTAND entry, and all fourteen isSet
// calls return true.
aBWICKLER = new List<FUN_AB_Typ> ();

            // Consumes consecutive ABWICKLER elements. The loop stops at the first child with a
            // different name, which the next block then tests. Elements must therefore appear
            // grouped and in particleInfo order. A VORSTAND followed by an ABWICKLER passes
            // VORSTAND at block 11, but the trailing ABWICKLER matches no later block and is
            // rejected at the end.
            if (xbMoreElements) for (; com.objsys.xbinder.runtime.XBQualifiedName.namesMatch ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo [0], xbElemNS, xbElemName); xbElemName = reader.LocalName,xbElemNS = reader.NamespaceURI)
            {
                    FUN_AB_Typ xbElemValue = new FUN_AB_Typ ();
                // Lets the context process schema-location attributes on the child's start tag
                // before the child object decodes it.
                xbContext.decodeSchemaLocationAttrs (reader);
                // The child decodes its own attributes and content. false is passed for isNilled
                // and hasDefault, so the child is always decoded as having content.
                xbElemValue.decode (reader, xbContext, false, false);
                aBWICKLER.Add (xbElemValue);
                xbElemCount++;
                // Moves past the consumed child to the next element. If the parent's content ends
                // here, the break skips the for update, and all later blocks are bypassed by their
                // xbMoreElements guard.
                xbMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
                   if (!xbMoreElements)
                       break;
            }
}
                        xbElemCount = 0;
{
// Resets the AUFSICHTSRATSMITGLIED list. It is filled only from elements that directly follow the
// ABWICKLER run.
aUFSICHTSRATSMITGLIED = new List<FUN_AM_Typ> ();

            // Same match-consume-advance loop as above, for particleInfo index 1.
            if (xbMoreElements) for (; com.objsys.xbinder.runtime.XBQualifiedName.namesMatch ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo [1], xbElemNS, xbElemName); xbElemName = reader.LocalName,xbElemNS = reader.NamespaceURI)
            {
                    FUN_AM_Typ xbElemValue = new FUN_AM_Typ ();
                xbContext.decodeSchemaLocationAttrs (reader);
                xbElemValue.decode (reader, xbContext, false, false);
                aUFSICHTSRATSMITGLIED.Add (xbElemValue);
                xbElemCount++;
                xbMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
                   if (!xbMoreElements)
                       break;
            }
}
                        xbElemCount = 0;
{
// New BESONDERERVERWALTER list, filled by the loop for particleInfo index 2.
bESONDERERVERWALTER = new List<FUN_BW_Typ> ();

            if (xbMoreElements) for (; com.objsys.xbinder.runtime.XBQualifiedName.namesMatch ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo [2], xbElemNS, xbElemName); xbElemName = reader.LocalName,xbElemNS = reader.NamespaceURI)
            {
                    FUN_BW_Typ xbElemValue = new FUN_BW_Typ ();
                xbContext.decodeSchemaLocationAttrs (reader);
                xbElemValue.decode (reader, xbContext, false, false);
                bESONDERERVERWALTER.Add (xbElemValue);
                xbElemCount++;
                xbMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
                   if (!xbMoreElements)
                       break;
            }
}
                        xbElemCount = 0;
{
// New GERICHTLICHERERWACHSENERVERTRETER list, filled from index 3 matches.
gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Typ> ();

            if (xbMoreElements) for (; com.objsys.xbinder.runtime.XBQualifiedName.namesMatch ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo [3], xbElemNS, xbElemName); xbElemName = reader.LocalName,xbElemNS = reader.NamespaceURI)
            {
                    FUN_EV_Typ xbElemValue = new FUN_EV_Typ ();
                xbContext.decodeSchemaLocationAttrs (reader);
                xbElemValue.decode (reader, xbContext, false, false);
                gERICHTLICHERERWACHSENERVERTRETER.Add (xbElemValue);
                xbElemCount++;
                xbMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
                   if (!xbMoreElements)
                       break;
            }
}
                        xbElemCount = 0;
{
// New EINSTWEILIGERVERWALTER list, filled from index 4 matches.
eINSTWEILIGERVERWALTER = new List<FUN_EW_Typ> ();

            if (xbMoreElements) for (; com.objsys.xbinder.runtime.XBQualifiedName.namesMatch ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo [4], xbElemNS, xbElemName); xbElemName = reader.LocalName,xbElemNS = reader.NamespaceURI)
            {
                    FUN_EW_Typ xbElemValue = new FUN_EW_Typ ();
                xbContext.decodeSchemaLocationAttrs (reader);
                xbElemValue.decode (reader, xbContext, false, false);
                eINSTWEILIGERVERWALTER.Add (xbElemValue);
                xbElemCount++;
                xbMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
                   if (!xbMoreElements)
                       break;
            }
}
                        xbElemCount = 0;
{
// New INSOLVENZVERWALTER list, filled from index 5 matches.
iNSOLVENZVERWALTER = new List<FUN_IW_Typ> ();

            if (xbMoreElements) for (; com.objsys.xbinder.runtime.XBQualifiedName.namesMatch ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo [5], xbElemNS, xbElemName); xbElemName = reader.LocalName,xbElemNS = reader.NamespaceURI)
            {
                    FUN_IW_Typ xbElemValue = new FUN_IW_Typ ();
                xbContext.decodeSchemaLocationAttrs (reader);
                xbElemValue.decode (reader, xbContext, false, false);
                iNSOLVENZVERWALTER.Add (xbElemValue);
                xbElemCount++;
                xbMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
                   if (!xbMoreElements)
                       break;
            }
}
                        xbElemCount = 0;
{
// New KAMMERKOMMISSAER list, filled from index 6 matches.
kAMMERKOMMISSAER = new List<FUN_KK_Typ> ();

            if (xbMoreElements) for (; com.objsys.xbinder.runtime.XBQualifiedName.namesMatch ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo [6], xbElemNS, xbElemName); xbElemName = reader.LocalName,xbElemNS = reader.NamespaceURI)
            {
                    FUN_KK_Typ xbElemValue = new FUN_KK_Typ ();
                xbContext.decodeSchemaLocationAttrs (reader);
                xbElemValue.decode (reader, xbContext, false, false);
                kAMMERKOMMISSAER.Add (xbElemValue);
                xbElemCount++;
                xbMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
                   if (!xbMoreElements)
                       break;
            }
}
                        xbElemCount = 0;
{
// New MASSEVERWALTER list, filled from index 7 matches.
mASSEVERWALTER = new List<FUN_MW_Typ> ();

            if (xbMoreElements) for (; com.objsys.xbinder.runtime.XBQualifiedName.namesMatch ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo [7], xbElemNS, xbElemName); xbElemName = reader.LocalName,xbElemNS = reader.NamespaceURI)
            {
                    FUN_MW_Typ xbElemValue = new FUN_MW_Typ ();
                xbContext.decodeSchemaLocationAttrs (reader);
                xbElemValue.decode (reader, xbContext, false, false);
                mASSEVERWALTER.Add (xbElemValue);
                xbElemCount++;
                xbMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
                   if (!xbMoreElements)
                       break;
            }
}
                        xbElemCount = 0;
{
// New REGIERUNGSKOMMISSAER list, filled from index 8 matches.
rEGIERUNGSKOMMISSAER = new List<FUN_RK_Typ> ();

            if (xbMoreElements) for (; com.objsys.xbinder.runtime.XBQualifiedName.namesMatch ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo [8], xbElemNS, xbElemName); xbElemName = reader.LocalName,xbElemNS = reader.NamespaceURI)
            {
                    FUN_RK_Typ xbElemValue = new FUN_RK_Typ ();
                xbContext.decodeSchemaLocationAttrs (reader);
                xbElemValue.decode (reader, xbContext, false, false);
                rEGIERUNGSKOMMISSAER.Add (xbElemValue);
                xbElemCount++;
                xbMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
                   if (!xbMoreElements)
                       break;
            }
}
                        xbElemCount = 0;
{
// New SANIERUNGSVERWALTER list, filled from index 9 matches.
sANIERUNGSVERWALTER = new List<FUN_SR_Typ> ();

            if (xbMoreElements) for (; com.objsys.xbinder.runtime.XBQualifiedName.namesMatch ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo [9], xbElemNS, xbElemName); xbElemName = reader.LocalName,xbElemNS = reader.NamespaceURI)
            {
                    FUN_SR_Typ xbElemValue = new FUN_SR_Typ ();
                xbContext.decodeSchemaLocationAttrs (reader);
                xbElemValue.decode (reader, xbContext, false, false);
                sANIERUNGSVERWALTER.Add (xbElemValue);
                xbElemCount++;
                xbMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
                   if (!xbMoreElements)
                       break;
            }
}
                        xbElemCount = 0;
{
// New TREUHAENDER list, filled from index 10 matches.
tREUHAENDER = new List<FUN_TR_Typ> ();

            if (xbMoreElements) for (; com.objsys.xbinder.runtime.XBQualifiedName.namesMatch ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo [10], xbElemNS, xbElemName); xbElemName = reader.LocalName,xbElemNS = reader.NamespaceURI)
            {
                    FUN_TR_Typ xbElemValue = new FUN_TR_Typ ();
                xbContext.decodeSchemaLocationAttrs (reader);
                xbElemValue.decode (reader, xbContext, false, false);
                tREUHAENDER.Add (xbElemValue);
                xbElemCount++;
                xbMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
                   if (!xbMoreElements)
                       break;
            }
}
                        xbElemCount = 0;
{
// New VORSTAND list, filled from index 11 matches.
vORSTAND = new List<FUN_VM_Typ> ();

            if (xbMoreElements) for (; com.objsys.xbinder.runtime.XBQualifiedName.namesMatch ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo [11], xbElemNS, xbElemName); xbElemName = reader.LocalName,xbElemNS = reader.NamespaceURI)
            {
                    FUN_VM_Typ xbElemValue = new FUN_VM_Typ ();
                xbContext.decodeSchemaLocationAttrs (reader);
                xbElemValue.decode (reader, xbContext, false, false);
                vORSTAND.Add (xbElemValue);
                xbElemCount++;
                xbMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
                   if (!xbMoreElements)
                       break;
            }
}
                        xbElemCount = 0;
{
// New VORLAEUFIGERVERWALTER list, filled from index 12 matches.
vORLAEUFIGERVERWALTER = new List<FUN_VW_Typ> ();

            if (xbMoreElements) for (; com.objsys.xbinder.runtime.XBQualifiedName.namesMatch ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo [12], xbElemNS, xbElemName); xbElemName = reader.LocalName,xbElemNS = reader.NamespaceURI)
            {
                    FUN_VW_Typ xbElemValue = new FUN_VW_Typ ();
                xbContext.decodeSchemaLocationAttrs (reader);
                xbElemValue.decode (reader, xbContext, false, false);
                vORLAEUFIGERVERWALTER.Add (xbElemValue);
                xbElemCount++;
                xbMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
                   if (!xbMoreElements)
                       break;
            }
}
                        xbElemCount = 0;
{
// Last group: the ZWANGSVERWALTER list, filled from index 13 matches. Any element still current
// after this loop matched none of the fourteen names in its position.
zWANGSVERWALTER = new List<FUN_ZW_Typ> ();

            if (xbMoreElements) for (; com.objsys.xbinder.runtime.XBQualifiedName.namesMatch ((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo [13], xbElemNS, xbElemName); xbElemName = reader.LocalName,xbElemNS = reader.NamespaceURI)
            {
                    FUN_ZW_Typ xbElemValue = new FUN_ZW_Typ ();
                xbContext.decodeSchemaLocationAttrs (reader);
                xbElemValue.decode (reader, xbContext, false, false);
                zWANGSVERWALTER.Add (xbElemValue);
                xbElemCount++;
                xbMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement (reader);
                   if (!xbMoreElements)
                       break;
            }
}

                        // Check elements of any type
                        if (decodeAllContent & xbMoreElements)
                        {
                            // Reached when decodeAllContent is true and a child element remains
                            // after every block, such as an unknown name or a known name out of
                            // sequence. The error carries that element's namespace and local name.
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException (
                                            reader.NamespaceURI, reader.LocalName);
                        }
                    }
                    // False when the content ended or was empty, and true only when
                    // decodeAllContent was false and an unmatched child remains under the reader.
                    return xbMoreElements;
                }
                catch (XmlException ex)
                {
                    // Converts reader-level XML errors into the runtime's exception type, keeping
                    // the original as the inner exception and its text as the message.
                    throw new com.objsys.xbinder.runtime.XBException (ex.ToString (), ex);
                }
    }
    /// <summary>
    /// Writes the children in the same order decodeContent expects, one start and end element per
    /// list entry, using the namespace URI and prefix held by _FdbAntragPST. Null lists and empty
    /// lists both produce no output, so an unset group and an empty group encode the same way.
    /// </summary>
    protected virtual void encodeContent (com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
    {
        // The null check is needed because unset lists stay null. Reading a list through its
        // getter here would also change isSet, which this direct field access avoids.
        if(aBWICKLER != null) {
            foreach (FUN_AB_Typ xbElemValue in aBWICKLER) {
                encoder.encodeStartElement ("ABWICKLER", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
                // Null is passed as the declared type and false for ignoreContent, so the child
                // writes its content rather than xsi:nil.
                xbElemValue.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        // Second group in sequence order. Moving this block before ABWICKLER would produce XML
        // that decodeContent rejects.
        if(aUFSICHTSRATSMITGLIED != null) {
            foreach (FUN_AM_Typ xbElemValue in aUFSICHTSRATSMITGLIED) {
                encoder.encodeStartElement ("AUFSICHTSRATSMITGLIED", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
                xbElemValue.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        // Each later block keeps the particleInfo order so that output can be decoded again by
        // this class.
        if(bESONDERERVERWALTER != null) {
            foreach (FUN_BW_Typ xbElemValue in bESONDERERVERWALTER) {
                encoder.encodeStartElement ("BESONDERERVERWALTER", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
                xbElemValue.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        if(gERICHTLICHERERWACHSENERVERTRETER != null) {
            foreach (FUN_EV_Typ xbElemValue in gERICHTLICHERERWACHSENERVERTRETER) {
                encoder.encodeStartElement ("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
                xbElemValue.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        if(eINSTWEILIGERVERWALTER != null) {
            foreach (FUN_EW_Typ xbElemValue in eINSTWEILIGERVERWALTER) {
                encoder.encodeStartElement ("EINSTWEILIGERVERWALTER", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
                xbElemValue.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        if(iNSOLVENZVERWALTER != null) {
            foreach (FUN_IW_Typ xbElemValue in iNSOLVENZVERWALTER) {
                encoder.encodeStartElement ("INSOLVENZVERWALTER", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
                xbElemValue.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        if(kAMMERKOMMISSAER != null) {
            foreach (FUN_KK_Typ xbElemValue in kAMMERKOMMISSAER) {
                encoder.encodeStartElement ("KAMMERKOMMISSAER", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
                xbElemValue.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        if(mASSEVERWALTER != null) {
            foreach (FUN_MW_Typ xbElemValue in mASSEVERWALTER) {
                encoder.encodeStartElement ("MASSEVERWALTER", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
                xbElemValue.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        if(rEGIERUNGSKOMMISSAER != null) {
            foreach (FUN_RK_Typ xbElemValue in rEGIERUNGSKOMMISSAER) {
                encoder.encodeStartElement ("REGIERUNGSKOMMISSAER", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
                xbElemValue.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        if(sANIERUNGSVERWALTER != null) {
            foreach (FUN_SR_Typ xbElemValue in sANIERUNGSVERWALTER) {
                encoder.encodeStartElement ("SANIERUNGSVERWALTER", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
                xbElemValue.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        if(tREUHAENDER != null) {
            foreach (FUN_TR_Typ xbElemValue in tREUHAENDER) {
                encoder.encodeStartElement ("TREUHAENDER", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
                xbElemValue.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        if(vORSTAND != null) {
            foreach (FUN_VM_Typ xbElemValue in vORSTAND) {
                encoder.encodeStartElement ("VORSTAND", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
                xbElemValue.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        if(vORLAEUFIGERVERWALTER != null) {
            foreach (FUN_VW_Typ xbElemValue in vORLAEUFIGERVERWALTER) {
                encoder.encodeStartElement ("VORLAEUFIGERVERWALTER", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
                xbElemValue.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        // Final group, written after all others to match the index 13 position used in decoding.
        if(zWANGSVERWALTER != null) {
            foreach (FUN_ZW_Typ xbElemValue in zWANGSVERWALTER) {
                encoder.encodeStartElement ("ZWANGSVERWALTER", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
                xbElemValue.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
    }

    /// <summary>
    /// Entry point for reading an element of this type when the reader is positioned on its start
    /// tag. Namespaces are read first, then attributes, then either an empty-element check for nil
    /// or full content decoding with leftover elements treated as errors.
    /// </summary>
    public virtual void decode (XmlTextReader reader, 
                                com.objsys.xbinder.runtime.XBContext xbContext, 
                                bool isNilled, 
                                bool hasDefault)
    {
        decodeNamespaces(reader);
            // This must run while the reader is still on the element node, before the attribute
            // loop moves it onto attributes, because XmlReader reports emptiness only for element
            // nodes.
            elementEmpty = 
                com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement (reader);
            // Visits every attribute on the start tag. The loop ends when MoveToNextAttribute
            // finds no further attribute.
            for (bool xbAttrFound = reader.MoveToFirstAttribute (); xbAttrFound; 
                 xbAttrFound = reader.MoveToNextAttribute ())
            {
                String  xbAttrText = reader.Value;
                String  xbAttrNS = reader.NamespaceURI;
                String  xbAttrName = reader.LocalName;
                String  prefix = reader.Prefix;

                // Check if it is not an XML namespace or XML Schema-instance attribute
                if (xbAttrNS.CompareTo (
                    "http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    xbAttrNS.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)
                {
                    // Namespace declarations and xsi attributes such as type and nil are filtered
                    // out above, so only ordinary attributes reach decodeAttr. Here that call
                    // drops them.
                    decodeAttr (xbAttrName, xbAttrNS, prefix, xbAttrText, null, xbContext);
                }
            }

            // If all attributes are decoded correctly, check fixed attributes
            validateAttrs (null);
        // For a nilled element, the element must have no content, and the lists keep whatever they
        // held before, which is null on a new object.
        if(isNilled) {
            com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement (reader);
            return;
        } else {
            // true makes any child left over after the fourteen groups raise an unexpected-element
            // exception.
            decodeContent (reader, xbContext, true);
        }
    }

    /// <summary>
    /// Writes the attributes and content of an element of this type. The caller must already have
    /// written the start tag, since encodeContent writes child elements inside it and
    /// encodeEndElement is left to the caller.
    /// </summary>
    public virtual void encode (com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
                                com.objsys.xbinder.runtime.XBContext xbContext,
                                com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
                                bool ignoreContent)
    {
        encodeNamespaces(encoder);

            // An xsi:type is written only when a declared type is supplied and differs from this
            // type. A null elemDeclType, as encodeContent passes for children, suppresses it.
            if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType))
            {
                encoder.encodeXsiType (XSD_TYPE);
            }


            // Attributes are written before any child content so that they land on the open start
            // tag.
            encodeAttrs (encoder, xbContext);
        if(ignoreContent) {
            // With ignoreContent set, xsi:nil="true" is written and the lists are not encoded,
            // even if they contain entries.
            encoder.encodeAttr(
            "nil",
            "http://www.w3.org/2001/XMLSchema-instance",
            "xsi",
            "true");
        } else {
            // Writes all non-null lists in particleInfo order.
            encodeContent (encoder, xbContext);
        }
    }
}
}
