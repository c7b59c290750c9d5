/*
 * Maps one XML complex type in the FBAntragFlexKapG namespace to nineteen lists of child objects,
 * one list per repeatable child element, and converts between that object form and XML. Reading
 * runs through decode, which handles namespaces, attributes and xsi:nil, and then decodeContent,
 * which walks the children once in the fixed particleInfo order and fills each list in turn.
 * Writing runs through encode, then encodeAttrs and encodeContent, which emits the lists in that
 * same order so the output can be read back. decode stores whether the element is empty in
 * elementEmpty, and decodeContent reads it, so decode must run first. A null list means the
 * particle is unset; the accessors create lists lazily.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragFlexKapG {

    /// <summary>
    /// Reading matches child names against the namespace spelled out in particleInfo, while writing
    /// takes its namespace from _FdbAntragFlexKapG.NS_URI, so written output decodes back into this
    /// type only if the two agree.
    /// </summary>
    public class FUN_Gruendung_Typ : XBComplexType {
        // Elements
        protected IList<FUN_GF_Gruendung_Typ> gESCHAEFTSFUEHRER;
        /// <summary>
        /// Particle 1. An ABWICKLER that comes first is still read, because the particle 0 loop
        /// simply finds no match. An ABWICKLER that comes after any later particle is not read into
        /// this list.
        /// </summary>
        protected IList<FUN_AB_Gruendung_Typ> aBWICKLER;
        /// <summary>
        /// Particle 2; it is read only after every leading GESCHAEFTSFUEHRER and ABWICKLER element
        /// has been consumed.
        /// </summary>
        protected IList<FUN_SW_Gruendung_Typ> sACHWALTER;
        /// <summary>
        /// Particle 3 in both the decode sequence and the write order.
        /// </summary>
        protected IList<FUN_BW_Gruendung_Typ> bESONDERERVERWALTER;
        /// <summary>
        /// Particle 4 in both the decode sequence and the write order.
        /// </summary>
        protected IList<FUN_EW_Gruendung_Typ> eINSTWEILIGERVERWALTER;
        /// <summary>
        /// Particle 5 in both the decode sequence and the write order.
        /// </summary>
        protected IList<FUN_VW_Gruendung_Typ> vORLAEUFIGERVERWALTER;
        /// <summary>
        /// Particle 6 in both the decode sequence and the write order.
        /// </summary>
        protected IList<FUN_MW_Gruendung_Typ> mASSEVERWALTER;
        /// <summary>
        /// Particle 7 in both the decode sequence and the write order.
        /// </summary>
        protected IList<FUN_IW_Gruendung_Typ> iNSOLVENZVERWALTER;
        /// <summary>
        /// Particle 8 in both the decode sequence and the write order.
        /// </summary>
        protected IList<FUN_SR_Gruendung_Typ> sANIERUNGSVERWALTER;
        /// <summary>
        /// Particle 9 in both the decode sequence and the write order.
        /// </summary>
        protected IList<FUN_TR_Gruendung_Typ> tREUHAENDER;
        /// <summary>
        /// Particle 10 in both the decode sequence and the write order.
        /// </summary>
        protected IList<FUN_ZW_Gruendung_Typ> zWANGSVERWALTER;
        /// <summary>
        /// Particle 11 in both the decode sequence and the write order.
        /// </summary>
        protected IList<FUN_AU_Gruendung_Typ> aUFSICHTSPERSON;
        /// <summary>
        /// Particle 12 in both the decode sequence and the write order.
        /// </summary>
        protected IList<FUN_EV_Gruendung_Typ> gERICHTLICHERERWACHSENERVERTRETER;
        /// <summary>
        /// Particle 13 in both the decode sequence and the write order.
        /// </summary>
        protected IList<FUN_RK_Gruendung_Typ> rEGIERUNGSKOMMISSAER;
        /// <summary>
        /// Particle 14 in both the decode sequence and the write order.
        /// </summary>
        protected IList<FUN_KK_Gruendung_Typ> kAMMERKOMMISSAER;
        /// <summary>
        /// Particle 15 in both the decode sequence and the write order.
        /// </summary>
        protected IList<FUN_GV_Gruendung_Typ> gESETZLICHERVERTRETER;
        /// <summary>
        /// Particle 16 in both the decode sequence and the write order.
        /// </summary>
        protected IList<FUN_PR_Gruendung_Typ> pROKURIST;
        /// <summary>
        /// Particle 17 in both the decode sequence and the write order.
        /// </summary>
        protected IList<FUN_GS_Gruendung_Typ> gESELLSCHAFTER;
        /// <summary>
        /// Particle 18, the last one. Any child element still left after this loop matches nothing,
        /// and decodeContent treats it as leftover content.
        /// </summary>
        protected IList<FUN_AM_Gruendung_Typ> aUFSICHTSRATSMITGLIED;

        /// <summary>
        /// decode sets this from checkEmptyElement before decodeContent runs. When it is true,
        /// decodeContent does not move the reader and returns false without replacing any list.
        /// Lists filled by an earlier decode into the same object therefore remain.
        /// </summary>
        protected bool elementEmpty;

        // Constants
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "FUN_Gruendung_Typ");

        // Particle info

        protected static Object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "GESCHAEFTSFUEHRER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "ABWICKLER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "SACHWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "BESONDERERVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "EINSTWEILIGERVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "VORLAEUFIGERVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "MASSEVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "INSOLVENZVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "SANIERUNGSVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "TREUHAENDER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "ZWANGSVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "AUFSICHTSPERSON"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "GERICHTLICHERERWACHSENERVERTRETER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "REGIERUNGSKOMMISSAER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "KAMMERKOMMISSAER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "GESETZLICHERVERTRETER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "PROKURIST"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "GESELLSCHAFTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "AUFSICHTSRATSMITGLIED"),
        };

	/*
	 * Get the GESCHAEFTSFUEHRER list, initializing to an empty list if it is not 
	 * already initialized
	 */
	public IList<FUN_GF_Gruendung_Typ> getGESCHAEFTSFUEHRER() {
    	    // Creating the list here makes isSetGESCHAEFTSFUEHRER report true from now on, even if
    	    // nothing is ever added. An empty list still writes no elements.
    	    if (gESCHAEFTSFUEHRER == null) {
        	gESCHAEFTSFUEHRER = new List<FUN_GF_Gruendung_Typ>();
    	    }
    	    // The caller gets the stored list itself, not a copy, so items added to it are what
    	    // encodeContent writes.
    	    return gESCHAEFTSFUEHRER;
	}
	
	/*
	 * Will return true if the GESCHAEFTSFUEHRER list has already been initialized
	 */
	public bool isSetGESCHAEFTSFUEHRER() {
	    // This is a null test only. It is true after any getter call, any property read, or any
	    // decode of an element with child content, even when the list is empty.
	    return (gESCHAEFTSFUEHRER != null);
	}
	
	/*
	 * Unset the GESCHAEFTSFUEHRER list
	 */
	public void unsetGESCHAEFTSFUEHRER() {
	    // After this, encodeContent skips this particle entirely. The next accessor call starts a
	    // fresh empty list rather than restoring the old items.
	    this.gESCHAEFTSFUEHRER = null;
	}

	
	/// <summary>
	/// This read-only property creates the list lazily, just as getGESCHAEFTSFUEHRER does. With no
	/// setter, the contents change only through the returned list, through unset, or through
	/// decode.
	/// </summary>
	public IList<FUN_GF_Gruendung_Typ> GESCHAEFTSFUEHRER {
	    // Return the GESCHAEFTSFUEHRER list, initializing if necessary
	    get {
    		if (gESCHAEFTSFUEHRER == null) {
        	    gESCHAEFTSFUEHRER = new List<FUN_GF_Gruendung_Typ>();
    		}
    		return gESCHAEFTSFUEHRER;
    	    }
	}
	/*
	 * Get the ABWICKLER list, initializing to an empty list if it is not 
	 * already initialized
	 */
	public IList<FUN_AB_Gruendung_Typ> getABWICKLER() {
    	    // Two calls return the same instance, so items added through one reference show
    	    // through the other.
    	    if (aBWICKLER == null) {
        	aBWICKLER = new List<FUN_AB_Gruendung_Typ>();
    	    }
    	    return aBWICKLER;
	}
	
	/*
	 * Will return true if the ABWICKLER list has already been initialized
	 */
	public bool isSetABWICKLER() {
	    // An empty but created list counts as set here, even though it writes nothing.
	    return (aBWICKLER != null);
	}
	
	/*
	 * Unset the ABWICKLER list
	 */
	public void unsetABWICKLER() {
	    // isSetABWICKLER is false afterwards, and no ABWICKLER element is written until an
	    // accessor recreates the list.
	    this.aBWICKLER = null;
	}

	
	/// <summary>
	/// Gives the same result as getABWICKLER; reading it also marks the list as set.
	/// </summary>
	public IList<FUN_AB_Gruendung_Typ> ABWICKLER {
	    // Return the ABWICKLER list, initializing if necessary
	    get {
    		if (aBWICKLER == null) {
        	    aBWICKLER = new List<FUN_AB_Gruendung_Typ>();
    		}
    		return aBWICKLER;
    	    }
	}
	/*
	 * Get the SACHWALTER list, initializing to an empty list if it is not 
	 * already initialized
	 */
	public IList<FUN_SW_Gruendung_Typ> getSACHWALTER() {
    	    // The list is created on first use so that callers can add items without a null check.
    	    if (sACHWALTER == null) {
        	sACHWALTER = new List<FUN_SW_Gruendung_Typ>();
    	    }
    	    return sACHWALTER;
	}
	
	/*
	 * Will return true if the SACHWALTER list has already been initialized
	 */
	public bool isSetSACHWALTER() {
	    // Tells a list that was never touched apart from one that was created, including one
	    // created empty by decode.
	    return (sACHWALTER != null);
	}
	
	/*
	 * Unset the SACHWALTER list
	 */
	public void unsetSACHWALTER() {
	    // Nulls the field. A reference a caller already holds keeps its items but no longer
	    // affects encoding.
	    this.sACHWALTER = null;
	}

	
	/// <summary>
	/// Shares the backing field with getSACHWALTER, so both see and change the same list.
	/// </summary>
	public IList<FUN_SW_Gruendung_Typ> SACHWALTER {
	    // Return the SACHWALTER list, initializing if necessary
	    get {
    		if (sACHWALTER == null) {
        	    sACHWALTER = new List<FUN_SW_Gruendung_Typ>();
    		}
    		return sACHWALTER;
    	    }
	}
	/*
	 * Get the BESONDERERVERWALTER list, initializing to an empty list if it is not 
	 * already initialized
	 */
	public IList<FUN_BW_Gruendung_Typ> getBESONDERERVERWALTER() {
    	    // Lazy creation; after the first call the same list is returned until unset or decode
    	    // replaces it.
    	    if (bESONDERERVERWALTER == null) {
        	bESONDERERVERWALTER = new List<FUN_BW_Gruendung_Typ>();
    	    }
    	    return bESONDERERVERWALTER;
	}
	
	/*
	 * Will return true if the BESONDERERVERWALTER list has already been initialized
	 */
	public bool isSetBESONDERERVERWALTER() {
	    // Reports creation, not content: a list whose items were all removed still returns true.
	    return (bESONDERERVERWALTER != null);
	}
	
	/*
	 * Unset the BESONDERERVERWALTER list
	 */
	public void unsetBESONDERERVERWALTER() {
	    // Resetting to null is the only way to mark this particle unset again once it has been
	    // read or decoded.
	    this.bESONDERERVERWALTER = null;
	}

	
	/// <summary>
	/// Property form of getBESONDERERVERWALTER, with identical lazy creation.
	/// </summary>
	public IList<FUN_BW_Gruendung_Typ> BESONDERERVERWALTER {
	    // Return the BESONDERERVERWALTER list, initializing if necessary
	    get {
    		if (bESONDERERVERWALTER == null) {
        	    bESONDERERVERWALTER = new List<FUN_BW_Gruendung_Typ>();
    		}
    		return bESONDERERVERWALTER;
    	    }
	}
	/*
	 * Get the EINSTWEILIGERVERWALTER list, initializing to an empty list if it is not 
	 * already initialized
	 */
	public IList<FUN_EW_Gruendung_Typ> getEINSTWEILIGERVERWALTER() {
    	    // The first call allocates an empty list; later calls return it unchanged.
    	    if (eINSTWEILIGERVERWALTER == null) {
        	eINSTWEILIGERVERWALTER = new List<FUN_EW_Gruendung_Typ>();
    	    }
    	    return eINSTWEILIGERVERWALTER;
	}
	
	/*
	 * Will return true if the EINSTWEILIGERVERWALTER list has already been initialized
	 */
	public bool isSetEINSTWEILIGERVERWALTER() {
	    // True whenever the field holds a list, whatever its count.
	    return (eINSTWEILIGERVERWALTER != null);
	}
	
	/*
	 * Unset the EINSTWEILIGERVERWALTER list
	 */
	public void unsetEINSTWEILIGERVERWALTER() {
	    // Drops the list, so this particle writes nothing and reports as unset.
	    this.eINSTWEILIGERVERWALTER = null;
	}

	
	/// <summary>
	/// Same backing field and the same lazy creation as getEINSTWEILIGERVERWALTER.
	/// </summary>
	public IList<FUN_EW_Gruendung_Typ> EINSTWEILIGERVERWALTER {
	    // Return the EINSTWEILIGERVERWALTER list, initializing if necessary
	    get {
    		if (eINSTWEILIGERVERWALTER == null) {
        	    eINSTWEILIGERVERWALTER = new List<FUN_EW_Gruendung_Typ>();
    		}
    		return eINSTWEILIGERVERWALTER;
    	    }
	}
	/*
	 * Get the VORLAEUFIGERVERWALTER list, initializing to an empty list if it is not 
	 * already initialized
	 */
	public IList<FUN_VW_Gruendung_Typ> getVORLAEUFIGERVERWALTER() {
    	    // Lazy creation; the returned list is the one decodeContent and encodeContent use.
    	    if (vORLAEUFIGERVERWALTER == null) {
        	vORLAEUFIGERVERWALTER = new List<FUN_VW_Gruendung_Typ>();
    	    }
    	    return vORLAEUFIGERVERWALTER;
	}
	
	/*
	 * Will return true if the VORLAEUFIGERVERWALTER list has already been initialized
	 */
	public bool isSetVORLAEUFIGERVERWALTER() {
	    // A null test; an empty list still counts as set.
	    return (vORLAEUFIGERVERWALTER != null);
	}
	
	/*
	 * Unset the VORLAEUFIGERVERWALTER list
	 */
	public void unsetVORLAEUFIGERVERWALTER() {
	    // Clearing the field removes every VORLAEUFIGERVERWALTER element from the next encode.
	    this.vORLAEUFIGERVERWALTER = null;
	}

	
	/// <summary>
	/// Reading this property creates the list, which changes the result of
	/// isSetVORLAEUFIGERVERWALTER.
	/// </summary>
	public IList<FUN_VW_Gruendung_Typ> VORLAEUFIGERVERWALTER {
	    // Return the VORLAEUFIGERVERWALTER list, initializing if necessary
	    get {
    		if (vORLAEUFIGERVERWALTER == null) {
        	    vORLAEUFIGERVERWALTER = new List<FUN_VW_Gruendung_Typ>();
    		}
    		return vORLAEUFIGERVERWALTER;
    	    }
	}
	/*
	 * Get the MASSEVERWALTER list, initializing to an empty list if it is not 
	 * already initialized
	 */
	public IList<FUN_MW_Gruendung_Typ> getMASSEVERWALTER() {
    	    // Creates the list on demand and keeps it for later calls.
    	    if (mASSEVERWALTER == null) {
        	mASSEVERWALTER = new List<FUN_MW_Gruendung_Typ>();
    	    }
    	    return mASSEVERWALTER;
	}
	
	/*
	 * Will return true if the MASSEVERWALTER list has already been initialized
	 */
	public bool isSetMASSEVERWALTER() {
	    // False only before the first access or after unset.
	    return (mASSEVERWALTER != null);
	}
	
	/*
	 * Unset the MASSEVERWALTER list
	 */
	public void unsetMASSEVERWALTER() {
	    // Clearing this field does not touch any other particle list.
	    this.mASSEVERWALTER = null;
	}

	
	/// <summary>
	/// Same behaviour as getMASSEVERWALTER, including the side effect of creating the list.
	/// </summary>
	public IList<FUN_MW_Gruendung_Typ> MASSEVERWALTER {
	    // Return the MASSEVERWALTER list, initializing if necessary
	    get {
    		if (mASSEVERWALTER == null) {
        	    mASSEVERWALTER = new List<FUN_MW_Gruendung_Typ>();
    		}
    		return mASSEVERWALTER;
    	    }
	}
	/*
	 * Get the INSOLVENZVERWALTER list, initializing to an empty list if it is not 
	 * already initialized
	 */
	public IList<FUN_IW_Gruendung_Typ> getINSOLVENZVERWALTER() {
    	    // The first access allocates the list; the field then stays non-null until unset or
    	    // replaced by decode.
    	    if (iNSOLVENZVERWALTER == null) {
        	iNSOLVENZVERWALTER = new List<FUN_IW_Gruendung_Typ>();
    	    }
    	    return iNSOLVENZVERWALTER;
	}
	
	/*
	 * Will return true if the INSOLVENZVERWALTER list has already been initialized
	 */
	public bool isSetINSOLVENZVERWALTER() {
	    // Set status depends only on whether the field is null.
	    return (iNSOLVENZVERWALTER != null);
	}
	
	/*
	 * Unset the INSOLVENZVERWALTER list
	 */
	public void unsetINSOLVENZVERWALTER() {
	    // encodeContent skips null lists, so this particle is omitted from output.
	    this.iNSOLVENZVERWALTER = null;
	}

	
	/// <summary>
	/// A property view of the same lazily created list.
	/// </summary>
	public IList<FUN_IW_Gruendung_Typ> INSOLVENZVERWALTER {
	    // Return the INSOLVENZVERWALTER list, initializing if necessary
	    get {
    		if (iNSOLVENZVERWALTER == null) {
        	    iNSOLVENZVERWALTER = new List<FUN_IW_Gruendung_Typ>();
    		}
    		return iNSOLVENZVERWALTER;
    	    }
	}
	/*
	 * Get the SANIERUNGSVERWALTER list, initializing to an empty list if it is not 
	 * already initialized
	 */
	public IList<FUN_SR_Gruendung_Typ> getSANIERUNGSVERWALTER() {
    	    // Lazy creation here matches every other particle accessor in this type.
    	    if (sANIERUNGSVERWALTER == null) {
        	sANIERUNGSVERWALTER = new List<FUN_SR_Gruendung_Typ>();
    	    }
    	    return sANIERUNGSVERWALTER;
	}
	
	/*
	 * Will return true if the SANIERUNGSVERWALTER list has already been initialized
	 */
	public bool isSetSANIERUNGSVERWALTER() {
	    // True for an empty list as well.
	    return (sANIERUNGSVERWALTER != null);
	}
	
	/*
	 * Unset the SANIERUNGSVERWALTER list
	 */
	public void unsetSANIERUNGSVERWALTER() {
	    // After this, no SANIERUNGSVERWALTER element is written until a list is created again.
	    this.sANIERUNGSVERWALTER = null;
	}

	
	/// <summary>
	/// The property and the get method return the same instance.
	/// </summary>
	public IList<FUN_SR_Gruendung_Typ> SANIERUNGSVERWALTER {
	    // Return the SANIERUNGSVERWALTER list, initializing if necessary
	    get {
    		if (sANIERUNGSVERWALTER == null) {
        	    sANIERUNGSVERWALTER = new List<FUN_SR_Gruendung_Typ>();
    		}
    		return sANIERUNGSVERWALTER;
    	    }
	}
	/*
	 * Get the TREUHAENDER list, initializing to an empty list if it is not 
	 * already initialized
	 */
	public IList<FUN_TR_Gruendung_Typ> getTREUHAENDER() {
    	    // Creates the list once; later calls return the same object.
    	    if (tREUHAENDER == null) {
        	tREUHAENDER = new List<FUN_TR_Gruendung_Typ>();
    	    }
    	    return tREUHAENDER;
	}
	
	/*
	 * Will return true if the TREUHAENDER list has already been initialized
	 */
	public bool isSetTREUHAENDER() {
	    // Reports whether the list exists, not whether it holds items.
	    return (tREUHAENDER != null);
	}
	
	/*
	 * Unset the TREUHAENDER list
	 */
	public void unsetTREUHAENDER() {
	    // Resets the particle to unset; the old items are not kept by this object.
	    this.tREUHAENDER = null;
	}

	
	/// <summary>
	/// Reading the property creates the list as a side effect.
	/// </summary>
	public IList<FUN_TR_Gruendung_Typ> TREUHAENDER {
	    // Return the TREUHAENDER list, initializing if necessary
	    get {
    		if (tREUHAENDER == null) {
        	    tREUHAENDER = new List<FUN_TR_Gruendung_Typ>();
    		}
    		return tREUHAENDER;
    	    }
	}
	/*
	 * Get the ZWANGSVERWALTER list, initializing to an empty list if it is not 
	 * already initialized
	 */
	public IList<FUN_ZW_Gruendung_Typ> getZWANGSVERWALTER() {
    	    // The empty list created here writes no elements until items are added.
    	    if (zWANGSVERWALTER == null) {
        	zWANGSVERWALTER = new List<FUN_ZW_Gruendung_Typ>();
    	    }
    	    return zWANGSVERWALTER;
	}
	
	/*
	 * Will return true if the ZWANGSVERWALTER list has already been initialized
	 */
	public bool isSetZWANGSVERWALTER() {
	    // A null test on the backing field.
	    return (zWANGSVERWALTER != null);
	}
	
	/*
	 * Unset the ZWANGSVERWALTER list
	 */
	public void unsetZWANGSVERWALTER() {
	    // Leaves the list null so that encodeContent skips this particle.
	    this.zWANGSVERWALTER = null;
	}

	
	/// <summary>
	/// Identical lazy creation to getZWANGSVERWALTER.
	/// </summary>
	public IList<FUN_ZW_Gruendung_Typ> ZWANGSVERWALTER {
	    // Return the ZWANGSVERWALTER list, initializing if necessary
	    get {
    		if (zWANGSVERWALTER == null) {
        	    zWANGSVERWALTER = new List<FUN_ZW_Gruendung_Typ>();
    		}
    		return zWANGSVERWALTER;
    	    }
	}
	/*
	 * Get the AUFSICHTSPERSON list, initializing to an empty list if it is not 
	 * already initialized
	 */
	public IList<FUN_AU_Gruendung_Typ> getAUFSICHTSPERSON() {
    	    // The list is allocated on first access and then reused.
    	    if (aUFSICHTSPERSON == null) {
        	aUFSICHTSPERSON = new List<FUN_AU_Gruendung_Typ>();
    	    }
    	    return aUFSICHTSPERSON;
	}
	
	/*
	 * Will return true if the AUFSICHTSPERSON list has already been initialized
	 */
	public bool isSetAUFSICHTSPERSON() {
	    // An empty list counts as set.
	    return (aUFSICHTSPERSON != null);
	}
	
	/*
	 * Unset the AUFSICHTSPERSON list
	 */
	public void unsetAUFSICHTSPERSON() {
	    // Clears only this particle's list.
	    this.aUFSICHTSPERSON = null;
	}

	
	/// <summary>
	/// Same list as getAUFSICHTSPERSON returns.
	/// </summary>
	public IList<FUN_AU_Gruendung_Typ> AUFSICHTSPERSON {
	    // Return the AUFSICHTSPERSON list, initializing if necessary
	    get {
    		if (aUFSICHTSPERSON == null) {
        	    aUFSICHTSPERSON = new List<FUN_AU_Gruendung_Typ>();
    		}
    		return aUFSICHTSPERSON;
    	    }
	}
	/*
	 * Get the GERICHTLICHERERWACHSENERVERTRETER list, initializing to an empty list if it is not 
	 * already initialized
	 */
	public IList<FUN_EV_Gruendung_Typ> getGERICHTLICHERERWACHSENERVERTRETER() {
    	    // The list is created lazily; its items are written as particle 12 in encodeContent.
    	    if (gERICHTLICHERERWACHSENERVERTRETER == null) {
        	gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Gruendung_Typ>();
    	    }
    	    return gERICHTLICHERERWACHSENERVERTRETER;
	}
	
	/*
	 * Will return true if the GERICHTLICHERERWACHSENERVERTRETER list has already been initialized
	 */
	public bool isSetGERICHTLICHERERWACHSENERVERTRETER() {
	    // Set status depends only on the field being non-null.
	    return (gERICHTLICHERERWACHSENERVERTRETER != null);
	}
	
	/*
	 * Unset the GERICHTLICHERERWACHSENERVERTRETER list
	 */
	public void unsetGERICHTLICHERERWACHSENERVERTRETER() {
	    // Nulling the field removes this particle from the next encode.
	    this.gERICHTLICHERERWACHSENERVERTRETER = null;
	}

	
	/// <summary>
	/// Property form; reading it creates the list if needed.
	/// </summary>
	public IList<FUN_EV_Gruendung_Typ> GERICHTLICHERERWACHSENERVERTRETER {
	    // Return the GERICHTLICHERERWACHSENERVERTRETER list, initializing if necessary
	    get {
    		if (gERICHTLICHERERWACHSENERVERTRETER == null) {
        	    gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Gruendung_Typ>();
    		}
    		return gERICHTLICHERERWACHSENERVERTRETER;
    	    }
	}
	/*
	 * Get the REGIERUNGSKOMMISSAER list, initializing to an empty list if it is not 
	 * already initialized
	 */
	public IList<FUN_RK_Gruendung_Typ> getREGIERUNGSKOMMISSAER() {
    	    // Creates the list once and returns that same instance afterwards.
    	    if (rEGIERUNGSKOMMISSAER == null) {
        	rEGIERUNGSKOMMISSAER = new List<FUN_RK_Gruendung_Typ>();
    	    }
    	    return rEGIERUNGSKOMMISSAER;
	}
	
	/*
	 * Will return true if the REGIERUNGSKOMMISSAER list has already been initialized
	 */
	public bool isSetREGIERUNGSKOMMISSAER() {
	    // True for any existing list, including an empty one.
	    return (rEGIERUNGSKOMMISSAER != null);
	}
	
	/*
	 * Unset the REGIERUNGSKOMMISSAER list
	 */
	public void unsetREGIERUNGSKOMMISSAER() {
	    // Marks the particle unset; a new list is made on the next access.
	    this.rEGIERUNGSKOMMISSAER = null;
	}

	
	/// <summary>
	/// Shares its backing field with getREGIERUNGSKOMMISSAER.
	/// </summary>
	public IList<FUN_RK_Gruendung_Typ> REGIERUNGSKOMMISSAER {
	    // Return the REGIERUNGSKOMMISSAER list, initializing if necessary
	    get {
    		if (rEGIERUNGSKOMMISSAER == null) {
        	    rEGIERUNGSKOMMISSAER = new List<FUN_RK_Gruendung_Typ>();
    		}
    		return rEGIERUNGSKOMMISSAER;
    	    }
	}
	/*
	 * Get the KAMMERKOMMISSAER list, initializing to an empty list if it is not 
	 * already initialized
	 */
	public IList<FUN_KK_Gruendung_Typ> getKAMMERKOMMISSAER() {
    	    // The empty list allocated here produces no output until items are added.
    	    if (kAMMERKOMMISSAER == null) {
        	kAMMERKOMMISSAER = new List<FUN_KK_Gruendung_Typ>();
    	    }
    	    return kAMMERKOMMISSAER;
	}
	
	/*
	 * Will return true if the KAMMERKOMMISSAER list has already been initialized
	 */
	public bool isSetKAMMERKOMMISSAER() {
	    // A null test only.
	    return (kAMMERKOMMISSAER != null);
	}
	
	/*
	 * Unset the KAMMERKOMMISSAER list
	 */
	public void unsetKAMMERKOMMISSAER() {
	    // After this the particle is skipped on encode.
	    this.kAMMERKOMMISSAER = null;
	}

	
	/// <summary>
	/// Same lazy creation as the get method.
	/// </summary>
	public IList<FUN_KK_Gruendung_Typ> KAMMERKOMMISSAER {
	    // Return the KAMMERKOMMISSAER list, initializing if necessary
	    get {
    		if (kAMMERKOMMISSAER == null) {
        	    kAMMERKOMMISSAER = new List<FUN_KK_Gruendung_Typ>();
    		}
    		return kAMMERKOMMISSAER;
    	    }
	}
	/*
	 * Get the GESETZLICHERVERTRETER list, initializing to an empty list if it is not 
	 * already initialized
	 */
	public IList<FUN_GV_Gruendung_Typ> getGESETZLICHERVERTRETER() {
    	    // Lazy creation; the returned list is the one that is written and decoded.
    	    if (gESETZLICHERVERTRETER == null) {
        	gESETZLICHERVERTRETER = new List<FUN_GV_Gruendung_Typ>();
    	    }
    	    return gESETZLICHERVERTRETER;
	}
	
	/*
	 * Will return true if the GESETZLICHERVERTRETER list has already been initialized
	 */
	public bool isSetGESETZLICHERVERTRETER() {
	    // An empty list still counts as set.
	    return (gESETZLICHERVERTRETER != null);
	}
	
	/*
	 * Unset the GESETZLICHERVERTRETER list
	 */
	public void unsetGESETZLICHERVERTRETER() {
	    // Clearing the field removes all GESETZLICHERVERTRETER output.
	    this.gESETZLICHERVERTRETER = null;
	}

	
	/// <summary>
	/// Reading the property creates the list.
	/// </summary>
	public IList<FUN_GV_Gruendung_Typ> GESETZLICHERVERTRETER {
	    // Return the GESETZLICHERVERTRETER list, initializing if necessary
	    get {
    		if (gESETZLICHERVERTRETER == null) {
        	    gESETZLICHERVERTRETER = new List<FUN_GV_Gruendung_Typ>();
    		}
    		return gESETZLICHERVERTRETER;
    	    }
	}
	/*
	 * Get the PROKURIST list, initializing to an empty list if it is not 
	 * already initialized
	 */
	public IList<FUN_PR_Gruendung_Typ> getPROKURIST() {
    	    // Creates the list on the first call and reuses it after that.
    	    if (pROKURIST == null) {
        	pROKURIST = new List<FUN_PR_Gruendung_Typ>();
    	    }
    	    return pROKURIST;
	}
	
	/*
	 * Will return true if the PROKURIST list has already been initialized
	 */
	public bool isSetPROKURIST() {
	    // Reports only whether the field holds a list.
	    return (pROKURIST != null);
	}
	
	/*
	 * Unset the PROKURIST list
	 */
	public void unsetPROKURIST() {
	    // Returns the particle to its unset state.
	    this.pROKURIST = null;
	}

	
	/// <summary>
	/// Same instance as getPROKURIST returns.
	/// </summary>
	public IList<FUN_PR_Gruendung_Typ> PROKURIST {
	    // Return the PROKURIST list, initializing if necessary
	    get {
    		if (pROKURIST == null) {
        	    pROKURIST = new List<FUN_PR_Gruendung_Typ>();
    		}
    		return pROKURIST;
    	    }
	}
	/*
	 * Get the GESELLSCHAFTER list, initializing to an empty list if it is not 
	 * already initialized
	 */
	public IList<FUN_GS_Gruendung_Typ> getGESELLSCHAFTER() {
    	    // Lazy creation; items added to the returned list are written as particle 17.
    	    if (gESELLSCHAFTER == null) {
        	gESELLSCHAFTER = new List<FUN_GS_Gruendung_Typ>();
    	    }
    	    return gESELLSCHAFTER;
	}
	
	/*
	 * Will return true if the GESELLSCHAFTER list has already been initialized
	 */
	public bool isSetGESELLSCHAFTER() {
	    // True for an empty list too.
	    return (gESELLSCHAFTER != null);
	}
	
	/*
	 * Unset the GESELLSCHAFTER list
	 */
	public void unsetGESELLSCHAFTER() {
	    // Nulling the field removes GESELLSCHAFTER from output.
	    this.gESELLSCHAFTER = null;
	}

	
	/// <summary>
	/// The property shares the backing field and the lazy creation with the get method.
	/// </summary>
	public IList<FUN_GS_Gruendung_Typ> GESELLSCHAFTER {
	    // Return the GESELLSCHAFTER list, initializing if necessary
	    get {
    		if (gESELLSCHAFTER == null) {
        	    gESELLSCHAFTER = new List<FUN_GS_Gruendung_Typ>();
    		}
    		return gESELLSCHAFTER;
    	    }
	}
	/*
	 * Get the AUFSICHTSRATSMITGLIED list, initializing to an empty list if it is not 
	 * already initialized
	 */
	public IList<FUN_AM_Gruendung_Typ> getAUFSICHTSRATSMITGLIED() {
    	    // Creates the list for the last particle on demand.
    	    if (aUFSICHTSRATSMITGLIED == null) {
        	aUFSICHTSRATSMITGLIED = new List<FUN_AM_Gruendung_Typ>();
    	    }
    	    return aUFSICHTSRATSMITGLIED;
	}
	
	/*
	 * Will return true if the AUFSICHTSRATSMITGLIED list has already been initialized
	 */
	public bool isSetAUFSICHTSRATSMITGLIED() {
	    // A null test only; the count is not checked.
	    return (aUFSICHTSRATSMITGLIED != null);
	}
	
	/*
	 * Unset the AUFSICHTSRATSMITGLIED list
	 */
	public void unsetAUFSICHTSRATSMITGLIED() {
	    // After this, no AUFSICHTSRATSMITGLIED element is written.
	    this.aUFSICHTSRATSMITGLIED = null;
	}

	
	/// <summary>
	/// Reading this property creates the list if it is null.
	/// </summary>
	public IList<FUN_AM_Gruendung_Typ> AUFSICHTSRATSMITGLIED {
	    // Return the AUFSICHTSRATSMITGLIED list, initializing if necessary
	    get {
    		if (aUFSICHTSRATSMITGLIED == null) {
        	    aUFSICHTSRATSMITGLIED = new List<FUN_AM_Gruendung_Typ>();
    		}
    		return aUFSICHTSRATSMITGLIED;
    	    }
	}

