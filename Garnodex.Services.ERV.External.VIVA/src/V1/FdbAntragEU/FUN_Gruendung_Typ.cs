/*
 * Maps one XML complex type to and from objects, holding seventeen repeatable child-element groups
 * as typed lists. decode reads the children with a forward-only reader, and each group only takes
 * elements that match its own qualified name in particleInfo, strictly in array order. encode
 * writes each list's items back in that same order. Both directions require at least one INHABER
 * item and throw otherwise. The list fields are shared by the getters, the isSet/unset pairs,
 * decodeContent and encodeContent, so whatever a caller puts in a returned list is exactly what
 * gets encoded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V1.FdbTypen;

#pragma warning disable 108, 162, 164, 219, 279

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbAntragEU
{
 /**
 * Schema/XML Document: ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU
 *
 */

public class FUN_Gruendung_Typ : XBComplexType
{


   /// <summary>
   /// Type name compared against the declared element type in encode; when the two differ, an
   /// xsi:type attribute naming this type is written.
   /// </summary>
   public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FUN_Gruendung_Typ");

   /// <summary>
   /// Qualified child-element names indexed 0 to 16 in the order decodeContent consumes them:
   /// decodeContent hard-codes these indexes, so reordering or inserting entries would make each
   /// group match the wrong element. The array is static and shared by all instances.
   /// </summary>
   protected static Object[] particleInfo = new Object[]{
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "BESONDERERVERWALTER"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "GERICHTLICHERERWACHSENERVERTRETER"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "EINSTWEILIGERVERWALTER"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "GESETZLICHERVERTRETER"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "INHABER"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "INSOLVENZVERWALTER"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "KAMMERKOMMISSAER"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "MASSEVERWALTER"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "PAECHTER"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "PROKURIST"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "REGIERUNGSKOMMISSAER"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "SANIERUNGSVERWALTER"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "SACHWALTER"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "TREUHAENDER"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "VERTRETERDESRUHENDENNACHLASSES"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "VORLAEUFIGERVERWALTER"),
   new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "ZWANGSVERWALTER")};


	
	/// <summary>
	/// Set by decode before decodeContent runs, so decodeContent sees it only after decode has been
	/// called; on a fresh instance it stays false.
	/// </summary>
	protected bool elementEmpty;
	
	
/**
 * RestrictingType: AnyType
 * Particle: BESONDERERVERWALTER
 */
	
	
	protected IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_BW_Gruendung_Typ> bESONDERERVERWALTER;
	/// <summary>
	/// Creates the list on first access and returns the live backing list, not a copy, so adding
	/// items through it changes what encodeContent writes. This group is matched first, against
	/// particleInfo[0].
	/// </summary>
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_BW_Gruendung_Typ> getBESONDERERVERWALTER()
	{
	   // The null check keeps repeated calls returning the same list instance, so items added
	   // earlier are not lost.
	   if(this.bESONDERERVERWALTER == null)
      {
		   this.bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_BW_Gruendung_Typ>();
      }
	   return this.bESONDERERVERWALTER;
	   
	}


   /** @return true if at least one instance of bESONDERERVERWALTER exists. */
   public bool isSetBESONDERERVERWALTER()
   {
      // Tests only for a non-null list, not for items: after any getter call, or after
      // decodeContent has passed this group, it returns true even when the list holds zero
      // entries.
      return (this.bESONDERERVERWALTER != null);
   }
   
   /** Unset this property. */
   public void unsetBESONDERERVERWALTER()
   {
      // A null list and an empty list encode the same way, since encodeContent skips null lists
      // and writes nothing for an empty one.
      this.bESONDERERVERWALTER = null;
   }	

/**
 * RestrictingType: AnyType
 * Particle: BESONDERERVERWALTER
 */
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_BW_Gruendung_Typ> BESONDERERVERWALTER
	{
		// Shares the field and the lazy creation with getBESONDERERVERWALTER, so reading this
		// property also makes isSetBESONDERERVERWALTER return true.
		get
      {
		   if(this.bESONDERERVERWALTER == null)
         {
		      this.bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_BW_Gruendung_Typ>();
         }
		   return this.bESONDERERVERWALTER;
	   }
	}
	
/**
 * RestrictingType: AnyType
 * Particle: GERICHTLICHERERWACHSENERVERTRETER
 */
	
	
	protected IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EV_Gruendung_Typ> gERICHTLICHERERWACHSENERVERTRETER;
	/// <summary>
	/// Live list for the group matched second (particleInfo[1]); created on first access like the
	/// others, so calling this flips the matching isSet check to true.
	/// </summary>
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EV_Gruendung_Typ> getGERICHTLICHERERWACHSENERVERTRETER()
	{
	   if(this.gERICHTLICHERERWACHSENERVERTRETER == null)
      {
		   this.gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EV_Gruendung_Typ>();
      }
	   return this.gERICHTLICHERERWACHSENERVERTRETER;
	   
	}


   /** @return true if at least one instance of gERICHTLICHERERWACHSENERVERTRETER exists. */
   public bool isSetGERICHTLICHERERWACHSENERVERTRETER()
   {
      // Reports only that the list has been created; check Count to learn whether any entries
      // exist.
      return (this.gERICHTLICHERERWACHSENERVERTRETER != null);
   }
   
   /** Unset this property. */
   public void unsetGERICHTLICHERERWACHSENERVERTRETER()
   {
      this.gERICHTLICHERERWACHSENERVERTRETER = null;
   }	

/**
 * RestrictingType: AnyType
 * Particle: GERICHTLICHERERWACHSENERVERTRETER
 */
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EV_Gruendung_Typ> GERICHTLICHERERWACHSENERVERTRETER
	{
		get
      {
		   if(this.gERICHTLICHERERWACHSENERVERTRETER == null)
         {
		      this.gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EV_Gruendung_Typ>();
         }
		   return this.gERICHTLICHERERWACHSENERVERTRETER;
	   }
	}
	
