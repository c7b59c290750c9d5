/*
 * Holds one XML complex type with fourteen optional single child elements and a repeated
 * RECHTSTATSACHE child, and converts it to and from XML through the runtime's reader and encoder.
 * decode reads the namespaces and attributes, records whether the element is self-closing, then
 * hands off to decodeContent, which walks the children in the fixed order of particleInfo and
 * fills the matching fields. encode may write xsi:type or xsi:nil and then calls encodeContent,
 * which writes every set field in that same order. A single field counts as set when it is
 * non-null, and its getters throw when it is not.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V1.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbAntragGmbH {
	/// <summary>
	/// Extends XBComplexType; decode and encode are the public entry points, and the protected
	/// virtual hooks below can be overridden to add attribute or content handling.
	/// </summary>
	public class FIRMA_Typ : XBComplexType
	{
		
		////////////////////////////////////////////////////////////
		// Public data access interface
		
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMA_Typ");
		
		/// <summary>
		/// Leaves every field null, so each isSet method returns false and each single-valued
		/// getter throws until a value is set or decoded.
		/// </summary>
		public FIRMA_Typ() {
		}
		
		/// <summary>
		/// Set by decode from the start tag before any content is read; decodeContent reads it to
		/// skip child parsing, so decodeContent depends on decode having set it for the current
		/// element.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// Each single-valued child follows this pattern: null means absent, the get method and the
		/// property getter throw XBException instead of returning null, isSet tests for null
		/// without throwing, and passing null to the setter or property makes the field absent
		/// again, so encodeContent then leaves it out.
		/// </summary>
		protected FI_DKZ02_E_Typ fIRMENNAME;
		public FI_DKZ02_E_Typ getFIRMENNAME() {
			if (fIRMENNAME == null)
				throw new XBException("field fIRMENNAME not set");
			return fIRMENNAME;
		}
		/// <summary>
		/// Call this before the getter when the element may be missing, for example after decoding
		/// input that omitted it; it never throws.
		/// </summary>
		public bool isSetFIRMENNAME() {
			return fIRMENNAME != null;
		}
		/// <summary>
		/// Accepts null, which is the only way to clear this field since there is no unset method
		/// for single children.
		/// </summary>
		public void setFIRMENNAME(FI_DKZ02_E_Typ value)	{
			fIRMENNAME = value;
		}
		
		/// <summary>
		/// Shares the one field with getFIRMENNAME and setFIRMENNAME and applies the same null
		/// check, so either route can be used interchangeably.
		/// </summary>
		public FI_DKZ02_E_Typ FIRMENNAME {
			get {
				if (fIRMENNAME == null)
					throw new XBException("field fIRMENNAME not set");
				return fIRMENNAME;
			}
			set {
				fIRMENNAME = value;
			}
		}
		
		/// <summary>
		/// Unlike fIRMENNAME, decodeContent builds this value by passing the element's xsi:type to
		/// DKZ03_E_Typ.createObject, and encodeContent passes DKZ03_E_Typ.XSD_TYPE when writing it.
		/// </summary>
		protected DKZ03_E_Typ fIRMENADRESSE;
		public DKZ03_E_Typ getFIRMENADRESSE() {
			if (fIRMENADRESSE == null)
				throw new XBException("field fIRMENADRESSE not set");
			return fIRMENADRESSE;
		}
		public bool isSetFIRMENADRESSE() {
			return fIRMENADRESSE != null;
		}
		public void setFIRMENADRESSE(DKZ03_E_Typ value)	{
			fIRMENADRESSE = value;
		}
		
		public DKZ03_E_Typ FIRMENADRESSE {
			get {
				if (fIRMENADRESSE == null)
					throw new XBException("field fIRMENADRESSE not set");
				return fIRMENADRESSE;
			}
			set {
				fIRMENADRESSE = value;
			}
		}
		
		/// <summary>
		/// Decoded through DKZ04_E_Typ.createObject with the element's xsi:type and encoded with
		/// DKZ04_E_Typ.XSD_TYPE, the same as FIRMENADRESSE.
		/// </summary>
		protected DKZ04_E_Typ uNTERNEHMENSDAUER;
		public DKZ04_E_Typ getUNTERNEHMENSDAUER() {
			if (uNTERNEHMENSDAUER == null)
				throw new XBException("field uNTERNEHMENSDAUER not set");
			return uNTERNEHMENSDAUER;
		}
		public bool isSetUNTERNEHMENSDAUER() {
			return uNTERNEHMENSDAUER != null;
		}
		public void setUNTERNEHMENSDAUER(DKZ04_E_Typ value)	{
			uNTERNEHMENSDAUER = value;
		}
		
		public DKZ04_E_Typ UNTERNEHMENSDAUER {
			get {
				if (uNTERNEHMENSDAUER == null)
					throw new XBException("field uNTERNEHMENSDAUER not set");
				return uNTERNEHMENSDAUER;
			}
			set {
				uNTERNEHMENSDAUER = value;
			}
		}
		
		protected FI_DKZ05_E_Typ gESCHAEFTSZWEIG;
		public FI_DKZ05_E_Typ getGESCHAEFTSZWEIG() {
			if (gESCHAEFTSZWEIG == null)
				throw new XBException("field gESCHAEFTSZWEIG not set");
			return gESCHAEFTSZWEIG;
		}
		public bool isSetGESCHAEFTSZWEIG() {
			return gESCHAEFTSZWEIG != null;
		}
		public void setGESCHAEFTSZWEIG(FI_DKZ05_E_Typ value)	{
			gESCHAEFTSZWEIG = value;
		}
		
		public FI_DKZ05_E_Typ GESCHAEFTSZWEIG {
			get {
				if (gESCHAEFTSZWEIG == null)
					throw new XBException("field gESCHAEFTSZWEIG not set");
				return gESCHAEFTSZWEIG;
			}
			set {
				gESCHAEFTSZWEIG = value;
			}
		}
		
		/// <summary>
		/// Also decoded through createObject with the element's xsi:type and encoded with its
		/// declared XSD_TYPE.
		/// </summary>
		protected DKZ06_E_Typ fIRMENSITZ;
		public DKZ06_E_Typ getFIRMENSITZ() {
			if (fIRMENSITZ == null)
				throw new XBException("field fIRMENSITZ not set");
			return fIRMENSITZ;
		}
		public bool isSetFIRMENSITZ() {
			return fIRMENSITZ != null;
		}
		public void setFIRMENSITZ(DKZ06_E_Typ value)	{
			fIRMENSITZ = value;
		}
		
		public DKZ06_E_Typ FIRMENSITZ {
			get {
				if (fIRMENSITZ == null)
					throw new XBException("field fIRMENSITZ not set");
				return fIRMENSITZ;
			}
			set {
				fIRMENSITZ = value;
			}
		}
		
		/// <summary>
		/// The last of the four fields created through createObject; every field after it is
		/// created with new.
		/// </summary>
		protected DKZ20_E_Typ kAPITAL;
		public DKZ20_E_Typ getKAPITAL() {
			if (kAPITAL == null)
				throw new XBException("field kAPITAL not set");
			return kAPITAL;
		}
		public bool isSetKAPITAL() {
			return kAPITAL != null;
		}
		public void setKAPITAL(DKZ20_E_Typ value)	{
			kAPITAL = value;
		}
		
		public DKZ20_E_Typ KAPITAL {
			get {
				if (kAPITAL == null)
					throw new XBException("field kAPITAL not set");
				return kAPITAL;
			}
			set {
				kAPITAL = value;
			}
		}
		
		/// <summary>
		/// Created with new during decoding, so no xsi:type is read to choose its class, and it is
		/// encoded with a null declared type.
		/// </summary>
		protected FI_DKZ25_E_Typ iNTERNETSEITE;
		public FI_DKZ25_E_Typ getINTERNETSEITE() {
			if (iNTERNETSEITE == null)
				throw new XBException("field iNTERNETSEITE not set");
			return iNTERNETSEITE;
		}
		public bool isSetINTERNETSEITE() {
			return iNTERNETSEITE != null;
		}
		public void setINTERNETSEITE(FI_DKZ25_E_Typ value)	{
			iNTERNETSEITE = value;
		}
		
		public FI_DKZ25_E_Typ INTERNETSEITE {
			get {
				if (iNTERNETSEITE == null)
					throw new XBException("field iNTERNETSEITE not set");
				return iNTERNETSEITE;
			}
			set {
				iNTERNETSEITE = value;
			}
		}
		
		protected FI_DKZ30_E_Typ jAHRESABSCHLUSS;
		public FI_DKZ30_E_Typ getJAHRESABSCHLUSS() {
			if (jAHRESABSCHLUSS == null)
				throw new XBException("field jAHRESABSCHLUSS not set");
			return jAHRESABSCHLUSS;
		}
		public bool isSetJAHRESABSCHLUSS() {
			return jAHRESABSCHLUSS != null;
		}
		public void setJAHRESABSCHLUSS(FI_DKZ30_E_Typ value)	{
			jAHRESABSCHLUSS = value;
		}
		
		public FI_DKZ30_E_Typ JAHRESABSCHLUSS {
			get {
				if (jAHRESABSCHLUSS == null)
					throw new XBException("field jAHRESABSCHLUSS not set");
				return jAHRESABSCHLUSS;
			}
			set {
				jAHRESABSCHLUSS = value;
			}
		}
		
		protected FI_DKZ31_E_Typ jAB_STICHTAG;
		public FI_DKZ31_E_Typ getJAB_STICHTAG() {
			if (jAB_STICHTAG == null)
				throw new XBException("field jAB_STICHTAG not set");
			return jAB_STICHTAG;
		}
		public bool isSetJAB_STICHTAG() {
			return jAB_STICHTAG != null;
		}
		public void setJAB_STICHTAG(FI_DKZ31_E_Typ value)	{
			jAB_STICHTAG = value;
		}
		
		public FI_DKZ31_E_Typ JAB_STICHTAG {
			get {
				if (jAB_STICHTAG == null)
					throw new XBException("field jAB_STICHTAG not set");
				return jAB_STICHTAG;
			}
			set {
				jAB_STICHTAG = value;
			}
		}
		
		protected FI_DKZ32_E_Typ kONZERNABSCHLUSS;
		public FI_DKZ32_E_Typ getKONZERNABSCHLUSS() {
			if (kONZERNABSCHLUSS == null)
				throw new XBException("field kONZERNABSCHLUSS not set");
			return kONZERNABSCHLUSS;
		}
		public bool isSetKONZERNABSCHLUSS() {
			return kONZERNABSCHLUSS != null;
		}
		public void setKONZERNABSCHLUSS(FI_DKZ32_E_Typ value)	{
			kONZERNABSCHLUSS = value;
		}
		
		public FI_DKZ32_E_Typ KONZERNABSCHLUSS {
			get {
				if (kONZERNABSCHLUSS == null)
					throw new XBException("field kONZERNABSCHLUSS not set");
				return kONZERNABSCHLUSS;
			}
			set {
				kONZERNABSCHLUSS = value;
			}
		}
		
		protected FI_DKZ33_E_Typ kAB_STICHTAG;
		public FI_DKZ33_E_Typ getKAB_STICHTAG() {
			if (kAB_STICHTAG == null)
				throw new XBException("field kAB_STICHTAG not set");
			return kAB_STICHTAG;
		}
		public bool isSetKAB_STICHTAG() {
			return kAB_STICHTAG != null;
		}
		public void setKAB_STICHTAG(FI_DKZ33_E_Typ value)	{
			kAB_STICHTAG = value;
		}
		
		public FI_DKZ33_E_Typ KAB_STICHTAG {
			get {
				if (kAB_STICHTAG == null)
					throw new XBException("field kAB_STICHTAG not set");
				return kAB_STICHTAG;
			}
			set {
				kAB_STICHTAG = value;
			}
		}
		
		protected FI_DKZ40_E_Typ vERTRETUNGSBEFUGNIS;
		public FI_DKZ40_E_Typ getVERTRETUNGSBEFUGNIS() {
			if (vERTRETUNGSBEFUGNIS == null)
				throw new XBException("field vERTRETUNGSBEFUGNIS not set");
			return vERTRETUNGSBEFUGNIS;
		}
		public bool isSetVERTRETUNGSBEFUGNIS() {
			return vERTRETUNGSBEFUGNIS != null;
		}
		public void setVERTRETUNGSBEFUGNIS(FI_DKZ40_E_Typ value)	{
			vERTRETUNGSBEFUGNIS = value;
		}
		
		public FI_DKZ40_E_Typ VERTRETUNGSBEFUGNIS {
			get {
				if (vERTRETUNGSBEFUGNIS == null)
					throw new XBException("field vERTRETUNGSBEFUGNIS not set");
				return vERTRETUNGSBEFUGNIS;
			}
			set {
				vERTRETUNGSBEFUGNIS = value;
			}
		}
		
		protected FI_DKZ41_E_Typ aRT_DER_BEKANNTMACHUNG;
		public FI_DKZ41_E_Typ getART_DER_BEKANNTMACHUNG() {
			if (aRT_DER_BEKANNTMACHUNG == null)
				throw new XBException("field aRT_DER_BEKANNTMACHUNG not set");
			return aRT_DER_BEKANNTMACHUNG;
		}
		public bool isSetART_DER_BEKANNTMACHUNG() {
			return aRT_DER_BEKANNTMACHUNG != null;
		}
		public void setART_DER_BEKANNTMACHUNG(FI_DKZ41_E_Typ value)	{
			aRT_DER_BEKANNTMACHUNG = value;
		}
		
		public FI_DKZ41_E_Typ ART_DER_BEKANNTMACHUNG {
			get {
				if (aRT_DER_BEKANNTMACHUNG == null)
					throw new XBException("field aRT_DER_BEKANNTMACHUNG not set");
				return aRT_DER_BEKANNTMACHUNG;
			}
			set {
				aRT_DER_BEKANNTMACHUNG = value;
			}
		}
		
		/// <summary>
		/// Last of the single fields; in both decodeContent and encodeContent it comes directly
		/// before the RECHTSTATSACHE items.
		/// </summary>
		protected FI_DKZ43_E_Typ sONSTIGE_BESTIMMUNGEN;
		public FI_DKZ43_E_Typ getSONSTIGE_BESTIMMUNGEN() {
			if (sONSTIGE_BESTIMMUNGEN == null)
				throw new XBException("field sONSTIGE_BESTIMMUNGEN not set");
			return sONSTIGE_BESTIMMUNGEN;
		}
		public bool isSetSONSTIGE_BESTIMMUNGEN() {
			return sONSTIGE_BESTIMMUNGEN != null;
		}
		public void setSONSTIGE_BESTIMMUNGEN(FI_DKZ43_E_Typ value)	{
			sONSTIGE_BESTIMMUNGEN = value;
		}
		
		public FI_DKZ43_E_Typ SONSTIGE_BESTIMMUNGEN {
			get {
				if (sONSTIGE_BESTIMMUNGEN == null)
					throw new XBException("field sONSTIGE_BESTIMMUNGEN not set");
				return sONSTIGE_BESTIMMUNGEN;
			}
			set {
				sONSTIGE_BESTIMMUNGEN = value;
			}
		}
		
		/// <summary>
		/// The repeated child; unlike the single fields it never throws, because the getter and
		/// property create an empty list on first access, which also makes isSetRECHTSTATSACHE
		/// return true from then on. There is no setter, so callers add items to the returned list
		/// directly, and unsetRECHTSTATSACHE drops it back to null.
		/// </summary>
		protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
		public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
			if (rECHTSTATSACHE == null)
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
			return rECHTSTATSACHE;
		}
		/// <summary>
		/// True after any getter access even when the list is empty; an empty list and null both
		/// encode to no RECHTSTATSACHE elements.
		/// </summary>
		public bool isSetRECHTSTATSACHE() {
			return rECHTSTATSACHE != null;
		}
		public void unsetRECHTSTATSACHE() {
			rECHTSTATSACHE = null;
		}
		
		/// <summary>
		/// Read-only: the list itself cannot be replaced through this property, only changed in
		/// place.
		/// </summary>
		public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
			get {
				if (rECHTSTATSACHE == null)
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
				return rECHTSTATSACHE;
			}
		}
		
		
		/// <summary>
		/// Does nothing; decode passes null for the flags array, so an override receives null here.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		// (c) Protected members (XBContent and descendants)
		
		protected static object[] particleInfo = new object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMENNAME"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMENADRESSE"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "UNTERNEHMENSDAUER"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "GESCHAEFTSZWEIG"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMENSITZ"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "KAPITAL"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "INTERNETSEITE"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "JAHRESABSCHLUSS"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "JAB_STICHTAG"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "KONZERNABSCHLUSS"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "KAB_STICHTAG"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "VERTRETUNGSBEFUGNIS"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "ART_DER_BEKANNTMACHUNG"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "SONSTIGE_BESTIMMUNGEN"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "RECHTSTATSACHE"),
		};
		
		
		/// <summary>
		/// Returns false for every attribute, and decode does not check the result, so any
		/// attribute outside the xsi and xmlns namespaces is dropped without error.
		/// </summary>
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
			// (c1) Decode attributes
			return false;
		}
		
		/// <summary>
		/// Writes nothing, so apart from what encodeNamespaces writes, the only attributes this
		/// type emits are xsi:type and xsi:nil from encode.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}
		
		/// <summary>
		/// Matches children in one pass in particleInfo order: indexes 0 to 13 are each tried once,
		/// then index 14 repeats. An element out of order matches no later check, so it ends the
		/// walk and stays current; with decodeAllContent true that raises
		/// XBUnexpectedElementException, with false the method returns true so a caller can
		/// continue from that element. Fields whose element is absent keep their previous value.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool moreElements;
				// A self-closing element has no children, so the reader is not advanced;
				// moreElements false here also skips the list reset further down.
				if (elementEmpty)
					moreElements = false;
				else
					moreElements = XMLStreamHelper.moveToContentElement(reader);
					
				// Hold the name of the current child; each matched block refreshes them after
				// advancing, and they stay null when there is no child.
				String elementName = null;
				String elementNamespace = null;
				if (moreElements) {
					elementName = reader.LocalName;
					elementNamespace = reader.NamespaceURI;
				
					// Example: for children FIRMENNAME, KAPITAL, RECHTSTATSACHE, RECHTSTATSACHE
					// this block fills fIRMENNAME, blocks 1 to 4 fail their name test and leave
					// their fields alone, block 5 fills kAPITAL, blocks 6 to 13 fail, and the loop
					// adds two list entries.
					if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elementNamespace, elementName)) {
						// (a) Element contains explicit element decl: decode as that type:
						this.fIRMENNAME = new FI_DKZ02_E_Typ();
						// Called for each child before its own decode, while the reader is still
						// on the child's start element.
						xbContext.decodeSchemaLocationAttrs(reader);
						this.fIRMENNAME.decode(reader, xbContext, false, false);
						// Advances past the decoded child; name and namespace are refreshed only
						// when another element exists, so the next test compares against the new
						// child.
						moreElements = XMLStreamHelper.moveToContentElement(reader);
						if (moreElements) {
							elementName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					
					if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elementNamespace, elementName)) {
						// (a) Element contains explicit element decl: decode as that type:
						this.fIRMENADRESSE = DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						this.fIRMENADRESSE.decode(reader, xbContext, false, false);
						moreElements = XMLStreamHelper.moveToContentElement(reader);
						if (moreElements) {
							elementName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					
					if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elementNamespace, elementName)) {
						// (a) Element contains explicit element decl: decode as that type:
						this.uNTERNEHMENSDAUER = DKZ04_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						this.uNTERNEHMENSDAUER.decode(reader, xbContext, false, false);
						moreElements = XMLStreamHelper.moveToContentElement(reader);
						if (moreElements) {
							elementName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					
					if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], elementNamespace, elementName)) {
						// (a) Element contains explicit element decl: decode as that type:
						this.gESCHAEFTSZWEIG = new FI_DKZ05_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.gESCHAEFTSZWEIG.decode(reader, xbContext, false, false);
						moreElements = XMLStreamHelper.moveToContentElement(reader);
						if (moreElements) {
							elementName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					
					if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], elementNamespace, elementName)) {
						// (a) Element contains explicit element decl: decode as that type:
						this.fIRMENSITZ = DKZ06_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						this.fIRMENSITZ.decode(reader, xbContext, false, false);
						moreElements = XMLStreamHelper.moveToContentElement(reader);
						if (moreElements) {
							elementName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					
					if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], elementNamespace, elementName)) {
						// (a) Element contains explicit element decl: decode as that type:
						this.kAPITAL = DKZ20_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						this.kAPITAL.decode(reader, xbContext, false, false);
						moreElements = XMLStreamHelper.moveToContentElement(reader);
						if (moreElements) {
							elementName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					
					if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], elementNamespace, elementName)) {
						// (a) Element contains explicit element decl: decode as that type:
						this.iNTERNETSEITE = new FI_DKZ25_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.iNTERNETSEITE.decode(reader, xbContext, false, false);
						moreElements = XMLStreamHelper.moveToContentElement(reader);
						if (moreElements) {
							elementName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					
					if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], elementNamespace, elementName)) {
						// (a) Element contains explicit element decl: decode as that type:
						this.jAHRESABSCHLUSS = new FI_DKZ30_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.jAHRESABSCHLUSS.decode(reader, xbContext, false, false);
						moreElements = XMLStreamHelper.moveToContentElement(reader);
						if (moreElements) {
							elementName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					
					if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], elementNamespace, elementName)) {
						// (a) Element contains explicit element decl: decode as that type:
						this.jAB_STICHTAG = new FI_DKZ31_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.jAB_STICHTAG.decode(reader, xbContext, false, false);
						moreElements = XMLStreamHelper.moveToContentElement(reader);
						if (moreElements) {
							elementName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					
					if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], elementNamespace, elementName)) {
						// (a) Element contains explicit element decl: decode as that type:
						this.kONZERNABSCHLUSS = new FI_DKZ32_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.kONZERNABSCHLUSS.decode(reader, xbContext, false, false);
						moreElements = XMLStreamHelper.moveToContentElement(reader);
						if (moreElements) {
							elementName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					
					if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], elementNamespace, elementName)) {
						// (a) Element contains explicit element decl: decode as that type:
						this.kAB_STICHTAG = new FI_DKZ33_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.kAB_STICHTAG.decode(reader, xbContext, false, false);
						moreElements = XMLStreamHelper.moveToContentElement(reader);
						if (moreElements) {
							elementName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					
					if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], elementNamespace, elementName)) {
						// (a) Element contains explicit element decl: decode as that type:
						this.vERTRETUNGSBEFUGNIS = new FI_DKZ40_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.vERTRETUNGSBEFUGNIS.decode(reader, xbContext, false, false);
						moreElements = XMLStreamHelper.moveToContentElement(reader);
						if (moreElements) {
							elementName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					
					if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], elementNamespace, elementName)) {
						// (a) Element contains explicit element decl: decode as that type:
						this.aRT_DER_BEKANNTMACHUNG = new FI_DKZ41_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.aRT_DER_BEKANNTMACHUNG.decode(reader, xbContext, false, false);
						moreElements = XMLStreamHelper.moveToContentElement(reader);
						if (moreElements) {
							elementName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					
					if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], elementNamespace, elementName)) {
						// (a) Element contains explicit element decl: decode as that type:
						this.sONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.sONSTIGE_BESTIMMUNGEN.decode(reader, xbContext, false, false);
						moreElements = XMLStreamHelper.moveToContentElement(reader);
						if (moreElements) {
							elementName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}
					
					int rECHTSTATSACHE_count = 0;
					// Replaced rather than appended to, so items from an earlier decode are
					// dropped; this runs whenever the element has any child, so with children but
					// no RECHTSTATSACHE the result is an empty list that isSetRECHTSTATSACHE
					// reports as set.
					this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
					if (moreElements) {
						// Loops while the current child is RECHTSTATSACHE; it ends either on a
						// different element, which reaches the leftover check, or at the end of
						// content through the break.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14], elementNamespace, elementName)) {
							// (c) Else: decode using xsi-type/model group
							RECHTSTATSACHE_Typ tempValue = new RECHTSTATSACHE_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							tempValue.decode(reader, xbContext, false, false);
							this.rECHTSTATSACHE.Add(tempValue);
							rECHTSTATSACHE_count++;
							moreElements = XMLStreamHelper.moveToContentElement(reader);
							// Without this break the names would still hold the last item's
							// RECHTSTATSACHE, the loop test would pass again and the reader would
							// be decoded past the end of content.
							if (!moreElements)
								break;
							elementName = reader.LocalName;
							elementNamespace = reader.NamespaceURI;
						}
					}

					// moreElements still true means the current child matched none of the checks
					// above, either an unknown element or one out of order.
					if (decodeAllContent && moreElements)
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				
				// False once all content is consumed; true only when decodeAllContent is false and
				// an unmatched element remains under the reader.
				return moreElements;
			}
			catch (XmlException ex) {
				// Only XmlException is caught and rewrapped as XBException with the original as
				// inner exception; any other exception type thrown inside passes through
				// unchanged.
				throw new XBException(ex.ToString(), ex);
			}
		}
		
		/// <summary>
		/// Writes the set fields in the same order decodeContent checks them, so reordering these
		/// blocks would write elements that decodeContent treats as unexpected. Each value is
		/// wrapped in its own start and end element using the namespace and prefix from
		/// _FdbAntragGmbH.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			// (a) Element contains only nested element children
			
			if (this.fIRMENNAME != null) {
				encoder.encodeStartElement("FIRMENNAME", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				// Passes null as the declared type, as every field built with new does; the four
				// fields created through createObject pass their XSD_TYPE instead.
				this.fIRMENNAME.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (this.fIRMENADRESSE != null) {
				encoder.encodeStartElement("FIRMENADRESSE", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				// Passes DKZ03_E_Typ.XSD_TYPE as the declared type, matching the decode side,
				// where the class of this value is chosen by createObject from xsi:type.
				this.fIRMENADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
			if (this.uNTERNEHMENSDAUER != null) {
				encoder.encodeStartElement("UNTERNEHMENSDAUER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				this.uNTERNEHMENSDAUER.encode(encoder, xbContext, DKZ04_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
			if (this.gESCHAEFTSZWEIG != null) {
				encoder.encodeStartElement("GESCHAEFTSZWEIG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				this.gESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (this.fIRMENSITZ != null) {
				encoder.encodeStartElement("FIRMENSITZ", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				this.fIRMENSITZ.encode(encoder, xbContext, DKZ06_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
			if (this.kAPITAL != null) {
				encoder.encodeStartElement("KAPITAL", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				this.kAPITAL.encode(encoder, xbContext, DKZ20_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
			if (this.iNTERNETSEITE != null) {
				encoder.encodeStartElement("INTERNETSEITE", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				this.iNTERNETSEITE.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (this.jAHRESABSCHLUSS != null) {
				encoder.encodeStartElement("JAHRESABSCHLUSS", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				this.jAHRESABSCHLUSS.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (this.jAB_STICHTAG != null) {
				encoder.encodeStartElement("JAB_STICHTAG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				this.jAB_STICHTAG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (this.kONZERNABSCHLUSS != null) {
				encoder.encodeStartElement("KONZERNABSCHLUSS", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				this.kONZERNABSCHLUSS.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (this.kAB_STICHTAG != null) {
				encoder.encodeStartElement("KAB_STICHTAG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				this.kAB_STICHTAG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (this.vERTRETUNGSBEFUGNIS != null) {
				encoder.encodeStartElement("VERTRETUNGSBEFUGNIS", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				this.vERTRETUNGSBEFUGNIS.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (this.aRT_DER_BEKANNTMACHUNG != null) {
				encoder.encodeStartElement("ART_DER_BEKANNTMACHUNG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				this.aRT_DER_BEKANNTMACHUNG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (this.sONSTIGE_BESTIMMUNGEN != null) {
				encoder.encodeStartElement("SONSTIGE_BESTIMMUNGEN", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				this.sONSTIGE_BESTIMMUNGEN.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			// Null and empty lists both write nothing; otherwise each item gets its own
			// RECHTSTATSACHE element, in list order.
			if (this.rECHTSTATSACHE != null) {
				foreach (RECHTSTATSACHE_Typ x in this.rECHTSTATSACHE) {
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
					x.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}
		
		
		////////////////////////////////////////////////////////////
		// Serialization, deserialization (implements XBContent interface)
		
		public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
			// Expects the reader on this element's start tag and works in a fixed order:
			// namespaces, the empty check, attributes, content. The empty check runs while the
			// reader is still on the element, before the attribute loop moves it onto attributes.
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool xMore = reader.MoveToFirstAttribute(); xMore; xMore = reader.MoveToNextAttribute()) {
				String attrVal  = reader.Value;
				String ns       = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String prefix   = reader.Prefix;
				// Skips attributes in the XML Schema instance namespace and namespace
				// declarations; every other attribute is passed to decodeAttr.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
					continue;
				decodeAttr(attrName, ns, prefix, attrVal, null, xbContext);
			}
			validateAttrs(null);
			// A nil element must have no content: the reader is asserted empty and all fields stay
			// as they were, since decodeContent is not called.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			// decodeAllContent true makes any child not consumed in order raise an exception, so a
			// full decode either reads all content or fails.
			decodeContent(reader, xbContext, true);
		}
		
		/// <summary>
		/// The reverse of decode: namespaces, optional xsi:type, attributes, then either xsi:nil or
		/// the children. The caller writes the start and end tags, as encodeContent does for each
		/// child.
		/// </summary>
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);
			
			// Example: a null declared type or FIRMA_Typ's own XSD_TYPE writes no xsi:type; any
			// other declared type name makes this object state its own type in xsi:type.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			
			encodeAttrs(encoder, xbContext);
			
			// Marks the element as nil and returns, so no children are written, even for fields
			// that are set.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
