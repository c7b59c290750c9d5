/*
 * Maps one XML element of the FUN_Typ complex type to eighteen lists of child objects and back
 * again. Each list matches one entry of particleInfo, and that shared index order drives both
 * directions. decode reads namespaces, checks whether the element is empty and passes attributes
 * to the overridable attribute hooks; decodeContent then takes runs of same-named children group
 * by group. encode optionally writes xsi:type or xsi:nil, and encodeContent then writes each
 * list's items in the same order. A null field means the list was never set: the getters and
 * read-only properties create an empty list on first access, and the unset methods put null back.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragOG
{
    using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;

    /// <summary>
    /// Derives from XBComplexType, from which decode and encode inherit decodeNamespaces and
    /// encodeNamespaces. Every content and attribute hook here is virtual, so a derived type can
    /// replace attribute or content handling and still reuse the decode and encode driver methods.
    /// </summary>
    public class FUN_Typ : XBComplexType
    {
        /// <summary>
        /// Qualified name of this type. encode compares the caller's declared element type with it
        /// and writes an xsi:type marker only when the two differ. With a null declared type
        /// nothing is compared and nothing extra is written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG","FUN_Typ");
    
        /// <summary>
        /// Expected child element names, in the only order decodeContent accepts them. Entry i is
        /// matched by the loop that fills the i-th list field; for example, index 8 goes with
        /// pROKURIST. encodeContent writes the lists in this same order. Reordering, inserting or
        /// removing an entry therefore needs the matching change in both decodeContent and
        /// encodeContent. Entries are stored as object and cast to XBQualifiedName where they are
        /// used.
        /// </summary>
        protected static Object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG","ABWICKLER"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG","BESONDERERVERWALTER"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG","EINSTWEILIGERVERWALTER"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG","GERICHTLICHERERWACHSENERVERTRETER"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG","GESETZLICHERVERTRETER"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG","INSOLVENZVERWALTER"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG","KAMMERKOMMISSAER"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG","MASSEVERWALTER"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG","PROKURIST"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG","PAECHTER"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG","REGIERUNGSKOMMISSAER"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG","SACHWALTER"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG","SANIERUNGSVERWALTER"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG","TREUHAENDER"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG","UNBESCHRAENKTHAFTENDERGESELLSCHAFTER"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG","VERTRETERDESRUHENDENNACHLASSES"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG","VORLAEUFIGERVERWALTER"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG","ZWANGSVERWALTER")
        };
    
        /// <summary>
        /// Set by decode from the reader before any attribute is handled, and read by decodeContent
        /// to skip the child search entirely. If decodeContent is called on its own, it uses
        /// whatever the last decode left, which is false on a new object.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Group 0 of decodeContent, matched against particleInfo[0]. Null stands for not set and
        /// makes isSetABWICKLER return false, while an empty list counts as set. encodeContent
        /// writes nothing for either case.
        /// </summary>
        protected IList<FUN_AB_Typ> aBWICKLER;
        /// <summary>
        /// Group 1, matched against particleInfo[1]. It can only receive elements that come
        /// directly after the ABWICKLER run, or first when there is no such run.
        /// </summary>
        protected IList<FUN_BW_Typ> bESONDERERVERWALTER;
        /// <summary>
        /// Group 2, matched against particleInfo[2]. It holds FUN_EW_Typ items in the order they
        /// appeared in the document.
        /// </summary>
        protected IList<FUN_EW_Typ> eINSTWEILIGERVERWALTER;
        /// <summary>
        /// Group 3, matched against particleInfo[3]. It is written after the EINSTWEILIGERVERWALTER
        /// items and before the GESETZLICHERVERTRETER items.
        /// </summary>
        protected IList<FUN_EV_Typ> gERICHTLICHERERWACHSENERVERTRETER;
        /// <summary>
        /// Group 4, matched against particleInfo[4]. Null until decoded or first accessed through
        /// its getter or property.
        /// </summary>
        protected IList<FUN_GV_Typ> gESETZLICHERVERTRETER;
        /// <summary>
        /// Group 5, matched against particleInfo[5]. Like every group, decoding a non-empty element
        /// replaces it with a new list.
        /// </summary>
        protected IList<FUN_IW_Typ> iNSOLVENZVERWALTER;
        /// <summary>
        /// Group 6, matched against particleInfo[6].
        /// </summary>
        protected IList<FUN_KK_Typ> kAMMERKOMMISSAER;
        /// <summary>
        /// Group 7, matched against particleInfo[7]. It holds FUN_MW_Typ items in document order.
        /// </summary>
        protected IList<FUN_MW_Typ> mASSEVERWALTER;
        /// <summary>
        /// Group 8, matched against particleInfo[8]. It is the ninth list read and the ninth
        /// written.
        /// </summary>
        protected IList<FUN_PR_Typ> pROKURIST;
        /// <summary>
        /// Group 9, matched against particleInfo[9]. Not to be confused with group 8, whose name
        /// also starts with P.
        /// </summary>
        protected IList<FUN_PA_Typ> pAECHTER;
        /// <summary>
        /// Group 10, matched against particleInfo[10].
        /// </summary>
        protected IList<FUN_RK_Typ> rEGIERUNGSKOMMISSAER;
        /// <summary>
        /// Group 11, matched against particleInfo[11]. It holds FUN_SW_Typ items.
        /// </summary>
        protected IList<FUN_SW_Typ> sACHWALTER;
        /// <summary>
        /// Group 12, matched against particleInfo[12]. It holds FUN_SR_Typ items, a different type
        /// from group 11 despite the similar name.
        /// </summary>
        protected IList<FUN_SR_Typ> sANIERUNGSVERWALTER;
        /// <summary>
        /// Group 13, matched against particleInfo[13].
        /// </summary>
        protected IList<FUN_TR_Typ> tREUHAENDER;
        /// <summary>
        /// Group 14, matched against particleInfo[14]. Its element type is FUN_KP_Typ.
        /// </summary>
        protected IList<FUN_KP_Typ> uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;
        /// <summary>
        /// Group 15, matched against particleInfo[15]. It holds FUN_VN_Typ items.
        /// </summary>
        protected IList<FUN_VN_Typ> vERTRETERDESRUHENDENNACHLASSES;
        /// <summary>
        /// Group 16, matched against particleInfo[16]. It is the second-to-last group in both
        /// decoding and encoding.
        /// </summary>
        protected IList<FUN_VW_Typ> vORLAEUFIGERVERWALTER;
        /// <summary>
        /// Group 17, matched against particleInfo[17]. This is the last group, so a child still
        /// current after it makes a strict decode throw.
        /// </summary>
        protected IList<FUN_ZW_Typ> zWANGSVERWALTER;
        
        /* ABWICKLER property getters and setters */

        /// <summary>
        ///  Gets the value of the ABWICKLER property.
        /// </summary>
        public IList<FUN_AB_Typ> getABWICKLER()
        {
            // Creates the list on the first call, so merely reading it makes isSetABWICKLER return
            // true even if nothing is ever added. Items added to the returned list go straight
            // into this object, because the field itself is returned rather than a copy.
            if (aBWICKLER == null)
            {
                aBWICKLER = new List<FUN_AB_Typ>();
            }
            return aBWICKLER;
        }
        
        /// <summary>
        ///  Checks if ABWICKLER property is present.
        /// </summary>
        public bool isSetABWICKLER()
        {
            // Only tests for null. An empty list created by the getter or assigned by
            // decodeContent still counts as present.
            return (aBWICKLER != null);
        }

        /// <summary>
        ///  Unsets the ABWICKLER property; so that isSetABWICKLER will return false.
        /// </summary>
        public void unsetABWICKLER()
        {
            // After this, the next getter or property access creates a fresh empty list. A list
            // handed out earlier keeps its items but is no longer referenced by this object, so
            // changes to it are no longer encoded.
            aBWICKLER = null;
        }

        /// <summary>
        /// Backed by the same field as getABWICKLER with the same lazy creation, so both return one
        /// and the same instance until an unset. There is no setter; callers fill the list in
        /// place.
        /// </summary>
        public IList<FUN_AB_Typ> ABWICKLER 
        {
            get
            {
                if (aBWICKLER == null)
                {
                    aBWICKLER = new List<FUN_AB_Typ>();
                }
                return aBWICKLER;
            }
        }
        
        /* BESONDERERVERWALTER property getters and setters */

        /// <summary>
        ///  Gets the value of the BESONDERERVERWALTER property.
        /// </summary>
        public IList<FUN_BW_Typ> getBESONDERERVERWALTER()
        {
            // Lazily creates the list in the same way as getABWICKLER. After decoding a non-empty
            // element, the field already holds a list, possibly empty.
            if (bESONDERERVERWALTER == null)
            {
                bESONDERERVERWALTER = new List<FUN_BW_Typ>();
            }
            return bESONDERERVERWALTER;
        }
        
        /// <summary>
        ///  Checks if BESONDERERVERWALTER property is present.
        /// </summary>
        public bool isSetBESONDERERVERWALTER()
        {
            // Returns true after any decode that found child elements, because decodeContent
            // assigns a new list to every one of the eighteen groups whether or not matching
            // elements exist.
            return (bESONDERERVERWALTER != null);
        }

        /// <summary>
        ///  Unsets the BESONDERERVERWALTER property; so that isSetBESONDERERVERWALTER will return false.
        /// </summary>
        public void unsetBESONDERERVERWALTER()
        {
            // Setting the field to null makes encodeContent skip this group, with the same output
            // as an empty list.
            bESONDERERVERWALTER = null;
        }

        /// <summary>
        /// Shares its field with getBESONDERERVERWALTER. Reading either one turns an unset value
        /// into an empty list.
        /// </summary>
        public IList<FUN_BW_Typ> BESONDERERVERWALTER 
        {
            get
            {
                if (bESONDERERVERWALTER == null)
                {
                    bESONDERERVERWALTER = new List<FUN_BW_Typ>();
                }
                return bESONDERERVERWALTER;
            }
        }
        
        /* EINSTWEILIGERVERWALTER property getters and setters */

        /// <summary>
        ///  Gets the value of the EINSTWEILIGERVERWALTER property.
        /// </summary>
        public IList<FUN_EW_Typ> getEINSTWEILIGERVERWALTER()
        {
            // A later decode replaces this list with a new one, so references obtained before that
            // decode keep the old items.
            if (eINSTWEILIGERVERWALTER == null)
            {
                eINSTWEILIGERVERWALTER = new List<FUN_EW_Typ>();
            }
            return eINSTWEILIGERVERWALTER;
        }
        
        /// <summary>
        ///  Checks if EINSTWEILIGERVERWALTER property is present.
        /// </summary>
        public bool isSetEINSTWEILIGERVERWALTER()
        {
            // Returns false on a new object, and after a decode of an empty or nilled element,
            // unless an accessor was called first.
            return (eINSTWEILIGERVERWALTER != null);
        }

        /// <summary>
        ///  Unsets the EINSTWEILIGERVERWALTER property; so that isSetEINSTWEILIGERVERWALTER will return false.
        /// </summary>
        public void unsetEINSTWEILIGERVERWALTER()
        {
            // Only clears the reference; it does not empty a list that callers may still hold.
            eINSTWEILIGERVERWALTER = null;
        }

        /// <summary>
        /// Property form of getEINSTWEILIGERVERWALTER. Both create the list the same way and return
        /// the same field.
        /// </summary>
        public IList<FUN_EW_Typ> EINSTWEILIGERVERWALTER 
        {
            get
            {
                if (eINSTWEILIGERVERWALTER == null)
                {
                    eINSTWEILIGERVERWALTER = new List<FUN_EW_Typ>();
                }
                return eINSTWEILIGERVERWALTER;
            }
        }
        
        /* GERICHTLICHERERWACHSENERVERTRETER property getters and setters */

        /// <summary>
        ///  Gets the value of the GERICHTLICHERERWACHSENERVERTRETER property.
        /// </summary>
        public IList<FUN_EV_Typ> getGERICHTLICHERERWACHSENERVERTRETER()
        {
            // Items must be non-null, since encodeContent calls encode on every element of this
            // list.
            if (gERICHTLICHERERWACHSENERVERTRETER == null)
            {
                gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Typ>();
            }
            return gERICHTLICHERERWACHSENERVERTRETER;
        }
        
        /// <summary>
        ///  Checks if GERICHTLICHERERWACHSENERVERTRETER property is present.
        /// </summary>
        public bool isSetGERICHTLICHERERWACHSENERVERTRETER()
        {
            // Null check only; the number of items does not matter.
            return (gERICHTLICHERERWACHSENERVERTRETER != null);
        }

        /// <summary>
        ///  Unsets the GERICHTLICHERERWACHSENERVERTRETER property; so that isSetGERICHTLICHERERWACHSENERVERTRETER will return false.
        /// </summary>
        public void unsetGERICHTLICHERERWACHSENERVERTRETER()
        {
            // Unset for group 3. Other groups are unaffected.
            gERICHTLICHERERWACHSENERVERTRETER = null;
        }

        /// <summary>
        /// Same instance as getGERICHTLICHERERWACHSENERVERTRETER. Items are written in list order,
        /// each in its own element.
        /// </summary>
        public IList<FUN_EV_Typ> GERICHTLICHERERWACHSENERVERTRETER 
        {
            get
            {
                if (gERICHTLICHERERWACHSENERVERTRETER == null)
                {
                    gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Typ>();
                }
                return gERICHTLICHERERWACHSENERVERTRETER;
            }
        }
        
        /* GESETZLICHERVERTRETER property getters and setters */

        /// <summary>
        ///  Gets the value of the GESETZLICHERVERTRETER property.
        /// </summary>
        public IList<FUN_GV_Typ> getGESETZLICHERVERTRETER()
        {
            // Returns the live list. Items appended here are encoded in the order they were added,
            // after all items of groups 0 to 3.
            if (gESETZLICHERVERTRETER == null)
            {
                gESETZLICHERVERTRETER = new List<FUN_GV_Typ>();
            }
            return gESETZLICHERVERTRETER;
        }
        
        /// <summary>
        ///  Checks if GESETZLICHERVERTRETER property is present.
        /// </summary>
        public bool isSetGESETZLICHERVERTRETER()
        {
            // An empty list returns true here, yet encodeContent still writes nothing for it.
            return (gESETZLICHERVERTRETER != null);
        }

        /// <summary>
        ///  Unsets the GESETZLICHERVERTRETER property; so that isSetGESETZLICHERVERTRETER will return false.
        /// </summary>
        public void unsetGESETZLICHERVERTRETER()
        {
            // The next access through either accessor starts again from an empty list.
            gESETZLICHERVERTRETER = null;
        }

        /// <summary>
        /// Read-only property over the same lazily created field as getGESETZLICHERVERTRETER.
        /// </summary>
        public IList<FUN_GV_Typ> GESETZLICHERVERTRETER 
        {
            get
            {
                if (gESETZLICHERVERTRETER == null)
                {
                    gESETZLICHERVERTRETER = new List<FUN_GV_Typ>();
                }
                return gESETZLICHERVERTRETER;
            }
        }
        
        /* INSOLVENZVERWALTER property getters and setters */

        /// <summary>
        ///  Gets the value of the INSOLVENZVERWALTER property.
        /// </summary>
        public IList<FUN_IW_Typ> getINSOLVENZVERWALTER()
        {
            // Lazy creation for group 5. The field is also replaced wholesale by decodeContent.
            if (iNSOLVENZVERWALTER == null)
            {
                iNSOLVENZVERWALTER = new List<FUN_IW_Typ>();
            }
            return iNSOLVENZVERWALTER;
        }
        
        /// <summary>
        ///  Checks if INSOLVENZVERWALTER property is present.
        /// </summary>
        public bool isSetINSOLVENZVERWALTER()
        {
            // Present means non-null, not non-empty.
            return (iNSOLVENZVERWALTER != null);
        }

        /// <summary>
        ///  Unsets the INSOLVENZVERWALTER property; so that isSetINSOLVENZVERWALTER will return false.
        /// </summary>
        public void unsetINSOLVENZVERWALTER()
        {
            // Returns group 5 to the state of a newly constructed object.
            iNSOLVENZVERWALTER = null;
        }

        /// <summary>
        /// Same field and the same creation rule as getINSOLVENZVERWALTER.
        /// </summary>
        public IList<FUN_IW_Typ> INSOLVENZVERWALTER 
        {
            get
            {
                if (iNSOLVENZVERWALTER == null)
                {
                    iNSOLVENZVERWALTER = new List<FUN_IW_Typ>();
                }
                return iNSOLVENZVERWALTER;
            }
        }
        
        /* KAMMERKOMMISSAER property getters and setters */

        /// <summary>
        ///  Gets the value of the KAMMERKOMMISSAER property.
        /// </summary>
        public IList<FUN_KK_Typ> getKAMMERKOMMISSAER()
        {
            // Returns the stored list without copying, so callers can remove, reorder or clear
            // items directly.
            if (kAMMERKOMMISSAER == null)
            {
                kAMMERKOMMISSAER = new List<FUN_KK_Typ>();
            }
            return kAMMERKOMMISSAER;
        }
        
        /// <summary>
        ///  Checks if KAMMERKOMMISSAER property is present.
        /// </summary>
        public bool isSetKAMMERKOMMISSAER()
        {
            // Becomes true as soon as any accessor for this group is read.
            return (kAMMERKOMMISSAER != null);
        }

        /// <summary>
        ///  Unsets the KAMMERKOMMISSAER property; so that isSetKAMMERKOMMISSAER will return false.
        /// </summary>
        public void unsetKAMMERKOMMISSAER()
        {
            // Unset for group 6. A previously returned list remains usable but detached from this
            // object.
            kAMMERKOMMISSAER = null;
        }

        /// <summary>
        /// Property view of the same list that getKAMMERKOMMISSAER returns.
        /// </summary>
        public IList<FUN_KK_Typ> KAMMERKOMMISSAER 
        {
            get
            {
                if (kAMMERKOMMISSAER == null)
                {
                    kAMMERKOMMISSAER = new List<FUN_KK_Typ>();
                }
                return kAMMERKOMMISSAER;
            }
        }
        
        /* MASSEVERWALTER property getters and setters */

        /// <summary>
        ///  Gets the value of the MASSEVERWALTER property.
        /// </summary>
        public IList<FUN_MW_Typ> getMASSEVERWALTER()
        {
            // Creates group 7's list if it is absent. Decoding a document with no MASSEVERWALTER
            // children still leaves an empty, non-null list here.
            if (mASSEVERWALTER == null)
            {
                mASSEVERWALTER = new List<FUN_MW_Typ>();
            }
            return mASSEVERWALTER;
        }
        
        /// <summary>
        ///  Checks if MASSEVERWALTER property is present.
        /// </summary>
        public bool isSetMASSEVERWALTER()
        {
            // Distinguishes never set from set but empty.
            return (mASSEVERWALTER != null);
        }

        /// <summary>
        ///  Unsets the MASSEVERWALTER property; so that isSetMASSEVERWALTER will return false.
        /// </summary>
        public void unsetMASSEVERWALTER()
        {
            // Clears group 7 so encodeContent skips it.
            mASSEVERWALTER = null;
        }

        /// <summary>
        /// Shares its storage with getMASSEVERWALTER.
        /// </summary>
        public IList<FUN_MW_Typ> MASSEVERWALTER 
        {
            get
            {
                if (mASSEVERWALTER == null)
                {
                    mASSEVERWALTER = new List<FUN_MW_Typ>();
                }
                return mASSEVERWALTER;
            }
        }
        
        /* PROKURIST property getters and setters */

        /// <summary>
        ///  Gets the value of the PROKURIST property.
        /// </summary>
        public IList<FUN_PR_Typ> getPROKURIST()
        {
            // Lazily created like every other group. Decoded PROKURIST items arrive here in
            // document order.
            if (pROKURIST == null)
            {
                pROKURIST = new List<FUN_PR_Typ>();
            }
            return pROKURIST;
        }
        
        /// <summary>
        ///  Checks if PROKURIST property is present.
        /// </summary>
        public bool isSetPROKURIST()
        {
            // Null test on the group 8 field.
            return (pROKURIST != null);
        }

        /// <summary>
        ///  Unsets the PROKURIST property; so that isSetPROKURIST will return false.
        /// </summary>
        public void unsetPROKURIST()
        {
            // Sets group 8 back to null.
            pROKURIST = null;
        }

        /// <summary>
        /// Same instance as getPROKURIST until an unset or a new decode.
        /// </summary>
        public IList<FUN_PR_Typ> PROKURIST 
        {
            get
            {
                if (pROKURIST == null)
                {
                    pROKURIST = new List<FUN_PR_Typ>();
                }
                return pROKURIST;
            }
        }
        
        /* PAECHTER property getters and setters */

        /// <summary>
        ///  Gets the value of the PAECHTER property.
        /// </summary>
        public IList<FUN_PA_Typ> getPAECHTER()
        {
            // Group 9's list is created on demand. Its items are encoded directly after the
            // PROKURIST items.
            if (pAECHTER == null)
            {
                pAECHTER = new List<FUN_PA_Typ>();
            }
            return pAECHTER;
        }
        
        /// <summary>
        ///  Checks if PAECHTER property is present.
        /// </summary>
        public bool isSetPAECHTER()
        {
            // True once decoded or accessed, even when the list is empty.
            return (pAECHTER != null);
        }

        /// <summary>
        ///  Unsets the PAECHTER property; so that isSetPAECHTER will return false.
        /// </summary>
        public void unsetPAECHTER()
        {
            // Drops the reference to group 9's list.
            pAECHTER = null;
        }

        /// <summary>
        /// Property access to the same lazily created group 9 list.
        /// </summary>
        public IList<FUN_PA_Typ> PAECHTER 
        {
            get
            {
                if (pAECHTER == null)
                {
                    pAECHTER = new List<FUN_PA_Typ>();
                }
                return pAECHTER;
            }
        }
        
        /* REGIERUNGSKOMMISSAER property getters and setters */

        /// <summary>
        ///  Gets the value of the REGIERUNGSKOMMISSAER property.
        /// </summary>
        public IList<FUN_RK_Typ> getREGIERUNGSKOMMISSAER()
        {
            // Returns group 10's live list, creating it when the field is null.
            if (rEGIERUNGSKOMMISSAER == null)
            {
                rEGIERUNGSKOMMISSAER = new List<FUN_RK_Typ>();
            }
            return rEGIERUNGSKOMMISSAER;
        }
        
        /// <summary>
        ///  Checks if REGIERUNGSKOMMISSAER property is present.
        /// </summary>
        public bool isSetREGIERUNGSKOMMISSAER()
        {
            // Null check for group 10.
            return (rEGIERUNGSKOMMISSAER != null);
        }

        /// <summary>
        ///  Unsets the REGIERUNGSKOMMISSAER property; so that isSetREGIERUNGSKOMMISSAER will return false.
        /// </summary>
        public void unsetREGIERUNGSKOMMISSAER()
        {
            // After this call, isSetREGIERUNGSKOMMISSAER returns false until the next access or
            // decode.
            rEGIERUNGSKOMMISSAER = null;
        }

        /// <summary>
        /// Identical behaviour to getREGIERUNGSKOMMISSAER, with no setter.
        /// </summary>
        public IList<FUN_RK_Typ> REGIERUNGSKOMMISSAER 
        {
            get
            {
                if (rEGIERUNGSKOMMISSAER == null)
                {
                    rEGIERUNGSKOMMISSAER = new List<FUN_RK_Typ>();
                }
                return rEGIERUNGSKOMMISSAER;
            }
        }
        
        /* SACHWALTER property getters and setters */

        /// <summary>
        ///  Gets the value of the SACHWALTER property.
        /// </summary>
        public IList<FUN_SW_Typ> getSACHWALTER()
        {
            // Group 11 is created lazily. Items must be FUN_SW_Typ, which differs from group 12's
            // FUN_SR_Typ.
            if (sACHWALTER == null)
            {
                sACHWALTER = new List<FUN_SW_Typ>();
            }
            return sACHWALTER;
        }
        
        /// <summary>
        ///  Checks if SACHWALTER property is present.
        /// </summary>
        public bool isSetSACHWALTER()
        {
            // Tests only whether the field was ever assigned.
            return (sACHWALTER != null);
        }

        /// <summary>
        ///  Unsets the SACHWALTER property; so that isSetSACHWALTER will return false.
        /// </summary>
        public void unsetSACHWALTER()
        {
            // Clears group 11 without affecting SANIERUNGSVERWALTER.
            sACHWALTER = null;
        }

        /// <summary>
        /// Same field as getSACHWALTER.
        /// </summary>
        public IList<FUN_SW_Typ> SACHWALTER 
        {
            get
            {
                if (sACHWALTER == null)
                {
                    sACHWALTER = new List<FUN_SW_Typ>();
                }
                return sACHWALTER;
            }
        }
        
        /* SANIERUNGSVERWALTER property getters and setters */

        /// <summary>
        ///  Gets the value of the SANIERUNGSVERWALTER property.
        /// </summary>
        public IList<FUN_SR_Typ> getSANIERUNGSVERWALTER()
        {
            // Group 12's list, created on first access. It is decoded only from elements that
            // follow any SACHWALTER run.
            if (sANIERUNGSVERWALTER == null)
            {
                sANIERUNGSVERWALTER = new List<FUN_SR_Typ>();
            }
            return sANIERUNGSVERWALTER;
        }
        
        /// <summary>
        ///  Checks if SANIERUNGSVERWALTER property is present.
        /// </summary>
        public bool isSetSANIERUNGSVERWALTER()
        {
            // Null check for group 12.
            return (sANIERUNGSVERWALTER != null);
        }

        /// <summary>
        ///  Unsets the SANIERUNGSVERWALTER property; so that isSetSANIERUNGSVERWALTER will return false.
        /// </summary>
        public void unsetSANIERUNGSVERWALTER()
        {
            // Unset for group 12.
            sANIERUNGSVERWALTER = null;
        }

        /// <summary>
        /// Property view of group 12, sharing its instance with the getter method.
        /// </summary>
        public IList<FUN_SR_Typ> SANIERUNGSVERWALTER 
        {
            get
            {
                if (sANIERUNGSVERWALTER == null)
                {
                    sANIERUNGSVERWALTER = new List<FUN_SR_Typ>();
                }
                return sANIERUNGSVERWALTER;
            }
        }
        
        /* TREUHAENDER property getters and setters */

        /// <summary>
        ///  Gets the value of the TREUHAENDER property.
        /// </summary>
        public IList<FUN_TR_Typ> getTREUHAENDER()
        {
            // Returns group 13's list and creates it if it is missing.
            if (tREUHAENDER == null)
            {
                tREUHAENDER = new List<FUN_TR_Typ>();
            }
            return tREUHAENDER;
        }
        
        /// <summary>
        ///  Checks if TREUHAENDER property is present.
        /// </summary>
        public bool isSetTREUHAENDER()
        {
            // An empty list still reports true.
            return (tREUHAENDER != null);
        }

        /// <summary>
        ///  Unsets the TREUHAENDER property; so that isSetTREUHAENDER will return false.
        /// </summary>
        public void unsetTREUHAENDER()
        {
            // Detaches group 13's list.
            tREUHAENDER = null;
        }

        /// <summary>
        /// Same lazily created instance as getTREUHAENDER.
        /// </summary>
        public IList<FUN_TR_Typ> TREUHAENDER 
        {
            get
            {
                if (tREUHAENDER == null)
                {
                    tREUHAENDER = new List<FUN_TR_Typ>();
                }
                return tREUHAENDER;
            }
        }
        
        /* UNBESCHRAENKTHAFTENDERGESELLSCHAFTER property getters and setters */

        /// <summary>
        ///  Gets the value of the UNBESCHRAENKTHAFTENDERGESELLSCHAFTER property.
        /// </summary>
        public IList<FUN_KP_Typ> getUNBESCHRAENKTHAFTENDERGESELLSCHAFTER()
        {
            // Creates the FUN_KP_Typ list for group 14 on demand.
            if (uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null)
            {
                uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new List<FUN_KP_Typ>();
            }
            return uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;
        }
        
        /// <summary>
        ///  Checks if UNBESCHRAENKTHAFTENDERGESELLSCHAFTER property is present.
        /// </summary>
        public bool isSetUNBESCHRAENKTHAFTENDERGESELLSCHAFTER()
        {
            // Null test for group 14.
            return (uNBESCHRAENKTHAFTENDERGESELLSCHAFTER != null);
        }

        /// <summary>
        ///  Unsets the UNBESCHRAENKTHAFTENDERGESELLSCHAFTER property; so that isSetUNBESCHRAENKTHAFTENDERGESELLSCHAFTER will return false.
        /// </summary>
        public void unsetUNBESCHRAENKTHAFTENDERGESELLSCHAFTER()
        {
            // Resets group 14 to not set.
            uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = null;
        }

        /// <summary>
        /// Shares group 14's field with the getter method.
        /// </summary>
        public IList<FUN_KP_Typ> UNBESCHRAENKTHAFTENDERGESELLSCHAFTER 
        {
            get
            {
                if (uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null)
                {
                    uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new List<FUN_KP_Typ>();
                }
                return uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;
            }
        }
        
        /* VERTRETERDESRUHENDENNACHLASSES property getters and setters */

        /// <summary>
        ///  Gets the value of the VERTRETERDESRUHENDENNACHLASSES property.
        /// </summary>
        public IList<FUN_VN_Typ> getVERTRETERDESRUHENDENNACHLASSES()
        {
            // Group 15's list, created on first access and replaced by each decode that finds
            // children.
            if (vERTRETERDESRUHENDENNACHLASSES == null)
            {
                vERTRETERDESRUHENDENNACHLASSES = new List<FUN_VN_Typ>();
            }
            return vERTRETERDESRUHENDENNACHLASSES;
        }
        
        /// <summary>
        ///  Checks if VERTRETERDESRUHENDENNACHLASSES property is present.
        /// </summary>
        public bool isSetVERTRETERDESRUHENDENNACHLASSES()
        {
            // Null check for group 15.
            return (vERTRETERDESRUHENDENNACHLASSES != null);
        }

        /// <summary>
        ///  Unsets the VERTRETERDESRUHENDENNACHLASSES property; so that isSetVERTRETERDESRUHENDENNACHLASSES will return false.
        /// </summary>
        public void unsetVERTRETERDESRUHENDENNACHLASSES()
        {
            // Clears group 15.
            vERTRETERDESRUHENDENNACHLASSES = null;
        }

        /// <summary>
        /// Property counterpart of getVERTRETERDESRUHENDENNACHLASSES.
        /// </summary>
        public IList<FUN_VN_Typ> VERTRETERDESRUHENDENNACHLASSES 
        {
            get
            {
                if (vERTRETERDESRUHENDENNACHLASSES == null)
                {
                    vERTRETERDESRUHENDENNACHLASSES = new List<FUN_VN_Typ>();
                }
                return vERTRETERDESRUHENDENNACHLASSES;
            }
        }
        
        /* VORLAEUFIGERVERWALTER property getters and setters */

        /// <summary>
        ///  Gets the value of the VORLAEUFIGERVERWALTER property.
        /// </summary>
        public IList<FUN_VW_Typ> getVORLAEUFIGERVERWALTER()
        {
            // Lazily creates group 16's list. Its items are encoded just before the final group.
            if (vORLAEUFIGERVERWALTER == null)
            {
                vORLAEUFIGERVERWALTER = new List<FUN_VW_Typ>();
            }
            return vORLAEUFIGERVERWALTER;
        }
        
        /// <summary>
        ///  Checks if VORLAEUFIGERVERWALTER property is present.
        /// </summary>
        public bool isSetVORLAEUFIGERVERWALTER()
        {
            // True once group 16 has been assigned by decode or by an accessor.
            return (vORLAEUFIGERVERWALTER != null);
        }

        /// <summary>
        ///  Unsets the VORLAEUFIGERVERWALTER property; so that isSetVORLAEUFIGERVERWALTER will return false.
        /// </summary>
        public void unsetVORLAEUFIGERVERWALTER()
        {
            // Unset for group 16.
            vORLAEUFIGERVERWALTER = null;
        }

        /// <summary>
        /// Same field and creation rule as getVORLAEUFIGERVERWALTER.
        /// </summary>
        public IList<FUN_VW_Typ> VORLAEUFIGERVERWALTER 
        {
            get
            {
                if (vORLAEUFIGERVERWALTER == null)
                {
                    vORLAEUFIGERVERWALTER = new List<FUN_VW_Typ>();
                }
                return vORLAEUFIGERVERWALTER;
            }
        }
        
        /* ZWANGSVERWALTER property getters and setters */

        /// <summary>
        ///  Gets the value of the ZWANGSVERWALTER property.
        /// </summary>
        public IList<FUN_ZW_Typ> getZWANGSVERWALTER()
        {
            // Group 17's list, created on first call. It is the last group in both directions.
            if (zWANGSVERWALTER == null)
            {
                zWANGSVERWALTER = new List<FUN_ZW_Typ>();
            }
            return zWANGSVERWALTER;
        }
        
        /// <summary>
        ///  Checks if ZWANGSVERWALTER property is present.
        /// </summary>
        public bool isSetZWANGSVERWALTER()
        {
            // Null check for the final group.
            return (zWANGSVERWALTER != null);
        }

        /// <summary>
        ///  Unsets the ZWANGSVERWALTER property; so that isSetZWANGSVERWALTER will return false.
        /// </summary>
        public void unsetZWANGSVERWALTER()
        {
            // Clears group 17.
            zWANGSVERWALTER = null;
        }

        /// <summary>
        /// Property form sharing group 17's field with getZWANGSVERWALTER.
        /// </summary>
        public IList<FUN_ZW_Typ> ZWANGSVERWALTER 
        {
            get
            {
                if (zWANGSVERWALTER == null)
                {
                    zWANGSVERWALTER = new List<FUN_ZW_Typ>();
                }
                return zWANGSVERWALTER;
            }
        }
        
        /// <summary>
        /// Empty in this type, because FUN_Typ declares no attributes. decode calls it with null,
        /// so an override must accept a null array.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
            
        }

        /// <summary>
        /// Accepts no attribute. Every name decode passes in is ignored and the false result is
        /// discarded by decode. An override can claim attributes by returning true.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text,
                bool[] _attrPresenceFlags, XBContext xbContext) { 
            
            return false; 
        }

        /// <summary>
        /// Writes nothing. encode calls it after the optional xsi:type and before either xsi:nil or
        /// the content.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) { 
            
        }

        /// <summary>
        /// Reads the children as eighteen consecutive groups in particleInfo order. Each group
        /// greedily takes adjacent elements with its name and hands over to the next group on the
        /// first mismatch. The return value tells whether a child element was still current at the
        /// end.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
                bool decodeAllContent)
        {
            try
            {
                // An empty element has no children to look for, so the reader is not moved at all
                // and every list is left as it was.
                bool childFound = elementEmpty ? false
                        : XMLStreamHelper.moveToContentElement(reader);
                
                if (childFound) {
                    // The first child's namespace and local name are taken here. Each group's loop
                    // then compares against these cached values rather than asking the reader
                    // again.
                    string localName = null;
                    string localNs = null;
                    localName = reader.LocalName;
                    localNs = reader.NamespaceURI;
                    
                    int pIndex0 = 0;
                    // Assigned unconditionally, so any earlier items are discarded and the group
                    // ends up as an empty non-null list even when no matching element follows.
                    aBWICKLER = new List<FUN_AB_Typ>();
                    if (childFound)
                    {
                        // Example: with children ABWICKLER, ABWICKLER, PROKURIST, this loop takes
                        // both ABWICKLER elements. Groups 1 to 7 see PROKURIST, match nothing and
                        // keep empty lists. Group 8 takes PROKURIST, and because no child follows,
                        // groups 9 to 17 skip their loops.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], localNs, localName))
                        {            
                            FUN_AB_Typ value = new FUN_AB_Typ();
                            // Schema location attributes on each child go to the shared context
                            // before the child decodes itself. The child is never treated as
                            // nilled or defaulted here.
                            xbContext.decodeSchemaLocationAttrs(reader);
                            value.decode(reader, xbContext, false, false);
                            aBWICKLER.Add(value);

                            ++pIndex0;
                            // Moves to the next child element, if there is one. Once none is left,
                            // childFound stays false, and the checks at the top of every later
                            // group keep their loops from running.
                            childFound = XMLStreamHelper
                                    .moveToContentElement(reader);
                            if (!childFound) break;

                            // The cached name is refreshed only when another child exists, so the
                            // while condition compares against the element now under the reader.
                            localName = reader.LocalName;
                            localNs = reader.NamespaceURI;

                        } /* end of while loop */
                    } /* end if(childFound) */
                    int pIndex1 = 0;
                    bESONDERERVERWALTER = new List<FUN_BW_Typ>();
                    // False when group 0 used up all the children. Group 1 then gets only its
                    // empty list.
                    if (childFound)
                    {
                        // Same pattern for group 1: only elements directly after the ABWICKLER
                        // run, or first when that run is empty, can land here.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], localNs, localName))
                        {            
                            FUN_BW_Typ value = new FUN_BW_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            value.decode(reader, xbContext, false, false);
                            bESONDERERVERWALTER.Add(value);

                            ++pIndex1;
                            childFound = XMLStreamHelper
                                    .moveToContentElement(reader);
                            if (!childFound) break;

                            localName = reader.LocalName;
                            localNs = reader.NamespaceURI;

                        } /* end of while loop */
                    } /* end if(childFound) */
                    int pIndex2 = 0;
                    eINSTWEILIGERVERWALTER = new List<FUN_EW_Typ>();
                    if (childFound)
                    {
                        // Group 2 loop. Its element name must match particleInfo[2] in both
                        // namespace and local name.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], localNs, localName))
                        {            
                            FUN_EW_Typ value = new FUN_EW_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            value.decode(reader, xbContext, false, false);
                            eINSTWEILIGERVERWALTER.Add(value);

                            ++pIndex2;
                            childFound = XMLStreamHelper
                                    .moveToContentElement(reader);
                            if (!childFound) break;

                            localName = reader.LocalName;
                            localNs = reader.NamespaceURI;

                        } /* end of while loop */
                    } /* end if(childFound) */
                    int pIndex3 = 0;
                    gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Typ>();
                    if (childFound)
                    {
                        // Group 3 loop. Elements of this name that appear after any later group's
                        // elements are not taken here and end in the leftover check.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], localNs, localName))
                        {            
                            FUN_EV_Typ value = new FUN_EV_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            value.decode(reader, xbContext, false, false);
                            gERICHTLICHERERWACHSENERVERTRETER.Add(value);

                            ++pIndex3;
                            childFound = XMLStreamHelper
                                    .moveToContentElement(reader);
                            if (!childFound) break;

                            localName = reader.LocalName;
                            localNs = reader.NamespaceURI;

                        } /* end of while loop */
                    } /* end if(childFound) */
                    int pIndex4 = 0;
                    gESETZLICHERVERTRETER = new List<FUN_GV_Typ>();
                    if (childFound)
                    {
                        // Group 4 loop. Each matched element becomes a new FUN_GV_Typ appended at
                        // the end.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], localNs, localName))
                        {            
                            FUN_GV_Typ value = new FUN_GV_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            value.decode(reader, xbContext, false, false);
                            gESETZLICHERVERTRETER.Add(value);

                            ++pIndex4;
                            childFound = XMLStreamHelper
                                    .moveToContentElement(reader);
                            if (!childFound) break;

                            localName = reader.LocalName;
                            localNs = reader.NamespaceURI;

                        } /* end of while loop */
                    } /* end if(childFound) */
                    int pIndex5 = 0;
                    iNSOLVENZVERWALTER = new List<FUN_IW_Typ>();
                    if (childFound)
                    {
                        // Group 5 loop, with the same advance-then-refresh steps as above.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], localNs, localName))
                        {            
                            FUN_IW_Typ value = new FUN_IW_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            value.decode(reader, xbContext, false, false);
                            iNSOLVENZVERWALTER.Add(value);

                            ++pIndex5;
                            childFound = XMLStreamHelper
                                    .moveToContentElement(reader);
                            if (!childFound) break;

                            localName = reader.LocalName;
                            localNs = reader.NamespaceURI;

                        } /* end of while loop */
                    } /* end if(childFound) */
                    int pIndex6 = 0;
                    kAMMERKOMMISSAER = new List<FUN_KK_Typ>();
                    if (childFound)
                    {
                        // Group 6 loop.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], localNs, localName))
                        {            
                            FUN_KK_Typ value = new FUN_KK_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            value.decode(reader, xbContext, false, false);
                            kAMMERKOMMISSAER.Add(value);

                            ++pIndex6;
                            childFound = XMLStreamHelper
                                    .moveToContentElement(reader);
                            if (!childFound) break;

                            localName = reader.LocalName;
                            localNs = reader.NamespaceURI;

                        } /* end of while loop */
                    } /* end if(childFound) */
                    int pIndex7 = 0;
                    mASSEVERWALTER = new List<FUN_MW_Typ>();
                    if (childFound)
                    {
                        // Group 7 loop.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], localNs, localName))
                        {            
                            FUN_MW_Typ value = new FUN_MW_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            value.decode(reader, xbContext, false, false);
                            mASSEVERWALTER.Add(value);

                            ++pIndex7;
                            childFound = XMLStreamHelper
                                    .moveToContentElement(reader);
                            if (!childFound) break;

                            localName = reader.LocalName;
                            localNs = reader.NamespaceURI;

                        } /* end of while loop */
                    } /* end if(childFound) */
                    int pIndex8 = 0;
                    pROKURIST = new List<FUN_PR_Typ>();
                    if (childFound)
                    {
                        // Group 8 loop, matching particleInfo[8].
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], localNs, localName))
                        {            
                            FUN_PR_Typ value = new FUN_PR_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            value.decode(reader, xbContext, false, false);
                            pROKURIST.Add(value);

                            ++pIndex8;
                            childFound = XMLStreamHelper
                                    .moveToContentElement(reader);
                            if (!childFound) break;

                            localName = reader.LocalName;
                            localNs = reader.NamespaceURI;

                        } /* end of while loop */
                    } /* end if(childFound) */
                    int pIndex9 = 0;
                    pAECHTER = new List<FUN_PA_Typ>();
                    if (childFound)
                    {
                        // Group 9 loop, matching particleInfo[9].
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], localNs, localName))
                        {            
                            FUN_PA_Typ value = new FUN_PA_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            value.decode(reader, xbContext, false, false);
                            pAECHTER.Add(value);

                            ++pIndex9;
                            childFound = XMLStreamHelper
                                    .moveToContentElement(reader);
                            if (!childFound) break;

                            localName = reader.LocalName;
                            localNs = reader.NamespaceURI;

                        } /* end of while loop */
                    } /* end if(childFound) */
                    int pIndex10 = 0;
                    rEGIERUNGSKOMMISSAER = new List<FUN_RK_Typ>();
                    if (childFound)
                    {
                        // Group 10 loop.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], localNs, localName))
                        {            
                            FUN_RK_Typ value = new FUN_RK_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            value.decode(reader, xbContext, false, false);
                            rEGIERUNGSKOMMISSAER.Add(value);

                            ++pIndex10;
                            childFound = XMLStreamHelper
                                    .moveToContentElement(reader);
                            if (!childFound) break;

                            localName = reader.LocalName;
                            localNs = reader.NamespaceURI;

                        } /* end of while loop */
                    } /* end if(childFound) */
                    int pIndex11 = 0;
                    sACHWALTER = new List<FUN_SW_Typ>();
                    if (childFound)
                    {
                        // Group 11 loop.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], localNs, localName))
                        {            
                            FUN_SW_Typ value = new FUN_SW_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            value.decode(reader, xbContext, false, false);
                            sACHWALTER.Add(value);

                            ++pIndex11;
                            childFound = XMLStreamHelper
                                    .moveToContentElement(reader);
                            if (!childFound) break;

                            localName = reader.LocalName;
                            localNs = reader.NamespaceURI;

                        } /* end of while loop */
                    } /* end if(childFound) */
                    int pIndex12 = 0;
                    sANIERUNGSVERWALTER = new List<FUN_SR_Typ>();
                    if (childFound)
                    {
                        // Group 12 loop.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], localNs, localName))
                        {            
                            FUN_SR_Typ value = new FUN_SR_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            value.decode(reader, xbContext, false, false);
                            sANIERUNGSVERWALTER.Add(value);

                            ++pIndex12;
                            childFound = XMLStreamHelper
                                    .moveToContentElement(reader);
                            if (!childFound) break;

                            localName = reader.LocalName;
                            localNs = reader.NamespaceURI;

                        } /* end of while loop */
                    } /* end if(childFound) */
                    int pIndex13 = 0;
                    tREUHAENDER = new List<FUN_TR_Typ>();
                    if (childFound)
                    {
                        // Group 13 loop.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], localNs, localName))
                        {            
                            FUN_TR_Typ value = new FUN_TR_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            value.decode(reader, xbContext, false, false);
                            tREUHAENDER.Add(value);

                            ++pIndex13;
                            childFound = XMLStreamHelper
                                    .moveToContentElement(reader);
                            if (!childFound) break;

                            localName = reader.LocalName;
                            localNs = reader.NamespaceURI;

                        } /* end of while loop */
                    } /* end if(childFound) */
                    int pIndex14 = 0;
                    uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new List<FUN_KP_Typ>();
                    if (childFound)
                    {
                        // Group 14 loop, decoding each match into a FUN_KP_Typ.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14], localNs, localName))
                        {            
                            FUN_KP_Typ value = new FUN_KP_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            value.decode(reader, xbContext, false, false);
                            uNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Add(value);

                            ++pIndex14;
                            childFound = XMLStreamHelper
                                    .moveToContentElement(reader);
                            if (!childFound) break;

                            localName = reader.LocalName;
                            localNs = reader.NamespaceURI;

                        } /* end of while loop */
                    } /* end if(childFound) */
                    int pIndex15 = 0;
                    vERTRETERDESRUHENDENNACHLASSES = new List<FUN_VN_Typ>();
                    if (childFound)
                    {
                        // Group 15 loop.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[15], localNs, localName))
                        {            
                            FUN_VN_Typ value = new FUN_VN_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            value.decode(reader, xbContext, false, false);
                            vERTRETERDESRUHENDENNACHLASSES.Add(value);

                            ++pIndex15;
                            childFound = XMLStreamHelper
                                    .moveToContentElement(reader);
                            if (!childFound) break;

                            localName = reader.LocalName;
                            localNs = reader.NamespaceURI;

                        } /* end of while loop */
                    } /* end if(childFound) */
                    int pIndex16 = 0;
                    vORLAEUFIGERVERWALTER = new List<FUN_VW_Typ>();
                    if (childFound)
                    {
                        // Group 16 loop.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[16], localNs, localName))
                        {            
                            FUN_VW_Typ value = new FUN_VW_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            value.decode(reader, xbContext, false, false);
                            vORLAEUFIGERVERWALTER.Add(value);

                            ++pIndex16;
                            childFound = XMLStreamHelper
                                    .moveToContentElement(reader);
                            if (!childFound) break;

                            localName = reader.LocalName;
                            localNs = reader.NamespaceURI;

                        } /* end of while loop */
                    } /* end if(childFound) */
                    int pIndex17 = 0;
                    zWANGSVERWALTER = new List<FUN_ZW_Typ>();
                    if (childFound)
                    {
                        // Group 17, the last chance for a child to be taken. Whatever is still
                        // current after this loop is a leftover.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[17], localNs, localName))
                        {            
                            FUN_ZW_Typ value = new FUN_ZW_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            value.decode(reader, xbContext, false, false);
                            zWANGSVERWALTER.Add(value);

                            ++pIndex17;
                            childFound = XMLStreamHelper
                                    .moveToContentElement(reader);
                            if (!childFound) break;

                            localName = reader.LocalName;
                            localNs = reader.NamespaceURI;

                        } /* end of while loop */
                    } /* end if(childFound) */
                     // Example: if PROKURIST is followed by ABWICKLER, group 8 ends with ABWICKLER
                     // current and no later group matches it. Because decode passes true, the
                     // method then throws with that element's namespace and local name.
                     if (decodeAllContent & childFound)
                        throw new XBUnexpectedElementException
                                (reader.NamespaceURI, reader.LocalName);
                } /* end if(childFound) */
                // Returns false when there were no children or all of them were taken. It is true
                // only when decodeAllContent is false and an unmatched child remains, with the
                // reader left on that element.
                return childFound;
            } /* end of try block */
            catch (XmlException _ex) {
                // Only XmlException from the reader is wrapped. The unexpected-element exception
                // and any exception from a child's own decode pass through unchanged. The message
                // is the original exception's full ToString text.
                throw new XBException(_ex.ToString(), _ex);
            }
        }

        /// <summary>
        /// Writes the lists in the same order that decodeContent reads them, so a decoded object
        /// encodes back into an order it will accept again. A null list and an empty list both
        /// produce no output.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            // Group 0 goes first. Each item gets its own start and end element around its encoded
            // content.
            if (aBWICKLER != null)
            {
                foreach(FUN_AB_Typ value in aBWICKLER)
                {
                    // The start tag is written here rather than by the child, and the child's
                    // encode is called with a null declared type and ignoreContent false.
                    encoder.encodeStartElement("ABWICKLER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);    
                    value.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Group 1 follows directly after all group 0 items.
            if (bESONDERERVERWALTER != null)
            {
                foreach(FUN_BW_Typ value in bESONDERERVERWALTER)
                {
                    encoder.encodeStartElement("BESONDERERVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);    
                    value.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Group 2.
            if (eINSTWEILIGERVERWALTER != null)
            {
                foreach(FUN_EW_Typ value in eINSTWEILIGERVERWALTER)
                {
                    encoder.encodeStartElement("EINSTWEILIGERVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);    
                    value.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Group 3.
            if (gERICHTLICHERERWACHSENERVERTRETER != null)
            {
                foreach(FUN_EV_Typ value in gERICHTLICHERERWACHSENERVERTRETER)
                {
                    encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);    
                    value.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Group 4.
            if (gESETZLICHERVERTRETER != null)
            {
                foreach(FUN_GV_Typ value in gESETZLICHERVERTRETER)
                {
                    encoder.encodeStartElement("GESETZLICHERVERTRETER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);    
                    value.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Group 5.
            if (iNSOLVENZVERWALTER != null)
            {
                foreach(FUN_IW_Typ value in iNSOLVENZVERWALTER)
                {
                    encoder.encodeStartElement("INSOLVENZVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);    
                    value.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Group 6.
            if (kAMMERKOMMISSAER != null)
            {
                foreach(FUN_KK_Typ value in kAMMERKOMMISSAER)
                {
                    encoder.encodeStartElement("KAMMERKOMMISSAER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);    
                    value.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Group 7.
            if (mASSEVERWALTER != null)
            {
                foreach(FUN_MW_Typ value in mASSEVERWALTER)
                {
                    encoder.encodeStartElement("MASSEVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);    
                    value.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Group 8, followed by group 9. Swapping these blocks would produce output that
            // decodeContent rejects.
            if (pROKURIST != null)
            {
                foreach(FUN_PR_Typ value in pROKURIST)
                {
                    encoder.encodeStartElement("PROKURIST", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);    
                    value.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Group 9.
            if (pAECHTER != null)
            {
                foreach(FUN_PA_Typ value in pAECHTER)
                {
                    encoder.encodeStartElement("PAECHTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);    
                    value.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Group 10.
            if (rEGIERUNGSKOMMISSAER != null)
            {
                foreach(FUN_RK_Typ value in rEGIERUNGSKOMMISSAER)
                {
                    encoder.encodeStartElement("REGIERUNGSKOMMISSAER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);    
                    value.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Group 11.
            if (sACHWALTER != null)
            {
                foreach(FUN_SW_Typ value in sACHWALTER)
                {
                    encoder.encodeStartElement("SACHWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);    
                    value.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Group 12.
            if (sANIERUNGSVERWALTER != null)
            {
                foreach(FUN_SR_Typ value in sANIERUNGSVERWALTER)
                {
                    encoder.encodeStartElement("SANIERUNGSVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);    
                    value.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Group 13.
            if (tREUHAENDER != null)
            {
                foreach(FUN_TR_Typ value in tREUHAENDER)
                {
                    encoder.encodeStartElement("TREUHAENDER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);    
                    value.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Group 14. The element name written is the group's name, not the name of its item
            // type.
            if (uNBESCHRAENKTHAFTENDERGESELLSCHAFTER != null)
            {
                foreach(FUN_KP_Typ value in uNBESCHRAENKTHAFTENDERGESELLSCHAFTER)
                {
                    encoder.encodeStartElement("UNBESCHRAENKTHAFTENDERGESELLSCHAFTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);    
                    value.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Group 15.
            if (vERTRETERDESRUHENDENNACHLASSES != null)
            {
                foreach(FUN_VN_Typ value in vERTRETERDESRUHENDENNACHLASSES)
                {
                    encoder.encodeStartElement("VERTRETERDESRUHENDENNACHLASSES", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);    
                    value.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Group 16.
            if (vORLAEUFIGERVERWALTER != null)
            {
                foreach(FUN_VW_Typ value in vORLAEUFIGERVERWALTER)
                {
                    encoder.encodeStartElement("VORLAEUFIGERVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);    
                    value.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Group 17, the last block. Nothing is written after it.
            if (zWANGSVERWALTER != null)
            {
                foreach(FUN_ZW_Typ value in zWANGSVERWALTER)
                {
                    encoder.encodeStartElement("ZWANGSVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);    
                    value.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Runs in a fixed order: namespaces, the empty check, attributes, attribute validation,
        /// and then either the nil check or the children. elementEmpty must be set before
        /// decodeContent reads it.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext,
                bool isNilled, bool hasDefault)
        {
            // Runs while the reader is still on the element itself, before the attribute loop
            // moves it onto attributes.
            decodeNamespaces(reader);
            
            /* Keep track of whether this is an empty element */
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            
            /* Now decode the attribute values */
            for (bool attrFound = reader.MoveToFirstAttribute();
                    attrFound; attrFound = reader.MoveToNextAttribute())
            {
                // The values are copied into locals before decodeAttr runs, because the loop's
                // MoveToNextAttribute changes what the reader exposes.
                string text = reader.Value;
                string localNamespace = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                
                /* Ignore xmlns and xsi attributes */
                if (localNamespace.CompareTo(
                            "http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                        localNamespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    decodeAttr(localName, localNamespace, prefix, text, 
                            null, xbContext); 
            } /* end of for loop */
            
            // Called with null, as decodeAttr was. Both methods ignore the array in this type.
            validateAttrs(null); 
                
            // A nilled element skips content decoding entirely, and the helper asserts that the
            // element is empty. The lists keep their previous values, which are null on a new
            // object.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return; /* Nothing else to decode! */
            }
            
            // Passing true makes any child left after the eighteen groups throw
            // XBUnexpectedElementException. The boolean result is not used here.
            decodeContent(reader, xbContext, true);  
        }

        /// <summary>
        /// Writes namespaces, an optional xsi:type, the attributes, and then either xsi:nil or the
        /// content. The element's own start and end tags come from the caller, as encodeContent
        /// shows for each child.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
                XBQualifiedName elemDeclType, bool ignoreContent)
        {
            // Namespaces are written first, before any attribute output, including xsi:type and
            // xsi:nil.
            encodeNamespaces(encoder);
            
            // Example: with a null declared type, nothing is added. With a declared type whose
            // qualified name differs from XSD_TYPE, an xsi:type naming XSD_TYPE is written.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }

            // encodeAttrs runs before the nil check, so attributes from an override appear even on
            // a nilled element.
            encodeAttrs(encoder, xbContext);
            
            // With ignoreContent true, the lists are not written at all, even when they hold
            // items. xsi:nil is set to true in the XML Schema instance namespace.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            // Reached only when ignoreContent is false. It writes the eighteen groups in
            // particleInfo order.
            encodeContent(encoder, xbContext);
        }
    }
}