/**
 * RestrictingType: AnyType
 * Particle: EINSTWEILIGERVERWALTER
 */
	
	
	protected IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EW_Gruendung_Typ> eINSTWEILIGERVERWALTER;
	/// <summary>
	/// Live list for the group matched third (particleInfo[2]). Its elements are accepted only
	/// directly after any BESONDERERVERWALTER and GERICHTLICHERERWACHSENERVERTRETER items.
	/// </summary>
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EW_Gruendung_Typ> getEINSTWEILIGERVERWALTER()
	{
	   if(this.eINSTWEILIGERVERWALTER == null)
      {
		   this.eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EW_Gruendung_Typ>();
      }
	   return this.eINSTWEILIGERVERWALTER;
	   
	}


   /** @return true if at least one instance of eINSTWEILIGERVERWALTER exists. */
   public bool isSetEINSTWEILIGERVERWALTER()
   {
      return (this.eINSTWEILIGERVERWALTER != null);
   }
   
   /** Unset this property. */
   public void unsetEINSTWEILIGERVERWALTER()
   {
      this.eINSTWEILIGERVERWALTER = null;
   }	

/**
 * RestrictingType: AnyType
 * Particle: EINSTWEILIGERVERWALTER
 */
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EW_Gruendung_Typ> EINSTWEILIGERVERWALTER
	{
		get
      {
		   if(this.eINSTWEILIGERVERWALTER == null)
         {
		      this.eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EW_Gruendung_Typ>();
         }
		   return this.eINSTWEILIGERVERWALTER;
	   }
	}
	
/**
 * RestrictingType: AnyType
 * Particle: GESETZLICHERVERTRETER
 */
	
	
	protected IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GV_Gruendung_Typ> gESETZLICHERVERTRETER;
	/// <summary>
	/// Live list for the group matched fourth (particleInfo[3]), the last optional group read
	/// before the required INHABER group.
	/// </summary>
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GV_Gruendung_Typ> getGESETZLICHERVERTRETER()
	{
	   if(this.gESETZLICHERVERTRETER == null)
      {
		   this.gESETZLICHERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GV_Gruendung_Typ>();
      }
	   return this.gESETZLICHERVERTRETER;
	   
	}


   /** @return true if at least one instance of gESETZLICHERVERTRETER exists. */
   public bool isSetGESETZLICHERVERTRETER()
   {
      return (this.gESETZLICHERVERTRETER != null);
   }
   
   /** Unset this property. */
   public void unsetGESETZLICHERVERTRETER()
   {
      this.gESETZLICHERVERTRETER = null;
   }	

/**
 * RestrictingType: AnyType
 * Particle: GESETZLICHERVERTRETER
 */
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GV_Gruendung_Typ> GESETZLICHERVERTRETER
	{
		get
      {
		   if(this.gESETZLICHERVERTRETER == null)
         {
		      this.gESETZLICHERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GV_Gruendung_Typ>();
         }
		   return this.gESETZLICHERVERTRETER;
	   }
	}
	
/**
 * RestrictingType: AnyType
 * Particle: INHABER
 */
	
	
	protected IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_IN_Gruendung_Typ> iNHABER;
	/// <summary>
	/// Live list for the only required group (particleInfo[4]). decodeContent throws unless at
	/// least one INHABER element appears, and encodeContent throws when this list is null or empty.
	/// </summary>
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_IN_Gruendung_Typ> getINHABER()
	{
	   if(this.iNHABER == null)
      {
		   this.iNHABER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_IN_Gruendung_Typ>();
      }
	   return this.iNHABER;
	   
	}


   /** @return true if at least one instance of iNHABER exists. */
   public bool isSetINHABER()
   {
      // A true result does not mean encoding will succeed: an empty list still makes encodeContent
      // throw XBOccurrencesException.
      return (this.iNHABER != null);
   }
   
   /** Unset this property. */
   public void unsetINHABER()
   {
      // After this call, encode of this object fails until at least one INHABER item is added
      // again through the getter or property.
      this.iNHABER = null;
   }	

/**
 * RestrictingType: AnyType
 * Particle: INHABER
 */
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_IN_Gruendung_Typ> INHABER
	{
		// Same lazy creation as getINHABER; reading the property before encoding guarantees a
		// non-null list but not the required single entry.
		get
      {
		   if(this.iNHABER == null)
         {
		      this.iNHABER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_IN_Gruendung_Typ>();
         }
		   return this.iNHABER;
	   }
	}
	
/**
 * RestrictingType: AnyType
 * Particle: INSOLVENZVERWALTER
 */
	
	
	protected IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_IW_Gruendung_Typ> iNSOLVENZVERWALTER;
	/// <summary>
	/// Live list for particleInfo[5], the first group read after INHABER. An element that fits
	/// neither INHABER nor a later group ends up in the trailing-element check.
	/// </summary>
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_IW_Gruendung_Typ> getINSOLVENZVERWALTER()
	{
	   if(this.iNSOLVENZVERWALTER == null)
      {
		   this.iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_IW_Gruendung_Typ>();
      }
	   return this.iNSOLVENZVERWALTER;
	   
	}


   /** @return true if at least one instance of iNSOLVENZVERWALTER exists. */
   public bool isSetINSOLVENZVERWALTER()
   {
      return (this.iNSOLVENZVERWALTER != null);
   }
   
   /** Unset this property. */
   public void unsetINSOLVENZVERWALTER()
   {
      this.iNSOLVENZVERWALTER = null;
   }	

/**
 * RestrictingType: AnyType
 * Particle: INSOLVENZVERWALTER
 */
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_IW_Gruendung_Typ> INSOLVENZVERWALTER
	{
		get
      {
		   if(this.iNSOLVENZVERWALTER == null)
         {
		      this.iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_IW_Gruendung_Typ>();
         }
		   return this.iNSOLVENZVERWALTER;
	   }
	}
	
/**
 * RestrictingType: AnyType
 * Particle: KAMMERKOMMISSAER
 */
	
	
	protected IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_KK_Gruendung_Typ> kAMMERKOMMISSAER;
	/// <summary>
	/// Live list for particleInfo[6]; decoded only from elements that directly follow the
	/// INSOLVENZVERWALTER items.
	/// </summary>
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_KK_Gruendung_Typ> getKAMMERKOMMISSAER()
	{
	   if(this.kAMMERKOMMISSAER == null)
      {
		   this.kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_KK_Gruendung_Typ>();
      }
	   return this.kAMMERKOMMISSAER;
	   
	}


   /** @return true if at least one instance of kAMMERKOMMISSAER exists. */
   public bool isSetKAMMERKOMMISSAER()
   {
      return (this.kAMMERKOMMISSAER != null);
   }
   
   /** Unset this property. */
   public void unsetKAMMERKOMMISSAER()
   {
      this.kAMMERKOMMISSAER = null;
   }	

