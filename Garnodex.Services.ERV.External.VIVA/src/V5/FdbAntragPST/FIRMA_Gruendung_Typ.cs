/*
 * Binds one XML complex type to fourteen single-valued child elements and one repeated child list,
 * using the xbinder runtime. decode reads the start tag's namespaces and attributes, then
 * decodeContent walks the child elements as a fixed sequence, matching each one against the
 * qualified names in particleInfo by index and filling the matching field. encode writes the same
 * sequence back through encodeContent, and writes optional elements only when their field is
 * non-null. The fields are shared by the accessors and by both paths: null means absent, and for
 * required fields null makes the getters and encodeContent throw. decode must set elementEmpty
 * before decodeContent runs.
 */
using System.Xml;
using System.Xml.Schema;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST
{
	using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;

  /// <summary>
  /// Holds the child elements of the complex type. decodeContent and encodeContent require
  /// FIRMENNAME, FIRMENADRESSE, FIRMENSITZ and STIFTUNGSZWECK. The other ten single elements are
  /// optional, and RECHTSTATSACHE may repeat zero or more times.
  /// </summary>
  public class FIRMA_Gruendung_Typ : XBComplexType
	{
		/// <summary>
		/// Set by decode from XMLStreamHelper.checkEmptyElement before the reader moves on to the
		/// attributes. decodeContent reads it to decide whether to look for child elements at all,
		/// so it only has meaning during a decode call.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// Each single-valued child is held as a reference, and null means the element is absent.
		/// The getters and encodeContent treat null in a required field as an error, but the
		/// setters accept null without any check.
		/// </summary>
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
		protected FI_DKZ40_E_Typ vERTRETUNGSBEFUGNIS;
		protected FI_DKZ41_E_Typ aRT_DER_BEKANNTMACHUNG;
		protected FI_DKZ43_E_Typ sONSTIGE_BESTIMMUNGEN;
		protected FI_DKZ44_E_Typ sTIFTUNGSZWECK;
		/// <summary>
		/// Repeated child list. A null list and an empty list encode the same way, but
		/// isSetRECHTSTATSACHE tells them apart. decodeContent always replaces it with a fresh
		/// list, even when no matching element follows.
		/// </summary>
		protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

		/// <summary>
		/// Qualified schema type name of this class. encode compares it with the declared type of
		/// the enclosing element and writes xsi:type only when the two differ.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "FIRMA_Gruendung_Typ");

		/// <summary>
		/// Required field: throws XBException rather than returning null. Callers that handle
		/// partly filled objects should check isSetFIRMENNAME first.
		/// </summary>
		public FI_DKZ02_E_Typ
		getFIRMENNAME()
		{
			if (fIRMENNAME == null) {
				throw new XBException("field fIRMENNAME not set");
			}
			return fIRMENNAME;
		}
		
		/// <summary>
		/// Reports presence only. It never throws, so use it to guard the getter and the property.
		/// </summary>
		public bool
		isSetFIRMENNAME() {
			return (fIRMENNAME != null);
		}

		/// <summary>
		/// Stores the reference as given. Passing null clears the field, after which the getter,
		/// the property and encodeContent throw for this required element.
		/// </summary>
		public void
		setFIRMENNAME(FI_DKZ02_E_Typ value)
		{
			fIRMENNAME = value;
		}
		/// <summary>
		/// Property form of the same field with the same rules: get throws when the field is null
		/// and set stores the value without checks. It can be used interchangeably with
		/// getFIRMENNAME and setFIRMENNAME.
		/// </summary>
		public FI_DKZ02_E_Typ FIRMENNAME
		{
			get {
				if (fIRMENNAME == null) {
					throw new XBException("field fIRMENNAME not set");
				}
				return fIRMENNAME;
			}
			
			set {
				fIRMENNAME = value;
			}
		}
		/// <summary>
		/// Required. decodeContent creates the value through DKZ03_E_Typ.createObject using the
		/// element's xsi:type, so the returned object may be a derived type of DKZ03_E_Typ.
		/// </summary>
		public DKZ03_E_Typ
		getFIRMENADRESSE()
		{
			if (fIRMENADRESSE == null) {
				throw new XBException("field fIRMENADRESSE not set");
			}
			return fIRMENADRESSE;
		}
		
		public bool
		isSetFIRMENADRESSE() {
			return (fIRMENADRESSE != null);
		}

		public void
		setFIRMENADRESSE(DKZ03_E_Typ value)
		{
			fIRMENADRESSE = value;
		}
		public DKZ03_E_Typ FIRMENADRESSE
		{
			get {
				if (fIRMENADRESSE == null) {
					throw new XBException("field fIRMENADRESSE not set");
				}
				return fIRMENADRESSE;
			}
			
			set {
				fIRMENADRESSE = value;
			}
		}
		/// <summary>
		/// Optional in both decodeContent and encodeContent, so after decoding input that lacks
		/// this element the getter throws. Like FIRMENADRESSE, it may hold a type chosen from
		/// xsi:type.
		/// </summary>
		public DKZ04_E_Typ
		getUNTERNEHMENSDAUER()
		{
			if (uNTERNEHMENSDAUER == null) {
				throw new XBException("field uNTERNEHMENSDAUER not set");
			}
			return uNTERNEHMENSDAUER;
		}
		
		public bool
		isSetUNTERNEHMENSDAUER() {
			return (uNTERNEHMENSDAUER != null);
		}

		public void
		setUNTERNEHMENSDAUER(DKZ04_E_Typ value)
		{
			uNTERNEHMENSDAUER = value;
		}
		public DKZ04_E_Typ UNTERNEHMENSDAUER
		{
			get {
				if (uNTERNEHMENSDAUER == null) {
					throw new XBException("field uNTERNEHMENSDAUER not set");
				}
				return uNTERNEHMENSDAUER;
			}
			
			set {
				uNTERNEHMENSDAUER = value;
			}
		}
		/// <summary>
		/// Optional. A null value just leaves the element out on encode, but this getter still
		/// throws while the field is null.
		/// </summary>
		public FI_DKZ05_E_Typ
		getGESCHAEFTSZWEIG()
		{
			if (gESCHAEFTSZWEIG == null) {
				throw new XBException("field gESCHAEFTSZWEIG not set");
			}
			return gESCHAEFTSZWEIG;
		}
		
		public bool
		isSetGESCHAEFTSZWEIG() {
			return (gESCHAEFTSZWEIG != null);
		}

		public void
		setGESCHAEFTSZWEIG(FI_DKZ05_E_Typ value)
		{
			gESCHAEFTSZWEIG = value;
		}
		public FI_DKZ05_E_Typ GESCHAEFTSZWEIG
		{
			get {
				if (gESCHAEFTSZWEIG == null) {
					throw new XBException("field gESCHAEFTSZWEIG not set");
				}
				return gESCHAEFTSZWEIG;
			}
			
			set {
				gESCHAEFTSZWEIG = value;
			}
		}
		/// <summary>
		/// Required, and the third element decodeContent demands, after FIRMENNAME and
		/// FIRMENADRESSE. Its value may be a subtype of DKZ06_E_Typ selected by xsi:type.
		/// </summary>
		public DKZ06_E_Typ
		getFIRMENSITZ()
		{
			if (fIRMENSITZ == null) {
				throw new XBException("field fIRMENSITZ not set");
			}
			return fIRMENSITZ;
		}
		
		public bool
		isSetFIRMENSITZ() {
			return (fIRMENSITZ != null);
		}

		public void
		setFIRMENSITZ(DKZ06_E_Typ value)
		{
			fIRMENSITZ = value;
		}
		public DKZ06_E_Typ FIRMENSITZ
		{
			get {
				if (fIRMENSITZ == null) {
					throw new XBException("field fIRMENSITZ not set");
				}
				return fIRMENSITZ;
			}
			
			set {
				fIRMENSITZ = value;
			}
		}
		/// <summary>
		/// Optional. It is the first of the run of optional elements that decodeContent probes in
		/// order after FIRMENSITZ.
		/// </summary>
		public FI_DKZ25_E_Typ
		getINTERNETSEITE()
		{
			if (iNTERNETSEITE == null) {
				throw new XBException("field iNTERNETSEITE not set");
			}
			return iNTERNETSEITE;
		}
		
		public bool
		isSetINTERNETSEITE() {
			return (iNTERNETSEITE != null);
		}

		public void
		setINTERNETSEITE(FI_DKZ25_E_Typ value)
		{
			iNTERNETSEITE = value;
		}
		public FI_DKZ25_E_Typ INTERNETSEITE
		{
			get {
				if (iNTERNETSEITE == null) {
					throw new XBException("field iNTERNETSEITE not set");
				}
				return iNTERNETSEITE;
			}
			
			set {
				iNTERNETSEITE = value;
			}
		}
		/// <summary>
		/// Optional. It is decoded and encoded on its own; nothing in this class makes its presence
		/// depend on JAB_STICHTAG or the reverse.
		/// </summary>
		public FI_DKZ30_E_Typ
		getJAHRESABSCHLUSS()
		{
			if (jAHRESABSCHLUSS == null) {
				throw new XBException("field jAHRESABSCHLUSS not set");
			}
			return jAHRESABSCHLUSS;
		}
		
		public bool
		isSetJAHRESABSCHLUSS() {
			return (jAHRESABSCHLUSS != null);
		}

		public void
		setJAHRESABSCHLUSS(FI_DKZ30_E_Typ value)
		{
			jAHRESABSCHLUSS = value;
		}
		public FI_DKZ30_E_Typ JAHRESABSCHLUSS
		{
			get {
				if (jAHRESABSCHLUSS == null) {
					throw new XBException("field jAHRESABSCHLUSS not set");
				}
				return jAHRESABSCHLUSS;
			}
			
			set {
				jAHRESABSCHLUSS = value;
			}
		}
		public FI_DKZ31_E_Typ
		getJAB_STICHTAG()
		{
			if (jAB_STICHTAG == null) {
				throw new XBException("field jAB_STICHTAG not set");
			}
			return jAB_STICHTAG;
		}
		
		public bool
		isSetJAB_STICHTAG() {
			return (jAB_STICHTAG != null);
		}

		public void
		setJAB_STICHTAG(FI_DKZ31_E_Typ value)
		{
			jAB_STICHTAG = value;
		}
		public FI_DKZ31_E_Typ JAB_STICHTAG
		{
			get {
				if (jAB_STICHTAG == null) {
					throw new XBException("field jAB_STICHTAG not set");
				}
				return jAB_STICHTAG;
			}
			
			set {
				jAB_STICHTAG = value;
			}
		}
		/// <summary>
		/// Optional. As with JAHRESABSCHLUSS, its presence is checked independently of the element
		/// that follows it.
		/// </summary>
		public FI_DKZ32_E_Typ
		getKONZERNABSCHLUSS()
		{
			if (kONZERNABSCHLUSS == null) {
				throw new XBException("field kONZERNABSCHLUSS not set");
			}
			return kONZERNABSCHLUSS;
		}
		
		public bool
		isSetKONZERNABSCHLUSS() {
			return (kONZERNABSCHLUSS != null);
		}

		public void
		setKONZERNABSCHLUSS(FI_DKZ32_E_Typ value)
		{
			kONZERNABSCHLUSS = value;
		}
		public FI_DKZ32_E_Typ KONZERNABSCHLUSS
		{
			get {
				if (kONZERNABSCHLUSS == null) {
					throw new XBException("field kONZERNABSCHLUSS not set");
				}
				return kONZERNABSCHLUSS;
			}
			
			set {
				kONZERNABSCHLUSS = value;
			}
		}
		public FI_DKZ33_E_Typ
		getKAB_STICHTAG()
		{
			if (kAB_STICHTAG == null) {
				throw new XBException("field kAB_STICHTAG not set");
			}
			return kAB_STICHTAG;
		}
		
		public bool
		isSetKAB_STICHTAG() {
			return (kAB_STICHTAG != null);
		}

		public void
		setKAB_STICHTAG(FI_DKZ33_E_Typ value)
		{
			kAB_STICHTAG = value;
		}
		public FI_DKZ33_E_Typ KAB_STICHTAG
		{
			get {
				if (kAB_STICHTAG == null) {
					throw new XBException("field kAB_STICHTAG not set");
				}
				return kAB_STICHTAG;
			}
			
			set {
				kAB_STICHTAG = value;
			}
		}
		/// <summary>
		/// Optional. When decoded through decode, an optional element that appears outside its
		/// schema position is not matched here and ends up rejected as unexpected.
		/// </summary>
		public FI_DKZ40_E_Typ
		getVERTRETUNGSBEFUGNIS()
		{
			if (vERTRETUNGSBEFUGNIS == null) {
				throw new XBException("field vERTRETUNGSBEFUGNIS not set");
			}
			return vERTRETUNGSBEFUGNIS;
		}
		
		public bool
		isSetVERTRETUNGSBEFUGNIS() {
			return (vERTRETUNGSBEFUGNIS != null);
		}

		public void
		setVERTRETUNGSBEFUGNIS(FI_DKZ40_E_Typ value)
		{
			vERTRETUNGSBEFUGNIS = value;
		}
		public FI_DKZ40_E_Typ VERTRETUNGSBEFUGNIS
		{
			get {
				if (vERTRETUNGSBEFUGNIS == null) {
					throw new XBException("field vERTRETUNGSBEFUGNIS not set");
				}
				return vERTRETUNGSBEFUGNIS;
			}
			
			set {
				vERTRETUNGSBEFUGNIS = value;
			}
		}
		public FI_DKZ41_E_Typ
		getART_DER_BEKANNTMACHUNG()
		{
			if (aRT_DER_BEKANNTMACHUNG == null) {
				throw new XBException("field aRT_DER_BEKANNTMACHUNG not set");
			}
			return aRT_DER_BEKANNTMACHUNG;
		}
		
		public bool
		isSetART_DER_BEKANNTMACHUNG() {
			return (aRT_DER_BEKANNTMACHUNG != null);
		}

		public void
		setART_DER_BEKANNTMACHUNG(FI_DKZ41_E_Typ value)
		{
			aRT_DER_BEKANNTMACHUNG = value;
		}
		public FI_DKZ41_E_Typ ART_DER_BEKANNTMACHUNG
		{
			get {
				if (aRT_DER_BEKANNTMACHUNG == null) {
					throw new XBException("field aRT_DER_BEKANNTMACHUNG not set");
				}
				return aRT_DER_BEKANNTMACHUNG;
			}
			
			set {
				aRT_DER_BEKANNTMACHUNG = value;
			}
		}
		public FI_DKZ43_E_Typ
		getSONSTIGE_BESTIMMUNGEN()
		{
			if (sONSTIGE_BESTIMMUNGEN == null) {
				throw new XBException("field sONSTIGE_BESTIMMUNGEN not set");
			}
			return sONSTIGE_BESTIMMUNGEN;
		}
		
		public bool
		isSetSONSTIGE_BESTIMMUNGEN() {
			return (sONSTIGE_BESTIMMUNGEN != null);
		}

		public void
		setSONSTIGE_BESTIMMUNGEN(FI_DKZ43_E_Typ value)
		{
			sONSTIGE_BESTIMMUNGEN = value;
		}
		public FI_DKZ43_E_Typ SONSTIGE_BESTIMMUNGEN
		{
			get {
				if (sONSTIGE_BESTIMMUNGEN == null) {
					throw new XBException("field sONSTIGE_BESTIMMUNGEN not set");
				}
				return sONSTIGE_BESTIMMUNGEN;
			}
			
			set {
				sONSTIGE_BESTIMMUNGEN = value;
			}
		}
		/// <summary>
		/// Required, and the last single element. decodeContent throws when it is missing, and this
		/// check also catches any optional element that appeared out of order before it.
		/// </summary>
		public FI_DKZ44_E_Typ
		getSTIFTUNGSZWECK()
		{
			if (sTIFTUNGSZWECK == null) {
				throw new XBException("field sTIFTUNGSZWECK not set");
			}
			return sTIFTUNGSZWECK;
		}
		
		public bool
		isSetSTIFTUNGSZWECK() {
			return (sTIFTUNGSZWECK != null);
		}

		public void
		setSTIFTUNGSZWECK(FI_DKZ44_E_Typ value)
		{
			sTIFTUNGSZWECK = value;
		}
		public FI_DKZ44_E_Typ STIFTUNGSZWECK
		{
			get {
				if (sTIFTUNGSZWECK == null) {
					throw new XBException("field sTIFTUNGSZWECK not set");
				}
				return sTIFTUNGSZWECK;
			}
			
			set {
				sTIFTUNGSZWECK = value;
			}
		}

		/// <summary>
		/// Creates an empty list on first use, so just calling this getter makes
		/// isSetRECHTSTATSACHE return true. There is no setter; add items by changing the returned
		/// list.
		/// </summary>
		public IList<RECHTSTATSACHE_Gruendung_Typ>
		getRECHTSTATSACHE()
		{
			if (rECHTSTATSACHE == null) {
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
			}
			return rECHTSTATSACHE;
		}

		/// <summary>
		/// Returns true once the list exists, even when it holds no items.
		/// </summary>
		public bool
		isSetRECHTSTATSACHE()
		{
			return (rECHTSTATSACHE != null);
		}

		/// <summary>
		/// Drops the list. encodeContent then writes no RECHTSTATSACHE elements, which is the same
		/// output as an empty list.
		/// </summary>
		public void
		unsetRECHTSTATSACHE()
		{
			rECHTSTATSACHE = null;
		}

		/// <summary>
		/// Read-only property that creates the list on first use, just as getRECHTSTATSACHE does.
		/// </summary>
		public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
		{
			get {
				if (rECHTSTATSACHE == null) {
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
				}
				return rECHTSTATSACHE;
			}
		}

		/// <summary>
		/// Expected child element names in schema order. decodeContent refers to them by index,
		/// from 0 for FIRMENNAME to 14 for RECHTSTATSACHE. Reordering or inserting entries would
		/// make it match elements to the wrong fields.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "FIRMENNAME"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "FIRMENADRESSE"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "UNTERNEHMENSDAUER"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "GESCHAEFTSZWEIG"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "FIRMENSITZ"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "INTERNETSEITE"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "JAHRESABSCHLUSS"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "JAB_STICHTAG"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "KONZERNABSCHLUSS"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "KAB_STICHTAG"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "VERTRETUNGSBEFUGNIS"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "ART_DER_BEKANNTMACHUNG"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "SONSTIGE_BESTIMMUNGEN"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "STIFTUNGSZWECK"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "RECHTSTATSACHE"),
		};

		/// <summary>
		/// Empty because this type declares no attributes. decode calls it with null presence flags
		/// after the attribute loop.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Returns false for every attribute. Any attribute outside the xsi and xmlns namespaces is
		/// passed here and ignored, and decode does not look at the result.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns,
		    string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return(false);
		}
		/// <summary>
		/// Writes nothing, because the type has no attributes of its own. encode still calls it
		/// between xsi:type and the content.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Reads the child elements as a strict sequence and returns whether another element
		/// remains after the last one it consumed. Each block tests the current element against one
		/// particleInfo entry; on a match it decodes into the field and advances. A block that does
		/// not match falls through if its element is optional and throws if it is required. When
		/// decodeAllContent is set, any element left over is an error; otherwise the caller gets
		/// true and handles the rest.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				// _faultFlag is true while the reader is positioned on a child element. For an
				// empty element the reader is not called and the flag starts as false.
				bool _faultFlag = elementEmpty == true ? false : XMLStreamHelper.moveToContentElement(reader);
				string _localName = null, _namespaceURI = null;

				// Having no child at all is rejected at once, because FIRMENNAME is required. An
				// empty element therefore always fails here.
				if (!_faultFlag) {
					throw new XBOccurrencesException(0);
				}
				if (_faultFlag) {
					_localName = reader.LocalName;
					_namespaceURI = reader.NamespaceURI;
				}
				// FIRMENNAME must come first. Any other element here raises
				// XBUnexpectedElementException with that element's name.
				if (_faultFlag &&
				    XBQualifiedName.namesMatch(
				      particleInfo[0], _namespaceURI, _localName)) {
					fIRMENNAME = new FI_DKZ02_E_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					// The child decodes itself. moveToContentElement then advances to the next
					// sibling, and the name pair is refreshed for the next test.
					fIRMENNAME.decode(reader, xbContext, false, false);
					_faultFlag = XMLStreamHelper.moveToContentElement(reader);
					if (_faultFlag) {
						_localName = reader.LocalName;
						_namespaceURI = reader.NamespaceURI;
					}
				} else {
					if (_faultFlag) {
						throw new XBUnexpectedElementException(_namespaceURI, _localName);
					} else {
						throw new XBOccurrencesException(0,
						  "fIRMENNAME");
					}
				}

				if (_faultFlag &&
				    XBQualifiedName.namesMatch(
				      particleInfo[1], _namespaceURI, _localName)) {
					// Created through createObject with the xsi:type read from the element, so a
					// derived address type is decoded by its own class.
					fIRMENADRESSE = DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
					xbContext.decodeSchemaLocationAttrs(reader);
					fIRMENADRESSE.decode(reader, xbContext, false, false);
					_faultFlag = XMLStreamHelper.moveToContentElement(reader);
					if (_faultFlag) {
						_localName = reader.LocalName;
						_namespaceURI = reader.NamespaceURI;
					}
				} else {
					if (_faultFlag) {
						throw new XBUnexpectedElementException(_namespaceURI, _localName);
					} else {
						throw new XBOccurrencesException(0,
						  "fIRMENADRESSE");
					}
				}

				// Optional block: when the name does not match, the current element stays in place
				// for the next test and nothing is thrown.
				if (_faultFlag &&
				    XBQualifiedName.namesMatch(
				      particleInfo[2], _namespaceURI, _localName)) {
					uNTERNEHMENSDAUER = DKZ04_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
					xbContext.decodeSchemaLocationAttrs(reader);
					uNTERNEHMENSDAUER.decode(reader, xbContext, false, false);
					_faultFlag = XMLStreamHelper.moveToContentElement(reader);
					if (_faultFlag) {
						_localName = reader.LocalName;
						_namespaceURI = reader.NamespaceURI;
					}
				}

				if (_faultFlag &&
				    XBQualifiedName.namesMatch(
				      particleInfo[3], _namespaceURI, _localName)) {
					gESCHAEFTSZWEIG = new FI_DKZ05_E_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					gESCHAEFTSZWEIG.decode(reader, xbContext, false, false);
					_faultFlag = XMLStreamHelper.moveToContentElement(reader);
					if (_faultFlag) {
						_localName = reader.LocalName;
						_namespaceURI = reader.NamespaceURI;
					}
				}

				// Example: with children FIRMENNAME, FIRMENADRESSE, FIRMENSITZ, the two optional
				// blocks above do not match FIRMENSITZ and fall through, and this required block
				// consumes it.
				if (_faultFlag &&
				    XBQualifiedName.namesMatch(
				      particleInfo[4], _namespaceURI, _localName)) {
					fIRMENSITZ = DKZ06_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
					xbContext.decodeSchemaLocationAttrs(reader);
					fIRMENSITZ.decode(reader, xbContext, false, false);
					_faultFlag = XMLStreamHelper.moveToContentElement(reader);
					if (_faultFlag) {
						_localName = reader.LocalName;
						_namespaceURI = reader.NamespaceURI;
					}
				} else {
					if (_faultFlag) {
						throw new XBUnexpectedElementException(_namespaceURI, _localName);
					} else {
						throw new XBOccurrencesException(0,
						  "fIRMENSITZ");
					}
				}

				// The optional blocks from here to SONSTIGE_BESTIMMUNGEN each consume at most one
				// element, in schema order.
				if (_faultFlag &&
				    XBQualifiedName.namesMatch(
				      particleInfo[5], _namespaceURI, _localName)) {
					iNTERNETSEITE = new FI_DKZ25_E_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					iNTERNETSEITE.decode(reader, xbContext, false, false);
					_faultFlag = XMLStreamHelper.moveToContentElement(reader);
					if (_faultFlag) {
						_localName = reader.LocalName;
						_namespaceURI = reader.NamespaceURI;
					}
				}

				if (_faultFlag &&
				    XBQualifiedName.namesMatch(
				      particleInfo[6], _namespaceURI, _localName)) {
					jAHRESABSCHLUSS = new FI_DKZ30_E_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					jAHRESABSCHLUSS.decode(reader, xbContext, false, false);
					_faultFlag = XMLStreamHelper.moveToContentElement(reader);
					if (_faultFlag) {
						_localName = reader.LocalName;
						_namespaceURI = reader.NamespaceURI;
					}
				}

				if (_faultFlag &&
				    XBQualifiedName.namesMatch(
				      particleInfo[7], _namespaceURI, _localName)) {
					jAB_STICHTAG = new FI_DKZ31_E_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					jAB_STICHTAG.decode(reader, xbContext, false, false);
					_faultFlag = XMLStreamHelper.moveToContentElement(reader);
					if (_faultFlag) {
						_localName = reader.LocalName;
						_namespaceURI = reader.NamespaceURI;
					}
				}

				if (_faultFlag &&
				    XBQualifiedName.namesMatch(
				      particleInfo[8], _namespaceURI, _localName)) {
					kONZERNABSCHLUSS = new FI_DKZ32_E_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					kONZERNABSCHLUSS.decode(reader, xbContext, false, false);
					_faultFlag = XMLStreamHelper.moveToContentElement(reader);
					if (_faultFlag) {
						_localName = reader.LocalName;
						_namespaceURI = reader.NamespaceURI;
					}
				}

				if (_faultFlag &&
				    XBQualifiedName.namesMatch(
				      particleInfo[9], _namespaceURI, _localName)) {
					kAB_STICHTAG = new FI_DKZ33_E_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					kAB_STICHTAG.decode(reader, xbContext, false, false);
					_faultFlag = XMLStreamHelper.moveToContentElement(reader);
					if (_faultFlag) {
						_localName = reader.LocalName;
						_namespaceURI = reader.NamespaceURI;
					}
				}

				if (_faultFlag &&
				    XBQualifiedName.namesMatch(
				      particleInfo[10], _namespaceURI, _localName)) {
					vERTRETUNGSBEFUGNIS = new FI_DKZ40_E_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					vERTRETUNGSBEFUGNIS.decode(reader, xbContext, false, false);
					_faultFlag = XMLStreamHelper.moveToContentElement(reader);
					if (_faultFlag) {
						_localName = reader.LocalName;
						_namespaceURI = reader.NamespaceURI;
					}
				}

				if (_faultFlag &&
				    XBQualifiedName.namesMatch(
				      particleInfo[11], _namespaceURI, _localName)) {
					aRT_DER_BEKANNTMACHUNG = new FI_DKZ41_E_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					aRT_DER_BEKANNTMACHUNG.decode(reader, xbContext, false, false);
					_faultFlag = XMLStreamHelper.moveToContentElement(reader);
					if (_faultFlag) {
						_localName = reader.LocalName;
						_namespaceURI = reader.NamespaceURI;
					}
				}

				if (_faultFlag &&
				    XBQualifiedName.namesMatch(
				      particleInfo[12], _namespaceURI, _localName)) {
					sONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					sONSTIGE_BESTIMMUNGEN.decode(reader, xbContext, false, false);
					_faultFlag = XMLStreamHelper.moveToContentElement(reader);
					if (_faultFlag) {
						_localName = reader.LocalName;
						_namespaceURI = reader.NamespaceURI;
					}
				}

				// Example: if GESCHAEFTSZWEIG appears after FIRMENSITZ, none of the optional
				// blocks match it. This block then finds a mismatched name while an element is
				// present and throws XBUnexpectedElementException for GESCHAEFTSZWEIG.
				if (_faultFlag &&
				    XBQualifiedName.namesMatch(
				      particleInfo[13], _namespaceURI, _localName)) {
					sTIFTUNGSZWECK = new FI_DKZ44_E_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					sTIFTUNGSZWECK.decode(reader, xbContext, false, false);
					_faultFlag = XMLStreamHelper.moveToContentElement(reader);
					if (_faultFlag) {
						_localName = reader.LocalName;
						_namespaceURI = reader.NamespaceURI;
					}
				} else {
					if (_faultFlag) {
						throw new XBUnexpectedElementException(_namespaceURI, _localName);
					} else {
						throw new XBOccurrencesException(0,
						  "sTIFTUNGSZWECK");
					}
				}
				int __count0 = 0;
				// The list is replaced before the loop. Decoding therefore discards any earlier
				// items, and leaves a set but empty list when no RECHTSTATSACHE follows.
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();

				if (_faultFlag) {
					// Consumes consecutive RECHTSTATSACHE elements. The loop ends at the first
					// other name, or through the break when no further element follows.
					while (XBQualifiedName.namesMatch(
					         particleInfo[14], _namespaceURI, _localName))
					{
						RECHTSTATSACHE_Gruendung_Typ _item = new RECHTSTATSACHE_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						_item.decode(reader, xbContext, false, false);
						rECHTSTATSACHE.Add(_item);
						__count0++;
						_faultFlag = XMLStreamHelper.moveToContentElement(reader);
						if (!_faultFlag) {
							break;
						}
						_localName = reader.LocalName;
						_namespaceURI = reader.NamespaceURI;
					}
				}

				// When the caller asks for all content, any element left after RECHTSTATSACHE is
				// out of place. decode always asks for this.
				if (decodeAllContent && _faultFlag) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				return _faultFlag;
			}
			catch (XmlException e) {
				throw new XBException(e.ToString(), e);
      }
		}

		/// <summary>
		/// Writes the children in the order decodeContent expects. Each required field is checked
		/// just before its own element, so a missing one throws after the earlier elements have
		/// already gone to the encoder.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (fIRMENNAME == null)  {
				throw new XBException("field fIRMENNAME not set");
			}
			encoder.encodeStartElement( "FIRMENNAME",  _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
			fIRMENNAME.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (fIRMENADRESSE == null)  {
				throw new XBException("field fIRMENADRESSE not set");
			}
			encoder.encodeStartElement( "FIRMENADRESSE",  _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
			// Passing the declared XSD_TYPE lets a derived value write xsi:type, matching the
			// createObject path used when decoding. Children with plain types pass null instead.
			fIRMENADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
			encoder.encodeEndElement();
			if (uNTERNEHMENSDAUER != null) {
				encoder.encodeStartElement( "UNTERNEHMENSDAUER",  _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
				uNTERNEHMENSDAUER.encode(encoder, xbContext, DKZ04_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
			if (gESCHAEFTSZWEIG != null) {
				encoder.encodeStartElement( "GESCHAEFTSZWEIG",  _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
				gESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (fIRMENSITZ == null)  {
				throw new XBException("field fIRMENSITZ not set");
			}
			encoder.encodeStartElement( "FIRMENSITZ",  _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
			fIRMENSITZ.encode(encoder, xbContext, DKZ06_E_Typ.XSD_TYPE, false);
			encoder.encodeEndElement();
			if (iNTERNETSEITE != null) {
				encoder.encodeStartElement( "INTERNETSEITE",  _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
				iNTERNETSEITE.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (jAHRESABSCHLUSS != null) {
				encoder.encodeStartElement( "JAHRESABSCHLUSS",  _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
				jAHRESABSCHLUSS.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (jAB_STICHTAG != null) {
				encoder.encodeStartElement( "JAB_STICHTAG",  _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
				jAB_STICHTAG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (kONZERNABSCHLUSS != null) {
				encoder.encodeStartElement( "KONZERNABSCHLUSS",  _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
				kONZERNABSCHLUSS.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (kAB_STICHTAG != null) {
				encoder.encodeStartElement( "KAB_STICHTAG",  _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
				kAB_STICHTAG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (vERTRETUNGSBEFUGNIS != null) {
				encoder.encodeStartElement( "VERTRETUNGSBEFUGNIS",  _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
				vERTRETUNGSBEFUGNIS.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (aRT_DER_BEKANNTMACHUNG != null) {
				encoder.encodeStartElement( "ART_DER_BEKANNTMACHUNG",  _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
				aRT_DER_BEKANNTMACHUNG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (sONSTIGE_BESTIMMUNGEN != null) {
				encoder.encodeStartElement( "SONSTIGE_BESTIMMUNGEN",  _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
				sONSTIGE_BESTIMMUNGEN.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (sTIFTUNGSZWECK == null)  {
				throw new XBException("field sTIFTUNGSZWECK not set");
			}
			encoder.encodeStartElement( "STIFTUNGSZWECK",  _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
			sTIFTUNGSZWECK.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			// A null list and an empty list both write nothing. Each item gets its own
			// RECHTSTATSACHE start and end element.
			if (rECHTSTATSACHE != null) {
				foreach (RECHTSTATSACHE_Gruendung_Typ _item in rECHTSTATSACHE)
				{
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
					_item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Reads one element of this type starting at its start tag. The empty check must come
		/// before the reader moves to the attributes, because once the reader sits on an attribute
		/// it no longer reports whether the element itself is empty.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool moreAttr = reader.MoveToFirstAttribute();

			while (moreAttr) {
				string _value = reader.Value;
				string _attrNamespaceURI = reader.NamespaceURI;
				string _attrLocalName = reader.LocalName;
				string _attrPrefix = reader.Prefix;
				// Namespace declarations and xsi attributes such as xsi:type or xsi:nil are
				// skipped here. Only the remaining attributes reach decodeAttr.
				if (!_attrNamespaceURI.Equals("http://www.w3.org/2001/XMLSchema-instance") &&
				  !_attrNamespaceURI.Equals("http://www.w3.org/2000/xmlns/")) {
					decodeAttr(_attrLocalName, _attrNamespaceURI,
					  _attrPrefix, _value, null, xbContext);
				}
				moreAttr = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			// A nilled element must have no content. Otherwise decodeContent runs with
			// decodeAllContent set to true, so any leftover unexpected children throw.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// Writes namespace declarations, then an xsi:type when the caller's declared type differs,
		/// then the attributes (none for this type), then either xsi:nil="true" or the children.
		/// The caller writes the surrounding start and end tags, as encodeContent does for each
		/// child.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, 
			XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			// Example: a parent that passes null or this class's own XSD_TYPE gets no xsi:type. A
			// parent that declares any other type name gets an xsi:type naming this type.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// ignoreContent stands for nil: the children are neither written nor checked, so
			// errors about missing required fields do not arise.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		}
	}
}
