/*
 * Maps the FUN_Typ schema type to and from XML through the XBinder runtime, as seventeen typed
 * lists with one list per child element name, which callers fill or read. decode reads namespace
 * declarations and attributes, then hands the children to decodeContent. decodeContent walks the
 * children with one loop per entry of particleInfo and appends each decoded item to the matching
 * list. encode writes namespaces, an optional xsi:type and then either xsi:nil or encodeContent,
 * which writes each non-null list in that same order. The lists are the only per-instance state.
 * Their getters create them on demand, and decodeContent replaces every list at once whenever the
 * element has child elements.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;


namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragEU 
{
    
    /// <summary>
    /// Binding for the schema type FUN_Typ: seventeen repeating child elements, each holding one
    /// kind of office holder, read and written in one fixed sequence. Every list is independent, so
    /// any of them may hold zero or many entries.
    /// </summary>
    public class FUN_Typ : XBComplexType 
    {
        /// <summary>
        /// Qualified name of this schema type. encode compares it with the declared element type to
        /// decide whether an xsi:type attribute must be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FUN_Typ");
        /// <summary>
        /// Expected child element names, in schema order. decodeContent addresses them by index 0
        /// to 16, so this order, the decode loops and the encodeContent blocks must stay aligned.
        /// Reordering one without the others makes valid input stop matching.
        /// </summary>
        protected static Object[] particleInfo = 
        {new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "BESONDERERVERWALTER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "GERICHTLICHERERWACHSENERVERTRETER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "EINSTWEILIGERVERWALTER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "GESETZLICHERVERTRETER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "INHABER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "INSOLVENZVERWALTER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "KAMMERKOMMISSAER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "MASSEVERWALTER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "PAECHTER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "PROKURIST"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "REGIERUNGSKOMMISSAER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "SANIERUNGSVERWALTER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "SACHWALTER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "TREUHAENDER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "VERTRETERDESRUHENDENNACHLASSES"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "VORLAEUFIGERVERWALTER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "ZWANGSVERWALTER")
            };
        
        /// <summary>
        /// Set by decode before decodeContent runs. When true, the reader is on a self-closing
        /// element, and decodeContent must not try to move to child content.
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        /// Backing list for particleInfo index 0, the first kind read and the first written. Null
        /// means unset. On a new instance it stays null until a getter, the property or a decode
        /// that finds child elements creates it.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_BW_Typ> bESONDERERVERWALTER;
        /// <summary>
        /// Creates the list on first call, so calling this getter makes isSetBESONDERERVERWALTER
        /// return true even if nothing is added. An empty list encodes as no elements.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_BW_Typ> getBESONDERERVERWALTER()
        {
            // This null check is the only place the getter allocates. Once a list is stored, every
            // later call returns that same instance, so items added through one reference are
            // visible through all others.
            if (bESONDERERVERWALTER == null) {
                bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_BW_Typ>();
            }
            // Returns the field itself, not a copy. Add, Remove or Clear on the result therefore
            // change directly what encodeContent writes.
            return bESONDERERVERWALTER;
        }
        /// <summary>
        /// True once the list exists, whether it was created by a getter or by decoding. After any
        /// non-nil decode it is true even when the input had no such element.
        /// </summary>
        public Boolean isSetBESONDERERVERWALTER() {
            // Tests for null only, not for Count. For example, after
            // getBESONDERERVERWALTER().Clear() this still returns true, while encodeContent writes
            // no BESONDERERVERWALTER element at all.
            return (bESONDERERVERWALTER != null);
        }
        /// <summary>
        /// Setting the list to null makes encodeContent skip this element. The next getter call
        /// creates a new empty list.
        /// </summary>
        public void unsetBESONDERERVERWALTER() {
            // A reference a caller kept to the old list still works but is detached. Items added
            // to it afterwards are not encoded, because encodeContent reads only the field.
            bESONDERERVERWALTER = null;
        }
        /// <summary>
        /// Same lazy creation as getBESONDERERVERWALTER. Both return the same list instance.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_BW_Typ> BESONDERERVERWALTER 
        {
            // The property has no setter, so a whole list cannot be assigned. Callers change the
            // contents of the returned list, or call unsetBESONDERERVERWALTER first and then start
            // from a new empty one.
            get
            {
                // Reading the property only to check Count still creates the list. Code that
                // merely inspects it turns isSetBESONDERERVERWALTER from false to true.
                if (bESONDERERVERWALTER == null) {
                    bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_BW_Typ>();
                }
                return bESONDERERVERWALTER;
            }
        }
        
        
        /// <summary>
        /// Backing list for particleInfo index 1. Its items are encoded directly after all
        /// BESONDERERVERWALTER items and before any EINSTWEILIGERVERWALTER item, whatever order
        /// callers filled the lists in.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EV_Typ> gERICHTLICHERERWACHSENERVERTRETER;
        /// <summary>
        /// Same lazy-creation rule as getBESONDERERVERWALTER: the call alone makes the list count
        /// as set.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EV_Typ> getGERICHTLICHERERWACHSENERVERTRETER()
        {
            // Allocates only when the field is null. A list left behind by an earlier decode is
            // returned as it is, with its decoded items still in it.
            if (gERICHTLICHERERWACHSENERVERTRETER == null) {
                gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EV_Typ>();
            }
            return gERICHTLICHERERWACHSENERVERTRETER;
        }
        /// <summary>
        /// True after any getter call or non-nil decode, even for an empty list.
        /// </summary>
        public Boolean isSetGERICHTLICHERERWACHSENERVERTRETER() {
            // Example: on a new instance this returns false. After one read of the
            // GERICHTLICHERERWACHSENERVERTRETER property it returns true while the list still
            // holds zero items.
            return (gERICHTLICHERERWACHSENERVERTRETER != null);
        }
        /// <summary>
        /// A null list is skipped entirely on encode.
        /// </summary>
        public void unsetGERICHTLICHERERWACHSENERVERTRETER() {
            // The unset only lasts until the next decode with child elements, which assigns a new
            // list to this field again.
            gERICHTLICHERERWACHSENERVERTRETER = null;
        }
        /// <summary>
        /// Exposes the same field as getGERICHTLICHERERWACHSENERVERTRETER. Both paths create the
        /// list the same way, so mixing them never produces two lists.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EV_Typ> GERICHTLICHERERWACHSENERVERTRETER 
        {
            get
            {
                if (gERICHTLICHERERWACHSENERVERTRETER == null) {
                    gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EV_Typ>();
                }
                return gERICHTLICHERERWACHSENERVERTRETER;
            }
        }
        
        
        /// <summary>
        /// Backing list for particleInfo index 2. Decoding fills it only from
        /// EINSTWEILIGERVERWALTER elements that come after every GERICHTLICHERERWACHSENERVERTRETER
        /// element in the input.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EW_Typ> eINSTWEILIGERVERWALTER;
        /// <summary>
        /// Lazy creation: the call alone makes isSetEINSTWEILIGERVERWALTER true.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EW_Typ> getEINSTWEILIGERVERWALTER()
        {
            if (eINSTWEILIGERVERWALTER == null) {
                eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EW_Typ>();
            }
            // The returned list is the one encodeContent iterates, so changes made to it before
            // encode are written out.
            return eINSTWEILIGERVERWALTER;
        }
        public Boolean isSetEINSTWEILIGERVERWALTER() {
            // Stays false after a decode of a self-closing or childless element when no getter was
            // called first, because decodeContent then assigns no lists.
            return (eINSTWEILIGERVERWALTER != null);
        }
        public void unsetEINSTWEILIGERVERWALTER() {
            // After this call, encodeContent writes no EINSTWEILIGERVERWALTER element even if
            // other code still holds the old list.
            eINSTWEILIGERVERWALTER = null;
        }
        /// <summary>
        /// Has no setter. The list's contents are managed only through the returned reference.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EW_Typ> EINSTWEILIGERVERWALTER 
        {
            get
            {
                if (eINSTWEILIGERVERWALTER == null) {
                    eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EW_Typ>();
                }
                return eINSTWEILIGERVERWALTER;
            }
        }
        
        
        /// <summary>
        /// Backing list for particleInfo index 3, filled only from GESETZLICHERVERTRETER elements.
        /// The schema element name and this field's name differ only in the case of the first
        /// letter.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GV_Typ> gESETZLICHERVERTRETER;
        /// <summary>
        /// Lazy creation: the call alone makes isSetGESETZLICHERVERTRETER true.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GV_Typ> getGESETZLICHERVERTRETER()
        {
            if (gESETZLICHERVERTRETER == null) {
                gESETZLICHERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GV_Typ>();
            }
            // Same instance on every call until unsetGESETZLICHERVERTRETER or a decode with child
            // elements replaces the field.
            return gESETZLICHERVERTRETER;
        }
        public Boolean isSetGESETZLICHERVERTRETER() {
            // Only a null field counts as unset. An empty list and a filled list both give true.
            return (gESETZLICHERVERTRETER != null);
        }
        public void unsetGESETZLICHERVERTRETER() {
            // Drops the reference only. Items already decoded into the old list stay reachable
            // through any reference kept elsewhere.
            gESETZLICHERVERTRETER = null;
        }
        /// <summary>
        /// Read-only property over the same field. Assigning a list is not possible from outside
        /// except through decode.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GV_Typ> GESETZLICHERVERTRETER 
        {
            get
            {
                if (gESETZLICHERVERTRETER == null) {
                    gESETZLICHERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GV_Typ>();
                }
                return gESETZLICHERVERTRETER;
            }
        }
        
        
        /// <summary>
        /// Backing list for particleInfo index 4. Its items are written after every
        /// GESETZLICHERVERTRETER item and before any INSOLVENZVERWALTER item.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IN_Typ> iNHABER;
        /// <summary>
        /// Lazy creation: the call alone makes isSetINHABER true.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IN_Typ> getINHABER()
        {
            if (iNHABER == null) {
                iNHABER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IN_Typ>();
            }
            // Hands out the live list. Entries added here are encoded in the order they were
            // added.
            return iNHABER;
        }
        public Boolean isSetINHABER() {
            // No check on Count. A list emptied by a caller still reports as set but encodes to
            // nothing.
            return (iNHABER != null);
        }
        public void unsetINHABER() {
            // Makes encodeContent skip INHABER entirely, which gives the same output as an empty
            // list.
            iNHABER = null;
        }
        /// <summary>
        /// Same lazy field as getINHABER, so a read here and a call there return one list.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IN_Typ> INHABER 
        {
            get
            {
                if (iNHABER == null) {
                    iNHABER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IN_Typ>();
                }
                return iNHABER;
            }
        }
        
        
        /// <summary>
        /// Backing list for particleInfo index 5, read in the loop right after the INHABER loop.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IW_Typ> iNSOLVENZVERWALTER;
        /// <summary>
        /// Lazy creation: the call alone makes isSetINSOLVENZVERWALTER true.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IW_Typ> getINSOLVENZVERWALTER()
        {
            if (iNSOLVENZVERWALTER == null) {
                iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IW_Typ>();
            }
            // Returns the stored list. After a decode it contains the INSOLVENZVERWALTER items in
            // document order.
            return iNSOLVENZVERWALTER;
        }
        public Boolean isSetINSOLVENZVERWALTER() {
            // A true result says nothing about whether the input contained INSOLVENZVERWALTER. Any
            // decode with child elements makes it true.
            return (iNSOLVENZVERWALTER != null);
        }
        public void unsetINSOLVENZVERWALTER() {
            // The next getter or property read creates a fresh empty list, not the old one.
            iNSOLVENZVERWALTER = null;
        }
        /// <summary>
        /// No setter exists, so items are replaced by changing the returned list itself.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IW_Typ> INSOLVENZVERWALTER 
        {
            get
            {
                if (iNSOLVENZVERWALTER == null) {
                    iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IW_Typ>();
                }
                return iNSOLVENZVERWALTER;
            }
        }
        
        
        /// <summary>
        /// Backing list for particleInfo index 6. Its position in the sequence is between
        /// INSOLVENZVERWALTER and MASSEVERWALTER on both decode and encode.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KK_Typ> kAMMERKOMMISSAER;
        /// <summary>
        /// Lazy creation: the call alone makes isSetKAMMERKOMMISSAER true.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KK_Typ> getKAMMERKOMMISSAER()
        {
            if (kAMMERKOMMISSAER == null) {
                kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KK_Typ>();
            }
            // The same list is returned on every call, so a second call never discards items added
            // through the first.
            return kAMMERKOMMISSAER;
        }
        public Boolean isSetKAMMERKOMMISSAER() {
            // True on a new instance only after a getter or property read. A decode that finds
            // child elements also makes it true.
            return (kAMMERKOMMISSAER != null);
        }
        public void unsetKAMMERKOMMISSAER() {
            // Only clears the reference. The items themselves are left as they are.
            kAMMERKOMMISSAER = null;
        }
        /// <summary>
        /// Lazily creates the list exactly as getKAMMERKOMMISSAER does.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KK_Typ> KAMMERKOMMISSAER 
        {
            get
            {
                if (kAMMERKOMMISSAER == null) {
                    kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KK_Typ>();
                }
                return kAMMERKOMMISSAER;
            }
        }
        
        
        /// <summary>
        /// Backing list for particleInfo index 7, filled only while the reader sits on consecutive
        /// MASSEVERWALTER elements.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_MW_Typ> mASSEVERWALTER;
        /// <summary>
        /// Lazy creation: the call alone makes isSetMASSEVERWALTER true.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_MW_Typ> getMASSEVERWALTER()
        {
            if (mASSEVERWALTER == null) {
                mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_MW_Typ>();
            }
            // Returns the live list. Clearing it is enough to make encode write no MASSEVERWALTER
            // element.
            return mASSEVERWALTER;
        }
        public Boolean isSetMASSEVERWALTER() {
            // Reports only whether the field is non-null.
            return (mASSEVERWALTER != null);
        }
        public void unsetMASSEVERWALTER() {
            // Encoding then skips MASSEVERWALTER, and the next access allocates a new list.
            mASSEVERWALTER = null;
        }
        /// <summary>
        /// No setter. Use the returned list or unsetMASSEVERWALTER to change what is encoded.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_MW_Typ> MASSEVERWALTER 
        {
            get
            {
                if (mASSEVERWALTER == null) {
                    mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_MW_Typ>();
                }
                return mASSEVERWALTER;
            }
        }
        
        
        /// <summary>
        /// Backing list for particleInfo index 8. Its elements sit between MASSEVERWALTER and
        /// PROKURIST in both directions.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PA_Typ> pAECHTER;
        /// <summary>
        /// Lazy creation: the call alone makes isSetPAECHTER true.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PA_Typ> getPAECHTER()
        {
            if (pAECHTER == null) {
                pAECHTER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PA_Typ>();
            }
            // Hands back the stored list, which decoding may have filled.
            return pAECHTER;
        }
        public Boolean isSetPAECHTER() {
            // An empty list created by a getter still counts as set.
            return (pAECHTER != null);
        }
        public void unsetPAECHTER() {
            // The field becomes null, so encodeContent's null test skips this block.
            pAECHTER = null;
        }
        /// <summary>
        /// Property form of getPAECHTER, with the same lazy creation and no setter.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PA_Typ> PAECHTER 
        {
            get
            {
                if (pAECHTER == null) {
                    pAECHTER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PA_Typ>();
                }
                return pAECHTER;
            }
        }
        
        
        /// <summary>
        /// Backing list for particleInfo index 9. Each item becomes one PROKURIST element on
        /// encode, in list order.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PR_Typ> pROKURIST;
        /// <summary>
        /// Lazy creation: the call alone makes isSetPROKURIST true.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PR_Typ> getPROKURIST()
        {
            if (pROKURIST == null) {
                pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PR_Typ>();
            }
            // Returns the field itself, so list edits take effect without any further call.
            return pROKURIST;
        }
        public Boolean isSetPROKURIST() {
            // Tests for null only. A decode that finds child elements always leaves this true.
            return (pROKURIST != null);
        }
        public void unsetPROKURIST() {
            // After unset, a decode with child elements or any access recreates the list.
            pROKURIST = null;
        }
        /// <summary>
        /// Reading the property creates the list as a side effect, just as the getter does.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PR_Typ> PROKURIST 
        {
            get
            {
                if (pROKURIST == null) {
                    pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PR_Typ>();
                }
                return pROKURIST;
            }
        }
        
        
        /// <summary>
        /// Backing list for particleInfo index 10, filled from REGIERUNGSKOMMISSAER elements that
        /// follow any PROKURIST elements.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_RK_Typ> rEGIERUNGSKOMMISSAER;
        /// <summary>
        /// Lazy creation: the call alone makes isSetREGIERUNGSKOMMISSAER true.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_RK_Typ> getREGIERUNGSKOMMISSAER()
        {
            if (rEGIERUNGSKOMMISSAER == null) {
                rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_RK_Typ>();
            }
            // The same list instance is returned until the field is unset or replaced by decode.
            return rEGIERUNGSKOMMISSAER;
        }
        public Boolean isSetREGIERUNGSKOMMISSAER() {
            // Only null counts as unset.
            return (rEGIERUNGSKOMMISSAER != null);
        }
        public void unsetREGIERUNGSKOMMISSAER() {
            // Only clears the reference, so items held elsewhere are not affected.
            rEGIERUNGSKOMMISSAER = null;
        }
        /// <summary>
        /// No setter. The returned list is the only way to change its contents.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_RK_Typ> REGIERUNGSKOMMISSAER 
        {
            get
            {
                if (rEGIERUNGSKOMMISSAER == null) {
                    rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_RK_Typ>();
                }
                return rEGIERUNGSKOMMISSAER;
            }
        }
        
        
        /// <summary>
        /// Backing list for particleInfo index 11. It comes before SACHWALTER at index 12 even
        /// though the names are not in alphabetical order, so the sequence must follow
        /// particleInfo, not a sorted order.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SR_Typ> sANIERUNGSVERWALTER;
        /// <summary>
        /// Lazy creation: the call alone makes isSetSANIERUNGSVERWALTER true.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SR_Typ> getSANIERUNGSVERWALTER()
        {
            if (sANIERUNGSVERWALTER == null) {
                sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SR_Typ>();
            }
            // Returns the live list read by encodeContent.
            return sANIERUNGSVERWALTER;
        }
        public Boolean isSetSANIERUNGSVERWALTER() {
            // True as soon as the list exists, regardless of its size.
            return (sANIERUNGSVERWALTER != null);
        }
        public void unsetSANIERUNGSVERWALTER() {
            // Makes encodeContent skip this element kind.
            sANIERUNGSVERWALTER = null;
        }
        /// <summary>
        /// Same field and lazy creation as getSANIERUNGSVERWALTER.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SR_Typ> SANIERUNGSVERWALTER 
        {
            get
            {
                if (sANIERUNGSVERWALTER == null) {
                    sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SR_Typ>();
                }
                return sANIERUNGSVERWALTER;
            }
        }
        
        
        /// <summary>
        /// Backing list for particleInfo index 12. Its elements are read and written after
        /// SANIERUNGSVERWALTER and before TREUHAENDER.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SW_Typ> sACHWALTER;
        /// <summary>
        /// Lazy creation: the call alone makes isSetSACHWALTER true.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SW_Typ> getSACHWALTER()
        {
            if (sACHWALTER == null) {
                sACHWALTER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SW_Typ>();
            }
            // Hands out the stored list. Nothing is copied.
            return sACHWALTER;
        }
        public Boolean isSetSACHWALTER() {
            // An empty list still reports as set.
            return (sACHWALTER != null);
        }
        public void unsetSACHWALTER() {
            // Sets the field to null. Any later access builds a new empty list.
            sACHWALTER = null;
        }
        /// <summary>
        /// No setter is provided, so the list is changed through the returned reference.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SW_Typ> SACHWALTER 
        {
            get
            {
                if (sACHWALTER == null) {
                    sACHWALTER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SW_Typ>();
                }
                return sACHWALTER;
            }
        }
        
        
        /// <summary>
        /// Backing list for particleInfo index 13, filled only from consecutive TREUHAENDER
        /// elements.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_TR_Typ> tREUHAENDER;
        /// <summary>
        /// Lazy creation: the call alone makes isSetTREUHAENDER true.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_TR_Typ> getTREUHAENDER()
        {
            if (tREUHAENDER == null) {
                tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_TR_Typ>();
            }
            // Returns the list that decode filled or that an earlier call created.
            return tREUHAENDER;
        }
        public Boolean isSetTREUHAENDER() {
            // Tests for null only, not for content.
            return (tREUHAENDER != null);
        }
        public void unsetTREUHAENDER() {
            // Encoding skips TREUHAENDER until a list is created again.
            tREUHAENDER = null;
        }
        /// <summary>
        /// Read-only property backed by the same lazily created field.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_TR_Typ> TREUHAENDER 
        {
            get
            {
                if (tREUHAENDER == null) {
                    tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_TR_Typ>();
                }
                return tREUHAENDER;
            }
        }
        
        
        /// <summary>
        /// Backing list for particleInfo index 14. Its items are written just before
        /// VORLAEUFIGERVERWALTER.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VN_Typ> vERTRETERDESRUHENDENNACHLASSES;
        /// <summary>
        /// Lazy creation: the call alone makes isSetVERTRETERDESRUHENDENNACHLASSES true.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VN_Typ> getVERTRETERDESRUHENDENNACHLASSES()
        {
            if (vERTRETERDESRUHENDENNACHLASSES == null) {
                vERTRETERDESRUHENDENNACHLASSES = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VN_Typ>();
            }
            // Returns the live list, so additions show up on the next encode.
            return vERTRETERDESRUHENDENNACHLASSES;
        }
        public Boolean isSetVERTRETERDESRUHENDENNACHLASSES() {
            // True once any list exists, even an empty one.
            return (vERTRETERDESRUHENDENNACHLASSES != null);
        }
        public void unsetVERTRETERDESRUHENDENNACHLASSES() {
            // Clears the reference. The next access creates a new list.
            vERTRETERDESRUHENDENNACHLASSES = null;
        }
        /// <summary>
        /// Same lazy creation as the getter. There is no setter.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VN_Typ> VERTRETERDESRUHENDENNACHLASSES 
        {
            get
            {
                if (vERTRETERDESRUHENDENNACHLASSES == null) {
                    vERTRETERDESRUHENDENNACHLASSES = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VN_Typ>();
                }
                return vERTRETERDESRUHENDENNACHLASSES;
            }
        }
        
        
        /// <summary>
        /// Backing list for particleInfo index 15, the next-to-last kind in the sequence.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VW_Typ> vORLAEUFIGERVERWALTER;
        /// <summary>
        /// Lazy creation: the call alone makes isSetVORLAEUFIGERVERWALTER true.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VW_Typ> getVORLAEUFIGERVERWALTER()
        {
            if (vORLAEUFIGERVERWALTER == null) {
                vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VW_Typ>();
            }
            // Returns the same instance on repeated calls.
            return vORLAEUFIGERVERWALTER;
        }
        public Boolean isSetVORLAEUFIGERVERWALTER() {
            // Only a null field counts as unset.
            return (vORLAEUFIGERVERWALTER != null);
        }
        public void unsetVORLAEUFIGERVERWALTER() {
            // After this call, encodeContent writes no VORLAEUFIGERVERWALTER element.
            vORLAEUFIGERVERWALTER = null;
        }
        /// <summary>
        /// Property form of the getter, with no setter.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VW_Typ> VORLAEUFIGERVERWALTER 
        {
            get
            {
                if (vORLAEUFIGERVERWALTER == null) {
                    vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VW_Typ>();
                }
                return vORLAEUFIGERVERWALTER;
            }
        }
        
        
        /// <summary>
        /// Backing list for particleInfo index 16, the last kind. After its loop, any child element
        /// still unread makes decode fail.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_ZW_Typ> zWANGSVERWALTER;
        /// <summary>
        /// Lazy creation: the call alone makes isSetZWANGSVERWALTER true.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_ZW_Typ> getZWANGSVERWALTER()
        {
            if (zWANGSVERWALTER == null) {
                zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_ZW_Typ>();
            }
            // Returns the stored list, which encodeContent writes last.
            return zWANGSVERWALTER;
        }
        public Boolean isSetZWANGSVERWALTER() {
            // True for any non-null list, including an empty one.
            return (zWANGSVERWALTER != null);
        }
        public void unsetZWANGSVERWALTER() {
            // Sets the field to null so the final encode block is skipped.
            zWANGSVERWALTER = null;
        }
        /// <summary>
        /// Same field as getZWANGSVERWALTER, created on first read.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_ZW_Typ> ZWANGSVERWALTER 
        {
            get
            {
                if (zWANGSVERWALTER == null) {
                    zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_ZW_Typ>();
                }
                return zWANGSVERWALTER;
            }
        }
        
    
        /// <summary>
        /// This type declares no attributes, so there is nothing to check. It stays virtual so a
        /// derived type can add checks.
        /// </summary>
        protected virtual void validateAttrs(Boolean[] _attrPresenceFlags)
        {
        }
    
        /// <summary>
        /// Every attribute name falls to default and returns false, so decode ignores every
        /// non-xsi, non-xmlns attribute it passes in.
        /// </summary>
        protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text, Boolean[] _attrPresenceFlags, XBContext xbContext)
        {
            // No case labels exist, so every name, whatever its namespace, reaches default.
            switch (name) {
                default:
                    // A false result is ignored by decode, so unknown attributes are neither
                    // stored nor rejected.
                    return false;
            }
        }
        
    
        /// <summary>
        /// No attributes to write for this type.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
    
        }
    
    
        /// <summary>
        /// Reads the child elements in schema order, one loop per particleInfo index. Each loop
        /// consumes consecutive matching elements, then falls through to the next kind. An element
        /// that appears after a later kind has started is not taken back by an earlier loop.
        /// Returns whether unread child content remains.
        /// </summary>
        protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent)
        {
            // The try block covers positioning and every item decode, so XmlException raised
            // anywhere inside is converted below.
            try {
                Boolean moreChildren;
                // For a self-closing element, all lists stay as they were before this call,
                // because the list resets below run only when there are children.
                if (elementEmpty) {
                    // A self-closing element has no child nodes to move to, so the reader is not
                    // advanced at all.
                    moreChildren = false;
                } else {
                    // Positions the reader on the first child element. It returns false when the
                    // parent ends with no child elements.
                    moreChildren = XMLStreamHelper.moveToContentElement(reader);
                }
                // When this branch is skipped, no list is touched: a new object keeps all
                // seventeen fields null, so the isSet methods return false, while a reused object
                // keeps its earlier lists. The method then returns false.
                if (moreChildren) {
                    // The current child's name is captured here once and refreshed after every
                    // item, so each while condition compares against the element the reader is on
                    // now.
                    String localName = null;
                    String namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    int bESONDERERVERWALTER_occurs = 0;
                    // Every list is replaced with a fresh one, even if no matching element
                    // follows. A decode therefore discards earlier contents and leaves all
                    // seventeen lists non-null.
                    bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_BW_Typ>();
                    // The name is compared with index 0 of particleInfo. Changing that array's
                    // order changes which element this loop accepts.
                    while ((moreChildren && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))) {
                        // A new item object is created for each occurrence, so list entries never
                        // share state.
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_BW_Typ bESONDERERVERWALTER_item = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_BW_Typ();
                        // Takes any xsi:schemaLocation attributes on the child before the child
                        // decodes itself.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // The item reads its own element, including its attributes and children.
                        // Passing false for isNilled and hasDefault means this method never marks
                        // the item as nil or defaulted.
                        bESONDERERVERWALTER_item.decode(reader, xbContext, false, false);
                        // Items are appended in document order, so index 0 of the list is the
                        // first BESONDERERVERWALTER element in the input.
                        bESONDERERVERWALTER.Add(bESONDERERVERWALTER_item);
                        bESONDERERVERWALTER_occurs ++;
                        // Advances past the decoded child and refreshes the name for the next
                        // comparison. The following loops rely on localName and namespaceURI being
                        // current.
                        moreChildren = XMLStreamHelper.moveToContentElement(reader);
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                        // At the end of the children, all later loops see moreChildren false.
                        // Their lists are still created empty.
                        if (moreChildren == false) {
                            // This break ends the loop at once. The while condition would also
                            // fail on the next test, since moreChildren is false.
                            break;
                        }
                    }
                    int gERICHTLICHERERWACHSENERVERTRETER_occurs = 0;
                    // Reset to an empty list whether or not this element occurs. The same applies
                    // to each list below.
                    gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EV_Typ>();
                    // Index 1 must stay the GERICHTLICHERERWACHSENERVERTRETER name for this loop
                    // to match.
                    while ((moreChildren && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))) {
                        // Each GERICHTLICHERERWACHSENERVERTRETER element gets its own new item,
                        // decoded and appended in input order.
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EV_Typ gERICHTLICHERERWACHSENERVERTRETER_item = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EV_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // Decoding the item consumes its whole element, so the next move starts
                        // after that element's end.
                        gERICHTLICHERERWACHSENERVERTRETER_item.decode(reader, xbContext, false, false);
                        gERICHTLICHERERWACHSENERVERTRETER.Add(gERICHTLICHERERWACHSENERVERTRETER_item);
                        gERICHTLICHERERWACHSENERVERTRETER_occurs ++;
                        // Skips to the next sibling element, or returns false once the parent's
                        // end is reached.
                        moreChildren = XMLStreamHelper.moveToContentElement(reader);
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                        // Stopping here leaves localName and namespaceURI as read after the last
                        // move. Later loops do not look at them, because moreChildren is false.
                        if (moreChildren == false) {
                            break;
                        }
                    }
                    // Example: the children EINSTWEILIGERVERWALTER, EINSTWEILIGERVERWALTER,
                    // INHABER give two items in this loop. The loop stops on INHABER, loop 3 does
                    // not match it, and loop 4 takes it.
                    int eINSTWEILIGERVERWALTER_occurs = 0;
                    eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EW_Typ>();
                    // Index 2 of particleInfo. If the reader sits on any other name, the body
                    // never runs and the list stays empty but non-null.
                    while ((moreChildren && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName))) {
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EW_Typ eINSTWEILIGERVERWALTER_item = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // Each EINSTWEILIGERVERWALTER item decodes its own element before the
                        // reader moves on.
                        eINSTWEILIGERVERWALTER_item.decode(reader, xbContext, false, false);
                        eINSTWEILIGERVERWALTER.Add(eINSTWEILIGERVERWALTER_item);
                        eINSTWEILIGERVERWALTER_occurs ++;
                        moreChildren = XMLStreamHelper.moveToContentElement(reader);
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                        if (moreChildren == false) {
                            break;
                        }
                    }
                    // The GESETZLICHERVERTRETER list is reset even when an earlier loop has
                    // already reached the end of the children.
                    int gESETZLICHERVERTRETER_occurs = 0;
                    gESETZLICHERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GV_Typ>();
                    // Index 3. A missing GESETZLICHERVERTRETER is not an error, because this loop
                    // simply matches zero times.
                    while ((moreChildren && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], namespaceURI, localName))) {
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GV_Typ gESETZLICHERVERTRETER_item = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GV_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // Decoded as not nil and without default, like every other item in this
                        // method.
                        gESETZLICHERVERTRETER_item.decode(reader, xbContext, false, false);
                        gESETZLICHERVERTRETER.Add(gESETZLICHERVERTRETER_item);
                        gESETZLICHERVERTRETER_occurs ++;
                        moreChildren = XMLStreamHelper.moveToContentElement(reader);
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                        if (moreChildren == false) {
                            break;
                        }
                    }
                    // Example of the single pass: with the input INHABER, PROKURIST, INHABER, this
                    // loop takes the first INHABER, loops 5 to 8 pass over, loop 9 takes
                    // PROKURIST, and the second INHABER is still unread after loop 16, so the
                    // check below throws.
                    int iNHABER_occurs = 0;
                    iNHABER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IN_Typ>();
                    // Index 4. It only accepts INHABER elements that come after every element
                    // accepted by loops 0 to 3.
                    while ((moreChildren && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], namespaceURI, localName))) {
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IN_Typ iNHABER_item = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IN_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        iNHABER_item.decode(reader, xbContext, false, false);
                        // Appended in the order met, so INHABER items keep their input order.
                        iNHABER.Add(iNHABER_item);
                        iNHABER_occurs ++;
                        moreChildren = XMLStreamHelper.moveToContentElement(reader);
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                        if (moreChildren == false) {
                            break;
                        }
                    }
                    // The INSOLVENZVERWALTER list is replaced before matching, so items from an
                    // earlier decode of this object are gone.
                    int iNSOLVENZVERWALTER_occurs = 0;
                    iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IW_Typ>();
                    // Index 5. The name and namespace are both compared, so an INSOLVENZVERWALTER
                    // in another namespace is not matched.
                    while ((moreChildren && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], namespaceURI, localName))) {
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IW_Typ iNSOLVENZVERWALTER_item = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        iNSOLVENZVERWALTER_item.decode(reader, xbContext, false, false);
                        // Only items that decoded without an exception are added, because a throw
                        // from decode skips this line.
                        iNSOLVENZVERWALTER.Add(iNSOLVENZVERWALTER_item);
                        iNSOLVENZVERWALTER_occurs ++;
                        moreChildren = XMLStreamHelper.moveToContentElement(reader);
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                        if (moreChildren == false) {
                            break;
                        }
                    }
                    // The KAMMERKOMMISSAER list is reset here whether or not the element is
                    // present.
                    int kAMMERKOMMISSAER_occurs = 0;
                    kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KK_Typ>();
                    // Index 6. Any number of consecutive KAMMERKOMMISSAER elements is accepted,
                    // since no upper count is checked.
                    while ((moreChildren && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], namespaceURI, localName))) {
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KK_Typ kAMMERKOMMISSAER_item = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KK_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // The item reads its element. Any failure inside propagates out of this
                        // method.
                        kAMMERKOMMISSAER_item.decode(reader, xbContext, false, false);
                        kAMMERKOMMISSAER.Add(kAMMERKOMMISSAER_item);
                        kAMMERKOMMISSAER_occurs ++;
                        moreChildren = XMLStreamHelper.moveToContentElement(reader);
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                        if (moreChildren == false) {
                            break;
                        }
                    }
                    // The MASSEVERWALTER list is reset to empty before matching.
                    int mASSEVERWALTER_occurs = 0;
                    mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_MW_Typ>();
                    // Index 7. The particleInfo entry is cast to XBQualifiedName, so an entry of
                    // any other type would throw InvalidCastException here.
                    while ((moreChildren && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], namespaceURI, localName))) {
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_MW_Typ mASSEVERWALTER_item = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_MW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        mASSEVERWALTER_item.decode(reader, xbContext, false, false);
                        mASSEVERWALTER.Add(mASSEVERWALTER_item);
                        mASSEVERWALTER_occurs ++;
                        // Moves past the MASSEVERWALTER element just decoded to the next sibling
                        // element.
                        moreChildren = XMLStreamHelper.moveToContentElement(reader);
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                        if (moreChildren == false) {
                            break;
                        }
                    }
                    // The PAECHTER list is replaced, so any earlier contents are dropped.
                    int pAECHTER_occurs = 0;
                    pAECHTER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PA_Typ>();
                    // Index 8. It only sees PAECHTER elements placed after every MASSEVERWALTER
                    // element.
                    while ((moreChildren && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], namespaceURI, localName))) {
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PA_Typ pAECHTER_item = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PA_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        pAECHTER_item.decode(reader, xbContext, false, false);
                        // Added in document order.
                        pAECHTER.Add(pAECHTER_item);
                        pAECHTER_occurs ++;
                        moreChildren = XMLStreamHelper.moveToContentElement(reader);
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                        if (moreChildren == false) {
                            break;
                        }
                    }
                    // The PROKURIST list is reset before matching.
                    int pROKURIST_occurs = 0;
                    pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PR_Typ>();
                    // Index 9. In the INHABER, PROKURIST, INHABER example above, this loop takes
                    // the PROKURIST element.
                    while ((moreChildren && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], namespaceURI, localName))) {
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PR_Typ pROKURIST_item = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PR_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        pROKURIST_item.decode(reader, xbContext, false, false);
                        // Each PROKURIST element becomes exactly one entry.
                        pROKURIST.Add(pROKURIST_item);
                        pROKURIST_occurs ++;
                        moreChildren = XMLStreamHelper.moveToContentElement(reader);
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                        if (moreChildren == false) {
                            break;
                        }
                    }
                    // The REGIERUNGSKOMMISSAER list is reset even if the reader has already passed
                    // every child.
                    int rEGIERUNGSKOMMISSAER_occurs = 0;
                    rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_RK_Typ>();
                    // Index 10. A REGIERUNGSKOMMISSAER placed before any PROKURIST has already
                    // been seen by this point and is not matched by any loop.
                    while ((moreChildren && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], namespaceURI, localName))) {
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_RK_Typ rEGIERUNGSKOMMISSAER_item = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_RK_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        rEGIERUNGSKOMMISSAER_item.decode(reader, xbContext, false, false);
                        rEGIERUNGSKOMMISSAER.Add(rEGIERUNGSKOMMISSAER_item);
                        rEGIERUNGSKOMMISSAER_occurs ++;
                        moreChildren = XMLStreamHelper.moveToContentElement(reader);
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                        if (moreChildren == false) {
                            break;
                        }
                    }
                    // The SANIERUNGSVERWALTER list is reset here.
                    int sANIERUNGSVERWALTER_occurs = 0;
                    sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SR_Typ>();
                    // Index 11. It is checked before SACHWALTER, matching the order of
                    // particleInfo.
                    while ((moreChildren && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], namespaceURI, localName))) {
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SR_Typ sANIERUNGSVERWALTER_item = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SR_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        sANIERUNGSVERWALTER_item.decode(reader, xbContext, false, false);
                        sANIERUNGSVERWALTER.Add(sANIERUNGSVERWALTER_item);
                        sANIERUNGSVERWALTER_occurs ++;
                        moreChildren = XMLStreamHelper.moveToContentElement(reader);
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                        if (moreChildren == false) {
                            break;
                        }
                    }
                    // The SACHWALTER list is reset here.
                    int sACHWALTER_occurs = 0;
                    sACHWALTER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SW_Typ>();
                    // Index 12. A SACHWALTER followed by a SANIERUNGSVERWALTER leaves the latter
                    // unread, because loop 11 has already finished.
                    while ((moreChildren && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], namespaceURI, localName))) {
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SW_Typ sACHWALTER_item = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        sACHWALTER_item.decode(reader, xbContext, false, false);
                        sACHWALTER.Add(sACHWALTER_item);
                        sACHWALTER_occurs ++;
                        moreChildren = XMLStreamHelper.moveToContentElement(reader);
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                        if (moreChildren == false) {
                            break;
                        }
                    }
                    // The TREUHAENDER list is reset here.
                    int tREUHAENDER_occurs = 0;
                    tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_TR_Typ>();
                    // Index 13. It matches only the name stored at that position in particleInfo.
                    while ((moreChildren && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], namespaceURI, localName))) {
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_TR_Typ tREUHAENDER_item = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_TR_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        tREUHAENDER_item.decode(reader, xbContext, false, false);
                        tREUHAENDER.Add(tREUHAENDER_item);
                        tREUHAENDER_occurs ++;
                        moreChildren = XMLStreamHelper.moveToContentElement(reader);
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                        if (moreChildren == false) {
                            break;
                        }
                    }
                    // The VERTRETERDESRUHENDENNACHLASSES list is reset here.
                    int vERTRETERDESRUHENDENNACHLASSES_occurs = 0;
                    vERTRETERDESRUHENDENNACHLASSES = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VN_Typ>();
                    // Index 14. It takes consecutive VERTRETERDESRUHENDENNACHLASSES elements.
                    while ((moreChildren && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14], namespaceURI, localName))) {
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VN_Typ vERTRETERDESRUHENDENNACHLASSES_item = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VN_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        vERTRETERDESRUHENDENNACHLASSES_item.decode(reader, xbContext, false, false);
                        vERTRETERDESRUHENDENNACHLASSES.Add(vERTRETERDESRUHENDENNACHLASSES_item);
                        vERTRETERDESRUHENDENNACHLASSES_occurs ++;
                        moreChildren = XMLStreamHelper.moveToContentElement(reader);
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                        if (moreChildren == false) {
                            break;
                        }
                    }
                    // The VORLAEUFIGERVERWALTER list is reset here.
                    int vORLAEUFIGERVERWALTER_occurs = 0;
                    vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VW_Typ>();
                    // Index 15. It is the last loop but one, so only ZWANGSVERWALTER may follow.
                    while ((moreChildren && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[15], namespaceURI, localName))) {
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VW_Typ vORLAEUFIGERVERWALTER_item = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        vORLAEUFIGERVERWALTER_item.decode(reader, xbContext, false, false);
                        vORLAEUFIGERVERWALTER.Add(vORLAEUFIGERVERWALTER_item);
                        vORLAEUFIGERVERWALTER_occurs ++;
                        moreChildren = XMLStreamHelper.moveToContentElement(reader);
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                        if (moreChildren == false) {
                            break;
                        }
                    }
                    // The ZWANGSVERWALTER list is the last one reset. After this line all
                    // seventeen fields are non-null.
                    int zWANGSVERWALTER_occurs = 0;
                    zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_ZW_Typ>();
                    // Index 16. Once this loop ends, the reader is either past the last child or
                    // on an element that no loop accepted.
                    while ((moreChildren && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[16], namespaceURI, localName))) {
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_ZW_Typ zWANGSVERWALTER_item = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_ZW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        zWANGSVERWALTER_item.decode(reader, xbContext, false, false);
                        zWANGSVERWALTER.Add(zWANGSVERWALTER_item);
                        // After this final loop, moreChildren tells whether anything was left
                        // unread.
                        zWANGSVERWALTER_occurs ++;
                        moreChildren = XMLStreamHelper.moveToContentElement(reader);
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                        if (moreChildren == false) {
                            break;
                        }
                    }
                    // Any element still unread at this point is out of order or unknown. With
                    // decodeAllContent, which decode always passes as true, this is an error
                    // rather than being left for a caller.
                    if (decodeAllContent && moreChildren) {
                        // The exception carries the namespace and local name of the first element
                        // that no loop accepted, which is where the reader stopped.
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                
                // With decodeAllContent false, true here means the reader is left on an unmatched
                // element for the caller to handle. False means the children were used up or there
                // were none.
                return moreChildren;
            } catch (XmlException e) {
                // Only XmlException is wrapped here. The message is the full ToString of the
                // original, stack trace included, and the original is kept as the inner exception.
                // Exceptions of other types pass through unchanged.
                throw new XBException(e.ToString() , e);
            }
        }
    
        /// <summary>
        /// Writes every non-null list in the same order as particleInfo, which the schema sequence
        /// requires. Null lists are skipped, and empty lists write nothing. Each element name is
        /// written in the _FdbAntragEU namespace with its prefix.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // The null check skips an unset list. The foreach writes one BESONDERERVERWALTER
            // element per item, so three items give three sibling elements in list order.
            if ((bESONDERERVERWALTER != null)) {
                // A null entry in the list makes item.encode throw NullReferenceException after
                // its start element has already been written.
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_BW_Typ item in bESONDERERVERWALTER) {
                    // This literal name and namespace must agree with particleInfo[0] for decode
                    // to read the output back into the same list.
                    encoder.encodeStartElement("BESONDERERVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    // A null declared type means the child never writes xsi:type for itself.
                    item.encode(encoder, xbContext, null, false);
                    // Each item gets its own start and end pair. item.encode only writes what goes
                    // between them.
                    encoder.encodeEndElement();
                }
            }
            // Written after all BESONDERERVERWALTER elements, which is the position decode's loop
            // 1 expects.
            if ((gERICHTLICHERERWACHSENERVERTRETER != null)) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EV_Typ item in gERICHTLICHERERWACHSENERVERTRETER) {
                    // The name must match particleInfo[1].
                    encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Third block. Placing it before the GERICHTLICHERERWACHSENERVERTRETER block would
            // produce output that decode rejects as an unexpected element.
            if ((eINSTWEILIGERVERWALTER != null)) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EW_Typ item in eINSTWEILIGERVERWALTER) {
                    encoder.encodeStartElement("EINSTWEILIGERVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // GESETZLICHERVERTRETER elements follow every EINSTWEILIGERVERWALTER element in the
            // output.
            if ((gESETZLICHERVERTRETER != null)) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GV_Typ item in gESETZLICHERVERTRETER) {
                    encoder.encodeStartElement("GESETZLICHERVERTRETER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // INHABER entries always follow GESETZLICHERVERTRETER and come before
            // INSOLVENZVERWALTER, in whatever order the lists were filled.
            if ((iNHABER != null)) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IN_Typ item in iNHABER) {
                    encoder.encodeStartElement("INHABER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Sixth block, matching index 5.
            if ((iNSOLVENZVERWALTER != null)) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IW_Typ item in iNSOLVENZVERWALTER) {
                    encoder.encodeStartElement("INSOLVENZVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Written before MASSEVERWALTER, matching index 6.
            if ((kAMMERKOMMISSAER != null)) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KK_Typ item in kAMMERKOMMISSAER) {
                    encoder.encodeStartElement("KAMMERKOMMISSAER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // An empty MASSEVERWALTER list passes the null check but the foreach writes nothing.
            if ((mASSEVERWALTER != null)) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_MW_Typ item in mASSEVERWALTER) {
                    encoder.encodeStartElement("MASSEVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Matches index 8, between MASSEVERWALTER and PROKURIST.
            if ((pAECHTER != null)) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PA_Typ item in pAECHTER) {
                    encoder.encodeStartElement("PAECHTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Each PROKURIST item becomes one element, in list order.
            if ((pROKURIST != null)) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PR_Typ item in pROKURIST) {
                    encoder.encodeStartElement("PROKURIST", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Matches index 10, after PROKURIST.
            if ((rEGIERUNGSKOMMISSAER != null)) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_RK_Typ item in rEGIERUNGSKOMMISSAER) {
                    encoder.encodeStartElement("REGIERUNGSKOMMISSAER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Written before SACHWALTER, following the particleInfo order rather than alphabetical
            // order.
            if ((sANIERUNGSVERWALTER != null)) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SR_Typ item in sANIERUNGSVERWALTER) {
                    encoder.encodeStartElement("SANIERUNGSVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Matches index 12.
            if ((sACHWALTER != null)) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SW_Typ item in sACHWALTER) {
                    encoder.encodeStartElement("SACHWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Matches index 13.
            if ((tREUHAENDER != null)) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_TR_Typ item in tREUHAENDER) {
                    encoder.encodeStartElement("TREUHAENDER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Matches index 14.
            if ((vERTRETERDESRUHENDENNACHLASSES != null)) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VN_Typ item in vERTRETERDESRUHENDENNACHLASSES) {
                    encoder.encodeStartElement("VERTRETERDESRUHENDENNACHLASSES", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Matches index 15, the last block but one.
            if ((vORLAEUFIGERVERWALTER != null)) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VW_Typ item in vORLAEUFIGERVERWALTER) {
                    encoder.encodeStartElement("VORLAEUFIGERVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Last block. Its elements close the sequence, which is where decode's final loop
            // expects them.
            if ((zWANGSVERWALTER != null)) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_ZW_Typ item in zWANGSVERWALTER) {
                    encoder.encodeStartElement("ZWANGSVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
    
        /// <summary>
        /// Decodes this element: namespace declarations first, then attributes, then child content.
        /// An xsi:nil element must be empty, and its lists are left untouched.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault)
        {
            // Runs first, while the reader is still on the element itself, because the attribute
            // loop below moves the reader onto attributes.
            base.decodeNamespaces(reader);
            // This must be read before moving onto attributes, because once the reader moves to an
            // attribute, the empty-element state of the element is no longer available.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            // MoveToFirstAttribute returns false when there are no attributes, so an element
            // without them skips the loop.
            for (Boolean reading_attributes = reader.MoveToFirstAttribute(); reading_attributes; reading_attributes = reader.MoveToNextAttribute()) {
                // All four values are taken from the attribute the reader is on now, before
                // decodeAttr is called.
                String attr_text = reader.Value;
                String attr_prefix = reader.Prefix;
                String attr_name = reader.LocalName;
                String attr_namespaceURI = reader.NamespaceURI;
                // Schema-instance attributes such as xsi:type and xsi:nil, and namespace
                // declarations, are handled elsewhere and are not passed to decodeAttr.
                if (((attr_namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                            && (attr_namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0))) {
                    // The result of decodeAttr is ignored, and null is passed for the presence
                    // flags, since this type tracks none.
                    this.decodeAttr(attr_name, attr_namespaceURI, attr_prefix, attr_text, null, xbContext);
                }
            }
            // Null flags are accepted here because this validateAttrs does nothing. An override
            // that reads the array would receive null.
            this.validateAttrs(null);
            // A nil element may have no content. assertEmptyElement is expected to fail otherwise,
            // and the lists are left unchanged.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                // Returning here skips decodeContent, so the lists keep whatever they held.
                return;
            }
            // Passing true makes any leftover child element an error.
            decodeContent(reader, xbContext, true);
        }
        
    
        /// <summary>
        /// Writes namespace declarations, an optional xsi:type, the attributes, then either
        /// xsi:nil="true" or the child content. The caller has already written the start element
        /// and writes the end element afterwards.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent)
        {
            // Namespace declarations are written first, while the start tag is still open.
            base.encodeNamespaces(encoder);
            // xsi:type is written only when the element is declared with a different type, for
            // example a base type, so readers can tell which type this is. A null or equal
            // declared type writes nothing.
            if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType)) {
                // Example: an elemDeclType equal to XSD_TYPE, or null as encodeContent passes for
                // children, writes nothing. Any other name writes xsi:type with this type's name.
                encoder.encodeXsiType(XSD_TYPE);
            }
            // Does nothing in this class. A derived type's attributes go here, before xsi:nil and
            // any content.
            this.encodeAttrs(encoder, xbContext);
            // ignoreContent writes the element as nil and skips all lists, even non-empty ones.
            if (ignoreContent) {
                // Writes xsi:nil with the value true in the schema-instance namespace, matching
                // what decode expects when isNilled is true.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            } 
            // Writes the child elements through encodeContent, in particleInfo order.
            encodeContent(encoder, xbContext);
        }
    }
}