/*
 * Validate the attributes 
 */
protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
}

/// <summary>
/// This type recognises no attributes, so every call reports that the attribute was not decoded.
/// decode ignores the result, so such attributes are skipped.
/// </summary>
protected virtual bool decodeAttr(String name, String ns, String prefix, 
                            String text,
							bool[] _attrPresenceFlags,
		                    XBContext xbContext)
{
    return false;
}

/// <summary>
/// No attributes are written for this type. encode calls this before the xsi:nil check, while the
/// start tag is still open.
/// </summary>
protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) 
{

}

/// <summary>
/// Reads the child elements as one fixed sequence, particle 0 to 18. Each particle accepts zero or
/// more consecutive matching elements before control moves on to the next particle, and control
/// never goes back. Returns true only when an element is left that fits no remaining particle.
/// </summary>
protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) 
{
    // Only XmlException is converted here. XBUnexpectedElementException and other exceptions from
    // the child decoders pass through unchanged.
    try
    {
	// For an empty element the reader is not moved. Otherwise moveToContentElement positions the
	// reader, and its result decides whether any list is touched at all.
	Boolean sawContent = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);

	if (sawContent) 
	{

	    String localName = null;
	    String nsURI = null;
    
	    // localName and nsURI always describe the element that is waiting to be matched. They are
	    // refreshed only after a child has been consumed.
	    localName = reader.LocalName;
	    nsURI = reader.NamespaceURI;
    	    int count = 0;
    	    
    	    // Once content is seen, every list is replaced rather than cleared. Lists handed out
    	    // earlier by the accessors stop reflecting this object, and particles with no elements
    	    // end up empty rather than null.
    	    this.gESCHAEFTSFUEHRER = new List<FUN_GF_Gruendung_Typ>();
			// sawContent carries over from the previous particle. Once it turns false, every later
			// loop is skipped, but each list is still created empty.
			if (sawContent) {
				// Matches namespace and local name against particleInfo[0]. The loop keeps taking
				// elements while they match, so zero, one or many consecutive GESCHAEFTSFUEHRER
				// elements are accepted.
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
											  nsURI,
											  localName))
				{
                    FUN_GF_Gruendung_Typ item = new FUN_GF_Gruendung_Typ();
                    // Schema-location attributes on the child's start tag are handled before the
                    // child decodes itself.
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // Passes false for both nilled and default, so the child's own decode is asked
                    // to read its content.
                    item.decode(reader, xbContext, false, false);
	    	    this.gESCHAEFTSFUEHRER.Add(item);
					count++;
					
					// Moves on to the next content element after the child. If the reader gets no
					// further content, the loop ends through the break below.
					sawContent = XMLStreamHelper.moveToContentElement(reader);
					// Breaking with sawContent false stops all later particles from matching and
					// makes the method return false.
					if (!sawContent) break;
	
				    localName = reader.LocalName;
		    	    nsURI = reader.NamespaceURI;
				}
			}
    	    // Trace for the children GF, GF, AB: the loop above adds two items, its third test
    	    // sees ABWICKLER and fails, and the AB element is left loaded in localName and nsURI
    	    // for the next loop.
    	    count = 0;
    	    
    	    this.aBWICKLER = new List<FUN_AB_Gruendung_Typ>();
			if (sawContent) {
				// Trace for the children AB, GF, AB: particle 0 takes nothing, this loop takes the
				// first AB, then stops at GF. GF matches no later particle, so sawContent is still
				// true at the end.
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],
											  nsURI,
											  localName))
				{
                    FUN_AB_Gruendung_Typ item = new FUN_AB_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    item.decode(reader, xbContext, false, false);
	    	    this.aBWICKLER.Add(item);
					count++;
					
					sawContent = XMLStreamHelper.moveToContentElement(reader);
					if (!sawContent) break;
	
				    localName = reader.LocalName;
		    	    nsURI = reader.NamespaceURI;
				}
			}
    	    count = 0;
    	    
    	    this.sACHWALTER = new List<FUN_SW_Gruendung_Typ>();
			if (sawContent) {
				// The same pattern repeats for each later particle. An element is taken only while
				// the sequence is at its own index.
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],
											  nsURI,
											  localName))
				{
                    FUN_SW_Gruendung_Typ item = new FUN_SW_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    item.decode(reader, xbContext, false, false);
	    	    this.sACHWALTER.Add(item);
					count++;
					
					sawContent = XMLStreamHelper.moveToContentElement(reader);
					if (!sawContent) break;
	
				    localName = reader.LocalName;
		    	    nsURI = reader.NamespaceURI;
				}
			}
    	    count = 0;
    	    
    	    this.bESONDERERVERWALTER = new List<FUN_BW_Gruendung_Typ>();
			if (sawContent) {
				// Nothing consumed earlier is revisited, so a BESONDERERVERWALTER placed before a
				// SACHWALTER is left over once the loop reaches SACHWALTER.
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3],
											  nsURI,
											  localName))
				{
                    FUN_BW_Gruendung_Typ item = new FUN_BW_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    item.decode(reader, xbContext, false, false);
	    	    this.bESONDERERVERWALTER.Add(item);
					count++;
					
					sawContent = XMLStreamHelper.moveToContentElement(reader);
					if (!sawContent) break;
	
				    localName = reader.LocalName;
		    	    nsURI = reader.NamespaceURI;
				}
			}
    	    count = 0;
    	    
    	    this.eINSTWEILIGERVERWALTER = new List<FUN_EW_Gruendung_Typ>();
			if (sawContent) {
				// Index 4 of particleInfo must stay aligned with the eINSTWEILIGERVERWALTER field
				// and with its place in encodeContent.
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4],
											  nsURI,
											  localName))
				{
                    FUN_EW_Gruendung_Typ item = new FUN_EW_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    item.decode(reader, xbContext, false, false);
	    	    this.eINSTWEILIGERVERWALTER.Add(item);
					count++;
					
					sawContent = XMLStreamHelper.moveToContentElement(reader);
					if (!sawContent) break;
	
				    localName = reader.LocalName;
		    	    nsURI = reader.NamespaceURI;
				}
			}
    	    count = 0;
    	    
    	    this.vORLAEUFIGERVERWALTER = new List<FUN_VW_Gruendung_Typ>();
			if (sawContent) {
				// Each loop relies on the reader being left on the next unconsumed element by the
				// previous loop.
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5],
											  nsURI,
											  localName))
				{
                    FUN_VW_Gruendung_Typ item = new FUN_VW_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    item.decode(reader, xbContext, false, false);
	    	    this.vORLAEUFIGERVERWALTER.Add(item);
					count++;
					
					sawContent = XMLStreamHelper.moveToContentElement(reader);
					if (!sawContent) break;
	
				    localName = reader.LocalName;
		    	    nsURI = reader.NamespaceURI;
				}
			}
    	    count = 0;
    	    
    	    this.mASSEVERWALTER = new List<FUN_MW_Gruendung_Typ>();
			if (sawContent) {
				// The matching loop for particle 6.
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6],
											  nsURI,
											  localName))
				{
                    FUN_MW_Gruendung_Typ item = new FUN_MW_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    item.decode(reader, xbContext, false, false);
	    	    this.mASSEVERWALTER.Add(item);
					count++;
					
					sawContent = XMLStreamHelper.moveToContentElement(reader);
					if (!sawContent) break;
	
				    localName = reader.LocalName;
		    	    nsURI = reader.NamespaceURI;
				}
			}
    	    count = 0;
    	    
    	    this.iNSOLVENZVERWALTER = new List<FUN_IW_Gruendung_Typ>();
			if (sawContent) {
				// The matching loop for particle 7.
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7],
											  nsURI,
											  localName))
				{
                    FUN_IW_Gruendung_Typ item = new FUN_IW_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    item.decode(reader, xbContext, false, false);
	    	    this.iNSOLVENZVERWALTER.Add(item);
					count++;
					
					sawContent = XMLStreamHelper.moveToContentElement(reader);
					if (!sawContent) break;
	
				    localName = reader.LocalName;
		    	    nsURI = reader.NamespaceURI;
				}
			}
    	    count = 0;
    	    
    	    this.sANIERUNGSVERWALTER = new List<FUN_SR_Gruendung_Typ>();
			if (sawContent) {
				// The matching loop for particle 8.
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8],
											  nsURI,
											  localName))
				{
                    FUN_SR_Gruendung_Typ item = new FUN_SR_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    item.decode(reader, xbContext, false, false);
	    	    this.sANIERUNGSVERWALTER.Add(item);
					count++;
					
					sawContent = XMLStreamHelper.moveToContentElement(reader);
					if (!sawContent) break;
	
				    localName = reader.LocalName;
		    	    nsURI = reader.NamespaceURI;
				}
			}
    	    count = 0;
    	    
    	    this.tREUHAENDER = new List<FUN_TR_Gruendung_Typ>();
			if (sawContent) {
				// The matching loop for particle 9.
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9],
											  nsURI,
											  localName))
				{
                    FUN_TR_Gruendung_Typ item = new FUN_TR_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    item.decode(reader, xbContext, false, false);
	    	    this.tREUHAENDER.Add(item);
					count++;
					
					sawContent = XMLStreamHelper.moveToContentElement(reader);
					if (!sawContent) break;
	
				    localName = reader.LocalName;
		    	    nsURI = reader.NamespaceURI;
				}
			}
    	    count = 0;
    	    
    	    this.zWANGSVERWALTER = new List<FUN_ZW_Gruendung_Typ>();
			if (sawContent) {
				// The matching loop for particle 10.
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10],
											  nsURI,
											  localName))
				{
                    FUN_ZW_Gruendung_Typ item = new FUN_ZW_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    item.decode(reader, xbContext, false, false);
	    	    this.zWANGSVERWALTER.Add(item);
					count++;
					
					sawContent = XMLStreamHelper.moveToContentElement(reader);
					if (!sawContent) break;
	
				    localName = reader.LocalName;
		    	    nsURI = reader.NamespaceURI;
				}
			}
    	    count = 0;
    	    
    	    this.aUFSICHTSPERSON = new List<FUN_AU_Gruendung_Typ>();
			if (sawContent) {
				// The matching loop for particle 11.
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11],
											  nsURI,
											  localName))
				{
                    FUN_AU_Gruendung_Typ item = new FUN_AU_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    item.decode(reader, xbContext, false, false);
	    	    this.aUFSICHTSPERSON.Add(item);
					count++;
					
					sawContent = XMLStreamHelper.moveToContentElement(reader);
					if (!sawContent) break;
	
				    localName = reader.LocalName;
		    	    nsURI = reader.NamespaceURI;
				}
			}
    	    count = 0;
    	    
    	    this.gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Gruendung_Typ>();
			if (sawContent) {
				// The matching loop for particle 12.
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12],
											  nsURI,
											  localName))
				{
                    FUN_EV_Gruendung_Typ item = new FUN_EV_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    item.decode(reader, xbContext, false, false);
	    	    this.gERICHTLICHERERWACHSENERVERTRETER.Add(item);
					count++;
					
					sawContent = XMLStreamHelper.moveToContentElement(reader);
					if (!sawContent) break;
	
				    localName = reader.LocalName;
		    	    nsURI = reader.NamespaceURI;
				}
			}
    	    count = 0;
    	    
    	    this.rEGIERUNGSKOMMISSAER = new List<FUN_RK_Gruendung_Typ>();
			if (sawContent) {
				// The matching loop for particle 13.
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13],
											  nsURI,
											  localName))
				{
                    FUN_RK_Gruendung_Typ item = new FUN_RK_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    item.decode(reader, xbContext, false, false);
	    	    this.rEGIERUNGSKOMMISSAER.Add(item);
					count++;
					
					sawContent = XMLStreamHelper.moveToContentElement(reader);
					if (!sawContent) break;
	
				    localName = reader.LocalName;
		    	    nsURI = reader.NamespaceURI;
				}
			}
    	    count = 0;
    	    
    	    this.kAMMERKOMMISSAER = new List<FUN_KK_Gruendung_Typ>();
			if (sawContent) {
				// The matching loop for particle 14.
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14],
											  nsURI,
											  localName))
				{
                    FUN_KK_Gruendung_Typ item = new FUN_KK_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    item.decode(reader, xbContext, false, false);
	    	    this.kAMMERKOMMISSAER.Add(item);
					count++;
					
					sawContent = XMLStreamHelper.moveToContentElement(reader);
					if (!sawContent) break;
	
				    localName = reader.LocalName;
		    	    nsURI = reader.NamespaceURI;
				}
			}
    	    count = 0;
    	    
    	    this.gESETZLICHERVERTRETER = new List<FUN_GV_Gruendung_Typ>();
			if (sawContent) {
				// The matching loop for particle 15.
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[15],
											  nsURI,
											  localName))
				{
                    FUN_GV_Gruendung_Typ item = new FUN_GV_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    item.decode(reader, xbContext, false, false);
	    	    this.gESETZLICHERVERTRETER.Add(item);
					count++;
					
					sawContent = XMLStreamHelper.moveToContentElement(reader);
					if (!sawContent) break;
	
				    localName = reader.LocalName;
		    	    nsURI = reader.NamespaceURI;
				}
			}
    	    count = 0;
    	    
    	    this.pROKURIST = new List<FUN_PR_Gruendung_Typ>();
			if (sawContent) {
				// The matching loop for particle 16.
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[16],
											  nsURI,
											  localName))
				{
                    FUN_PR_Gruendung_Typ item = new FUN_PR_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    item.decode(reader, xbContext, false, false);
	    	    this.pROKURIST.Add(item);
					count++;
					
					sawContent = XMLStreamHelper.moveToContentElement(reader);
					if (!sawContent) break;
	
				    localName = reader.LocalName;
		    	    nsURI = reader.NamespaceURI;
				}
			}
    	    count = 0;
    	    
    	    this.gESELLSCHAFTER = new List<FUN_GS_Gruendung_Typ>();
			if (sawContent) {
				// The matching loop for particle 17.
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[17],
											  nsURI,
											  localName))
				{
                    FUN_GS_Gruendung_Typ item = new FUN_GS_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    item.decode(reader, xbContext, false, false);
	    	    this.gESELLSCHAFTER.Add(item);
					count++;
					
					sawContent = XMLStreamHelper.moveToContentElement(reader);
					if (!sawContent) break;
	
				    localName = reader.LocalName;
		    	    nsURI = reader.NamespaceURI;
				}
			}
    	    count = 0;
    	    
    	    this.aUFSICHTSRATSMITGLIED = new List<FUN_AM_Gruendung_Typ>();
			if (sawContent) {
				// The last particle. After this loop, any element still present matched nothing in
				// order.
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[18],
											  nsURI,
											  localName))
				{
                    FUN_AM_Gruendung_Typ item = new FUN_AM_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    item.decode(reader, xbContext, false, false);
	    	    this.aUFSICHTSRATSMITGLIED.Add(item);
					count++;
					
					sawContent = XMLStreamHelper.moveToContentElement(reader);
					if (!sawContent) break;
	
				    localName = reader.LocalName;
		    	    nsURI = reader.NamespaceURI;
				}
			}

		// decode passes true, so a leftover element throws, naming the element that did not fit. A
		// caller passing false instead gets true back with the reader still on that element.
		if (decodeAllContent && sawContent)
		    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
	    }
	   // A true result means an element was left unconsumed. A false result means the element was
	   // empty, had no child content, or every child was consumed.
	   return sawContent;
    }
    catch(XmlException ex)
    {
       // Wraps the reader's XmlException in XBException, keeping it as the inner exception.
       throw new XBException(ex.ToString(), ex);
    }
}

/// <summary>
/// Writes the lists in the particleInfo order so that decodeContent can read the output back. A
/// null list and an empty list both write nothing.
/// </summary>
protected virtual void encodeContent(XBXmlEncoder encoder,	XBContext xbContext) 
{
    if (gESCHAEFTSFUEHRER != null) {
        foreach (var curr in gESCHAEFTSFUEHRER)
	{
            // Each item gets its own wrapper element named after the particle. The child writes
            // its part between that start tag and the end tag.
            encoder.encodeStartElement("GESCHAEFTSFUEHRER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
            // Passes a null declared type and false for ignoreContent, asking each child for its
            // full content.
            curr.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
    if (aBWICKLER != null) {
        foreach (var curr in aBWICKLER)
	{
            // The same wrapper pattern repeats for each particle, in field order.
            encoder.encodeStartElement("ABWICKLER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
            curr.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
    if (sACHWALTER != null) {
        foreach (var curr in sACHWALTER)
	{
            // Particle 2 is written only after every GESCHAEFTSFUEHRER and ABWICKLER item,
            // matching the order decodeContent expects.
            encoder.encodeStartElement("SACHWALTER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
            curr.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
    if (bESONDERERVERWALTER != null) {
        foreach (var curr in bESONDERERVERWALTER)
	{
            // The write step for particle 3.
            encoder.encodeStartElement("BESONDERERVERWALTER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
            curr.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
    if (eINSTWEILIGERVERWALTER != null) {
        foreach (var curr in eINSTWEILIGERVERWALTER)
	{
            // The write step for particle 4.
            encoder.encodeStartElement("EINSTWEILIGERVERWALTER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
            curr.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
    if (vORLAEUFIGERVERWALTER != null) {
        foreach (var curr in vORLAEUFIGERVERWALTER)
	{
            // The write step for particle 5.
            encoder.encodeStartElement("VORLAEUFIGERVERWALTER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
            curr.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
    if (mASSEVERWALTER != null) {
        foreach (var curr in mASSEVERWALTER)
	{
            // The write step for particle 6.
            encoder.encodeStartElement("MASSEVERWALTER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
            curr.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
    if (iNSOLVENZVERWALTER != null) {
        foreach (var curr in iNSOLVENZVERWALTER)
	{
            // The write step for particle 7.
            encoder.encodeStartElement("INSOLVENZVERWALTER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
            curr.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
    if (sANIERUNGSVERWALTER != null) {
        foreach (var curr in sANIERUNGSVERWALTER)
	{
            // The write step for particle 8.
            encoder.encodeStartElement("SANIERUNGSVERWALTER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
            curr.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
    if (tREUHAENDER != null) {
        foreach (var curr in tREUHAENDER)
	{
            // The write step for particle 9.
            encoder.encodeStartElement("TREUHAENDER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
            curr.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
    if (zWANGSVERWALTER != null) {
        foreach (var curr in zWANGSVERWALTER)
	{
            // The write step for particle 10.
            encoder.encodeStartElement("ZWANGSVERWALTER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
            curr.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
    if (aUFSICHTSPERSON != null) {
        foreach (var curr in aUFSICHTSPERSON)
	{
            // The write step for particle 11.
            encoder.encodeStartElement("AUFSICHTSPERSON", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
            curr.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
    if (gERICHTLICHERERWACHSENERVERTRETER != null) {
        foreach (var curr in gERICHTLICHERERWACHSENERVERTRETER)
	{
            // The write step for particle 12.
            encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
            curr.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
    if (rEGIERUNGSKOMMISSAER != null) {
        foreach (var curr in rEGIERUNGSKOMMISSAER)
	{
            // The write step for particle 13.
            encoder.encodeStartElement("REGIERUNGSKOMMISSAER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
            curr.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
    if (kAMMERKOMMISSAER != null) {
        foreach (var curr in kAMMERKOMMISSAER)
	{
            // The write step for particle 14.
            encoder.encodeStartElement("KAMMERKOMMISSAER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
            curr.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
    if (gESETZLICHERVERTRETER != null) {
        foreach (var curr in gESETZLICHERVERTRETER)
	{
            // The write step for particle 15.
            encoder.encodeStartElement("GESETZLICHERVERTRETER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
            curr.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
    if (pROKURIST != null) {
        foreach (var curr in pROKURIST)
	{
            // The write step for particle 16.
            encoder.encodeStartElement("PROKURIST", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
            curr.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
    if (gESELLSCHAFTER != null) {
        foreach (var curr in gESELLSCHAFTER)
	{
            // The write step for particle 17.
            encoder.encodeStartElement("GESELLSCHAFTER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
            curr.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
    if (aUFSICHTSRATSMITGLIED != null) {
        foreach (var curr in aUFSICHTSRATSMITGLIED)
	{
            // The last particle is written last, matching its position in decodeContent.
            encoder.encodeStartElement("AUFSICHTSRATSMITGLIED", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
            curr.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
}

/// <summary>
/// Expects the reader on this element's start tag. It reads namespaces and attributes, then either
/// confirms nil emptiness or decodes the content strictly.
/// </summary>
public virtual void decode(XmlTextReader reader, 
	XBContext xbContext,
	Boolean isNilled,
	Boolean hasDefault)
{
    decodeNamespaces(reader);

    // Read while the reader is still on the element node, before the attribute loop moves it onto
    // attributes. decodeContent later depends on this value.
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

    // Visits each attribute of the start tag in turn.
    for (Boolean isAttr = reader.MoveToFirstAttribute(); isAttr;
	 isAttr = reader.MoveToNextAttribute())
    {
	String text;             
	String uri; 
	String local;
	String prefix; 

	text = reader.Value;
	uri = reader.NamespaceURI;   
	local = reader.LocalName; 
	prefix = reader.Prefix;
	
	// Schema-instance and namespace-declaration attributes are skipped here, so only ordinary
	// attributes reach decodeAttr.
	if ((uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) ||
	    (uri.CompareTo("http://www.w3.org/2000/xmlns/") == 0))
	    continue;

    	// Presence flags are passed as null. In this type decodeAttr always returns false and the
    	// result is not used.
    	decodeAttr(local, uri, prefix, text, null, xbContext);
    }

    // Empty in this type, so no attribute is required.
    validateAttrs(null);

    // A nilled element must have no content, so it is checked for emptiness instead of decoded.
    if (isNilled == true) {
    	XMLStreamHelper.assertEmptyElement(reader);
    } else {
    	// true makes decodeContent throw on any child that fits no particle at its position.
    	decodeContent(reader, xbContext, true);
    }
}

/// <summary>
/// Writes into a start tag that the caller has already opened, as encodeContent does for each
/// child, and leaves closing that tag to the caller.
/// </summary>
public virtual void encode(XBXmlEncoder encoder,
								 XBContext xbContext,
								 XBQualifiedName elemDeclType,
								 Boolean ignoreContent)
{
    encodeNamespaces(encoder);

    // xsi:type is written only when a declared type is given and differs from XSD_TYPE. With a
    // null elemDeclType, as encodeContent passes, it is never written here.
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
    {
	encoder.encodeXsiType(XSD_TYPE);
    }

    // Attributes must be written before any child content, while the start tag is still open.
    encodeAttrs(encoder, xbContext);

    // With ignoreContent, xsi:nil="true" is added as the last attribute and all child lists are
    // skipped, even non-empty ones.
    if (ignoreContent == true) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        return;
    }     

    // Writes the nineteen lists in sequence order.
    encodeContent(encoder, xbContext);
}

// Default constructor
public FUN_Gruendung_Typ() {
}
}
}
