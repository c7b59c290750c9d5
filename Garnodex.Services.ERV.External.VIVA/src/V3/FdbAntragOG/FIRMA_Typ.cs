/*
 * Maps one company record to and from XML: eleven optional child elements, each held in its own
 * field, then any number of RECHTSTATSACHE elements held in a list. decode positions on the
 * element, passes non-xsi, non-xmlns attributes to the attribute hooks, then hands off to
 * decodeContent. decodeContent reads the children strictly in the order of particleInfo, filling
 * the matching field. encodeContent writes the non-null fields back in that same order, and encode
 * wraps it with namespaces, an optional xsi:type and optional xsi:nil. The get/isSet/set members
 * and properties are the only way callers see or change the decoded values.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragOG
{
	public class FIRMA_Typ : XBComplexType {

		/// <summary>
		/// Compared with the declared type passed to encode; a mismatch makes encode write this
		/// name as xsi:type.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_FdbAntragOG.NS_URI, "FIRMA_Typ");
		
		/// <summary>
		/// Index order is the element order decodeContent expects: indices 0 to 10 are the single
		/// elements and 11 is the repeating one. encodeContent writes elements in the same order,
		/// so adding or moving a particle means changing all three places together.
		/// </summary>
		protected static Object [] particleInfo = {
			new XBQualifiedName (_FdbAntragOG.NS_URI, "FIRMENNAME"),
			new XBQualifiedName (_FdbAntragOG.NS_URI, "FIRMENADRESSE"),
			new XBQualifiedName (_FdbAntragOG.NS_URI, "UNTERNEHMENSDAUER"),
			new XBQualifiedName (_FdbAntragOG.NS_URI, "GESCHAEFTSZWEIG"),
			new XBQualifiedName (_FdbAntragOG.NS_URI, "FIRMENSITZ"),
			new XBQualifiedName (_FdbAntragOG.NS_URI, "INTERNETSEITE"),			
			new XBQualifiedName (_FdbAntragOG.NS_URI, "JAHRESABSCHLUSS"),
			new XBQualifiedName (_FdbAntragOG.NS_URI, "JAB_STICHTAG"),
			new XBQualifiedName (_FdbAntragOG.NS_URI, "KONZERNABSCHLUSS"),			
			new XBQualifiedName (_FdbAntragOG.NS_URI, "KAB_STICHTAG"),			
			new XBQualifiedName (_FdbAntragOG.NS_URI, "SONSTIGE_BESTIMMUNGEN"),
			new XBQualifiedName (_FdbAntragOG.NS_URI, "RECHTSTATSACHE")
		};
		
// Element decl
				protected FI_DKZ02_E_Typ fIRMENNAME;

// Particles		
		public FI_DKZ02_E_Typ getFIRMENNAME() {
			// A null field counts as an absent element, so the getter throws rather than returning
			// null; call isSetFIRMENNAME first when the element is optional. The other
			// single-element accessors below follow the same pattern.
			if (fIRMENNAME == null) {
				throw new XBException("field fIRMENNAME not set");
			}
			return fIRMENNAME;
		}
		public bool isSetFIRMENNAME(){
			return fIRMENNAME != null;
		}

		/// <summary>
		/// Passing null clears the element, so isSet returns false and encodeContent omits it.
		/// </summary>
		public void setFIRMENNAME(FI_DKZ02_E_Typ value) {
			this.fIRMENNAME = value;
		}

		/// <summary>accessor for property 'fIRMENNAME'</summary>
		public FI_DKZ02_E_Typ FIRMENNAME {
				
				// The property behaves exactly like getFIRMENNAME and setFIRMENNAME, including the
				// throw when the field is unset.
				get { 
					if (fIRMENNAME == null) {
						throw new XBException("field fIRMENNAME not set");
					}
					return fIRMENNAME;
				}
				set { 
					this.fIRMENNAME = value;
				}
			}
			
// Element decl
				protected DKZ03_E_Typ fIRMENADRESSE;

// Particles		
		public DKZ03_E_Typ getFIRMENADRESSE() {
			if (fIRMENADRESSE == null) {
				throw new XBException("field fIRMENADRESSE not set");
			}
			return fIRMENADRESSE;
		}
		public bool isSetFIRMENADRESSE(){
			return fIRMENADRESSE != null;
		}

		public void setFIRMENADRESSE(DKZ03_E_Typ value) {
			this.fIRMENADRESSE = value;
		}

		/// <summary>accessor for property 'fIRMENADRESSE'</summary>
		public DKZ03_E_Typ FIRMENADRESSE {
				
				get { 
					if (fIRMENADRESSE == null) {
						throw new XBException("field fIRMENADRESSE not set");
					}
					return fIRMENADRESSE;
				}
				set { 
					this.fIRMENADRESSE = value;
				}
			}
			
// Element decl
				protected DKZ04_E_Typ uNTERNEHMENSDAUER;

// Particles		
		public DKZ04_E_Typ getUNTERNEHMENSDAUER() {
			if (uNTERNEHMENSDAUER == null) {
				throw new XBException("field uNTERNEHMENSDAUER not set");
			}
			return uNTERNEHMENSDAUER;
		}
		public bool isSetUNTERNEHMENSDAUER(){
			return uNTERNEHMENSDAUER != null;
		}

		public void setUNTERNEHMENSDAUER(DKZ04_E_Typ value) {
			this.uNTERNEHMENSDAUER = value;
		}

		/// <summary>accessor for property 'uNTERNEHMENSDAUER'</summary>
		public DKZ04_E_Typ UNTERNEHMENSDAUER {
				
				get { 
					if (uNTERNEHMENSDAUER == null) {
						throw new XBException("field uNTERNEHMENSDAUER not set");
					}
					return uNTERNEHMENSDAUER;
				}
				set { 
					this.uNTERNEHMENSDAUER = value;
				}
			}
			
// Element decl
				protected FI_DKZ05_E_Typ gESCHAEFTSZWEIG;

// Particles		
		public FI_DKZ05_E_Typ getGESCHAEFTSZWEIG() {
			if (gESCHAEFTSZWEIG == null) {
				throw new XBException("field gESCHAEFTSZWEIG not set");
			}
			return gESCHAEFTSZWEIG;
		}
		public bool isSetGESCHAEFTSZWEIG(){
			return gESCHAEFTSZWEIG != null;
		}

		public void setGESCHAEFTSZWEIG(FI_DKZ05_E_Typ value) {
			this.gESCHAEFTSZWEIG = value;
		}

		/// <summary>accessor for property 'gESCHAEFTSZWEIG'</summary>
		public FI_DKZ05_E_Typ GESCHAEFTSZWEIG {
				
				get { 
					if (gESCHAEFTSZWEIG == null) {
						throw new XBException("field gESCHAEFTSZWEIG not set");
					}
					return gESCHAEFTSZWEIG;
				}
				set { 
					this.gESCHAEFTSZWEIG = value;
				}
			}
			
// Element decl
				protected DKZ06_E_Typ fIRMENSITZ;

// Particles		
		public DKZ06_E_Typ getFIRMENSITZ() {
			if (fIRMENSITZ == null) {
				throw new XBException("field fIRMENSITZ not set");
			}
			return fIRMENSITZ;
		}
		public bool isSetFIRMENSITZ(){
			return fIRMENSITZ != null;
		}

		public void setFIRMENSITZ(DKZ06_E_Typ value) {
			this.fIRMENSITZ = value;
		}

		/// <summary>accessor for property 'fIRMENSITZ'</summary>
		public DKZ06_E_Typ FIRMENSITZ {
				
				get { 
					if (fIRMENSITZ == null) {
						throw new XBException("field fIRMENSITZ not set");
					}
					return fIRMENSITZ;
				}
				set { 
					this.fIRMENSITZ = value;
				}
			}
			
// Element decl
				protected FI_DKZ25_E_Typ iNTERNETSEITE;

// Particles		
		public FI_DKZ25_E_Typ getINTERNETSEITE() {
			if (iNTERNETSEITE == null) {
				throw new XBException("field iNTERNETSEITE not set");
			}
			return iNTERNETSEITE;
		}
		public bool isSetINTERNETSEITE(){
			return iNTERNETSEITE != null;
		}

		public void setINTERNETSEITE(FI_DKZ25_E_Typ value) {
			this.iNTERNETSEITE = value;
		}

		/// <summary>accessor for property 'iNTERNETSEITE'</summary>
		public FI_DKZ25_E_Typ INTERNETSEITE {
				
				get { 
					if (iNTERNETSEITE == null) {
						throw new XBException("field iNTERNETSEITE not set");
					}
					return iNTERNETSEITE;
				}
				set { 
					this.iNTERNETSEITE = value;
				}
			}
			
// Element decl
				protected FI_DKZ30_E_Typ jAHRESABSCHLUSS;

// Particles		
		public FI_DKZ30_E_Typ getJAHRESABSCHLUSS() {
			if (jAHRESABSCHLUSS == null) {
				throw new XBException("field jAHRESABSCHLUSS not set");
			}
			return jAHRESABSCHLUSS;
		}
		public bool isSetJAHRESABSCHLUSS(){
			return jAHRESABSCHLUSS != null;
		}

		public void setJAHRESABSCHLUSS(FI_DKZ30_E_Typ value) {
			this.jAHRESABSCHLUSS = value;
		}

		/// <summary>accessor for property 'jAHRESABSCHLUSS'</summary>
		public FI_DKZ30_E_Typ JAHRESABSCHLUSS {
				
				get { 
					if (jAHRESABSCHLUSS == null) {
						throw new XBException("field jAHRESABSCHLUSS not set");
					}
					return jAHRESABSCHLUSS;
				}
				set { 
					this.jAHRESABSCHLUSS = value;
				}
			}
			
// Element decl
				protected FI_DKZ31_E_Typ jAB_STICHTAG;

// Particles		
		public FI_DKZ31_E_Typ getJAB_STICHTAG() {
			if (jAB_STICHTAG == null) {
				throw new XBException("field jAB_STICHTAG not set");
			}
			return jAB_STICHTAG;
		}
		public bool isSetJAB_STICHTAG(){
			return jAB_STICHTAG != null;
		}

		public void setJAB_STICHTAG(FI_DKZ31_E_Typ value) {
			this.jAB_STICHTAG = value;
		}

		/// <summary>accessor for property 'jAB_STICHTAG'</summary>
		public FI_DKZ31_E_Typ JAB_STICHTAG {
				
				get { 
					if (jAB_STICHTAG == null) {
						throw new XBException("field jAB_STICHTAG not set");
					}
					return jAB_STICHTAG;
				}
				set { 
					this.jAB_STICHTAG = value;
				}
			}
			
// Element decl
				protected FI_DKZ32_E_Typ kONZERNABSCHLUSS;

// Particles		
		public FI_DKZ32_E_Typ getKONZERNABSCHLUSS() {
			if (kONZERNABSCHLUSS == null) {
				throw new XBException("field kONZERNABSCHLUSS not set");
			}
			return kONZERNABSCHLUSS;
		}
		public bool isSetKONZERNABSCHLUSS(){
			return kONZERNABSCHLUSS != null;
		}

		public void setKONZERNABSCHLUSS(FI_DKZ32_E_Typ value) {
			this.kONZERNABSCHLUSS = value;
		}

		/// <summary>accessor for property 'kONZERNABSCHLUSS'</summary>
		public FI_DKZ32_E_Typ KONZERNABSCHLUSS {
				
				get { 
					if (kONZERNABSCHLUSS == null) {
						throw new XBException("field kONZERNABSCHLUSS not set");
					}
					return kONZERNABSCHLUSS;
				}
				set { 
					this.kONZERNABSCHLUSS = value;
				}
			}
			
// Element decl
				protected FI_DKZ33_E_Typ kAB_STICHTAG;

// Particles		
		public FI_DKZ33_E_Typ getKAB_STICHTAG() {
			if (kAB_STICHTAG == null) {
				throw new XBException("field kAB_STICHTAG not set");
			}
			return kAB_STICHTAG;
		}
		public bool isSetKAB_STICHTAG(){
			return kAB_STICHTAG != null;
		}

		public void setKAB_STICHTAG(FI_DKZ33_E_Typ value) {
			this.kAB_STICHTAG = value;
		}

		/// <summary>accessor for property 'kAB_STICHTAG'</summary>
		public FI_DKZ33_E_Typ KAB_STICHTAG {
				
				get { 
					if (kAB_STICHTAG == null) {
						throw new XBException("field kAB_STICHTAG not set");
					}
					return kAB_STICHTAG;
				}
				set { 
					this.kAB_STICHTAG = value;
				}
			}
			
// Element decl
				protected FI_DKZ43_E_Typ sONSTIGE_BESTIMMUNGEN;

// Particles		
		public FI_DKZ43_E_Typ getSONSTIGE_BESTIMMUNGEN() {
			if (sONSTIGE_BESTIMMUNGEN == null) {
				throw new XBException("field sONSTIGE_BESTIMMUNGEN not set");
			}
			return sONSTIGE_BESTIMMUNGEN;
		}
		public bool isSetSONSTIGE_BESTIMMUNGEN(){
			return sONSTIGE_BESTIMMUNGEN != null;
		}

		public void setSONSTIGE_BESTIMMUNGEN(FI_DKZ43_E_Typ value) {
			this.sONSTIGE_BESTIMMUNGEN = value;
		}

		/// <summary>accessor for property 'sONSTIGE_BESTIMMUNGEN'</summary>
		public FI_DKZ43_E_Typ SONSTIGE_BESTIMMUNGEN {
				
				get { 
					if (sONSTIGE_BESTIMMUNGEN == null) {
						throw new XBException("field sONSTIGE_BESTIMMUNGEN not set");
					}
					return sONSTIGE_BESTIMMUNGEN;
				}
				set { 
					this.sONSTIGE_BESTIMMUNGEN = value;
				}
			}
			
// Element decl
				protected IList <RECHTSTATSACHE_Typ> rECHTSTATSACHE;

// Particles		
		public IList <RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
			// Unlike the single elements, the list is created on first read instead of throwing.
			// Merely calling this makes isSetRECHTSTATSACHE return true.
			if (rECHTSTATSACHE == null) {
				rECHTSTATSACHE = new List <RECHTSTATSACHE_Typ>();
			}
			return rECHTSTATSACHE;
		}
		/// <summary>
		/// Returns true after any successful non-nil decode, even with zero RECHTSTATSACHE
		/// elements, because decodeContent always assigns a new list.
		/// </summary>
		public bool isSetRECHTSTATSACHE(){
			return rECHTSTATSACHE != null;
		}

		/// <summary>
		/// Setting the list to null makes encodeContent write no RECHTSTATSACHE elements, the same
		/// output as an empty list.
		/// </summary>
		public void unsetRECHTSTATSACHE() {
			rECHTSTATSACHE = null;
		}

		/// <summary>accessor for property 'rECHTSTATSACHE'</summary>
		public IList <RECHTSTATSACHE_Typ>  RECHTSTATSACHE {
				
				// There is no setter; callers change the list returned here in place.
				get { 
					if (rECHTSTATSACHE == null) {
						rECHTSTATSACHE = new List <RECHTSTATSACHE_Typ>();
					}
					return rECHTSTATSACHE;
				}
			}
			
		/// <summary>
		/// Set by decode before the attributes are read; it tells decodeContent to skip reading
		/// child elements for a self-closing element.
		/// </summary>
		protected bool elementEmpty;

		/// <summary> Decode all attributes. Overriden with customized attribute
		///  decoding code if necessary. Called from decode(). If a
		///  derived class overrides this method, it is entire responsibility
		///  of the derived class to decode attributes.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}
		/// <summary>
		/// Returns false, meaning the attribute was not consumed. decode ignores the result, so
		/// unknown attributes are silently accepted here.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns,
	                    string prefix, string text, bool[] _attrPresenceFlags,
	                    XBContext xbContext) {
			return false;
		}
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}

		/// <summary>Decode all content from a model group. Overriden with 
		///  customized content decoding code if necessary. Called from 
		///  decode().
		///  
		///  Handles sequence,choice, and all groups
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, 
			                                     XBContext xbContext, 
			                                     bool decodeAllContent) {
			// Any XmlException raised by the reader during child decoding is rethrown as an
			// XBException that keeps the original as its inner exception.
			try {
			bool hasElements=true;
			// An empty element has no children to scan, so every particle check below fails and
			// only the list reset runs.
			if(elementEmpty)
			hasElements=false;
			else
			hasElements=XMLStreamHelper.moveToContentElement(reader);
							// ln and nsUri always hold the name of the current unconsumed child
							// element; each branch refreshes them after advancing so the next
							// check compares against the right element.
							string ln=null, nsUri=null;
						if(hasElements) {
						ln=reader.LocalName;
						nsUri=reader.NamespaceURI;
				
			// Each optional particle is tested once, in order, against the current child; a
			// non-match just falls through to the next particle. For example, JAB_STICHTAG
			// followed by JAHRESABSCHLUSS: index 6 fails, index 7 consumes JAB_STICHTAG, and the
			// JAHRESABSCHLUSS that follows matches none of indices 8 to 11, so it is left over.
			if(hasElements &&
			   XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],nsUri,ln)) {
				// Fields are only assigned when their element appears; decoding into a reused
				// instance leaves fields for absent elements holding their earlier values.
				fIRMENNAME=new FI_DKZ02_E_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				fIRMENNAME.decode(reader, xbContext, false, false);
				hasElements=XMLStreamHelper.moveToContentElement(reader);
				if(hasElements){
					ln=reader.LocalName;
					nsUri=reader.NamespaceURI;
				}
				
		}
	
			if(hasElements &&
			   XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],nsUri,ln)) {
				// This element is created from its xsi:type attribute, so a derived type named in
				// the XML can be instantiated. Encoding passes DKZ03_E_Typ.XSD_TYPE for the same
				// field.
				fIRMENADRESSE=DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
				xbContext.decodeSchemaLocationAttrs(reader);
				fIRMENADRESSE.decode(reader, xbContext, false, false);
				hasElements=XMLStreamHelper.moveToContentElement(reader);
				if(hasElements){
					ln=reader.LocalName;
					nsUri=reader.NamespaceURI;
				}
				
		}
	
			if(hasElements &&
			   XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],nsUri,ln)) {
				uNTERNEHMENSDAUER=DKZ04_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
				xbContext.decodeSchemaLocationAttrs(reader);
				uNTERNEHMENSDAUER.decode(reader, xbContext, false, false);
				hasElements=XMLStreamHelper.moveToContentElement(reader);
				if(hasElements){
					ln=reader.LocalName;
					nsUri=reader.NamespaceURI;
				}
				
		}
	
			if(hasElements &&
			   XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3],nsUri,ln)) {
				gESCHAEFTSZWEIG=new FI_DKZ05_E_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				gESCHAEFTSZWEIG.decode(reader, xbContext, false, false);
				hasElements=XMLStreamHelper.moveToContentElement(reader);
				if(hasElements){
					ln=reader.LocalName;
					nsUri=reader.NamespaceURI;
				}
				
		}
	
			if(hasElements &&
			   XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4],nsUri,ln)) {
				fIRMENSITZ=DKZ06_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
				xbContext.decodeSchemaLocationAttrs(reader);
				fIRMENSITZ.decode(reader, xbContext, false, false);
				hasElements=XMLStreamHelper.moveToContentElement(reader);
				if(hasElements){
					ln=reader.LocalName;
					nsUri=reader.NamespaceURI;
				}
				
		}
	
			if(hasElements &&
			   XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5],nsUri,ln)) {
				iNTERNETSEITE=new FI_DKZ25_E_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				iNTERNETSEITE.decode(reader, xbContext, false, false);
				hasElements=XMLStreamHelper.moveToContentElement(reader);
				if(hasElements){
					ln=reader.LocalName;
					nsUri=reader.NamespaceURI;
				}
				
		}
	
			if(hasElements &&
			   XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6],nsUri,ln)) {
				jAHRESABSCHLUSS=new FI_DKZ30_E_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				jAHRESABSCHLUSS.decode(reader, xbContext, false, false);
				hasElements=XMLStreamHelper.moveToContentElement(reader);
				if(hasElements){
					ln=reader.LocalName;
					nsUri=reader.NamespaceURI;
				}
				
		}
	
			if(hasElements &&
			   XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7],nsUri,ln)) {
				jAB_STICHTAG=new FI_DKZ31_E_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				jAB_STICHTAG.decode(reader, xbContext, false, false);
				hasElements=XMLStreamHelper.moveToContentElement(reader);
				if(hasElements){
					ln=reader.LocalName;
					nsUri=reader.NamespaceURI;
				}
				
		}
	
			if(hasElements &&
			   XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8],nsUri,ln)) {
				kONZERNABSCHLUSS=new FI_DKZ32_E_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				kONZERNABSCHLUSS.decode(reader, xbContext, false, false);
				hasElements=XMLStreamHelper.moveToContentElement(reader);
				if(hasElements){
					ln=reader.LocalName;
					nsUri=reader.NamespaceURI;
				}
				
		}
	
			if(hasElements &&
			   XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9],nsUri,ln)) {
				kAB_STICHTAG=new FI_DKZ33_E_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				kAB_STICHTAG.decode(reader, xbContext, false, false);
				hasElements=XMLStreamHelper.moveToContentElement(reader);
				if(hasElements){
					ln=reader.LocalName;
					nsUri=reader.NamespaceURI;
				}
				
		}
	
			if(hasElements &&
			   XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10],nsUri,ln)) {
				sONSTIGE_BESTIMMUNGEN=new FI_DKZ43_E_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				sONSTIGE_BESTIMMUNGEN.decode(reader, xbContext, false, false);
				hasElements=XMLStreamHelper.moveToContentElement(reader);
				if(hasElements){
					ln=reader.LocalName;
					nsUri=reader.NamespaceURI;
				}
				
		}
	
				{
				// The list is always replaced here, so earlier RECHTSTATSACHE items are discarded
				// on every non-nil decode even when no such element follows.
				int occCount=0;
				rECHTSTATSACHE=new List<RECHTSTATSACHE_Typ>();
				// Consumes consecutive RECHTSTATSACHE elements until another name appears or the
				// content runs out. Reaching the end breaks out before ln and nsUri would be read
				// from a reader no longer on an element.
				if(hasElements)
				while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11],nsUri,ln)) {
					RECHTSTATSACHE_Typ item=new RECHTSTATSACHE_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					item.decode(reader, xbContext, false, false);
					rECHTSTATSACHE.Add(item);
					++occCount;
					hasElements=XMLStreamHelper.moveToContentElement(reader);
					if(!hasElements)
						break;
						ln=reader.LocalName;
						nsUri=reader.NamespaceURI;

				}
		}
	
		// A child still pending here either came out of order or is unknown. Full decoding rejects
		// it using the reader's current name; with decodeAllContent false it is left for the
		// caller.
		if(decodeAllContent && hasElements)		
		throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
					}


		// True means an unconsumed child element remains at the reader position; false means the
		// content was used up.
		return hasElements;


			} catch (XmlException xmlException) {
				throw new XBException(xmlException.ToString(), xmlException);
			}
		}

		/// <summary>
		/// Writes only non-null fields, in particleInfo order, so a decoded then re-encoded
		/// instance keeps its element order.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, 
											 XBContext xbContext) {

			if(fIRMENNAME != null){
			encoder.encodeStartElement("FIRMENNAME",_FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
			fIRMENNAME.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement ();	
			}

			if(fIRMENADRESSE != null){
			encoder.encodeStartElement("FIRMENADRESSE",_FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
			// The declared type is passed so that a derived instance stored in this field gets an
			// xsi:type, matching the createObject lookup in decodeContent.
			fIRMENADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
			encoder.encodeEndElement ();	
			}

			if(uNTERNEHMENSDAUER != null){
			encoder.encodeStartElement("UNTERNEHMENSDAUER",_FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
			uNTERNEHMENSDAUER.encode(encoder, xbContext, DKZ04_E_Typ.XSD_TYPE, false);
			encoder.encodeEndElement ();	
			}

			if(gESCHAEFTSZWEIG != null){
			encoder.encodeStartElement("GESCHAEFTSZWEIG",_FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
			// For the elements created with new during decoding, null is passed as the declared
			// type instead of a schema type name.
			gESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement ();	
			}

			if(fIRMENSITZ != null){
			encoder.encodeStartElement("FIRMENSITZ",_FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
			fIRMENSITZ.encode(encoder, xbContext, DKZ06_E_Typ.XSD_TYPE, false);
			encoder.encodeEndElement ();	
			}

			if(iNTERNETSEITE != null){
			encoder.encodeStartElement("INTERNETSEITE",_FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
			iNTERNETSEITE.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement ();	
			}

			if(jAHRESABSCHLUSS != null){
			encoder.encodeStartElement("JAHRESABSCHLUSS",_FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
			jAHRESABSCHLUSS.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement ();	
			}

			if(jAB_STICHTAG != null){
			encoder.encodeStartElement("JAB_STICHTAG",_FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
			jAB_STICHTAG.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement ();	
			}

			if(kONZERNABSCHLUSS != null){
			encoder.encodeStartElement("KONZERNABSCHLUSS",_FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
			kONZERNABSCHLUSS.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement ();	
			}

			if(kAB_STICHTAG != null){
			encoder.encodeStartElement("KAB_STICHTAG",_FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
			kAB_STICHTAG.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement ();	
			}

			if(sONSTIGE_BESTIMMUNGEN != null){
			encoder.encodeStartElement("SONSTIGE_BESTIMMUNGEN",_FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
			sONSTIGE_BESTIMMUNGEN.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement ();	
			}

				// Each list item becomes its own RECHTSTATSACHE element, in list order, after all
				// single elements.
				if(rECHTSTATSACHE != null)
				foreach(RECHTSTATSACHE_Typ item in rECHTSTATSACHE) {
					encoder.encodeStartElement("RECHTSTATSACHE",_FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement ();	
				}
			}

		/// <summary>
		/// isNilled means the element carried xsi:nil. In that case it must be empty, and no field
		/// is touched, including the list. hasDefault is not used here.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
		
			// Namespace declarations are handled before the reader moves onto the attributes.
			decodeNamespaces(reader);
			//Record if this an empty element
			elementEmpty=XMLStreamHelper.checkEmptyElement(reader);

			//It's very important that the XML parser should be at the first 
			//attribute of this element.
			bool isAttr = reader.MoveToFirstAttribute();
			// Walks every attribute on the element; the reader stays on attributes afterward, and
			// the content helpers take over from there.
			while(isAttr) {
				string attrText = reader.Value;
				string attrNS   = reader.NamespaceURI;
				string attrName = reader.LocalName;
				string attrPre	= reader.Prefix;

				// xsi attributes such as type or nil are handled elsewhere, and namespace
				// declarations by decodeNamespaces, so neither reaches decodeAttr.
				if((attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0))
				if (attrNS.CompareTo("http://www.w3.org/2000/xmlns/")!=0) {
					decodeAttr (attrName, attrNS, attrPre, attrText, null, xbContext);
				}
			
				isAttr = reader.MoveToNextAttribute();
			}
			// Null presence flags are passed because this type declares no attributes to track.
			validateAttrs(null);
		
			if(isNilled){
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else {			
				// Passing true makes any leftover child element an error instead of being silently
				// ignored.
				decodeContent(reader, xbContext, true);
			}
		}


		/// <summary>
		/// elemDeclType is the schema type the enclosing element declares for this field, or null.
		/// ignoreContent replaces the children with xsi:nil.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, 
				XBQualifiedName elemDeclType, bool ignoreContent) {

			encodeNamespaces(encoder);
			// For example, a caller passing FIRMA_Typ.XSD_TYPE gets no xsi:type attribute. A
			// caller passing a different type name gets xsi:type set to FIRMA_Typ.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs (encoder, xbContext);
			
			// When nil is written, no child elements are encoded even if fields are set.
			if(ignoreContent) {
				encoder.encodeAttr("nil",
					"http://www.w3.org/2001/XMLSchema-instance","xsi",
					"true");
			}
			else
				encodeContent (encoder, xbContext);
		}
	}
}
