/*
 * Binds a second element type of the extract response directly on XBComplexType: the same four
 * flagged attributes as FI_DKZ06_A_Typ, plus one optional child element RECHTSFORM of type
 * CODE_TEXT_Typ. decode records whether the element is empty, passes each attribute to decodeAttr,
 * and then calls decodeContent, which reads at most one RECHTSFORM child and rejects any further
 * element. encode writes an optional xsi:type, then the attributes, then either the child or
 * xsi:nil. The attribute and content steps are virtual, so a derived type can override them and
 * chain back here.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
	using System;
	using System.Xml;
	using com.objsys.xbinder.runtime;
	
	public  class FI_DKZ07_A_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(_auszugResponse_v2.NS_URI, "FI_DKZ07_A_Typ");
	
		/// <summary>
		/// vNR holds the value and _set_vNR its presence; encodeAttrs writes VNR only while the
		/// flag is true.
		/// </summary>
		protected  System.String vNR;
		protected  bool _set_vNR = false;
		public System.String getVNR()
		{
			if (!_set_vNR) {
				throw new XBException("field vNR not set");
			}
			return vNR;
		}
		public bool isSetVNR()
		{
			return _set_vNR;
		}
		public void setVNR(System.String value)
		{
			vNR = value;
			_set_vNR = true;
		}
		/// <summary>
		/// Clears presence only; the stale string stays in the field but is never returned or
		/// encoded.
		/// </summary>
		public void setVNR()
		{
			_set_vNR = false;
		}
		public System.String VNR {
			set {
				vNR = value;
				_set_vNR = true;
			}
			get {
				if (!_set_vNR) {
					throw new XBException("field vNR not set");
				}
				return vNR;
			}
		}
		
		/// <summary>
		/// The flag alone separates an absent AUFRECHT from a stored false.
		/// </summary>
		protected  bool aUFRECHT;
		protected  bool _set_aUFRECHT = false;
		public  bool getAUFRECHT()
		{
			if (!_set_aUFRECHT) {
				throw new XBException("field aUFRECHT not set");
			}
			return aUFRECHT;
		}
		public bool isSetAUFRECHT()
		{
			return _set_aUFRECHT;
		}
		public void setAUFRECHT( bool value)
		{
			aUFRECHT = value;
			_set_aUFRECHT = true;
		}
		public void setAUFRECHT()
		{
			_set_aUFRECHT = false;
		}
		public  bool AUFRECHT {
			set {
				aUFRECHT = value;
				_set_aUFRECHT = true;
			}
			get {
				if (!_set_aUFRECHT) {
					throw new XBException("field aUFRECHT not set");
				}
				return aUFRECHT;
			}
		}
		
		protected  System.String mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected  bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		public System.String getMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(System.String value)
		{
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}
		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		}
		public System.String MIT_FIRMA_GELOESCHT_DURCH_VNR {
			set {
				mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			}
			get {
				if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
					throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
				}
				return mIT_FIRMA_GELOESCHT_DURCH_VNR;
			}
		}
		
		protected  System.String mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected  bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		public System.String getMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(System.String value)
		{
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}
		public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		}
		public System.String MIT_ZWL_GELOESCHT_DURCH_VNR {
			set {
				mIT_ZWL_GELOESCHT_DURCH_VNR = value;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			}
			get {
				if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
					throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
				}
				return mIT_ZWL_GELOESCHT_DURCH_VNR;
			}
		}
		
		/// <summary>
		/// Set by decode and read by decodeContent to avoid reading children of a self-closing
		/// element, so decodeContent relies on decode having run first for the current element.
		/// </summary>
		protected bool elementEmpty;
		
		/// <summary>
		/// Presence is tracked by null here rather than by a flag: assigning null marks RECHTSFORM
		/// absent, and encodeContent then writes nothing for it.
		/// </summary>
		protected CODE_TEXT_Typ rECHTSFORM;
		public  CODE_TEXT_Typ getRECHTSFORM()
		{
			if (rECHTSFORM == null) {
				throw new XBException("field rECHTSFORM not set");
			}
			return rECHTSFORM;
		}
		public bool isSetRECHTSFORM()
		{
			return rECHTSFORM != null;
		}
		public void setRECHTSFORM(CODE_TEXT_Typ value)
		{
			rECHTSFORM = value;
		}
		public  CODE_TEXT_Typ RECHTSFORM {
			set {
				rECHTSFORM = value;
			}
			get {
				if (rECHTSFORM == null) {
					throw new XBException("field rECHTSFORM not set");
				}
				return rECHTSFORM;
			}
		}
		
		/// <summary>
		/// Qualified names of the child elements; index 0, the only entry, is RECHTSFORM, matched
		/// in decodeContent.
		/// </summary>
		protected static System.Object[] particleInfo = {
		
			new XBQualifiedName(_auszugResponse_v2.NS_URI, "RECHTSFORM"),
		};
		
		/// <summary>
		/// Empty hook, so no attribute is required; overrides may add checks.
		/// </summary>
		protected virtual  void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		/// <summary>
		/// Returns true only for this type's four attributes, matched on local name plus namespace;
		/// any other attribute yields false and decode drops it.
		/// </summary>
		protected virtual  bool decodeAttr(
			System.String name, System.String ns, System.String prefix, System.String text,
				bool[] _attrPresenceFlags, XBContext xbContext)
		{
			if (name.CompareTo("VNR") == 0
			    && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
				vNR = text;
				_set_vNR = true;
				return true;
			}
			if (name.CompareTo("AUFRECHT") == 0
			    && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
				// Collapses whitespace before the boolean is parsed; the string attributes are
				// kept verbatim.
				text = XBSimpleType.whitespaceCollapse(text);
				aUFRECHT = XBSimpleType.parseBoolean(text);
				_set_aUFRECHT = true;
				return true;
			}
			if (name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0
			    && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
				mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			if (name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0
			    && ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0) {
				mIT_ZWL_GELOESCHT_DURCH_VNR = text;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Writes each attribute only when its flag is set; an override can call this and add its
		/// own.
		/// </summary>
		protected virtual  void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (_set_vNR) {
				System.String au_vNR = vNR;
				encoder.encodeAttr("VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, au_vNR);
			}
			if (_set_aUFRECHT) {
				// Lowercasing turns "True"/"False" into the XML literals "true"/"false".
				System.String au_aUFRECHT = aUFRECHT.ToString().ToLower();
				encoder.encodeAttr("AUFRECHT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, au_aUFRECHT);
			}
			if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR) {
				System.String au_mIT_FIRMA_GELOESCHT_DURCH_VNR = mIT_FIRMA_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, au_mIT_FIRMA_GELOESCHT_DURCH_VNR);
			}
			if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR) {
				System.String au_mIT_ZWL_GELOESCHT_DURCH_VNR = mIT_ZWL_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, au_mIT_ZWL_GELOESCHT_DURCH_VNR);
			}
		}
		
		protected virtual  bool decodeContent(XmlTextReader reader, XBContext xbContext,
			bool decodeAllContent)
		{
			try {
				bool done = false;
	
				// A self-closing element has no children, so the reader is not advanced and done
				// stays false.
				if (!elementEmpty) {
					// The result says whether a child element is there to read and drives the rest
					// of the method.
					done = XMLStreamHelper.moveToContentElement(reader);
				}
	
				if (done) {
					String localName = null;
					String ns_uri = null;
	
					// Get the next start element name.
					localName = reader.LocalName;
					ns_uri = reader.NamespaceURI;
	
					
						// RECHTSFORM is optional: if the current child has another name, nothing
						// is consumed and done stays true.
						if (done && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns_uri, localName)) {
							rECHTSFORM = new CODE_TEXT_Typ();
							// Schema-location attributes are handed to the context before the
							// child decodes; isNilled is passed as false, so the child is decoded
							// as not nilled.
							xbContext.decodeSchemaLocationAttrs(reader);
							rECHTSFORM.decode(reader, xbContext, false, false);
							// Moves past the child; done true now means a further element follows.
							done = XMLStreamHelper.moveToContentElement(reader);
						}
						
						// Example: RECHTSFORM followed by an element X throws naming X when
						// decodeAllContent is true; with false, the method returns true and leaves
						// X for the caller.
						if (decodeAllContent & done) {
							throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
						}
				}
				// True means an element is still waiting to be consumed.
				return done;
			} catch(XmlException e) {
				// Reader errors are rethrown as XBException, keeping the original as inner
				// exception.
				throw new XBException(e.ToString(), e);
			}
		}
		
		protected virtual  void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
						// Written only when present, inside its own start and end tags; the child
						// gets a null declared type.
						if (rECHTSFORM != null) {
							encoder.encodeStartElement("RECHTSFORM",
								_auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
							rECHTSFORM.encode(encoder, xbContext, null, false);
							encoder.encodeEndElement();
						}
		}
		
		public virtual  void decode(XmlTextReader reader, XBContext xbContext,
			bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			// Read before the attribute loop moves the reader off the element node.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			for (bool more = reader.MoveToFirstAttribute(); more;
				 more = reader.MoveToNextAttribute()) {
				
				String text = reader.Value;
				String ns = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;

				// Only data attributes are decoded; xsi and xmlns attributes are skipped.
				if (ns.CompareTo(XBSchema.SCHEMA_INST_URI) != 0
				    && ns.CompareTo(XBSchema.XMLNS_URI) != 0) {
					decodeAttr(name, ns, prefix, text, null /*attrPresenceFlags*/, xbContext);
				}
			}
			validateAttrs(null /*attrPresenceFlags*/);

			if (isNilled) {
				// A nilled element must be empty, so RECHTSFORM is never read for it.
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		}
		
		public virtual  void encode(XBXmlEncoder encoder, XBContext xbContext,
			XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);

			// Do not generate type information for the root element unless the type
			// has been set to a derived type.
			if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);
			// With ignoreContent true, xsi:nil replaces the content even if RECHTSFORM is set.
			if (ignoreContent) {
				// Empty element, put attribute xsi:nil="true".
				encoder.encodeAttr("nil", XBSchema.SCHEMA_INST_URI,
				                   XBSchema.SCHEMA_INST_PREFIX, "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		}
	}
}
