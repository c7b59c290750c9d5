using System;
using com.objsys.xbinder.runtime;
using System.Xml;

using System.Collections.Generic;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragKG {
	/// <summary>
	/// Binding for the FIRMA_Typ complex type in the FBAntragKG namespace; all children are
	/// optional in this class, and a child that was never set is left out on encode rather than
	/// causing an error.
	/// </summary>
	public class FIRMA_Typ: XBComplexType {
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "FIRMA_Typ");
		/// <summary>
		/// Set by decode for each element read and consulted by decodeContent; it describes the
		/// most recently decoded element, not the state of the fields.
		/// </summary>
		protected bool elementEmpty;
		
		// Child elements
		protected FI_DKZ02_E_Typ fIRMENNAME;
		protected DKZ03_E_Typ fIRMENADRESSE;
		protected DKZ04_E_Typ uNTERNEHMENSDAUER;
		protected FI_DKZ05_E_Typ gESCHAEFTSZWEIG;
		protected DKZ06_E_Typ fIRMENSITZ;
		protected FI_DKZ25_E_Typ iNTERNETSEITE;
		protected FI_DKZ30_E_Typ jAHRESABSCHLUSS;
		protected FI_DKZ31_E_Typ jAB_STICHTAG;
		protected FI_DKZ32_E_Typ kONZERNABSCHLUSS;
		protected FI_DKZ33_E_Typ kAB_STICHTAG;
		protected FI_DKZ43_E_Typ sONSTIGE_BESTIMMUNGEN;
		protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
		
		// Qualified names of the particles, in schema order
		protected static object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "FIRMENNAME"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "FIRMENADRESSE"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "UNTERNEHMENSDAUER"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "GESCHAEFTSZWEIG"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "FIRMENSITZ"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "INTERNETSEITE"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "JAHRESABSCHLUSS"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "JAB_STICHTAG"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "KONZERNABSCHLUSS"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "KAB_STICHTAG"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "SONSTIGE_BESTIMMUNGEN"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "RECHTSTATSACHE")};// end of particleInfo
		
		/// <summary xmi.id="1423653514334">
		///* Returns the value of <code>fIRMENNAME</code> element.
		///*
		///* <p>
		///* <code>fIRMENNAME</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}FIRMENNAME </b></code> <!-- FI_DKZ02 -->
		///* </p>
		/// </summary>
		public FI_DKZ02_E_Typ getFIRMENNAME() {
			// The getters throw rather than return null for an absent child, so callers should
			// test with the matching isSet method first.
			if (fIRMENNAME == null){
				throw new XBException("field fIRMENNAME not set");
			}
			return fIRMENNAME;
		}// end of getFIRMENNAME()
		
		/// <summary xmi.id="1423653514334">
		///* Checks if property <code>fIRMENNAME</code> is present.
		///*
		///* <p>
		///* <code>fIRMENNAME</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}FIRMENNAME </b></code> <!-- FI_DKZ02 -->
		///* </p>
		/// </summary>
		public bool isSetFIRMENNAME() {
			return fIRMENNAME != null;
		}// end of isSetFIRMENNAME()
		
		/// <summary xmi.id="1423653514334">
		///* Sets the value of <code>fIRMENNAME</code> element.
		///*
		///* <p>
		///* <code>fIRMENNAME</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}FIRMENNAME </b></code> <!-- FI_DKZ02 -->
		///* </p>
		///* @param value <code>FI_DKZ02_E_Typ</code> object to set
		/// </summary>
		public void setFIRMENNAME(FI_DKZ02_E_Typ value) {
			this.fIRMENNAME = value;
		}// end of setFIRMENNAME()
		
		/// <summary xmi.id="1423653514334">
		///* Property accessor for <code>fIRMENNAME</code> element.
		///*
		///* <p>
		///* <code>fIRMENNAME</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}FIRMENNAME </b></code> <!-- FI_DKZ02 -->
		///* </p>
		/// </summary>
		public FI_DKZ02_E_Typ FIRMENNAME {
			get {
				if (this.fIRMENNAME == null){
					throw new XBException("field fIRMENNAME not set");
				}
				return this.fIRMENNAME;
			}
			// The setter accepts null, which clears the child so it is omitted on encode.
			set {this.fIRMENNAME = value;}
		}// end of property FIRMENNAME
		
		/// <summary xmi.id="1423653514336">
		///* Returns the value of <code>fIRMENADRESSE</code> element.
		///*
		///* <p>
		///* <code>fIRMENADRESSE</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}FIRMENADRESSE </b></code> <!-- DKZ03 -->
		///* </p>
		/// </summary>
		public DKZ03_E_Typ getFIRMENADRESSE() {
			if (fIRMENADRESSE == null){
				throw new XBException("field fIRMENADRESSE not set");
			}
			return fIRMENADRESSE;
		}// end of getFIRMENADRESSE()
		
		/// <summary xmi.id="1423653514336">
		///* Checks if property <code>fIRMENADRESSE</code> is present.
		///*
		///* <p>
		///* <code>fIRMENADRESSE</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}FIRMENADRESSE </b></code> <!-- DKZ03 -->
		///* </p>
		/// </summary>
		public bool isSetFIRMENADRESSE() {
			return fIRMENADRESSE != null;
		}// end of isSetFIRMENADRESSE()
		
		/// <summary xmi.id="1423653514336">
		///* Sets the value of <code>fIRMENADRESSE</code> element.
		///*
		///* <p>
		///* <code>fIRMENADRESSE</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}FIRMENADRESSE </b></code> <!-- DKZ03 -->
		///* </p>
		///* @param value <code>DKZ03_E_Typ</code> object to set
		/// </summary>
		public void setFIRMENADRESSE(DKZ03_E_Typ value) {
			this.fIRMENADRESSE = value;
		}// end of setFIRMENADRESSE()
		
		/// <summary xmi.id="1423653514336">
		///* Property accessor for <code>fIRMENADRESSE</code> element.
		///*
		///* <p>
		///* <code>fIRMENADRESSE</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}FIRMENADRESSE </b></code> <!-- DKZ03 -->
		///* </p>
		/// </summary>
		public DKZ03_E_Typ FIRMENADRESSE {
			get {
				if (this.fIRMENADRESSE == null){
					throw new XBException("field fIRMENADRESSE not set");
				}
				return this.fIRMENADRESSE;
			}
			set {this.fIRMENADRESSE = value;}
		}// end of property FIRMENADRESSE
		
		/// <summary xmi.id="1423653514336">
		///* Returns the value of <code>uNTERNEHMENSDAUER</code> element.
		///*
		///* <p>
		///* <code>uNTERNEHMENSDAUER</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}UNTERNEHMENSDAUER </b></code> <!-- DKZ04 -->
		///* </p>
		/// </summary>
		public DKZ04_E_Typ getUNTERNEHMENSDAUER() {
			if (uNTERNEHMENSDAUER == null){
				throw new XBException("field uNTERNEHMENSDAUER not set");
			}
			return uNTERNEHMENSDAUER;
		}// end of getUNTERNEHMENSDAUER()
		
		/// <summary xmi.id="1423653514336">
		///* Checks if property <code>uNTERNEHMENSDAUER</code> is present.
		///*
		///* <p>
		///* <code>uNTERNEHMENSDAUER</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}UNTERNEHMENSDAUER </b></code> <!-- DKZ04 -->
		///* </p>
		/// </summary>
		public bool isSetUNTERNEHMENSDAUER() {
			return uNTERNEHMENSDAUER != null;
		}// end of isSetUNTERNEHMENSDAUER()
		
		/// <summary xmi.id="1423653514336">
		///* Sets the value of <code>uNTERNEHMENSDAUER</code> element.
		///*
		///* <p>
		///* <code>uNTERNEHMENSDAUER</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}UNTERNEHMENSDAUER </b></code> <!-- DKZ04 -->
		///* </p>
		///* @param value <code>DKZ04_E_Typ</code> object to set
		/// </summary>
		public void setUNTERNEHMENSDAUER(DKZ04_E_Typ value) {
			this.uNTERNEHMENSDAUER = value;
		}// end of setUNTERNEHMENSDAUER()
		
		/// <summary xmi.id="1423653514336">
		///* Property accessor for <code>uNTERNEHMENSDAUER</code> element.
		///*
		///* <p>
		///* <code>uNTERNEHMENSDAUER</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}UNTERNEHMENSDAUER </b></code> <!-- DKZ04 -->
		///* </p>
		/// </summary>
		public DKZ04_E_Typ UNTERNEHMENSDAUER {
			get {
				if (this.uNTERNEHMENSDAUER == null){
					throw new XBException("field uNTERNEHMENSDAUER not set");
				}
				return this.uNTERNEHMENSDAUER;
			}
			set {this.uNTERNEHMENSDAUER = value;}
		}// end of property UNTERNEHMENSDAUER
		
		/// <summary xmi.id="1423653514336">
		///* Returns the value of <code>gESCHAEFTSZWEIG</code> element.
		///*
		///* <p>
		///* <code>gESCHAEFTSZWEIG</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}GESCHAEFTSZWEIG </b></code> <!-- FI_DKZ05 -->
		///* </p>
		/// </summary>
		public FI_DKZ05_E_Typ getGESCHAEFTSZWEIG() {
			if (gESCHAEFTSZWEIG == null){
				throw new XBException("field gESCHAEFTSZWEIG not set");
			}
			return gESCHAEFTSZWEIG;
		}// end of getGESCHAEFTSZWEIG()
		
		/// <summary xmi.id="1423653514336">
		///* Checks if property <code>gESCHAEFTSZWEIG</code> is present.
		///*
		///* <p>
		///* <code>gESCHAEFTSZWEIG</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}GESCHAEFTSZWEIG </b></code> <!-- FI_DKZ05 -->
		///* </p>
		/// </summary>
		public bool isSetGESCHAEFTSZWEIG() {
			return gESCHAEFTSZWEIG != null;
		}// end of isSetGESCHAEFTSZWEIG()
		
		/// <summary xmi.id="1423653514336">
		///* Sets the value of <code>gESCHAEFTSZWEIG</code> element.
		///*
		///* <p>
		///* <code>gESCHAEFTSZWEIG</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}GESCHAEFTSZWEIG </b></code> <!-- FI_DKZ05 -->
		///* </p>
		///* @param value <code>FI_DKZ05_E_Typ</code> object to set
		/// </summary>
		public void setGESCHAEFTSZWEIG(FI_DKZ05_E_Typ value) {
			this.gESCHAEFTSZWEIG = value;
		}// end of setGESCHAEFTSZWEIG()
		
		/// <summary xmi.id="1423653514336">
		///* Property accessor for <code>gESCHAEFTSZWEIG</code> element.
		///*
		///* <p>
		///* <code>gESCHAEFTSZWEIG</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}GESCHAEFTSZWEIG </b></code> <!-- FI_DKZ05 -->
		///* </p>
		/// </summary>
		public FI_DKZ05_E_Typ GESCHAEFTSZWEIG {
			get {
				if (this.gESCHAEFTSZWEIG == null){
					throw new XBException("field gESCHAEFTSZWEIG not set");
				}
				return this.gESCHAEFTSZWEIG;
			}
			set {this.gESCHAEFTSZWEIG = value;}
		}// end of property GESCHAEFTSZWEIG
		
		/// <summary xmi.id="1423653514336">
		///* Returns the value of <code>fIRMENSITZ</code> element.
		///*
		///* <p>
		///* <code>fIRMENSITZ</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}FIRMENSITZ </b></code> <!-- DKZ06 -->
		///* </p>
		/// </summary>
		public DKZ06_E_Typ getFIRMENSITZ() {
			if (fIRMENSITZ == null){
				throw new XBException("field fIRMENSITZ not set");
			}
			return fIRMENSITZ;
		}// end of getFIRMENSITZ()
		
		/// <summary xmi.id="1423653514336">
		///* Checks if property <code>fIRMENSITZ</code> is present.
		///*
		///* <p>
		///* <code>fIRMENSITZ</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}FIRMENSITZ </b></code> <!-- DKZ06 -->
		///* </p>
		/// </summary>
		public bool isSetFIRMENSITZ() {
			return fIRMENSITZ != null;
		}// end of isSetFIRMENSITZ()
		
		/// <summary xmi.id="1423653514336">
		///* Sets the value of <code>fIRMENSITZ</code> element.
		///*
		///* <p>
		///* <code>fIRMENSITZ</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}FIRMENSITZ </b></code> <!-- DKZ06 -->
		///* </p>
		///* @param value <code>DKZ06_E_Typ</code> object to set
		/// </summary>
		public void setFIRMENSITZ(DKZ06_E_Typ value) {
			this.fIRMENSITZ = value;
		}// end of setFIRMENSITZ()
		
		/// <summary xmi.id="1423653514336">
		///* Property accessor for <code>fIRMENSITZ</code> element.
		///*
		///* <p>
		///* <code>fIRMENSITZ</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}FIRMENSITZ </b></code> <!-- DKZ06 -->
		///* </p>
		/// </summary>
		public DKZ06_E_Typ FIRMENSITZ {
			get {
				if (this.fIRMENSITZ == null){
					throw new XBException("field fIRMENSITZ not set");
				}
				return this.fIRMENSITZ;
			}
			set {this.fIRMENSITZ = value;}
		}// end of property FIRMENSITZ
		
		/// <summary xmi.id="1423653514336">
		///* Returns the value of <code>iNTERNETSEITE</code> element.
		///*
		///* <p>
		///* <code>iNTERNETSEITE</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}INTERNETSEITE </b></code> <!-- FI_DKZ25 -->
		///* </p>
		/// </summary>
		public FI_DKZ25_E_Typ getINTERNETSEITE() {
			if (iNTERNETSEITE == null){
				throw new XBException("field iNTERNETSEITE not set");
			}
			return iNTERNETSEITE;
		}// end of getINTERNETSEITE()
		
		/// <summary xmi.id="1423653514336">
		///* Checks if property <code>iNTERNETSEITE</code> is present.
		///*
		///* <p>
		///* <code>iNTERNETSEITE</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}INTERNETSEITE </b></code> <!-- FI_DKZ25 -->
		///* </p>
		/// </summary>
		public bool isSetINTERNETSEITE() {
			return iNTERNETSEITE != null;
		}// end of isSetINTERNETSEITE()
		
		/// <summary xmi.id="1423653514336">
		///* Sets the value of <code>iNTERNETSEITE</code> element.
		///*
		///* <p>
		///* <code>iNTERNETSEITE</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}INTERNETSEITE </b></code> <!-- FI_DKZ25 -->
		///* </p>
		///* @param value <code>FI_DKZ25_E_Typ</code> object to set
		/// </summary>
		public void setINTERNETSEITE(FI_DKZ25_E_Typ value) {
			this.iNTERNETSEITE = value;
		}// end of setINTERNETSEITE()
		
		/// <summary xmi.id="1423653514336">
		///* Property accessor for <code>iNTERNETSEITE</code> element.
		///*
		///* <p>
		///* <code>iNTERNETSEITE</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}INTERNETSEITE </b></code> <!-- FI_DKZ25 -->
		///* </p>
		/// </summary>
		public FI_DKZ25_E_Typ INTERNETSEITE {
			get {
				if (this.iNTERNETSEITE == null){
					throw new XBException("field iNTERNETSEITE not set");
				}
				return this.iNTERNETSEITE;
			}
			set {this.iNTERNETSEITE = value;}
		}// end of property INTERNETSEITE
		
		/// <summary xmi.id="1423653514336">
		///* Returns the value of <code>jAHRESABSCHLUSS</code> element.
		///*
		///* <p>
		///* <code>jAHRESABSCHLUSS</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}JAHRESABSCHLUSS </b></code> <!-- FI_DKZ30 -->
		///* </p>
		/// </summary>
		public FI_DKZ30_E_Typ getJAHRESABSCHLUSS() {
			if (jAHRESABSCHLUSS == null){
				throw new XBException("field jAHRESABSCHLUSS not set");
			}
			return jAHRESABSCHLUSS;
		}// end of getJAHRESABSCHLUSS()
		
		/// <summary xmi.id="1423653514337">
		///* Checks if property <code>jAHRESABSCHLUSS</code> is present.
		///*
		///* <p>
		///* <code>jAHRESABSCHLUSS</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}JAHRESABSCHLUSS </b></code> <!-- FI_DKZ30 -->
		///* </p>
		/// </summary>
		public bool isSetJAHRESABSCHLUSS() {
			return jAHRESABSCHLUSS != null;
		}// end of isSetJAHRESABSCHLUSS()
		
		/// <summary xmi.id="1423653514337">
		///* Sets the value of <code>jAHRESABSCHLUSS</code> element.
		///*
		///* <p>
		///* <code>jAHRESABSCHLUSS</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}JAHRESABSCHLUSS </b></code> <!-- FI_DKZ30 -->
		///* </p>
		///* @param value <code>FI_DKZ30_E_Typ</code> object to set
		/// </summary>
		public void setJAHRESABSCHLUSS(FI_DKZ30_E_Typ value) {
			this.jAHRESABSCHLUSS = value;
		}// end of setJAHRESABSCHLUSS()
		
		/// <summary xmi.id="1423653514337">
		///* Property accessor for <code>jAHRESABSCHLUSS</code> element.
		///*
		///* <p>
		///* <code>jAHRESABSCHLUSS</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}JAHRESABSCHLUSS </b></code> <!-- FI_DKZ30 -->
		///* </p>
		/// </summary>
		public FI_DKZ30_E_Typ JAHRESABSCHLUSS {
			get {
				if (this.jAHRESABSCHLUSS == null){
					throw new XBException("field jAHRESABSCHLUSS not set");
				}
				return this.jAHRESABSCHLUSS;
			}
			set {this.jAHRESABSCHLUSS = value;}
		}// end of property JAHRESABSCHLUSS
		
		/// <summary xmi.id="1423653514337">
		///* Returns the value of <code>jAB_STICHTAG</code> element.
		///*
		///* <p>
		///* <code>jAB_STICHTAG</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}JAB_STICHTAG </b></code> <!-- FI_DKZ31 -->
		///* </p>
		/// </summary>
		public FI_DKZ31_E_Typ getJAB_STICHTAG() {
			if (jAB_STICHTAG == null){
				throw new XBException("field jAB_STICHTAG not set");
			}
			return jAB_STICHTAG;
		}// end of getJAB_STICHTAG()
		
		/// <summary xmi.id="1423653514337">
		///* Checks if property <code>jAB_STICHTAG</code> is present.
		///*
		///* <p>
		///* <code>jAB_STICHTAG</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}JAB_STICHTAG </b></code> <!-- FI_DKZ31 -->
		///* </p>
		/// </summary>
		public bool isSetJAB_STICHTAG() {
			return jAB_STICHTAG != null;
		}// end of isSetJAB_STICHTAG()
		
		/// <summary xmi.id="1423653514337">
		///* Sets the value of <code>jAB_STICHTAG</code> element.
		///*
		///* <p>
		///* <code>jAB_STICHTAG</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}JAB_STICHTAG </b></code> <!-- FI_DKZ31 -->
		///* </p>
		///* @param value <code>FI_DKZ31_E_Typ</code> object to set
		/// </summary>
		public void setJAB_STICHTAG(FI_DKZ31_E_Typ value) {
			this.jAB_STICHTAG = value;
		}// end of setJAB_STICHTAG()
		
		/// <summary xmi.id="1423653514337">
		///* Property accessor for <code>jAB_STICHTAG</code> element.
		///*
		///* <p>
		///* <code>jAB_STICHTAG</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}JAB_STICHTAG </b></code> <!-- FI_DKZ31 -->
		///* </p>
		/// </summary>
		public FI_DKZ31_E_Typ JAB_STICHTAG {
			get {
				if (this.jAB_STICHTAG == null){
					throw new XBException("field jAB_STICHTAG not set");
				}
				return this.jAB_STICHTAG;
			}
			set {this.jAB_STICHTAG = value;}
		}// end of property JAB_STICHTAG
		
		/// <summary xmi.id="1423653514337">
		///* Returns the value of <code>kONZERNABSCHLUSS</code> element.
		///*
		///* <p>
		///* <code>kONZERNABSCHLUSS</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}KONZERNABSCHLUSS </b></code> <!-- FI_DKZ32 -->
		///* </p>
		/// </summary>
		public FI_DKZ32_E_Typ getKONZERNABSCHLUSS() {
			if (kONZERNABSCHLUSS == null){
				throw new XBException("field kONZERNABSCHLUSS not set");
			}
			return kONZERNABSCHLUSS;
		}// end of getKONZERNABSCHLUSS()
		
		/// <summary xmi.id="1423653514337">
		///* Checks if property <code>kONZERNABSCHLUSS</code> is present.
		///*
		///* <p>
		///* <code>kONZERNABSCHLUSS</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}KONZERNABSCHLUSS </b></code> <!-- FI_DKZ32 -->
		///* </p>
		/// </summary>
		public bool isSetKONZERNABSCHLUSS() {
			return kONZERNABSCHLUSS != null;
		}// end of isSetKONZERNABSCHLUSS()
		
		/// <summary xmi.id="1423653514337">
		///* Sets the value of <code>kONZERNABSCHLUSS</code> element.
		///*
		///* <p>
		///* <code>kONZERNABSCHLUSS</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}KONZERNABSCHLUSS </b></code> <!-- FI_DKZ32 -->
		///* </p>
		///* @param value <code>FI_DKZ32_E_Typ</code> object to set
		/// </summary>
		public void setKONZERNABSCHLUSS(FI_DKZ32_E_Typ value) {
			this.kONZERNABSCHLUSS = value;
		}// end of setKONZERNABSCHLUSS()
		
		/// <summary xmi.id="1423653514337">
		///* Property accessor for <code>kONZERNABSCHLUSS</code> element.
		///*
		///* <p>
		///* <code>kONZERNABSCHLUSS</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}KONZERNABSCHLUSS </b></code> <!-- FI_DKZ32 -->
		///* </p>
		/// </summary>
		public FI_DKZ32_E_Typ KONZERNABSCHLUSS {
			get {
				if (this.kONZERNABSCHLUSS == null){
					throw new XBException("field kONZERNABSCHLUSS not set");
				}
				return this.kONZERNABSCHLUSS;
			}
			set {this.kONZERNABSCHLUSS = value;}
		}// end of property KONZERNABSCHLUSS
		
		/// <summary xmi.id="1423653514337">
		///* Returns the value of <code>kAB_STICHTAG</code> element.
		///*
		///* <p>
		///* <code>kAB_STICHTAG</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}KAB_STICHTAG </b></code> <!-- FI_DKZ33 -->
		///* </p>
		/// </summary>
		public FI_DKZ33_E_Typ getKAB_STICHTAG() {
			if (kAB_STICHTAG == null){
				throw new XBException("field kAB_STICHTAG not set");
			}
			return kAB_STICHTAG;
		}// end of getKAB_STICHTAG()
		
		/// <summary xmi.id="1423653514338">
		///* Checks if property <code>kAB_STICHTAG</code> is present.
		///*
		///* <p>
		///* <code>kAB_STICHTAG</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}KAB_STICHTAG </b></code> <!-- FI_DKZ33 -->
		///* </p>
		/// </summary>
		public bool isSetKAB_STICHTAG() {
			return kAB_STICHTAG != null;
		}// end of isSetKAB_STICHTAG()
		
		/// <summary xmi.id="1423653514338">
		///* Sets the value of <code>kAB_STICHTAG</code> element.
		///*
		///* <p>
		///* <code>kAB_STICHTAG</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}KAB_STICHTAG </b></code> <!-- FI_DKZ33 -->
		///* </p>
		///* @param value <code>FI_DKZ33_E_Typ</code> object to set
		/// </summary>
		public void setKAB_STICHTAG(FI_DKZ33_E_Typ value) {
			this.kAB_STICHTAG = value;
		}// end of setKAB_STICHTAG()
		
		/// <summary xmi.id="1423653514338">
		///* Property accessor for <code>kAB_STICHTAG</code> element.
		///*
		///* <p>
		///* <code>kAB_STICHTAG</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}KAB_STICHTAG </b></code> <!-- FI_DKZ33 -->
		///* </p>
		/// </summary>
		public FI_DKZ33_E_Typ KAB_STICHTAG {
			get {
				if (this.kAB_STICHTAG == null){
					throw new XBException("field kAB_STICHTAG not set");
				}
				return this.kAB_STICHTAG;
			}
			set {this.kAB_STICHTAG = value;}
		}// end of property KAB_STICHTAG
		
		/// <summary xmi.id="1423653514338">
		///* Returns the value of <code>sONSTIGE_BESTIMMUNGEN</code> element.
		///*
		///* <p>
		///* <code>sONSTIGE_BESTIMMUNGEN</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}SONSTIGE_BESTIMMUNGEN </b></code> <!-- FI_DKZ43 -->
		///* </p>
		/// </summary>
		public FI_DKZ43_E_Typ getSONSTIGE_BESTIMMUNGEN() {
			if (sONSTIGE_BESTIMMUNGEN == null){
				throw new XBException("field sONSTIGE_BESTIMMUNGEN not set");
			}
			return sONSTIGE_BESTIMMUNGEN;
		}// end of getSONSTIGE_BESTIMMUNGEN()
		
		/// <summary xmi.id="1423653514338">
		///* Checks if property <code>sONSTIGE_BESTIMMUNGEN</code> is present.
		///*
		///* <p>
		///* <code>sONSTIGE_BESTIMMUNGEN</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}SONSTIGE_BESTIMMUNGEN </b></code> <!-- FI_DKZ43 -->
		///* </p>
		/// </summary>
		public bool isSetSONSTIGE_BESTIMMUNGEN() {
			return sONSTIGE_BESTIMMUNGEN != null;
		}// end of isSetSONSTIGE_BESTIMMUNGEN()
		
		/// <summary xmi.id="1423653514338">
		///* Sets the value of <code>sONSTIGE_BESTIMMUNGEN</code> element.
		///*
		///* <p>
		///* <code>sONSTIGE_BESTIMMUNGEN</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}SONSTIGE_BESTIMMUNGEN </b></code> <!-- FI_DKZ43 -->
		///* </p>
		///* @param value <code>FI_DKZ43_E_Typ</code> object to set
		/// </summary>
		public void setSONSTIGE_BESTIMMUNGEN(FI_DKZ43_E_Typ value) {
			this.sONSTIGE_BESTIMMUNGEN = value;
		}// end of setSONSTIGE_BESTIMMUNGEN()
		
		/// <summary xmi.id="1423653514338">
		///* Property accessor for <code>sONSTIGE_BESTIMMUNGEN</code> element.
		///*
		///* <p>
		///* <code>sONSTIGE_BESTIMMUNGEN</code> element definition  
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}SONSTIGE_BESTIMMUNGEN </b></code> <!-- FI_DKZ43 -->
		///* </p>
		/// </summary>
		public FI_DKZ43_E_Typ SONSTIGE_BESTIMMUNGEN {
			get {
				if (this.sONSTIGE_BESTIMMUNGEN == null){
					throw new XBException("field sONSTIGE_BESTIMMUNGEN not set");
				}
				return this.sONSTIGE_BESTIMMUNGEN;
			}
			set {this.sONSTIGE_BESTIMMUNGEN = value;}
		}// end of property SONSTIGE_BESTIMMUNGEN
		
		/// <summary xmi.id="1423653514338">
		///* Gets the list containing values of <code>rECHTSTATSACHE</code> elements.
		///*
		///* <p>
		///* <code>rECHTSTATSACHE</code> element definition 
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}RECHTSTATSACHE </b></code> <!-- RECHTSTATSACHE_Typ[*] -->
		///* </p>
		/// </summary>
		public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
			// The getter creates an empty list on first access, so after calling it
			// isSetRECHTSTATSACHE returns true even though no item was added.
			if (rECHTSTATSACHE == null) {
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>(); 
			}
			return rECHTSTATSACHE;
		}// end of getRECHTSTATSACHE()
		
		/// <summary xmi.id="1423653514338">
		///* Returns <code>true</code> if proeperty <code>rECHTSTATSACHE</code> is present.
		///*
		///* <p>
		///* <code>rECHTSTATSACHE</code> element definition 
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}RECHTSTATSACHE </b></code> <!-- RECHTSTATSACHE_Typ[*] -->
		///* </p>
		/// </summary>
		public bool isSetRECHTSTATSACHE() {
			return rECHTSTATSACHE != null;
		}// end of isSetRECHTSTATSACHE()
		
		/// <summary xmi.id="1423653514338">
		///* Unsets the list to clear <code>rECHTSTATSACHE</code> element.
		///*
		///* <p>
		///* <code>rECHTSTATSACHE</code> element definition 
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}RECHTSTATSACHE </b></code> <!-- RECHTSTATSACHE_Typ[*] -->
		///* </p>
		/// </summary>
		public void unsetRECHTSTATSACHE() {
			// Setting the list to null makes isSetRECHTSTATSACHE false again; encode writes
			// nothing either way for an empty list.
			rECHTSTATSACHE = null;
		}// end of unsetRECHTSTATSACHE()
		
		/// <summary xmi.id="1423653514338">
		///* Property accessor for list containing <code>rECHTSTATSACHE</code> element.
		///*
		///* <p>
		///* <code>rECHTSTATSACHE</code> element definition 
		///* from schema component 
		///* <code ><b>{ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG}RECHTSTATSACHE </b></code> <!-- RECHTSTATSACHE_Typ[*] -->
		///* </p>
		/// </summary>
		public  IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
			// The property has no setter; items are added to or removed from the returned list,
			// which is the same instance the class encodes.
			get {
				if (rECHTSTATSACHE == null) {
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>(); 
				}
				return rECHTSTATSACHE;
			}
		}// end of property RECHTSTATSACHE
		
		/// <summary>
		/// This type declares no attributes, so the attribute hooks are empty; they are virtual so
		/// a derived type can add its own.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}// end of validateAttrs()
		
		
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}// end of decodeAttr()
		
		
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}// end of encodeAttrs()
		
		
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				// When the start tag was self-closing, elementEmpty is true and the reader is not
				// advanced at all, so every field stays null and the RECHTSTATSACHE list is not
				// recreated.
				bool moveToNextElement = !elementEmpty && XMLStreamHelper.moveToContentElement(reader);
				
				String localName = null;
				
				String nsUri = null;
				
				if (moveToNextElement) {
					localName = reader.LocalName;
					nsUri = reader.NamespaceURI;
					
					// decoding element fIRMENNAME
					if (moveToNextElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName)) {
						fIRMENNAME = new FI_DKZ02_E_Typ();
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						// deserialize element
						fIRMENNAME.decode(reader, xbContext, false, false);
						
						// After a child is decoded the reader is advanced to the next content
						// element, and the name and namespace are refreshed only if one exists, so
						// every later match test uses the current element.
						moveToNextElement = XMLStreamHelper.moveToContentElement(reader);
						
						if (moveToNextElement) {
							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}
					// end of decoding element fIRMENNAME
					
					// decoding element fIRMENADRESSE
					if (moveToNextElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsUri, localName)) {
						// FIRMENADRESSE, UNTERNEHMENSDAUER and FIRMENSITZ are built through
						// createObject with the xsi:type read from the element, so a derived type
						// named in the input can be instantiated; the other children are always
						// created as their declared type.
						fIRMENADRESSE = DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						// deserialize element
						fIRMENADRESSE.decode(reader, xbContext, false, false);
						
						moveToNextElement = XMLStreamHelper.moveToContentElement(reader);
						
						if (moveToNextElement) {
							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}
					// end of decoding element fIRMENADRESSE
					
					// decoding element uNTERNEHMENSDAUER
					if (moveToNextElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsUri, localName)) {
						uNTERNEHMENSDAUER = DKZ04_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						// deserialize element
						uNTERNEHMENSDAUER.decode(reader, xbContext, false, false);
						
						moveToNextElement = XMLStreamHelper.moveToContentElement(reader);
						
						if (moveToNextElement) {
							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}
					// end of decoding element uNTERNEHMENSDAUER
					
					// decoding element gESCHAEFTSZWEIG
					if (moveToNextElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], nsUri, localName)) {
						gESCHAEFTSZWEIG = new FI_DKZ05_E_Typ();
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						// deserialize element
						gESCHAEFTSZWEIG.decode(reader, xbContext, false, false);
						
						moveToNextElement = XMLStreamHelper.moveToContentElement(reader);
						
						if (moveToNextElement) {
							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}
					// end of decoding element gESCHAEFTSZWEIG
					
					// decoding element fIRMENSITZ
					if (moveToNextElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], nsUri, localName)) {
						fIRMENSITZ = DKZ06_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						// deserialize element
						fIRMENSITZ.decode(reader, xbContext, false, false);
						
						moveToNextElement = XMLStreamHelper.moveToContentElement(reader);
						
						if (moveToNextElement) {
							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}
					// end of decoding element fIRMENSITZ
					
					// decoding element iNTERNETSEITE
					if (moveToNextElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], nsUri, localName)) {
						iNTERNETSEITE = new FI_DKZ25_E_Typ();
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						// deserialize element
						iNTERNETSEITE.decode(reader, xbContext, false, false);
						
						moveToNextElement = XMLStreamHelper.moveToContentElement(reader);
						
						if (moveToNextElement) {
							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}
					// end of decoding element iNTERNETSEITE
					
					// decoding element jAHRESABSCHLUSS
					if (moveToNextElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], nsUri, localName)) {
						jAHRESABSCHLUSS = new FI_DKZ30_E_Typ();
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						// deserialize element
						jAHRESABSCHLUSS.decode(reader, xbContext, false, false);
						
						moveToNextElement = XMLStreamHelper.moveToContentElement(reader);
						
						if (moveToNextElement) {
							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}
					// end of decoding element jAHRESABSCHLUSS
					
					// decoding element jAB_STICHTAG
					if (moveToNextElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], nsUri, localName)) {
						jAB_STICHTAG = new FI_DKZ31_E_Typ();
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						// deserialize element
						jAB_STICHTAG.decode(reader, xbContext, false, false);
						
						moveToNextElement = XMLStreamHelper.moveToContentElement(reader);
						
						if (moveToNextElement) {
							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}
					// end of decoding element jAB_STICHTAG
					
					// decoding element kONZERNABSCHLUSS
					if (moveToNextElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], nsUri, localName)) {
						kONZERNABSCHLUSS = new FI_DKZ32_E_Typ();
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						// deserialize element
						kONZERNABSCHLUSS.decode(reader, xbContext, false, false);
						
						moveToNextElement = XMLStreamHelper.moveToContentElement(reader);
						
						if (moveToNextElement) {
							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}
					// end of decoding element kONZERNABSCHLUSS
					
					// decoding element kAB_STICHTAG
					if (moveToNextElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], nsUri, localName)) {
						kAB_STICHTAG = new FI_DKZ33_E_Typ();
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						// deserialize element
						kAB_STICHTAG.decode(reader, xbContext, false, false);
						
						moveToNextElement = XMLStreamHelper.moveToContentElement(reader);
						
						if (moveToNextElement) {
							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}
					// end of decoding element kAB_STICHTAG
					
					// decoding element sONSTIGE_BESTIMMUNGEN
					if (moveToNextElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], nsUri, localName)) {
						sONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ();
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						// deserialize element
						sONSTIGE_BESTIMMUNGEN.decode(reader, xbContext, false, false);
						
						moveToNextElement = XMLStreamHelper.moveToContentElement(reader);
						
						if (moveToNextElement) {
							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}
					// end of decoding element sONSTIGE_BESTIMMUNGEN
					
					// decoding element rECHTSTATSACHE
					int rECHTSTATSACHE_count = 0;
					
					// initialize the list
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
					
					if (moveToNextElement) {
						// The loop accepts any number of consecutive RECHTSTATSACHE elements,
						// including none; it stops at the first element with a different name or
						// when no further content element exists, and the break below keeps the
						// reader from being queried after the content has ended.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], nsUri, localName)) {
							RECHTSTATSACHE_Typ rECHTSTATSACHE_item = new RECHTSTATSACHE_Typ();
							
							xbContext.decodeSchemaLocationAttrs(reader);
							
							// deserialize element
							rECHTSTATSACHE_item.decode(reader, xbContext, false, false);
							
							rECHTSTATSACHE.Add(rECHTSTATSACHE_item);
							rECHTSTATSACHE_count++;
							
							moveToNextElement = XMLStreamHelper.moveToContentElement(reader);
							
							if (!moveToNextElement) {
								break;
							}
							
							localName = reader.LocalName;
							nsUri = reader.NamespaceURI;
						}
					}
					// end of decoding element rECHTSTATSACHE
					
					
					// assert we have read all the elements
					if (decodeAllContent && moveToNextElement) {
						// Only the outermost call passes decodeAllContent as true; an element left
						// over after RECHTSTATSACHE, or any element out of schema order, ends up
						// here because every earlier branch is skipped once a name fails to match.
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				// The return value tells a caller that decodes with decodeAllContent false whether
				// the reader is already positioned on a further element that this type did not
				// consume.
				return moveToNextElement;
			} catch (XmlException ex) {
				// XmlException is wrapped so callers only need to handle XBException, and the
				// original exception is kept as the inner exception.
				throw new XBException(ex.ToString(), ex);
			}
		}// end of decodeContent()
		
		
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Children are written only when set and in the same order as particleInfo, because
			// the decoder matches them strictly in that sequence; reordering these blocks would
			// make output unreadable by decodeContent.
			if (fIRMENNAME != null) {
				encoder.encodeStartElement("FIRMENNAME", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
				fIRMENNAME.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (fIRMENADRESSE != null) {
				encoder.encodeStartElement("FIRMENADRESSE", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
				// The declared type is passed for the children that may be polymorphic, so their
				// encode writes xsi:type only when the runtime object is a different type.
				fIRMENADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
			if (uNTERNEHMENSDAUER != null) {
				encoder.encodeStartElement("UNTERNEHMENSDAUER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
				uNTERNEHMENSDAUER.encode(encoder, xbContext, DKZ04_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
			if (gESCHAEFTSZWEIG != null) {
				encoder.encodeStartElement("GESCHAEFTSZWEIG", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
				gESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (fIRMENSITZ != null) {
				encoder.encodeStartElement("FIRMENSITZ", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
				fIRMENSITZ.encode(encoder, xbContext, DKZ06_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
			if (iNTERNETSEITE != null) {
				encoder.encodeStartElement("INTERNETSEITE", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
				iNTERNETSEITE.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (jAHRESABSCHLUSS != null) {
				encoder.encodeStartElement("JAHRESABSCHLUSS", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
				jAHRESABSCHLUSS.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (jAB_STICHTAG != null) {
				encoder.encodeStartElement("JAB_STICHTAG", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
				jAB_STICHTAG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (kONZERNABSCHLUSS != null) {
				encoder.encodeStartElement("KONZERNABSCHLUSS", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
				kONZERNABSCHLUSS.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (kAB_STICHTAG != null) {
				encoder.encodeStartElement("KAB_STICHTAG", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
				kAB_STICHTAG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (sONSTIGE_BESTIMMUNGEN != null) {
				encoder.encodeStartElement("SONSTIGE_BESTIMMUNGEN", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
				sONSTIGE_BESTIMMUNGEN.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			// An empty but non-null list writes no RECHTSTATSACHE elements, the same output as a
			// null list.
			if (rECHTSTATSACHE != null) {
				foreach (RECHTSTATSACHE_Typ item in rECHTSTATSACHE) {
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}// end of encodeContent()
		
		
		/// <summary xmi.id="1423653514329">
		///* Method for deserialization of <code>FIRMA_Typ</code>.
		///*
		///* @param reader XMLStreamReader to read serialized XML content from.
		///* @param xbContext context object that holds run-time context.
		///* @param isNilled true if element is empty and nilled else false.
		///* @param hasDefault default value containt.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			// read namespace declarations
			decodeNamespaces(reader);
			// This must be read before the reader moves onto the attributes, because decodeContent
			// relies on it to decide whether any child content may be consumed.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			
			// reading attributes
			bool moveToNextAttr = reader.MoveToFirstAttribute();
			while (moveToNextAttr) {
				String text = reader.Value;
				String ns = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;
				
				// Attributes in the XML Schema instance namespace and namespace declarations are
				// skipped here; xsi:type is handled separately by the parent's createObject call
				// and xmlns declarations by decodeNamespaces.
				if (!ns.Equals("http://www.w3.org/2001/XMLSchema-instance") && !ns.Equals("http://www.w3.org/2000/xmlns/")) {
					// This type declares no attributes, so decodeAttr returns false and any other
					// attribute is ignored without an error.
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
				
				moveToNextAttr = reader.MoveToNextAttribute();
			}
			// end of reading attributes
			
			validateAttrs(null);
			
			// A nilled element must have no content, so the content decoder is skipped and the
			// reader is only checked for emptiness.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		} // end of decode()
		
		
		/// <summary xmi.id="1423653514332">
		///* Method for serialization of <code>FIRMA_Typ</code>.
		///*
		///* @param encoder XMLstreamWriter to write serialized content to.
		///* @param xbContext context object that holds run-time context.
		///* @param elemDeclType qualified name of declared type of serialized element.
		///* @param ignoreContent whether content should be ignored during serialization.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			
			encodeNamespaces(encoder);
			// xsi:type is written only when the caller declared a different type for the element,
			// which lets a receiver rebuild the right class through createObject; a null declared
			// type, as passed for most children here, never produces xsi:type.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				// With ignoreContent the element is marked xsi:nil and no children are written,
				// even when fields are set.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance","xsi","true");
			} else {
				encodeContent(encoder, xbContext);
			}
		} //end of encode()
		
	}// end of FIRMA_Typ
}// end of namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragKG
