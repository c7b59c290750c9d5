/*
 * Maps an XML complex type made of nineteen repeatable role elements onto nineteen lists and back,
 * using the xbinder runtime. decode reads namespaces, records whether the element is self-closing,
 * passes attributes through the hooks and then lets decodeContent walk the children once, in the
 * fixed order given by particleInfo, filling one list per role. encode writes namespaces, an
 * xsi:type when the declared type differs, and then either xsi:nil or encodeContent, which writes
 * the lists in that same order. The lists are the state shared by the accessors and both
 * directions: getters and properties create them lazily, unset methods null them, and a decode
 * that finds child elements replaces all of them. Neither direction checks how many entries a role
 * holds, so every role may be empty.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbAntragGmbH
{
    /// <summary>
    /// decode and encode call base.decodeNamespaces and base.encodeNamespaces before anything else,
    /// so namespace handling comes from XBComplexType and all role handling lives in this class.
    /// </summary>
    public class FUN_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType
    {
        /// <summary>
        /// This is the schema type name. encode compares it with the declared element type to
        /// decide whether xsi:type is needed.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FUN_Gruendung_Typ");

        /// <summary>
        /// This is set by decode for a self-closing element. It tells decodeContent not to advance
        /// the reader into the parent's following siblings.
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// Holds the entries read from GESCHAEFTSFUEHRER children, matched through particleInfo[0]
        /// and written first by encodeContent. Null means unset. A decode with child elements
        /// assigns a new list here rather than appending to the old one.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GF_Gruendung_Typ> gESCHAEFTSFUEHRER;

        /// <summary>
        /// Holds the ABWICKLER entries, matched through particleInfo[1]. Its loop sees only the
        /// element where the GESCHAEFTSFUEHRER run stopped, so a document that starts with
        /// ABWICKLER is accepted, and GESCHAEFTSFUEHRER is left as an empty list.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_AB_Gruendung_Typ> aBWICKLER;

        /// <summary>
        /// Holds the SACHWALTER entries, matched through particleInfo[2]. The field is protected,
        /// so a derived type can read or replace it without the lazy creation in getSACHWALTER. A
        /// null left here is simply skipped by encodeContent.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SW_Gruendung_Typ> sACHWALTER;

        /// <summary>
        /// Holds the BESONDERERVERWALTER entries, matched through particleInfo[3] and written
        /// fourth. A BESONDERERVERWALTER element that follows an element of a later role, such as
        /// MASSEVERWALTER, is never read into this list.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_BW_Gruendung_Typ> bESONDERERVERWALTER;

        /// <summary>
        /// Holds the EINSTWEILIGERVERWALTER entries, matched through particleInfo[4]. Its entry
        /// type FUN_EW_Gruendung_Typ is the type that the fifth decode block creates and the fifth
        /// encode block iterates.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EW_Gruendung_Typ> eINSTWEILIGERVERWALTER;

        /// <summary>
        /// Holds the VORLAEUFIGERVERWALTER entries, matched through particleInfo[5]. Entries keep
        /// document order on decode and list order on encode, so the same sequence comes back after
        /// a round trip.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_VW_Gruendung_Typ> vORLAEUFIGERVERWALTER;

        /// <summary>
        /// Holds the MASSEVERWALTER entries, matched through particleInfo[6]. This is the seventh
        /// run in both decodeContent and encodeContent.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_MW_Gruendung_Typ> mASSEVERWALTER;

        /// <summary>
        /// Holds the INSOLVENZVERWALTER entries, matched through particleInfo[7]. Like every role
        /// list, it may hold any number of entries, because neither direction checks a count.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_IW_Gruendung_Typ> iNSOLVENZVERWALTER;

        /// <summary>
        /// Holds the SANIERUNGSVERWALTER entries, matched through particleInfo[8]. After a
        /// self-closing or nilled element is decoded, this field keeps whatever it held before,
        /// including null.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SR_Gruendung_Typ> sANIERUNGSVERWALTER;

        /// <summary>
        /// Holds the TREUHAENDER entries, matched through particleInfo[9]. This is the tenth role,
        /// read and written between SANIERUNGSVERWALTER and ZWANGSVERWALTER.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_TR_Gruendung_Typ> tREUHAENDER;

        /// <summary>
        /// Holds the ZWANGSVERWALTER entries, matched through particleInfo[10]. Null and empty both
        /// produce no ZWANGSVERWALTER output, but only null makes isSetZWANGSVERWALTER false.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_ZW_Gruendung_Typ> zWANGSVERWALTER;

        /// <summary>
        /// Holds the AUFSICHTSPERSON entries, matched through particleInfo[11]. encodeContent
        /// encodes each entry with ignoreContent false, so an entry is always written with its
        /// content and never as xsi:nil.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_AU_Gruendung_Typ> aUFSICHTSPERSON;

        /// <summary>
        /// Holds the GERICHTLICHERERWACHSENERVERTRETER entries, matched through particleInfo[12].
        /// The element name that encodeContent writes for this list is a separate string literal.
        /// It must stay equal to the local name in particleInfo[12] for the entries to decode back
        /// here.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EV_Gruendung_Typ> gERICHTLICHERERWACHSENERVERTRETER;

        /// <summary>
        /// Holds the REGIERUNGSKOMMISSAER entries, matched through particleInfo[13]. The getter
        /// returns the decoded list itself, so entries added after a decode are written together
        /// with the decoded ones.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_RK_Gruendung_Typ> rEGIERUNGSKOMMISSAER;

        /// <summary>
        /// Holds the KAMMERKOMMISSAER entries, matched through particleInfo[14]. They are read and
        /// written directly after REGIERUNGSKOMMISSAER.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_KK_Gruendung_Typ> kAMMERKOMMISSAER;

        /// <summary>
        /// Holds the GESETZLICHERVERTRETER entries, matched through particleInfo[15]. Its list is
        /// assigned only when its own block is reached, so a decode failure in an earlier role
        /// leaves this field as it was before that decode.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GV_Gruendung_Typ> gESETZLICHERVERTRETER;

        /// <summary>
        /// Holds the PROKURIST entries, matched through particleInfo[16]. If PROKURIST is the only
        /// kind of child, the first sixteen blocks each assign an empty list and only this one is
        /// filled.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_PR_Gruendung_Typ> pROKURIST;

        /// <summary>
        /// Holds the GESELLSCHAFTER entries, matched through particleInfo[17]. This is the next to
        /// last role in both directions.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GS_Gruendung_Typ> gESELLSCHAFTER;

        /// <summary>
        /// Holds the AUFSICHTSRATSMITGLIED entries, matched through particleInfo[18], the last
        /// role. Any child element still unread after this list's loop ends is reported as
        /// unexpected, because decode asks for all content.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_AM_Gruendung_Typ> aUFSICHTSRATSMITGLIED;

        /// <summary>
        /// These are the element names in schema sequence order. Index i is used by the i-th loop
        /// in decodeContent. Reordering this array, the loops, or the blocks in encodeContent
        /// breaks round trips, because decoding accepts only this order.
        /// </summary>
        protected static object[] particleInfo = new object[] { new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "GESCHAEFTSFUEHRER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "ABWICKLER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "SACHWALTER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "BESONDERERVERWALTER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "EINSTWEILIGERVERWALTER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "VORLAEUFIGERVERWALTER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "MASSEVERWALTER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "INSOLVENZVERWALTER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "SANIERUNGSVERWALTER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "TREUHAENDER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "ZWANGSVERWALTER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "AUFSICHTSPERSON"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "GERICHTLICHERERWACHSENERVERTRETER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "REGIERUNGSKOMMISSAER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "KAMMERKOMMISSAER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "GESETZLICHERVERTRETER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "PROKURIST"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "GESELLSCHAFTER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "AUFSICHTSRATSMITGLIED") };

        /// <summary>
        /// Creates the list on first access, so isSetGESCHAEFTSFUEHRER becomes true just by reading
        /// it. The same lazy rule applies to every role getter and property below.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GF_Gruendung_Typ> getGESCHAEFTSFUEHRER()
        {
            if (gESCHAEFTSFUEHRER == null)
            {
                gESCHAEFTSFUEHRER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GF_Gruendung_Typ>();
            }
            return this.gESCHAEFTSFUEHRER;
        }

        /// <summary>
        /// True once the list exists, even if it is empty. The value comes from a getter call or
        /// from a decode that had content.
        /// </summary>
        public bool isSetGESCHAEFTSFUEHRER()
        {
            return this.gESCHAEFTSFUEHRER != null;
        }

        /// <summary>
        /// After this call, encodeContent writes nothing for the role. The next getter call creates
        /// a new empty list, and references handed out earlier still point to the old list.
        /// </summary>
        public void unsetGESCHAEFTSFUEHRER()
        {
            this.gESCHAEFTSFUEHRER = null;
        }

        /// <summary>
        /// This property behaves the same as getGESCHAEFTSFUEHRER and shares its field, so both
        /// return the same list instance.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GF_Gruendung_Typ> GESCHAEFTSFUEHRER
        {
            get
            {
                if (gESCHAEFTSFUEHRER == null)
                {
                    gESCHAEFTSFUEHRER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GF_Gruendung_Typ>();
                }
                return this.gESCHAEFTSFUEHRER;
            }
        }

        /// <summary>
        /// Returns the live ABWICKLER list and never returns null. Entries added through it are
        /// written by encodeContent right after all GESCHAEFTSFUEHRER entries.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_AB_Gruendung_Typ> getABWICKLER()
        {
            if (aBWICKLER == null)
            {
                aBWICKLER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_AB_Gruendung_Typ>();
            }
            return this.aBWICKLER;
        }

        /// <summary>
        /// Stays false after construction until getABWICKLER, the ABWICKLER property or a decode
        /// with child elements runs. It becomes true in that decode even if the input has no
        /// ABWICKLER element.
        /// </summary>
        public bool isSetABWICKLER()
        {
            return this.aBWICKLER != null;
        }

        /// <summary>
        /// Drops only the reference. A list obtained before this call keeps its entries, but
        /// encodeContent no longer writes them.
        /// </summary>
        public void unsetABWICKLER()
        {
            this.aBWICKLER = null;
        }

        /// <summary>
        /// Uses the same field as getABWICKLER. Reading the property only to check Count also makes
        /// isSetABWICKLER true.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_AB_Gruendung_Typ> ABWICKLER
        {
            get
            {
                if (aBWICKLER == null)
                {
                    aBWICKLER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_AB_Gruendung_Typ>();
                }
                return this.aBWICKLER;
            }
        }

        /// <summary>
        /// Returns the list that encodeContent iterates, so its order is the output order. The
        /// entries at index 0 and 1 become the first and second SACHWALTER elements.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SW_Gruendung_Typ> getSACHWALTER()
        {
            if (sACHWALTER == null)
            {
                sACHWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SW_Gruendung_Typ>();
            }
            return this.sACHWALTER;
        }

        /// <summary>
        /// Tests only the reference. A true result does not mean any SACHWALTER element will be
        /// written, because an empty list writes none.
        /// </summary>
        public bool isSetSACHWALTER()
        {
            return this.sACHWALTER != null;
        }

        /// <summary>
        /// Unsetting before a decode does not last if the decoded element has child elements,
        /// because decodeContent then assigns a new SACHWALTER list.
        /// </summary>
        public void unsetSACHWALTER()
        {
            this.sACHWALTER = null;
        }

        /// <summary>
        /// Has no setter. Outside a derived type, the list changes only through this reference,
        /// unsetSACHWALTER or decode.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SW_Gruendung_Typ> SACHWALTER
        {
            get
            {
                if (sACHWALTER == null)
                {
                    sACHWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SW_Gruendung_Typ>();
                }
                return this.sACHWALTER;
            }
        }

        /// <summary>
        /// Creates the list only when the field is null. Repeated calls return the same instance
        /// until unsetBESONDERERVERWALTER or a decode with child elements replaces it.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_BW_Gruendung_Typ> getBESONDERERVERWALTER()
        {
            if (bESONDERERVERWALTER == null)
            {
                bESONDERERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_BW_Gruendung_Typ>();
            }
            return this.bESONDERERVERWALTER;
        }

        /// <summary>
        /// After a nilled element is decoded, this keeps its earlier value, because decode returns
        /// before decodeContent in that case.
        /// </summary>
        public bool isSetBESONDERERVERWALTER()
        {
            return this.bESONDERERVERWALTER != null;
        }

        /// <summary>
        /// Unlike Clear on the list, this also makes isSetBESONDERERVERWALTER false. In both cases
        /// encodeContent writes no BESONDERERVERWALTER element.
        /// </summary>
        public void unsetBESONDERERVERWALTER()
        {
            this.bESONDERERVERWALTER = null;
        }

        /// <summary>
        /// Shares the field with getBESONDERERVERWALTER, so a reference taken from either one sees
        /// entries added through the other.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_BW_Gruendung_Typ> BESONDERERVERWALTER
        {
            get
            {
                if (bESONDERERVERWALTER == null)
                {
                    bESONDERERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_BW_Gruendung_Typ>();
                }
                return this.bESONDERERVERWALTER;
            }
        }

        /// <summary>
        /// encodeContent calls encode on each entry of this list. A null entry added here would
        /// fail with a NullReferenceException after the EINSTWEILIGERVERWALTER start tag is already
        /// written.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EW_Gruendung_Typ> getEINSTWEILIGERVERWALTER()
        {
            if (eINSTWEILIGERVERWALTER == null)
            {
                eINSTWEILIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EW_Gruendung_Typ>();
            }
            return this.eINSTWEILIGERVERWALTER;
        }

        /// <summary>
        /// Is true even for an empty list. Check Count as well to know whether
        /// EINSTWEILIGERVERWALTER elements will be written.
        /// </summary>
        public bool isSetEINSTWEILIGERVERWALTER()
        {
            return this.eINSTWEILIGERVERWALTER != null;
        }

        /// <summary>
        /// The next call to getEINSTWEILIGERVERWALTER or read of the property creates an empty list
        /// again and makes isSetEINSTWEILIGERVERWALTER true.
        /// </summary>
        public void unsetEINSTWEILIGERVERWALTER()
        {
            this.eINSTWEILIGERVERWALTER = null;
        }

        /// <summary>
        /// Read-only property over the same lazily created field as getEINSTWEILIGERVERWALTER.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EW_Gruendung_Typ> EINSTWEILIGERVERWALTER
        {
            get
            {
                if (eINSTWEILIGERVERWALTER == null)
                {
                    eINSTWEILIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EW_Gruendung_Typ>();
                }
                return this.eINSTWEILIGERVERWALTER;
            }
        }

        /// <summary>
        /// Creates the list on the first call. With three entries, encodeContent writes three
        /// VORLAEUFIGERVERWALTER elements in a row after the EINSTWEILIGERVERWALTER ones.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_VW_Gruendung_Typ> getVORLAEUFIGERVERWALTER()
        {
            if (vORLAEUFIGERVERWALTER == null)
            {
                vORLAEUFIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_VW_Gruendung_Typ>();
            }
            return this.vORLAEUFIGERVERWALTER;
        }

        /// <summary>
        /// Reflects only the field. It does not report what the last decoded document contained.
        /// </summary>
        public bool isSetVORLAEUFIGERVERWALTER()
        {
            return this.vORLAEUFIGERVERWALTER != null;
        }

        /// <summary>
        /// Sets the field to null, and the VORLAEUFIGERVERWALTER block in encodeContent then skips
        /// the role entirely.
        /// </summary>
        public void unsetVORLAEUFIGERVERWALTER()
        {
            this.vORLAEUFIGERVERWALTER = null;
        }

        /// <summary>
        /// Does the same as getVORLAEUFIGERVERWALTER. Either one can be used to fill the list
        /// before encode.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_VW_Gruendung_Typ> VORLAEUFIGERVERWALTER
        {
            get
            {
                if (vORLAEUFIGERVERWALTER == null)
                {
                    vORLAEUFIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_VW_Gruendung_Typ>();
                }
                return this.vORLAEUFIGERVERWALTER;
            }
        }

        /// <summary>
        /// Returns the same list that decodeContent filled, so decoded MASSEVERWALTER entries can
        /// be edited in place before encoding again.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_MW_Gruendung_Typ> getMASSEVERWALTER()
        {
            if (mASSEVERWALTER == null)
            {
                mASSEVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_MW_Gruendung_Typ>();
            }
            return this.mASSEVERWALTER;
        }

        /// <summary>
        /// Is also true when the list was created by a decode whose children held no MASSEVERWALTER
        /// element.
        /// </summary>
        public bool isSetMASSEVERWALTER()
        {
            return this.mASSEVERWALTER != null;
        }

        /// <summary>
        /// Resets only this role. The other eighteen lists keep their state.
        /// </summary>
        public void unsetMASSEVERWALTER()
        {
            this.mASSEVERWALTER = null;
        }

        /// <summary>
        /// Reading this property creates the list as a side effect, just as getMASSEVERWALTER does.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_MW_Gruendung_Typ> MASSEVERWALTER
        {
            get
            {
                if (mASSEVERWALTER == null)
                {
                    mASSEVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_MW_Gruendung_Typ>();
                }
                return this.mASSEVERWALTER;
            }
        }

        /// <summary>
        /// Puts no limit on entries. Decoding keeps adding while consecutive children match
        /// particleInfo[7], and encoding writes every entry present.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_IW_Gruendung_Typ> getINSOLVENZVERWALTER()
        {
            if (iNSOLVENZVERWALTER == null)
            {
                iNSOLVENZVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_IW_Gruendung_Typ>();
            }
            return this.iNSOLVENZVERWALTER;
        }

        /// <summary>
        /// Becomes false again only through unsetINSOLVENZVERWALTER, because decode either assigns
        /// a new list or leaves the field alone and never sets it to null.
        /// </summary>
        public bool isSetINSOLVENZVERWALTER()
        {
            return this.iNSOLVENZVERWALTER != null;
        }

        /// <summary>
        /// Leaves the role out of the next encode. An empty list gives the same output but keeps
        /// isSetINSOLVENZVERWALTER true.
        /// </summary>
        public void unsetINSOLVENZVERWALTER()
        {
            this.iNSOLVENZVERWALTER = null;
        }

        /// <summary>
        /// Returns the same list instance as getINSOLVENZVERWALTER.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_IW_Gruendung_Typ> INSOLVENZVERWALTER
        {
            get
            {
                if (iNSOLVENZVERWALTER == null)
                {
                    iNSOLVENZVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_IW_Gruendung_Typ>();
                }
                return this.iNSOLVENZVERWALTER;
            }
        }

        /// <summary>
        /// Returns the list stored at index 8. The ninth block in both decodeContent and
        /// encodeContent uses this field.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SR_Gruendung_Typ> getSANIERUNGSVERWALTER()
        {
            if (sANIERUNGSVERWALTER == null)
            {
                sANIERUNGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SR_Gruendung_Typ>();
            }
            return this.sANIERUNGSVERWALTER;
        }

        /// <summary>
        /// A decode of a self-closing element leaves this result unchanged, so a value of false
        /// before such a decode is still false after it.
        /// </summary>
        public bool isSetSANIERUNGSVERWALTER()
        {
            return this.sANIERUNGSVERWALTER != null;
        }

        /// <summary>
        /// References taken earlier keep their entries but are detached, so adding to them no
        /// longer changes the encoded output.
        /// </summary>
        public void unsetSANIERUNGSVERWALTER()
        {
            this.sANIERUNGSVERWALTER = null;
        }

        /// <summary>
        /// Property access to the field behind getSANIERUNGSVERWALTER, with the same creation on
        /// first read.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SR_Gruendung_Typ> SANIERUNGSVERWALTER
        {
            get
            {
                if (sANIERUNGSVERWALTER == null)
                {
                    sANIERUNGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SR_Gruendung_Typ>();
                }
                return this.sANIERUNGSVERWALTER;
            }
        }

        /// <summary>
        /// Entries added here appear after any SANIERUNGSVERWALTER elements and before any
        /// ZWANGSVERWALTER elements in the written content.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_TR_Gruendung_Typ> getTREUHAENDER()
        {
            if (tREUHAENDER == null)
            {
                tREUHAENDER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_TR_Gruendung_Typ>();
            }
            return this.tREUHAENDER;
        }

        /// <summary>
        /// Does not create the list, so it checks the role without changing the set state. The
        /// getter and the property both create the list.
        /// </summary>
        public bool isSetTREUHAENDER()
        {
            return this.tREUHAENDER != null;
        }

        /// <summary>
        /// After this call, a later decode with child elements creates the TREUHAENDER list again,
        /// even when the input has no TREUHAENDER element.
        /// </summary>
        public void unsetTREUHAENDER()
        {
            this.tREUHAENDER = null;
        }

        /// <summary>
        /// Getter-only property. The field it returns is the one encodeContent reads.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_TR_Gruendung_Typ> TREUHAENDER
        {
            get
            {
                if (tREUHAENDER == null)
                {
                    tREUHAENDER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_TR_Gruendung_Typ>();
                }
                return this.tREUHAENDER;
            }
        }

        /// <summary>
        /// Never returns null, so callers can add entries without first checking
        /// isSetZWANGSVERWALTER.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_ZW_Gruendung_Typ> getZWANGSVERWALTER()
        {
            if (zWANGSVERWALTER == null)
            {
                zWANGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_ZW_Gruendung_Typ>();
            }
            return this.zWANGSVERWALTER;
        }

        /// <summary>
        /// Is false after construction, because the field starts as null and no constructor assigns
        /// it.
        /// </summary>
        public bool isSetZWANGSVERWALTER()
        {
            return this.zWANGSVERWALTER != null;
        }

        /// <summary>
        /// Affects only this role's output. ZWANGSVERWALTER elements are then absent between the
        /// TREUHAENDER and AUFSICHTSPERSON runs.
        /// </summary>
        public void unsetZWANGSVERWALTER()
        {
            this.zWANGSVERWALTER = null;
        }

        /// <summary>
        /// Uses the same lazy creation and the same field as getZWANGSVERWALTER.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_ZW_Gruendung_Typ> ZWANGSVERWALTER
        {
            get
            {
                if (zWANGSVERWALTER == null)
                {
                    zWANGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_ZW_Gruendung_Typ>();
                }
                return this.zWANGSVERWALTER;
            }
        }

        /// <summary>
        /// Returns the list that decodeContent fills through particleInfo[11]. Entries keep the
        /// order of the AUFSICHTSPERSON elements in the input.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_AU_Gruendung_Typ> getAUFSICHTSPERSON()
        {
            if (aUFSICHTSPERSON == null)
            {
                aUFSICHTSPERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_AU_Gruendung_Typ>();
            }
            return this.aUFSICHTSPERSON;
        }

        /// <summary>
        /// Reports whether the field is non-null. The list may still be empty.
        /// </summary>
        public bool isSetAUFSICHTSPERSON()
        {
            return this.aUFSICHTSPERSON != null;
        }

        /// <summary>
        /// Discards the reference without clearing the entries, so a caller holding the old list
        /// still sees them.
        /// </summary>
        public void unsetAUFSICHTSPERSON()
        {
            this.aUFSICHTSPERSON = null;
        }

        /// <summary>
        /// Exposes the same AUFSICHTSPERSON list as getAUFSICHTSPERSON.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_AU_Gruendung_Typ> AUFSICHTSPERSON
        {
            get
            {
                if (aUFSICHTSPERSON == null)
                {
                    aUFSICHTSPERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_AU_Gruendung_Typ>();
                }
                return this.aUFSICHTSPERSON;
            }
        }

        /// <summary>
        /// The literal passed to encodeStartElement in encodeContent must match particleInfo[12]
        /// exactly, or the entries returned here will not decode back into this list.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EV_Gruendung_Typ> getGERICHTLICHERERWACHSENERVERTRETER()
        {
            if (gERICHTLICHERERWACHSENERVERTRETER == null)
            {
                gERICHTLICHERERWACHSENERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EV_Gruendung_Typ>();
            }
            return this.gERICHTLICHERERWACHSENERVERTRETER;
        }

        /// <summary>
        /// Is true once the list exists. Encode output depends on Count, not on this flag.
        /// </summary>
        public bool isSetGERICHTLICHERERWACHSENERVERTRETER()
        {
            return this.gERICHTLICHERERWACHSENERVERTRETER != null;
        }

        /// <summary>
        /// Sets the field to null. A later call to getGERICHTLICHERERWACHSENERVERTRETER returns a
        /// new empty list, not the previous one.
        /// </summary>
        public void unsetGERICHTLICHERERWACHSENERVERTRETER()
        {
            this.gERICHTLICHERERWACHSENERVERTRETER = null;
        }

        /// <summary>
        /// Property access to the same field, which is created on first read.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EV_Gruendung_Typ> GERICHTLICHERERWACHSENERVERTRETER
        {
            get
            {
                if (gERICHTLICHERERWACHSENERVERTRETER == null)
                {
                    gERICHTLICHERERWACHSENERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EV_Gruendung_Typ>();
                }
                return this.gERICHTLICHERERWACHSENERVERTRETER;
            }
        }

        /// <summary>
        /// Returns the list for particleInfo[13]. Two REGIERUNGSKOMMISSAER children with a
        /// KAMMERKOMMISSAER child between them cannot both land here: the second is left unread,
        /// and decode rejects it.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_RK_Gruendung_Typ> getREGIERUNGSKOMMISSAER()
        {
            if (rEGIERUNGSKOMMISSAER == null)
            {
                rEGIERUNGSKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_RK_Gruendung_Typ>();
            }
            return this.rEGIERUNGSKOMMISSAER;
        }

        /// <summary>
        /// Does not show how many REGIERUNGSKOMMISSAER elements were read. Use the list's Count for
        /// that.
        /// </summary>
        public bool isSetREGIERUNGSKOMMISSAER()
        {
            return this.rEGIERUNGSKOMMISSAER != null;
        }

        /// <summary>
        /// Leaves all other roles untouched. The next encode writes nothing for
        /// REGIERUNGSKOMMISSAER.
        /// </summary>
        public void unsetREGIERUNGSKOMMISSAER()
        {
            this.rEGIERUNGSKOMMISSAER = null;
        }

        /// <summary>
        /// Returns the same instance as getREGIERUNGSKOMMISSAER.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_RK_Gruendung_Typ> REGIERUNGSKOMMISSAER
        {
            get
            {
                if (rEGIERUNGSKOMMISSAER == null)
                {
                    rEGIERUNGSKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_RK_Gruendung_Typ>();
                }
                return this.rEGIERUNGSKOMMISSAER;
            }
        }

        /// <summary>
        /// Entries here are written directly after the REGIERUNGSKOMMISSAER entries, which matches
        /// the decode order at particleInfo[14].
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_KK_Gruendung_Typ> getKAMMERKOMMISSAER()
        {
            if (kAMMERKOMMISSAER == null)
            {
                kAMMERKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_KK_Gruendung_Typ>();
            }
            return this.kAMMERKOMMISSAER;
        }

        /// <summary>
        /// Only checks for null. A call to the getter or a read of the property beforehand makes
        /// this true.
        /// </summary>
        public bool isSetKAMMERKOMMISSAER()
        {
            return this.kAMMERKOMMISSAER != null;
        }

        /// <summary>
        /// Once the field is null, a later nilled or self-closing decode keeps it null, because
        /// neither kind of decode touches the lists.
        /// </summary>
        public void unsetKAMMERKOMMISSAER()
        {
            this.kAMMERKOMMISSAER = null;
        }

        /// <summary>
        /// Returns the same lazily created list as getKAMMERKOMMISSAER.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_KK_Gruendung_Typ> KAMMERKOMMISSAER
        {
            get
            {
                if (kAMMERKOMMISSAER == null)
                {
                    kAMMERKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_KK_Gruendung_Typ>();
                }
                return this.kAMMERKOMMISSAER;
            }
        }

        /// <summary>
        /// Returns the list for particleInfo[15]. It is filled only from GESETZLICHERVERTRETER
        /// children that come after all elements of earlier roles.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GV_Gruendung_Typ> getGESETZLICHERVERTRETER()
        {
            if (gESETZLICHERVERTRETER == null)
            {
                gESETZLICHERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GV_Gruendung_Typ>();
            }
            return this.gESETZLICHERVERTRETER;
        }

        /// <summary>
        /// Is true after any decode that read its child elements to the end, because every block
        /// assigns its list before testing names.
        /// </summary>
        public bool isSetGESETZLICHERVERTRETER()
        {
            return this.gESETZLICHERVERTRETER != null;
        }

        /// <summary>
        /// After this call, encodeContent goes straight from the KAMMERKOMMISSAER entries to the
        /// PROKURIST entries.
        /// </summary>
        public void unsetGESETZLICHERVERTRETER()
        {
            this.gESETZLICHERVERTRETER = null;
        }

        /// <summary>
        /// Getter-only property over the GESETZLICHERVERTRETER field.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GV_Gruendung_Typ> GESETZLICHERVERTRETER
        {
            get
            {
                if (gESETZLICHERVERTRETER == null)
                {
                    gESETZLICHERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GV_Gruendung_Typ>();
                }
                return this.gESETZLICHERVERTRETER;
            }
        }

        /// <summary>
        /// Returns the live PROKURIST list. With two entries, the output has two PROKURIST elements
        /// between the GESETZLICHERVERTRETER and GESELLSCHAFTER entries.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_PR_Gruendung_Typ> getPROKURIST()
        {
            if (pROKURIST == null)
            {
                pROKURIST = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_PR_Gruendung_Typ>();
            }
            return this.pROKURIST;
        }

        /// <summary>
        /// Checks the field for null, independent of the other eighteen roles.
        /// </summary>
        public bool isSetPROKURIST()
        {
            return this.pROKURIST != null;
        }

        /// <summary>
        /// Drops the reference, so PROKURIST is absent from the next encode.
        /// </summary>
        public void unsetPROKURIST()
        {
            this.pROKURIST = null;
        }

        /// <summary>
        /// Works like getPROKURIST and creates the list if needed.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_PR_Gruendung_Typ> PROKURIST
        {
            get
            {
                if (pROKURIST == null)
                {
                    pROKURIST = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_PR_Gruendung_Typ>();
                }
                return this.pROKURIST;
            }
        }

        /// <summary>
        /// Returns the list for particleInfo[17]. A GESELLSCHAFTER that follows an
        /// AUFSICHTSRATSMITGLIED is not read into this list, and decode rejects it as unexpected.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GS_Gruendung_Typ> getGESELLSCHAFTER()
        {
            if (gESELLSCHAFTER == null)
            {
                gESELLSCHAFTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GS_Gruendung_Typ>();
            }
            return this.gESELLSCHAFTER;
        }

        /// <summary>
        /// Stays false until the list is created by an accessor or by a decode that found child
        /// elements.
        /// </summary>
        public bool isSetGESELLSCHAFTER()
        {
            return this.gESELLSCHAFTER != null;
        }

        /// <summary>
        /// Makes the next encode skip GESELLSCHAFTER. The existing entries stay in any list a
        /// caller still holds.
        /// </summary>
        public void unsetGESELLSCHAFTER()
        {
            this.gESELLSCHAFTER = null;
        }

        /// <summary>
        /// Shares the field with getGESELLSCHAFTER.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GS_Gruendung_Typ> GESELLSCHAFTER
        {
            get
            {
                if (gESELLSCHAFTER == null)
                {
                    gESELLSCHAFTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GS_Gruendung_Typ>();
                }
                return this.gESELLSCHAFTER;
            }
        }

        /// <summary>
        /// Returns the list of the last role. Its entries are the final elements that encodeContent
        /// writes.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_AM_Gruendung_Typ> getAUFSICHTSRATSMITGLIED()
        {
            if (aUFSICHTSRATSMITGLIED == null)
            {
                aUFSICHTSRATSMITGLIED = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_AM_Gruendung_Typ>();
            }
            return this.aUFSICHTSRATSMITGLIED;
        }

        /// <summary>
        /// Like every isSet method here, checks only the reference.
        /// </summary>
        public bool isSetAUFSICHTSRATSMITGLIED()
        {
            return this.aUFSICHTSRATSMITGLIED != null;
        }

        /// <summary>
        /// After this call, the encoded content ends with the last entry of the nearest earlier
        /// role that has entries.
        /// </summary>
        public void unsetAUFSICHTSRATSMITGLIED()
        {
            this.aUFSICHTSRATSMITGLIED = null;
        }

        /// <summary>
        /// Property form of getAUFSICHTSRATSMITGLIED over the same field.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_AM_Gruendung_Typ> AUFSICHTSRATSMITGLIED
        {
            get
            {
                if (aUFSICHTSRATSMITGLIED == null)
                {
                    aUFSICHTSRATSMITGLIED = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_AM_Gruendung_Typ>();
                }
                return this.aUFSICHTSRATSMITGLIED;
            }
        }

        /// <summary>
        /// There are no attributes on this type. The empty hooks let derived types add attribute
        /// checks.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Returning false means the attribute was not handled. decode ignores that result, so
        /// unknown attributes are silently dropped.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }

        /// <summary>
        /// Walks the children once with one cursor, made of haveMoreElements, localName and
        /// namespaceURI, and passes it through nineteen blocks in particleInfo order. Each block
        /// assigns its list and then loops while the cursor names its particle: it decodes an
        /// entry, adds it and moves on. Example with children ABWICKLER, ABWICKLER, PROKURIST:
        /// block 0 finds no match, block 1 reads two entries and stops on PROKURIST, and blocks 2
        /// to 15 match nothing. Block 16 reads PROKURIST, the move hits the end tag, blocks 17 and
        /// 18 only assign empty lists, and the result is false.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            // Lists are assigned block by block. If a child's decode throws, roles up to the
            // failing one already hold new lists, and later roles keep their state from before
            // this call.
            try
            {
                bool haveMoreElements;
                // A self-closing element skips the whole content block. The role lists are then
                // left as they were before decode, so they may still be null or hold old entries.
                if (this.elementEmpty)
                {
                    haveMoreElements = false;
                }
                else
                {
                    haveMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }

                if (haveMoreElements)
                {
                    string localName = null;
                    string namespaceURI = null;
                    // The cursor starts on the first child element. A block whose name does not
                    // match leaves the cursor there for the next block.
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    int numParticlesDecoded = 0;
                    // Every role list is replaced by a new empty list before its loop runs, even
                    // when no matching element follows. After a decode with content, all nineteen
                    // lists are set and any earlier entries are gone.
                    this.gESCHAEFTSFUEHRER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GF_Gruendung_Typ>();
                    // Always true here, because the outer test checked the same value. In later
                    // blocks this guard skips the loop once the end tag has been reached.
                    if (haveMoreElements)
                    {
                        // Roles are read strictly in schema order, one run per role. A loop ends
                        // at the first element with a different name, and control never returns to
                        // an earlier role. For example, GESCHAEFTSFUEHRER, GESELLSCHAFTER,
                        // GESCHAEFTSFUEHRER fills the first list with one entry. The second
                        // GESCHAEFTSFUEHRER is then left over and rejected when all content must
                        // be decoded.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FUN_Gruendung_Typ.particleInfo[0], namespaceURI, localName))
                        {
                            // A new entry object is created for each child element, so no object
                            // is shared between entries.
                            Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GF_Gruendung_Typ element = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GF_Gruendung_Typ();
                            // The context sees the child's start tag before the child's own decode
                            // moves the reader on.
                            xbContext.decodeSchemaLocationAttrs(reader);
                            // isNilled is passed as false, so the entry always decodes content.
                            // This loop does not look at an xsi:nil on the child.
                            element.decode(reader, xbContext, false, false);
                            // Entries are appended in document order, so index 0 holds the first
                            // GESCHAEFTSFUEHRER read.
                            this.gESCHAEFTSFUEHRER.Add(element);
                            numParticlesDecoded++;
                            // This moves the reader to the next child element. It returns false at
                            // the parent's end tag, and the break stops this role's loop. Later
                            // roles still get fresh empty lists, but their loops are skipped.
                            haveMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                            // The name is re-read only when another element exists. The while
                            // condition then tests the new element against this role, and the next
                            // block tests it against the following role.
                            if (!haveMoreElements) break;
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // This is the ABWICKLER block for particleInfo[1]. If the GESCHAEFTSFUEHRER
                    // run ended on an element with another name, that same element is tested here
                    // without moving the reader.
                    numParticlesDecoded = 0;
                    this.aBWICKLER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_AB_Gruendung_Typ>();
                    if (haveMoreElements)
                    {
                        // namesMatch compares the cursor with particleInfo[1]. On a mismatch,
                        // control falls through to the SACHWALTER block with the cursor unchanged.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FUN_Gruendung_Typ.particleInfo[1], namespaceURI, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_AB_Gruendung_Typ element = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_AB_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            element.decode(reader, xbContext, false, false);
                            this.aBWICKLER.Add(element);
                            numParticlesDecoded++;
                            haveMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                            if (!haveMoreElements) break;
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // This is the SACHWALTER block. For children GESCHAEFTSFUEHRER then
                    // SACHWALTER, the ABWICKLER list stays empty and this loop takes the
                    // SACHWALTER element.
                    numParticlesDecoded = 0;
                    this.sACHWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SW_Gruendung_Typ>();
                    if (haveMoreElements)
                    {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FUN_Gruendung_Typ.particleInfo[2], namespaceURI, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SW_Gruendung_Typ element = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SW_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            element.decode(reader, xbContext, false, false);
                            this.sACHWALTER.Add(element);
                            numParticlesDecoded++;
                            haveMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                            if (!haveMoreElements) break;
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // This is the BESONDERERVERWALTER block for particleInfo[3]. It reads a run of
                    // any length for as long as consecutive names keep matching.
                    numParticlesDecoded = 0;
                    this.bESONDERERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_BW_Gruendung_Typ>();
                    if (haveMoreElements)
                    {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FUN_Gruendung_Typ.particleInfo[3], namespaceURI, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_BW_Gruendung_Typ element = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_BW_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            element.decode(reader, xbContext, false, false);
                            this.bESONDERERVERWALTER.Add(element);
                            numParticlesDecoded++;
                            haveMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                            if (!haveMoreElements) break;
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // This is the EINSTWEILIGERVERWALTER block. Its list is assigned even when an
                    // earlier loop already reached the end tag, so once content was found no later
                    // role keeps its old value.
                    numParticlesDecoded = 0;
                    this.eINSTWEILIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EW_Gruendung_Typ>();
                    if (haveMoreElements)
                    {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FUN_Gruendung_Typ.particleInfo[4], namespaceURI, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EW_Gruendung_Typ element = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EW_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            element.decode(reader, xbContext, false, false);
                            this.eINSTWEILIGERVERWALTER.Add(element);
                            numParticlesDecoded++;
                            haveMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                            if (!haveMoreElements) break;
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // This is the VORLAEUFIGERVERWALTER block. Elements with this name are
                    // accepted only while no element of a later role has been read.
                    numParticlesDecoded = 0;
                    this.vORLAEUFIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_VW_Gruendung_Typ>();
                    if (haveMoreElements)
                    {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FUN_Gruendung_Typ.particleInfo[5], namespaceURI, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_VW_Gruendung_Typ element = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_VW_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            element.decode(reader, xbContext, false, false);
                            this.vORLAEUFIGERVERWALTER.Add(element);
                            numParticlesDecoded++;
                            haveMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                            if (!haveMoreElements) break;
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // This is the MASSEVERWALTER block for particleInfo[6]. Three MASSEVERWALTER
                    // children in a row give a list of three entries, and if nothing follows, the
                    // reader is left at the end tag.
                    numParticlesDecoded = 0;
                    this.mASSEVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_MW_Gruendung_Typ>();
                    if (haveMoreElements)
                    {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FUN_Gruendung_Typ.particleInfo[6], namespaceURI, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_MW_Gruendung_Typ element = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_MW_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            element.decode(reader, xbContext, false, false);
                            this.mASSEVERWALTER.Add(element);
                            numParticlesDecoded++;
                            haveMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                            if (!haveMoreElements) break;
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // This is the INSOLVENZVERWALTER block. The loop test uses the cursor read
                    // after the last entry of the previous role, or the first child if no earlier
                    // role matched.
                    numParticlesDecoded = 0;
                    this.iNSOLVENZVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_IW_Gruendung_Typ>();
                    if (haveMoreElements)
                    {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FUN_Gruendung_Typ.particleInfo[7], namespaceURI, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_IW_Gruendung_Typ element = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_IW_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            element.decode(reader, xbContext, false, false);
                            this.iNSOLVENZVERWALTER.Add(element);
                            numParticlesDecoded++;
                            haveMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                            if (!haveMoreElements) break;
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // This is the SANIERUNGSVERWALTER block for particleInfo[8], the ninth of
                    // nineteen. An element that this block and all later blocks fail to match ends
                    // as the leftover element that decode rejects.
                    numParticlesDecoded = 0;
                    this.sANIERUNGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SR_Gruendung_Typ>();
                    if (haveMoreElements)
                    {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FUN_Gruendung_Typ.particleInfo[8], namespaceURI, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SR_Gruendung_Typ element = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SR_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            element.decode(reader, xbContext, false, false);
                            this.sANIERUNGSVERWALTER.Add(element);
                            numParticlesDecoded++;
                            haveMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                            if (!haveMoreElements) break;
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // This is the TREUHAENDER block. If haveMoreElements is already false, only
                    // the empty list is assigned and the loop is skipped.
                    numParticlesDecoded = 0;
                    this.tREUHAENDER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_TR_Gruendung_Typ>();
                    if (haveMoreElements)
                    {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FUN_Gruendung_Typ.particleInfo[9], namespaceURI, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_TR_Gruendung_Typ element = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_TR_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            element.decode(reader, xbContext, false, false);
                            this.tREUHAENDER.Add(element);
                            numParticlesDecoded++;
                            haveMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                            if (!haveMoreElements) break;
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // This is the ZWANGSVERWALTER block for particleInfo[10]. A ZWANGSVERWALTER
                    // placed before a TREUHAENDER is read here, and decode then rejects the
                    // TREUHAENDER that is left over.
                    numParticlesDecoded = 0;
                    this.zWANGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_ZW_Gruendung_Typ>();
                    if (haveMoreElements)
                    {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FUN_Gruendung_Typ.particleInfo[10], namespaceURI, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_ZW_Gruendung_Typ element = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_ZW_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            element.decode(reader, xbContext, false, false);
                            this.zWANGSVERWALTER.Add(element);
                            numParticlesDecoded++;
                            haveMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                            if (!haveMoreElements) break;
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // This is the AUFSICHTSPERSON block for particleInfo[11]. Nested content
                    // inside each AUFSICHTSPERSON is handled by that entry's decode before the
                    // cursor moves on.
                    numParticlesDecoded = 0;
                    this.aUFSICHTSPERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_AU_Gruendung_Typ>();
                    if (haveMoreElements)
                    {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FUN_Gruendung_Typ.particleInfo[11], namespaceURI, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_AU_Gruendung_Typ element = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_AU_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            element.decode(reader, xbContext, false, false);
                            this.aUFSICHTSPERSON.Add(element);
                            numParticlesDecoded++;
                            haveMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                            if (!haveMoreElements) break;
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // This is the GERICHTLICHERERWACHSENERVERTRETER block for particleInfo[12]. It
                    // matches only the exact name held in that particle.
                    numParticlesDecoded = 0;
                    this.gERICHTLICHERERWACHSENERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EV_Gruendung_Typ>();
                    if (haveMoreElements)
                    {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FUN_Gruendung_Typ.particleInfo[12], namespaceURI, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EV_Gruendung_Typ element = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EV_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            element.decode(reader, xbContext, false, false);
                            this.gERICHTLICHERERWACHSENERVERTRETER.Add(element);
                            numParticlesDecoded++;
                            haveMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                            if (!haveMoreElements) break;
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // This is the REGIERUNGSKOMMISSAER block for particleInfo[13]. It takes over
                    // the cursor wherever the GERICHTLICHERERWACHSENERVERTRETER run stopped.
                    numParticlesDecoded = 0;
                    this.rEGIERUNGSKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_RK_Gruendung_Typ>();
                    if (haveMoreElements)
                    {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FUN_Gruendung_Typ.particleInfo[13], namespaceURI, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_RK_Gruendung_Typ element = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_RK_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            element.decode(reader, xbContext, false, false);
                            this.rEGIERUNGSKOMMISSAER.Add(element);
                            numParticlesDecoded++;
                            haveMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                            if (!haveMoreElements) break;
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // This is the KAMMERKOMMISSAER block for particleInfo[14]. A
                    // REGIERUNGSKOMMISSAER that appears after a KAMMERKOMMISSAER has no block left
                    // to read it.
                    numParticlesDecoded = 0;
                    this.kAMMERKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_KK_Gruendung_Typ>();
                    if (haveMoreElements)
                    {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FUN_Gruendung_Typ.particleInfo[14], namespaceURI, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_KK_Gruendung_Typ element = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_KK_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            element.decode(reader, xbContext, false, false);
                            this.kAMMERKOMMISSAER.Add(element);
                            numParticlesDecoded++;
                            haveMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                            if (!haveMoreElements) break;
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // This is the GESETZLICHERVERTRETER block for particleInfo[15]. For a child
                    // list made only of GESETZLICHERVERTRETER elements, all earlier blocks assign
                    // empty lists and this one reads every child.
                    numParticlesDecoded = 0;
                    this.gESETZLICHERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GV_Gruendung_Typ>();
                    if (haveMoreElements)
                    {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FUN_Gruendung_Typ.particleInfo[15], namespaceURI, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GV_Gruendung_Typ element = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GV_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            element.decode(reader, xbContext, false, false);
                            this.gESETZLICHERVERTRETER.Add(element);
                            numParticlesDecoded++;
                            haveMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                            if (!haveMoreElements) break;
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // This is the PROKURIST block for particleInfo[16], the third to last chance
                    // to match the cursor.
                    numParticlesDecoded = 0;
                    this.pROKURIST = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_PR_Gruendung_Typ>();
                    if (haveMoreElements)
                    {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FUN_Gruendung_Typ.particleInfo[16], namespaceURI, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_PR_Gruendung_Typ element = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_PR_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            element.decode(reader, xbContext, false, false);
                            this.pROKURIST.Add(element);
                            numParticlesDecoded++;
                            haveMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                            if (!haveMoreElements) break;
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // This is the GESELLSCHAFTER block for particleInfo[17]. The example from the
                    // loop comment ends here: the GESELLSCHAFTER read between two
                    // GESCHAEFTSFUEHRER children lands in this list.
                    numParticlesDecoded = 0;
                    this.gESELLSCHAFTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GS_Gruendung_Typ>();
                    if (haveMoreElements)
                    {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FUN_Gruendung_Typ.particleInfo[17], namespaceURI, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GS_Gruendung_Typ element = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GS_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            element.decode(reader, xbContext, false, false);
                            this.gESELLSCHAFTER.Add(element);
                            numParticlesDecoded++;
                            haveMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                            if (!haveMoreElements) break;
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // This is the AUFSICHTSRATSMITGLIED block for particleInfo[18], the last
                    // chance for the cursor to match. Whatever element the cursor names after this
                    // loop is left over.
                    numParticlesDecoded = 0;
                    this.aUFSICHTSRATSMITGLIED = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_AM_Gruendung_Typ>();
                    if (haveMoreElements)
                    {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)FUN_Gruendung_Typ.particleInfo[18], namespaceURI, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_AM_Gruendung_Typ element = new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_AM_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            element.decode(reader, xbContext, false, false);
                            this.aUFSICHTSRATSMITGLIED.Add(element);
                            numParticlesDecoded++;
                            haveMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);

                            if (!haveMoreElements) break;
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    // When the caller asked for the full content, an element left over after the
                    // last role is an error. This covers an unknown name, a role out of order, or
                    // a repeat after a later role. With decodeAllContent false, the element stays
                    // on the reader for the caller, and true is returned.
                    if (decodeAllContent && haveMoreElements)
                    {
                        // Reports the element the reader is on, which is the element the cursor
                        // last named. With decodeAllContent false, this line is never reached.
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                // The result is true only when an unconsumed child element remains. When
                // decodeAllContent is true, that case has already thrown, so the result is false.
                return haveMoreElements;
            }
            catch (System.Xml.XmlException xmle)
            {
                // XmlException from the reader is rethrown as XBException with the original as
                // inner exception. Callers need to handle only the runtime's exception type.
                throw new com.objsys.xbinder.runtime.XBException(xmle.ToString(), (System.Exception)xmle);
            }
        }

        /// <summary>
        /// Roles are written in the same fixed order that decodeContent expects. A null list and an
        /// empty list both produce no output, so the two cannot be told apart after a round trip.
        /// Entries within one role keep their list order.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            // Writes the GESCHAEFTSFUEHRER entries first. For a list of two, the output begins
            // with two GESCHAEFTSFUEHRER elements, and each one is closed before the next opens.
            if (gESCHAEFTSFUEHRER != null)
            {
                foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GF_Gruendung_Typ element in this.gESCHAEFTSFUEHRER)
                {
                    // Each entry is wrapped in its own role element. The entry's encode call
                    // writes only its attributes and content.
                    encoder.encodeStartElement("GESCHAEFTSFUEHRER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    // A null declared type passed to the child means no xsi:type is written for
                    // the child.
                    element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // ABWICKLER entries come next. Writing them before GESCHAEFTSFUEHRER would make decode
            // reject the GESCHAEFTSFUEHRER elements that followed.
            if (aBWICKLER != null)
            {
                foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_AB_Gruendung_Typ element in this.aBWICKLER)
                {
                    encoder.encodeStartElement("ABWICKLER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // SACHWALTER entries are written third, matching particleInfo[2].
            if (sACHWALTER != null)
            {
                foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SW_Gruendung_Typ element in this.sACHWALTER)
                {
                    encoder.encodeStartElement("SACHWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // BESONDERERVERWALTER entries come next. An empty list passes the null test, but its
            // loop writes nothing.
            if (bESONDERERVERWALTER != null)
            {
                foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_BW_Gruendung_Typ element in this.bESONDERERVERWALTER)
                {
                    encoder.encodeStartElement("BESONDERERVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // The namespace written here comes from _FdbAntragGmbH.NS_URI, while decode matches
            // against the literal in particleInfo. A round trip works only while both hold the
            // same namespace.
            if (eINSTWEILIGERVERWALTER != null)
            {
                foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EW_Gruendung_Typ element in this.eINSTWEILIGERVERWALTER)
                {
                    encoder.encodeStartElement("EINSTWEILIGERVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // VORLAEUFIGERVERWALTER entries are written sixth, after every EINSTWEILIGERVERWALTER
            // entry.
            if (vORLAEUFIGERVERWALTER != null)
            {
                foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_VW_Gruendung_Typ element in this.vORLAEUFIGERVERWALTER)
                {
                    encoder.encodeStartElement("VORLAEUFIGERVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // The prefix argument affects only how the name is written. decode matches by the
            // namespace and local name read from the reader.
            if (mASSEVERWALTER != null)
            {
                foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_MW_Gruendung_Typ element in this.mASSEVERWALTER)
                {
                    encoder.encodeStartElement("MASSEVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // INSOLVENZVERWALTER entries are written eighth. Each entry is encoded with a null
            // declared type and ignoreContent false.
            if (iNSOLVENZVERWALTER != null)
            {
                foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_IW_Gruendung_Typ element in this.iNSOLVENZVERWALTER)
                {
                    encoder.encodeStartElement("INSOLVENZVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // SANIERUNGSVERWALTER entries are written ninth, directly before TREUHAENDER.
            if (sANIERUNGSVERWALTER != null)
            {
                foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SR_Gruendung_Typ element in this.sANIERUNGSVERWALTER)
                {
                    encoder.encodeStartElement("SANIERUNGSVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // If an entry's encode throws, the TREUHAENDER start tag is already written and none
            // of the later content is.
            if (tREUHAENDER != null)
            {
                foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_TR_Gruendung_Typ element in this.tREUHAENDER)
                {
                    encoder.encodeStartElement("TREUHAENDER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // ZWANGSVERWALTER entries are written eleventh.
            if (zWANGSVERWALTER != null)
            {
                foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_ZW_Gruendung_Typ element in this.zWANGSVERWALTER)
                {
                    encoder.encodeStartElement("ZWANGSVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // AUFSICHTSPERSON entries are written twelfth.
            if (aUFSICHTSPERSON != null)
            {
                foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_AU_Gruendung_Typ element in this.aUFSICHTSPERSON)
                {
                    encoder.encodeStartElement("AUFSICHTSPERSON", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // This literal has to stay in step with particleInfo[12] for the written elements to
            // decode back into the same list.
            if (gERICHTLICHERERWACHSENERVERTRETER != null)
            {
                foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EV_Gruendung_Typ element in this.gERICHTLICHERERWACHSENERVERTRETER)
                {
                    encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // REGIERUNGSKOMMISSAER entries are written fourteenth, before every KAMMERKOMMISSAER
            // entry.
            if (rEGIERUNGSKOMMISSAER != null)
            {
                foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_RK_Gruendung_Typ element in this.rEGIERUNGSKOMMISSAER)
                {
                    encoder.encodeStartElement("REGIERUNGSKOMMISSAER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // KAMMERKOMMISSAER entries are written fifteenth.
            if (kAMMERKOMMISSAER != null)
            {
                foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_KK_Gruendung_Typ element in this.kAMMERKOMMISSAER)
                {
                    encoder.encodeStartElement("KAMMERKOMMISSAER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // GESETZLICHERVERTRETER entries are written sixteenth.
            if (gESETZLICHERVERTRETER != null)
            {
                foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GV_Gruendung_Typ element in this.gESETZLICHERVERTRETER)
                {
                    encoder.encodeStartElement("GESETZLICHERVERTRETER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // PROKURIST entries are written seventeenth.
            if (pROKURIST != null)
            {
                foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_PR_Gruendung_Typ element in this.pROKURIST)
                {
                    encoder.encodeStartElement("PROKURIST", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // GESELLSCHAFTER entries are written eighteenth, before the last role.
            if (gESELLSCHAFTER != null)
            {
                foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GS_Gruendung_Typ element in this.gESELLSCHAFTER)
                {
                    encoder.encodeStartElement("GESELLSCHAFTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // AUFSICHTSRATSMITGLIED entries close the content. Nothing is written after them, so
            // the caller's end tag follows.
            if (aUFSICHTSRATSMITGLIED != null)
            {
                foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_AM_Gruendung_Typ element in this.aUFSICHTSRATSMITGLIED)
                {
                    encoder.encodeStartElement("AUFSICHTSRATSMITGLIED", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Reads this element starting at its start tag. Order matters: namespaces are read, then
        /// the empty-element flag is captured before the reader moves onto attributes, then
        /// attributes, then content.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {
            // Runs while the reader is still on the start tag, before any move onto attributes.
            base.decodeNamespaces(reader);
            // This is captured while the reader still sits on the start tag. decodeContent relies
            // on it to avoid reading past a self-closing element.
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            // Visits every attribute of the start tag. When there are none, the body never runs.
            for (bool haveMoreAttributes = reader.MoveToFirstAttribute(); haveMoreAttributes; haveMoreAttributes = reader.MoveToNextAttribute())
            {
                string attrValue = reader.Value;
                string attrNS = reader.NamespaceURI;
                string attrName = reader.LocalName;
                string prefix = reader.Prefix;
                // Schema-instance attributes such as xsi:type and xsi:nil, and namespace
                // declarations, are skipped. The rest are passed to decodeAttr, which here accepts
                // none.
                if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    this.decodeAttr(attrName, attrNS, prefix, attrValue, null, xbContext);
                }
            }
            // Called with null flags, matching the null passed to decodeAttr, so this type tracks
            // no presence for individual attributes.
            validateAttrs(null);
            // A nilled element must have no content. The role lists are then left unchanged.
            if (isNilled)
            {
                // Fails if the nilled element has content. decodeContent is not called in this
                // case.
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // True here means decoding fails on any child element that no role accepts.
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Writes the attributes and content of this element. The caller writes the surrounding
        /// start and end tags.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            // Namespace declarations are written before xsi:type, the attributes and the content.
            base.encodeNamespaces(encoder);
            // An xsi:type is written only when the declared element type is given and differs from
            // this type. Derived or substituted usage stays readable that way.
            if (elemDeclType != null) {
                // A caller passing XSD_TYPE itself gets no xsi:type. Passing any other declared
                // type name writes an xsi:type that names this type.
                if (!XSD_TYPE.equals(elemDeclType)) {
                    encoder.encodeXsiType(XSD_TYPE);
                }
            }
            // Writes nothing for this type, but it sits between xsi:type and xsi:nil, so
            // attributes from a derived override land on the start tag before any content.
            this.encodeAttrs(encoder, xbContext);
            // With ignoreContent, the element is marked xsi:nil="true" and no role lists are
            // written, even if they hold entries.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }

            // Writes the nineteen role runs in order, and the caller then closes the element.
            encodeContent(encoder, xbContext);
        }
    }
}
