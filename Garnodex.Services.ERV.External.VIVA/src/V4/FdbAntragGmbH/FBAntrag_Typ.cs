using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH
{
	/// <summary>
	/// Holds one company filing: the FNR and PRUEFSUMME attributes, then the elements SACHVERHALT,
	/// FIRMA, FUNKTION, ZWEIGNIEDERLASSUNG, PERSON and KUMULIERTER_ANTRAG. Each element is optional
	/// here, and only the two lists may repeat.
	/// </summary>
	public class FBAntrag_Typ : XBComplexType
	{

		/// <summary>
		/// The qualified name for the schema type associated with this element.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = 
			new XBQualifiedName(
						"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH" ,
						"FBAntrag_Typ");

		/// <summary>
		/// The FNR value has a separate flag, because a null string may still count as set.
		/// Encoding checks only the flag.
		/// </summary>
		protected string fNR;
		protected bool _set_fNR;

		/// <summary>
		/// Get the field value for this property.
		/// Note: This method throws an exception if the field
		///       value has not been set. To avoid this exception,
		///       call isSetFNR before invoking this method.
		/// </summary>
		public string getFNR() {
			if (_set_fNR == false) {
				throw new XBException("field fNR not set");
			}
			return fNR;
		}
		/// <summary>
		/// Tests if fNR is set or not.
		/// </summary>
		public bool isSetFNR() {
			return _set_fNR;
		}
		/// <summary>
		/// Set the field value to the given value, and set the "field received" flag.
		/// </summary>
		public void setFNR(string value) {
			fNR = value;
			_set_fNR = true;
		}
		/// <summary>
		/// Reset the "field received" flag.
		/// </summary>
		public void setFNR() {
			// This clears only the flag and keeps the old value. The attribute is left out of
			// encoding until it is set again.
			_set_fNR = false;
		}
		/// <summary>
		/// Get or set the field value for this property.
		/// Note: The getter throws an exception if the field
		///       value has not been set. To avoid this exception,
		///       call isSetFNR before reading the property.
		/// </summary>
		public string FNR {
			get {
					if (_set_fNR == false) {
					throw new XBException("field fNR not set");
				}
				return fNR;
			}
			set {
				fNR = value;
				_set_fNR = true;
			}
		}

		/// <summary>
		/// Like FNR, this has a separate flag. It is written as text with no conversion.
		/// </summary>
		protected string pRUEFSUMME;
		protected bool _set_pRUEFSUMME;

		/// <summary>
		/// Get the field value for this property.
		/// Note: This method throws an exception if the field
		///       value has not been set. To avoid this exception,
		///       call isSetPRUEFSUMME before invoking this method.
		/// </summary>
		public string getPRUEFSUMME() {
			if (_set_pRUEFSUMME == false) {
				throw new XBException("field pRUEFSUMME not set");
			}
			return pRUEFSUMME;
		}
		/// <summary>
		/// Tests if pRUEFSUMME is set or not.
		/// </summary>
		public bool isSetPRUEFSUMME() {
			return _set_pRUEFSUMME;
		}
		/// <summary>
		/// Set the field value to the given value, and set the "field received" flag.
		/// </summary>
		public void setPRUEFSUMME(string value) {
			pRUEFSUMME = value;
			_set_pRUEFSUMME = true;
		}
		/// <summary>
		/// Reset the "field received" flag.
		/// </summary>
		public void setPRUEFSUMME() {
			_set_pRUEFSUMME = false;
		}
		/// <summary>
		/// Get or set the field value for this property.
		/// Note: The getter throws an exception if the field
		///       value has not been set. To avoid this exception,
		///       call isSetPRUEFSUMME before reading the property.
		/// </summary>
		public string PRUEFSUMME {
			get {
					if (_set_pRUEFSUMME == false) {
					throw new XBException("field pRUEFSUMME not set");
				}
				return pRUEFSUMME;
			}
			set {
				pRUEFSUMME = value;
				_set_pRUEFSUMME = true;
			}
		}

		protected bool elementEmpty;
		/// <summary>
		/// Order matters. decodeContent reads these names by index, 0 to 5, in this sequence and
		/// only forward, so an element out of schema order ends decoding and raises an error.
		/// </summary>
		protected static object[] particleInfo = new object [] {
		new XBQualifiedName(
					"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",
					"SACHVERHALT"),
		new XBQualifiedName(
					"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",
					"FIRMA"),
		new XBQualifiedName(
					"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",
					"FUNKTION"),
		new XBQualifiedName(
					"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",
					"ZWEIGNIEDERLASSUNG"),
		new XBQualifiedName(
					"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",
					"PERSON"),
		new XBQualifiedName(
					"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",
					"KUMULIERTER_ANTRAG"),
		};
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ sACHVERHALT;

		/// <summary>
		/// Get the field value for this property.
		/// Note: This method throws an exception if the field
		///       value has not been set. To avoid this exception,
		///       call isSetSACHVERHALT before invoking this method.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ getSACHVERHALT() {
			// The object fields use null as "not set", so assigning null through the setter clears
			// them.
			if (sACHVERHALT == null) {
				throw new XBException("field sACHVERHALT not set");
			}
			return sACHVERHALT;
		}
		/// <summary>
		/// Tests if sACHVERHALT is set or not.
		/// </summary>
		public bool isSetSACHVERHALT() {
			return sACHVERHALT != null;
		}
		/// <summary>
		/// Set the field value to the given value.
		/// </summary>
		public void setSACHVERHALT(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ value) {
			sACHVERHALT = value;
		}
		/// <summary>
		/// Get or set the field value for this property.
		/// Note: The getter throws an exception if the field
		///       value has not been set. To avoid this exception,
		///       call isSetSACHVERHALT before reading the property.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ SACHVERHALT {
			get {
					if (sACHVERHALT == null) {
					throw new XBException("field sACHVERHALT not set");
				}
				return sACHVERHALT;
			}
			set {
				sACHVERHALT = value;
			}
		}
		protected FIRMA_Typ fIRMA;

		/// <summary>
		/// Get the field value for this property.
		/// Note: This method throws an exception if the field
		///       value has not been set. To avoid this exception,
		///       call isSetFIRMA before invoking this method.
		/// </summary>
		public FIRMA_Typ getFIRMA() {
			if (fIRMA == null) {
				throw new XBException("field fIRMA not set");
			}
			return fIRMA;
		}
		/// <summary>
		/// Tests if fIRMA is set or not.
		/// </summary>
		public bool isSetFIRMA() {
			return fIRMA != null;
		}
		/// <summary>
		/// Set the field value to the given value.
		/// </summary>
		public void setFIRMA(FIRMA_Typ value) {
			fIRMA = value;
		}
		/// <summary>
		/// Get or set the field value for this property.
		/// Note: The getter throws an exception if the field
		///       value has not been set. To avoid this exception,
		///       call isSetFIRMA before reading the property.
		/// </summary>
		public FIRMA_Typ FIRMA {
			get {
					if (fIRMA == null) {
					throw new XBException("field fIRMA not set");
				}
				return fIRMA;
			}
			set {
				fIRMA = value;
			}
		}
		protected FUN_Typ fUNKTION;

		/// <summary>
		/// Get the field value for this property.
		/// Note: This method throws an exception if the field
		///       value has not been set. To avoid this exception,
		///       call isSetFUNKTION before invoking this method.
		/// </summary>
		public FUN_Typ getFUNKTION() {
			if (fUNKTION == null) {
				throw new XBException("field fUNKTION not set");
			}
			return fUNKTION;
		}
		/// <summary>
		/// Tests if fUNKTION is set or not.
		/// </summary>
		public bool isSetFUNKTION() {
			return fUNKTION != null;
		}
		/// <summary>
		/// Set the field value to the given value.
		/// </summary>
		public void setFUNKTION(FUN_Typ value) {
			fUNKTION = value;
		}
		/// <summary>
		/// Get or set the field value for this property.
		/// Note: The getter throws an exception if the field
		///       value has not been set. To avoid this exception,
		///       call isSetFUNKTION before reading the property.
		/// </summary>
		public FUN_Typ FUNKTION {
			get {
					if (fUNKTION == null) {
					throw new XBException("field fUNKTION not set");
				}
				return fUNKTION;
			}
			set {
				fUNKTION = value;
			}
		}
		protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ> zWEIGNIEDERLASSUNG;

		/// <summary>
		/// Get the field value for this property.
		/// Note: The field is created when this method is called
		///       if it is not currently set.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ> getZWEIGNIEDERLASSUNG() {
			// Reading the list creates an empty one, so isSetZWEIGNIEDERLASSUNG returns true
			// afterwards even with no items.
			if (zWEIGNIEDERLASSUNG == null) {
				zWEIGNIEDERLASSUNG = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ>();
			}
			return zWEIGNIEDERLASSUNG;
		}
		/// <summary>
		/// Tests if zWEIGNIEDERLASSUNG is set or not.
		/// </summary>
		public bool isSetZWEIGNIEDERLASSUNG() {
			return zWEIGNIEDERLASSUNG != null;
		}
		/// <summary>
		/// Clears the field value, as if never set.
		/// </summary>
		public void unsetZWEIGNIEDERLASSUNG() {
			// Once null, encodeContent writes no ZWEIGNIEDERLASSUNG elements. An empty list also
			// writes none.
			zWEIGNIEDERLASSUNG = null;
		}

		/// <summary>
		/// Get the field value for this property.
		/// Note: The field is created when this property is read
		///       if it is not currently set.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ> ZWEIGNIEDERLASSUNG {
			get {
				if (zWEIGNIEDERLASSUNG == null) {
					zWEIGNIEDERLASSUNG = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ>();
				}
				return zWEIGNIEDERLASSUNG;
			}
		}
		protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Typ> pERSON;

		/// <summary>
		/// Get the field value for this property.
		/// Note: The field is created when this method is called
		///       if it is not currently set.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Typ> getPERSON() {
			// Reading the list creates an empty one, so isSetPERSON returns true afterwards even
			// with no items.
			if (pERSON == null) {
				pERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Typ>();
			}
			return pERSON;
		}
		/// <summary>
		/// Tests if pERSON is set or not.
		/// </summary>
		public bool isSetPERSON() {
			return pERSON != null;
		}
		/// <summary>
		/// Clears the field value, as if never set.
		/// </summary>
		public void unsetPERSON() {
			pERSON = null;
		}

		/// <summary>
		/// Get the field value for this property.
		/// Note: The field is created when this property is read
		///       if it is not currently set.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Typ> PERSON {
			get {
				if (pERSON == null) {
					pERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Typ>();
				}
				return pERSON;
			}
		}
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ kUMULIERTER_ANTRAG;

		/// <summary>
		/// Get the field value for this property.
		/// Note: This method throws an exception if the field
		///       value has not been set. To avoid this exception,
		///       call isSetKUMULIERTER_ANTRAG before invoking this method.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ getKUMULIERTER_ANTRAG() {
			if (kUMULIERTER_ANTRAG == null) {
				throw new XBException("field kUMULIERTER_ANTRAG not set");
			}
			return kUMULIERTER_ANTRAG;
		}
		/// <summary>
		/// Tests if kUMULIERTER_ANTRAG is set or not.
		/// </summary>
		public bool isSetKUMULIERTER_ANTRAG() {
			return kUMULIERTER_ANTRAG != null;
		}
		/// <summary>
		/// Set the field value to the given value.
		/// </summary>
		public void setKUMULIERTER_ANTRAG(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ value) {
			kUMULIERTER_ANTRAG = value;
		}
		/// <summary>
		/// Get or set the field value for this property.
		/// Note: The getter throws an exception if the field
		///       value has not been set. To avoid this exception,
		///       call isSetKUMULIERTER_ANTRAG before reading the property.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ KUMULIERTER_ANTRAG {
			get {
					if (kUMULIERTER_ANTRAG == null) {
					throw new XBException("field kUMULIERTER_ANTRAG not set");
				}
				return kUMULIERTER_ANTRAG;
			}
			set {
				kUMULIERTER_ANTRAG = value;
			}
		}

		// Hook for attribute validation; this type checks nothing
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}
		// Decodes a single attribute; returns true if it was recognized
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
			if (name.CompareTo("FNR") == 0 &&
				ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH") == 0) {
				// FNR is converted by FBFNR.decode, while PRUEFSUMME below keeps the raw attribute
				// text.
				fNR = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBFNR.decode(text, xbContext);
				_set_fNR = true;
				return true;
			}
			if (name.CompareTo("PRUEFSUMME") == 0 &&
				ns.CompareTo("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH") == 0) {
				pRUEFSUMME = text;
				_set_pRUEFSUMME = true;
				return true;
			}
			// An unknown attribute returns false. decode ignores the result, so unknown attributes
			// are dropped without an error.
			return false;
		}
		// Encodes the attributes that are set
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
			if (_set_fNR == true)
			{
				// FBFNR.encode mirrors the conversion used in decodeAttr, so a decoded value can
				// be written back in the same form.
				string _cvtFNR = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FBFNR.encode(fNR, xbContext);
				encoder.encodeAttr(
						"FNR",
						_FdbAntragGmbH.NS_URI,
						_FdbAntragGmbH.NS_PREFIX,
						_cvtFNR);
			}
			if (_set_pRUEFSUMME == true)
			{
				string _cvtPRUEFSUMME = pRUEFSUMME;
				encoder.encodeAttr(
						"PRUEFSUMME",
						_FdbAntragGmbH.NS_URI,
						_FdbAntragGmbH.NS_PREFIX,
						_cvtPRUEFSUMME);
			}
		}

		// Decodes the elements of this type. With decodeAllContent
		// set, any element left over is an error.
		protected virtual bool decodeContent(
									XmlTextReader reader, 
									XBContext xbContext,
									bool decodeAllContent) {
			string localName = null;
			string nsName = null;
			try {
				bool moreContent;
				// For a self-closing element the reader must not move ahead, or it would consume
				// the next sibling as content.
				if (elementEmpty == false) {
					moreContent = XMLStreamHelper.moveToContentElement(reader);
				} else {
					moreContent = false;
				}
				if (moreContent == true) {
					localName = reader.LocalName;
					nsName = reader.NamespaceURI;
					// Decode the sACHVERHALT field
					if (moreContent && XBQualifiedName.namesMatch(
									(XBQualifiedName)particleInfo[0],
									nsName,
									localName)){
						// Each optional element is tried once, in particleInfo order. After a
						// match the reader moves on, and localName and nsName are refreshed for
						// the next check.
						sACHVERHALT = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.SACHVERHALT_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						sACHVERHALT.decode(reader, xbContext, false, false);
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (moreContent) {
							localName = reader.LocalName;
							nsName = reader.NamespaceURI;
						}
					}
					// Decode the fIRMA field
					if (moreContent && XBQualifiedName.namesMatch(
									(XBQualifiedName)particleInfo[1],
									nsName,
									localName)){
						fIRMA = new FIRMA_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fIRMA.decode(reader, xbContext, false, false);
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (moreContent) {
							localName = reader.LocalName;
							nsName = reader.NamespaceURI;
						}
					}
					// Decode the fUNKTION field
					if (moreContent && XBQualifiedName.namesMatch(
									(XBQualifiedName)particleInfo[2],
									nsName,
									localName)){
						fUNKTION = new FUN_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fUNKTION.decode(reader, xbContext, false, false);
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (moreContent) {
							localName = reader.LocalName;
							nsName = reader.NamespaceURI;
						}
					}
					// Decode the zWEIGNIEDERLASSUNG field
					zWEIGNIEDERLASSUNG = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ>();
					if (moreContent) {
						// This loop takes repeated ZWEIGNIEDERLASSUNG elements in a row. It stops
						// at the first element with another name, which is then passed to the
						// PERSON check.
						while(moreContent&& XBQualifiedName.namesMatch(
										(XBQualifiedName)particleInfo[3],
										nsName,
										localName)) {
								Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ branchItem = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ();
								xbContext.decodeSchemaLocationAttrs(reader);
								branchItem.decode(reader, xbContext, false, false);
								zWEIGNIEDERLASSUNG.Add(branchItem);
							moreContent = XMLStreamHelper.moveToContentElement(reader);
							// At the end of the content there is no current element, so the names
							// are not read again.
							if (moreContent == false) break;
							localName = reader.LocalName;
							nsName = reader.NamespaceURI;
						}
					}
					// Decode the pERSON field
					pERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Typ>();
					if (moreContent) {
						while(moreContent&& XBQualifiedName.namesMatch(
										(XBQualifiedName)particleInfo[4],
										nsName,
										localName)) {
								Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Typ personItem = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Typ();
								xbContext.decodeSchemaLocationAttrs(reader);
								personItem.decode(reader, xbContext, false, false);
								pERSON.Add(personItem);
							moreContent = XMLStreamHelper.moveToContentElement(reader);
							if (moreContent == false) break;
							localName = reader.LocalName;
							nsName = reader.NamespaceURI;
						}
					}
					// Decode the kUMULIERTER_ANTRAG field
					if (moreContent && XBQualifiedName.namesMatch(
									(XBQualifiedName)particleInfo[5],
									nsName,
									localName)){
						kUMULIERTER_ANTRAG = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.KUMULIERTER_ANTRAG_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kUMULIERTER_ANTRAG.decode(reader, xbContext, false, false);
						// The names are not refreshed here, because anything left over is reported
						// from the reader itself just below.
						moreContent = XMLStreamHelper.moveToContentElement(reader);
					}
					// After KUMULIERTER_ANTRAG nothing more may follow. An element that is out of
					// order or unknown ends up here when the whole content is decoded.
					if (decodeAllContent && moreContent == true){
						throw new XBUnexpectedElementException(
							reader.NamespaceURI,
							reader.LocalName);
					}
				}
				// When decodeAllContent is false, true means that an element follows which the
				// caller must handle.
				return moreContent;
			} catch (XmlException ex) {
				// XML parse errors are wrapped, so callers only need to catch XBException.
				throw new XBException(ex.ToString(), ex);
			}
		}

		// Encodes the elements of this type.
		protected virtual void encodeContent(
									XBXmlEncoder encoder,
									XBContext xbContext) {
			// Elements are written in the same order decodeContent expects, so encoded output can
			// be decoded again. Unset fields are left out.
			if (sACHVERHALT != null) {
				encoder.encodeStartElement( "SACHVERHALT", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				sACHVERHALT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (fIRMA != null) {
				encoder.encodeStartElement( "FIRMA", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				fIRMA.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (fUNKTION != null) {
				encoder.encodeStartElement( "FUNKTION", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				fUNKTION.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (zWEIGNIEDERLASSUNG != null) {
				foreach(var branchItem in zWEIGNIEDERLASSUNG) {
					encoder.encodeStartElement( "ZWEIGNIEDERLASSUNG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
					branchItem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (pERSON != null) {
				foreach(var personItem in pERSON) {
					encoder.encodeStartElement( "PERSON", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
					personItem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (kUMULIERTER_ANTRAG != null) {
				encoder.encodeStartElement( "KUMULIERTER_ANTRAG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				kUMULIERTER_ANTRAG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}

		/// <summary>
		/// Decode given a XmlTextReader positioned at the Start Tag of the element.
		/// </summary>
		/// <remarks>
		/// Throws: XBException
		///		If error occurs during decoding
		/// </remarks>
		public virtual void decode(
							XmlTextReader reader,
							XBContext xbContext,
							bool isNilled,
							bool hasDefault)  {
			decodeNamespaces(reader);
			// This is checked before the attribute loop moves the reader onto the attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			//Decode attrs
			for(bool anAttr = reader.MoveToFirstAttribute();
				anAttr == true;
				anAttr = reader.MoveToNextAttribute()) {
				string attrText = reader.Value;
				string attrNameNS = reader.NamespaceURI;
				string attrName = reader.LocalName;
				string attrPrefix = reader.Prefix;
				// Skip schema-instance attributes & attributes bound to xmlns
				if (attrNameNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNameNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
						decodeAttr(attrName, attrNameNS, attrPrefix, attrText, null, xbContext);
				}
			}
			validateAttrs(null);

			if (isNilled) {
				// A nil element must have no content, so decoding its content is skipped.
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// Encode the complex type and all subtypes it contains. If ignoreContent is set,
		/// the element is encoded as nil instead of its content.
		/// </summary>
		/// <remarks>
		/// If the declared element type differs from this type, an xsi:type attribute is written.
		///</remarks>
		public virtual void encode(
						XBXmlEncoder encoder,
						XBContext xbContext,
						XBQualifiedName elemDeclType,
						bool ignoreContent) {
			encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and differs from this one. A
			// null value means no type is written.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// Attributes are still written for a nil element, but its child elements are not.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}
	} // end of class FBAntrag_Typ
} // end of namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH
