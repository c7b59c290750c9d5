/*
 * Binds one XML complex type of the FBAntragKG namespace to an object holding nineteen repeatable
 * child-element lists, one per role element, and converts it to and from XML through the xbinder
 * runtime. decode reads and filters the element's attributes, then hands the reader to
 * decodeContent, which walks the children in one fixed sequence and fills each list in turn.
 * encode writes an optional xsi:type or xsi:nil marker, then encodeContent writes the lists back
 * out in that same sequence. Each list field stays null until a getter, its property or a decode
 * of a non-empty element assigns it, and the isSet/unset pairs read and reset that null state. The
 * indexes into particleInfo tie each decode loop to its element name, so the table, the decode
 * loops and the encode blocks must keep the same order.
 */
namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragKG {
    using System;
    using System.Xml;
    using System.Collections;
    using com.objsys.xbinder.runtime;

    using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;


    /// <summary>
    /// Holds the parsed children of one element of this type. Children are stored by element name,
    /// not by position, so the relative order of different role elements is not kept. Re-encoding
    /// always emits the roles grouped in the fixed sequence, whatever order the caller built them
    /// in.
    /// </summary>
    public class FUN_Typ : XBComplexType
    {
    
        /// <summary>
        /// Schema type name of this class. encode compares the declared element type against it to
        /// decide whether an xsi:type attribute is needed.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "FUN_Typ");
        /// <summary>
        /// Set by decode from the start tag before any attribute is visited, and read by
        /// decodeContent. When it is true, decodeContent reports no content without touching the
        /// reader, so a self-closing element leaves every list as it was.
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// Has no checks here, because the type declares no attributes. decode passes null for the
        /// presence flags, so an override must accept a null array.
        /// </summary>
        protected virtual void    validateAttrs(bool[] _attrPresenceFlags) {}

        /// <summary>
        /// Returns false for every name in this class, and decode ignores the result. Any attribute
        /// outside the xsi and xmlns namespaces is therefore read and discarded without an error.
        /// </summary>
        protected virtual bool    decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {return false;}
    
        /// <summary>
        /// Writes nothing, because the type has no attributes of its own. encode still calls it
        /// before any content, so an override that adds attributes runs while the start tag is
        /// open.
        /// </summary>
        protected virtual void    encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {}
                                






        // Attribute and element fields
        protected System.Collections.Generic.IList<FUN_AB_Typ> aBWICKLER;
        /// <summary>
        /// Each list holds the occurrences of one role element in document order. Null means "not
        /// set" and is kept apart from an empty list by the isSet methods, although both encode to
        /// no output.
        /// </summary>
        protected System.Collections.Generic.IList<FUN_BW_Typ> bESONDERERVERWALTER;
        protected System.Collections.Generic.IList<FUN_EW_Typ> eINSTWEILIGERVERWALTER;
        protected System.Collections.Generic.IList<FUN_EV_Typ> gERICHTLICHERERWACHSENERVERTRETER;
        protected System.Collections.Generic.IList<FUN_GV_Typ> gESETZLICHERVERTRETER;
        protected System.Collections.Generic.IList<FUN_IW_Typ> iNSOLVENZVERWALTER;
        protected System.Collections.Generic.IList<FUN_KK_Typ> kAMMERKOMMISSAER;
        protected System.Collections.Generic.IList<FUN_KO_Typ> kOMMANDITIST;
        protected System.Collections.Generic.IList<FUN_MW_Typ> mASSEVERWALTER;
        protected System.Collections.Generic.IList<FUN_PR_Typ> pROKURIST;
        protected System.Collections.Generic.IList<FUN_PA_Typ> pAECHTER;
        protected System.Collections.Generic.IList<FUN_RK_Typ> rEGIERUNGSKOMMISSAER;
        protected System.Collections.Generic.IList<FUN_SW_Typ> sACHWALTER;
        protected System.Collections.Generic.IList<FUN_SR_Typ> sANIERUNGSVERWALTER;
        protected System.Collections.Generic.IList<FUN_TR_Typ> tREUHAENDER;
        protected System.Collections.Generic.IList<FUN_KP_Typ> uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;
        protected System.Collections.Generic.IList<FUN_VN_Typ> vERTRETERDESRUHENDENNACHLASSES;
        protected System.Collections.Generic.IList<FUN_VW_Typ> vORLAEUFIGERVERWALTER;
        /// <summary>
        /// Last field of the sequence. It pairs with particleInfo[18] and with the final blocks of
        /// decodeContent and encodeContent.
        /// </summary>
        protected System.Collections.Generic.IList<FUN_ZW_Typ> zWANGSVERWALTER;
    



        /// <summary>
        /// Creates the list on first access and returns the same instance afterwards. Calling this
        /// getter just to read it therefore makes isSetABWICKLER() true, even if nothing is ever
        /// added.
        /// </summary>
        public System.Collections.Generic.IList<FUN_AB_Typ> getABWICKLER() {
            if(aBWICKLER == null)
                { aBWICKLER = new System.Collections.Generic.List<FUN_AB_Typ>();}
            // Returns the stored list itself, not a copy, so Add and Remove calls by the caller
            // change what encode writes.
            return aBWICKLER;
        }

        /// <summary>
        /// Reports whether the field holds a list at all, not whether the list has entries. After
        /// decoding a non-empty element this is true even when no ABWICKLER child was present,
        /// because decodeContent assigns an empty list.
        /// </summary>
        public  bool             isSetABWICKLER() { return aBWICKLER != null; }
        /// <summary>
        /// Drops the reference without clearing the list. A caller still holding the old list can
        /// change it freely, with no effect on this object, and the next get creates a new empty
        /// list.
        /// </summary>
        public  void             unsetABWICKLER() { aBWICKLER = null; }

        /// <summary>
        /// Read-only view of the same field as getABWICKLER(). It has no setter, so content is
        /// replaced only by changing the returned list or by unset followed by get.
        /// </summary>
        public System.Collections.Generic.IList<FUN_AB_Typ> ABWICKLER
        {
            get {
                if(aBWICKLER == null)
                    { aBWICKLER = new System.Collections.Generic.List<FUN_AB_Typ>();}
                return aBWICKLER;
            }
            
        }

    


        /// <summary>
        /// Same lazy-creation rule as the other getters. The first call on a freshly constructed
        /// object assigns an empty List&lt;FUN_BW_Typ&gt;, and later calls return that same list.
        /// </summary>
        public System.Collections.Generic.IList<FUN_BW_Typ> getBESONDERERVERWALTER() {
            if(bESONDERERVERWALTER == null)
                { bESONDERERVERWALTER = new System.Collections.Generic.List<FUN_BW_Typ>();}
            return bESONDERERVERWALTER;
        }

        /// <summary>
        /// Stays false on a new object and after decoding a self-closing or nilled element. It
        /// becomes true after any decode that found content, or after one call to the getter or the
        /// property.
        /// </summary>
        public  bool             isSetBESONDERERVERWALTER() { return bESONDERERVERWALTER != null; }
        public  void             unsetBESONDERERVERWALTER() { bESONDERERVERWALTER = null; }

        /// <summary>
        /// Shares its backing field with getBESONDERERVERWALTER(), so a list obtained through one
        /// is the list seen through the other.
        /// </summary>
        public System.Collections.Generic.IList<FUN_BW_Typ> BESONDERERVERWALTER
        {
            get {
                if(bESONDERERVERWALTER == null)
                    { bESONDERERVERWALTER = new System.Collections.Generic.List<FUN_BW_Typ>();}
                return bESONDERERVERWALTER;
            }
            
        }

    


        /// <summary>
        /// Returns the live list used by encodeContent. Entries added here are written out in
        /// insertion order as EINSTWEILIGERVERWALTER elements.
        /// </summary>
        public System.Collections.Generic.IList<FUN_EW_Typ> getEINSTWEILIGERVERWALTER() {
            if(eINSTWEILIGERVERWALTER == null)
                { eINSTWEILIGERVERWALTER = new System.Collections.Generic.List<FUN_EW_Typ>();}
            return eINSTWEILIGERVERWALTER;
        }

        public  bool             isSetEINSTWEILIGERVERWALTER() { return eINSTWEILIGERVERWALTER != null; }
        /// <summary>
        /// After this call the field is null, so encodeContent skips the block entirely. The output
        /// is the same as for an empty list.
        /// </summary>
        public  void             unsetEINSTWEILIGERVERWALTER() { eINSTWEILIGERVERWALTER = null; }

        public System.Collections.Generic.IList<FUN_EW_Typ> EINSTWEILIGERVERWALTER
        {
            get {
                if(eINSTWEILIGERVERWALTER == null)
                    { eINSTWEILIGERVERWALTER = new System.Collections.Generic.List<FUN_EW_Typ>();}
                return eINSTWEILIGERVERWALTER;
            }
            
        }

    


        /// <summary>
        /// Lazily creates the list. A null element added to it would be dereferenced by
        /// encodeContent when it calls obj.encode.
        /// </summary>
        public System.Collections.Generic.IList<FUN_EV_Typ> getGERICHTLICHERERWACHSENERVERTRETER() {
            if(gERICHTLICHERERWACHSENERVERTRETER == null)
                { gERICHTLICHERERWACHSENERVERTRETER = new System.Collections.Generic.List<FUN_EV_Typ>();}
            return gERICHTLICHERERWACHSENERVERTRETER;
        }

        public  bool             isSetGERICHTLICHERERWACHSENERVERTRETER() { return gERICHTLICHERERWACHSENERVERTRETER != null; }
        public  void             unsetGERICHTLICHERERWACHSENERVERTRETER() { gERICHTLICHERERWACHSENERVERTRETER = null; }

        /// <summary>
        /// Property form of the getter. Reading it in a debugger or a serializer that walks
        /// properties also creates the list as a side effect.
        /// </summary>
        public System.Collections.Generic.IList<FUN_EV_Typ> GERICHTLICHERERWACHSENERVERTRETER
        {
            get {
                if(gERICHTLICHERERWACHSENERVERTRETER == null)
                    { gERICHTLICHERERWACHSENERVERTRETER = new System.Collections.Generic.List<FUN_EV_Typ>();}
                return gERICHTLICHERERWACHSENERVERTRETER;
            }
            
        }

    


        /// <summary>
        /// Same pattern as the other getters. The list is created once and reused until
        /// unsetGESETZLICHERVERTRETER() clears the field.
        /// </summary>
        public System.Collections.Generic.IList<FUN_GV_Typ> getGESETZLICHERVERTRETER() {
            if(gESETZLICHERVERTRETER == null)
                { gESETZLICHERVERTRETER = new System.Collections.Generic.List<FUN_GV_Typ>();}
            return gESETZLICHERVERTRETER;
        }

        /// <summary>
        /// Is true after any decode that reached decodeContent with content present, since every
        /// list is reassigned there, even to an empty one.
        /// </summary>
        public  bool             isSetGESETZLICHERVERTRETER() { return gESETZLICHERVERTRETER != null; }
        public  void             unsetGESETZLICHERVERTRETER() { gESETZLICHERVERTRETER = null; }

        public System.Collections.Generic.IList<FUN_GV_Typ> GESETZLICHERVERTRETER
        {
            get {
                if(gESETZLICHERVERTRETER == null)
                    { gESETZLICHERVERTRETER = new System.Collections.Generic.List<FUN_GV_Typ>();}
                return gESETZLICHERVERTRETER;
            }
            
        }

    


        /// <summary>
        /// Returns the list that decodeContent replaced during the last non-empty decode. A
        /// reference taken before that decode points at the old, detached list.
        /// </summary>
        public System.Collections.Generic.IList<FUN_IW_Typ> getINSOLVENZVERWALTER() {
            if(iNSOLVENZVERWALTER == null)
                { iNSOLVENZVERWALTER = new System.Collections.Generic.List<FUN_IW_Typ>();}
            return iNSOLVENZVERWALTER;
        }

        public  bool             isSetINSOLVENZVERWALTER() { return iNSOLVENZVERWALTER != null; }
        public  void             unsetINSOLVENZVERWALTER() { iNSOLVENZVERWALTER = null; }

        public System.Collections.Generic.IList<FUN_IW_Typ> INSOLVENZVERWALTER
        {
            get {
                if(iNSOLVENZVERWALTER == null)
                    { iNSOLVENZVERWALTER = new System.Collections.Generic.List<FUN_IW_Typ>();}
                return iNSOLVENZVERWALTER;
            }
            
        }

    


        /// <summary>
        /// A list obtained before decode is not updated by it. decodeContent assigns a fresh list
        /// instead of clearing the existing one.
        /// </summary>
        public System.Collections.Generic.IList<FUN_KK_Typ> getKAMMERKOMMISSAER() {
            if(kAMMERKOMMISSAER == null)
                { kAMMERKOMMISSAER = new System.Collections.Generic.List<FUN_KK_Typ>();}
            return kAMMERKOMMISSAER;
        }

        /// <summary>
        /// Is false only while the field is null, which means never touched since construction or
        /// since unsetKAMMERKOMMISSAER().
        /// </summary>
        public  bool             isSetKAMMERKOMMISSAER() { return kAMMERKOMMISSAER != null; }
        public  void             unsetKAMMERKOMMISSAER() { kAMMERKOMMISSAER = null; }

        public System.Collections.Generic.IList<FUN_KK_Typ> KAMMERKOMMISSAER
        {
            get {
                if(kAMMERKOMMISSAER == null)
                    { kAMMERKOMMISSAER = new System.Collections.Generic.List<FUN_KK_Typ>();}
                return kAMMERKOMMISSAER;
            }
            
        }

    


        /// <summary>
        /// Same lazy pattern. The list type is List&lt;FUN_KO_Typ&gt;, and no capacity or size
        /// limit is imposed here.
        /// </summary>
        public System.Collections.Generic.IList<FUN_KO_Typ> getKOMMANDITIST() {
            if(kOMMANDITIST == null)
                { kOMMANDITIST = new System.Collections.Generic.List<FUN_KO_Typ>();}
            return kOMMANDITIST;
        }

        public  bool             isSetKOMMANDITIST() { return kOMMANDITIST != null; }
        public  void             unsetKOMMANDITIST() { kOMMANDITIST = null; }

        public System.Collections.Generic.IList<FUN_KO_Typ> KOMMANDITIST
        {
            get {
                if(kOMMANDITIST == null)
                    { kOMMANDITIST = new System.Collections.Generic.List<FUN_KO_Typ>();}
                return kOMMANDITIST;
            }
            
        }

    


        /// <summary>
        /// The first access on a new object creates an empty list, which marks the field as set.
        /// </summary>
        public System.Collections.Generic.IList<FUN_MW_Typ> getMASSEVERWALTER() {
            if(mASSEVERWALTER == null)
                { mASSEVERWALTER = new System.Collections.Generic.List<FUN_MW_Typ>();}
            return mASSEVERWALTER;
        }

        public  bool             isSetMASSEVERWALTER() { return mASSEVERWALTER != null; }
        public  void             unsetMASSEVERWALTER() { mASSEVERWALTER = null; }

        public System.Collections.Generic.IList<FUN_MW_Typ> MASSEVERWALTER
        {
            get {
                if(mASSEVERWALTER == null)
                    { mASSEVERWALTER = new System.Collections.Generic.List<FUN_MW_Typ>();}
                return mASSEVERWALTER;
            }
            
        }

    


        /// <summary>
        /// Returns the live list. Entries keep their insertion order when written back as PROKURIST
        /// elements.
        /// </summary>
        public System.Collections.Generic.IList<FUN_PR_Typ> getPROKURIST() {
            if(pROKURIST == null)
                { pROKURIST = new System.Collections.Generic.List<FUN_PR_Typ>();}
            return pROKURIST;
        }

        public  bool             isSetPROKURIST() { return pROKURIST != null; }
        public  void             unsetPROKURIST() { pROKURIST = null; }

        /// <summary>
        /// No setter exists. To replace the whole list, call unsetPROKURIST() and then add to the
        /// list returned by the next get.
        /// </summary>
        public System.Collections.Generic.IList<FUN_PR_Typ> PROKURIST
        {
            get {
                if(pROKURIST == null)
                    { pROKURIST = new System.Collections.Generic.List<FUN_PR_Typ>();}
                return pROKURIST;
            }
            
        }

    


        /// <summary>
        /// Lazily creates the PAECHTER list on first use.
        /// </summary>
        public System.Collections.Generic.IList<FUN_PA_Typ> getPAECHTER() {
            if(pAECHTER == null)
                { pAECHTER = new System.Collections.Generic.List<FUN_PA_Typ>();}
            return pAECHTER;
        }

        public  bool             isSetPAECHTER() { return pAECHTER != null; }
        public  void             unsetPAECHTER() { pAECHTER = null; }

        public System.Collections.Generic.IList<FUN_PA_Typ> PAECHTER
        {
            get {
                if(pAECHTER == null)
                    { pAECHTER = new System.Collections.Generic.List<FUN_PA_Typ>();}
                return pAECHTER;
            }
            
        }

    


        /// <summary>
        /// Same pattern as the other getters. The created list is shared with the
        /// REGIERUNGSKOMMISSAER property.
        /// </summary>
        public System.Collections.Generic.IList<FUN_RK_Typ> getREGIERUNGSKOMMISSAER() {
            if(rEGIERUNGSKOMMISSAER == null)
                { rEGIERUNGSKOMMISSAER = new System.Collections.Generic.List<FUN_RK_Typ>();}
            return rEGIERUNGSKOMMISSAER;
        }

        public  bool             isSetREGIERUNGSKOMMISSAER() { return rEGIERUNGSKOMMISSAER != null; }
        public  void             unsetREGIERUNGSKOMMISSAER() { rEGIERUNGSKOMMISSAER = null; }

        public System.Collections.Generic.IList<FUN_RK_Typ> REGIERUNGSKOMMISSAER
        {
            get {
                if(rEGIERUNGSKOMMISSAER == null)
                    { rEGIERUNGSKOMMISSAER = new System.Collections.Generic.List<FUN_RK_Typ>();}
                return rEGIERUNGSKOMMISSAER;
            }
            
        }

    


        /// <summary>
        /// Lazily creates the list. Reading it also changes isSetSACHWALTER() to true.
        /// </summary>
        public System.Collections.Generic.IList<FUN_SW_Typ> getSACHWALTER() {
            if(sACHWALTER == null)
                { sACHWALTER = new System.Collections.Generic.List<FUN_SW_Typ>();}
            return sACHWALTER;
        }

        public  bool             isSetSACHWALTER() { return sACHWALTER != null; }
        public  void             unsetSACHWALTER() { sACHWALTER = null; }

        public System.Collections.Generic.IList<FUN_SW_Typ> SACHWALTER
        {
            get {
                if(sACHWALTER == null)
                    { sACHWALTER = new System.Collections.Generic.List<FUN_SW_Typ>();}
                return sACHWALTER;
            }
            
        }

    


        /// <summary>
        /// Lazily creates and returns the shared SANIERUNGSVERWALTER list.
        /// </summary>
        public System.Collections.Generic.IList<FUN_SR_Typ> getSANIERUNGSVERWALTER() {
            if(sANIERUNGSVERWALTER == null)
                { sANIERUNGSVERWALTER = new System.Collections.Generic.List<FUN_SR_Typ>();}
            return sANIERUNGSVERWALTER;
        }

        public  bool             isSetSANIERUNGSVERWALTER() { return sANIERUNGSVERWALTER != null; }
        public  void             unsetSANIERUNGSVERWALTER() { sANIERUNGSVERWALTER = null; }

        public System.Collections.Generic.IList<FUN_SR_Typ> SANIERUNGSVERWALTER
        {
            get {
                if(sANIERUNGSVERWALTER == null)
                    { sANIERUNGSVERWALTER = new System.Collections.Generic.List<FUN_SR_Typ>();}
                return sANIERUNGSVERWALTER;
            }
            
        }

    


        /// <summary>
        /// Lazily creates the list. Its entries are encoded after SANIERUNGSVERWALTER and before
        /// UNBESCHRAENKTHAFTENDERGESELLSCHAFTER.
        /// </summary>
        public System.Collections.Generic.IList<FUN_TR_Typ> getTREUHAENDER() {
            if(tREUHAENDER == null)
                { tREUHAENDER = new System.Collections.Generic.List<FUN_TR_Typ>();}
            return tREUHAENDER;
        }

        public  bool             isSetTREUHAENDER() { return tREUHAENDER != null; }
        public  void             unsetTREUHAENDER() { tREUHAENDER = null; }

        public System.Collections.Generic.IList<FUN_TR_Typ> TREUHAENDER
        {
            get {
                if(tREUHAENDER == null)
                    { tREUHAENDER = new System.Collections.Generic.List<FUN_TR_Typ>();}
                return tREUHAENDER;
            }
            
        }

    


        /// <summary>
        /// Lazily creates the list. The element name is UNBESCHRAENKTHAFTENDERGESELLSCHAFTER, but
        /// the item type is FUN_KP_Typ.
        /// </summary>
        public System.Collections.Generic.IList<FUN_KP_Typ> getUNBESCHRAENKTHAFTENDERGESELLSCHAFTER() {
            if(uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null)
                { uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new System.Collections.Generic.List<FUN_KP_Typ>();}
            return uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;
        }

        public  bool             isSetUNBESCHRAENKTHAFTENDERGESELLSCHAFTER() { return uNBESCHRAENKTHAFTENDERGESELLSCHAFTER != null; }
        public  void             unsetUNBESCHRAENKTHAFTENDERGESELLSCHAFTER() { uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = null; }

        public System.Collections.Generic.IList<FUN_KP_Typ> UNBESCHRAENKTHAFTENDERGESELLSCHAFTER
        {
            get {
                if(uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null)
                    { uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new System.Collections.Generic.List<FUN_KP_Typ>();}
                return uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;
            }
            
        }

    


        /// <summary>
        /// Lazily creates the list backing the VERTRETERDESRUHENDENNACHLASSES element.
        /// </summary>
        public System.Collections.Generic.IList<FUN_VN_Typ> getVERTRETERDESRUHENDENNACHLASSES() {
            if(vERTRETERDESRUHENDENNACHLASSES == null)
                { vERTRETERDESRUHENDENNACHLASSES = new System.Collections.Generic.List<FUN_VN_Typ>();}
            return vERTRETERDESRUHENDENNACHLASSES;
        }

        public  bool             isSetVERTRETERDESRUHENDENNACHLASSES() { return vERTRETERDESRUHENDENNACHLASSES != null; }
        public  void             unsetVERTRETERDESRUHENDENNACHLASSES() { vERTRETERDESRUHENDENNACHLASSES = null; }

        public System.Collections.Generic.IList<FUN_VN_Typ> VERTRETERDESRUHENDENNACHLASSES
        {
            get {
                if(vERTRETERDESRUHENDENNACHLASSES == null)
                    { vERTRETERDESRUHENDENNACHLASSES = new System.Collections.Generic.List<FUN_VN_Typ>();}
                return vERTRETERDESRUHENDENNACHLASSES;
            }
            
        }

    


        /// <summary>
        /// Lazily creates the list. It is second to last in the fixed element sequence.
        /// </summary>
        public System.Collections.Generic.IList<FUN_VW_Typ> getVORLAEUFIGERVERWALTER() {
            if(vORLAEUFIGERVERWALTER == null)
                { vORLAEUFIGERVERWALTER = new System.Collections.Generic.List<FUN_VW_Typ>();}
            return vORLAEUFIGERVERWALTER;
        }

        public  bool             isSetVORLAEUFIGERVERWALTER() { return vORLAEUFIGERVERWALTER != null; }
        public  void             unsetVORLAEUFIGERVERWALTER() { vORLAEUFIGERVERWALTER = null; }

        public System.Collections.Generic.IList<FUN_VW_Typ> VORLAEUFIGERVERWALTER
        {
            get {
                if(vORLAEUFIGERVERWALTER == null)
                    { vORLAEUFIGERVERWALTER = new System.Collections.Generic.List<FUN_VW_Typ>();}
                return vORLAEUFIGERVERWALTER;
            }
            
        }

    


        /// <summary>
        /// Lazily creates the list for the last element of the sequence.
        /// </summary>
        public System.Collections.Generic.IList<FUN_ZW_Typ> getZWANGSVERWALTER() {
            if(zWANGSVERWALTER == null)
                { zWANGSVERWALTER = new System.Collections.Generic.List<FUN_ZW_Typ>();}
            return zWANGSVERWALTER;
        }

        /// <summary>
        /// Like the other isSet methods, this reports only that the field is non-null.
        /// </summary>
        public  bool             isSetZWANGSVERWALTER() { return zWANGSVERWALTER != null; }
        public  void             unsetZWANGSVERWALTER() { zWANGSVERWALTER = null; }

        public System.Collections.Generic.IList<FUN_ZW_Typ> ZWANGSVERWALTER
        {
            get {
                if(zWANGSVERWALTER == null)
                    { zWANGSVERWALTER = new System.Collections.Generic.List<FUN_ZW_Typ>();}
                return zWANGSVERWALTER;
            }
            
        }

    

        /// <summary>
        /// Element names matched during decode, indexed by position. decodeContent picks them by
        /// hard-coded index 0 to 18, so inserting or reordering an entry changes which list each
        /// element is decoded into. The literal names in encodeContent must match these entries to
        /// round-trip.
        /// </summary>
        protected static Object[] particleInfo = { 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "ABWICKLER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "BESONDERERVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "EINSTWEILIGERVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "GERICHTLICHERERWACHSENERVERTRETER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "GESETZLICHERVERTRETER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "INSOLVENZVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "KAMMERKOMMISSAER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "KOMMANDITIST"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "MASSEVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "PROKURIST"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "PAECHTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "REGIERUNGSKOMMISSAER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "SACHWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "SANIERUNGSVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "TREUHAENDER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "UNBESCHRAENKTHAFTENDERGESELLSCHAFTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "VERTRETERDESRUHENDENNACHLASSES"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "VORLAEUFIGERVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragKG", "ZWANGSVERWALTER"),
        };

        /// <summary>
        /// Consumes the child elements in the fixed sequence ABWICKLER, BESONDERERVERWALTER, and so
        /// on through ZWANGSVERWALTER, one loop per list. Each loop takes every consecutive
        /// matching element, then passes the current reader position to the next loop. An element
        /// that shows up after its slot has passed matches no later loop, so it is left unread. It
        /// returns whether the reader is still on an element after the last loop.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {

            try {
                bool contentPresent;
                // For a self-closing element the reader is not moved, and every list keeps its
                // current value. On a new object that means they all stay null.
                if (elementEmpty)
                    contentPresent = false;
                else
                    contentPresent = XMLStreamHelper.moveToContentElement(reader);

                // The whole fill-in is skipped when there is no child content. In that case
                // nothing is reassigned and the method returns false.
                if (contentPresent) {
                    String localName = null;
                    String nsURI = null;
                    // The name of the current element is captured once here. Each loop then
                    // compares against these locals, which are refreshed only after an element has
                    // been consumed.
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;

                    int occurs = 0;
                    // The list is replaced before the match test, so a non-empty decode always
                    // leaves every list non-null. Earlier contents are discarded even when no
                    // ABWICKLER child is present.
                    aBWICKLER = new System.Collections.Generic.List<FUN_AB_Typ>();
                    if (contentPresent) {
                        // Repeats while the current element is ABWICKLER in the FBAntragKG
                        // namespace. For input ABWICKLER, ABWICKLER, PROKURIST, this loop adds two
                        // objects, then stops on PROKURIST and leaves it for the loop at index 9.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) {
                            FUN_AB_Typ obj = new FUN_AB_Typ();
                            // Lets the context pick up any schema-location attributes on the child
                            // before the child decodes itself.
                            xbContext.decodeSchemaLocationAttrs(reader);
                            // The child decodes its own attributes and content. Passing false for
                            // isNilled means an xsi:nil on a child is not honoured by this call.
                            obj.decode(reader, xbContext, false, false);            
                            aBWICKLER.Add(obj);
                            occurs += 1;
                            // Advances to the next element. A false result ends the loop here, and
                            // it also makes every later loop skip its match test.
                            contentPresent = XMLStreamHelper.moveToContentElement(reader);
                            if (!contentPresent) break;                        
                            
                            // Refreshes the name so that both the next while test and the
                            // following loop compare against the element now under the reader.
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                            
                                    
                          }  
                     
                      }

                    
                    // The counter is reset for this block, and the list is assigned before the
                    // contentPresent check. Even if the previous loop ran out of content,
                    // BESONDERERVERWALTER becomes an empty, non-null list.
                    occurs = 0;
                    bESONDERERVERWALTER = new System.Collections.Generic.List<FUN_BW_Typ>();
                    // Once contentPresent is false, this loop and every later one are skipped.
                    // Their lists are still reassigned to empty lists just above each check.
                    if (contentPresent) {
                        // Tests the name left behind by the ABWICKLER loop. If the first child was
                        // already not ABWICKLER, that same unconsumed name is tested here.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName)) {
                            FUN_BW_Typ obj = new FUN_BW_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);            
                            bESONDERERVERWALTER.Add(obj);
                            occurs += 1;
                            contentPresent = XMLStreamHelper.moveToContentElement(reader);
                            if (!contentPresent) break;                        
                            
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                            
                                    
                          }  
                     
                      }

                    
                    occurs = 0;
                    // Reassigns unconditionally, like every block. Trace for a single child
                    // GESETZLICHERVERTRETER: the loops at indexes 0 to 3 match nothing and leave
                    // four empty lists, the loop at index 4 takes the child, and the lists after
                    // it are emptied too.
                    eINSTWEILIGERVERWALTER = new System.Collections.Generic.List<FUN_EW_Typ>();
                    if (contentPresent) {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsURI, localName)) {
                            FUN_EW_Typ obj = new FUN_EW_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);            
                            eINSTWEILIGERVERWALTER.Add(obj);
                            occurs += 1;
                            contentPresent = XMLStreamHelper.moveToContentElement(reader);
                            if (!contentPresent) break;                        
                            
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                            
                                    
                          }  
                     
                      }

                    
                    occurs = 0;
                    gERICHTLICHERERWACHSENERVERTRETER = new System.Collections.Generic.List<FUN_EV_Typ>();
                    if (contentPresent) {
                        // Matches only the full name GERICHTLICHERERWACHSENERVERTRETER in the
                        // FBAntragKG namespace. A same-named element in another namespace falls
                        // through to the leftover check.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], nsURI, localName)) {
                            FUN_EV_Typ obj = new FUN_EV_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);            
                            gERICHTLICHERERWACHSENERVERTRETER.Add(obj);
                            occurs += 1;
                            contentPresent = XMLStreamHelper.moveToContentElement(reader);
                            if (!contentPresent) break;                        
                            
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                            
                                    
                          }  
                     
                      }

                    
                    occurs = 0;
                    gESETZLICHERVERTRETER = new System.Collections.Generic.List<FUN_GV_Typ>();
                    if (contentPresent) {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], nsURI, localName)) {
                            FUN_GV_Typ obj = new FUN_GV_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);            
                            gESETZLICHERVERTRETER.Add(obj);
                            occurs += 1;
                            contentPresent = XMLStreamHelper.moveToContentElement(reader);
                            if (!contentPresent) break;                        
                            
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                            
                                    
                          }  
                     
                      }

                    
                    occurs = 0;
                    iNSOLVENZVERWALTER = new System.Collections.Generic.List<FUN_IW_Typ>();
                    if (contentPresent) {
                        // The loop at index 5 consumes consecutive INSOLVENZVERWALTER elements.
                        // The decoded objects are added in document order.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], nsURI, localName)) {
                            FUN_IW_Typ obj = new FUN_IW_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);            
                            iNSOLVENZVERWALTER.Add(obj);
                            occurs += 1;
                            contentPresent = XMLStreamHelper.moveToContentElement(reader);
                            if (!contentPresent) break;                        
                            
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                            
                                    
                          }  
                     
                      }

                    
                    occurs = 0;
                    kAMMERKOMMISSAER = new System.Collections.Generic.List<FUN_KK_Typ>();
                    if (contentPresent) {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], nsURI, localName)) {
                            FUN_KK_Typ obj = new FUN_KK_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);            
                            kAMMERKOMMISSAER.Add(obj);
                            occurs += 1;
                            contentPresent = XMLStreamHelper.moveToContentElement(reader);
                            if (!contentPresent) break;                        
                            
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                            
                                    
                          }  
                     
                      }

                    
                    occurs = 0;
                    // Trace for KOMMANDITIST, PROKURIST, PROKURIST: the loop at index 7 adds one
                    // KOMMANDITIST, indexes 8 and 9 then see PROKURIST, and the loop at index 9
                    // takes both PROKURIST elements.
                    kOMMANDITIST = new System.Collections.Generic.List<FUN_KO_Typ>();
                    if (contentPresent) {
                        // If a KOMMANDITIST element follows a PROKURIST element, it is never
                        // matched here, because this loop has already run. It triggers the
                        // exception at the end when decodeAllContent is true.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], nsURI, localName)) {
                            FUN_KO_Typ obj = new FUN_KO_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);            
                            kOMMANDITIST.Add(obj);
                            occurs += 1;
                            contentPresent = XMLStreamHelper.moveToContentElement(reader);
                            if (!contentPresent) break;                        
                            
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                            
                                    
                          }  
                     
                      }

                    
                    occurs = 0;
                    mASSEVERWALTER = new System.Collections.Generic.List<FUN_MW_Typ>();
                    if (contentPresent) {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], nsURI, localName)) {
                            FUN_MW_Typ obj = new FUN_MW_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);            
                            mASSEVERWALTER.Add(obj);
                            occurs += 1;
                            contentPresent = XMLStreamHelper.moveToContentElement(reader);
                            if (!contentPresent) break;                        
                            
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                            
                                    
                          }  
                     
                      }

                    
                    occurs = 0;
                    pROKURIST = new System.Collections.Generic.List<FUN_PR_Typ>();
                    if (contentPresent) {
                        // The loop at index 9 takes PROKURIST elements. Continuing the trace,
                        // after the second PROKURIST the advance call reports no more content, so
                        // the loop breaks and the later loops are skipped.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], nsURI, localName)) {
                            FUN_PR_Typ obj = new FUN_PR_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);            
                            pROKURIST.Add(obj);
                            occurs += 1;
                            contentPresent = XMLStreamHelper.moveToContentElement(reader);
                            if (!contentPresent) break;                        
                            
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                            
                                    
                          }  
                     
                      }

                    
                    occurs = 0;
                    pAECHTER = new System.Collections.Generic.List<FUN_PA_Typ>();
                    if (contentPresent) {
                        // The loop at index 10 takes PAECHTER elements. Like every loop, it only
                        // sees elements that sit in its slot of the sequence.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], nsURI, localName)) {
                            FUN_PA_Typ obj = new FUN_PA_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);            
                            pAECHTER.Add(obj);
                            occurs += 1;
                            contentPresent = XMLStreamHelper.moveToContentElement(reader);
                            if (!contentPresent) break;                        
                            
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                            
                                    
                          }  
                     
                      }

                    
                    occurs = 0;
                    rEGIERUNGSKOMMISSAER = new System.Collections.Generic.List<FUN_RK_Typ>();
                    if (contentPresent) {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], nsURI, localName)) {
                            FUN_RK_Typ obj = new FUN_RK_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);            
                            rEGIERUNGSKOMMISSAER.Add(obj);
                            occurs += 1;
                            contentPresent = XMLStreamHelper.moveToContentElement(reader);
                            if (!contentPresent) break;                        
                            
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                            
                                    
                          }  
                     
                      }

                    
                    occurs = 0;
                    sACHWALTER = new System.Collections.Generic.List<FUN_SW_Typ>();
                    if (contentPresent) {
                        // The loop at index 12 takes SACHWALTER elements, which must come before
                        // any SANIERUNGSVERWALTER element to be read.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], nsURI, localName)) {
                            FUN_SW_Typ obj = new FUN_SW_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);            
                            sACHWALTER.Add(obj);
                            occurs += 1;
                            contentPresent = XMLStreamHelper.moveToContentElement(reader);
                            if (!contentPresent) break;                        
                            
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                            
                                    
                          }  
                     
                      }

                    
                    occurs = 0;
                    sANIERUNGSVERWALTER = new System.Collections.Generic.List<FUN_SR_Typ>();
                    if (contentPresent) {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], nsURI, localName)) {
                            FUN_SR_Typ obj = new FUN_SR_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);            
                            sANIERUNGSVERWALTER.Add(obj);
                            occurs += 1;
                            contentPresent = XMLStreamHelper.moveToContentElement(reader);
                            if (!contentPresent) break;                        
                            
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                            
                                    
                          }  
                     
                      }

                    
                    occurs = 0;
                    tREUHAENDER = new System.Collections.Generic.List<FUN_TR_Typ>();
                    if (contentPresent) {
                        // The loop at index 14 takes TREUHAENDER elements.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14], nsURI, localName)) {
                            FUN_TR_Typ obj = new FUN_TR_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);            
                            tREUHAENDER.Add(obj);
                            occurs += 1;
                            contentPresent = XMLStreamHelper.moveToContentElement(reader);
                            if (!contentPresent) break;                        
                            
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                            
                                    
                          }  
                     
                      }

                    
                    occurs = 0;
                    uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new System.Collections.Generic.List<FUN_KP_Typ>();
                    if (contentPresent) {
                        // The loop at index 15 matches the UNBESCHRAENKTHAFTENDERGESELLSCHAFTER
                        // element name but decodes each occurrence as FUN_KP_Typ.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[15], nsURI, localName)) {
                            FUN_KP_Typ obj = new FUN_KP_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);            
                            uNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Add(obj);
                            occurs += 1;
                            contentPresent = XMLStreamHelper.moveToContentElement(reader);
                            if (!contentPresent) break;                        
                            
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                            
                                    
                          }  
                     
                      }

                    
                    occurs = 0;
                    vERTRETERDESRUHENDENNACHLASSES = new System.Collections.Generic.List<FUN_VN_Typ>();
                    if (contentPresent) {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[16], nsURI, localName)) {
                            FUN_VN_Typ obj = new FUN_VN_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);            
                            vERTRETERDESRUHENDENNACHLASSES.Add(obj);
                            occurs += 1;
                            contentPresent = XMLStreamHelper.moveToContentElement(reader);
                            if (!contentPresent) break;                        
                            
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                            
                                    
                          }  
                     
                      }

                    
                    occurs = 0;
                    vORLAEUFIGERVERWALTER = new System.Collections.Generic.List<FUN_VW_Typ>();
                    if (contentPresent) {
                        // The loop at index 17 takes VORLAEUFIGERVERWALTER elements, which must
                        // come before ZWANGSVERWALTER.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[17], nsURI, localName)) {
                            FUN_VW_Typ obj = new FUN_VW_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);            
                            vORLAEUFIGERVERWALTER.Add(obj);
                            occurs += 1;
                            contentPresent = XMLStreamHelper.moveToContentElement(reader);
                            if (!contentPresent) break;                        
                            
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                            
                                    
                          }  
                     
                      }

                    
                    occurs = 0;
                    // Last reassignment. After it, all nineteen fields are non-null whenever
                    // content was present at the start.
                    zWANGSVERWALTER = new System.Collections.Generic.List<FUN_ZW_Typ>();
                    if (contentPresent) {
                        // The loop at index 18 takes ZWANGSVERWALTER elements. Anything still
                        // under the reader after this loop is an element that no loop accepted.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[18], nsURI, localName)) {
                            FUN_ZW_Typ obj = new FUN_ZW_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);            
                            zWANGSVERWALTER.Add(obj);
                            occurs += 1;
                            contentPresent = XMLStreamHelper.moveToContentElement(reader);
                            if (!contentPresent) break;                        
                            
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                            
                                    
                          }  
                     
                      }

                    // Rejects a leftover element only when the caller asked for all content to be
                    // consumed. Trace for PROKURIST then KOMMANDITIST: the loop at index 9 takes
                    // PROKURIST, no later loop matches KOMMANDITIST, contentPresent is still true,
                    // and the element's name is thrown. With decodeAllContent false, the method
                    // returns true instead and leaves the reader on that element.
                    if (decodeAllContent && contentPresent) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                // True means an unconsumed element remains under the reader, and false means the
                // children ran out. The value is not checked by decode in this class.
                return contentPresent;
            }
            catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }



        /// <summary>
        /// Writes each list as a run of same-named elements in the fixed order used by
        /// decodeContent, so decoding the output fills the same lists. Where the caller's element
        /// order differed from that sequence, the output is regrouped. A null list and an empty
        /// list both produce no output.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {    
            // A null list is skipped, and a decoded or freshly read empty list writes nothing
            // through the foreach, so the two cases give identical XML.
            if (aBWICKLER != null) {
                foreach(FUN_AB_Typ obj in aBWICKLER) {
            // The child element's start tag is opened here, before the child's encode runs, so the
            // child writes its own attributes and content inside this tag. The name and namespace
            // are fixed literals that must match particleInfo[0].
            encoder.encodeStartElement("ABWICKLER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                    // Passes null as the declared type and false for ignoreContent. This class
                    // therefore never asks the child for an xsi:nil child element.
                    obj.encode(encoder, xbContext, null, false);
                    // Closes the element opened for this entry. Every start call in this method is
                    // paired with exactly one end call per list entry.
                    encoder.encodeEndElement();
                }
            }

            if (bESONDERERVERWALTER != null) {
                foreach(FUN_BW_Typ obj in bESONDERERVERWALTER) {
            encoder.encodeStartElement("BESONDERERVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            if (eINSTWEILIGERVERWALTER != null) {
                foreach(FUN_EW_Typ obj in eINSTWEILIGERVERWALTER) {
            encoder.encodeStartElement("EINSTWEILIGERVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            if (gERICHTLICHERERWACHSENERVERTRETER != null) {
                foreach(FUN_EV_Typ obj in gERICHTLICHERERWACHSENERVERTRETER) {
            encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            if (gESETZLICHERVERTRETER != null) {
                foreach(FUN_GV_Typ obj in gESETZLICHERVERTRETER) {
            encoder.encodeStartElement("GESETZLICHERVERTRETER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            if (iNSOLVENZVERWALTER != null) {
                foreach(FUN_IW_Typ obj in iNSOLVENZVERWALTER) {
            encoder.encodeStartElement("INSOLVENZVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            if (kAMMERKOMMISSAER != null) {
                foreach(FUN_KK_Typ obj in kAMMERKOMMISSAER) {
            encoder.encodeStartElement("KAMMERKOMMISSAER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Written after KAMMERKOMMISSAER and before MASSEVERWALTER, matching the order of loop
            // 7 in decodeContent. Emitting it elsewhere would make the output unreadable by this
            // class's own decode.
            if (kOMMANDITIST != null) {
                foreach(FUN_KO_Typ obj in kOMMANDITIST) {
            encoder.encodeStartElement("KOMMANDITIST", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            if (mASSEVERWALTER != null) {
                foreach(FUN_MW_Typ obj in mASSEVERWALTER) {
            encoder.encodeStartElement("MASSEVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // PROKURIST is written before PAECHTER, in line with indexes 9 and 10 of particleInfo,
            // even though the two names are not in alphabetical order.
            if (pROKURIST != null) {
                foreach(FUN_PR_Typ obj in pROKURIST) {
            encoder.encodeStartElement("PROKURIST", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            if (pAECHTER != null) {
                foreach(FUN_PA_Typ obj in pAECHTER) {
            encoder.encodeStartElement("PAECHTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            if (rEGIERUNGSKOMMISSAER != null) {
                foreach(FUN_RK_Typ obj in rEGIERUNGSKOMMISSAER) {
            encoder.encodeStartElement("REGIERUNGSKOMMISSAER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            if (sACHWALTER != null) {
                foreach(FUN_SW_Typ obj in sACHWALTER) {
            encoder.encodeStartElement("SACHWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            if (sANIERUNGSVERWALTER != null) {
                foreach(FUN_SR_Typ obj in sANIERUNGSVERWALTER) {
            encoder.encodeStartElement("SANIERUNGSVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            if (tREUHAENDER != null) {
                foreach(FUN_TR_Typ obj in tREUHAENDER) {
            encoder.encodeStartElement("TREUHAENDER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // The element name written here is UNBESCHRAENKTHAFTENDERGESELLSCHAFTER, for
            // FUN_KP_Typ items, and it mirrors loop 15 of decodeContent.
            if (uNBESCHRAENKTHAFTENDERGESELLSCHAFTER != null) {
                foreach(FUN_KP_Typ obj in uNBESCHRAENKTHAFTENDERGESELLSCHAFTER) {
            encoder.encodeStartElement("UNBESCHRAENKTHAFTENDERGESELLSCHAFTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            if (vERTRETERDESRUHENDENNACHLASSES != null) {
                foreach(FUN_VN_Typ obj in vERTRETERDESRUHENDENNACHLASSES) {
            encoder.encodeStartElement("VERTRETERDESRUHENDENNACHLASSES", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            if (vORLAEUFIGERVERWALTER != null) {
                foreach(FUN_VW_Typ obj in vORLAEUFIGERVERWALTER) {
            encoder.encodeStartElement("VORLAEUFIGERVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Last block, mirroring loop 18 of decodeContent. Nothing is written after it, and the
            // enclosing end tag is left to whoever opened this element.
            if (zWANGSVERWALTER != null) {
                foreach(FUN_ZW_Typ obj in zWANGSVERWALTER) {
            encoder.encodeStartElement("ZWANGSVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

        }



        /// <summary>
        /// Entry point for reading an element of this type. It records whether the tag is
        /// self-closing, filters and forwards the attributes, and then either checks that a nilled
        /// element is empty or decodes the children with decodeAllContent set to true. The caller
        /// is expected to have the reader positioned on this element's start tag.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {     
            // Handles namespace declarations on this element before its attributes and children
            // are read.
            decodeNamespaces(reader);
            // Taken while the reader is still on the element node, before the attribute loop moves
            // it onto attributes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            // Visits each attribute of the start tag. The loop ends when MoveToNextAttribute
            // returns false, and an element with no attributes skips the body at once.
            for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {            
                String attrValue = reader.Value;
                String nsURI = reader.NamespaceURI;
                String localName = reader.LocalName;
                String prefix = reader.Prefix;

                // Ignore XSD types and namespace declarations 
                if (nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && nsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) 
                {
                    // Any attribute outside the xsi and xmlns namespaces is sent to decodeAttr
                    // with null presence flags. In this class it is discarded, because decodeAttr
                    // returns false.
                    decodeAttr(localName, nsURI, prefix, attrValue, null, xbContext);
                }
                    
            }
            // Runs after every attribute has been seen. It is a no-op here, and null matches the
            // flags passed to decodeAttr.
            validateAttrs( null);
            
            // For xsi:nil="true" the element must have no content. The method returns without
            // calling decodeContent, so all lists keep their previous values.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Passing true makes decodeContent throw on any child element outside the fixed
            // sequence, instead of leaving it unread.
            decodeContent(reader, xbContext, true);
        }



        /// <summary>
        /// Leaves all nineteen list fields null and elementEmpty false. The lists appear only
        /// through the getters, the properties or a decode.
        /// </summary>
        public FUN_Typ() {

        }





        /// <summary>
        /// Writes this object's namespace declarations, an optional xsi:type, the attributes and
        /// then either an xsi:nil marker or the child elements. The caller must already have opened
        /// the element's start tag, as encodeContent does for its own children.
        /// </summary>
        public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) 
        {
            encodeNamespaces(encoder);
            // xsi:type is written only when a declared type is given and differs from XSD_TYPE.
            // With a null elemDeclType, which is what encodeContent passes to children, no type
            // marker is written.
            if ((XmlQualifiedName)elemDeclType != null && !(XSD_TYPE.equals(elemDeclType)))
                encoder.encodeXsiType(XSD_TYPE);
            // Attributes are written before any child element, while the start tag is still open
            // to accept them.
            encodeAttrs(encoder, xbContext);
            // With ignoreContent the element is written as nil and no child is encoded, even if
            // the lists are non-empty. Decoding that output with isNilled set leaves the lists
            // untouched.
            if (ignoreContent) {
               encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }        
            else encodeContent(encoder, xbContext);
        }

    
    
    }
}
