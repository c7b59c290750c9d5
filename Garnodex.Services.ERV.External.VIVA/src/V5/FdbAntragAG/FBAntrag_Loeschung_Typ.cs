/*
 * Holds one FBAntrag_Loeschung_Typ: two attributes, FNR and PRUEFSUMME, each with its own set
 * flag, and three optional child elements, SACHVERHALT, FIRMA and KUMULIERTER_ANTRAG, which count
 * as absent while null. decode reads namespaces, then every attribute through decodeAttr, then the
 * children in fixed order through decodeContent. encode writes namespaces, an xsi:type only when
 * asked, the attributes through encodeAttrs and then the children through encodeContent. Getters
 * throw XBException for unset values instead of returning null.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using com.objsys.xbinder.runtime.xerces;
namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragAG {
	public class FBAntrag_Loeschung_Typ : XBComplexType {
		protected String fNR;
		/// <summary>
		/// Kept apart from the value, so setFNR(null) still counts as set; isSetFNR then returns
		/// true and encodeAttrs writes the attribute.
		/// </summary>
		protected bool _set_fNR=false;
		protected String pRUEFSUMME;
		protected bool _set_pRUEFSUMME=false;
		/// <summary>
		/// Set by decode from checkEmptyElement; decodeContent reads it so that a self-closing
		/// element is not searched for children.
		/// </summary>
		protected bool elementEmpty=false;
		protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.SACHVERHALT_Typ sACHVERHALT;
		protected FIRMA_Loeschung_Typ fIRMA;
		protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;
		
		
		public static readonly XBQualifiedName XSD_TYPE=new XBQualifiedName( _FdbAntragAG.NS_URI,"FBAntrag_Loeschung_Typ");
		/// <summary>
		/// Entries follow the order decodeContent tests them: index 0 SACHVERHALT, 1 FIRMA, 2
		/// KUMULIERTER_ANTRAG.
		/// </summary>
		protected static Object[] particleInfo=new Object[] {new XBQualifiedName( _FdbAntragAG.NS_URI,"SACHVERHALT"),new XBQualifiedName( _FdbAntragAG.NS_URI,"FIRMA"),new XBQualifiedName( _FdbAntragAG.NS_URI,"KUMULIERTER_ANTRAG")};
		
		public String getFNR() {
			if(!this._set_fNR)throw new XBException("field fNR not set");
			return fNR;
		}
		public bool isSetFNR() {
			return this._set_fNR;
		}

		public void setFNR(String value) {
			this.fNR=value;
			this._set_fNR=true;
		}
		/// <summary>
		/// Only clears the flag and leaves the old string in place; getFNR then throws, and
		/// encodeAttrs omits the attribute.
		/// </summary>
		public void setFNR() {
			this._set_fNR=false;
		}

		public String FNR {
			get{
				return getFNR();
			}
			set{
				setFNR(value);
			}
		} 

		
		public String getPRUEFSUMME() {
			if(!this._set_pRUEFSUMME)throw new XBException("field pRUEFSUMME not set");
			return pRUEFSUMME;
		}
		public bool isSetPRUEFSUMME() {
			return this._set_pRUEFSUMME;
		}

		public void setPRUEFSUMME(String value) {
			this.pRUEFSUMME=value;
			this._set_pRUEFSUMME=true;
		}
		/// <summary>
		/// Clears just the flag, as setFNR() does for FNR; PRUEFSUMME is then neither returned nor
		/// encoded.
		/// </summary>
		public void setPRUEFSUMME() {
			this._set_pRUEFSUMME=false;
		}

		public String PRUEFSUMME {
			get{
				return getPRUEFSUMME();
			}
			set{
				setPRUEFSUMME(value);
			}
		} 

		
		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.SACHVERHALT_Typ getSACHVERHALT() {
			if(this.sACHVERHALT==null)throw new XBException("field sACHVERHALT not set");
			return sACHVERHALT;
		}
		public bool isSetSACHVERHALT() {
			return this.sACHVERHALT!=null;
		}

		public void setSACHVERHALT(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.SACHVERHALT_Typ value) {
			this.sACHVERHALT=value;
		}
		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.SACHVERHALT_Typ  SACHVERHALT {
			get{
				return getSACHVERHALT();
			}
			set{
				setSACHVERHALT(value);
			}
		} 

		
		public FIRMA_Loeschung_Typ getFIRMA() {
			if(this.fIRMA==null)throw new XBException("field fIRMA not set");
			return fIRMA;
		}
		public bool isSetFIRMA() {
			return this.fIRMA!=null;
		}

		public void setFIRMA(FIRMA_Loeschung_Typ value) {
			this.fIRMA=value;
		}
		public FIRMA_Loeschung_Typ  FIRMA {
			get{
				return getFIRMA();
			}
			set{
				setFIRMA(value);
			}
		} 

		
		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG() {
			if(this.kUMULIERTER_ANTRAG==null)throw new XBException("field kUMULIERTER_ANTRAG not set");
			return kUMULIERTER_ANTRAG;
		}
		public bool isSetKUMULIERTER_ANTRAG() {
			return this.kUMULIERTER_ANTRAG!=null;
		}

		public void setKUMULIERTER_ANTRAG(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.KUMULIERTER_ANTRAG_Typ value) {
			this.kUMULIERTER_ANTRAG=value;
		}
		public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.KUMULIERTER_ANTRAG_Typ  KUMULIERTER_ANTRAG {
			get{
				return getKUMULIERTER_ANTRAG();
			}
			set{
				setKUMULIERTER_ANTRAG(value);
			}
		} 

		

		
		/// <summary>
		/// Empty hook; decode passes null here, so an override must not index the flag array.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags){}
		
		/// <summary>
		/// Returns false for any attribute that does not match, and decode ignores that result, so
		/// unknown attributes are silently skipped. FNR is converted through FBFNR.decode, while
		/// PRUEFSUMME is stored as its raw text.
		/// </summary>
		protected virtual bool decodeAttr(String name,String ns,String prefix,String text,bool[] _attrPresenceFlags, XBContext xbContext) {
			
			 // Both name and namespace must match exactly, including case. An unprefixed FNR
			 // attribute has an empty namespace and so is not taken.
			 if(name.CompareTo("FNR")==0 &&  ns.CompareTo(_FdbAntragAG.NS_URI)==0 ) {
				 this.fNR=(String)Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FBFNR.decode( text, xbContext );
				 _set_fNR=true;
				 return true;
			 }


			 if(name.CompareTo("PRUEFSUMME")==0 &&  ns.CompareTo(_FdbAntragAG.NS_URI)==0 ) {
				 this.pRUEFSUMME=(String)text;
				 _set_pRUEFSUMME=true;
				 return true;
			 }


			return false;
		}
		
		/// <summary>
		/// Each attribute is written only when its flag is set. FNR goes back through FBFNR.encode,
		/// and PRUEFSUMME is written as stored.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
			
				if( _set_fNR) {
					 String value = Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FBFNR.encode( this.fNR, xbContext );
					encoder.encodeAttr(  "FNR",  _FdbAntragAG.NS_URI,  _FdbAntragAG.NS_PREFIX, value);
				}


				if( _set_pRUEFSUMME) {
					 String value = this.pRUEFSUMME; 
					encoder.encodeAttr(  "PRUEFSUMME",  _FdbAntragAG.NS_URI,  _FdbAntragAG.NS_PREFIX, value);
				}


		}
		
		/// <summary>
		/// Each child is optional: when the current element does not match a step, that step is
		/// skipped and the same name is tested against the next one. For example, with FIRMA
		/// followed by SACHVERHALT, FIRMA is taken at the second step, SACHVERHALT then fails the
		/// third, and with decodeAllContent true it raises XBUnexpectedElementException. Returns
		/// whether the reader is still on an element.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader,XBContext xbContext, bool decodeAllContent) {
			
			try {
				bool moreTokens=false;
				if( !elementEmpty ) {
					moreTokens=XMLStreamHelper.moveToContentElement(reader);
				} else {
					moreTokens=false;
				}
			    if( moreTokens ) {
					String localName=null;
					String namespaceUri=null;
			        localName=reader.LocalName;
			        namespaceUri=reader.NamespaceURI;

			if(moreTokens && XBQualifiedName.namesMatch(( XBQualifiedName)particleInfo[0],namespaceUri,localName)) {
				sACHVERHALT=new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.SACHVERHALT_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				sACHVERHALT.decode(reader,xbContext,false,false);
				moreTokens=XMLStreamHelper.moveToContentElement(reader);
				// The names are refreshed so that the next step tests the new element, not the one
				// just consumed.
				if(moreTokens) {
					localName=reader.LocalName;
					namespaceUri=reader.NamespaceURI;
				}
			}  
			if(moreTokens && XBQualifiedName.namesMatch(( XBQualifiedName)particleInfo[1],namespaceUri,localName)) {
				fIRMA=new FIRMA_Loeschung_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				fIRMA.decode(reader,xbContext,false,false);
				moreTokens=XMLStreamHelper.moveToContentElement(reader);
				if(moreTokens) {
					localName=reader.LocalName;
					namespaceUri=reader.NamespaceURI;
				}
			}  
			if(moreTokens && XBQualifiedName.namesMatch(( XBQualifiedName)particleInfo[2],namespaceUri,localName)) {
				kUMULIERTER_ANTRAG=new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.KUMULIERTER_ANTRAG_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				kUMULIERTER_ANTRAG.decode(reader,xbContext,false,false);
				// No refresh is needed here: no later step reads the names, and the leftover check
				// reads the reader directly.
				moreTokens=XMLStreamHelper.moveToContentElement(reader);
			}  
					// When decodeAllContent is false, leftover elements are left to the caller,
					// which learns of them through the return value.
					if(decodeAllContent && moreTokens) { 
						 throw new XBUnexpectedElementException( reader.NamespaceURI,reader.LocalName );
					}
			    }
			    return moreTokens;
			} catch( XmlException  e) {
				throw new XBException( e.ToString(), e );
			} 			
		}
		
		/// <summary>
		/// Writes only the non-null children, always in schema order, regardless of the order they
		/// were set in.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {

 			if(this.sACHVERHALT!=null ) {

				encoder.encodeStartElement(  "SACHVERHALT",  _FdbAntragAG.NS_URI,  _FdbAntragAG.NS_PREFIX );
				this.sACHVERHALT.encode( encoder, xbContext, null, false );
				encoder.encodeEndElement();
			} 

 			if(this.fIRMA!=null ) {

				encoder.encodeStartElement(  "FIRMA",  _FdbAntragAG.NS_URI,  _FdbAntragAG.NS_PREFIX );
				this.fIRMA.encode( encoder, xbContext, null, false );
				encoder.encodeEndElement();
			} 

 			if(this.kUMULIERTER_ANTRAG!=null ) {

				encoder.encodeStartElement(  "KUMULIERTER_ANTRAG",  _FdbAntragAG.NS_URI,  _FdbAntragAG.NS_PREFIX );
				this.kUMULIERTER_ANTRAG.encode( encoder, xbContext, null, false );
				encoder.encodeEndElement();
			} 

		}
		

		public  virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault ) {
	  		decodeNamespaces(reader);

			// Checked while the reader is still on the element node, before the attribute loop
			// moves it onto attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    		
			for(bool ok=reader.MoveToFirstAttribute();ok;ok=reader.MoveToNextAttribute()) {
				String text=reader.Value;
				String ns=reader.NamespaceURI;
				String name=reader.LocalName;
				String prefix=reader.Prefix;
				// xsi and xmlns attributes are skipped here; decodeNamespaces has already read the
				// namespace declarations.
				if(ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance")==0 || ns.CompareTo("http://www.w3.org/2000/xmlns/")==0) {
					continue;
				} 
				decodeAttr( name, ns, prefix, text, null,xbContext );
			}
			validateAttrs(null);

			// A nilled element must be empty, and its children are not decoded, so they stay as
			// they were.
			if( isNilled ) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {

				this.decodeContent( reader, xbContext, true );
			}
				
	 	}
		
		public  virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {	
			encodeNamespaces( encoder );
			// xsi:type is written only when the caller gives a declared type that differs from
			// XSD_TYPE; a null type, as the codecs pass, writes none.
			if( elemDeclType != null && !XSD_TYPE.equals( elemDeclType ) ) {
			  encoder.encodeXsiType( XSD_TYPE );
		    }
			encodeAttrs(encoder, xbContext );
			// With ignoreContent, xsi:nil="true" is added after the attributes and no children are
			// written.
			if (ignoreContent) {
				encoder.encodeAttr( "nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true" );

				return;
			}
			encodeContent(encoder, xbContext );
		}
		
		
		
	} //class 
} //namespace
