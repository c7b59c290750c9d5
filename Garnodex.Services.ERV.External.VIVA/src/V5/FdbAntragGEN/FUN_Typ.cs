/*
 * Binds one XML schema complex type to objects. It holds nineteen repeating child-element groups,
 * each kept as a list of its own item type, and turns them into XML and back. decode reads the
 * element's attributes, then decodeContent walks the children in the fixed order given by
 * particleInfo, fills one list per group and hands each child to its item's own decode. encode
 * writes attributes, then encodeContent emits the lists in that same order. Lists are created on
 * demand, and a null list means the group is unset and is skipped on output.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGEN
{
/// <summary>
/// Each group has a protected list field, a getter method that creates the list on demand, a
/// read-only property over the same field, and isSet and unset methods. The XML hooks are virtual,
/// so a derived type can replace the attribute handling, the content handling or both.
/// </summary>
public class FUN_Typ : com.objsys.xbinder.runtime.XBComplexType
{
   /// <summary>The XML schema type this class represents.</summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "FUN_Typ");


   /// <summary>
   /// Construct a new instance of this class.
   /// </summary>
   public FUN_Typ()
      {
      }



   /// <summary>
   /// Set by decode from the start tag before decodeContent runs. When true, decodeContent never
   /// looks for children, so every list keeps whatever it held before the call.
   /// </summary>
   protected bool elementEmpty;
   /// <summary>
   /// Items of the first group, particleInfo[0]. Null means unset. decode replaces the list
   /// whenever the element has at least one child element, even if no child is an ABWICKLER.
   /// </summary>
   protected IList<FdbTypen.FUN_AB_Typ> aBWICKLER;
   /// <summary>
   /// Method getABWICKLER
   /// </summary>

   public System.Collections.Generic.IList<FdbTypen.FUN_AB_Typ> getABWICKLER() {
      // Creates the list on first call so callers can add to it directly. Afterwards
      // isSetABWICKLER reports true even if nothing was added.
      if (this.aBWICKLER == null) {
         this.aBWICKLER = new System.Collections.Generic.List<FdbTypen.FUN_AB_Typ>();
      }
      // Returns the field itself, so Add or Remove on the result changes what encodeContent
      // writes.
      return aBWICKLER;
   }
   /// <summary>
   /// Method isSetABWICKLER
   /// </summary>

   public bool isSetABWICKLER() {
      // True once the list exists, even when it is empty. A getter call, the property, or a decode
      // of an element with child content each make it true.
      return this.aBWICKLER != null;
   }
   /// <summary>
   /// Method unsetABWICKLER
   /// </summary>

   public void unsetABWICKLER() {
      // Drops the list so encodeContent writes no ABWICKLER elements. A later get starts from a
      // new empty list, not from the old items.
      this.aBWICKLER = null;
   }

   /// <summary>
   /// Gets the ABWICKLER property value
   /// </summary>
   public System.Collections.Generic.IList<FdbTypen.FUN_AB_Typ> ABWICKLER
   {
      // Shares its backing field with getABWICKLER, so both paths create and see the same list.
      // There is no setter, so callers change the content through the list.
      get
      {
         if ( aBWICKLER == null) {
            aBWICKLER = new System.Collections.Generic.List<FdbTypen.FUN_AB_Typ>();
         }
         return aBWICKLER;
      }
   }
   /// <summary>
   /// Second group, particleInfo[1]. It is decoded and encoded directly after the ABWICKLER items
   /// and follows the same create-on-demand and null-means-unset rules.
   /// </summary>
   protected IList<FdbTypen.FUN_AM_Typ> aUFSICHTSRATSMITGLIED;
   /// <summary>
   /// Method getAUFSICHTSRATSMITGLIED
   /// </summary>

   public System.Collections.Generic.IList<FdbTypen.FUN_AM_Typ> getAUFSICHTSRATSMITGLIED() {
      // Same create-on-first-call rule as getABWICKLER. Reading Count on a fresh object gives 0,
      // and it also turns isSetAUFSICHTSRATSMITGLIED to true.
      if (this.aUFSICHTSRATSMITGLIED == null) {
         this.aUFSICHTSRATSMITGLIED = new System.Collections.Generic.List<FdbTypen.FUN_AM_Typ>();
      }
      return aUFSICHTSRATSMITGLIED;
   }
   /// <summary>
   /// Method isSetAUFSICHTSRATSMITGLIED
   /// </summary>

   public bool isSetAUFSICHTSRATSMITGLIED() {
      return this.aUFSICHTSRATSMITGLIED != null;
   }
   /// <summary>
   /// Method unsetAUFSICHTSRATSMITGLIED
   /// </summary>

   public void unsetAUFSICHTSRATSMITGLIED() {
      this.aUFSICHTSRATSMITGLIED = null;
   }

   /// <summary>
   /// Gets the AUFSICHTSRATSMITGLIED property value
   /// </summary>
   public System.Collections.Generic.IList<FdbTypen.FUN_AM_Typ> AUFSICHTSRATSMITGLIED
   {
      get
      {
         if ( aUFSICHTSRATSMITGLIED == null) {
            aUFSICHTSRATSMITGLIED = new System.Collections.Generic.List<FdbTypen.FUN_AM_Typ>();
         }
         return aUFSICHTSRATSMITGLIED;
      }
   }
   /// <summary>
   /// Third group, particleInfo[2]. It follows AUFSICHTSRATSMITGLIED in both the decoding and the
   /// encoding order.
   /// </summary>
   protected IList<FdbTypen.FUN_AU_Typ> aUFSICHTSPERSON;
   /// <summary>
   /// Method getAUFSICHTSPERSON
   /// </summary>

   public System.Collections.Generic.IList<FdbTypen.FUN_AU_Typ> getAUFSICHTSPERSON() {
      if (this.aUFSICHTSPERSON == null) {
         this.aUFSICHTSPERSON = new System.Collections.Generic.List<FdbTypen.FUN_AU_Typ>();
      }
      return aUFSICHTSPERSON;
   }
   /// <summary>
   /// Method isSetAUFSICHTSPERSON
   /// </summary>

   public bool isSetAUFSICHTSPERSON() {
      return this.aUFSICHTSPERSON != null;
   }
   /// <summary>
   /// Method unsetAUFSICHTSPERSON
   /// </summary>

   public void unsetAUFSICHTSPERSON() {
      // After this call, encoding omits the group until some getter or a decode creates the list
      // again.
      this.aUFSICHTSPERSON = null;
   }

   /// <summary>
   /// Gets the AUFSICHTSPERSON property value
   /// </summary>
   public System.Collections.Generic.IList<FdbTypen.FUN_AU_Typ> AUFSICHTSPERSON
   {
      get
      {
         if ( aUFSICHTSPERSON == null) {
            aUFSICHTSPERSON = new System.Collections.Generic.List<FdbTypen.FUN_AU_Typ>();
         }
         return aUFSICHTSPERSON;
      }
   }
   /// <summary>
   /// Fourth group, particleInfo[3]. Its items come after the AUFSICHTSPERSON elements in the XML.
   /// </summary>
   protected IList<FdbTypen.FUN_BW_Typ> bESONDERERVERWALTER;
   /// <summary>
   /// Method getBESONDERERVERWALTER
   /// </summary>

   public System.Collections.Generic.IList<FdbTypen.FUN_BW_Typ> getBESONDERERVERWALTER() {
      if (this.bESONDERERVERWALTER == null) {
         this.bESONDERERVERWALTER = new System.Collections.Generic.List<FdbTypen.FUN_BW_Typ>();
      }
      return bESONDERERVERWALTER;
   }
   /// <summary>
   /// Method isSetBESONDERERVERWALTER
   /// </summary>

   public bool isSetBESONDERERVERWALTER() {
      return this.bESONDERERVERWALTER != null;
   }
   /// <summary>
   /// Method unsetBESONDERERVERWALTER
   /// </summary>

   public void unsetBESONDERERVERWALTER() {
      this.bESONDERERVERWALTER = null;
   }

   /// <summary>
   /// Gets the BESONDERERVERWALTER property value
   /// </summary>
   public System.Collections.Generic.IList<FdbTypen.FUN_BW_Typ> BESONDERERVERWALTER
   {
      get
      {
         if ( bESONDERERVERWALTER == null) {
            bESONDERERVERWALTER = new System.Collections.Generic.List<FdbTypen.FUN_BW_Typ>();
         }
         return bESONDERERVERWALTER;
      }
   }
   /// <summary>
   /// Fifth group, particleInfo[4]. It is read and written after BESONDERERVERWALTER.
   /// </summary>
   protected IList<FdbTypen.FUN_EV_Typ> gERICHTLICHERERWACHSENERVERTRETER;
   /// <summary>
   /// Method getGERICHTLICHERERWACHSENERVERTRETER
   /// </summary>

   public System.Collections.Generic.IList<FdbTypen.FUN_EV_Typ> getGERICHTLICHERERWACHSENERVERTRETER() {
      if (this.gERICHTLICHERERWACHSENERVERTRETER == null) {
         this.gERICHTLICHERERWACHSENERVERTRETER = new System.Collections.Generic.List<FdbTypen.FUN_EV_Typ>();
      }
      return gERICHTLICHERERWACHSENERVERTRETER;
   }
   /// <summary>
   /// Method isSetGERICHTLICHERERWACHSENERVERTRETER
   /// </summary>

   public bool isSetGERICHTLICHERERWACHSENERVERTRETER() {
      return this.gERICHTLICHERERWACHSENERVERTRETER != null;
   }
   /// <summary>
   /// Method unsetGERICHTLICHERERWACHSENERVERTRETER
   /// </summary>

   public void unsetGERICHTLICHERERWACHSENERVERTRETER() {
      this.gERICHTLICHERERWACHSENERVERTRETER = null;
   }

   /// <summary>
   /// Gets the GERICHTLICHERERWACHSENERVERTRETER property value
   /// </summary>
   public System.Collections.Generic.IList<FdbTypen.FUN_EV_Typ> GERICHTLICHERERWACHSENERVERTRETER
   {
      get
      {
         if ( gERICHTLICHERERWACHSENERVERTRETER == null) {
            gERICHTLICHERERWACHSENERVERTRETER = new System.Collections.Generic.List<FdbTypen.FUN_EV_Typ>();
         }
         return gERICHTLICHERERWACHSENERVERTRETER;
      }
   }
   /// <summary>
   /// Sixth group, particleInfo[5]. It is read and written after the fifth.
   /// </summary>
   protected IList<FdbTypen.FUN_EW_Typ> eINSTWEILIGERVERWALTER;
   /// <summary>
   /// Method getEINSTWEILIGERVERWALTER
   /// </summary>

   public System.Collections.Generic.IList<FdbTypen.FUN_EW_Typ> getEINSTWEILIGERVERWALTER() {
      if (this.eINSTWEILIGERVERWALTER == null) {
         this.eINSTWEILIGERVERWALTER = new System.Collections.Generic.List<FdbTypen.FUN_EW_Typ>();
      }
      return eINSTWEILIGERVERWALTER;
   }
   /// <summary>
   /// Method isSetEINSTWEILIGERVERWALTER
   /// </summary>

   public bool isSetEINSTWEILIGERVERWALTER() {
      return this.eINSTWEILIGERVERWALTER != null;
   }
   /// <summary>
   /// Method unsetEINSTWEILIGERVERWALTER
   /// </summary>

   public void unsetEINSTWEILIGERVERWALTER() {
      this.eINSTWEILIGERVERWALTER = null;
   }

   /// <summary>
   /// Gets the EINSTWEILIGERVERWALTER property value
   /// </summary>
   public System.Collections.Generic.IList<FdbTypen.FUN_EW_Typ> EINSTWEILIGERVERWALTER
   {
      get
      {
         if ( eINSTWEILIGERVERWALTER == null) {
            eINSTWEILIGERVERWALTER = new System.Collections.Generic.List<FdbTypen.FUN_EW_Typ>();
         }
         return eINSTWEILIGERVERWALTER;
      }
   }
   /// <summary>
   /// Seventh group, particleInfo[6].
   /// </summary>
   protected IList<FdbTypen.FUN_GL_Typ> gESCHAEFTSLEITER;
   /// <summary>
   /// Method getGESCHAEFTSLEITER
   /// </summary>

   public System.Collections.Generic.IList<FdbTypen.FUN_GL_Typ> getGESCHAEFTSLEITER() {
      if (this.gESCHAEFTSLEITER == null) {
         this.gESCHAEFTSLEITER = new System.Collections.Generic.List<FdbTypen.FUN_GL_Typ>();
      }
      return gESCHAEFTSLEITER;
   }
   /// <summary>
   /// Method isSetGESCHAEFTSLEITER
   /// </summary>

   public bool isSetGESCHAEFTSLEITER() {
      return this.gESCHAEFTSLEITER != null;
   }
   /// <summary>
   /// Method unsetGESCHAEFTSLEITER
   /// </summary>

   public void unsetGESCHAEFTSLEITER() {
      this.gESCHAEFTSLEITER = null;
   }

   /// <summary>
   /// Gets the GESCHAEFTSLEITER property value
   /// </summary>
   public System.Collections.Generic.IList<FdbTypen.FUN_GL_Typ> GESCHAEFTSLEITER
   {
      get
      {
         if ( gESCHAEFTSLEITER == null) {
            gESCHAEFTSLEITER = new System.Collections.Generic.List<FdbTypen.FUN_GL_Typ>();
         }
         return gESCHAEFTSLEITER;
      }
   }
   /// <summary>
   /// Eighth group, particleInfo[7].
   /// </summary>
   protected IList<FdbTypen.FUN_IW_Typ> iNSOLVENZVERWALTER;
   /// <summary>
   /// Method getINSOLVENZVERWALTER
   /// </summary>

   public System.Collections.Generic.IList<FdbTypen.FUN_IW_Typ> getINSOLVENZVERWALTER() {
      if (this.iNSOLVENZVERWALTER == null) {
         this.iNSOLVENZVERWALTER = new System.Collections.Generic.List<FdbTypen.FUN_IW_Typ>();
      }
      return iNSOLVENZVERWALTER;
   }
   /// <summary>
   /// Method isSetINSOLVENZVERWALTER
   /// </summary>

   public bool isSetINSOLVENZVERWALTER() {
      return this.iNSOLVENZVERWALTER != null;
   }
   /// <summary>
   /// Method unsetINSOLVENZVERWALTER
   /// </summary>

   public void unsetINSOLVENZVERWALTER() {
      this.iNSOLVENZVERWALTER = null;
   }

   /// <summary>
   /// Gets the INSOLVENZVERWALTER property value
   /// </summary>
   public System.Collections.Generic.IList<FdbTypen.FUN_IW_Typ> INSOLVENZVERWALTER
   {
      get
      {
         if ( iNSOLVENZVERWALTER == null) {
            iNSOLVENZVERWALTER = new System.Collections.Generic.List<FdbTypen.FUN_IW_Typ>();
         }
         return iNSOLVENZVERWALTER;
      }
   }
   /// <summary>
   /// Ninth group, particleInfo[8].
   /// </summary>
   protected IList<FdbTypen.FUN_KK_Typ> kAMMERKOMMISSAER;
   /// <summary>
   /// Method getKAMMERKOMMISSAER
   /// </summary>

   public System.Collections.Generic.IList<FdbTypen.FUN_KK_Typ> getKAMMERKOMMISSAER() {
      if (this.kAMMERKOMMISSAER == null) {
         this.kAMMERKOMMISSAER = new System.Collections.Generic.List<FdbTypen.FUN_KK_Typ>();
      }
      return kAMMERKOMMISSAER;
   }
   /// <summary>
   /// Method isSetKAMMERKOMMISSAER
   /// </summary>

   public bool isSetKAMMERKOMMISSAER() {
      return this.kAMMERKOMMISSAER != null;
   }
   /// <summary>
   /// Method unsetKAMMERKOMMISSAER
   /// </summary>

   public void unsetKAMMERKOMMISSAER() {
      this.kAMMERKOMMISSAER = null;
   }

   /// <summary>
   /// Gets the KAMMERKOMMISSAER property value
   /// </summary>
   public System.Collections.Generic.IList<FdbTypen.FUN_KK_Typ> KAMMERKOMMISSAER
   {
      get
      {
         if ( kAMMERKOMMISSAER == null) {
            kAMMERKOMMISSAER = new System.Collections.Generic.List<FdbTypen.FUN_KK_Typ>();
         }
         return kAMMERKOMMISSAER;
      }
   }
   /// <summary>
   /// Tenth group, particleInfo[9].
   /// </summary>
   protected IList<FdbTypen.FUN_MW_Typ> mASSEVERWALTER;
   /// <summary>
   /// Method getMASSEVERWALTER
   /// </summary>

   public System.Collections.Generic.IList<FdbTypen.FUN_MW_Typ> getMASSEVERWALTER() {
      if (this.mASSEVERWALTER == null) {
         this.mASSEVERWALTER = new System.Collections.Generic.List<FdbTypen.FUN_MW_Typ>();
      }
      return mASSEVERWALTER;
   }
   /// <summary>
   /// Method isSetMASSEVERWALTER
   /// </summary>

   public bool isSetMASSEVERWALTER() {
      return this.mASSEVERWALTER != null;
   }
   /// <summary>
   /// Method unsetMASSEVERWALTER
   /// </summary>

   public void unsetMASSEVERWALTER() {
      this.mASSEVERWALTER = null;
   }

   /// <summary>
   /// Gets the MASSEVERWALTER property value
   /// </summary>
   public System.Collections.Generic.IList<FdbTypen.FUN_MW_Typ> MASSEVERWALTER
   {
      get
      {
         if ( mASSEVERWALTER == null) {
            mASSEVERWALTER = new System.Collections.Generic.List<FdbTypen.FUN_MW_Typ>();
         }
         return mASSEVERWALTER;
      }
   }
   /// <summary>
   /// Eleventh group, particleInfo[10].
   /// </summary>
   protected IList<FdbTypen.FUN_PR_Typ> pROKURIST;
   /// <summary>
   /// Method getPROKURIST
   /// </summary>

   public System.Collections.Generic.IList<FdbTypen.FUN_PR_Typ> getPROKURIST() {
      if (this.pROKURIST == null) {
         this.pROKURIST = new System.Collections.Generic.List<FdbTypen.FUN_PR_Typ>();
      }
      return pROKURIST;
   }
   /// <summary>
   /// Method isSetPROKURIST
   /// </summary>

   public bool isSetPROKURIST() {
      return this.pROKURIST != null;
   }
   /// <summary>
   /// Method unsetPROKURIST
   /// </summary>

   public void unsetPROKURIST() {
      this.pROKURIST = null;
   }

   /// <summary>
   /// Gets the PROKURIST property value
   /// </summary>
   public System.Collections.Generic.IList<FdbTypen.FUN_PR_Typ> PROKURIST
   {
      get
      {
         if ( pROKURIST == null) {
            pROKURIST = new System.Collections.Generic.List<FdbTypen.FUN_PR_Typ>();
         }
         return pROKURIST;
      }
   }
   /// <summary>
   /// Twelfth group, particleInfo[11].
   /// </summary>
   protected IList<FdbTypen.FUN_RK_Typ> rEGIERUNGSKOMMISSAER;
   /// <summary>
   /// Method getREGIERUNGSKOMMISSAER
   /// </summary>

   public System.Collections.Generic.IList<FdbTypen.FUN_RK_Typ> getREGIERUNGSKOMMISSAER() {
      if (this.rEGIERUNGSKOMMISSAER == null) {
         this.rEGIERUNGSKOMMISSAER = new System.Collections.Generic.List<FdbTypen.FUN_RK_Typ>();
      }
      return rEGIERUNGSKOMMISSAER;
   }
   /// <summary>
   /// Method isSetREGIERUNGSKOMMISSAER
   /// </summary>

   public bool isSetREGIERUNGSKOMMISSAER() {
      return this.rEGIERUNGSKOMMISSAER != null;
   }
   /// <summary>
   /// Method unsetREGIERUNGSKOMMISSAER
   /// </summary>

   public void unsetREGIERUNGSKOMMISSAER() {
      this.rEGIERUNGSKOMMISSAER = null;
   }

   /// <summary>
   /// Gets the REGIERUNGSKOMMISSAER property value
   /// </summary>
   public System.Collections.Generic.IList<FdbTypen.FUN_RK_Typ> REGIERUNGSKOMMISSAER
   {
      get
      {
         if ( rEGIERUNGSKOMMISSAER == null) {
            rEGIERUNGSKOMMISSAER = new System.Collections.Generic.List<FdbTypen.FUN_RK_Typ>();
         }
         return rEGIERUNGSKOMMISSAER;
      }
   }
   /// <summary>
   /// Thirteenth group, particleInfo[12].
   /// </summary>
   protected IList<FdbTypen.FUN_RV_Typ> rEVISIONSVERBAND;
   /// <summary>
   /// Method getREVISIONSVERBAND
   /// </summary>

   public System.Collections.Generic.IList<FdbTypen.FUN_RV_Typ> getREVISIONSVERBAND() {
      if (this.rEVISIONSVERBAND == null) {
         this.rEVISIONSVERBAND = new System.Collections.Generic.List<FdbTypen.FUN_RV_Typ>();
      }
      return rEVISIONSVERBAND;
   }
   /// <summary>
   /// Method isSetREVISIONSVERBAND
   /// </summary>

   public bool isSetREVISIONSVERBAND() {
      return this.rEVISIONSVERBAND != null;
   }
   /// <summary>
   /// Method unsetREVISIONSVERBAND
   /// </summary>

   public void unsetREVISIONSVERBAND() {
      this.rEVISIONSVERBAND = null;
   }

   /// <summary>
   /// Gets the REVISIONSVERBAND property value
   /// </summary>
   public System.Collections.Generic.IList<FdbTypen.FUN_RV_Typ> REVISIONSVERBAND
   {
      get
      {
         if ( rEVISIONSVERBAND == null) {
            rEVISIONSVERBAND = new System.Collections.Generic.List<FdbTypen.FUN_RV_Typ>();
         }
         return rEVISIONSVERBAND;
      }
   }
   /// <summary>
   /// Fourteenth group, particleInfo[13]. SANIERUNGSVERWALTER comes before SACHWALTER in this
   /// sequence. Input with a SANIERUNGSVERWALTER after a SACHWALTER leaves that element unconsumed,
   /// and a full decode then throws.
   /// </summary>
   protected IList<FdbTypen.FUN_SR_Typ> sANIERUNGSVERWALTER;
   /// <summary>
   /// Method getSANIERUNGSVERWALTER
   /// </summary>

   public System.Collections.Generic.IList<FdbTypen.FUN_SR_Typ> getSANIERUNGSVERWALTER() {
      if (this.sANIERUNGSVERWALTER == null) {
         this.sANIERUNGSVERWALTER = new System.Collections.Generic.List<FdbTypen.FUN_SR_Typ>();
      }
      return sANIERUNGSVERWALTER;
   }
   /// <summary>
   /// Method isSetSANIERUNGSVERWALTER
   /// </summary>

   public bool isSetSANIERUNGSVERWALTER() {
      return this.sANIERUNGSVERWALTER != null;
   }
   /// <summary>
   /// Method unsetSANIERUNGSVERWALTER
   /// </summary>

   public void unsetSANIERUNGSVERWALTER() {
      this.sANIERUNGSVERWALTER = null;
   }

   /// <summary>
   /// Gets the SANIERUNGSVERWALTER property value
   /// </summary>
   public System.Collections.Generic.IList<FdbTypen.FUN_SR_Typ> SANIERUNGSVERWALTER
   {
      get
      {
         if ( sANIERUNGSVERWALTER == null) {
            sANIERUNGSVERWALTER = new System.Collections.Generic.List<FdbTypen.FUN_SR_Typ>();
         }
         return sANIERUNGSVERWALTER;
      }
   }
   /// <summary>
   /// Fifteenth group, particleInfo[14].
   /// </summary>
   protected IList<FdbTypen.FUN_SW_Typ> sACHWALTER;
   /// <summary>
   /// Method getSACHWALTER
   /// </summary>

   public System.Collections.Generic.IList<FdbTypen.FUN_SW_Typ> getSACHWALTER() {
      if (this.sACHWALTER == null) {
         this.sACHWALTER = new System.Collections.Generic.List<FdbTypen.FUN_SW_Typ>();
      }
      return sACHWALTER;
   }
   /// <summary>
   /// Method isSetSACHWALTER
   /// </summary>

   public bool isSetSACHWALTER() {
      return this.sACHWALTER != null;
   }
   /// <summary>
   /// Method unsetSACHWALTER
   /// </summary>

   public void unsetSACHWALTER() {
      this.sACHWALTER = null;
   }

   /// <summary>
   /// Gets the SACHWALTER property value
   /// </summary>
   public System.Collections.Generic.IList<FdbTypen.FUN_SW_Typ> SACHWALTER
   {
      get
      {
         if ( sACHWALTER == null) {
            sACHWALTER = new System.Collections.Generic.List<FdbTypen.FUN_SW_Typ>();
         }
         return sACHWALTER;
      }
   }
   /// <summary>
   /// Sixteenth group, particleInfo[15].
   /// </summary>
   protected IList<FdbTypen.FUN_TR_Typ> tREUHAENDER;
   /// <summary>
   /// Method getTREUHAENDER
   /// </summary>

   public System.Collections.Generic.IList<FdbTypen.FUN_TR_Typ> getTREUHAENDER() {
      if (this.tREUHAENDER == null) {
         this.tREUHAENDER = new System.Collections.Generic.List<FdbTypen.FUN_TR_Typ>();
      }
      return tREUHAENDER;
   }
   /// <summary>
   /// Method isSetTREUHAENDER
   /// </summary>

   public bool isSetTREUHAENDER() {
      return this.tREUHAENDER != null;
   }
   /// <summary>
   /// Method unsetTREUHAENDER
   /// </summary>

   public void unsetTREUHAENDER() {
      this.tREUHAENDER = null;
   }

   /// <summary>
   /// Gets the TREUHAENDER property value
   /// </summary>
   public System.Collections.Generic.IList<FdbTypen.FUN_TR_Typ> TREUHAENDER
   {
      get
      {
         if ( tREUHAENDER == null) {
            tREUHAENDER = new System.Collections.Generic.List<FdbTypen.FUN_TR_Typ>();
         }
         return tREUHAENDER;
      }
   }
   /// <summary>
   /// Seventeenth group, particleInfo[16].
   /// </summary>
   protected IList<FdbTypen.FUN_VM_Typ> vORSTAND;
   /// <summary>
   /// Method getVORSTAND
   /// </summary>

   public System.Collections.Generic.IList<FdbTypen.FUN_VM_Typ> getVORSTAND() {
      if (this.vORSTAND == null) {
         this.vORSTAND = new System.Collections.Generic.List<FdbTypen.FUN_VM_Typ>();
      }
      return vORSTAND;
   }
   /// <summary>
   /// Method isSetVORSTAND
   /// </summary>

   public bool isSetVORSTAND() {
      return this.vORSTAND != null;
   }
   /// <summary>
   /// Method unsetVORSTAND
   /// </summary>

   public void unsetVORSTAND() {
      this.vORSTAND = null;
   }

   /// <summary>
   /// Gets the VORSTAND property value
   /// </summary>
   public System.Collections.Generic.IList<FdbTypen.FUN_VM_Typ> VORSTAND
   {
      get
      {
         if ( vORSTAND == null) {
            vORSTAND = new System.Collections.Generic.List<FdbTypen.FUN_VM_Typ>();
         }
         return vORSTAND;
      }
   }
   /// <summary>
   /// Eighteenth group, particleInfo[17].
   /// </summary>
   protected IList<FdbTypen.FUN_VW_Typ> vORLAEUFIGERVERWALTER;
   /// <summary>
   /// Method getVORLAEUFIGERVERWALTER
   /// </summary>

   public System.Collections.Generic.IList<FdbTypen.FUN_VW_Typ> getVORLAEUFIGERVERWALTER() {
      if (this.vORLAEUFIGERVERWALTER == null) {
         this.vORLAEUFIGERVERWALTER = new System.Collections.Generic.List<FdbTypen.FUN_VW_Typ>();
      }
      return vORLAEUFIGERVERWALTER;
   }
   /// <summary>
   /// Method isSetVORLAEUFIGERVERWALTER
   /// </summary>

   public bool isSetVORLAEUFIGERVERWALTER() {
      return this.vORLAEUFIGERVERWALTER != null;
   }
   /// <summary>
   /// Method unsetVORLAEUFIGERVERWALTER
   /// </summary>

   public void unsetVORLAEUFIGERVERWALTER() {
      this.vORLAEUFIGERVERWALTER = null;
   }

   /// <summary>
   /// Gets the VORLAEUFIGERVERWALTER property value
   /// </summary>
   public System.Collections.Generic.IList<FdbTypen.FUN_VW_Typ> VORLAEUFIGERVERWALTER
   {
      get
      {
         if ( vORLAEUFIGERVERWALTER == null) {
            vORLAEUFIGERVERWALTER = new System.Collections.Generic.List<FdbTypen.FUN_VW_Typ>();
         }
         return vORLAEUFIGERVERWALTER;
      }
   }
   /// <summary>
   /// Last group, particleInfo[18]. Any child element still unread after this group makes a full
   /// decode throw.
   /// </summary>
   protected IList<FdbTypen.FUN_ZW_Typ> zWANGSVERWALTER;
   /// <summary>
   /// Method getZWANGSVERWALTER
   /// </summary>

   public System.Collections.Generic.IList<FdbTypen.FUN_ZW_Typ> getZWANGSVERWALTER() {
      if (this.zWANGSVERWALTER == null) {
         this.zWANGSVERWALTER = new System.Collections.Generic.List<FdbTypen.FUN_ZW_Typ>();
      }
      return zWANGSVERWALTER;
   }
   /// <summary>
   /// Method isSetZWANGSVERWALTER
   /// </summary>

   public bool isSetZWANGSVERWALTER() {
      return this.zWANGSVERWALTER != null;
   }
   /// <summary>
   /// Method unsetZWANGSVERWALTER
   /// </summary>

   public void unsetZWANGSVERWALTER() {
      this.zWANGSVERWALTER = null;
   }

   /// <summary>
   /// Gets the ZWANGSVERWALTER property value
   /// </summary>
   public System.Collections.Generic.IList<FdbTypen.FUN_ZW_Typ> ZWANGSVERWALTER
   {
      get
      {
         if ( zWANGSVERWALTER == null) {
            zWANGSVERWALTER = new System.Collections.Generic.List<FdbTypen.FUN_ZW_Typ>();
         }
         return zWANGSVERWALTER;
      }
   }

   /// <summary>
   /// Qualified names of the child elements, indexed in sequence order. decodeContent compares
   /// entry i against the current child to fill the i-th list, and encodeContent writes the same
   /// local names in the same order. Reordering entries here without also reordering the decode
   /// blocks and the encode blocks breaks round trips. Every entry uses the namespace of XSD_TYPE.
   /// </summary>
   protected static  object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "ABWICKLER"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "AUFSICHTSRATSMITGLIED"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "AUFSICHTSPERSON"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "BESONDERERVERWALTER"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "GERICHTLICHERERWACHSENERVERTRETER"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "EINSTWEILIGERVERWALTER"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "GESCHAEFTSLEITER"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "INSOLVENZVERWALTER"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "KAMMERKOMMISSAER"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "MASSEVERWALTER"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "PROKURIST"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "REGIERUNGSKOMMISSAER"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "REVISIONSVERBAND"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "SANIERUNGSVERWALTER"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "SACHWALTER"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "TREUHAENDER"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "VORSTAND"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "VORLAEUFIGERVERWALTER"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "ZWANGSVERWALTER")
    };

   /// <summary>
   /// Called by decode after all attributes are read. This type declares no attributes, so nothing
   /// is checked, and decode passes null for the flags array.
   /// </summary>
   protected virtual void validateAttrs(bool[] _attrPresenceFlags) {

      // A NoOp method in case the derived class has no attrs

   }
   /// <summary>
   /// Receives each attribute outside the xsi and xmlns namespaces. Returning false means the
   /// attribute was not taken, and decode ignores the result, so here every such attribute is
   /// dropped.
   /// </summary>
   protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
      // A NoOp method in case the derived class has no attrs

      return false;
   }
   /// <summary>
   /// Called by encode before the content. It writes nothing for this type, so the start tag
   /// carries only namespaces and any xsi:type or xsi:nil.
   /// </summary>
   protected virtual void  encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
      // A NoOp method in case the derived class has no attrs

   }
   /// <summary>
   /// Reads child elements in sequence order and returns whether an unread child element remains.
   /// With decodeAllContent true a leftover element is an error. With false the caller can continue
   /// from it. Within each group, items are appended in document order.
   /// </summary>
   protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
      try{
         // An empty start tag has no children, so the reader is not advanced. Otherwise the reader
         // moves to the first child element, if there is one.
         bool hasNext = (elementEmpty == false ?
                           XMLStreamHelper.moveToContentElement(reader) :
                           false);
         // While hasNext is true, these hold the name of the child the reader is on. Each loop
         // refreshes them after advancing.
         string elemName = null;
         String elemNs = null;
         // With no child at all, none of the list assignments below runs. A fresh object decoded
         // from an empty element therefore leaves every isSet method false.
         if (hasNext) {
            elemName = reader.LocalName;
            elemNs   = reader.NamespaceURI;


         int count = 0;
// Replaced even if no ABWICKLER follows, which discards any earlier items. From here on, each of
// the nineteen assignments runs whatever hasNext is, so every group ends up as a list that is
// empty when the group is absent.
aBWICKLER = new List<FdbTypen.FUN_AB_Typ>();
// Skipped once the children are used up, so later groups stay as empty lists.
if (hasNext) {
   // Consumes consecutive ABWICKLER children. The first child that does not match ends this group
   // and is then tested against the next group's name. Example: children ABWICKLER, ABWICKLER,
   // PROKURIST give two items here, empty lists for groups 1 to 9, and one item in the PROKURIST
   // group.
   while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemName)) {
      // A new item per child, so items never share state.
      FdbTypen.FUN_AB_Typ item = new FdbTypen.FUN_AB_Typ( );

      // Schema-location attributes on the child go to the context before the item reads the child
      // itself.
      xbContext.decodeSchemaLocationAttrs(reader);
      // Delegates the child's attributes and content to the item type, passing isNilled false and
      // hasDefault false.
      item.decode(reader, xbContext, false, false);
      // Added only after its decode returns. If decode throws, the child is not added, and the
      // exception leaves this method.
      aBWICKLER.Add(item);


      count++;

      // Advances to the next child element. False means no further child was found, which also
      // skips the loop of every later group.
      hasNext = XMLStreamHelper.moveToContentElement(reader);
      // Leaving here keeps elemName from being refreshed from a reader that is no longer on a
      // child.
      if (!hasNext)
         break;
      // Now the while test compares the new child against the same group name again.
      elemName = reader.LocalName;
      elemNs   = reader.NamespaceURI;
   }
}


         count = 0;
// Second group, same pattern with particleInfo[1]. It starts with the reader on the first child
// that was not an ABWICKLER.
aUFSICHTSRATSMITGLIED = new List<FdbTypen.FUN_AM_Typ>();
if (hasNext) {
   while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemName)) {
      FdbTypen.FUN_AM_Typ item = new FdbTypen.FUN_AM_Typ( );

      xbContext.decodeSchemaLocationAttrs(reader);
      item.decode(reader, xbContext, false, false);
      aUFSICHTSRATSMITGLIED.Add(item);


      count++;

      hasNext = XMLStreamHelper.moveToContentElement(reader);
      if (!hasNext)
         break;
      elemName = reader.LocalName;
      elemNs   = reader.NamespaceURI;
   }
}


         count = 0;
// Third group; one FUN_AU_Typ item per AUFSICHTSPERSON child.
aUFSICHTSPERSON = new List<FdbTypen.FUN_AU_Typ>();
if (hasNext) {
   while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNs, elemName)) {
      FdbTypen.FUN_AU_Typ item = new FdbTypen.FUN_AU_Typ( );

      xbContext.decodeSchemaLocationAttrs(reader);
      item.decode(reader, xbContext, false, false);
      aUFSICHTSPERSON.Add(item);


      count++;

      hasNext = XMLStreamHelper.moveToContentElement(reader);
      if (!hasNext)
         break;
      elemName = reader.LocalName;
      elemNs   = reader.NamespaceURI;
   }
}


         count = 0;
// Fourth group; one FUN_BW_Typ item per BESONDERERVERWALTER child.
bESONDERERVERWALTER = new List<FdbTypen.FUN_BW_Typ>();
if (hasNext) {
   while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], elemNs, elemName)) {
      FdbTypen.FUN_BW_Typ item = new FdbTypen.FUN_BW_Typ( );

      xbContext.decodeSchemaLocationAttrs(reader);
      item.decode(reader, xbContext, false, false);
      bESONDERERVERWALTER.Add(item);


      count++;

      hasNext = XMLStreamHelper.moveToContentElement(reader);
      if (!hasNext)
         break;
      elemName = reader.LocalName;
      elemNs   = reader.NamespaceURI;
   }
}


         count = 0;
// Fifth group; one FUN_EV_Typ item per GERICHTLICHERERWACHSENERVERTRETER child.
gERICHTLICHERERWACHSENERVERTRETER = new List<FdbTypen.FUN_EV_Typ>();
if (hasNext) {
   while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], elemNs, elemName)) {
      FdbTypen.FUN_EV_Typ item = new FdbTypen.FUN_EV_Typ( );

      xbContext.decodeSchemaLocationAttrs(reader);
      item.decode(reader, xbContext, false, false);
      gERICHTLICHERERWACHSENERVERTRETER.Add(item);


      count++;

      hasNext = XMLStreamHelper.moveToContentElement(reader);
      if (!hasNext)
         break;
      elemName = reader.LocalName;
      elemNs   = reader.NamespaceURI;
   }
}


         count = 0;
// Sixth group; one FUN_EW_Typ item per EINSTWEILIGERVERWALTER child.
eINSTWEILIGERVERWALTER = new List<FdbTypen.FUN_EW_Typ>();
if (hasNext) {
   while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], elemNs, elemName)) {
      FdbTypen.FUN_EW_Typ item = new FdbTypen.FUN_EW_Typ( );

      xbContext.decodeSchemaLocationAttrs(reader);
      item.decode(reader, xbContext, false, false);
      eINSTWEILIGERVERWALTER.Add(item);


      count++;

      hasNext = XMLStreamHelper.moveToContentElement(reader);
      if (!hasNext)
         break;
      elemName = reader.LocalName;
      elemNs   = reader.NamespaceURI;
   }
}


         count = 0;
// Seventh group; one FUN_GL_Typ item per GESCHAEFTSLEITER child.
gESCHAEFTSLEITER = new List<FdbTypen.FUN_GL_Typ>();
if (hasNext) {
   while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], elemNs, elemName)) {
      FdbTypen.FUN_GL_Typ item = new FdbTypen.FUN_GL_Typ( );

      xbContext.decodeSchemaLocationAttrs(reader);
      item.decode(reader, xbContext, false, false);
      gESCHAEFTSLEITER.Add(item);


      count++;

      hasNext = XMLStreamHelper.moveToContentElement(reader);
      if (!hasNext)
         break;
      elemName = reader.LocalName;
      elemNs   = reader.NamespaceURI;
   }
}


         count = 0;
// Eighth group; one FUN_IW_Typ item per INSOLVENZVERWALTER child.
iNSOLVENZVERWALTER = new List<FdbTypen.FUN_IW_Typ>();
if (hasNext) {
   while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], elemNs, elemName)) {
      FdbTypen.FUN_IW_Typ item = new FdbTypen.FUN_IW_Typ( );

      xbContext.decodeSchemaLocationAttrs(reader);
      item.decode(reader, xbContext, false, false);
      iNSOLVENZVERWALTER.Add(item);


      count++;

      hasNext = XMLStreamHelper.moveToContentElement(reader);
      if (!hasNext)
         break;
      elemName = reader.LocalName;
      elemNs   = reader.NamespaceURI;
   }
}


         count = 0;
// Ninth group; one FUN_KK_Typ item per KAMMERKOMMISSAER child.
kAMMERKOMMISSAER = new List<FdbTypen.FUN_KK_Typ>();
if (hasNext) {
   while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], elemNs, elemName)) {
      FdbTypen.FUN_KK_Typ item = new FdbTypen.FUN_KK_Typ( );

      xbContext.decodeSchemaLocationAttrs(reader);
      item.decode(reader, xbContext, false, false);
      kAMMERKOMMISSAER.Add(item);


      count++;

      hasNext = XMLStreamHelper.moveToContentElement(reader);
      if (!hasNext)
         break;
      elemName = reader.LocalName;
      elemNs   = reader.NamespaceURI;
   }
}


         count = 0;
// Tenth group; one FUN_MW_Typ item per MASSEVERWALTER child.
mASSEVERWALTER = new List<FdbTypen.FUN_MW_Typ>();
if (hasNext) {
   while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], elemNs, elemName)) {
      FdbTypen.FUN_MW_Typ item = new FdbTypen.FUN_MW_Typ( );

      xbContext.decodeSchemaLocationAttrs(reader);
      item.decode(reader, xbContext, false, false);
      mASSEVERWALTER.Add(item);


      count++;

      hasNext = XMLStreamHelper.moveToContentElement(reader);
      if (!hasNext)
         break;
      elemName = reader.LocalName;
      elemNs   = reader.NamespaceURI;
   }
}


         count = 0;
// Eleventh group; one FUN_PR_Typ item per PROKURIST child.
pROKURIST = new List<FdbTypen.FUN_PR_Typ>();
if (hasNext) {
   while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], elemNs, elemName)) {
      FdbTypen.FUN_PR_Typ item = new FdbTypen.FUN_PR_Typ( );

      xbContext.decodeSchemaLocationAttrs(reader);
      item.decode(reader, xbContext, false, false);
      pROKURIST.Add(item);


      count++;

      hasNext = XMLStreamHelper.moveToContentElement(reader);
      if (!hasNext)
         break;
      elemName = reader.LocalName;
      elemNs   = reader.NamespaceURI;
   }
}


         count = 0;
// Twelfth group; one FUN_RK_Typ item per REGIERUNGSKOMMISSAER child.
rEGIERUNGSKOMMISSAER = new List<FdbTypen.FUN_RK_Typ>();
if (hasNext) {
   while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], elemNs, elemName)) {
      FdbTypen.FUN_RK_Typ item = new FdbTypen.FUN_RK_Typ( );

      xbContext.decodeSchemaLocationAttrs(reader);
      item.decode(reader, xbContext, false, false);
      rEGIERUNGSKOMMISSAER.Add(item);


      count++;

      hasNext = XMLStreamHelper.moveToContentElement(reader);
      if (!hasNext)
         break;
      elemName = reader.LocalName;
      elemNs   = reader.NamespaceURI;
   }
}


         count = 0;
// Thirteenth group; one FUN_RV_Typ item per REVISIONSVERBAND child.
rEVISIONSVERBAND = new List<FdbTypen.FUN_RV_Typ>();
if (hasNext) {
   while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], elemNs, elemName)) {
      FdbTypen.FUN_RV_Typ item = new FdbTypen.FUN_RV_Typ( );

      xbContext.decodeSchemaLocationAttrs(reader);
      item.decode(reader, xbContext, false, false);
      rEVISIONSVERBAND.Add(item);


      count++;

      hasNext = XMLStreamHelper.moveToContentElement(reader);
      if (!hasNext)
         break;
      elemName = reader.LocalName;
      elemNs   = reader.NamespaceURI;
   }
}


         count = 0;
// Fourteenth group; one FUN_SR_Typ item per SANIERUNGSVERWALTER child.
sANIERUNGSVERWALTER = new List<FdbTypen.FUN_SR_Typ>();
if (hasNext) {
   while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], elemNs, elemName)) {
      FdbTypen.FUN_SR_Typ item = new FdbTypen.FUN_SR_Typ( );

      xbContext.decodeSchemaLocationAttrs(reader);
      item.decode(reader, xbContext, false, false);
      sANIERUNGSVERWALTER.Add(item);


      count++;

      hasNext = XMLStreamHelper.moveToContentElement(reader);
      if (!hasNext)
         break;
      elemName = reader.LocalName;
      elemNs   = reader.NamespaceURI;
   }
}


         count = 0;
// Fifteenth group; one FUN_SW_Typ item per SACHWALTER child.
sACHWALTER = new List<FdbTypen.FUN_SW_Typ>();
if (hasNext) {
   while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14], elemNs, elemName)) {
      FdbTypen.FUN_SW_Typ item = new FdbTypen.FUN_SW_Typ( );

      xbContext.decodeSchemaLocationAttrs(reader);
      item.decode(reader, xbContext, false, false);
      sACHWALTER.Add(item);


      count++;

      hasNext = XMLStreamHelper.moveToContentElement(reader);
      if (!hasNext)
         break;
      elemName = reader.LocalName;
      elemNs   = reader.NamespaceURI;
   }
}


         count = 0;
// Sixteenth group; one FUN_TR_Typ item per TREUHAENDER child.
tREUHAENDER = new List<FdbTypen.FUN_TR_Typ>();
if (hasNext) {
   while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[15], elemNs, elemName)) {
      FdbTypen.FUN_TR_Typ item = new FdbTypen.FUN_TR_Typ( );

      xbContext.decodeSchemaLocationAttrs(reader);
      item.decode(reader, xbContext, false, false);
      tREUHAENDER.Add(item);


      count++;

      hasNext = XMLStreamHelper.moveToContentElement(reader);
      if (!hasNext)
         break;
      elemName = reader.LocalName;
      elemNs   = reader.NamespaceURI;
   }
}


         count = 0;
// Seventeenth group; one FUN_VM_Typ item per VORSTAND child.
vORSTAND = new List<FdbTypen.FUN_VM_Typ>();
if (hasNext) {
   while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[16], elemNs, elemName)) {
      FdbTypen.FUN_VM_Typ item = new FdbTypen.FUN_VM_Typ( );

      xbContext.decodeSchemaLocationAttrs(reader);
      item.decode(reader, xbContext, false, false);
      vORSTAND.Add(item);


      count++;

      hasNext = XMLStreamHelper.moveToContentElement(reader);
      if (!hasNext)
         break;
      elemName = reader.LocalName;
      elemNs   = reader.NamespaceURI;
   }
}


         count = 0;
// Eighteenth group; one FUN_VW_Typ item per VORLAEUFIGERVERWALTER child.
vORLAEUFIGERVERWALTER = new List<FdbTypen.FUN_VW_Typ>();
if (hasNext) {
   while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[17], elemNs, elemName)) {
      FdbTypen.FUN_VW_Typ item = new FdbTypen.FUN_VW_Typ( );

      xbContext.decodeSchemaLocationAttrs(reader);
      item.decode(reader, xbContext, false, false);
      vORLAEUFIGERVERWALTER.Add(item);


      count++;

      hasNext = XMLStreamHelper.moveToContentElement(reader);
      if (!hasNext)
         break;
      elemName = reader.LocalName;
      elemNs   = reader.NamespaceURI;
   }
}


         count = 0;
// Last group. A child that does not match here leaves hasNext true for the check below.
zWANGSVERWALTER = new List<FdbTypen.FUN_ZW_Typ>();
if (hasNext) {
   while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[18], elemNs, elemName)) {
      FdbTypen.FUN_ZW_Typ item = new FdbTypen.FUN_ZW_Typ( );

      xbContext.decodeSchemaLocationAttrs(reader);
      item.decode(reader, xbContext, false, false);
      zWANGSVERWALTER.Add(item);


      count++;

      hasNext = XMLStreamHelper.moveToContentElement(reader);
      if (!hasNext)
         break;
      elemName = reader.LocalName;
      elemNs   = reader.NamespaceURI;
   }
}


         // After the last group, a remaining element matches none of the names, for example an
         // unknown element or one out of sequence order. decode passes true, so it fails here
         // instead of being skipped.
         if (decodeAllContent && hasNext) {
            throw new XBUnexpectedElementException(reader.NamespaceURI,
                                                   reader.LocalName);
         }
         }
         // False when the children were all consumed or the element was empty. A caller passing
         // decodeAllContent false can use true to resume on the pending element.
         return hasNext;

      }catch(System.Xml.XmlException ex){
         // Only XmlException is converted here. The exception's full text becomes the message and
         // the original is kept as the inner exception.
         throw new XBException(ex.ToString(), ex);
      }
   }
   /// <summary>
   /// Writes every non-null list in particleInfo order, each item wrapped in its own start and end
   /// element. An empty list writes nothing, the same as an unset one, so presence alone does not
   /// survive a round trip.
   /// </summary>
   protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
      // Tests the field directly and so, unlike the getters, never creates a list.
      if (aBWICKLER != null) {
         foreach (FdbTypen.FUN_AB_Typ obj in aBWICKLER) {
            // Opens the wrapper element so the item's encode writes its attributes and content
            // inside it.
            encoder.encodeStartElement("ABWICKLER", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
            obj.encode(encoder, xbContext, null, false);
            // Closes the wrapper for each item, so N items give N sibling elements of the same
            // name.
            encoder.encodeEndElement();
         }
      }
      // Second group, written after all ABWICKLER elements.
      if (aUFSICHTSRATSMITGLIED != null) {
         foreach (FdbTypen.FUN_AM_Typ obj in aUFSICHTSRATSMITGLIED) {
            encoder.encodeStartElement("AUFSICHTSRATSMITGLIED", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
            obj.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      if (aUFSICHTSPERSON != null) {
         foreach (FdbTypen.FUN_AU_Typ obj in aUFSICHTSPERSON) {
            encoder.encodeStartElement("AUFSICHTSPERSON", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
            obj.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      // Fourth group; stays in particleInfo order so decodeContent can read it back.
      if (bESONDERERVERWALTER != null) {
         foreach (FdbTypen.FUN_BW_Typ obj in bESONDERERVERWALTER) {
            encoder.encodeStartElement("BESONDERERVERWALTER", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
            obj.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      if (gERICHTLICHERERWACHSENERVERTRETER != null) {
         foreach (FdbTypen.FUN_EV_Typ obj in gERICHTLICHERERWACHSENERVERTRETER) {
            encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
            obj.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      if (eINSTWEILIGERVERWALTER != null) {
         foreach (FdbTypen.FUN_EW_Typ obj in eINSTWEILIGERVERWALTER) {
            encoder.encodeStartElement("EINSTWEILIGERVERWALTER", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
            obj.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      if (gESCHAEFTSLEITER != null) {
         foreach (FdbTypen.FUN_GL_Typ obj in gESCHAEFTSLEITER) {
            encoder.encodeStartElement("GESCHAEFTSLEITER", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
            obj.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      if (iNSOLVENZVERWALTER != null) {
         foreach (FdbTypen.FUN_IW_Typ obj in iNSOLVENZVERWALTER) {
            encoder.encodeStartElement("INSOLVENZVERWALTER", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
            obj.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      // Ninth group; each item gets its own KAMMERKOMMISSAER wrapper.
      if (kAMMERKOMMISSAER != null) {
         foreach (FdbTypen.FUN_KK_Typ obj in kAMMERKOMMISSAER) {
            encoder.encodeStartElement("KAMMERKOMMISSAER", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
            obj.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      if (mASSEVERWALTER != null) {
         foreach (FdbTypen.FUN_MW_Typ obj in mASSEVERWALTER) {
            encoder.encodeStartElement("MASSEVERWALTER", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
            obj.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      if (pROKURIST != null) {
         foreach (FdbTypen.FUN_PR_Typ obj in pROKURIST) {
            encoder.encodeStartElement("PROKURIST", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
            obj.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      if (rEGIERUNGSKOMMISSAER != null) {
         foreach (FdbTypen.FUN_RK_Typ obj in rEGIERUNGSKOMMISSAER) {
            encoder.encodeStartElement("REGIERUNGSKOMMISSAER", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
            obj.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      if (rEVISIONSVERBAND != null) {
         foreach (FdbTypen.FUN_RV_Typ obj in rEVISIONSVERBAND) {
            encoder.encodeStartElement("REVISIONSVERBAND", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
            obj.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      // Fourteenth group, written before SACHWALTER to match the decode order.
      if (sANIERUNGSVERWALTER != null) {
         foreach (FdbTypen.FUN_SR_Typ obj in sANIERUNGSVERWALTER) {
            encoder.encodeStartElement("SANIERUNGSVERWALTER", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
            obj.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      if (sACHWALTER != null) {
         foreach (FdbTypen.FUN_SW_Typ obj in sACHWALTER) {
            encoder.encodeStartElement("SACHWALTER", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
            obj.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      if (tREUHAENDER != null) {
         foreach (FdbTypen.FUN_TR_Typ obj in tREUHAENDER) {
            encoder.encodeStartElement("TREUHAENDER", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
            obj.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      if (vORSTAND != null) {
         foreach (FdbTypen.FUN_VM_Typ obj in vORSTAND) {
            encoder.encodeStartElement("VORSTAND", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
            obj.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      if (vORLAEUFIGERVERWALTER != null) {
         foreach (FdbTypen.FUN_VW_Typ obj in vORLAEUFIGERVERWALTER) {
            encoder.encodeStartElement("VORLAEUFIGERVERWALTER", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
            obj.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      // Last group, so its elements close the content.
      if (zWANGSVERWALTER != null) {
         foreach (FdbTypen.FUN_ZW_Typ obj in zWANGSVERWALTER) {
            encoder.encodeStartElement("ZWANGSVERWALTER", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
            obj.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
   }

   /// <summary>
   /// Expects the reader on this element's start tag. Reads namespace declarations and attributes,
   /// then either checks that a nilled element is empty or decodes all children and requires that
   /// none remain unread.
   /// </summary>
   public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled,
      bool hasDefault) {

         // Handled before the attribute loop, which skips xmlns attributes and so never sees these
         // declarations.
         decodeNamespaces(reader);


         // Captured while the reader is still on the element itself, because the loop below moves
         // it onto the attributes.
         elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

         // Visits each attribute of the element once, in document order.
         for (bool hasNext = reader.MoveToFirstAttribute(); hasNext; hasNext = reader.MoveToNextAttribute()) {
            string val = reader.Value;
            string ns = reader.NamespaceURI;
            string name = reader.LocalName;

            string prefix = reader.Prefix;
            // skip predefined namespaces
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
               continue;
            // The result is ignored and no presence flags are kept, so repeated or unknown
            // attributes raise nothing here.
            decodeAttr(name, ns, prefix, val, null, xbContext);
         }

         // Runs once, after every attribute has been seen.
         validateAttrs(null);


         // A nilled element must be empty. The lists are not touched, so a fresh object decoded
         // from a nilled element has every group unset.
         if (isNilled == true){
            XMLStreamHelper.assertEmptyElement(reader);
            return;
         }

         // true requires every child element to be consumed. The return value is not needed
         // because a leftover child throws inside.
         decodeContent(reader, xbContext, true);

   }
   /// <summary>
   /// Writes namespaces, attributes and content into an element the caller has already started. It
   /// neither opens nor closes this element, just as encodeContent wraps each item itself.
   /// </summary>
   public virtual  void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {

      // Namespace declarations go first, since they belong on the open start tag.
      encodeNamespaces(encoder);

      // xsi:type is written only when a declared type is given and has a different name. With null
      // or an equal name, nothing is added.
      if (elemDeclType != null && XSD_TYPE.equals(elemDeclType) == false) {
         encoder.encodeXsiType(XSD_TYPE);
      }


      // Attributes must precede any child element, so they are written before the content.
      encodeAttrs(encoder, xbContext);

      // For nil output, xsi:nil is set to true and no children are written, even if the lists hold
      // items.
      if(ignoreContent == true) {
         encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
         return;
      }

      // The children follow in sequence order through encodeContent.
      encodeContent(encoder, xbContext);


   }
}
}
