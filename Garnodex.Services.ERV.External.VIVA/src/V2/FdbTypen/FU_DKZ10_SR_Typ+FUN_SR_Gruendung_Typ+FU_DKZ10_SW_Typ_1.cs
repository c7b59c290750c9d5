/*
 * Maps three Firmenbuch schema types between XML and objects: FU_DKZ10_SR_Typ is a fixed sequence
 * DATVON, DATBIS (nillable), VSBEIDE; FUN_SR_Gruendung_Typ is KEY, FUN_FUNKTIONSDATEN and zero or
 * more RECHTSTATSACHE; FU_DKZ10_SW_Typ_1 holds exactly one of DATVON or MITEINTRAGUNG. For the two
 * complex types, decode reads namespace declarations, records whether the element is empty, hands
 * attributes to decodeAttr and then lets decodeContent walk the children in schema order, matching
 * each against particleInfo. Nested types are decoded by calling their own decode on the shared
 * reader, after which moveToContentElement advances to the next sibling. encode writes namespaces,
 * an optional xsi:type and either the children via encodeContent or xsi:nil.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml;
	using System.Xml.Serialization;
	using com.objsys.xbinder.runtime;

    /// <summary>
    /// Binds the sequence DATVON, DATBIS, VSBEIDE; FUN_SR_Gruendung_Typ embeds it as
    /// FUN_FUNKTIONSDATEN.
    /// </summary>
    public class FU_DKZ10_SR_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_SR_Typ");

		/// <summary>
		/// Qualified names of the child elements in the order decodeContent expects them; index 0,
		/// 1, 2 match DATVON, DATBIS, VSBEIDE.
		/// </summary>
		protected static Object[] particleInfo = new Object[]{
		new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","DATVON"),
		new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","DATBIS"),
		new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","VSBEIDE")};

		/// <summary>
		/// Set by decode from checkEmptyElement so decodeContent does not try to read children of a
		/// self-closing element.
		/// </summary>
		protected new bool elementEmpty;
		protected String dATVON;
		/// <summary>
		/// Wraps the value with an isNilled flag so an element written as xsi:nil="true" is told
		/// apart from one with empty text.
		/// </summary>
		protected XBNillableElem<string> dATBIS;
		protected String vSBEIDE;

		public String getDATVON()
		{
			return this.dATVON;
		}

		public void setDATVON(String value)
		{
			this.dATVON = value;
		}

		public String DATVON {
			get {
				return this.dATVON;
			}
			set {
				this.dATVON = value;
			}
		}

		/// <summary>
		/// Throws rather than returning null when DATBIS was never set; callers can test
		/// isSetDATBIS first.
		/// </summary>
		public XBNillableElem<string> getDATBIS()
		{
			if(this.dATBIS == null) throw new XBException("field dATBIS not set");
			return this.dATBIS;
		}

		public Boolean isSetDATBIS()
		{
			return this.dATBIS!= null;
		}

		public void setDATBIS(XBNillableElem<string> value)
		{
			this.dATBIS = value;
		}

		public XBNillableElem<string> DATBIS {
			get {
			if(this.dATBIS == null) throw new XBException("field dATBIS not set");
				return this.dATBIS;
			}
			set {
				this.dATBIS = value;
			}
		}

		public String getVSBEIDE()
		{
			return this.vSBEIDE;
		}

		public void setVSBEIDE(String value)
		{
			this.vSBEIDE = value;
		}

		public String VSBEIDE {
			get {
				return this.vSBEIDE;
			}
			set {
				this.vSBEIDE = value;
			}
		}

		protected virtual void validateAttrs (bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr (String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
		{
		}


		/// <summary>
		/// Returns whether content is left after the last matched child; with decodeAllContent true
		/// any leftover element raises an error instead.
		/// </summary>
		protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				Boolean moreContent = true;
				// An empty element or one with no child content ends in XBOccurrencesException at
				// the bottom, since DATVON is required.
				if (this.elementEmpty)
					moreContent = false;
				else
					moreContent = XMLStreamHelper.moveToContentElement(reader);
				if (moreContent)
				{
					String elemName = null;
					String elemNs = null;
					elemName = reader.LocalName;
					elemNs = reader.NamespaceURI;
					// Each step checks the current child against the next expected name; a wrong
					// name throws XBUnexpectedElementException, so elements out of order are
					// rejected.
					if (moreContent && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), elemNs, elemName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						String elemString = reader.ReadString ();
						// Whitespace collapse trims and folds runs, so "  a   b " is stored as "a
						// b".
						elemString = XBSimpleType.whitespaceCollapse (elemString);
						dATVON = elemString;
						// Advances to the next sibling and refreshes elemName and elemNs, which
						// the following match relies on.
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (moreContent)
						{
							elemName = reader.LocalName;
							elemNs = reader.NamespaceURI;
						}
	    			}
					else {
	      				if (moreContent)
		  				throw new XBUnexpectedElementException (elemNs,elemName);
	    				else
		  				throw new XBOccurrencesException (0, "dATVON");
					}
					if (moreContent && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]), elemNs, elemName)) {
						dATBIS = new XBNillableElem<string>();
						// The nil flag is read before ReadString moves the reader off the start
						// tag.
						this.dATBIS.isNilled = XMLStreamHelper.isElementNilled(reader);
						xbContext.decodeSchemaLocationAttrs (reader);
						String elemString = reader.ReadString ();
						// A nilled DATBIS must have no text; with text it throws, and elemValue
						// stays unset either way.
						if (dATBIS.isNilled) {
							if (elemString.Length != 0)
								throw new XBException ("nilled element contains content");
						}
						else {
							elemString = XBSimpleType.whitespaceCollapse (elemString);
							dATBIS.elemValue = elemString;
						}
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (moreContent)
						{
							elemName = reader.LocalName;
							elemNs = reader.NamespaceURI;
						}
	    			}
					else {
	      				if (moreContent)
		  				throw new XBUnexpectedElementException (elemNs,elemName);
	    				else
		  				throw new XBOccurrencesException (0, "dATBIS");
					}
					if (moreContent && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[2]), elemNs, elemName)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						String elemString = reader.ReadString ();
						// VSBEIDE text is not collapsed here but converted with FBGross1.decode
						// and the context; encodeContent mirrors it with FBGross1.encode.
						vSBEIDE = FBGross1.decode (elemString,xbContext);
						moreContent = XMLStreamHelper.moveToContentElement(reader);
	    			}
					else {
	      				if (moreContent)
		  				throw new XBUnexpectedElementException (elemNs,elemName);
	    				else
		  				throw new XBOccurrencesException (0, "vSBEIDE");
					}
					if (decodeAllContent && moreContent)
						throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
				}
				else
					throw new XBOccurrencesException (0);
				return moreContent;
			}
			catch (XmlException exc) {
				throw new XBException (exc.ToString(), exc);
			}
		}

		/// <summary>
		/// Writes the three children in schema order using the namespace URI and prefix from
		/// _FdbTypen.
		/// </summary>
		protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
		{
			encoder.encodeStartElement ("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			String elemString0 = dATVON;
			encoder.encodeChars(elemString0);
			encoder.encodeEndElement ();
			// DATBIS must be set before encoding even when it should be nil; to emit nil, set an
			// XBNillableElem with isNilled true.
			if(dATBIS == null) throw new XBException("field dATBIS not set");
			encoder.encodeStartElement ("DATBIS", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			if (dATBIS.isNilled) {
				encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				elemString0 = dATBIS.elemValue;
				encoder.encodeChars(elemString0);
				}
			encoder.encodeEndElement ();
			encoder.encodeStartElement ("VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			String encValue = FBGross1.encode(vSBEIDE,xbContext);
			encoder.encodeChars(encValue);
			encoder.encodeEndElement ();
		}

		/// <summary>
		/// Entry point for decoding when the reader sits on this element's start tag.
		/// </summary>
		public virtual void decode (XmlTextReader reader, XBContext xbContext, Boolean isNilled,Boolean hasDefault)
		{
			base.decodeNamespaces (reader);
			this.elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
			Boolean moreAttrs = reader.MoveToFirstAttribute ();
			while(moreAttrs)
			{
				String attrString = reader.Value;
				String attrNs = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				// Attributes in the XML Schema instance and xmlns namespaces, such as xsi:nil,
				// xsi:type and namespace declarations, are not passed to decodeAttr.
				if ((attrNs.CompareTo(@"http://www.w3.org/2001/XMLSchema-instance") != 0) && (attrNs.CompareTo(@"http://www.w3.org/2000/xmlns/") != 0)) {
					// decodeAttr returns false and the result is ignored, so other attributes are
					// passed over without an error.
					decodeAttr(attrName,attrNs,attrPrefix,attrString,null,xbContext);
				}
				moreAttrs = reader.MoveToNextAttribute ();
			}
			validateAttrs (null);
			// A nilled element must be empty and its children are not decoded, so fields stay
			// unset.
			if(isNilled)
				XMLStreamHelper.assertEmptyElement (reader);
			else
				decodeContent (reader, xbContext, true);
			return;
		}

		/// <summary>
		/// elemDeclType is the type the surrounding element is declared with; null means no
		/// xsi:type is considered.
		/// </summary>
		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType
			, Boolean ignoreContent)
		{
			base.encodeNamespaces (encoder);
			// xsi:type is written only when a declared type is given and differs from this type's
			// XSD_TYPE.
			if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs (encoder,xbContext);
			// ignoreContent writes xsi:nil="true" in place of all children.
			if(ignoreContent)
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			else
				encodeContent (encoder,xbContext);
		}

	}

	/// <summary>
	/// Binds KEY and FUN_FUNKTIONSDATEN, both required, followed by a repeating RECHTSTATSACHE
	/// list.
	/// </summary>
	public class FUN_SR_Gruendung_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_SR_Gruendung_Typ");

		/// <summary>
		/// Expected child names in order; index 2 may repeat or be absent.
		/// </summary>
		protected static Object[] particleInfo = new Object[]{
		new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","KEY"),
		new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FUN_FUNKTIONSDATEN"),
		new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","RECHTSTATSACHE")};

		protected new bool elementEmpty;
		protected KEY_FUN_Gruendung_Typ kEY;
		protected FU_DKZ10_SR_Typ fUN_FUNKTIONSDATEN;
		/// <summary>
		/// Null means unset; the getters create an empty list on first access.
		/// </summary>
		protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

		public KEY_FUN_Gruendung_Typ getKEY()
		{
			if(this.kEY == null) throw new XBException("field kEY not set");
			return this.kEY;
		}

		public Boolean isSetKEY()
		{
			return this.kEY!= null;
		}

		public void setKEY(KEY_FUN_Gruendung_Typ value)
		{
			this.kEY = value;
		}

		public KEY_FUN_Gruendung_Typ KEY {
			get {
				if(this.kEY == null) throw new XBException("field kEY not set");
				return this.kEY;
			}
			set {
				this.kEY = value;
			}
		}

		public FU_DKZ10_SR_Typ getFUN_FUNKTIONSDATEN()
		{
			if(this.fUN_FUNKTIONSDATEN == null) throw new XBException("field fUN_FUNKTIONSDATEN not set");
			return this.fUN_FUNKTIONSDATEN;
		}

		public Boolean isSetFUN_FUNKTIONSDATEN()
		{
			return this.fUN_FUNKTIONSDATEN!= null;
		}

		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_SR_Typ value)
		{
			this.fUN_FUNKTIONSDATEN = value;
		}

		public FU_DKZ10_SR_Typ FUN_FUNKTIONSDATEN {
			get {
				if(this.fUN_FUNKTIONSDATEN == null) throw new XBException("field fUN_FUNKTIONSDATEN not set");
				return this.fUN_FUNKTIONSDATEN;
			}
			set {
				this.fUN_FUNKTIONSDATEN = value;
			}
		}

		/// <summary>
		/// Creating the list here makes isSetRECHTSTATSACHE true afterwards even if nothing is
		/// added.
		/// </summary>
		public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
		{
			if(this.rECHTSTATSACHE == null) this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
			return this.rECHTSTATSACHE;
		}

		public Boolean isSetRECHTSTATSACHE()
		{
			return this.rECHTSTATSACHE!= null;
		}

		/// <summary>
		/// After unsetting, encodeContent writes no RECHTSTATSACHE elements.
		/// </summary>
		public void unsetRECHTSTATSACHE()
		{
			this.rECHTSTATSACHE = null;
		}

		public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
			get {
				if(this.rECHTSTATSACHE == null) this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
				return this.rECHTSTATSACHE;
			}
		}

		protected virtual void validateAttrs (bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr (String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
		{
		}


		protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				Boolean moreContent = true;
				if (this.elementEmpty)
					moreContent = false;
				else
					moreContent = XMLStreamHelper.moveToContentElement(reader);
				if (moreContent)
				{
					String elemName = null;
					String elemNs = null;
					elemName = reader.LocalName;
					elemNs = reader.NamespaceURI;
					if (moreContent && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), elemNs, elemName)) {
						kEY = new KEY_FUN_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs (reader);
						// The nested type reads its own attributes and children, leaving the
						// reader for moveToContentElement to advance to the next sibling.
						kEY.decode (reader,xbContext,false,false);
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (moreContent)
						{
							elemName = reader.LocalName;
							elemNs = reader.NamespaceURI;
						}
	    			}
					else {
	      				if (moreContent)
		  				throw new XBUnexpectedElementException (elemNs,elemName);
	    				else
		  				throw new XBOccurrencesException (0, "kEY");
					}
					if (moreContent && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]), elemNs, elemName)) {
						fUN_FUNKTIONSDATEN = new FU_DKZ10_SR_Typ();
						xbContext.decodeSchemaLocationAttrs (reader);
						// FUN_FUNKTIONSDATEN is decoded as a full FU_DKZ10_SR_Typ, so its own
						// three-element order is enforced too.
						fUN_FUNKTIONSDATEN.decode (reader,xbContext,false,false);
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (moreContent)
						{
							elemName = reader.LocalName;
							elemNs = reader.NamespaceURI;
						}
	    			}
					else {
	      				if (moreContent)
		  				throw new XBUnexpectedElementException (elemNs,elemName);
	    				else
		  				throw new XBOccurrencesException (0, "fUN_FUNKTIONSDATEN");
					}
					int cnt = 0;
					// A fresh list is assigned on every decode, so isSetRECHTSTATSACHE is true
					// after decoding even with zero RECHTSTATSACHE children.
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
					if(moreContent)
					while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[2]), elemNs, elemName)) {
						RECHTSTATSACHE_Gruendung_Typ newObj = new RECHTSTATSACHE_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs (reader);
						newObj.decode (reader,xbContext,false,false);
						rECHTSTATSACHE.Add(newObj);
						cnt++;
							moreContent = XMLStreamHelper.moveToContentElement(reader);
							// Leaving here keeps moreContent false, so the trailing check does not
							// throw.
							if(!moreContent)
								break;
							elemName = reader.LocalName;
							elemNs = reader.NamespaceURI;
						}
					// A non-matching element after the list leaves moreContent true, which raises
					// an error when all content must be consumed.
					if (decodeAllContent && moreContent)
						throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
				}
				else
					throw new XBOccurrencesException (0);
				return moreContent;
			}
			catch (XmlException exc) {
				throw new XBException (exc.ToString(), exc);
			}
		}

		protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
		{
			// KEY and FUN_FUNKTIONSDATEN must be set before encoding; an unset list only means no
			// RECHTSTATSACHE elements.
			if(kEY == null) throw new XBException("field kEY not set");
			encoder.encodeStartElement ("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			kEY.encode(encoder,xbContext,null,false);
			encoder.encodeEndElement ();
			if(fUN_FUNKTIONSDATEN == null) throw new XBException("field fUN_FUNKTIONSDATEN not set");
			encoder.encodeStartElement ("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			fUN_FUNKTIONSDATEN.encode(encoder,xbContext,null,false);
			encoder.encodeEndElement ();
			if(rECHTSTATSACHE != null) foreach( RECHTSTATSACHE_Gruendung_Typ curr in rECHTSTATSACHE) {
				encoder.encodeStartElement ("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				// Each list entry is wrapped in its own RECHTSTATSACHE element, in list order.
				curr.encode (encoder,xbContext,null,false);
				encoder.encodeEndElement ();
			}
		}

		/// <summary>
		/// Same attribute and nil handling as FU_DKZ10_SR_Typ.decode; the content walk differs only
		/// in its children.
		/// </summary>
		public virtual void decode (XmlTextReader reader, XBContext xbContext, Boolean isNilled,Boolean hasDefault)
		{
			base.decodeNamespaces (reader);
			this.elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
			Boolean moreAttrs = reader.MoveToFirstAttribute ();
			while(moreAttrs)
			{
				String attrString = reader.Value;
				String attrNs = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				if ((attrNs.CompareTo(@"http://www.w3.org/2001/XMLSchema-instance") != 0) && (attrNs.CompareTo(@"http://www.w3.org/2000/xmlns/") != 0)) {
					decodeAttr(attrName,attrNs,attrPrefix,attrString,null,xbContext);
				}
				moreAttrs = reader.MoveToNextAttribute ();
			}
			validateAttrs (null);
			if(isNilled)
				XMLStreamHelper.assertEmptyElement (reader);
			else
				decodeContent (reader, xbContext, true);
			return;
		}

		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType
			, Boolean ignoreContent)
		{
			base.encodeNamespaces (encoder);
			if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs (encoder,xbContext);
			if(ignoreContent)
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			else
				encodeContent (encoder,xbContext);
		}

	}

	/// <summary>
	/// A choice: _whichField records which of DATVON or MITEINTRAGUNG holds the value, and getters
	/// and encode read only that branch.
	/// </summary>
	public class FU_DKZ10_SW_Typ_1
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_SW_Typ_1");

		protected static Object[] particleInfo = new Object[]{
		new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","DATVON"),
		new XBQualifiedName(@"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","MITEINTRAGUNG")};

		/// <summary>
		/// Built once in the static constructor and used by both decode and encode to check
		/// MITEINTRAGUNG text.
		/// </summary>
		private static XBPatternValidator mITEINTRAGUNG_patval;
		/// <summary>
		/// Lets a caller test whether the element at the reader begins this choice, i.e. is named
		/// DATVON or MITEINTRAGUNG in the FBTypen namespace.
		/// </summary>
		public static Boolean acceptsElem (String elemNs, String elemLocalName)
		{
			if (XBQualifiedName.namesMatch (((XBQualifiedName)particleInfo [0]), elemNs, elemLocalName))
				return true;
			if (XBQualifiedName.namesMatch (((XBQualifiedName)particleInfo [1]), elemNs, elemLocalName))
				return true;
			return false;
		}

		static FU_DKZ10_SW_Typ_1 ()
		{
			mITEINTRAGUNG_patval = new XBPatternValidator();
			// Only the texts "true" or "1" match, so MITEINTRAGUNG text of "false" or "0" fails
			// validation.
			mITEINTRAGUNG_patval.addPattern(@"true|1");
		}

		/// <summary>
		/// Defaults to Choice.None until a setter or decode selects a branch.
		/// </summary>
		protected Choice _whichField;
		protected bool elementEmpty;
		protected XBNillableElem<string> dATVON;
		protected bool mITEINTRAGUNG;

		public XBNillableElem<string> getDATVON()
		{
			// Checks the selected branch, not the field, because a value from an earlier branch
			// may still be stored.
			if (_whichField != Choice.dATVON)
				throw new XBException("field dATVON not set");
			return this.dATVON;
		}

		public Boolean isSetDATVON()
		{
			return _whichField == Choice.dATVON;
		}

		public void setDATVON(XBNillableElem<string> value)
		{
			this.dATVON = value;
			_whichField = Choice.dATVON;
		}

		public XBNillableElem<string> DATVON {
			get {
				if (_whichField != Choice.dATVON)
					throw new XBException("field dATVON not set");
				return this.dATVON;
			}
			set {
				this.dATVON = value;
				_whichField = Choice.dATVON;
			}
		}

		public Boolean getMITEINTRAGUNG()
		{
			if (_whichField != Choice.mITEINTRAGUNG)
				throw new XBException("field mITEINTRAGUNG not set");
			return this.mITEINTRAGUNG;
		}

		public Boolean isSetMITEINTRAGUNG()
		{
			return _whichField == Choice.mITEINTRAGUNG;
		}

		/// <summary>
		/// Selects MITEINTRAGUNG, so getDATVON throws afterwards even though dATVON keeps its old
		/// object.
		/// </summary>
		public void setMITEINTRAGUNG(Boolean value)
		{
			this.mITEINTRAGUNG = value;
			_whichField = Choice.mITEINTRAGUNG;
		}

		/// <summary>
		/// Unlike the overload with a value, this clears the selection to None; encode then throws
		/// until a branch is set again.
		/// </summary>
		public void setMITEINTRAGUNG()
		{
			_whichField = Choice.None;
		}

		public Boolean MITEINTRAGUNG {
			get {
				if (_whichField != Choice.mITEINTRAGUNG)
					throw new XBException("field mITEINTRAGUNG not set");
				return this.mITEINTRAGUNG;
			}
			set {
				this.mITEINTRAGUNG = value;
				_whichField = Choice.mITEINTRAGUNG;
			}
		}

		public Choice getWhichField()
		{
			return _whichField;
		}

		public enum Choice {
			None,
			dATVON,
			mITEINTRAGUNG,
		}

		/// <summary>
		/// Expects the reader already on the DATVON or MITEINTRAGUNG start tag and decodes exactly
		/// one of them; any other name throws.
		/// </summary>
		public virtual void decode (XmlTextReader reader, XBContext xbContext)
		{
			try {
				String elemName = null;
				String elemNs = null;
				elemName = reader.LocalName;
				elemNs = reader.NamespaceURI;
				if (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), elemNs, elemName)) {
					dATVON = new XBNillableElem<string>();
					// The nil flag is taken before ReadString leaves the start tag; a nilled
					// DATVON with text throws.
					this.dATVON.isNilled = XMLStreamHelper.isElementNilled(reader);
					xbContext.decodeSchemaLocationAttrs (reader);
					String elemString = reader.ReadString ();
					if (dATVON.isNilled) {
						if (elemString.Length != 0)
							throw new XBException ("nilled element contains content");
					}
					else {
						elemString = XBSimpleType.whitespaceCollapse (elemString);
						dATVON.elemValue = elemString;
					}
					_whichField = Choice.dATVON;
					// Its result is not checked; the reader is left at the next content for the
					// caller.
					XMLStreamHelper.moveToContentElement(reader);
				}
				else if (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]), elemNs, elemName)) {
					xbContext.decodeSchemaLocationAttrs (reader);
					String elemString = reader.ReadString ();
					elemString = XBSimpleType.whitespaceCollapse (elemString);
					// Collapsed text is checked against the "true|1" pattern before parseBoolean
					// turns it into a bool.
					mITEINTRAGUNG_patval.validate(elemString);
					mITEINTRAGUNG = XBSimpleType.parseBoolean (elemString);
					_whichField = Choice.mITEINTRAGUNG;
					XMLStreamHelper.moveToContentElement(reader);
	    		}
				else {
					throw new XBException("Unexpected element: " + XBQualifiedName.toString (elemNs, elemName));
				}
			}
			catch (XmlException exc) {
				throw new XBException (exc.ToString(), exc);
			}
		}

		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext)
		{
			// Encoding requires a selected branch; with None it throws before writing anything.
			if (_whichField == Choice.None)
				throw new XBException("no field set in choice group");
			switch (_whichField) {
				case Choice.dATVON:
					encoder.encodeStartElement ("DATVON", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					// A nilled DATVON writes xsi:nil="true" and no text; otherwise elemValue is
					// written as character data.
					if (dATVON.isNilled) {
						encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
					}
					else {
						String elemString0 = dATVON.elemValue;
						encoder.encodeChars(elemString0);
					}
					encoder.encodeEndElement ();
					break;
				case Choice.mITEINTRAGUNG: {
					encoder.encodeStartElement ("MITEINTRAGUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					// bool.ToString gives "True" or "False", so lower-casing is needed for the
					// text to match the lower-case pattern.
					String elemString1 = mITEINTRAGUNG.ToString().ToLower();
					mITEINTRAGUNG_patval.validate(elemString1);
					// Written without escaping after validation, since the text that passes holds
					// no markup characters.
					encoder.encodeCharsNoEscaping(elemString1);
					encoder.encodeEndElement ();
					break;
					}
				default:
					throw new XBException("no field set for choice group");
			}
		}

	}

}
