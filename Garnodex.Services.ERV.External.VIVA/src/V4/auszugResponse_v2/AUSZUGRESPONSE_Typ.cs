using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
	using System.Collections.Generic;

	/// <summary>
	/// Binds the answer element of the register extract query. Its five header values are XML
	/// attributes, and its children are elements in a fixed schema order: FIRMA, FUN, ZWL, PER,
	/// VOLLZ, IDENT, KUR, EUID.
	/// </summary>
	public class AUSZUGRESPONSE_Typ : XBComplexType
	{
		/// <summary>
		/// Schema type name. encode compares the declared type against this value to decide whether
		/// to write xsi:type.
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "AUSZUGRESPONSE_Typ");
		
			/// <summary>
			/// String fields use a separate _set flag, not null, to mark presence. Assigning null
			/// still counts as set, and encodeAttrs will then pass null to the encoder.
			/// </summary>
			public string FNR
			{
				get
				{
					if (!this._set_fNR)
					{
						throw new XBException("field fNR not set");
					}
					return fNR;
				}
				set
				{
					this.fNR = value;
					this._set_fNR = true;
				}
			}
			/// <summary>
			/// Returns fNR </summary>
			/// <returns> A string value </returns>
			/// <exception cref="XBException"> Thrown if this method is called and value not set
			/// using the <see cref="setFNR(string)"/> method of this class. </exception>
			public string getFNR()
			{
				if (!this._set_fNR)
				{
					throw new XBException("field fNR not set");
				}
				return fNR;
			}
	
			/// <summary>
			/// Returns true if value has been set. </summary>
			/// <returns>  True if value of fNR has been set using the
			/// <see cref="setFNR(string)"/> method of this class, false otherwise.
			/// </returns>
			public bool isSetFNR()
			{
				return _set_fNR;
			}
	
			/// <summary>
			/// Sets the value of fNR </summary>
			/// <param name="value"> A string value </param>
			public void setFNR(string value)
			{
				this.fNR = value;
				_set_fNR = true;
			}
	
			/// <summary>
			/// Unsets this field such that isSet() will return false
			/// until a value is supplied.
			/// </summary>
			public void setFNR()
			{
				_set_fNR = false;
			}
		
			/// <summary>
			/// The reference date is whitespace-collapsed when decoded. Values assigned here are
			/// stored exactly as given.
			/// </summary>
			public string STICHTAG
			{
				get
				{
					if (!this._set_sTICHTAG)
					{
						throw new XBException("field sTICHTAG not set");
					}
					return sTICHTAG;
				}
				set
				{
					this.sTICHTAG = value;
					this._set_sTICHTAG = true;
				}
			}
	
			/// <summary>
			/// Returns sTICHTAG </summary>
			/// <returns> A string value </returns>
			/// <exception cref="XBException"> Thrown if this method is called and value not set
			/// using the <see cref="setSTICHTAG(string)"/> method of this class. </exception>
			public string getSTICHTAG()
			{
				if (!this._set_sTICHTAG)
				{
					throw new XBException("field sTICHTAG not set");
				}
				return sTICHTAG;
			}
	
			/// <summary>
			/// Returns true if value has been set. </summary>
			/// <returns>  True if value of sTICHTAG has been set using the
			/// <see cref="setSTICHTAG(string)"/> method of this class, false otherwise.
			/// </returns>
			public bool isSetSTICHTAG()
			{
				return _set_sTICHTAG;
			}
	
			/// <summary>
			/// Sets the value of sTICHTAG </summary>
			/// <param name="value"> A string value </param>
			public void setSTICHTAG(string value)
			{
				this.sTICHTAG = value;
				_set_sTICHTAG = true;
			}
	
			/// <summary>
			/// Unsets this field such that isSet() will return false
			/// until a value is supplied.
			/// </summary>
			public void setSTICHTAG()
			{
				_set_sTICHTAG = false;
			}
		
			public string UMFANG
			{
				get
				{
					if (!this._set_uMFANG)
					{
						throw new XBException("field uMFANG not set");
					}
					return uMFANG;
				}
				set
				{
					this.uMFANG = value;
					this._set_uMFANG = true;
				}
			}
			/// <summary>
			/// Returns uMFANG </summary>
			/// <returns> A string value </returns>
			/// <exception cref="XBException"> Thrown if this method is called and value not set
			/// using the <see cref="setUMFANG(string)"/> method of this class. </exception>
			public string getUMFANG()
			{
				if (!this._set_uMFANG)
				{
					throw new XBException("field uMFANG not set");
				}
				return uMFANG;
			}
	
			/// <summary>
			/// Returns true if value has been set. </summary>
			/// <returns>  True if value of uMFANG has been set using the
			/// <see cref="setUMFANG(string)"/> method of this class, false otherwise.
			/// </returns>
			public bool isSetUMFANG()
			{
				return _set_uMFANG;
			}
	
			/// <summary>
			/// Sets the value of uMFANG </summary>
			/// <param name="value"> A string value </param>
			public void setUMFANG(string value)
			{
				this.uMFANG = value;
				_set_uMFANG = true;
			}
	
			/// <summary>
			/// Unsets this field such that isSet() will return false
			/// until a value is supplied.
			/// </summary>
			public void setUMFANG()
			{
				_set_uMFANG = false;
			}
		
			public string PRUEFSUMME
			{
				get
				{
					if (!this._set_pRUEFSUMME)
					{
						throw new XBException("field pRUEFSUMME not set");
					}
					return pRUEFSUMME;
				}
				set
				{
					this.pRUEFSUMME = value;
					this._set_pRUEFSUMME = true;
				}
			}
			/// <summary>
			/// Returns pRUEFSUMME </summary>
			/// <returns> A string value </returns>
			/// <exception cref="XBException"> Thrown if this method is called and value not set
			/// using the <see cref="setPRUEFSUMME(string)"/> method of this class. </exception>
			public string getPRUEFSUMME()
			{
				if (!this._set_pRUEFSUMME)
				{
					throw new XBException("field pRUEFSUMME not set");
				}
				return pRUEFSUMME;
			}
	
			/// <summary>
			/// Returns true if value has been set. </summary>
			/// <returns>  True if value of pRUEFSUMME has been set using the
			/// <see cref="setPRUEFSUMME(string)"/> method of this class, false otherwise.
			/// </returns>
			public bool isSetPRUEFSUMME()
			{
				return _set_pRUEFSUMME;
			}
	
			/// <summary>
			/// Sets the value of pRUEFSUMME </summary>
			/// <param name="value"> A string value </param>
			public void setPRUEFSUMME(string value)
			{
				this.pRUEFSUMME = value;
				_set_pRUEFSUMME = true;
			}
	
			/// <summary>
			/// Unsets this field such that isSet() will return false
			/// until a value is supplied.
			/// </summary>
			public void setPRUEFSUMME()
			{
				_set_pRUEFSUMME = false;
			}
		
			/// <summary>
			/// The query time is whitespace-collapsed when decoded. Values assigned here are stored
			/// exactly as given.
			/// </summary>
			public string ABFRAGEZEITPUNKT
			{
				get
				{
					if (!this._set_aBFRAGEZEITPUNKT)
					{
						throw new XBException("field aBFRAGEZEITPUNKT not set");
					}
					return aBFRAGEZEITPUNKT;
				}
				set
				{
					this.aBFRAGEZEITPUNKT = value;
					this._set_aBFRAGEZEITPUNKT = true;
				}
			}
	
			/// <summary>
			/// Returns aBFRAGEZEITPUNKT </summary>
			/// <returns> A string value </returns>
			/// <exception cref="XBException"> Thrown if this method is called and value not set
			/// using the <see cref="setABFRAGEZEITPUNKT(string)"/> method of this class. </exception>
			public string getABFRAGEZEITPUNKT()
			{
				if (!this._set_aBFRAGEZEITPUNKT)
				{
					throw new XBException("field aBFRAGEZEITPUNKT not set");
				}
				return aBFRAGEZEITPUNKT;
			}
	
			/// <summary>
			/// Returns true if value has been set. </summary>
			/// <returns>  True if value of aBFRAGEZEITPUNKT has been set using the
			/// <see cref="setABFRAGEZEITPUNKT(string)"/> method of this class, false otherwise.
			/// </returns>
			public bool isSetABFRAGEZEITPUNKT()
			{
				return _set_aBFRAGEZEITPUNKT;
			}
	
			/// <summary>
			/// Sets the value of aBFRAGEZEITPUNKT </summary>
			/// <param name="value"> A string value </param>
			public void setABFRAGEZEITPUNKT(string value)
			{
				this.aBFRAGEZEITPUNKT = value;
				_set_aBFRAGEZEITPUNKT = true;
			}
	
			/// <summary>
			/// Unsets this field such that isSet() will return false
			/// until a value is supplied.
			/// </summary>
			public void setABFRAGEZEITPUNKT()
			{
				_set_aBFRAGEZEITPUNKT = false;
			}
		
			/// <summary>
			/// FIRMA has no _set flag: null means unset. Assigning null makes the getters and
			/// encodeContent throw.
			/// </summary>
			public FIRMA_Typ FIRMA
			{
				get
				{
					if (fIRMA == null)
					{
						throw new XBException("field fIRMA not set");
					}
					return fIRMA;
				}
				set
				{
					this.fIRMA = value;
				}
			}
	
			/// <summary>
			/// Returns fIRMA </summary>
			/// <returns> A FIRMA_Typ reference </returns>
			/// <exception cref="XBException"> Thrown if this method is called and value not set
			/// using the <see cref="setFIRMA(FIRMA_Typ)"/> method of this class. </exception>
			public FIRMA_Typ getFIRMA()
			{
				if (fIRMA == null)
				{
					throw new XBException("field fIRMA not set");
				}
				return fIRMA;
			}
	
			/// <summary>
			/// Returns true if value has been set. </summary>
			/// <returns>  True if value of fIRMA has been set using the
			/// <see cref="setFIRMA(FIRMA_Typ)"/> method of this class, false otherwise.
			/// </returns>
			public bool isSetFIRMA()
			{
				// This becomes true after every successful decodeContent, because the FIRMA
				// element is required there.
				return fIRMA != null;
			}
	
			/// <summary>
			/// Sets the value of fIRMA </summary>
			/// <param name="value"> A FIRMA_Typ reference </param>
			public void setFIRMA(FIRMA_Typ value)
			{
				this.fIRMA = value;
			}
		
			/// <summary>
			/// Reading this property or getFUN creates an empty list, so isSetFUN turns true even
			/// if nothing is added. Encoding an empty list writes no FUN elements.
			/// </summary>
			public IList<FUN_Typ> FUN
			{
				get
				{
					if (fUN == null)
					{
						fUN = new List<FUN_Typ>();
					}
					return fUN;
				}
			}
	
			/// <summary>
			/// Returns fUN, creating an empty list if it is not defined </summary>
			/// <returns> A vector of objects of type FUN_Typ </returns>
			public IList<FUN_Typ> getFUN()
			{
				if (fUN == null)
				{
					fUN = new List<FUN_Typ>();
				}
				return fUN;
			}
	
			/// <summary>
			/// Returns true if value of fUN has been defined, either through the
			/// <see cref="getFUN()"/> method of this class or by decoding,
			/// false otherwise. </summary>
			/// <returns> True if fUN has been defined, false otherwise </returns>
			public bool isSetFUN()
			{
				// After decodeContent this is always true, even with zero FUN elements, because
				// decoding assigns a new list each time.
				return fUN != null;
			}
	
			/// <summary>
			/// Unsets the definition for objects of type FUN_Typ. 
			/// Once this method is invoked, a subsequent call to the
			/// <see cref="isSetFUN()"/> method on this class
			/// will return false.
			/// </summary>
			public void unsetFUN()
			{
				// A null list is skipped by encodeContent, just like an empty one.
				fUN = null;
			}
		
			public IList<ZWL_Typ> ZWL
			{
				get
				{
					if (zWL == null)
					{
						zWL = new List<ZWL_Typ>();
					}
					return zWL;
				}
			}
	
			/// <summary>
			/// Returns zWL, creating an empty list if it is not defined </summary>
			/// <returns> A vector of objects of type ZWL_Typ </returns>
			public IList<ZWL_Typ> getZWL()
			{
				if (zWL == null)
				{
					zWL = new List<ZWL_Typ>();
				}
				return zWL;
			}
	
			/// <summary>
			/// Returns true if value of zWL has been defined, either through the
			/// <see cref="getZWL()"/> method of this class or by decoding,
			/// false otherwise. </summary>
			/// <returns> True if zWL has been defined, false otherwise </returns>
			public bool isSetZWL()
			{
				return zWL != null;
			}
	
			/// <summary>
			/// Unsets the definition for objects of type ZWL_Typ. 
			/// Once this method is invoked, a subsequent call to the
			/// <see cref="isSetZWL()"/> method on this class
			/// will return false.
			/// </summary>
			public void unsetZWL()
			{
				zWL = null;
			}
		
			public IList<PER_Typ> PER
			{
				get
				{
					if (pER == null)
					{
						pER = new List<PER_Typ>();
					}
					return pER;
				}
			}
	
			/// <summary>
			/// Returns pER, creating an empty list if it is not defined </summary>
			/// <returns> A vector of objects of type PER_Typ </returns>
			public IList<PER_Typ> getPER()
			{
				if (pER == null)
				{
					pER = new List<PER_Typ>();
				}
				return pER;
			}
	
			/// <summary>
			/// Returns true if value of pER has been defined, either through the
			/// <see cref="getPER()"/> method of this class or by decoding,
			/// false otherwise. </summary>
			/// <returns> True if pER has been defined, false otherwise </returns>
			public bool isSetPER()
			{
				return pER != null;
			}
	
			/// <summary>
			/// Unsets the definition for objects of type PER_Typ. 
			/// Once this method is invoked, a subsequent call to the
			/// <see cref="isSetPER()"/> method on this class
			/// will return false.
			/// </summary>
			public void unsetPER()
			{
				pER = null;
			}
		
			/// <summary>
			/// VOLLZ must hold at least one entry. Both decodeContent and encodeContent throw
			/// XBOccurrencesException when it is empty or null.
			/// </summary>
			public IList<VOLLZ_Typ> VOLLZ
			{
				get
				{
					if (vOLLZ == null)
					{
						vOLLZ = new List<VOLLZ_Typ>();
					}
					return vOLLZ;
				}
			}
	
			/// <summary>
			/// Returns vOLLZ, creating an empty list if it is not defined </summary>
			/// <returns> A vector of objects of type VOLLZ_Typ </returns>
			public IList<VOLLZ_Typ> getVOLLZ()
			{
				if (vOLLZ == null)
				{
					vOLLZ = new List<VOLLZ_Typ>();
				}
				return vOLLZ;
			}
	
			/// <summary>
			/// Returns true if value of vOLLZ has been defined, either through the
			/// <see cref="getVOLLZ()"/> method of this class or by decoding,
			/// false otherwise. </summary>
			/// <returns> True if vOLLZ has been defined, false otherwise </returns>
			public bool isSetVOLLZ()
			{
				return vOLLZ != null;
			}
	
			/// <summary>
			/// Unsets the definition for objects of type VOLLZ_Typ. 
			/// Once this method is invoked, a subsequent call to the
			/// <see cref="isSetVOLLZ()"/> method on this class
			/// will return false.
			/// </summary>
			public void unsetVOLLZ()
			{
				vOLLZ = null;
			}
		
			public IList<IDENT_Typ> IDENT
			{
				get
				{
					if (iDENT == null)
					{
						iDENT = new List<IDENT_Typ>();
					}
					return iDENT;
				}
			}
	
			/// <summary>
			/// Returns iDENT, creating an empty list if it is not defined </summary>
			/// <returns> A vector of objects of type IDENT_Typ </returns>
			public IList<IDENT_Typ> getIDENT()
			{
				if (iDENT == null)
				{
					iDENT = new List<IDENT_Typ>();
				}
				return iDENT;
			}
	
			/// <summary>
			/// Returns true if value of iDENT has been defined, either through the
			/// <see cref="getIDENT()"/> method of this class or by decoding,
			/// false otherwise. </summary>
			/// <returns> True if iDENT has been defined, false otherwise </returns>
			public bool isSetIDENT()
			{
				return iDENT != null;
			}
	
			/// <summary>
			/// Unsets the definition for objects of type IDENT_Typ. 
			/// Once this method is invoked, a subsequent call to the
			/// <see cref="isSetIDENT()"/> method on this class
			/// will return false.
			/// </summary>
			public void unsetIDENT()
			{
				iDENT = null;
			}
		
			/// <summary>
			/// KUR is the only child element held as a plain string. It is optional and tracked by
			/// _set_kUR.
			/// </summary>
			public string KUR
			{
				get
				{
					if (!this._set_kUR)
					{
						throw new XBException("field kUR not set");
					}
					return kUR;
				}
				set
				{
					this.kUR = value;
					this._set_kUR = true;
				}
			}
			/// <summary>
			/// Returns kUR </summary>
			/// <returns> A string value </returns>
			/// <exception cref="XBException"> Thrown if this method is called and value not set
			/// using the <see cref="setKUR(string)"/> method of this class. </exception>
			public string getKUR()
			{
				if (!this._set_kUR)
				{
					throw new XBException("field kUR not set");
				}
				return kUR;
			}
	
			/// <summary>
			/// Returns true if value has been set. </summary>
			/// <returns>  True if value of kUR has been set using the
			/// <see cref="setKUR(string)"/> method of this class, false otherwise.
			/// </returns>
			public bool isSetKUR()
			{
				return _set_kUR;
			}
	
			/// <summary>
			/// Sets the value of kUR </summary>
			/// <param name="value"> A string value </param>
			public void setKUR(string value)
			{
				this.kUR = value;
				_set_kUR = true;
			}
	
			/// <summary>
			/// Unsets this field such that isSet() will return false
			/// until a value is supplied.
			/// </summary>
			public void setKUR()
			{
				_set_kUR = false;
			}
		
			public IList<EUID_Typ> EUID
			{
				get
				{
					if (eUID == null)
					{
						eUID = new List<EUID_Typ>();
					}
					return eUID;
				}
			}
	
			/// <summary>
			/// Returns eUID, creating an empty list if it is not defined </summary>
			/// <returns> A vector of objects of type EUID_Typ </returns>
			public IList<EUID_Typ> getEUID()
			{
				if (eUID == null)
				{
					eUID = new List<EUID_Typ>();
				}
				return eUID;
			}
	
			/// <summary>
			/// Returns true if value of eUID has been defined, either through the
			/// <see cref="getEUID()"/> method of this class or by decoding,
			/// false otherwise. </summary>
			/// <returns> True if eUID has been defined, false otherwise </returns>
			public bool isSetEUID()
			{
				return eUID != null;
			}
	
			/// <summary>
			/// Unsets the definition for objects of type EUID_Typ. 
			/// Once this method is invoked, a subsequent call to the
			/// <see cref="isSetEUID()"/> method on this class
			/// will return false.
			/// </summary>
			public void unsetEUID()
			{
				eUID = null;
			}
		

    	/// <summary>
    	/// Indexes 0 to 7 follow the child order in decodeContent. particleInfo[0] is FIRMA and
    	/// particleInfo[7] is EUID. Reordering this array changes which element each step matches.
    	/// </summary>
    	protected static object[] particleInfo = new object[] {new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FIRMA"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FUN"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "ZWL"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "PER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "VOLLZ"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "IDENT"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "KUR"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "EUID")};


        protected string fNR;
        protected bool _set_fNR;

        protected string sTICHTAG;
        protected bool _set_sTICHTAG;

        protected string uMFANG;
        protected bool _set_uMFANG;

        protected string pRUEFSUMME;
        protected bool _set_pRUEFSUMME;

        protected string aBFRAGEZEITPUNKT;
        protected bool _set_aBFRAGEZEITPUNKT;

        /// <summary>
        /// Set by decode from the start tag. When true, decodeContent reads no children and the
        /// required FIRMA check throws.
        /// </summary>
        protected bool elementEmpty;
        protected FIRMA_Typ fIRMA;
        protected IList<FUN_Typ> fUN;
        protected IList<ZWL_Typ> zWL;
        protected IList<PER_Typ> pER;
        protected IList<VOLLZ_Typ> vOLLZ;
        protected IList<IDENT_Typ> iDENT;
        protected string kUR;
        protected bool _set_kUR;

        protected IList<EUID_Typ> eUID;

        /// <summary>
        /// No attribute is required, so there is nothing to check.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Returns false for names it does not bind. decode ignores that result, so unknown
        /// attributes are silently dropped. Both name and namespace must match exactly (ordinal
        /// comparison).
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            // FNR, UMFANG and PRUEFSUMME keep their raw attribute text, including surrounding
            // whitespace.
            if (name.CompareTo("FNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
            {
                this.fNR = text;
                _set_fNR = true;
                return true;
            }
            if (name.CompareTo("STICHTAG") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
            {
                // Collapsing turns leading, trailing and repeated whitespace into single spaces.
                // For example, " 2020-01-01 " becomes "2020-01-01".
                text = XBSimpleType.whitespaceCollapse(text);
                this.sTICHTAG = text;
                _set_sTICHTAG = true;
                return true;
            }
            if (name.CompareTo("UMFANG") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
            {
                this.uMFANG = text;
                _set_uMFANG = true;
                return true;
            }
            if (name.CompareTo("PRUEFSUMME") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
            {
                this.pRUEFSUMME = text;
                _set_pRUEFSUMME = true;
                return true;
            }
            if (name.CompareTo("ABFRAGEZEITPUNKT") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0)
            {
                text = XBSimpleType.whitespaceCollapse(text);
                this.aBFRAGEZEITPUNKT = text;
                _set_aBFRAGEZEITPUNKT = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Attributes are written only when their flag is set, in the fixed order FNR, STICHTAG,
        /// UMFANG, PRUEFSUMME, ABFRAGEZEITPUNKT.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (_set_fNR)
            {
                string temp_fNR = this.fNR;
                encoder.encodeAttr("FNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, temp_fNR);
            }
            if (_set_sTICHTAG)
            {
                string temp_sTICHTAG = this.sTICHTAG;
                encoder.encodeAttr("STICHTAG", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, temp_sTICHTAG);
            }
            if (_set_uMFANG)
            {
                string temp_uMFANG = this.uMFANG;
                encoder.encodeAttr("UMFANG", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, temp_uMFANG);
            }
            if (_set_pRUEFSUMME)
            {
                string temp_pRUEFSUMME = this.pRUEFSUMME;
                encoder.encodeAttr("PRUEFSUMME", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, temp_pRUEFSUMME);
            }
            if (_set_aBFRAGEZEITPUNKT)
            {
                string temp_aBFRAGEZEITPUNKT = this.aBFRAGEZEITPUNKT;
                encoder.encodeAttr("ABFRAGEZEITPUNKT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, temp_aBFRAGEZEITPUNKT);
            }
        }

        /// <summary>
        /// Reads the children in schema order. Each repeating group loops while the current element
        /// matches its name, and then falls through to the next group. An element out of order
        /// therefore stops its group and surfaces later as unexpected. Returns whether content
        /// remains after EUID.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool _moreContent;
                // An empty element has no children, so the FIRMA check below fails with an
                // occurrence count of 0.
                if (elementEmpty)
                {
                    _moreContent = false;
                }
                else
                {
                    _moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                string elemLocalName = null;
                string elemNS = null;
                if (_moreContent)
                {
                    elemLocalName = reader.LocalName;
                    elemNS = reader.NamespaceURI;
                }
                // FIRMA must come first and appear exactly once. Any other first element throws
                // XBUnexpectedElementException. No element at all throws XBOccurrencesException.
                if (_moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNS, elemLocalName))
                {
                    // A new instance replaces any earlier FIRMA, so decoding into an existing
                    // object keeps no old children.
                    this.fIRMA = new FIRMA_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.fIRMA.decode(reader, xbContext, false, false);
                    _moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    if (_moreContent)
                    {
                        elemLocalName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                else
                {
                    if (_moreContent)
                    {
                        throw new XBUnexpectedElementException(elemNS, elemLocalName);
                    }
                    else
                    {
                        throw new XBOccurrencesException(0);
                    }
                }
                // elemCount is reset before each group. Only the count from the VOLLZ loop is
                // tested afterwards.
                int elemCount = 0;
                // Assigned even when no FUN follows, so isSetFUN is true after decoding. The same
                // holds for every list below.
                this.fUN = new List<FUN_Typ>();
                if (_moreContent)
                {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNS, elemLocalName))
                    {
                        FUN_Typ newChild = new FUN_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        newChild.decode(reader, xbContext, false, false);
                        fUN.Add(newChild);
                        elemCount++;
                        // Advances past the decoded child to the next start element. When the
                        // parent ends, the loop stops and the later groups get empty lists.
                        _moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!_moreContent)
                        {
                            break;
                        }
                        elemLocalName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                elemCount = 0;
                this.zWL = new List<ZWL_Typ>();
                if (_moreContent)
                {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNS, elemLocalName))
                    {
                        ZWL_Typ newChild = new ZWL_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        newChild.decode(reader, xbContext, false, false);
                        zWL.Add(newChild);
                        elemCount++;
                        _moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!_moreContent)
                        {
                            break;
                        }
                        elemLocalName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                elemCount = 0;
                this.pER = new List<PER_Typ>();
                if (_moreContent)
                {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], elemNS, elemLocalName))
                    {
                        PER_Typ newChild = new PER_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        newChild.decode(reader, xbContext, false, false);
                        pER.Add(newChild);
                        elemCount++;
                        _moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!_moreContent)
                        {
                            break;
                        }
                        elemLocalName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                elemCount = 0;
                this.vOLLZ = new List<VOLLZ_Typ>();
                if (_moreContent)
                {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], elemNS, elemLocalName))
                    {
                        VOLLZ_Typ newChild = new VOLLZ_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        newChild.decode(reader, xbContext, false, false);
                        vOLLZ.Add(newChild);
                        elemCount++;
                        _moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!_moreContent)
                        {
                            break;
                        }
                        elemLocalName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                // No VOLLZ and no more content means the element ended too early, so this throws
                // an occurrence error naming vOLLZ.
                if (elemCount < 1 && !_moreContent)
                {
                    throw new XBOccurrencesException(elemCount, "vOLLZ");
                }
                else if (elemCount == 0 && _moreContent)
                {
                    throw new XBUnexpectedElementException(elemNS, elemLocalName);
                }
                elemCount = 0;
                this.iDENT = new List<IDENT_Typ>();
                if (_moreContent)
                {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], elemNS, elemLocalName))
                    {
                        IDENT_Typ newChild = new IDENT_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        newChild.decode(reader, xbContext, false, false);
                        iDENT.Add(newChild);
                        elemCount++;
                        _moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!_moreContent)
                        {
                            break;
                        }
                        elemLocalName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                // KUR is optional and read at most once. A second KUR falls through to the EUID
                // loop and ends up as leftover content.
                if (_moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], elemNS, elemLocalName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // ReadString gives the element's text content. Child markup inside KUR is not
                    // kept.
                    string temp_kUR = reader.ReadString();
                    this.kUR = temp_kUR;
                    _set_kUR = true;
                    _moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    if (_moreContent)
                    {
                        elemLocalName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                elemCount = 0;
                this.eUID = new List<EUID_Typ>();
                if (_moreContent)
                {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], elemNS, elemLocalName))
                    {
                        EUID_Typ newChild = new EUID_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        newChild.decode(reader, xbContext, false, false);
                        eUID.Add(newChild);
                        elemCount++;
                        _moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!_moreContent)
                        {
                            break;
                        }
                        elemLocalName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                // When decodeAllContent is set, anything left after EUID is an error. decode
                // always passes true.
                if (decodeAllContent && _moreContent)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                return _moreContent;
            }
            catch (System.Xml.XmlException ex)
            {
                throw new XBException(ex.ToString(), ex);
            }
        }

        /// <summary>
        /// Writes the children in the same order decodeContent expects. A null list writes nothing,
        /// as an empty one does.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // This check runs before any child is written, so a missing FIRMA leaves no partial
            // children from this method.
            if (fIRMA == null)
            {
                throw new XBException("field fIRMA not set");
            }
            encoder.encodeStartElement("FIRMA", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
            fIRMA.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            {
                IList<FUN_Typ> fUNPos = (IList<FUN_Typ>)fUN;
                if (fUNPos != null)
                {
                    foreach (FUN_Typ fUNPosElement in fUNPos)
                    {
                        encoder.encodeStartElement("FUN", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                        fUNPosElement.encode(encoder, xbContext, null, false);
                        encoder.encodeEndElement();
                    }
                }
            }
            {
                IList<ZWL_Typ> zWLPos = (IList<ZWL_Typ>)zWL;
                if (zWLPos != null)
                {
                    foreach (ZWL_Typ zWLPosElement in zWLPos)
                    {
                        encoder.encodeStartElement("ZWL", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                        zWLPosElement.encode(encoder, xbContext, null, false);
                        encoder.encodeEndElement();
                    }
                }
            }
            {
                IList<PER_Typ> pERPos = (IList<PER_Typ>)pER;
                if (pERPos != null)
                {
                    foreach (PER_Typ pERPosElement in pERPos)
                    {
                        encoder.encodeStartElement("PER", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                        pERPosElement.encode(encoder, xbContext, null, false);
                        encoder.encodeEndElement();
                    }
                }
            }
            {
                // This check runs only after FIRMA, FUN, ZWL and PER have already been passed to
                // the encoder. If it throws, those elements are already in the encoder's output.
                IList<VOLLZ_Typ> temp_oVOLLZ = vOLLZ;
                if (temp_oVOLLZ == null || temp_oVOLLZ.Count < 1)
                {
                    throw new XBOccurrencesException(temp_oVOLLZ == null ? 0 : temp_oVOLLZ.Count);
                }
            }
            {
                IList<VOLLZ_Typ> vOLLZPos = (IList<VOLLZ_Typ>)vOLLZ;
                if (vOLLZPos != null)
                {
                    foreach (VOLLZ_Typ vOLLZPosElement in vOLLZPos)
                    {
                        encoder.encodeStartElement("VOLLZ", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                        vOLLZPosElement.encode(encoder, xbContext, null, false);
                        encoder.encodeEndElement();
                    }
                }
            }
            {
                IList<IDENT_Typ> iDENTPos = (IList<IDENT_Typ>)iDENT;
                if (iDENTPos != null)
                {
                    foreach (IDENT_Typ iDENTPosElement in iDENTPos)
                    {
                        encoder.encodeStartElement("IDENT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                        iDENTPosElement.encode(encoder, xbContext, null, false);
                        encoder.encodeEndElement();
                    }
                }
            }
            // Only the flag is tested. A set KUR whose value is null is passed to encodeChars as
            // null.
            if (_set_kUR)
            {
                encoder.encodeStartElement("KUR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                string temp_kUR = this.kUR;
                encoder.encodeChars(temp_kUR);
                encoder.encodeEndElement();
            }
            {
                IList<EUID_Typ> eUIDPos = (IList<EUID_Typ>)eUID;
                if (eUIDPos != null)
                {
                    foreach (EUID_Typ eUIDPosElement in eUIDPos)
                    {
                        encoder.encodeStartElement("EUID", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
                        eUIDPosElement.encode(encoder, xbContext, null, false);
                        encoder.encodeEndElement();
                    }
                }
            }
        }

        /// <summary>
        /// Reads namespace declarations and attributes, then the content. The reader must be
        /// positioned on this element's start tag.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            // Must be read while the reader is still on the start tag, before it moves into the
            // attributes.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            bool _moreAttr;
            _moreAttr = reader.MoveToFirstAttribute();
            while (_moreAttr)
            {
                string attrValue = reader.Value;
                string attrUri = reader.NamespaceURI;
                // xsi attributes such as type or nil, and xmlns declarations, are not data
                // attributes. Only the remaining ones go to decodeAttr.
                if (attrUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    string attrName = reader.LocalName;
                    string attrPrefix = reader.Prefix;
                    decodeAttr(attrName, attrUri, attrPrefix, attrValue, null, xbContext);
                }
                _moreAttr = reader.MoveToNextAttribute();
            }
            validateAttrs(null);
            // A nilled element must be empty. In that case the content is not decoded, and the
            // fields and lists keep their earlier state.
            if (isNilled)
            {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Writes namespaces, an optional xsi:type, the attributes, and then either xsi:nil or the
        /// content. The caller opens and closes the element itself.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            // xsi:type is written only when a declared type is given and it differs from XSD_TYPE.
            // A null elemDeclType writes no xsi:type.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // With ignoreContent, xsi:nil="true" is written and no children are written, so the
            // FIRMA and VOLLZ checks do not run.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }

          public AUSZUGRESPONSE_Typ() : base()
          {
          }

    }
    /// <summary>
    /// Document codec for the AUSZUG_V2_RESPONSE root element, which holds one AUSZUGRESPONSE_Typ.
    /// </summary>
    public class AUSZUG_V2_RESPONSE_CC : XBDocumentCodec
    {
        /// <summary>
        /// A single shared context per codec instance. decode clears its schemaLocation attributes
        /// each time, and encode writes them on the root.
        /// </summary>
        public XBContext _xbContext = new XBContext();
        protected static object[] particleInfo = new object[] { new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "AUSZUG_V2_RESPONSE") };
        protected bool elementEmpty;
        protected AUSZUGRESPONSE_Typ aUSZUG_V2_RESPONSE;
        public AUSZUGRESPONSE_Typ AUSZUG_V2_RESPONSE
        {
            get
            {
                if (aUSZUG_V2_RESPONSE == null)
                {
                    throw new XBException("field aUSZUG_V2_RESPONSE not set");
                }
                return aUSZUG_V2_RESPONSE;
            }
            set
            {
                this.aUSZUG_V2_RESPONSE = value;
            }
        }

        public AUSZUG_V2_RESPONSE_CC()
        {
        }

        public AUSZUGRESPONSE_Typ getAUSZUG_V2_RESPONSE()
        {
            if (aUSZUG_V2_RESPONSE == null)
            {
                throw new XBException("field aUSZUG_V2_RESPONSE not set");
            }
            return aUSZUG_V2_RESPONSE;
        }

        public bool isSetAUSZUG_V2_RESPONSE()
        {
            return aUSZUG_V2_RESPONSE != null;
        }

        public void setAUSZUG_V2_RESPONSE(AUSZUGRESPONSE_Typ value)
        {
            this.aUSZUG_V2_RESPONSE = value;
        }

        /// <summary>
        /// beginDocumentDecode is called before decode, which reads the root's name directly from
        /// the reader's current node.
        /// </summary>
        public void decodeDocument(System.Xml.XmlTextReader reader)
        {
            XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader, _xbContext);
        }

        public void encodeDocument(XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();
            encode(encoder, _xbContext);
        }

        /// <summary>
        /// Expects the reader on the root start tag. Any root other than AUSZUG_V2_RESPONSE throws
        /// XBUnexpectedElementException.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext)
        {
            // Clears schemaLocation attributes left from an earlier document, so they are not
            // carried into this one.
            xbContext.clearSchemaLocationAttrs();
            try
            {
                string elemLocalName = null;
                string elemNS = null;
                elemLocalName = reader.LocalName;
                elemNS = reader.NamespaceURI;
                bool _moreContent = true;
                if (_moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNS, elemLocalName))
                {
                    // Replaces any earlier value, so reusing the codec for a second document keeps
                    // nothing from the first.
                    aUSZUG_V2_RESPONSE = new AUSZUGRESPONSE_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    aUSZUG_V2_RESPONSE.decode(reader, xbContext, false, false);
                    _moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    if (_moreContent)
                    {
                        throw new XBUnexpectedElementException(elemNS, elemLocalName);
                    }
                    else
                    {
                        throw new XBOccurrencesException(0, "aUSZUG_V2_RESPONSE");
                    }
                }
                // Only one root is allowed. Any element after it is reported as unexpected.
                if (_moreContent)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            catch (System.Xml.XmlException ex)
            {
                throw new XBException(ex.ToString(), ex);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Throws before encodeStartElement, so nothing for the root is written when it is
            // unset.
            if (aUSZUG_V2_RESPONSE == null)
            {
                throw new XBException("field aUSZUG_V2_RESPONSE not set");
            }
            encoder.encodeStartElement("AUSZUG_V2_RESPONSE", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
            // schemaLocation attributes are written on the root only, and they must come before
            // the child's own namespaces and attributes.
            xbContext.encodeSchemaLocationAttrs(encoder);
            aUSZUG_V2_RESPONSE.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
}
