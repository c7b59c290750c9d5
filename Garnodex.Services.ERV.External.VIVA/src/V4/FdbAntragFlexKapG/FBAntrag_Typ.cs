using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragFlexKapG
{
	using FdbTypen;

	/// <summary>
	/// Binds the FBAntrag_Typ schema type: two optional attributes, FNR and PRUEFSUMME, then the
	/// child elements in the fixed order listed in particleInfo. Every child is optional; the two
	/// lists may repeat any number of times.
	/// </summary>
	public class FBAntrag_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
			"ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "FBAntrag_Typ");
		protected static Object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "SACHVERHALT"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "FIRMA"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "FUNKTION"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "ZWEIGNIEDERLASSUNG"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "PERSON"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "KUMULIERTER_ANTRAG"),
		};
		
		protected string fNR;
		protected bool _set_fNR;
		protected string pRUEFSUMME;
		protected bool _set_pRUEFSUMME;
		protected bool elementEmpty;
		protected SACHVERHALT_Typ sACHVERHALT;
		protected FIRMA_Typ fIRMA;
		protected FUN_Typ fUNKTION;
		protected IList<ZWL_Typ> zWEIGNIEDERLASSUNG;
		protected IList<PER_Typ> pERSON;
		protected KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;

		/// <summary>
		/// Get the method for the 'FNR' attribute.
		/// </summary>
		public String getFNR() {
			// Reading an unset attribute throws instead of returning null. Call isSetFNR first
			// when the attribute may be absent.
			if (!_set_fNR) throw new XBException("field fNR not set");

			return this.fNR;
		}
		/// <summary>
		/// Determine if the 'FNR' attribute is set.
		/// </summary>
		public bool isSetFNR() {
			return _set_fNR;
		}
		/// <summary>
		/// Set the method for the 'FNR' attribute.
		/// </summary>
		public void setFNR(String value) {
			this.fNR = value;
			_set_fNR = true;
		}
		/// <summary>
		/// Unset the method for the 'FNR' attribute.
		/// </summary>
		public void setFNR() {
			// This overload with no argument clears the flag only. The old value stays in the
			// field but is no longer encoded.
			_set_fNR = false;
		}
		/// <summary>
		/// Accessor property for the 'FNR' attribute.
		/// </summary>
		public String FNR {
			get { 
				if (!_set_fNR) throw new XBException("field fNR not set"); 
				return this.fNR;
			}
			set { 
				this.fNR = value; 
				// Assigning null still marks the attribute as set.
				_set_fNR = true;
			}
		}
		
		/// <summary>
		/// Get the method for the 'PRUEFSUMME' attribute.
		/// </summary>
		public String getPRUEFSUMME() {
			if (!_set_pRUEFSUMME) throw new XBException("field pRUEFSUMME not set");

			return this.pRUEFSUMME;
		}
		/// <summary>
		/// Determine if the 'PRUEFSUMME' attribute is set.
		/// </summary>
		public bool isSetPRUEFSUMME() {
			return _set_pRUEFSUMME;
		}
		/// <summary>
		/// Set the method for the 'PRUEFSUMME' attribute.
		/// </summary>
		public void setPRUEFSUMME(String value) {
			this.pRUEFSUMME = value;
			_set_pRUEFSUMME = true;
		}
		/// <summary>
		/// Unset the method for the 'PRUEFSUMME' attribute.
		/// </summary>
		public void setPRUEFSUMME() {
			_set_pRUEFSUMME = false;
		}
		/// <summary>
		/// Accessor property for the 'PRUEFSUMME' attribute.
		/// </summary>
		public String PRUEFSUMME {
			get { 
				if (!_set_pRUEFSUMME) throw new XBException("field pRUEFSUMME not set"); 
				return this.pRUEFSUMME;
			}
			set { 
				this.pRUEFSUMME = value; 
				_set_pRUEFSUMME = true;
			}
		}
		
		/// <summary>
		/// Get the method for the 'SACHVERHALT' element.
		/// </summary>
		public SACHVERHALT_Typ getSACHVERHALT() {
			if (sACHVERHALT == null) throw new XBException("field sACHVERHALT not set");

			return sACHVERHALT;
		}
		/// <summary>
		/// Determine if the 'SACHVERHALT' element is set.
		/// </summary>
		public bool isSetSACHVERHALT() {
			return (sACHVERHALT != null);
		}
		/// <summary>
		/// Set the method for the 'SACHVERHALT' element.
		/// </summary>
		public void setSACHVERHALT(SACHVERHALT_Typ value) {
			// Passing null makes the element count as absent, so it is left out of the encoded
			// output.
			sACHVERHALT = value;
		}
		/// <summary>
		/// Accessor property for the 'SACHVERHALT' element.
		/// </summary>
		public SACHVERHALT_Typ SACHVERHALT {
			get { 
				if (sACHVERHALT == null) throw new XBException("field sACHVERHALT not set"); 
				return sACHVERHALT;
			}
			set { 
				sACHVERHALT = value; 
			}
		}
		
		/// <summary>
		/// Get the method for the 'FIRMA' element.
		/// </summary>
		public FIRMA_Typ getFIRMA() {
			if (fIRMA == null) throw new XBException("field fIRMA not set");

			return fIRMA;
		}
		/// <summary>
		/// Determine if the 'FIRMA' element is set.
		/// </summary>
		public bool isSetFIRMA() {
			return (fIRMA != null);
		}
		/// <summary>
		/// Set the method for the 'FIRMA' element.
		/// </summary>
		public void setFIRMA(FIRMA_Typ value) {
			fIRMA = value;
		}
		/// <summary>
		/// Accessor property for the 'FIRMA' element.
		/// </summary>
		public FIRMA_Typ FIRMA {
			get { 
				if (fIRMA == null) throw new XBException("field fIRMA not set"); 
				return fIRMA;
			}
			set { 
				fIRMA = value; 
			}
		}
		
		/// <summary>
		/// Get the method for the 'FUNKTION' element.
		/// </summary>
		public FUN_Typ getFUNKTION() {
			if (fUNKTION == null) throw new XBException("field fUNKTION not set");

			return fUNKTION;
		}
		/// <summary>
		/// Determine if the 'FUNKTION' element is set.
		/// </summary>
		public bool isSetFUNKTION() {
			return (fUNKTION != null);
		}
		/// <summary>
		/// Set the method for the 'FUNKTION' element.
		/// </summary>
		public void setFUNKTION(FUN_Typ value) {
			fUNKTION = value;
		}
		/// <summary>
		/// Accessor property for the 'FUNKTION' element.
		/// </summary>
		public FUN_Typ FUNKTION {
			get { 
				if (fUNKTION == null) throw new XBException("field fUNKTION not set"); 
				return fUNKTION;
			}
			set { 
				fUNKTION = value; 
			}
		}
		
		/// <summary>
		/// Get the method for the 'ZWEIGNIEDERLASSUNG' element.
		/// Initialize collection if element is empty.
		/// </summary>
		public IList<ZWL_Typ> getZWEIGNIEDERLASSUNG() {
			// The list is created lazily, so calling this getter makes isSetZWEIGNIEDERLASSUNG
			// return true from then on. An empty list encodes to no elements.
			if (zWEIGNIEDERLASSUNG == null)
				zWEIGNIEDERLASSUNG = new List<ZWL_Typ>();
			
			return zWEIGNIEDERLASSUNG;
		}
		/// <summary>
		/// Determine if the 'ZWEIGNIEDERLASSUNG' element is set.
		/// </summary>
		public bool isSetZWEIGNIEDERLASSUNG() {
			return (zWEIGNIEDERLASSUNG != null);
		}
		/// <summary>
		/// Unset the method for the 'ZWEIGNIEDERLASSUNG' element.
		/// </summary>
		public void unsetZWEIGNIEDERLASSUNG() {
			zWEIGNIEDERLASSUNG = null;
		}
		/// <summary>
		/// Accessor property for the 'ZWEIGNIEDERLASSUNG' element.
		/// Initialize collection if element is empty.
		/// </summary>
		public IList<ZWL_Typ> ZWEIGNIEDERLASSUNG {
			get { 
						if (zWEIGNIEDERLASSUNG == null)
							zWEIGNIEDERLASSUNG = new List<ZWL_Typ>();
			   return zWEIGNIEDERLASSUNG;
			}
		}
		
		/// <summary>
		/// Get the method for the 'PERSON' element.
		/// Initialize collection if element is empty.
		/// </summary>
		public IList<PER_Typ> getPERSON() {
			if (pERSON == null)
				pERSON = new List<PER_Typ>();
			
			return pERSON;
		}
		/// <summary>
		/// Determine if the 'PERSON' element is set.
		/// </summary>
		public bool isSetPERSON() {
			return (pERSON != null);
		}
		/// <summary>
		/// Unset the method for the 'PERSON' element.
		/// </summary>
		public void unsetPERSON() {
			pERSON = null;
		}
		/// <summary>
		/// Accessor property for the 'PERSON' element.
		/// Initialize collection if element is empty.
		/// </summary>
		public IList<PER_Typ> PERSON {
			get { 
						if (pERSON == null)
							pERSON = new List<PER_Typ>();
			   return pERSON;
			}
		}
		
		/// <summary>
		/// Get the method for the 'KUMULIERTER_ANTRAG' element.
		/// </summary>
		public KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG() {
			if (kUMULIERTER_ANTRAG == null) throw new XBException("field kUMULIERTER_ANTRAG not set");

			return kUMULIERTER_ANTRAG;
		}
		/// <summary>
		/// Determine if the 'KUMULIERTER_ANTRAG' element is set.
		/// </summary>
		public bool isSetKUMULIERTER_ANTRAG() {
			return (kUMULIERTER_ANTRAG != null);
		}
		/// <summary>
		/// Set the method for the 'KUMULIERTER_ANTRAG' element.
		/// </summary>
		public void setKUMULIERTER_ANTRAG(KUMULIERTER_ANTRAG_Typ value) {
			kUMULIERTER_ANTRAG = value;
		}
		/// <summary>
		/// Accessor property for the 'KUMULIERTER_ANTRAG' element.
		/// </summary>
		public KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG {
			get { 
				if (kUMULIERTER_ANTRAG == null) throw new XBException("field kUMULIERTER_ANTRAG not set"); 
				return kUMULIERTER_ANTRAG;
			}
			set { 
				kUMULIERTER_ANTRAG = value; 
			}
		}
		
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}
		
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, 
				bool[] _attrPresenceFlags, XBContext xbContext) {
			
			if (name.CompareTo("FNR") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG") == 0) {
				// FNR goes through FBFNR so that its format rules apply. PRUEFSUMME is taken as
				// raw text, with no check against FNR.
				fNR = FBFNR.decode(text, xbContext);
				_set_fNR = true;
				return true;
			}
			else if (name.CompareTo("PRUEFSUMME") == 0 && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG") == 0) {
				pRUEFSUMME = text;
				_set_pRUEFSUMME = true;
				return true;
			}
			
			// Returning false means the attribute belongs to neither field. The decode loop
			// ignores that result, so unknown attributes are dropped without an error.
			return false;
		}
		
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
			// Attributes are written only when their flag is set, whatever the field holds.
			if (_set_fNR) {
				String value = FBFNR.encode(fNR, xbContext);
				encoder.encodeAttr("FNR", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX, value);
			}
		
			if (_set_pRUEFSUMME) {
				String value = pRUEFSUMME;
				encoder.encodeAttr("PRUEFSUMME", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX, value);
			}
		}
		
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {			
				bool elemRead;
				// For a self-closing element the reader is not advanced, so the next sibling is
				// never taken for this element's content.
				if (elementEmpty)
					elemRead = false;
				else
					elemRead = XMLStreamHelper.moveToContentElement(reader);
			
				if (elemRead) {
					String eName = null;
					String eNs = null;
					
					eName = reader.LocalName;
					eNs = reader.NamespaceURI;
					// Each optional child is tried once, in particleInfo order. A child that
					// arrives out of order matches nothing, falls through to the end and is
					// rejected as unexpected when decodeAllContent is set.
					if (elemRead && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], eNs, eName)) {
						sACHVERHALT = new SACHVERHALT_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						sACHVERHALT.decode(reader, xbContext, false, false);
						elemRead = XMLStreamHelper.moveToContentElement(reader);
						if (elemRead) {
							eName = reader.LocalName;
							eNs = reader.NamespaceURI;
						}
					}
					
					if (elemRead && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], eNs, eName)) {
						fIRMA = new FIRMA_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fIRMA.decode(reader, xbContext, false, false);
						elemRead = XMLStreamHelper.moveToContentElement(reader);
						if (elemRead) {
							eName = reader.LocalName;
							eNs = reader.NamespaceURI;
						}
					}
					
					if (elemRead && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], eNs, eName)) {
						fUNKTION = new FUN_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fUNKTION.decode(reader, xbContext, false, false);
						elemRead = XMLStreamHelper.moveToContentElement(reader);
						if (elemRead) {
							eName = reader.LocalName;
							eNs = reader.NamespaceURI;
						}
					}
					
					// The occ counter is never checked here because the schema allows zero
					// branches and zero persons.
					int occ = 0;
					// The list is replaced on every decode, even when no ZWEIGNIEDERLASSUNG
					// follows, so isSetZWEIGNIEDERLASSUNG is true after any decode of a non-empty
					// element. Entries from before the decode are discarded.
					zWEIGNIEDERLASSUNG = new List<ZWL_Typ>();
					
					if (elemRead)
					for (; elemRead && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], eNs, eName); 
							eName = reader.LocalName, eNs = reader.NamespaceURI) {
						ZWL_Typ elem_Typ = new ZWL_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						elem_Typ.decode(reader, xbContext, false, false);
						zWEIGNIEDERLASSUNG.Add(elem_Typ);
						occ++;
						
						elemRead = XMLStreamHelper.moveToContentElement(reader);
						if (!elemRead)
							break;
					} // end for
					
					occ = 0;
					// As with the branch list, a fresh empty PERSON list replaces any earlier one
					// whenever content is decoded.
					pERSON = new List<PER_Typ>();
					
					if (elemRead)
					for (; elemRead && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], eNs, eName); 
							eName = reader.LocalName, eNs = reader.NamespaceURI) {
						PER_Typ elem_Typ = new PER_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						elem_Typ.decode(reader, xbContext, false, false);
						pERSON.Add(elem_Typ);
						occ++;
						
						elemRead = XMLStreamHelper.moveToContentElement(reader);
						if (!elemRead)
							break;
					} // end for
					
					if (elemRead && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], eNs, eName)) {
						kUMULIERTER_ANTRAG = new KUMULIERTER_ANTRAG_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);
						elemRead = XMLStreamHelper.moveToContentElement(reader);
					}
				
					// Anything left after the last known child is an element the schema does not
					// allow here. It is only tolerated when a subclass decodes the rest of the
					// content itself.
					if (decodeAllContent && elemRead)
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				} // end if
				
				// True means the reader stays on an element that has not been consumed. A subclass
				// that passed decodeAllContent as false goes on reading from that element.
				return elemRead;
			} // end try
			catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}
		
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			// Children are written in the same order the decoder expects. Changing this order
			// produces XML that this class rejects when it reads it back.
			if (sACHVERHALT != null) {
				encoder.encodeStartElement("SACHVERHALT", _FdbAntragFlexKapG.NS_URI, 
					_FdbAntragFlexKapG.NS_PREFIX);
				sACHVERHALT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			
			if (fIRMA != null) {
				encoder.encodeStartElement("FIRMA", _FdbAntragFlexKapG.NS_URI, 
					_FdbAntragFlexKapG.NS_PREFIX);
				fIRMA.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			
			if (fUNKTION != null) {
				encoder.encodeStartElement("FUNKTION", _FdbAntragFlexKapG.NS_URI, 
					_FdbAntragFlexKapG.NS_PREFIX);
				fUNKTION.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			
			if (zWEIGNIEDERLASSUNG != null) {
				foreach (ZWL_Typ elem in zWEIGNIEDERLASSUNG) {
					encoder.encodeStartElement("ZWEIGNIEDERLASSUNG", _FdbAntragFlexKapG.NS_URI, 
							_FdbAntragFlexKapG.NS_PREFIX);
					elem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if (pERSON != null) {
				foreach (PER_Typ elem in pERSON) {
					encoder.encodeStartElement("PERSON", _FdbAntragFlexKapG.NS_URI, 
							_FdbAntragFlexKapG.NS_PREFIX);
					elem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if (kUMULIERTER_ANTRAG != null) {
				encoder.encodeStartElement("KUMULIERTER_ANTRAG", _FdbAntragFlexKapG.NS_URI, 
					_FdbAntragFlexKapG.NS_PREFIX);
				kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
		
		public virtual void decode(XmlTextReader reader, XBContext xbContext, 
			bool isNilled, bool hasDefault) {
		
			// Decode namespaces
			decodeNamespaces(reader);
			// The empty-element check has to happen before the reader is moved onto the
			// attributes. decodeContent relies on this flag to avoid reading past a self-closing
			// tag.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		
			// decode attributes, skipping xsi attributes and namespace declarations
			bool flag = reader.MoveToFirstAttribute();
			while (flag) {
				String value = reader.Value;
				String ns = reader.NamespaceURI;
				String localName = reader.LocalName;
				// The attribute prefix is passed as the prefix argument, despite the name of this
				// variable.
				String qName = reader.Prefix;
				// xsi attributes and namespace declarations are handled elsewhere, so they are
				// never given to decodeAttr.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 
					&& ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
					decodeAttr(localName, ns, qName, value, null, xbContext);
	
				flag = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			
			// A nilled element must have no content. Its attributes are still decoded first.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
		
			decodeContent(reader, xbContext, true);
		}
	
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, 
				bool ignoreContent) {
			
			// Encode namespaces
			encodeNamespaces(encoder);
			
			// encode attributes
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			
			// encode attributes
			encodeAttrs(encoder, xbContext);
			
			// With ignoreContent set, the element is written as xsi:nil after its attributes, and
			// its children are omitted.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
	
			// encode elements
			encodeContent(encoder, xbContext);		
		}
		
		public FBAntrag_Typ(){}
	}
}