/**
 * RestrictingType: AnyType
 * Particle: KAMMERKOMMISSAER
 */
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_KK_Gruendung_Typ> KAMMERKOMMISSAER
	{
		get
      {
		   if(this.kAMMERKOMMISSAER == null)
         {
		      this.kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_KK_Gruendung_Typ>();
         }
		   return this.kAMMERKOMMISSAER;
	   }
	}
	
/**
 * RestrictingType: AnyType
 * Particle: MASSEVERWALTER
 */
	
	
	protected IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_MW_Gruendung_Typ> mASSEVERWALTER;
	/// <summary>
	/// Live list for particleInfo[7]; the decode loop for this group and the encode loop both sit
	/// in the eighth position.
	/// </summary>
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_MW_Gruendung_Typ> getMASSEVERWALTER()
	{
	   if(this.mASSEVERWALTER == null)
      {
		   this.mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_MW_Gruendung_Typ>();
      }
	   return this.mASSEVERWALTER;
	   
	}


   /** @return true if at least one instance of mASSEVERWALTER exists. */
   public bool isSetMASSEVERWALTER()
   {
      return (this.mASSEVERWALTER != null);
   }
   
   /** Unset this property. */
   public void unsetMASSEVERWALTER()
   {
      this.mASSEVERWALTER = null;
   }	

/**
 * RestrictingType: AnyType
 * Particle: MASSEVERWALTER
 */
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_MW_Gruendung_Typ> MASSEVERWALTER
	{
		get
      {
		   if(this.mASSEVERWALTER == null)
         {
		      this.mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_MW_Gruendung_Typ>();
         }
		   return this.mASSEVERWALTER;
	   }
	}
	
/**
 * RestrictingType: AnyType
 * Particle: PAECHTER
 */
	
	
	protected IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_PA_Gruendung_Typ> pAECHTER;
	/// <summary>
	/// Live list for particleInfo[8]; returned lazily like the other groups, and the encoder writes
	/// its items under the PAECHTER element name.
	/// </summary>
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_PA_Gruendung_Typ> getPAECHTER()
	{
	   if(this.pAECHTER == null)
      {
		   this.pAECHTER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_PA_Gruendung_Typ>();
      }
	   return this.pAECHTER;
	   
	}


   /** @return true if at least one instance of pAECHTER exists. */
   public bool isSetPAECHTER()
   {
      return (this.pAECHTER != null);
   }
   
   /** Unset this property. */
   public void unsetPAECHTER()
   {
      this.pAECHTER = null;
   }	

/**
 * RestrictingType: AnyType
 * Particle: PAECHTER
 */
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_PA_Gruendung_Typ> PAECHTER
	{
		get
      {
		   if(this.pAECHTER == null)
         {
		      this.pAECHTER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_PA_Gruendung_Typ>();
         }
		   return this.pAECHTER;
	   }
	}
	
/**
 * RestrictingType: AnyType
 * Particle: PROKURIST
 */
	
	
	protected IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_PR_Gruendung_Typ> pROKURIST;
	/// <summary>
	/// Live list for particleInfo[9]. For example, a PROKURIST element placed before INHABER is
	/// rejected by the INHABER check rather than collected here.
	/// </summary>
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_PR_Gruendung_Typ> getPROKURIST()
	{
	   if(this.pROKURIST == null)
      {
		   this.pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_PR_Gruendung_Typ>();
      }
	   return this.pROKURIST;
	   
	}


   /** @return true if at least one instance of pROKURIST exists. */
   public bool isSetPROKURIST()
   {
      return (this.pROKURIST != null);
   }
   
   /** Unset this property. */
   public void unsetPROKURIST()
   {
      this.pROKURIST = null;
   }	

/**
 * RestrictingType: AnyType
 * Particle: PROKURIST
 */
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_PR_Gruendung_Typ> PROKURIST
	{
		get
      {
		   if(this.pROKURIST == null)
         {
		      this.pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_PR_Gruendung_Typ>();
         }
		   return this.pROKURIST;
	   }
	}
	
/**
 * RestrictingType: AnyType
 * Particle: REGIERUNGSKOMMISSAER
 */
	
	
	protected IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_RK_Gruendung_Typ> rEGIERUNGSKOMMISSAER;
	/// <summary>
	/// Live list for particleInfo[10]; its elements must follow every group up to PROKURIST.
	/// </summary>
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_RK_Gruendung_Typ> getREGIERUNGSKOMMISSAER()
	{
	   if(this.rEGIERUNGSKOMMISSAER == null)
      {
		   this.rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_RK_Gruendung_Typ>();
      }
	   return this.rEGIERUNGSKOMMISSAER;
	   
	}


   /** @return true if at least one instance of rEGIERUNGSKOMMISSAER exists. */
   public bool isSetREGIERUNGSKOMMISSAER()
   {
      return (this.rEGIERUNGSKOMMISSAER != null);
   }
   
   /** Unset this property. */
   public void unsetREGIERUNGSKOMMISSAER()
   {
      this.rEGIERUNGSKOMMISSAER = null;
   }	

/**
 * RestrictingType: AnyType
 * Particle: REGIERUNGSKOMMISSAER
 */
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_RK_Gruendung_Typ> REGIERUNGSKOMMISSAER
	{
		get
      {
		   if(this.rEGIERUNGSKOMMISSAER == null)
         {
		      this.rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_RK_Gruendung_Typ>();
         }
		   return this.rEGIERUNGSKOMMISSAER;
	   }
	}
	
/**
 * RestrictingType: AnyType
 * Particle: SANIERUNGSVERWALTER
 */
	
	
	protected IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SR_Gruendung_Typ> sANIERUNGSVERWALTER;
	/// <summary>
	/// Live list for particleInfo[11]. Its position in particleInfo comes before SACHWALTER even
	/// though the names are not alphabetical, and decoding depends on that order.
	/// </summary>
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SR_Gruendung_Typ> getSANIERUNGSVERWALTER()
	{
	   if(this.sANIERUNGSVERWALTER == null)
      {
		   this.sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SR_Gruendung_Typ>();
      }
	   return this.sANIERUNGSVERWALTER;
	   
	}


   /** @return true if at least one instance of sANIERUNGSVERWALTER exists. */
   public bool isSetSANIERUNGSVERWALTER()
   {
      return (this.sANIERUNGSVERWALTER != null);
   }
   
   /** Unset this property. */
   public void unsetSANIERUNGSVERWALTER()
   {
      this.sANIERUNGSVERWALTER = null;
   }	

