/*
 * Represents one FBAntrag_Typ element of the FBAntragEU namespace as an object and reads and
 * writes it with the XBinder runtime. decode reads the namespaces and records whether the element
 * is empty. It passes each attribute outside the XML Schema instance and xmlns namespaces to
 * decodeAttr, which fills FNR and PRUEFSUMME. Unless the element is nilled, it then calls
 * decodeContent, which reads the children in a fixed order: SACHVERHALT, FIRMA, FUNKTION, any
 * number of ZWEIGNIEDERLASSUNG, any number of PERSON, then KUMULIERTER_ANTRAG. encode follows the
 * same order: namespaces, an optional xsi:type, attributes, then either xsi:nil or the children.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using System.Collections;
using System.Collections.Generic;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragEU
{
	public class FBAntrag_Typ : XBComplexType
	{
		/// <summary>
		/// Schema type name of this class; encode compares it with the declared element type to
		/// decide whether xsi:type must be written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU","FBAntrag_Typ");
	

		/// <summary>
		/// decodeContent looks up child element names here by position (0 SACHVERHALT through 5
		/// KUMULIERTER_ANTRAG), so the entries must stay in this order.
		/// </summary>
		protected static Object[] particleInfo = 
		{
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU","SACHVERHALT"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU","FIRMA"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU","FUNKTION"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU","ZWEIGNIEDERLASSUNG"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU","PERSON"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU","KUMULIERTER_ANTRAG")
		};
	
		protected string fNR;
		/// <summary>
		/// The value in fNR counts only while this flag is true; assigning null through the setter
		/// still marks the attribute as set, and encodeAttrs will then pass it to FBFNR.encode.
		/// </summary>
		protected bool _set_fNR;
	
		/// <summary>
		/// Throws XBException instead of returning null when the attribute was never assigned or
		/// decoded.
		/// </summary>
		public  string getFNR() {
			if ( !_set_fNR )
				throw new XBException("field fNR not set");
			return fNR;
		}
	
		public  bool isSetFNR() {
			return _set_fNR;
		}
	
		public void setFNR(string value) {
			fNR = value;
			_set_fNR = true;
		}
	
		/// <summary>
		/// Clears only the flag; the old string stays in fNR, but getters and encodeAttrs ignore it
		/// from now on.
		/// </summary>
		public void setFNR() {
			_set_fNR = false;
		}
	
	 
		/// <summary>
		/// Property form of the same value, with the same flag rules as getFNR and setFNR.
		/// </summary>
		public   string FNR { 
			get {
				if ( !_set_fNR )
					throw new XBException("field fNR not set");
				return fNR;
			}
			set {
				fNR = value; 
				_set_fNR = true;
			}
		}

		/// <summary>
		/// Kept like FNR, but decodeAttr and encodeAttrs copy this one as plain text with no
		/// conversion.
		/// </summary>
		protected string pRUEFSUMME;
		protected bool _set_pRUEFSUMME;
	
		public  string getPRUEFSUMME() {
			if ( !_set_pRUEFSUMME )
				throw new XBException("field pRUEFSUMME not set");
			return pRUEFSUMME;
		}
	
		public  bool isSetPRUEFSUMME() {
			return _set_pRUEFSUMME;
		}
	
		public void setPRUEFSUMME(string value) {
			pRUEFSUMME = value;
			_set_pRUEFSUMME = true;
		}
	
		public void setPRUEFSUMME() {
			_set_pRUEFSUMME = false;
		}
	
	 
		public   string PRUEFSUMME { 
			get {
				if ( !_set_pRUEFSUMME )
					throw new XBException("field pRUEFSUMME not set");
				return pRUEFSUMME;
			}
			set {
				pRUEFSUMME = value; 
				_set_pRUEFSUMME = true;
			}
		}
		/// <summary>
		/// Set by decode from checkEmptyElement; when true, decodeContent does not look for child
		/// elements at all.
		/// </summary>
		protected bool elementEmpty;

		/// <summary>
		/// The single children track presence by null rather than by a flag, so assigning null
		/// through the setter or property unsets them.
		/// </summary>
		protected FdbTypen.SACHVERHALT_Typ sACHVERHALT;
	
	
	
		public FdbTypen.SACHVERHALT_Typ getSACHVERHALT() {
			if (sACHVERHALT==null) {
				throw new XBException("field sACHVERHALT not set");
			}
			return sACHVERHALT;
		}
	
		public bool isSetSACHVERHALT() {
			return sACHVERHALT != null;
		}
	
		public void setSACHVERHALT(FdbTypen.SACHVERHALT_Typ value) {
			sACHVERHALT = value; 
		}
	
	 
		public FdbTypen.SACHVERHALT_Typ SACHVERHALT {
			get {
				if (sACHVERHALT==null) {
					throw new XBException("field sACHVERHALT not set");
				}
				return sACHVERHALT;
			}
			set {
				sACHVERHALT = value; 
			}
		}

		protected FIRMA_Typ fIRMA;
	
	
	
		public FIRMA_Typ getFIRMA() {
			if (fIRMA==null) {
				throw new XBException("field fIRMA not set");
			}
			return fIRMA;
		}
	
		public bool isSetFIRMA() {
			return fIRMA != null;
		}
	
		public void setFIRMA(FIRMA_Typ value) {
			fIRMA = value; 
		}
	
	 
		public FIRMA_Typ FIRMA {
			get {
				if (fIRMA==null) {
					throw new XBException("field fIRMA not set");
				}
				return fIRMA;
			}
			set {
				fIRMA = value; 
			}
		}

		protected FUN_Typ fUNKTION;
	
	
	
		public FUN_Typ getFUNKTION() {
			if (fUNKTION==null) {
				throw new XBException("field fUNKTION not set");
			}
			return fUNKTION;
		}
	
		public bool isSetFUNKTION() {
			return fUNKTION != null;
		}
	
		public void setFUNKTION(FUN_Typ value) {
			fUNKTION = value; 
		}
	
	 
		public FUN_Typ FUNKTION {
			get {
				if (fUNKTION==null) {
					throw new XBException("field fUNKTION not set");
				}
				return fUNKTION;
			}
			set {
				fUNKTION = value; 
			}
		}

		/// <summary>
		/// Null means the list was never decoded, read or assigned; because the getter and property
		/// create an empty list on demand, merely reading it makes isSetZWEIGNIEDERLASSUNG return
		/// true.
		/// </summary>
		protected IList<FdbTypen.ZWL_Typ> zWEIGNIEDERLASSUNG;
	

		public IList<FdbTypen.ZWL_Typ> getZWEIGNIEDERLASSUNG() {
			if (zWEIGNIEDERLASSUNG == null) {
				zWEIGNIEDERLASSUNG = new List<FdbTypen.ZWL_Typ>();
			}
			return zWEIGNIEDERLASSUNG;
		}
	
		public bool isSetZWEIGNIEDERLASSUNG() {
			return zWEIGNIEDERLASSUNG != null;
		}
	
		/// <summary>
		/// Resetting to null is the only way to make isSetZWEIGNIEDERLASSUNG false again;
		/// encodeContent writes nothing for either a null or an empty list.
		/// </summary>
		public void unsetZWEIGNIEDERLASSUNG() {
			zWEIGNIEDERLASSUNG = null;
		}	
	
		/// <summary>
		/// There is no setter; callers add to or clear the returned list.
		/// </summary>
		public IList<FdbTypen.ZWL_Typ> ZWEIGNIEDERLASSUNG {
			get {
				if (zWEIGNIEDERLASSUNG == null) {
					zWEIGNIEDERLASSUNG = new List<FdbTypen.ZWL_Typ>();
				}
				return zWEIGNIEDERLASSUNG;
			}
		}

		/// <summary>
		/// Repeated PERSON children follow the same rules as ZWEIGNIEDERLASSUNG: created lazily by
		/// the getter, reset to null by unsetPERSON.
		/// </summary>
		protected IList<FdbTypen.PER_Typ> pERSON;
	

		public IList<FdbTypen.PER_Typ> getPERSON() {
			if (pERSON == null) {
				pERSON = new List<FdbTypen.PER_Typ>();
			}
			return pERSON;
		}
	
		public bool isSetPERSON() {
			return pERSON != null;
		}
	
		public void unsetPERSON() {
			pERSON = null;
		}	
	
		public IList<FdbTypen.PER_Typ> PERSON {
			get {
				if (pERSON == null) {
					pERSON = new List<FdbTypen.PER_Typ>();
				}
				return pERSON;
			}
		}

		protected FdbTypen.KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;
	
	
	
		public FdbTypen.KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG() {
			if (kUMULIERTER_ANTRAG==null) {
				throw new XBException("field kUMULIERTER_ANTRAG not set");
			}
			return kUMULIERTER_ANTRAG;
		}
	
		public bool isSetKUMULIERTER_ANTRAG() {
			return kUMULIERTER_ANTRAG != null;
		}
	
		public void setKUMULIERTER_ANTRAG(FdbTypen.KUMULIERTER_ANTRAG_Typ value) {
			kUMULIERTER_ANTRAG = value; 
		}
	
	 
		public FdbTypen.KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG {
			get {
				if (kUMULIERTER_ANTRAG==null) {
					throw new XBException("field kUMULIERTER_ANTRAG not set");
				}
				return kUMULIERTER_ANTRAG;
			}
			set {
				kUMULIERTER_ANTRAG = value; 
			}
		}


		/// <summary>
		/// No attribute of this type is checked here; decode passes null for the flags.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		/// <summary>
		/// An attribute matches only when both its local name and namespace agree, so an FNR
		/// attribute with no namespace has an empty ns, is not matched and returns false; decode
		/// then drops it.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, 
				string text, bool[] _attrPresenceFlags, XBContext xbContext) {
			if (name.CompareTo("FNR") == 0 &&
				ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU") == 0)
			{
				// FNR text passes through FdbTypen.FBFNR.decode, and encodeAttrs uses FBFNR.encode
				// for the reverse step.
				fNR = FdbTypen.FBFNR.decode(text, xbContext);
				_set_fNR = true;
				return true;
			}
			if (name.CompareTo("PRUEFSUMME") == 0 &&
				ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU") == 0)
			{
				pRUEFSUMME = text;
				_set_pRUEFSUMME = true;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Writes FNR before PRUEFSUMME, each only if its flag is set, using the prefix and URI
		/// from _FdbAntragEU.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
			if( _set_fNR ) {
				string fNR_EncodedStr = FdbTypen.FBFNR.encode(fNR, xbContext);
				encoder.encodeAttr("FNR", _FdbAntragEU.NS_URI, 
				  _FdbAntragEU.NS_PREFIX, fNR_EncodedStr);
			}
			if( _set_pRUEFSUMME ) {
				string pRUEFSUMME_EncodedStr = pRUEFSUMME;
				encoder.encodeAttr("PRUEFSUMME", _FdbAntragEU.NS_URI, 
				  _FdbAntragEU.NS_PREFIX, pRUEFSUMME_EncodedStr);
			}
		}
	
		/// <summary>
		/// Returns whether a start tag is still pending after the last step. Each step runs only if
		/// the current tag matches its particleInfo name. After decoding a child, the method moves
		/// to the next content element and refreshes localName and nsURI. Example with children
		/// FIRMA, PERSON, PERSON: the SACHVERHALT and FUNKTION steps are skipped, FIRMA is decoded,
		/// ZWEIGNIEDERLASSUNG gets an empty list, PERSON gets two entries, and the method returns
		/// false.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
				bool decodeAllContent) {
			try {
				bool startTagFound;
	 			if (elementEmpty) {
					startTagFound = false;
				} else {				
					startTagFound = XMLStreamHelper.moveToContentElement(reader);
				}
				if( startTagFound ) {
					string localName = null, nsURI = null;
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
					if( startTagFound && 
						XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName) )
					{
						sACHVERHALT = new FdbTypen.SACHVERHALT_Typ();
						// Schema location attributes on the child go to the context before the
						// child decodes itself; the same call precedes every child below.
						xbContext.decodeSchemaLocationAttrs(reader);
						sACHVERHALT.decode(reader, xbContext, false, false);
						startTagFound = XMLStreamHelper.moveToContentElement(reader);
						if( startTagFound ) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					if( startTagFound && 
						XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName) )
					{
						fIRMA = new FIRMA_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fIRMA.decode(reader, xbContext, false, false);
						startTagFound = XMLStreamHelper.moveToContentElement(reader);
						if( startTagFound ) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					if( startTagFound && 
						XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsURI, localName) )
					{
						fUNKTION = new FUN_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fUNKTION.decode(reader, xbContext, false, false);
						startTagFound = XMLStreamHelper.moveToContentElement(reader);
						if( startTagFound ) {
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					int pSeqCount__31 = 0;
					// The list is replaced by a new empty one even if no ZWEIGNIEDERLASSUNG
					// follows, so after decoding an element with child content
					// isSetZWEIGNIEDERLASSUNG is true.
					zWEIGNIEDERLASSUNG = new List<FdbTypen.ZWL_Typ>();
					if( startTagFound ) {
						while( XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], 
							nsURI, localName) )
						{
							FdbTypen.ZWL_Typ zweigniederlassung = 
								new FdbTypen.ZWL_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							zweigniederlassung.decode(reader, xbContext, false, false);
							zWEIGNIEDERLASSUNG.Add(zweigniederlassung);
							pSeqCount__31++;
							startTagFound = XMLStreamHelper.moveToContentElement(reader);
							// Leaves the loop when no further start tag exists at this level; the
							// false flag then skips every later step.
							if (!startTagFound) break;
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					pSeqCount__31 = 0;
					// As with ZWEIGNIEDERLASSUNG, PERSON becomes an empty list whenever child
					// content was found.
					pERSON = new List<FdbTypen.PER_Typ>();
					if( startTagFound ) {
						while( XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], 
							nsURI, localName) )
						{
							FdbTypen.PER_Typ person = 
								new FdbTypen.PER_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							person.decode(reader, xbContext, false, false);
							pERSON.Add(person);
							pSeqCount__31++;
							startTagFound = XMLStreamHelper.moveToContentElement(reader);
							if (!startTagFound) break;
							localName = reader.LocalName;
							nsURI = reader.NamespaceURI;
						}
					}
					if( startTagFound && 
						XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], nsURI, localName) )
					{
						kUMULIERTER_ANTRAG = new FdbTypen.KUMULIERTER_ANTRAG_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);
						startTagFound = XMLStreamHelper.moveToContentElement(reader);
					}
					// Any tag left over is rejected. Example: with children PERSON then FIRMA, the
					// FIRMA step is skipped, PERSON is read, and FIRMA is left over, so decode
					// throws XBUnexpectedElementException for FIRMA.
					if (decodeAllContent && startTagFound)
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				return startTagFound;
			}
			catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}
	
		/// <summary>
		/// Writes each non-null single child and every list item in schema order; no child is
		/// required here, so unset ones are simply omitted.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			if (sACHVERHALT != null) {
				encoder.encodeStartElement("SACHVERHALT", _FdbAntragEU.NS_URI, 
					_FdbAntragEU.NS_PREFIX);
				sACHVERHALT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (fIRMA != null) {
				encoder.encodeStartElement("FIRMA", _FdbAntragEU.NS_URI, 
					_FdbAntragEU.NS_PREFIX);
				fIRMA.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (fUNKTION != null) {
				encoder.encodeStartElement("FUNKTION", _FdbAntragEU.NS_URI, 
					_FdbAntragEU.NS_PREFIX);
				fUNKTION.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (zWEIGNIEDERLASSUNG != null) {
				foreach(FdbTypen.ZWL_Typ zweigniederlassung in zWEIGNIEDERLASSUNG) {
					encoder.encodeStartElement("ZWEIGNIEDERLASSUNG", _FdbAntragEU.NS_URI, 
						_FdbAntragEU.NS_PREFIX);
					zweigniederlassung.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (pERSON != null) {
				foreach(FdbTypen.PER_Typ person in pERSON) {
					encoder.encodeStartElement("PERSON", _FdbAntragEU.NS_URI, 
						_FdbAntragEU.NS_PREFIX);
					person.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (kUMULIERTER_ANTRAG != null) {
				encoder.encodeStartElement("KUMULIERTER_ANTRAG", _FdbAntragEU.NS_URI, 
					_FdbAntragEU.NS_PREFIX);
				kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}

		/// <summary>
		/// checkEmptyElement runs while the reader is still on the start tag, before the attribute
		/// loop moves it onto the attributes.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			
			base.decodeNamespaces(reader);
		
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			bool attrFound = reader.MoveToFirstAttribute();
			while (attrFound) {
				string text = reader.Value;
				string anyAttrURI = reader.NamespaceURI;
				string localName = reader.LocalName;
				string anyAttrPrefix = reader.Prefix;


				// Attributes in the XML Schema instance and xmlns namespaces are skipped. The
				// result of decodeAttr is not used, so unknown attributes are dropped without
				// error.
				if ((anyAttrURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
					(anyAttrURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
					decodeAttr(localName, anyAttrURI, anyAttrPrefix, text, null, xbContext);
				attrFound = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			// A nilled element must have no content; its children are not read and stay unset.
			if( isNilled ) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			// Passing true makes any child that does not fit the expected order an error rather
			// than something left for a caller.
			decodeContent(reader, xbContext, true);
		}
	
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName 
				elemDeclType, bool ignoreContent) {
			base.encodeNamespaces(encoder);

			// xsi:type is written only when a declared type is given and differs from XSD_TYPE; a
			// null elemDeclType writes none.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType) )
					encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);

			// With ignoreContent, the attributes are still written, followed by xsi:nil="true",
			// and no children.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	

		
	}
}
