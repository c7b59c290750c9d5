/*
 * Holds one extract response as an XML-bound object and converts it to and from XML through the XB
 * runtime. decode reads the element's namespaces and attributes. It sends each data attribute
 * through decodeAttr into one of five string fields. decodeContent then walks the child elements
 * in the fixed order FIRMA, FUN, ZWL, PER, VOLLZ, IDENT, KUR, EUID, filling the single and list
 * fields. encode mirrors this, writing attributes through encodeAttrs and then the children in the
 * same order through encodeContent. String fields pair a value with a _set_ flag that getters
 * check and encoders test, while object and list fields use null to mean absent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
{
	/// <summary>
	/// Decoding and encoding both require exactly one FIRMA and at least one VOLLZ. The other child
	/// groups may be empty and KUR may be missing.
	/// </summary>
	public class AUSZUGRESPONSE_Typ : XBComplexType
	{
		/// <summary>
		/// encode writes this name as xsi:type only when the caller passes a declared element type
		/// that differs from it.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE =
                    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AUSZUGRESPONSE_Typ");

		/// <summary>
		/// The flag, not the value, decides whether getFNR throws and whether encodeAttrs writes
		/// the attribute. A null passed to setFNR therefore still counts as present.
		/// </summary>
		protected string fNR;
		protected bool   _set_fNR;

		protected string sTICHTAG;
		protected bool   _set_sTICHTAG;

		protected string uMFANG;
		protected bool   _set_uMFANG;

		protected string pRUEFSUMME;
		protected bool   _set_pRUEFSUMME;

		protected string aBFRAGEZEITPUNKT;
		protected bool   _set_aBFRAGEZEITPUNKT;

		/// <summary>
		/// decode records this from checkEmptyElement. When it is true, decodeContent does not
		/// advance into child content, so moreContent stays false and the required-FIRMA occurrence
		/// error is thrown.
		/// </summary>
		protected bool elementEmpty;

		/// <summary>
		/// Required child; null means not set, and getFIRMA, the FIRMA getter and encodeContent all
		/// throw in that case.
		/// </summary>
		protected FIRMA_Typ fIRMA;

		/// <summary>
		/// Repeated children; null means unset. Once decodeContent gets past FIRMA, it replaces
		/// every list with a fresh one even when no matching element follows. After such a decode,
		/// isSetFUN and its siblings return true.
		/// </summary>
		protected IList<FUN_Typ> fUN;

		protected IList<ZWL_Typ> zWL;

		protected IList<PER_Typ> pER;

		protected IList<VOLLZ_Typ> vOLLZ;

		protected IList<IDENT_Typ> iDENT;

		/// <summary>
		/// This is child element text, not an attribute, but it is tracked with a presence flag
		/// like the attributes. decodeContent sets it from a KUR element, and encodeContent writes
		/// KUR only while the flag is set.
		/// </summary>
		protected string kUR;
		protected bool   _set_kUR;

		protected IList<EUID_Typ> eUID;

		/// <summary>
		/// Expected child names in sequence position. decodeContent compares the current element
		/// against entries 0 through 7 in turn, so reordering the array changes which element each
		/// step accepts.
		/// </summary>
		protected static object[] particleInfo =
		    {
			    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FIRMA"),
			    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "FUN"),
			    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "ZWL"),
			    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "PER"),
			    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "VOLLZ"),
			    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "IDENT"),
			    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "KUR"),
			    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "EUID")
		    };

		public String getFNR()
		{
			if (!_set_fNR)
				throw new XBException("field fNR not set");

			return fNR;
		}

		public bool isSetFNR()
		{
			return _set_fNR;
		}

		public void setFNR(String value)
		{
			this.fNR = value;
			_set_fNR = true;
		}

		/// <summary>
		/// This parameterless overload only clears the flag, and the old string stays in fNR.
		/// getFNR, the FNR getter and encodeAttrs then treat the attribute as absent. The other
		/// string fields have the same overload pattern.
		/// </summary>
		public void setFNR()
		{
			_set_fNR = false;
		}

        /// <summary>
        /// Applies the same flag rules as getFNR and setFNR(value). Its setter always marks the
        /// field present, so clearing needs the parameterless setFNR.
        /// </summary>
        public String FNR
        {
			get {
				if (!_set_fNR)
					throw new XBException("field fNR not set");
			
				return fNR;
			}
			set {
				this.fNR = value;
				_set_fNR = true;
			}
        }

        public String getSTICHTAG()
		{
			if (!_set_sTICHTAG)
				throw new XBException("field sTICHTAG not set");

			return sTICHTAG;
		}

		public bool isSetSTICHTAG()
		{
			return _set_sTICHTAG;
		}

		public void setSTICHTAG(String value)
		{
			this.sTICHTAG = value;
			_set_sTICHTAG = true;
		}

		public void setSTICHTAG()
		{
			_set_sTICHTAG = false;
		}

        public String STICHTAG
        {
			get {
				if (!_set_sTICHTAG)
					throw new XBException("field sTICHTAG not set");
			
				return sTICHTAG;
			}
			set {
				this.sTICHTAG = value;
				_set_sTICHTAG = true;
			}
        }

        public String getUMFANG()
		{
			if (!_set_uMFANG)
				throw new XBException("field uMFANG not set");

			return uMFANG;
		}

		public bool isSetUMFANG()
		{
			return _set_uMFANG;
		}

		public void setUMFANG(String value)
		{
			this.uMFANG = value;
			_set_uMFANG = true;
		}

		public void setUMFANG()
		{
			_set_uMFANG = false;
		}

        public String UMFANG
        {
			get {
				if (!_set_uMFANG)
					throw new XBException("field uMFANG not set");
			
				return uMFANG;
			}
			set {
				this.uMFANG = value;
				_set_uMFANG = true;
			}
        }

        public String getPRUEFSUMME()
		{
			if (!_set_pRUEFSUMME)
				throw new XBException("field pRUEFSUMME not set");

			return pRUEFSUMME;
		}

		public bool isSetPRUEFSUMME()
		{
			return _set_pRUEFSUMME;
		}

		public void setPRUEFSUMME(String value)
		{
			this.pRUEFSUMME = value;
			_set_pRUEFSUMME = true;
		}

		public void setPRUEFSUMME()
		{
			_set_pRUEFSUMME = false;
		}

        public String PRUEFSUMME
        {
			get {
				if (!_set_pRUEFSUMME)
					throw new XBException("field pRUEFSUMME not set");
			
				return pRUEFSUMME;
			}
			set {
				this.pRUEFSUMME = value;
				_set_pRUEFSUMME = true;
			}
        }

        public String getABFRAGEZEITPUNKT()
		{
			if (!_set_aBFRAGEZEITPUNKT)
				throw new XBException("field aBFRAGEZEITPUNKT not set");

			return aBFRAGEZEITPUNKT;
		}

		public bool isSetABFRAGEZEITPUNKT()
		{
			return _set_aBFRAGEZEITPUNKT;
		}

		public void setABFRAGEZEITPUNKT(String value)
		{
			this.aBFRAGEZEITPUNKT = value;
			_set_aBFRAGEZEITPUNKT = true;
		}

		public void setABFRAGEZEITPUNKT()
		{
			_set_aBFRAGEZEITPUNKT = false;
		}

        public String ABFRAGEZEITPUNKT
        {
			get {
				if (!_set_aBFRAGEZEITPUNKT)
					throw new XBException("field aBFRAGEZEITPUNKT not set");
			
				return aBFRAGEZEITPUNKT;
			}
			set {
				this.aBFRAGEZEITPUNKT = value;
				_set_aBFRAGEZEITPUNKT = true;
			}
        }

        public FIRMA_Typ getFIRMA()
		{
			if (fIRMA == null)
				throw new XBException("field fIRMA not set");

			return fIRMA;
		}

		public bool isSetFIRMA()
		{
			return fIRMA != null;
		}

		/// <summary>
		/// Passing null makes isSetFIRMA false and makes encodeContent throw.
		/// </summary>
		public void setFIRMA(FIRMA_Typ value)
		{
			this.fIRMA = value;
		}

        public FIRMA_Typ FIRMA
        {
			get {
				if (fIRMA == null)
					throw new XBException("field fIRMA not set");
			
				return fIRMA;
			}
			set {
				this.fIRMA = value;
			}
        }

        /// <summary>
        /// Creates an empty list on first access, so merely reading it makes isSetFUN true. There
        /// is no setter, so callers fill the returned list in place.
        /// </summary>
        public IList<FUN_Typ> getFUN()
		{
			if (fUN == null) 
				fUN = new List<FUN_Typ>();

			return fUN;
		}

		public bool isSetFUN()
		{
			return fUN != null;
		}

		/// <summary>
		/// With the list dropped, encodeContent writes no FUN elements, the same output an empty
		/// list gives.
		/// </summary>
		public void unsetFUN()
		{
			 fUN = null;
		}

        public IList<FUN_Typ> FUN
        {
			get {
				if (fUN == null) 
					fUN = new List<FUN_Typ>();

				return fUN;
			}
        }

        public IList<ZWL_Typ> getZWL()
		{
			if (zWL == null) 
				zWL = new List<ZWL_Typ>();

			return zWL;
		}

		public bool isSetZWL()
		{
			return zWL != null;
		}

		public void unsetZWL()
		{
			 zWL = null;
		}

        public IList<ZWL_Typ> ZWL
        {
			get {
				if (zWL == null) 
					zWL = new List<ZWL_Typ>();

				return zWL;
			}
        }

        public IList<PER_Typ> getPER()
		{
			if (pER == null) 
				pER = new List<PER_Typ>();

			return pER;
		}

		public bool isSetPER()
		{
			return pER != null;
		}

		public void unsetPER()
		{
			 pER = null;
		}

        public IList<PER_Typ> PER
        {
			get {
				if (pER == null) 
					pER = new List<PER_Typ>();

				return pER;
			}
        }

        public IList<VOLLZ_Typ> getVOLLZ()
		{
			if (vOLLZ == null) 
				vOLLZ = new List<VOLLZ_Typ>();

			return vOLLZ;
		}

		public bool isSetVOLLZ()
		{
			return vOLLZ != null;
		}

		public void unsetVOLLZ()
		{
			 vOLLZ = null;
		}

        public IList<VOLLZ_Typ> VOLLZ
        {
			get {
				if (vOLLZ == null) 
					vOLLZ = new List<VOLLZ_Typ>();

				return vOLLZ;
			}
        }

        public IList<IDENT_Typ> getIDENT()
		{
			if (iDENT == null) 
				iDENT = new List<IDENT_Typ>();

			return iDENT;
		}

		public bool isSetIDENT()
		{
			return iDENT != null;
		}

		public void unsetIDENT()
		{
			 iDENT = null;
		}

        public IList<IDENT_Typ> IDENT
        {
			get {
				if (iDENT == null) 
					iDENT = new List<IDENT_Typ>();

				return iDENT;
			}
        }

        public String getKUR()
		{
			if (!_set_kUR)
				throw new XBException("field kUR not set");

			return kUR;
		}

		public bool isSetKUR()
		{
			return _set_kUR;
		}

		public void setKUR(String value)
		{
			this.kUR = value;
			_set_kUR = true;
		}

		public void setKUR()
		{
			_set_kUR = false;
		}

        public String KUR
        {
			get {
				if (!_set_kUR)
					throw new XBException("field kUR not set");
			
				return kUR;
			}
			set {
				this.kUR = value;
				_set_kUR = true;
			}
        }

        public IList<EUID_Typ> getEUID()
		{
			if (eUID == null) 
				eUID = new List<EUID_Typ>();

			return eUID;
		}

		public bool isSetEUID()
		{
			return eUID != null;
		}

		public void unsetEUID()
		{
			 eUID = null;
		}

        public IList<EUID_Typ> EUID
        {
			get {
				if (eUID == null) 
					eUID = new List<EUID_Typ>();

				return eUID;
			}
        }

        /// <summary>
        /// Checks nothing here. decode calls it once after the attribute loop, passing null flags,
        /// and a subclass may override it.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Compares local name and namespace against each known attribute. On a match it stores the
		/// text, sets the flag and returns true. Anything else returns false, and decode ignores
		/// that result. STICHTAG and ABFRAGEZEITPUNKT get whitespace collapsed first, so "  a   b "
		/// becomes "a b", while the other three keep the text as read.
		/// </summary>
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags,
		  XBContext xbContext)
		{
			if (name.CompareTo("FNR") == 0 &&
			    ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
			{

				fNR = text;
				_set_fNR = true;
				return true;
			}

			if (name.CompareTo("STICHTAG") == 0 &&
			    ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
			{

				text = XBSimpleType.whitespaceCollapse(text);
				sTICHTAG = text;
				_set_sTICHTAG = true;
				return true;
			}

			if (name.CompareTo("UMFANG") == 0 &&
			    ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
			{

				uMFANG = text;
				_set_uMFANG = true;
				return true;
			}

			if (name.CompareTo("PRUEFSUMME") == 0 &&
			    ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
			{

				pRUEFSUMME = text;
				_set_pRUEFSUMME = true;
				return true;
			}

			if (name.CompareTo("ABFRAGEZEITPUNKT") == 0 &&
			    ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse") == 0)
			{

				text = XBSimpleType.whitespaceCollapse(text);
				aBFRAGEZEITPUNKT = text;
				_set_aBFRAGEZEITPUNKT = true;
				return true;
			}

			return false;
		}

		/// <summary>
		/// Writes only flagged attributes, in the fixed order FNR, STICHTAG, UMFANG, PRUEFSUMME,
		/// ABFRAGEZEITPUNKT, using the package namespace and prefix.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (_set_fNR)
			{
				string value = fNR;
				encoder.encodeAttr("FNR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
			}

			if (_set_sTICHTAG)
			{
				string value = sTICHTAG;
				encoder.encodeAttr("STICHTAG", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
			}

			if (_set_uMFANG)
			{
				string value = uMFANG;
				encoder.encodeAttr("UMFANG", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
			}

			if (_set_pRUEFSUMME)
			{
				string value = pRUEFSUMME;
				encoder.encodeAttr("PRUEFSUMME", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
			}

			if (_set_aBFRAGEZEITPUNKT)
			{
				string value = aBFRAGEZEITPUNKT;
				encoder.encodeAttr("ABFRAGEZEITPUNKT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX, value);
			}
		}

		/// <summary>
		/// Reads the children as an ordered sequence. After each decoded element,
		/// moveToContentElement advances to the next element and returns false at the end of
		/// content. localName and uri are refreshed only while content remains. Returns whether
		/// content is left over, and XmlException is rethrown wrapped in XBException.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool moreContent = false;

				// An empty element has no children, so the reader is not moved and the
				// missing-FIRMA branch below throws.
				if (!elementEmpty)
					moreContent = XMLStreamHelper.moveToContentElement(reader);

				if (moreContent)
				{
					String localName = null;
					String uri = null;
					localName = reader.LocalName;
					uri = reader.NamespaceURI;


					// FIRMA must come first. Any other element throws an unexpected-element error,
					// and the end of content throws an occurrence error.
					if (moreContent &&
					    XBQualifiedName.namesMatch(particleInfo[0], uri, localName))
					{

						fIRMA = new FIRMA_Typ();

						xbContext.decodeSchemaLocationAttrs(reader);
						fIRMA.decode(reader, xbContext, false, false);
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (moreContent)
						{
							localName = reader.LocalName;
							uri = reader.NamespaceURI;
						}
					}
					else
					  if (moreContent)
						throw new XBUnexpectedElementException(uri, localName);
					else
						throw new XBOccurrencesException(0, "fIRMA");

					// Each group loop stops at the first element with another name and leaves it
					// current for the next group. FUN, ZWL and PER may have zero matches, so FIRMA
					// followed directly by VOLLZ yields three empty lists.
					int fUNOccurs = 0;
					fUN = new List<FUN_Typ>();

					if (moreContent)
					{
						while (XBQualifiedName.namesMatch(particleInfo[1], uri, localName))
						{
							FUN_Typ fUNItem = new FUN_Typ();

							xbContext.decodeSchemaLocationAttrs(reader);
							fUNItem.decode(reader, xbContext, false, false);
							fUN.Add(fUNItem);
							fUNOccurs++;
							moreContent = XMLStreamHelper.moveToContentElement(reader);
							if (!moreContent)
								break;

							localName = reader.LocalName;
							uri = reader.NamespaceURI;
						}
					}


					int zWLOccurs = 0;
					zWL = new List<ZWL_Typ>();

					if (moreContent)
					{
						while (XBQualifiedName.namesMatch(particleInfo[2], uri, localName))
						{
							ZWL_Typ zWLItem = new ZWL_Typ();

							xbContext.decodeSchemaLocationAttrs(reader);
							zWLItem.decode(reader, xbContext, false, false);
							zWL.Add(zWLItem);
							zWLOccurs++;
							moreContent = XMLStreamHelper.moveToContentElement(reader);
							if (!moreContent)
								break;

							localName = reader.LocalName;
							uri = reader.NamespaceURI;
						}
					}


					int pEROccurs = 0;
					pER = new List<PER_Typ>();

					if (moreContent)
					{
						while (XBQualifiedName.namesMatch(particleInfo[3], uri, localName))
						{
							PER_Typ pERItem = new PER_Typ();

							xbContext.decodeSchemaLocationAttrs(reader);
							pERItem.decode(reader, xbContext, false, false);
							pER.Add(pERItem);
							pEROccurs++;
							moreContent = XMLStreamHelper.moveToContentElement(reader);
							if (!moreContent)
								break;

							localName = reader.LocalName;
							uri = reader.NamespaceURI;
						}
					}


					int vOLLZOccurs = 0;
					vOLLZ = new List<VOLLZ_Typ>();

					if (moreContent)
					{
						while (XBQualifiedName.namesMatch(particleInfo[4], uri, localName))
						{
							VOLLZ_Typ vOLLZItem = new VOLLZ_Typ();

							xbContext.decodeSchemaLocationAttrs(reader);
							vOLLZItem.decode(reader, xbContext, false, false);
							vOLLZ.Add(vOLLZItem);
							vOLLZOccurs++;
							moreContent = XMLStreamHelper.moveToContentElement(reader);
							if (!moreContent)
								break;

							localName = reader.LocalName;
							uri = reader.NamespaceURI;
						}
					}
					// VOLLZ needs at least one item. With none read at the end of content, it
					// throws an occurrence error. If another element is current, that element is
					// reported instead: FIRMA then IDENT fails here naming IDENT.
					if ((vOLLZOccurs < 1) && !moreContent)
							throw new XBOccurrencesException(vOLLZOccurs, "vOLLZ");
						else if ((vOLLZOccurs == 0) && moreContent)
							throw new XBUnexpectedElementException(uri, localName);

					int iDENTOccurs = 0;
					iDENT = new List<IDENT_Typ>();

					if (moreContent)
					{
						while (XBQualifiedName.namesMatch(particleInfo[5], uri, localName))
						{
							IDENT_Typ iDENTItem = new IDENT_Typ();

							xbContext.decodeSchemaLocationAttrs(reader);
							iDENTItem.decode(reader, xbContext, false, false);
							iDENT.Add(iDENTItem);
							iDENTOccurs++;
							moreContent = XMLStreamHelper.moveToContentElement(reader);
							if (!moreContent)
								break;

							localName = reader.LocalName;
							uri = reader.NamespaceURI;
						}
					}


					// KUR is optional and is read as plain text with ReadString rather than a
					// typed decode. When the current element is not KUR, the field and its flag
					// are left as they were.
					if (moreContent &&
					    XBQualifiedName.namesMatch(particleInfo[6], uri, localName))
					{
						xbContext.decodeSchemaLocationAttrs(reader);

						String value = reader.ReadString();
						kUR = value;
						_set_kUR = true;


						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (moreContent)
						{
							localName = reader.LocalName;
							uri = reader.NamespaceURI;
						}
					}
					
					int eUIDOccurs = 0;
					eUID = new List<EUID_Typ>();

					if (moreContent)
					{
						while (XBQualifiedName.namesMatch(particleInfo[7], uri, localName))
						{
							EUID_Typ eUIDItem = new EUID_Typ();

							xbContext.decodeSchemaLocationAttrs(reader);
							eUIDItem.decode(reader, xbContext, false, false);
							eUID.Add(eUIDItem);
							eUIDOccurs++;
							moreContent = XMLStreamHelper.moveToContentElement(reader);
							if (!moreContent)
								break;

							localName = reader.LocalName;
							uri = reader.NamespaceURI;
						}
					}


					// Any element still current here matched no name at its position, for example
					// a second FIRMA after VOLLZ. With decodeAllContent false it is left for the
					// caller instead of throwing.
					if (decodeAllContent && moreContent)
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				else
					throw new XBOccurrencesException(0);

				return moreContent;
			}
			catch (System.Xml.XmlException xmle)
			{
				throw new XBException(xmle.ToString(), xmle);
			}
		}

		/// <summary>
		/// Writes children in the order decodeContent expects them. A null FIRMA throws before
		/// anything is written.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (fIRMA == null)
				throw new XBException("field fIRMA not set");

			encoder.encodeStartElement("FIRMA", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
			fIRMA.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();

			if (fUN != null)
			{
				foreach (var fUNItem in fUN)
				{
					encoder.encodeStartElement("FUN", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
					fUNItem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}


			if (zWL != null)
			{
				foreach (var zWLItem in zWL)
				{
					encoder.encodeStartElement("ZWL", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
					zWLItem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}


			if (pER != null)
			{
				foreach (var pERItem in pER)
				{
					encoder.encodeStartElement("PER", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
					pERItem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			// A null or empty VOLLZ list fails here, after FIRMA, FUN, ZWL and PER have already
			// gone to the encoder.
			if (vOLLZ == null || vOLLZ.Count < 1)
				throw new XBOccurrencesException(vOLLZ == null ? 0 : vOLLZ.Count);


			if (vOLLZ != null)
			{
				foreach (var vOLLZItem in vOLLZ)
				{
					encoder.encodeStartElement("VOLLZ", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
					vOLLZItem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}


			if (iDENT != null)
			{
				foreach (var iDENTItem in iDENT)
				{
					encoder.encodeStartElement("IDENT", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
					iDENTItem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}


			// KUR is gated by its flag rather than a null check, and its value is written as
			// character content.
			if (_set_kUR)
			{
				encoder.encodeStartElement("KUR", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
				string value = kUR;
				encoder.encodeChars(value);
				encoder.encodeEndElement();
			}


			if (eUID != null)
			{
				foreach (var eUIDItem in eUID)
				{
					encoder.encodeStartElement("EUID", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
					eUIDItem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Expects the reader on this element's start tag. Emptiness is recorded before the
		/// attribute loop moves the reader onto attribute nodes. A nilled element must be empty and
		/// leaves content fields untouched. Otherwise decodeContent runs with decodeAllContent
		/// true, so leftover children throw.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext,
		  bool isNilled, bool hasDefault)
		{

			decodeNamespaces(reader);

			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			// decode attributes
			for (bool hasMoreAttrs = reader.MoveToFirstAttribute(); hasMoreAttrs;
			  hasMoreAttrs = reader.MoveToNextAttribute())
			{

				String value = reader.Value;
				String uri = reader.NamespaceURI;
				String localName = reader.LocalName;
				String prefix = reader.Prefix;

				// Schema-instance attributes such as xsi:type and namespace declarations carry no
				// field data and are skipped.
				if (uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
				    uri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)

					decodeAttr(localName, uri, prefix, value, null, xbContext);
			} // end attributes

			validateAttrs(null);

			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);

				return;
			}

			decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// Writes namespaces, an optional xsi:type, then attributes, so attributes still appear on
		/// a nilled element. With ignoreContent true it writes xsi:nil="true" instead of children.
		/// The caller opens and closes the element around this call, as
		/// AUSZUG_V1_RESPONSE_CC.encode does.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
		  XBQualifiedName elemDeclType, bool ignoreContent)
		{

			encodeNamespaces(encoder);

			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);

			encodeAttrs(encoder, xbContext);

			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}

			encodeContent(encoder, xbContext);
		}
	}
}