/**
 * RestrictingType: AnyType
 * Particle: SANIERUNGSVERWALTER
 */
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SR_Gruendung_Typ> SANIERUNGSVERWALTER
	{
		get
      {
		   if(this.sANIERUNGSVERWALTER == null)
         {
		      this.sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SR_Gruendung_Typ>();
         }
		   return this.sANIERUNGSVERWALTER;
	   }
	}
	
/**
 * RestrictingType: AnyType
 * Particle: SACHWALTER
 */
	
	
	protected IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SW_Gruendung_Typ> sACHWALTER;
	/// <summary>
	/// Live list for particleInfo[12], matched only after any SANIERUNGSVERWALTER items.
	/// </summary>
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SW_Gruendung_Typ> getSACHWALTER()
	{
	   if(this.sACHWALTER == null)
      {
		   this.sACHWALTER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SW_Gruendung_Typ>();
      }
	   return this.sACHWALTER;
	   
	}


   /** @return true if at least one instance of sACHWALTER exists. */
   public bool isSetSACHWALTER()
   {
      return (this.sACHWALTER != null);
   }
   
   /** Unset this property. */
   public void unsetSACHWALTER()
   {
      this.sACHWALTER = null;
   }	

/**
 * RestrictingType: AnyType
 * Particle: SACHWALTER
 */
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SW_Gruendung_Typ> SACHWALTER
	{
		get
      {
		   if(this.sACHWALTER == null)
         {
		      this.sACHWALTER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SW_Gruendung_Typ>();
         }
		   return this.sACHWALTER;
	   }
	}
	
/**
 * RestrictingType: AnyType
 * Particle: TREUHAENDER
 */
	
	
	protected IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_TR_Gruendung_Typ> tREUHAENDER;
	/// <summary>
	/// Live list for particleInfo[13]; filled by decodeContent and emptied of meaning by
	/// unsetTREUHAENDER, which only drops the reference.
	/// </summary>
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_TR_Gruendung_Typ> getTREUHAENDER()
	{
	   if(this.tREUHAENDER == null)
      {
		   this.tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_TR_Gruendung_Typ>();
      }
	   return this.tREUHAENDER;
	   
	}


   /** @return true if at least one instance of tREUHAENDER exists. */
   public bool isSetTREUHAENDER()
   {
      return (this.tREUHAENDER != null);
   }
   
   /** Unset this property. */
   public void unsetTREUHAENDER()
   {
      this.tREUHAENDER = null;
   }	

/**
 * RestrictingType: AnyType
 * Particle: TREUHAENDER
 */
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_TR_Gruendung_Typ> TREUHAENDER
	{
		get
      {
		   if(this.tREUHAENDER == null)
         {
		      this.tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_TR_Gruendung_Typ>();
         }
		   return this.tREUHAENDER;
	   }
	}
	
/**
 * RestrictingType: AnyType
 * Particle: VERTRETERDESRUHENDENNACHLASSES
 */
	
	
	protected IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_VN_Gruendung_Typ> vERTRETERDESRUHENDENNACHLASSES;
	/// <summary>
	/// Live list for particleInfo[14], one of the last three optional groups at the end of the
	/// sequence.
	/// </summary>
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_VN_Gruendung_Typ> getVERTRETERDESRUHENDENNACHLASSES()
	{
	   if(this.vERTRETERDESRUHENDENNACHLASSES == null)
      {
		   this.vERTRETERDESRUHENDENNACHLASSES = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_VN_Gruendung_Typ>();
      }
	   return this.vERTRETERDESRUHENDENNACHLASSES;
	   
	}


   /** @return true if at least one instance of vERTRETERDESRUHENDENNACHLASSES exists. */
   public bool isSetVERTRETERDESRUHENDENNACHLASSES()
   {
      return (this.vERTRETERDESRUHENDENNACHLASSES != null);
   }
   
   /** Unset this property. */
   public void unsetVERTRETERDESRUHENDENNACHLASSES()
   {
      this.vERTRETERDESRUHENDENNACHLASSES = null;
   }	

/**
 * RestrictingType: AnyType
 * Particle: VERTRETERDESRUHENDENNACHLASSES
 */
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_VN_Gruendung_Typ> VERTRETERDESRUHENDENNACHLASSES
	{
		get
      {
		   if(this.vERTRETERDESRUHENDENNACHLASSES == null)
         {
		      this.vERTRETERDESRUHENDENNACHLASSES = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_VN_Gruendung_Typ>();
         }
		   return this.vERTRETERDESRUHENDENNACHLASSES;
	   }
	}
	
/**
 * RestrictingType: AnyType
 * Particle: VORLAEUFIGERVERWALTER
 */
	
	
	protected IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_VW_Gruendung_Typ> vORLAEUFIGERVERWALTER;
	/// <summary>
	/// Live list for particleInfo[15]; only ZWANGSVERWALTER items may follow its elements.
	/// </summary>
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_VW_Gruendung_Typ> getVORLAEUFIGERVERWALTER()
	{
	   if(this.vORLAEUFIGERVERWALTER == null)
      {
		   this.vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_VW_Gruendung_Typ>();
      }
	   return this.vORLAEUFIGERVERWALTER;
	   
	}


   /** @return true if at least one instance of vORLAEUFIGERVERWALTER exists. */
   public bool isSetVORLAEUFIGERVERWALTER()
   {
      return (this.vORLAEUFIGERVERWALTER != null);
   }
   
   /** Unset this property. */
   public void unsetVORLAEUFIGERVERWALTER()
   {
      this.vORLAEUFIGERVERWALTER = null;
   }	

/**
 * RestrictingType: AnyType
 * Particle: VORLAEUFIGERVERWALTER
 */
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_VW_Gruendung_Typ> VORLAEUFIGERVERWALTER
	{
		get
      {
		   if(this.vORLAEUFIGERVERWALTER == null)
         {
		      this.vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_VW_Gruendung_Typ>();
         }
		   return this.vORLAEUFIGERVERWALTER;
	   }
	}
	
/**
 * RestrictingType: AnyType
 * Particle: ZWANGSVERWALTER
 */
	
	
	protected IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_ZW_Gruendung_Typ> zWANGSVERWALTER;
	/// <summary>
	/// Live list for the last group (particleInfo[16]). Any element still unread after this group
	/// makes decode throw.
	/// </summary>
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_ZW_Gruendung_Typ> getZWANGSVERWALTER()
	{
	   if(this.zWANGSVERWALTER == null)
      {
		   this.zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_ZW_Gruendung_Typ>();
      }
	   return this.zWANGSVERWALTER;
	   
	}


   /** @return true if at least one instance of zWANGSVERWALTER exists. */
   public bool isSetZWANGSVERWALTER()
   {
      return (this.zWANGSVERWALTER != null);
   }
   
   /** Unset this property. */
   public void unsetZWANGSVERWALTER()
   {
      this.zWANGSVERWALTER = null;
   }	

/**
 * RestrictingType: AnyType
 * Particle: ZWANGSVERWALTER
 */
	public IList<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_ZW_Gruendung_Typ> ZWANGSVERWALTER
	{
		get
      {
		   if(this.zWANGSVERWALTER == null)
         {
		      this.zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_ZW_Gruendung_Typ>();
         }
		   return this.zWANGSVERWALTER;
	   }
	}
	
   /// <summary>
   /// Has nothing to check, since no attributes are declared for this type; decode passes null for
   /// the presence flags.
   /// </summary>
   protected virtual void validateAttrs( bool[] _attrPresenceFlags )
   {
   }
   
   /// <summary>
   /// Accepts no attribute: it returns false, and decode ignores that result, so unrecognised
   /// attributes are silently skipped in this class.
   /// </summary>
   protected virtual bool decodeAttr( string name, string ns, string prefix, string text,
                                      bool[] _attrPresenceFlags, XBContext xbContext )
   {
      return false;
   }

   /// <summary>
   /// Writes nothing because the type declares no attributes; encode still calls it before any nil
   /// or content output.
   /// </summary>
   protected virtual void encodeAttrs( XBXmlEncoder encoder, XBContext xbContext)
   {
   }

   /// <summary>
   /// Reads the child elements as one fixed sequence of seventeen repeatable groups, fills every
   /// list field and enforces the INHABER minimum. With decodeAllContent it also rejects leftover
   /// elements. The return value tells whether the reader still sits on an unconsumed element.
   /// </summary>
   protected virtual bool decodeContent( XmlTextReader reader, XBContext xbContext,
                                         bool decodeAllContent )
   {
      try
      {
        bool match;
         // An element with no content skips the reader move entirely and leads to the occurrence
         // exception at the end, because INHABER is required.
         if(elementEmpty)
         {
            match = false;
         }
         else
         {
            // Reports whether the reader now sits on a child element; false means there are no
            // children to read.
            match = XMLStreamHelper.moveToContentElement(reader);
         }
         
         if (match)
         {
         string name = null;
         string ns = null;
         // name and ns always hold the current element's identity, and every group's loop
         // condition compares against them.
         name = reader.LocalName; ns = reader.NamespaceURI;
         // Counts the decoded items of this group; only the INHABER count feeds a later check.
         int j_BESONDERERVERWALTER = 0;
		   // Replaces any earlier list, so decoding into a reused object discards items added
		   // before rather than appending to them.
		   bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_BW_Gruendung_Typ>();
         if(match)
         {
            // Consumes a run of consecutive elements with this group's name; the first
            // non-matching element is left for the next group.
            while(XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], ns, name))
            {
				   Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_BW_Gruendung_Typ el_BESONDERERVERWALTER =
						 new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_BW_Gruendung_Typ();

               // Schema-location attributes are read from the child's start element before the
               // child decodes it, while the reader is still positioned there.
               xbContext.decodeSchemaLocationAttrs(reader);
               // The child is decoded as not nilled and without default; it is expected to leave
               // the reader past its own content so the next move finds a sibling.
               el_BESONDERERVERWALTER.decode(reader, xbContext, false, false);
					bESONDERERVERWALTER.Add( el_BESONDERERVERWALTER);
 					j_BESONDERERVERWALTER++;
               // When no further element exists, match turns false; every later group then skips
               // its loop but still gets a fresh empty list.
               match = XMLStreamHelper.moveToContentElement(reader);
               if(!match)
               {
                  break;
               }

               // Refreshes the identity so the while condition tests the newly reached element.
               name = reader.LocalName; ns = reader.NamespaceURI;
            }
         }
         // Starts where the previous group stopped, so elements are accepted only in particleInfo
         // order; a group that appears out of order falls to a later check.
         int j_GERICHTLICHERERWACHSENERVERTRETER = 0;
		   gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EV_Gruendung_Typ>();
         if(match)
         {
            while(XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], ns, name))
            {
				   Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EV_Gruendung_Typ el_GERICHTLICHERERWACHSENERVERTRETER =
						 new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EV_Gruendung_Typ();

               xbContext.decodeSchemaLocationAttrs(reader);
               el_GERICHTLICHERERWACHSENERVERTRETER.decode(reader, xbContext, false, false);
					gERICHTLICHERERWACHSENERVERTRETER.Add( el_GERICHTLICHERERWACHSENERVERTRETER);
 					j_GERICHTLICHERERWACHSENERVERTRETER++;
               match = XMLStreamHelper.moveToContentElement(reader);
               if(!match)
               {
                  break;
               }

               name = reader.LocalName; ns = reader.NamespaceURI;
            }
         }
         int j_EINSTWEILIGERVERWALTER = 0;
		   eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EW_Gruendung_Typ>();
         if(match)
         {
            while(XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], ns, name))
            {
				   Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EW_Gruendung_Typ el_EINSTWEILIGERVERWALTER =
						 new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EW_Gruendung_Typ();

               xbContext.decodeSchemaLocationAttrs(reader);
               el_EINSTWEILIGERVERWALTER.decode(reader, xbContext, false, false);
					eINSTWEILIGERVERWALTER.Add( el_EINSTWEILIGERVERWALTER);
 					j_EINSTWEILIGERVERWALTER++;
               match = XMLStreamHelper.moveToContentElement(reader);
               if(!match)
               {
                  break;
               }

               name = reader.LocalName; ns = reader.NamespaceURI;
            }
         }
         int j_GESETZLICHERVERTRETER = 0;
		   gESETZLICHERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GV_Gruendung_Typ>();
         if(match)
         {
            while(XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], ns, name))
            {
				   Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GV_Gruendung_Typ el_GESETZLICHERVERTRETER =
						 new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GV_Gruendung_Typ();

               xbContext.decodeSchemaLocationAttrs(reader);
               el_GESETZLICHERVERTRETER.decode(reader, xbContext, false, false);
					gESETZLICHERVERTRETER.Add( el_GESETZLICHERVERTRETER);
 					j_GESETZLICHERVERTRETER++;
               match = XMLStreamHelper.moveToContentElement(reader);
               if(!match)
               {
                  break;
               }

               name = reader.LocalName; ns = reader.NamespaceURI;
            }
         }
         int j_INHABER = 0;
		   iNHABER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_IN_Gruendung_Typ>();
         if(match)
         {
            while(XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], ns, name))
            {
				   Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_IN_Gruendung_Typ el_INHABER =
						 new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_IN_Gruendung_Typ();

               xbContext.decodeSchemaLocationAttrs(reader);
               el_INHABER.decode(reader, xbContext, false, false);
					iNHABER.Add( el_INHABER);
 					j_INHABER++;
               match = XMLStreamHelper.moveToContentElement(reader);
               if(!match)
               {
                  break;
               }

               name = reader.LocalName; ns = reader.NamespaceURI;
            }
         }
         // Input ran out before any INHABER appeared. For example, a single GESETZLICHERVERTRETER
         // child is consumed by the earlier group, match turns false, and j_INHABER is 0, so the
         // exception is thrown.
         if(j_INHABER < 1 && !match)
         {
            throw new XBOccurrencesException(j_INHABER, "iNHABER");
         }
         // An element remains but is not INHABER. For example, children GESETZLICHERVERTRETER then
         // PROKURIST: group 3 consumes the first, PROKURIST fails the INHABER test, and this
         // throws naming PROKURIST.
         if( (j_INHABER == 0) && match)
         {
            throw new XBUnexpectedElementException(ns, name);
         }
         // From here on every group is optional, so an element that matches none of them passes
         // silently through the remaining loops.
         int j_INSOLVENZVERWALTER = 0;
		   iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_IW_Gruendung_Typ>();
         if(match)
         {
            while(XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[5], ns, name))
            {
				   Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_IW_Gruendung_Typ el_INSOLVENZVERWALTER =
						 new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_IW_Gruendung_Typ();

               xbContext.decodeSchemaLocationAttrs(reader);
               el_INSOLVENZVERWALTER.decode(reader, xbContext, false, false);
					iNSOLVENZVERWALTER.Add( el_INSOLVENZVERWALTER);
 					j_INSOLVENZVERWALTER++;
               match = XMLStreamHelper.moveToContentElement(reader);
               if(!match)
               {
                  break;
               }

               name = reader.LocalName; ns = reader.NamespaceURI;
            }
         }
         int j_KAMMERKOMMISSAER = 0;
		   kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_KK_Gruendung_Typ>();
         if(match)
         {
            while(XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[6], ns, name))
            {
				   Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_KK_Gruendung_Typ el_KAMMERKOMMISSAER =
						 new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_KK_Gruendung_Typ();

               xbContext.decodeSchemaLocationAttrs(reader);
               el_KAMMERKOMMISSAER.decode(reader, xbContext, false, false);
					kAMMERKOMMISSAER.Add( el_KAMMERKOMMISSAER);
 					j_KAMMERKOMMISSAER++;
               match = XMLStreamHelper.moveToContentElement(reader);
               if(!match)
               {
                  break;
               }

               name = reader.LocalName; ns = reader.NamespaceURI;
            }
         }
         int j_MASSEVERWALTER = 0;
		   mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_MW_Gruendung_Typ>();
         if(match)
         {
            while(XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[7], ns, name))
            {
				   Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_MW_Gruendung_Typ el_MASSEVERWALTER =
						 new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_MW_Gruendung_Typ();

               xbContext.decodeSchemaLocationAttrs(reader);
               el_MASSEVERWALTER.decode(reader, xbContext, false, false);
					mASSEVERWALTER.Add( el_MASSEVERWALTER);
 					j_MASSEVERWALTER++;
               match = XMLStreamHelper.moveToContentElement(reader);
               if(!match)
               {
                  break;
               }

               name = reader.LocalName; ns = reader.NamespaceURI;
            }
         }
         int j_PAECHTER = 0;
		   pAECHTER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_PA_Gruendung_Typ>();
         if(match)
         {
            while(XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[8], ns, name))
            {
				   Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_PA_Gruendung_Typ el_PAECHTER =
						 new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_PA_Gruendung_Typ();

               xbContext.decodeSchemaLocationAttrs(reader);
               el_PAECHTER.decode(reader, xbContext, false, false);
					pAECHTER.Add( el_PAECHTER);
 					j_PAECHTER++;
               match = XMLStreamHelper.moveToContentElement(reader);
               if(!match)
               {
                  break;
               }

               name = reader.LocalName; ns = reader.NamespaceURI;
            }
         }
         int j_PROKURIST = 0;
		   pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_PR_Gruendung_Typ>();
         if(match)
         {
            while(XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[9], ns, name))
            {
				   Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_PR_Gruendung_Typ el_PROKURIST =
						 new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_PR_Gruendung_Typ();

               xbContext.decodeSchemaLocationAttrs(reader);
               el_PROKURIST.decode(reader, xbContext, false, false);
					pROKURIST.Add( el_PROKURIST);
 					j_PROKURIST++;
               match = XMLStreamHelper.moveToContentElement(reader);
               if(!match)
               {
                  break;
               }

               name = reader.LocalName; ns = reader.NamespaceURI;
            }
         }
         int j_REGIERUNGSKOMMISSAER = 0;
		   rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_RK_Gruendung_Typ>();
         if(match)
         {
            while(XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[10], ns, name))
            {
				   Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_RK_Gruendung_Typ el_REGIERUNGSKOMMISSAER =
						 new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_RK_Gruendung_Typ();

               xbContext.decodeSchemaLocationAttrs(reader);
               el_REGIERUNGSKOMMISSAER.decode(reader, xbContext, false, false);
					rEGIERUNGSKOMMISSAER.Add( el_REGIERUNGSKOMMISSAER);
 					j_REGIERUNGSKOMMISSAER++;
               match = XMLStreamHelper.moveToContentElement(reader);
               if(!match)
               {
                  break;
               }

               name = reader.LocalName; ns = reader.NamespaceURI;
            }
         }
         int j_SANIERUNGSVERWALTER = 0;
		   sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SR_Gruendung_Typ>();
         if(match)
         {
            while(XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[11], ns, name))
            {
				   Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SR_Gruendung_Typ el_SANIERUNGSVERWALTER =
						 new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SR_Gruendung_Typ();

               xbContext.decodeSchemaLocationAttrs(reader);
               el_SANIERUNGSVERWALTER.decode(reader, xbContext, false, false);
					sANIERUNGSVERWALTER.Add( el_SANIERUNGSVERWALTER);
 					j_SANIERUNGSVERWALTER++;
               match = XMLStreamHelper.moveToContentElement(reader);
               if(!match)
               {
                  break;
               }

               name = reader.LocalName; ns = reader.NamespaceURI;
            }
         }
         int j_SACHWALTER = 0;
		   sACHWALTER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SW_Gruendung_Typ>();
         if(match)
         {
            while(XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[12], ns, name))
            {
				   Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SW_Gruendung_Typ el_SACHWALTER =
						 new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SW_Gruendung_Typ();

               xbContext.decodeSchemaLocationAttrs(reader);
               el_SACHWALTER.decode(reader, xbContext, false, false);
					sACHWALTER.Add( el_SACHWALTER);
 					j_SACHWALTER++;
               match = XMLStreamHelper.moveToContentElement(reader);
               if(!match)
               {
                  break;
               }

               name = reader.LocalName; ns = reader.NamespaceURI;
            }
         }
         int j_TREUHAENDER = 0;
		   tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_TR_Gruendung_Typ>();
         if(match)
         {
            while(XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[13], ns, name))
            {
				   Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_TR_Gruendung_Typ el_TREUHAENDER =
						 new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_TR_Gruendung_Typ();

               xbContext.decodeSchemaLocationAttrs(reader);
               el_TREUHAENDER.decode(reader, xbContext, false, false);
					tREUHAENDER.Add( el_TREUHAENDER);
 					j_TREUHAENDER++;
               match = XMLStreamHelper.moveToContentElement(reader);
               if(!match)
               {
                  break;
               }

               name = reader.LocalName; ns = reader.NamespaceURI;
            }
         }
         int j_VERTRETERDESRUHENDENNACHLASSES = 0;
		   vERTRETERDESRUHENDENNACHLASSES = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_VN_Gruendung_Typ>();
         if(match)
         {
            while(XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[14], ns, name))
            {
				   Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_VN_Gruendung_Typ el_VERTRETERDESRUHENDENNACHLASSES =
						 new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_VN_Gruendung_Typ();

               xbContext.decodeSchemaLocationAttrs(reader);
               el_VERTRETERDESRUHENDENNACHLASSES.decode(reader, xbContext, false, false);
					vERTRETERDESRUHENDENNACHLASSES.Add( el_VERTRETERDESRUHENDENNACHLASSES);
 					j_VERTRETERDESRUHENDENNACHLASSES++;
               match = XMLStreamHelper.moveToContentElement(reader);
               if(!match)
               {
                  break;
               }

               name = reader.LocalName; ns = reader.NamespaceURI;
            }
         }
         int j_VORLAEUFIGERVERWALTER = 0;
		   vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_VW_Gruendung_Typ>();
         if(match)
         {
            while(XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[15], ns, name))
            {
				   Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_VW_Gruendung_Typ el_VORLAEUFIGERVERWALTER =
						 new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_VW_Gruendung_Typ();

               xbContext.decodeSchemaLocationAttrs(reader);
               el_VORLAEUFIGERVERWALTER.decode(reader, xbContext, false, false);
					vORLAEUFIGERVERWALTER.Add( el_VORLAEUFIGERVERWALTER);
 					j_VORLAEUFIGERVERWALTER++;
               match = XMLStreamHelper.moveToContentElement(reader);
               if(!match)
               {
                  break;
               }

               name = reader.LocalName; ns = reader.NamespaceURI;
            }
         }
         int j_ZWANGSVERWALTER = 0;
		   zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_ZW_Gruendung_Typ>();
         if(match)
         {
            while(XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[16], ns, name))
            {
				   Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_ZW_Gruendung_Typ el_ZWANGSVERWALTER =
						 new Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_ZW_Gruendung_Typ();

               xbContext.decodeSchemaLocationAttrs(reader);
               el_ZWANGSVERWALTER.decode(reader, xbContext, false, false);
					zWANGSVERWALTER.Add( el_ZWANGSVERWALTER);
 					j_ZWANGSVERWALTER++;
               match = XMLStreamHelper.moveToContentElement(reader);
               if(!match)
               {
                  break;
               }

               name = reader.LocalName; ns = reader.NamespaceURI;
            }
         }
         // Catches leftovers. For example, INHABER, PROKURIST, BESONDERERVERWALTER: the first two
         // are consumed, BESONDERERVERWALTER matches none of the groups from index 10 on, match
         // stays true, and this throws.
         if( decodeAllContent && match)
         {
         throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
         }
         }
         else
         {
            // Reached when the element is empty or has no child element; the count 0 reflects that
            // the required INHABER group is missing.
            throw new XBOccurrencesException(0);
         }
         // True only when decodeAllContent is false and an element was left unread; false when all
         // children were consumed.
         return match;
      }
      catch (XmlException ex)
      {
        // Reader parse errors are rethrown as XBException carrying the original text and inner
        // exception, so callers handle one exception family.
        throw new XBException(ex.ToString(), ex);
      }
   }

   /// <summary>
   /// Writes the groups in the same order decodeContent reads them, so encoded output decodes back
   /// into the same lists.
   /// </summary>
   protected virtual void encodeContent( XBXmlEncoder encoder, XBContext xbContext)
   {
      // Null and empty lists both write nothing; only INHABER is checked for a minimum.
      if(bESONDERERVERWALTER != null)
      {
         foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_BW_Gruendung_Typ iter in bESONDERERVERWALTER)
         {
            // The literal name must equal particleInfo[0]'s local name, or the encoded element
            // would not be recognised when decoded again.
            encoder.encodeStartElement("BESONDERERVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
            // Passing null as the declared type keeps the child from writing xsi:type, and false
            // makes it write its content rather than an xsi:nil marker.
            iter.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      if(gERICHTLICHERERWACHSENERVERTRETER != null)
      {
         foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EV_Gruendung_Typ iter in gERICHTLICHERERWACHSENERVERTRETER)
         {
            encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
            iter.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      if(eINSTWEILIGERVERWALTER != null)
      {
         foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_EW_Gruendung_Typ iter in eINSTWEILIGERVERWALTER)
         {
            encoder.encodeStartElement("EINSTWEILIGERVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
            iter.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      if(gESETZLICHERVERTRETER != null)
      {
         foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_GV_Gruendung_Typ iter in gESETZLICHERVERTRETER)
         {
            encoder.encodeStartElement("GESETZLICHERVERTRETER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
            iter.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      // Thrown after the first four groups have already been written to the encoder, so a failure
      // here leaves partial output behind.
      if( iNHABER == null || iNHABER.Count < 1)
      {
         throw new XBOccurrencesException(iNHABER == null ? 0 : iNHABER.Count);
      }
      // Here iNHABER is non-null with at least one item, because the check above throws otherwise.
      if(iNHABER != null)
      {
         foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_IN_Gruendung_Typ iter in iNHABER)
         {
            encoder.encodeStartElement("INHABER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
            iter.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      // Optional groups after INHABER follow the same rule: null lists are skipped and each item
      // gets its own start and end element.
      if(iNSOLVENZVERWALTER != null)
      {
         foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_IW_Gruendung_Typ iter in iNSOLVENZVERWALTER)
         {
            encoder.encodeStartElement("INSOLVENZVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
            iter.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      if(kAMMERKOMMISSAER != null)
      {
         foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_KK_Gruendung_Typ iter in kAMMERKOMMISSAER)
         {
            encoder.encodeStartElement("KAMMERKOMMISSAER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
            iter.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      if(mASSEVERWALTER != null)
      {
         foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_MW_Gruendung_Typ iter in mASSEVERWALTER)
         {
            encoder.encodeStartElement("MASSEVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
            iter.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      if(pAECHTER != null)
      {
         foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_PA_Gruendung_Typ iter in pAECHTER)
         {
            encoder.encodeStartElement("PAECHTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
            iter.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      if(pROKURIST != null)
      {
         foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_PR_Gruendung_Typ iter in pROKURIST)
         {
            encoder.encodeStartElement("PROKURIST", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
            iter.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      if(rEGIERUNGSKOMMISSAER != null)
      {
         foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_RK_Gruendung_Typ iter in rEGIERUNGSKOMMISSAER)
         {
            encoder.encodeStartElement("REGIERUNGSKOMMISSAER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
            iter.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      if(sANIERUNGSVERWALTER != null)
      {
         foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SR_Gruendung_Typ iter in sANIERUNGSVERWALTER)
         {
            encoder.encodeStartElement("SANIERUNGSVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
            iter.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      if(sACHWALTER != null)
      {
         foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_SW_Gruendung_Typ iter in sACHWALTER)
         {
            encoder.encodeStartElement("SACHWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
            iter.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      if(tREUHAENDER != null)
      {
         foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_TR_Gruendung_Typ iter in tREUHAENDER)
         {
            encoder.encodeStartElement("TREUHAENDER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
            iter.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      if(vERTRETERDESRUHENDENNACHLASSES != null)
      {
         foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_VN_Gruendung_Typ iter in vERTRETERDESRUHENDENNACHLASSES)
         {
            encoder.encodeStartElement("VERTRETERDESRUHENDENNACHLASSES", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
            iter.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      if(vORLAEUFIGERVERWALTER != null)
      {
         foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_VW_Gruendung_Typ iter in vORLAEUFIGERVERWALTER)
         {
            encoder.encodeStartElement("VORLAEUFIGERVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
            iter.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
      // Last group written; after it the caller's encoder closes the enclosing element.
      if(zWANGSVERWALTER != null)
      {
         foreach (Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FUN_ZW_Gruendung_Typ iter in zWANGSVERWALTER)
         {
            encoder.encodeStartElement("ZWANGSVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
            iter.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
      }
   }


   /// <summary>
   /// Reads namespaces, then attributes, then either confirms a nilled element is empty or decodes
   /// all children. The return value of decodeContent is discarded because full decoding already
   /// throws on leftovers.
   /// </summary>
   public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled,
                              bool hasDefault) 
   {
       // Namespace declarations are handled first, before the attribute loop moves the reader.
       this.decodeNamespaces(reader);
       // Recorded while the reader is still on the element itself; once the attribute loop runs,
       // the reader is positioned on attributes instead.
       this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

       // Walks every attribute using the standard XmlReader attribute navigation; an element with
       // no attributes skips the body.
       for(bool next = reader.MoveToFirstAttribute(); next; next = reader.MoveToNextAttribute())
       {
         string text = reader.Value;
         string ns = reader.NamespaceURI;
         string name = reader.LocalName;
         string prefix = reader.Prefix;


         // Skips XML Schema instance attributes and namespace declarations, which are not part of
         // this type's own attributes.
         if( ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
         {
       
            // Passing null flags matches validateAttrs, which also gets null; in this class the
            // call has no effect.
            decodeAttr(name, ns, prefix, text, null, xbContext);
         }

       }
       // Called after all attributes are seen so that missing required attributes could be
       // reported; here there are none.
       validateAttrs(null);
       if (isNilled)
       {
         // A nilled element must have no content; the lists are not touched, so they keep whatever
         // they held before.
         XMLStreamHelper.assertEmptyElement(reader);
       }
       else
       {
		   // true makes any element left after the seventeen groups an error instead of a silent
		   // stop.
		   decodeContent(reader, xbContext, true);
       }
    }

    /// <summary>
    /// Writes namespaces, an optional xsi:type, attributes, then either xsi:nil or the child
    /// elements. The enclosing start and end tags are written by the caller.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
                               XBQualifiedName elemDeclType, bool ignoreContent) 
    {
        this.encodeNamespaces(encoder);
        // xsi:type is written only when a declared type is given and differs from XSD_TYPE; a null
        // declared type, as the child calls in encodeContent pass, suppresses it.
        if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
        {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);

        // With ignoreContent, xsi:nil="true" is written and content is skipped, so the INHABER
        // requirement is not checked on this path.
        if(ignoreContent)
        {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            return;
        }

	    // May throw XBOccurrencesException when INHABER is null or empty, after namespaces and
	    // earlier groups have been written.
	    encodeContent(encoder, xbContext);

    }




}//FUN_Gruendung_Typ


} // namespace Garnodex.Services.ERV.External.VIVA.V1.FdbAntragEU
