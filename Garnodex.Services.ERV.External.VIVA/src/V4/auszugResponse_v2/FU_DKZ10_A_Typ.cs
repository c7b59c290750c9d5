/*
 * Maps one XML complex type, named by XSD_TYPE, to an object with four attributes and a sequence
 * of ten child elements, so that an element can be read from an XmlTextReader and written back
 * through an encoder. decode reads the attributes through decodeAttr and then the children through
 * decodeContent, which matches them in the fixed order of particleInfo. encode writes namespaces,
 * an optional xsi:type, the attributes from encodeAttrs and then the children from encodeContent.
 * Scalar members pair a value field with a _set_ flag, while object, nillable and list members
 * count as absent when null. Getters and properties throw XBException for an absent member, except
 * the list accessors, which create an empty list on first access.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
	public class FU_DKZ10_A_Typ : XBComplexType
	{
		/// <summary>
		/// Compared in encode with the declared element type; when the two differ, this name is
		/// written as xsi:type.
		/// </summary>
		static public readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FU_DKZ10_A_Typ");
		
		// public
		public string getVNR()
		{
			// Reading before any set, after decode found no VNR attribute, or after the
			// no-argument setVNR throws instead of returning null.
			if (!_set_vNR)
				throw new XBException ("field vNR not set");
			
			return vNR;
		}
		
		public bool isSetVNR()
		{
			return _set_vNR;
		}
		
		public void setVNR (string value)
		{
			vNR = value;
			_set_vNR = true;
		}
		
		/// <summary>
		/// This overload takes no value and marks VNR absent: it clears the flag but keeps the old
		/// string, so getVNR throws and encodeAttrs skips the attribute.
		/// </summary>
		public void setVNR()
		{
			_set_vNR = false;
		}
		
		/// <summary>
		/// Property form of getVNR and setVNR(string), sharing the same field and flag; assigning
		/// null still sets the flag.
		/// </summary>
		public string VNR {
			get {
				if (!_set_vNR)
					throw new XBException ("field vNR not set");
				
				return vNR;
			}
			set {
				vNR = value;
				_set_vNR = true;
			}
		}
		
		
		
		// public
		public bool getAUFRECHT()
		{
			// A bool cannot be null, so the flag is the only way to tell an absent AUFRECHT from
			// false.
			if (!_set_aUFRECHT)
				throw new XBException ("field aUFRECHT not set");
			
			return aUFRECHT;
		}
		
		public bool isSetAUFRECHT()
		{
			return _set_aUFRECHT;
		}
		
		public void setAUFRECHT (bool value)
		{
			aUFRECHT = value;
			_set_aUFRECHT = true;
		}
		
		public void setAUFRECHT()
		{
			_set_aUFRECHT = false;
		}
		
		public bool AUFRECHT {
			get {
				if (!_set_aUFRECHT)
					throw new XBException ("field aUFRECHT not set");
				
				return aUFRECHT;
			}
			set {
				aUFRECHT = value;
				_set_aUFRECHT = true;
			}
		}
		
		
		
		// public
		public string getMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
				throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		
		public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR (string value)
		{
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}
		
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		}
		
		public string MIT_FIRMA_GELOESCHT_DURCH_VNR {
			get {
				if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
					throw new XBException ("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
				
				return mIT_FIRMA_GELOESCHT_DURCH_VNR;
			}
			set {
				mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			}
		}
		
		
		
		// public
		public string getMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
				throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			
			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		
		public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR (string value)
		{
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}
		
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		}
		
		public string MIT_ZWL_GELOESCHT_DURCH_VNR {
			get {
				if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
					throw new XBException ("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
				
				return mIT_ZWL_GELOESCHT_DURCH_VNR;
			}
			set {
				mIT_ZWL_GELOESCHT_DURCH_VNR = value;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			}
		}
		
		
		
		// public
		public XBNillableElem<string> getDATVON()
		{
			// DATVON has no flag: a null field means absent, and a present element may still be
			// nil, which the XBNillableElem records.
			if (dATVON == null)
				throw new XBException ("field dATVON not set");
			
			return dATVON;
		}
		
		public bool isSetDATVON()
		{
			return dATVON != null;
		}
		
		/// <summary>
		/// Passing null makes DATVON absent again, so encodeContent omits the element.
		/// </summary>
		public void setDATVON (XBNillableElem<string> value)
		{
			dATVON = value;
		}
		
		public XBNillableElem<string> DATVON {
			get {
				if (dATVON == null)
					throw new XBException ("field dATVON not set");
				
				return dATVON;
			}
			set {
				dATVON = value;
			}
		}
		
		
		
		// public
		public string getDATBIS()
		{
			if (!_set_dATBIS)
				throw new XBException ("field dATBIS not set");
			
			return dATBIS;
		}
		
		public bool isSetDATBIS()
		{
			return _set_dATBIS;
		}
		
		public void setDATBIS (string value)
		{
			dATBIS = value;
			_set_dATBIS = true;
		}
		
		public void setDATBIS()
		{
			_set_dATBIS = false;
		}
		
		public string DATBIS {
			get {
				if (!_set_dATBIS)
					throw new XBException ("field dATBIS not set");
				
				return dATBIS;
			}
			set {
				dATBIS = value;
				_set_dATBIS = true;
			}
		}
		
		
		
		// public
		public string getWHR()
		{
			if (!_set_wHR)
				throw new XBException ("field wHR not set");
			
			return wHR;
		}
		
		public bool isSetWHR()
		{
			return _set_wHR;
		}
		
		public void setWHR (string value)
		{
			wHR = value;
			_set_wHR = true;
		}
		
		public void setWHR()
		{
			_set_wHR = false;
		}
		
		public string WHR {
			get {
				if (!_set_wHR)
					throw new XBException ("field wHR not set");
				
				return wHR;
			}
			set {
				wHR = value;
				_set_wHR = true;
			}
		}
		
		
		
		// public
		public decimal getKAPITAL()
		{
			// A decimal defaults to 0, so the flag separates an absent KAPITAL from a real zero.
			if (!_set_kAPITAL)
				throw new XBException ("field kAPITAL not set");
			
			return kAPITAL;
		}
		
		public bool isSetKAPITAL()
		{
			return _set_kAPITAL;
		}
		
		public void setKAPITAL (decimal value)
		{
			kAPITAL = value;
			_set_kAPITAL = true;
		}
		
		/// <summary>
		/// Clears only the flag; the stored decimal stays but is no longer readable or encoded.
		/// </summary>
		public void setKAPITAL()
		{
			_set_kAPITAL = false;
		}
		
		public decimal KAPITAL {
			get {
				if (!_set_kAPITAL)
					throw new XBException ("field kAPITAL not set");
				
				return kAPITAL;
			}
			set {
				kAPITAL = value;
				_set_kAPITAL = true;
			}
		}
		
		
		
		// public
		public string getBEZUGSPERSON()
		{
			if (!_set_bEZUGSPERSON)
				throw new XBException ("field bEZUGSPERSON not set");
			
			return bEZUGSPERSON;
		}
		
		public bool isSetBEZUGSPERSON()
		{
			return _set_bEZUGSPERSON;
		}
		
		public void setBEZUGSPERSON (string value)
		{
			bEZUGSPERSON = value;
			_set_bEZUGSPERSON = true;
		}
		
		public void setBEZUGSPERSON()
		{
			_set_bEZUGSPERSON = false;
		}
		
		public string BEZUGSPERSON {
			get {
				if (!_set_bEZUGSPERSON)
					throw new XBException ("field bEZUGSPERSON not set");
				
				return bEZUGSPERSON;
			}
			set {
				bEZUGSPERSON = value;
				_set_bEZUGSPERSON = true;
			}
		}
		
		
		
		// public
		public CODE_TEXT_Typ getVART()
		{
			// Null means absent, so setVART(null) unsets VART and encodeContent skips it.
			if (vART == null)
				throw new XBException ("field vART not set");
			
			return vART;
		}
		
		public bool isSetVART()
		{
			return vART != null;
		}
		
		public void setVART (CODE_TEXT_Typ value)
		{
			vART = value;
		}
		
		public CODE_TEXT_Typ VART {
			get {
				if (vART == null)
					throw new XBException ("field vART not set");
				
				return vART;
			}
			set {
				vART = value;
			}
		}
		
		
		
		// public
		public CODE_TEXT_Typ getVSBEIDE()
		{
			if (vSBEIDE == null)
				throw new XBException ("field vSBEIDE not set");
			
			return vSBEIDE;
		}
		
		public bool isSetVSBEIDE()
		{
			return vSBEIDE != null;
		}
		
		public void setVSBEIDE (CODE_TEXT_Typ value)
		{
			vSBEIDE = value;
		}
		
		public CODE_TEXT_Typ VSBEIDE {
			get {
				if (vSBEIDE == null)
					throw new XBException ("field vSBEIDE not set");
				
				return vSBEIDE;
			}
			set {
				vSBEIDE = value;
			}
		}
		
		
		
		// public
		public IList<string> getTXTVERTR()
		{
			// Creates an empty list on first call, so afterwards isSetTXTVERTR reports true even
			// if nothing is added; items added to the returned list are the ones encodeContent
			// writes.
			if (tXTVERTR == null)
				tXTVERTR = new List<string>();
			
			return tXTVERTR;
		}
		
		public bool isSetTXTVERTR()
		{
			return tXTVERTR != null;
		}
		
		/// <summary>
		/// Null makes the list absent; the next get creates a fresh empty list.
		/// </summary>
		public void unsetTXTVERTR()
		{
			tXTVERTR = null;
		}
		
		/// <summary>
		/// There is no setter: callers change the contents through the returned list.
		/// </summary>
		public IList<string> TXTVERTR {
			get {
				if (tXTVERTR == null)
					tXTVERTR = new List<string>();
				
				return tXTVERTR;
			}
		}		
		
		// public
		public IList<string> getVERTRETUNGSBEFUGTNURFUER()
		{
			if (vERTRETUNGSBEFUGTNURFUER == null)
				vERTRETUNGSBEFUGTNURFUER = new List<string>();
			
			return vERTRETUNGSBEFUGTNURFUER;
		}
		
		public bool isSetVERTRETUNGSBEFUGTNURFUER()
		{
			return vERTRETUNGSBEFUGTNURFUER != null;
		}
		
		public void unsetVERTRETUNGSBEFUGTNURFUER()
		{
			vERTRETUNGSBEFUGTNURFUER = null;
		}
		
		public IList<string> VERTRETUNGSBEFUGTNURFUER {
			get {
				if (vERTRETUNGSBEFUGTNURFUER == null)
					vERTRETUNGSBEFUGTNURFUER = new List<string>();
				
				return vERTRETUNGSBEFUGTNURFUER;
			}
		}		
		
		// public
		public IList<string> getTEXT()
		{
			if (tEXT == null)
				tEXT = new List<string>();
			
			return tEXT;
		}
		
		public bool isSetTEXT()
		{
			return tEXT != null;
		}
		
		public void unsetTEXT()
		{
			tEXT = null;
		}
		
		public IList<string> TEXT {
			get {
				if (tEXT == null)
					tEXT = new List<string>();
				
				return tEXT;
			}
		}		
		
		
		/// <summary>
		/// Hook called by decode after all attributes are read; here it checks nothing, so none of
		/// the four attributes is required.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Returns true when the attribute is one of the four known ones and was stored. A match
		/// needs both the local name and the response namespace, so the same name in any other
		/// namespace, including none, returns false and is not stored.
		/// </summary>
		protected virtual bool decodeAttr (string name, 
										   string ns, 
										   string prefix, 
										   string text, 
										   bool[] _attrPresenceFlags, 
										   XBContext xbContext)
		{
			if (name.CompareTo ("VNR") == 0 && ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
				vNR = text;
				_set_vNR = true;
				return true;
			}

			if (name.CompareTo ("AUFRECHT") == 0 && ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
				// Whitespace is collapsed first so padded text such as " true " parses;
				// parseBoolean then turns the text into the bool.
				text = XBSimpleType.whitespaceCollapse (text);
				aUFRECHT = XBSimpleType.parseBoolean (text);
				_set_aUFRECHT = true;
				return true;
			}

			if (name.CompareTo ("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
				mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
				return true;
			}

			if (name.CompareTo ("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0 && ns.CompareTo ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
				mIT_ZWL_GELOESCHT_DURCH_VNR = text;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			
			return false;
		}

		/// <summary>
		/// Writes only attributes whose flag is set, in a fixed order; absent ones produce no
		/// output at all.
		/// </summary>
		protected virtual void encodeAttrs (XBXmlEncoder encoder, 
											XBContext xbContext)
		{
			if (_set_vNR) {
				string vNRRef = vNR;
				encoder.encodeAttr ("VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, vNRRef);
			}

			if (_set_aUFRECHT) {
				// bool.ToString gives "True" or "False"; lowering it yields "true" or "false",
				// which parseBoolean in decodeAttr reads back.
				string aUFRECHTRef = aUFRECHT.ToString ().ToLower ();
				encoder.encodeAttr ("AUFRECHT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, aUFRECHTRef);
			}

			if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				string mIT_FIRMA_GELOESCHT_DURCH_VNRRef = mIT_FIRMA_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr ("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, mIT_FIRMA_GELOESCHT_DURCH_VNRRef);
			}

			if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				string mIT_ZWL_GELOESCHT_DURCH_VNRRef = mIT_ZWL_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr ("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, mIT_ZWL_GELOESCHT_DURCH_VNRRef);
			}
		}		
		
		/// <summary>
		/// Reads the children as an ordered sequence in which every member is optional and the last
		/// three repeat. Each step tests the current child against the next particleInfo entry; on
		/// a match it consumes the element and advances, otherwise the same child is tested against
		/// the following entry. Example: children DATBIS then WHR match entries 1 and 2, leaving
		/// DATVON absent, while WHR then DATBIS leaves DATBIS unmatched after WHR, which raises
		/// XBUnexpectedElementException when decodeAllContent is true. Returns whether an
		/// unconsumed element remains.
		/// </summary>
		protected virtual bool decodeContent (XmlTextReader reader, 
											  XBContext xbContext, 
											  bool decodeAllContent)
		{
			try {
				bool moreData;

				// elementEmpty was set by decode; a self-closing element has no children, so the
				// reader is not moved.
				if (elementEmpty)
					moreData = false;
				else
					moreData = XMLStreamHelper.moveToContentElement (reader);
				
				if (moreData) {
					string childName = null;
					string childNS = null;
					
					childName = reader.LocalName;
					childNS = reader.NamespaceURI;

					if (moreData && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], childNS, childName)) {
						// A fresh XBNillableElem replaces any earlier value and takes its nil
						// state from the element's xsi:nil attribute.
						dATVON = new XBNillableElem<string>();
						dATVON.isNilled = XMLStreamHelper.isElementNilled (reader);
						xbContext.decodeSchemaLocationAttrs (reader);
						string dATVONTemp = reader.ReadString ();

						// A nil DATVON must carry no text, otherwise decoding fails; a non-nil one
						// stores its text as the value.
						if (dATVON.isNilled) {
							if (dATVONTemp.Length != 0)
								throw new XBException ("nilled element contains content");
						}
						else
							dATVON.elemValue = dATVONTemp;

						// Moving on and reloading childName and childNS lets the next entry test
						// the following child; without it every later entry would compare against
						// DATVON again.
						moreData = XMLStreamHelper.moveToContentElement (reader);
						
						if (moreData) {
							childName = reader.LocalName;
							childNS = reader.NamespaceURI;
						}
					}

					if (moreData && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], childNS, childName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						string dATBISTemp = reader.ReadString ();
						
						dATBIS = dATBISTemp;
						_set_dATBIS = true;

						moreData = XMLStreamHelper.moveToContentElement (reader);
						
						if (moreData) {
							childName = reader.LocalName;
							childNS = reader.NamespaceURI;
						}
					}

					if (moreData && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[2], childNS, childName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						string wHRTemp = reader.ReadString ();
						
						wHR = wHRTemp;
						_set_wHR = true;

						moreData = XMLStreamHelper.moveToContentElement (reader);
						
						if (moreData) {
							childName = reader.LocalName;
							childNS = reader.NamespaceURI;
						}
					}

					if (moreData && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[3], childNS, childName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						string kAPITALTemp = reader.ReadString ();
						// Whitespace is collapsed before parseDecimal so padded text such as "
						// 35000 " parses; the string members keep their text as read.
						kAPITALTemp = XBSimpleType.whitespaceCollapse (kAPITALTemp);
						kAPITAL = XBSimpleType.parseDecimal (kAPITALTemp);
						_set_kAPITAL = true;

						moreData = XMLStreamHelper.moveToContentElement (reader);
						
						if (moreData) {
							childName = reader.LocalName;
							childNS = reader.NamespaceURI;
						}
					}

					if (moreData && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[4], childNS, childName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						string bEZUGSPERSONTemp = reader.ReadString ();
						
						bEZUGSPERSON = bEZUGSPERSONTemp;
						_set_bEZUGSPERSON = true;

						moreData = XMLStreamHelper.moveToContentElement (reader);
						
						if (moreData) {
							childName = reader.LocalName;
							childNS = reader.NamespaceURI;
						}
					}

					if (moreData && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[5], childNS, childName)) {
						// A new CODE_TEXT_Typ replaces any earlier value and decodes the element
						// from the same reader.
						vART = new CODE_TEXT_Typ ();
						xbContext.decodeSchemaLocationAttrs (reader);
						vART.decode (reader, xbContext, false, false);

						moreData = XMLStreamHelper.moveToContentElement (reader);
						
						if (moreData) {
							childName = reader.LocalName;
							childNS = reader.NamespaceURI;
						}
					}

					if (moreData && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[6], childNS, childName)) {
						vSBEIDE = new CODE_TEXT_Typ ();
						xbContext.decodeSchemaLocationAttrs (reader);
						vSBEIDE.decode (reader, xbContext, false, false);

						moreData = XMLStreamHelper.moveToContentElement (reader);
						
						if (moreData) {
							childName = reader.LocalName;
							childNS = reader.NamespaceURI;
						}
					}

					// The list is replaced with a new empty one even when no TXTVERTR child
					// follows, so after content is decoded isSetTXTVERTR is true and earlier items
					// are dropped.
					int tXTVERTRCount = 0;
					tXTVERTR = new List<string>();
					
					if (moreData) {
						// Loops while the current child is TXTVERTR, so repeats must be adjacent;
						// the first other child ends the loop and is tested against the next
						// entry.
						while (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[7], childNS, childName)) {
							xbContext.decodeSchemaLocationAttrs (reader);
							string tXTVERTRTemp;
		
							tXTVERTRTemp = reader.ReadString ();

							tXTVERTR.Add (tXTVERTRTemp);
							tXTVERTRCount++;

							moreData = XMLStreamHelper.moveToContentElement (reader);
							
							// At the end of the content the loop stops here, before the stale
							// childName of the consumed element could be matched again.
							if (!moreData) 
								break;
							else {
								childName = reader.LocalName;
								childNS = reader.NamespaceURI;
							}
						}
					}

					int vERTRETUNGSBEFUGTNURFUERCount = 0;
					vERTRETUNGSBEFUGTNURFUER = new List<string>();
					
					if (moreData) {
						while (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[8], childNS, childName)) {
							xbContext.decodeSchemaLocationAttrs (reader);
							string vERTRETUNGSBEFUGTNURFUERTemp;
		
							vERTRETUNGSBEFUGTNURFUERTemp = reader.ReadString ();

							vERTRETUNGSBEFUGTNURFUER.Add (vERTRETUNGSBEFUGTNURFUERTemp);
							vERTRETUNGSBEFUGTNURFUERCount++;

							moreData = XMLStreamHelper.moveToContentElement (reader);
							
							if (!moreData) 
								break;
							else {
								childName = reader.LocalName;
								childNS = reader.NamespaceURI;
							}
						}
					}

					int tEXTCount = 0;
					tEXT = new List<string>();
					
					if (moreData) {
						while (XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[9], childNS, childName)) {
							xbContext.decodeSchemaLocationAttrs (reader);
							string tEXTTemp;
		
							tEXTTemp = reader.ReadString ();

							tEXT.Add (tEXTTemp);
							tEXTCount++;

							moreData = XMLStreamHelper.moveToContentElement (reader);
							
							if (!moreData) 
								break;
							else {
								childName = reader.LocalName;
								childNS = reader.NamespaceURI;
							}
						}
					}

					// Anything left after the last entry is an unexpected or out-of-order child;
					// with decodeAllContent false it is left on the reader and reported through
					// the return value.
					if (decodeAllContent && moreData)
						throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
				}

				return moreData;
			}
			catch (System.Xml.XmlException exc) {
				throw new XBException (exc.ToString(), exc);
			}

		}
		
		/// <summary>
		/// Qualified names of the children in sequence order; decodeContent uses indexes 0 to 9
		/// directly, so reordering this array changes which member each child decodes into.
		/// </summary>
		static protected object[] particleInfo = 
		{
			new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "DATVON"),
			new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "DATBIS"),
			new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "WHR"),
			new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "KAPITAL"),
			new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "BEZUGSPERSON"),
			new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "VART"),
			new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "VSBEIDE"),
			new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "TXTVERTR"),
			new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "VERTRETUNGSBEFUGTNURFUER"),
			new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "TEXT")
		};
		
		/// <summary>
		/// Writes present children in the order decodeContent expects, so the output decodes back
		/// into the same members.
		/// </summary>
		protected virtual void encodeContent (XBXmlEncoder encoder, 
											  XBContext xbContext)
		{
			if (dATVON != null) {
				encoder.encodeStartElement ("DATVON", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);

				// A nil DATVON becomes an element with xsi:nil="true" and no text, matching the
				// check decodeContent makes when reading.
				if (dATVON.isNilled) {
					encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				}
				else {
					string dATVONRef = dATVON.elemValue;
					encoder.encodeChars (dATVONRef);
				}
				
				encoder.encodeEndElement ();
			}

			if (_set_dATBIS) {
				encoder.encodeStartElement ("DATBIS", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
				string dATBISRef = dATBIS;
				encoder.encodeChars (dATBISRef);
				encoder.encodeEndElement ();
			}

			if (_set_wHR) {
				encoder.encodeStartElement ("WHR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
				string wHRRef = wHR;
				encoder.encodeChars (wHRRef);
				encoder.encodeEndElement ();
			}

			if (_set_kAPITAL) {
				encoder.encodeStartElement ("KAPITAL", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
				// Zero is written as the literal "0"; other values go through formatDecimal, and
				// the result is written without escaping.
				string kAPITALRef = kAPITAL != 0 ? XBSimpleType.formatDecimal (kAPITAL, 20, 4, 0, 0, false, false, false) : "0";
				encoder.encodeCharsNoEscaping (kAPITALRef);
				encoder.encodeEndElement ();
			}

			if (_set_bEZUGSPERSON) {
				encoder.encodeStartElement ("BEZUGSPERSON", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
				string bEZUGSPERSONRef = bEZUGSPERSON;
				encoder.encodeChars (bEZUGSPERSONRef);
				encoder.encodeEndElement ();
			}

			if (vART != null) {
				encoder.encodeStartElement ("VART", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
				vART.encode (encoder, xbContext, null, false);
				encoder.encodeEndElement ();
			}

			if (vSBEIDE != null) {
				encoder.encodeStartElement ("VSBEIDE", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
				vSBEIDE.encode (encoder, xbContext, null, false);
				encoder.encodeEndElement ();
			}

			// A present but empty list writes nothing, so empty and absent lists produce the same
			// XML.
			if (tXTVERTR != null) {
				foreach (string tXTVERTRRef in tXTVERTR) {
					encoder.encodeStartElement ("TXTVERTR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					string tXTVERTRTemp = tXTVERTRRef;
					encoder.encodeChars (tXTVERTRTemp);
					encoder.encodeEndElement ();
				}
			}

			if (vERTRETUNGSBEFUGTNURFUER != null) {
				foreach (string vERTRETUNGSBEFUGTNURFUERRef in vERTRETUNGSBEFUGTNURFUER) {
					encoder.encodeStartElement ("VERTRETUNGSBEFUGTNURFUER", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					string vERTRETUNGSBEFUGTNURFUERTemp = vERTRETUNGSBEFUGTNURFUERRef;
					encoder.encodeChars (vERTRETUNGSBEFUGTNURFUERTemp);
					encoder.encodeEndElement ();
				}
			}

			if (tEXT != null) {
				foreach (string tEXTRef in tEXT) {
					encoder.encodeStartElement ("TEXT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					string tEXTTemp = tEXTRef;
					encoder.encodeChars (tEXTTemp);
					encoder.encodeEndElement ();
				}
			}
		}
		
		/// <summary>
		/// The reader must be on this element's start tag. The empty-element check runs while the
		/// reader is still on the element node, before MoveToFirstAttribute moves it onto the
		/// attributes, and attributes are read before any content.
		/// </summary>
		public virtual void decode (XmlTextReader reader, 
									XBContext xbContext,
									bool isNilled,
									bool hasDefault)
		{
			decodeNamespaces (reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
			bool attributePresent = reader.MoveToFirstAttribute ();
			bool[] _attrPresenceFlags = null;

			while (attributePresent) {
				string attrValue = reader.Value;
				string attrNS = reader.NamespaceURI;
				string attrName = reader.LocalName;
				string attrPrefix = reader.Prefix;
				
				// xsi attributes and namespace declarations are not offered to decodeAttr; any
				// other unknown attribute is passed in and simply not stored.
				if (attrNS.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
					attrNS.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) {
					bool validAttr = decodeAttr (attrName, attrNS, attrPrefix, attrValue, _attrPresenceFlags, xbContext);					
				}	
				
				attributePresent = reader.MoveToNextAttribute ();
			}
			
			validateAttrs (_attrPresenceFlags);

			// For a nilled element the attributes are still kept, but the element must be empty
			// and no children are read.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement (reader);
				return;
			}

			// True makes decodeContent reject any child left over after the sequence.
			bool decodeAllContent = true;
			decodeContent (reader, xbContext, decodeAllContent);
		}

		/// <summary>
		/// Writes into an element whose start tag the caller has already opened and will close, as
		/// encodeContent does for VART and VSBEIDE.
		/// </summary>
		public virtual void encode (XBXmlEncoder encoder, 
								    XBContext xbContext,
								    XBQualifiedName elemDeclType,
									bool ignoreContent)
		{
			encodeNamespaces (encoder);

			if (elemDeclType != null && ! XSD_TYPE.equals (elemDeclType))
				encoder.encodeXsiType (XSD_TYPE);

			// Attributes go before content because they belong to the open start tag.
			encodeAttrs (encoder, xbContext);

			// ignoreContent marks the element nil: attributes are written, then xsi:nil, and no
			// children.
			if (ignoreContent) {
				encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}

			encodeContent (encoder, xbContext);
		}
		
		/// <summary>
		/// Each _set_ flag says whether its companion field holds a value; the field alone cannot
		/// tell, since a bool or decimal has no absent state and the string setters accept null.
		/// </summary>
		protected bool _set_vNR;
		

		protected string vNR;
		
		
		
		protected bool _set_aUFRECHT;
		

		protected bool aUFRECHT;
		
		
		
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		

		protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
		
		
		
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		

		protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
		
		
		/// <summary>
		/// True when the element being decoded was self-closing; set by decode and read by
		/// decodeContent.
		/// </summary>
		protected bool elementEmpty;
		
		/// <summary>
		/// No flag: null means absent, and a non-null value may still be nil through isNilled.
		/// </summary>
		protected XBNillableElem<string> dATVON;
		
		
		
		protected bool _set_dATBIS;
		

		protected string dATBIS;
		
		
		
		protected bool _set_wHR;
		

		protected string wHR;
		
		
		
		protected bool _set_kAPITAL;
		

		protected decimal kAPITAL;
		
		
		
		protected bool _set_bEZUGSPERSON;
		

		protected string bEZUGSPERSON;
		
		
		
		/// <summary>
		/// Reference-typed members use null for absence instead of a flag.
		/// </summary>
		protected CODE_TEXT_Typ vART;
		
		
		
		protected CODE_TEXT_Typ vSBEIDE;
		
		
		
		/// <summary>
		/// Repeating children; null means absent, while decodeContent and the list getters leave an
		/// empty list, which counts as set.
		/// </summary>
		protected IList<string> tXTVERTR;
		
		
		
		protected IList<string> vERTRETUNGSBEFUGTNURFUER;
		
		
		
		protected IList<string> tEXT;
		
		}
}
