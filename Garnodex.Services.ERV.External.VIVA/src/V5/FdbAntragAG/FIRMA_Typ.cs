/*
 * Maps one XML complex type, a fixed sequence of seventeen optional single child elements followed
 * by a repeatable RECHTSTATSACHE element, onto fields, and reads and writes it with the
 * com.objsys.xbinder runtime. Reading starts in decode, which records whether the start tag is
 * self-closing, walks the attributes, and then either checks that a nilled element is empty or
 * hands over to decodeContent. decodeContent matches each child against particleInfo in index
 * order and fills the matching field. Writing starts in encode, which may add xsi:type or xsi:nil
 * and then calls encodeContent, which writes every non-null field in that same order. The
 * elementEmpty flag is the one piece of state shared between steps: decode sets it and
 * decodeContent reads it, so decodeContent only gives correct results after decode has run on the
 * same start tag.
 */
using System;
using System.Xml;
namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragAG {
	/// <summary>
	/// Holds one instance of the FIRMA_Typ element content; a null field means the matching child
	/// element is absent, both after decoding and when encoding.
	/// </summary>
	public class FIRMA_Typ : com.objsys.xbinder.runtime.XBComplexType {
		/// <summary>
		/// Qualified schema type name of this class; encode compares it with the caller's declared
		/// type to decide whether an xsi:type attribute must be written.
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "FIRMA_Typ");

		/// <summary>
		/// Expected child element names, in the order decodeContent tests them (index 0 to 17) and
		/// the order encodeContent writes them; reordering entries here without changing both
		/// methods would break round trips.
		/// </summary>
		protected static object[] particleInfo = new object[] {new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "FIRMENNAME"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "FIRMENADRESSE"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "UNTERNEHMENSDAUER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "GESCHAEFTSZWEIG"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "FIRMENSITZ"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "ORGFORM"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "KAPITAL"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "AKTIENART"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "BOERSENOTIERT"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "INTERNETSEITE"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "JAHRESABSCHLUSS"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "JAB_STICHTAG"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "KONZERNABSCHLUSS"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "KAB_STICHTAG"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "VERTRETUNGSBEFUGNIS"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "ART_DER_BEKANNTMACHUNG"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "SONSTIGE_BESTIMMUNGEN"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "RECHTSTATSACHE")};

		/// <summary>
		/// True when the start tag read by decode is self-closing; decodeContent then reads no
		/// children at all, so every field keeps its previous value and the list ends up empty.
		/// </summary>
		protected bool elementEmpty;

		/// <summary>
		/// Single optional child fields follow; the getters throw while a field is null, and
		/// encodeContent leaves out any null field.
		/// </summary>
		protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ02_E_Typ fIRMENNAME;

		/// <summary>
		/// Decoded through DKZ03_E_Typ.createObject with the element's xsi:type, so this may hold a
		/// subtype; encodeContent passes DKZ03_E_Typ.XSD_TYPE as the declared type to match.
		/// </summary>
		protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ03_E_Typ fIRMENADRESSE;

		/// <summary>
		/// Like FIRMENADRESSE, built by createObject from xsi:type on decode and encoded with its
		/// declared type DKZ04_E_Typ.XSD_TYPE.
		/// </summary>
		protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ04_E_Typ uNTERNEHMENSDAUER;

		protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ05_E_Typ gESCHAEFTSZWEIG;

		/// <summary>
		/// Built by DKZ06_E_Typ.createObject on decode, so it can hold a subtype named by xsi:type.
		/// </summary>
		protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ06_E_Typ fIRMENSITZ;

		protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ14_E_Typ oRGFORM;

		/// <summary>
		/// Built by DKZ20_E_Typ.createObject on decode and encoded with DKZ20_E_Typ.XSD_TYPE as the
		/// declared type.
		/// </summary>
		protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ20_E_Typ kAPITAL;

		protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ21_E_Typ aKTIENART;

		protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ22_E_Typ bOERSENOTIERT;

		protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ25_E_Typ iNTERNETSEITE;

		protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ30_E_Typ jAHRESABSCHLUSS;

		protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ31_E_Typ jAB_STICHTAG;

		protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ32_E_Typ kONZERNABSCHLUSS;

		protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ33_E_Typ kAB_STICHTAG;

		protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ40_E_Typ vERTRETUNGSBEFUGNIS;

		protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ41_E_Typ aRT_DER_BEKANNTMACHUNG;

		protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ43_E_Typ sONSTIGE_BESTIMMUNGEN;

		/// <summary>
		/// Repeated child elements in document order; null and an empty list both produce no
		/// output, but isSetRECHTSTATSACHE tells them apart.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ> rECHTSTATSACHE;

		/// <summary>
		/// Returns the field, or throws XBException when it is null; call isSetFIRMENNAME first
		/// when the element may be absent.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ02_E_Typ getFIRMENNAME() {
			if (fIRMENNAME == null)
				throw new com.objsys.xbinder.runtime.XBException("field fIRMENNAME not set");
			return fIRMENNAME;
		}

		/// <summary>
		/// Presence test that never throws, for use before the throwing getter.
		/// </summary>
		public bool isSetFIRMENNAME() {
			return fIRMENNAME != null;
		}

		/// <summary>
		/// Accepts null, which removes the element: encodeContent then skips it and the getter
		/// throws again.
		/// </summary>
		public void setFIRMENNAME(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ02_E_Typ value) {
			fIRMENNAME = value;
		}

		/// <summary>
		/// Property form of the get and set pair above, with the same throw on a null value and the
		/// same acceptance of null on set.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ02_E_Typ FIRMENNAME {
			get {
				if (fIRMENNAME == null)
					throw new com.objsys.xbinder.runtime.XBException("field fIRMENNAME not set");
				return fIRMENNAME;
			}

			set {
				fIRMENNAME = value;
			}
		}

		/// <summary>
		/// May return a subtype of DKZ03_E_Typ, depending on the xsi:type seen during decode.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ03_E_Typ getFIRMENADRESSE() {
			if (fIRMENADRESSE == null)
				throw new com.objsys.xbinder.runtime.XBException("field fIRMENADRESSE not set");
			return fIRMENADRESSE;
		}

		public bool isSetFIRMENADRESSE() {
			return fIRMENADRESSE != null;
		}

		public void setFIRMENADRESSE(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ03_E_Typ value) {
			fIRMENADRESSE = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ03_E_Typ FIRMENADRESSE {
			get {
				if (fIRMENADRESSE == null)
					throw new com.objsys.xbinder.runtime.XBException("field fIRMENADRESSE not set");
				return fIRMENADRESSE;
			}

			set {
				fIRMENADRESSE = value;
			}
		}

		/// <summary>
		/// Throws XBException when the element was absent in the decoded input or was never set.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ04_E_Typ getUNTERNEHMENSDAUER() {
			if (uNTERNEHMENSDAUER == null)
				throw new com.objsys.xbinder.runtime.XBException("field uNTERNEHMENSDAUER not set");
			return uNTERNEHMENSDAUER;
		}

		public bool isSetUNTERNEHMENSDAUER() {
			return uNTERNEHMENSDAUER != null;
		}

		public void setUNTERNEHMENSDAUER(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ04_E_Typ value) {
			uNTERNEHMENSDAUER = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ04_E_Typ UNTERNEHMENSDAUER {
			get {
				if (uNTERNEHMENSDAUER == null)
					throw new com.objsys.xbinder.runtime.XBException("field uNTERNEHMENSDAUER not set");
				return uNTERNEHMENSDAUER;
			}

			set {
				uNTERNEHMENSDAUER = value;
			}
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ05_E_Typ getGESCHAEFTSZWEIG() {
			if (gESCHAEFTSZWEIG == null)
				throw new com.objsys.xbinder.runtime.XBException("field gESCHAEFTSZWEIG not set");
			return gESCHAEFTSZWEIG;
		}

		public bool isSetGESCHAEFTSZWEIG() {
			return gESCHAEFTSZWEIG != null;
		}

		public void setGESCHAEFTSZWEIG(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ05_E_Typ value) {
			gESCHAEFTSZWEIG = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ05_E_Typ GESCHAEFTSZWEIG {
			get {
				if (gESCHAEFTSZWEIG == null)
					throw new com.objsys.xbinder.runtime.XBException("field gESCHAEFTSZWEIG not set");
				return gESCHAEFTSZWEIG;
			}

			set {
				gESCHAEFTSZWEIG = value;
			}
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ06_E_Typ getFIRMENSITZ() {
			if (fIRMENSITZ == null)
				throw new com.objsys.xbinder.runtime.XBException("field fIRMENSITZ not set");
			return fIRMENSITZ;
		}

		public bool isSetFIRMENSITZ() {
			return fIRMENSITZ != null;
		}

		public void setFIRMENSITZ(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ06_E_Typ value) {
			fIRMENSITZ = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ06_E_Typ FIRMENSITZ {
			get {
				if (fIRMENSITZ == null)
					throw new com.objsys.xbinder.runtime.XBException("field fIRMENSITZ not set");
				return fIRMENSITZ;
			}

			set {
				fIRMENSITZ = value;
			}
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ14_E_Typ getORGFORM() {
			if (oRGFORM == null)
				throw new com.objsys.xbinder.runtime.XBException("field oRGFORM not set");
			return oRGFORM;
		}

		public bool isSetORGFORM() {
			return oRGFORM != null;
		}

		public void setORGFORM(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ14_E_Typ value) {
			oRGFORM = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ14_E_Typ ORGFORM {
			get {
				if (oRGFORM == null)
					throw new com.objsys.xbinder.runtime.XBException("field oRGFORM not set");
				return oRGFORM;
			}

			set {
				oRGFORM = value;
			}
		}

		/// <summary>
		/// Throws XBException until KAPITAL is set or decoded; may return a DKZ20_E_Typ subtype.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ20_E_Typ getKAPITAL() {
			if (kAPITAL == null)
				throw new com.objsys.xbinder.runtime.XBException("field kAPITAL not set");
			return kAPITAL;
		}

		public bool isSetKAPITAL() {
			return kAPITAL != null;
		}

		public void setKAPITAL(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ20_E_Typ value) {
			kAPITAL = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ20_E_Typ KAPITAL {
			get {
				if (kAPITAL == null)
					throw new com.objsys.xbinder.runtime.XBException("field kAPITAL not set");
				return kAPITAL;
			}

			set {
				kAPITAL = value;
			}
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ21_E_Typ getAKTIENART() {
			if (aKTIENART == null)
				throw new com.objsys.xbinder.runtime.XBException("field aKTIENART not set");
			return aKTIENART;
		}

		public bool isSetAKTIENART() {
			return aKTIENART != null;
		}

		public void setAKTIENART(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ21_E_Typ value) {
			aKTIENART = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ21_E_Typ AKTIENART {
			get {
				if (aKTIENART == null)
					throw new com.objsys.xbinder.runtime.XBException("field aKTIENART not set");
				return aKTIENART;
			}

			set {
				aKTIENART = value;
			}
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ22_E_Typ getBOERSENOTIERT() {
			if (bOERSENOTIERT == null)
				throw new com.objsys.xbinder.runtime.XBException("field bOERSENOTIERT not set");
			return bOERSENOTIERT;
		}

		public bool isSetBOERSENOTIERT() {
			return bOERSENOTIERT != null;
		}

		public void setBOERSENOTIERT(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ22_E_Typ value) {
			bOERSENOTIERT = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ22_E_Typ BOERSENOTIERT {
			get {
				if (bOERSENOTIERT == null)
					throw new com.objsys.xbinder.runtime.XBException("field bOERSENOTIERT not set");
				return bOERSENOTIERT;
			}

			set {
				bOERSENOTIERT = value;
			}
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ25_E_Typ getINTERNETSEITE() {
			if (iNTERNETSEITE == null)
				throw new com.objsys.xbinder.runtime.XBException("field iNTERNETSEITE not set");
			return iNTERNETSEITE;
		}

		public bool isSetINTERNETSEITE() {
			return iNTERNETSEITE != null;
		}

		public void setINTERNETSEITE(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ25_E_Typ value) {
			iNTERNETSEITE = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ25_E_Typ INTERNETSEITE {
			get {
				if (iNTERNETSEITE == null)
					throw new com.objsys.xbinder.runtime.XBException("field iNTERNETSEITE not set");
				return iNTERNETSEITE;
			}

			set {
				iNTERNETSEITE = value;
			}
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ30_E_Typ getJAHRESABSCHLUSS() {
			if (jAHRESABSCHLUSS == null)
				throw new com.objsys.xbinder.runtime.XBException("field jAHRESABSCHLUSS not set");
			return jAHRESABSCHLUSS;
		}

		public bool isSetJAHRESABSCHLUSS() {
			return jAHRESABSCHLUSS != null;
		}

		public void setJAHRESABSCHLUSS(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ30_E_Typ value) {
			jAHRESABSCHLUSS = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ30_E_Typ JAHRESABSCHLUSS {
			get {
				if (jAHRESABSCHLUSS == null)
					throw new com.objsys.xbinder.runtime.XBException("field jAHRESABSCHLUSS not set");
				return jAHRESABSCHLUSS;
			}

			set {
				jAHRESABSCHLUSS = value;
			}
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ31_E_Typ getJAB_STICHTAG() {
			if (jAB_STICHTAG == null)
				throw new com.objsys.xbinder.runtime.XBException("field jAB_STICHTAG not set");
			return jAB_STICHTAG;
		}

		public bool isSetJAB_STICHTAG() {
			return jAB_STICHTAG != null;
		}

		public void setJAB_STICHTAG(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ31_E_Typ value) {
			jAB_STICHTAG = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ31_E_Typ JAB_STICHTAG {
			get {
				if (jAB_STICHTAG == null)
					throw new com.objsys.xbinder.runtime.XBException("field jAB_STICHTAG not set");
				return jAB_STICHTAG;
			}

			set {
				jAB_STICHTAG = value;
			}
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ32_E_Typ getKONZERNABSCHLUSS() {
			if (kONZERNABSCHLUSS == null)
				throw new com.objsys.xbinder.runtime.XBException("field kONZERNABSCHLUSS not set");
			return kONZERNABSCHLUSS;
		}

		public bool isSetKONZERNABSCHLUSS() {
			return kONZERNABSCHLUSS != null;
		}

		public void setKONZERNABSCHLUSS(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ32_E_Typ value) {
			kONZERNABSCHLUSS = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ32_E_Typ KONZERNABSCHLUSS {
			get {
				if (kONZERNABSCHLUSS == null)
					throw new com.objsys.xbinder.runtime.XBException("field kONZERNABSCHLUSS not set");
				return kONZERNABSCHLUSS;
			}

			set {
				kONZERNABSCHLUSS = value;
			}
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ33_E_Typ getKAB_STICHTAG() {
			if (kAB_STICHTAG == null)
				throw new com.objsys.xbinder.runtime.XBException("field kAB_STICHTAG not set");
			return kAB_STICHTAG;
		}

		public bool isSetKAB_STICHTAG() {
			return kAB_STICHTAG != null;
		}

		public void setKAB_STICHTAG(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ33_E_Typ value) {
			kAB_STICHTAG = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ33_E_Typ KAB_STICHTAG {
			get {
				if (kAB_STICHTAG == null)
					throw new com.objsys.xbinder.runtime.XBException("field kAB_STICHTAG not set");
				return kAB_STICHTAG;
			}

			set {
				kAB_STICHTAG = value;
			}
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ40_E_Typ getVERTRETUNGSBEFUGNIS() {
			if (vERTRETUNGSBEFUGNIS == null)
				throw new com.objsys.xbinder.runtime.XBException("field vERTRETUNGSBEFUGNIS not set");
			return vERTRETUNGSBEFUGNIS;
		}

		public bool isSetVERTRETUNGSBEFUGNIS() {
			return vERTRETUNGSBEFUGNIS != null;
		}

		public void setVERTRETUNGSBEFUGNIS(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ40_E_Typ value) {
			vERTRETUNGSBEFUGNIS = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ40_E_Typ VERTRETUNGSBEFUGNIS {
			get {
				if (vERTRETUNGSBEFUGNIS == null)
					throw new com.objsys.xbinder.runtime.XBException("field vERTRETUNGSBEFUGNIS not set");
				return vERTRETUNGSBEFUGNIS;
			}

			set {
				vERTRETUNGSBEFUGNIS = value;
			}
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ41_E_Typ getART_DER_BEKANNTMACHUNG() {
			if (aRT_DER_BEKANNTMACHUNG == null)
				throw new com.objsys.xbinder.runtime.XBException("field aRT_DER_BEKANNTMACHUNG not set");
			return aRT_DER_BEKANNTMACHUNG;
		}

		public bool isSetART_DER_BEKANNTMACHUNG() {
			return aRT_DER_BEKANNTMACHUNG != null;
		}

		public void setART_DER_BEKANNTMACHUNG(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ41_E_Typ value) {
			aRT_DER_BEKANNTMACHUNG = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ41_E_Typ ART_DER_BEKANNTMACHUNG {
			get {
				if (aRT_DER_BEKANNTMACHUNG == null)
					throw new com.objsys.xbinder.runtime.XBException("field aRT_DER_BEKANNTMACHUNG not set");
				return aRT_DER_BEKANNTMACHUNG;
			}

			set {
				aRT_DER_BEKANNTMACHUNG = value;
			}
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ43_E_Typ getSONSTIGE_BESTIMMUNGEN() {
			if (sONSTIGE_BESTIMMUNGEN == null)
				throw new com.objsys.xbinder.runtime.XBException("field sONSTIGE_BESTIMMUNGEN not set");
			return sONSTIGE_BESTIMMUNGEN;
		}

		public bool isSetSONSTIGE_BESTIMMUNGEN() {
			return sONSTIGE_BESTIMMUNGEN != null;
		}

		public void setSONSTIGE_BESTIMMUNGEN(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ43_E_Typ value) {
			sONSTIGE_BESTIMMUNGEN = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ43_E_Typ SONSTIGE_BESTIMMUNGEN {
			get {
				if (sONSTIGE_BESTIMMUNGEN == null)
					throw new com.objsys.xbinder.runtime.XBException("field sONSTIGE_BESTIMMUNGEN not set");
				return sONSTIGE_BESTIMMUNGEN;
			}

			set {
				sONSTIGE_BESTIMMUNGEN = value;
			}
		}

		/// <summary>
		/// Creates an empty list on first use instead of throwing, so this call alone makes
		/// isSetRECHTSTATSACHE return true; entries are added or removed through the returned list.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
			if (rECHTSTATSACHE == null)
				rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ>();
			return rECHTSTATSACHE;
		}

		/// <summary>
		/// False only before any get, after unsetRECHTSTATSACHE, or on a new object that has not
		/// been decoded; decodeContent always assigns a list, even one with zero entries.
		/// </summary>
		public bool isSetRECHTSTATSACHE() {
			return rECHTSTATSACHE != null;
		}

		/// <summary>
		/// Drops the list reference so the next get starts a new empty list; existing references
		/// held by callers still point at the old list.
		/// </summary>
		public void unsetRECHTSTATSACHE() {
			rECHTSTATSACHE = null;
		}

		/// <summary>
		/// No setter exists, so the only way to change the content is to modify the returned list
		/// in place or call unsetRECHTSTATSACHE.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ> RECHTSTATSACHE {
			get {
				if (rECHTSTATSACHE == null)
					rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ>();
				return rECHTSTATSACHE;
			}
		}

		/// <summary>
		/// Nothing is checked because the type declares no attributes; decode calls it with null
		/// flags.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {

		}

		/// <summary>
		/// Returning false for every name means every attribute that decode passes in is ignored;
		/// override to accept attributes.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
			return false;
		}

		/// <summary>
		/// Writes no attributes; encode calls it between xsi:type and the content or xsi:nil.
		/// </summary>
		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
		}

		/// <summary>
		/// Reads the child elements in particleInfo order, with each single element optional, then
		/// gathers any run of RECHTSTATSACHE elements. Returns true when an element is still
		/// pending after all particles were tried, which can only reach the caller when
		/// decodeAllContent is false; with true, a pending element raises
		/// XBUnexpectedElementException.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
			try {
				bool elementAvailable;
				// A self-closing start tag has no children and no end tag, so no search for a
				// child element is made and all particle checks are skipped.
				if (elementEmpty) {
					elementAvailable = false;
				} else {
					// Moves to the first child start element, returning false when the parent ends
					// without one.
					elementAvailable = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}
				if (elementAvailable) {
					string elementLocalName = null;
					string elementNamespace = null;
					elementLocalName = reader.LocalName;
					elementNamespace = reader.NamespaceURI;
					// When the name does not match, this step is skipped and the same element is
					// tried against the next index; for example, if the first child is ORGFORM,
					// indices 0 to 4 fail and index 5 consumes it.
					if (elementAvailable && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], elementNamespace, elementLocalName)) {
						// FI_DKZ02_E_Typ is created directly, so any xsi:type on this element does
						// not select a subtype here.
						fIRMENNAME = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ02_E_Typ();
						// Schema location attributes on the child are handed to the context before
						// the child reads its own content.
						xbContext.decodeSchemaLocationAttrs(reader);
						// Decoded as not nilled and without a default, using the shared context.
						fIRMENNAME.decode(reader, xbContext, false, false);
						// After the child has consumed its element, advances to the next sibling
						// start element; false means the parent's end was reached.
						elementAvailable = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						// Name and namespace are refreshed only when an element exists; otherwise
						// every later check short-circuits on elementAvailable.
						if (elementAvailable) {
							elementLocalName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					if (elementAvailable && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], elementNamespace, elementLocalName)) {
						// readXsiType takes the xsi:type attribute of the current element and
						// createObject picks the concrete class from it, so a derived address type
						// decodes into its own class.
						fIRMENADRESSE = Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ03_E_Typ.createObject(com.objsys.xbinder.runtime.XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						fIRMENADRESSE.decode(reader, xbContext, false, false);
						elementAvailable = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (elementAvailable) {
							elementLocalName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					if (elementAvailable && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], elementNamespace, elementLocalName)) {
						// Same polymorphic construction as FIRMENADRESSE, driven by the element's
						// xsi:type.
						uNTERNEHMENSDAUER = Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ04_E_Typ.createObject(com.objsys.xbinder.runtime.XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						uNTERNEHMENSDAUER.decode(reader, xbContext, false, false);
						elementAvailable = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (elementAvailable) {
							elementLocalName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					if (elementAvailable && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], elementNamespace, elementLocalName)) {
						// Created with its constructor; no xsi:type lookup for this child.
						gESCHAEFTSZWEIG = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ05_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						gESCHAEFTSZWEIG.decode(reader, xbContext, false, false);
						elementAvailable = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (elementAvailable) {
							elementLocalName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					if (elementAvailable && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4], elementNamespace, elementLocalName)) {
						// createObject again selects the concrete class from xsi:type.
						fIRMENSITZ = Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ06_E_Typ.createObject(com.objsys.xbinder.runtime.XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						fIRMENSITZ.decode(reader, xbContext, false, false);
						elementAvailable = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (elementAvailable) {
							elementLocalName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					if (elementAvailable && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[5], elementNamespace, elementLocalName)) {
						oRGFORM = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ14_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						oRGFORM.decode(reader, xbContext, false, false);
						elementAvailable = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (elementAvailable) {
							elementLocalName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					if (elementAvailable && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[6], elementNamespace, elementLocalName)) {
						// Polymorphic construction from xsi:type, paired with the declared type
						// used by encodeContent.
						kAPITAL = Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ20_E_Typ.createObject(com.objsys.xbinder.runtime.XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						kAPITAL.decode(reader, xbContext, false, false);
						elementAvailable = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (elementAvailable) {
							elementLocalName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					if (elementAvailable && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[7], elementNamespace, elementLocalName)) {
						aKTIENART = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ21_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						aKTIENART.decode(reader, xbContext, false, false);
						elementAvailable = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (elementAvailable) {
							elementLocalName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					if (elementAvailable && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[8], elementNamespace, elementLocalName)) {
						bOERSENOTIERT = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ22_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						bOERSENOTIERT.decode(reader, xbContext, false, false);
						elementAvailable = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (elementAvailable) {
							elementLocalName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					if (elementAvailable && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[9], elementNamespace, elementLocalName)) {
						iNTERNETSEITE = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ25_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						iNTERNETSEITE.decode(reader, xbContext, false, false);
						elementAvailable = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (elementAvailable) {
							elementLocalName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					if (elementAvailable && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[10], elementNamespace, elementLocalName)) {
						jAHRESABSCHLUSS = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ30_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						jAHRESABSCHLUSS.decode(reader, xbContext, false, false);
						elementAvailable = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (elementAvailable) {
							elementLocalName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					// Each of these checks runs at most once, so a second occurrence of the same
					// element is not consumed here and is later reported as unexpected when all
					// content must be read.
					if (elementAvailable && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[11], elementNamespace, elementLocalName)) {
						jAB_STICHTAG = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ31_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						jAB_STICHTAG.decode(reader, xbContext, false, false);
						elementAvailable = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (elementAvailable) {
							elementLocalName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					if (elementAvailable && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[12], elementNamespace, elementLocalName)) {
						kONZERNABSCHLUSS = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ32_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kONZERNABSCHLUSS.decode(reader, xbContext, false, false);
						elementAvailable = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (elementAvailable) {
							elementLocalName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					if (elementAvailable && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[13], elementNamespace, elementLocalName)) {
						kAB_STICHTAG = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ33_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kAB_STICHTAG.decode(reader, xbContext, false, false);
						elementAvailable = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (elementAvailable) {
							elementLocalName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					if (elementAvailable && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[14], elementNamespace, elementLocalName)) {
						vERTRETUNGSBEFUGNIS = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ40_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						vERTRETUNGSBEFUGNIS.decode(reader, xbContext, false, false);
						elementAvailable = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (elementAvailable) {
							elementLocalName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					if (elementAvailable && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[15], elementNamespace, elementLocalName)) {
						aRT_DER_BEKANNTMACHUNG = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ41_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						aRT_DER_BEKANNTMACHUNG.decode(reader, xbContext, false, false);
						elementAvailable = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (elementAvailable) {
							elementLocalName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					if (elementAvailable && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[16], elementNamespace, elementLocalName)) {
						sONSTIGE_BESTIMMUNGEN = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ43_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						sONSTIGE_BESTIMMUNGEN.decode(reader, xbContext, false, false);
						elementAvailable = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (elementAvailable) {
							elementLocalName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					int arrayCountrECHTSTATSACHE = 0;
					// A new list replaces any earlier one, so entries from a previous decode are
					// discarded and the list exists even when no RECHTSTATSACHE element follows.
					rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ>();
					if (elementAvailable) {
						// Consumes consecutive RECHTSTATSACHE elements; for example, three of them
						// followed by the parent's end tag give a list of three and leave
						// elementAvailable false.
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[17], elementNamespace, elementLocalName)) {
							// Each entry is built with its constructor, so no xsi:type lookup is
							// done for list items.
							Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ rECHTSTATSACHEElm = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							rECHTSTATSACHEElm.decode(reader, xbContext, false, false);
							rECHTSTATSACHE.Add(rECHTSTATSACHEElm);
							arrayCountrECHTSTATSACHE++;
							elementAvailable = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							// Leaving the loop here keeps the stale name of the last entry from
							// being matched again.
							if (!elementAvailable) {
								break;
							}
							elementLocalName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					} // end for unbounded check ...
					// Any element left after the last particle is out of order, repeated or
					// unknown; for example, FIRMENNAME after KAPITAL arrives here because index 0
					// was already passed.
					if (decodeAllContent && elementAvailable) {
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				// True only when decodeAllContent was false and an unconsumed element remains for
				// the caller.
				return elementAvailable;
			} catch (System.Xml.XmlException ex) {
				throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
			}
		}

		/// <summary>
		/// Writes every non-null field as its own element in particleInfo order, so the output is
		/// read back by decodeContent into the same fields.
		/// </summary>
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
			// Start element, child content, end element: the child writes its own namespaces and
			// content between the tags.
			if (fIRMENNAME != null) {
				encoder.encodeStartElement("FIRMENNAME", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
				fIRMENNAME.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (fIRMENADRESSE != null) {
				encoder.encodeStartElement("FIRMENADRESSE", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
				// Passing DKZ03_E_Typ.XSD_TYPE as the declared type gives the child what it needs
				// to decide whether an xsi:type is required for a subtype.
				fIRMENADRESSE.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ03_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
			if (uNTERNEHMENSDAUER != null) {
				encoder.encodeStartElement("UNTERNEHMENSDAUER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
				uNTERNEHMENSDAUER.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ04_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
			if (gESCHAEFTSZWEIG != null) {
				encoder.encodeStartElement("GESCHAEFTSZWEIG", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
				// A null declared type is passed for children built with constructors on decode.
				gESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (fIRMENSITZ != null) {
				encoder.encodeStartElement("FIRMENSITZ", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
				fIRMENSITZ.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ06_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
			if (oRGFORM != null) {
				encoder.encodeStartElement("ORGFORM", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
				oRGFORM.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (kAPITAL != null) {
				encoder.encodeStartElement("KAPITAL", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
				// The declared type pairs with the createObject call used when decoding KAPITAL.
				kAPITAL.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ20_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
			if (aKTIENART != null) {
				encoder.encodeStartElement("AKTIENART", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
				aKTIENART.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (bOERSENOTIERT != null) {
				encoder.encodeStartElement("BOERSENOTIERT", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
				bOERSENOTIERT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (iNTERNETSEITE != null) {
				encoder.encodeStartElement("INTERNETSEITE", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
				iNTERNETSEITE.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (jAHRESABSCHLUSS != null) {
				encoder.encodeStartElement("JAHRESABSCHLUSS", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
				jAHRESABSCHLUSS.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (jAB_STICHTAG != null) {
				encoder.encodeStartElement("JAB_STICHTAG", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
				jAB_STICHTAG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (kONZERNABSCHLUSS != null) {
				encoder.encodeStartElement("KONZERNABSCHLUSS", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
				kONZERNABSCHLUSS.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (kAB_STICHTAG != null) {
				encoder.encodeStartElement("KAB_STICHTAG", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
				kAB_STICHTAG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (vERTRETUNGSBEFUGNIS != null) {
				encoder.encodeStartElement("VERTRETUNGSBEFUGNIS", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
				vERTRETUNGSBEFUGNIS.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (aRT_DER_BEKANNTMACHUNG != null) {
				encoder.encodeStartElement("ART_DER_BEKANNTMACHUNG", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
				aRT_DER_BEKANNTMACHUNG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (sONSTIGE_BESTIMMUNGEN != null) {
				encoder.encodeStartElement("SONSTIGE_BESTIMMUNGEN", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
				sONSTIGE_BESTIMMUNGEN.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			// A null list and an empty list both write nothing; otherwise each entry becomes one
			// RECHTSTATSACHE element in list order.
			if (rECHTSTATSACHE != null) {
				foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ rECHTSTATSACHEVal in rECHTSTATSACHE) {
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					rECHTSTATSACHEVal.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Entry point for reading this type while the reader is on its start tag: namespaces
		/// first, then the empty-tag check, then attributes, then either the nil check or the
		/// content.
		/// </summary>
		public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
			base.decodeNamespaces(reader);
			// Must run before the attribute loop moves the reader off the element itself, since
			// the answer is taken from the start tag.
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			// Visits every attribute on the start tag; the loop ends when MoveToNextAttribute
			// returns false.
			for (bool attrFound = reader.MoveToFirstAttribute(); attrFound; attrFound = reader.MoveToNextAttribute()) {
				string attrValue = reader.Value;
				string attrNamespace = reader.NamespaceURI;
				string attrLocalName = reader.LocalName;
				string attrPrefix = reader.Prefix;
				// Attributes in the schema-instance and xmlns namespaces are skipped, since those
				// are handled elsewhere; all other attributes go to decodeAttr, which ignores them
				// here.
				if (attrNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNamespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0) { // filter out commomn xml namespace attributes
					decodeAttr(attrLocalName, attrNamespace, attrPrefix, attrValue, null, xbContext);
				}
			}
			// Null flags are passed because this type tracks no attribute presence.
			validateAttrs(null);
			// A nilled element must have no content; assertEmptyElement checks it and no field is
			// touched.
			if (isNilled) { // Model class info is assumed to be already consumed in caller
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			} else {
				// True here makes any leftover child element raise XBUnexpectedElementException
				// instead of being returned to the caller.
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// Writes namespaces, an optional xsi:type, the attributes, and then either xsi:nil or the
		/// child elements, while the caller writes the surrounding start and end tags.
		/// </summary>
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
			base.encodeNamespaces(encoder);
			// xsi:type is added only when a declared type is given and differs from XSD_TYPE; a
			// null declared type never adds one.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) { // model class info is expected to be already encoded
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// With ignoreContent, xsi:nil="true" is written and no child elements are written,
			// even if fields are set.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		}
		/// <summary>
		/// Leaves every field null and the list unset, so all getters except the list getter throw
		/// until values are set or decoded.
		/// </summary>
		public FIRMA_Typ() {
		}
	}
}
