/*
 * Nine document codecs, each reading or writing an XML document whose root element holds one value
 * of its own element type. Each codec keeps that value in a protected field, exposed through a
 * getter, a setter, an isSet test and a property. decodeDocument and encodeDocument run the decode
 * or encode pass with the codec's own XBContext instance. Decoding checks the root element's
 * namespace and local name against the codec's static particleInfo entry, records schema-location
 * attributes in the context, lets the element object decode its content and then rejects any
 * further element. Encoding writes the root element with the context's schema-location attributes
 * around the element object's own output.
 */
using System.Xml;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2
{
	/// <summary>
	/// Codec for a document whose root is FBPLZ; the other eight codecs below follow the same
	/// structure and differ only in the element type and name.
	/// </summary>
	public  class FBPLZ_CC : XBDocumentCodec
	{
		protected bool	elementEmpty;
		/// <summary>
		/// Holds the decoded or assigned element; null means not set, and both the getter and
		/// encode refuse to proceed in that state.
		/// </summary>
		protected FBPLZ_ELEM	fBPLZ;
		/// <summary>
		/// Throws instead of returning null, so a caller that might see an unset codec should call
		/// isSetFBPLZ first.
		/// </summary>
		public FBPLZ_ELEM getFBPLZ() {
			if (fBPLZ == null) {
				throw new XBException("field fBPLZ not set");
			}
			return fBPLZ;
		}
		/// <summary>
		/// Null test that never throws, for checking before calling the getter or encode.
		/// </summary>
		public bool isSetFBPLZ () {
			return (fBPLZ != null);
		}
		/// <summary>
		/// Takes null as well, which returns the codec to the unset state so that a later encode
		/// throws XBException.
		/// </summary>
		public void setFBPLZ(FBPLZ_ELEM value) {
			fBPLZ = value;
		}
		/// <summary>
		/// Property form of the same field with the same rules: get throws when unset, and set
		/// takes any value including null.
		/// </summary>
		public FBPLZ_ELEM FBPLZ {
			get {
				if (fBPLZ == null) {
					throw new XBException("field fBPLZ not set");
				}
				return fBPLZ;
			}
			set {
				fBPLZ = value;
			}
		}
		/// <summary>
		/// Entry point for parsing: beginDocumentDecode runs first and decode then reads
		/// reader.LocalName directly, so it relies on the reader already resting on the root
		/// element afterwards.
		/// </summary>
		public  void decodeDocument (XmlTextReader reader) 
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}

		/// <summary>
		/// Writes the document start before the root element, then encodes with the codec's own
		/// context, the same one decodeDocument uses.
		/// </summary>
		public void encodeDocument(XBXmlEncoder encoder) {
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}

		/// <summary>
		/// Builds fBPLZ from the element under the reader and requires the document to end after
		/// it. Example: a reader on FBPLZ in the expected namespace yields a new FBPLZ_ELEM, while
		/// a reader on FBORT throws XBUnexpectedElementException carrying that namespace and
		/// "FBORT".
		/// </summary>
		public virtual void decode (XmlTextReader reader, XBContext xbContext) {
			// Drops schema-location attributes left from an earlier decode, so that reusing one
			// context keeps only those of the current document.
			xbContext.clearSchemaLocationAttrs();
			try {
				string localName=null;
				string nsURI=null;
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;
				bool moveNext=true;
				// The namespace and local name must both match particleInfo[0]; an element with
				// the right local name in another namespace fails here.
				if (moveNext && (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]),nsURI,localName))) {
					fBPLZ = new FBPLZ_ELEM();
					// Runs while the reader is still on the root start tag, before the child
					// decode moves it on and the tag's attributes can no longer be read.
					xbContext.decodeSchemaLocationAttrs(reader);
					fBPLZ.decode(reader, xbContext, false, false);
					// The returned flag is treated as "another element follows"; true leads to the
					// rejection below.
					moveNext=XMLStreamHelper.moveToContentElement(reader);
				}
				else if (moveNext) {
					throw new XBUnexpectedElementException(nsURI, localName);
				}
				else {
					throw new XBOccurrencesException(0, "fBPLZ");
				}
				// Exactly one root element is allowed, so anything found after it is reported
				// using the reader's current name and namespace.
				if (moveNext) {
					throw new XBUnexpectedElementException(
					reader.NamespaceURI, reader.LocalName);
				}
			} catch (XmlException e) {
				// Only XmlException from the reader is wrapped, with its text and as inner
				// exception, so callers can handle parse errors and binding errors as XBException;
				// XB exceptions thrown above pass through unwrapped.
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Fails before writing anything when the field is unset, so the encoder never receives a
		/// partial element.
		/// </summary>
		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext) {
			if (fBPLZ == null) {
				throw new XBException("field fBPLZ not set");
			}
			// Writes the namespace from _FdbWertetabellen_v2, whereas decode checks it against the
			// literal in particleInfo; the two must agree or this output will not decode again.
			encoder.encodeStartElement("FBPLZ",_FdbWertetabellen_v2.NS_URI,_FdbWertetabellen_v2.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBPLZ.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		/// <summary>
		/// Static and shared by every instance; index 0 is the qualified name that decode accepts
		/// as the root.
		/// </summary>
		static	protected object[] particleInfo = {
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen","FBPLZ"),
};

		/// <summary>
		/// Per-instance context shared by decodeDocument and encodeDocument, so schema-location
		/// attributes gathered while decoding stay on this codec object.
		/// </summary>
		public XBContext _xbContext=new XBContext();
	}
	/// <summary>
	/// Same codec pattern for the FBORT root element and FBORT_ELEM value.
	/// </summary>
	public  class FBORT_CC : XBDocumentCodec
	{
		protected bool	elementEmpty;
		protected FBORT_ELEM	fBORT;
		/// <summary>
		/// Getter and property both throw XBException when fBORT is null; isSetFBORT is the check
		/// that does not throw.
		/// </summary>
		public FBORT_ELEM getFBORT() {
			if (fBORT == null) {
				throw new XBException("field fBORT not set");
			}
			return fBORT;
		}
		public bool isSetFBORT () {
			return (fBORT != null);
		}
		public void setFBORT(FBORT_ELEM value) {
			fBORT = value;
		}
		public FBORT_ELEM FBORT {
			get {
				if (fBORT == null) {
					throw new XBException("field fBORT not set");
				}
				return fBORT;
			}
			set {
				fBORT = value;
			}
		}
		public  void decodeDocument (XmlTextReader reader) 
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}

		public void encodeDocument(XBXmlEncoder encoder) {
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}

		/// <summary>
		/// Decodes one FBORT root: check the name, record the schema-location attributes, decode
		/// the content, then require that no element follows.
		/// </summary>
		public virtual void decode (XmlTextReader reader, XBContext xbContext) {
			xbContext.clearSchemaLocationAttrs();
			try {
				string localName=null;
				string nsURI=null;
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;
				bool moveNext=true;
				// A reader on FBORT in the FBWertetabellen namespace passes, while any other name
				// or namespace goes to the unexpected-element exception.
				if (moveNext && (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]),nsURI,localName))) {
					fBORT = new FBORT_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBORT.decode(reader, xbContext, false, false);
					moveNext=XMLStreamHelper.moveToContentElement(reader);
				}
				else if (moveNext) {
					throw new XBUnexpectedElementException(nsURI, localName);
				}
				else {
					throw new XBOccurrencesException(0, "fBORT");
				}
				if (moveNext) {
					throw new XBUnexpectedElementException(
					reader.NamespaceURI, reader.LocalName);
				}
			} catch (XmlException e) {
				// XmlException raised while reading, such as malformed markup, comes out as
				// XBException with the original exception kept as inner exception.
				throw new XBException(e.ToString(), e);
			}
		}

		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext) {
			if (fBORT == null) {
				throw new XBException("field fBORT not set");
			}
			// Root element name and namespace come from _FdbWertetabellen_v2, with the
			// schema-location attributes written straight after the start tag.
			encoder.encodeStartElement("FBORT",_FdbWertetabellen_v2.NS_URI,_FdbWertetabellen_v2.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBORT.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		static	protected object[] particleInfo = {
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen","FBORT"),
};

		public XBContext _xbContext=new XBContext();
	}
	/// <summary>
	/// Same codec pattern for the FBLAND root element and FBLAND_ELEM value.
	/// </summary>
	public  class FBLAND_CC : XBDocumentCodec
	{
		protected bool	elementEmpty;
		protected FBLAND_ELEM	fBLAND;
		public FBLAND_ELEM getFBLAND() {
			if (fBLAND == null) {
				throw new XBException("field fBLAND not set");
			}
			return fBLAND;
		}
		public bool isSetFBLAND () {
			return (fBLAND != null);
		}
		/// <summary>
		/// No validation on assignment; a null value only shows up later as the "field fBLAND not
		/// set" exception from the getter or encode.
		/// </summary>
		public void setFBLAND(FBLAND_ELEM value) {
			fBLAND = value;
		}
		public FBLAND_ELEM FBLAND {
			get {
				if (fBLAND == null) {
					throw new XBException("field fBLAND not set");
				}
				return fBLAND;
			}
			set {
				fBLAND = value;
			}
		}
		public  void decodeDocument (XmlTextReader reader) 
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}

		public void encodeDocument(XBXmlEncoder encoder) {
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}

		/// <summary>
		/// A new FBLAND_ELEM replaces any earlier value only when the root name matches, so a
		/// failed match leaves the previous fBLAND in place.
		/// </summary>
		public virtual void decode (XmlTextReader reader, XBContext xbContext) {
			xbContext.clearSchemaLocationAttrs();
			try {
				string localName=null;
				string nsURI=null;
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;
				bool moveNext=true;
				if (moveNext && (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]),nsURI,localName))) {
					fBLAND = new FBLAND_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBLAND.decode(reader, xbContext, false, false);
					moveNext=XMLStreamHelper.moveToContentElement(reader);
				}
				else if (moveNext) {
					throw new XBUnexpectedElementException(nsURI, localName);
				}
				else {
					throw new XBOccurrencesException(0, "fBLAND");
				}
				// Example: a second element after the FBLAND root makes the helper report more
				// content, and decode throws naming that second element.
				if (moveNext) {
					throw new XBUnexpectedElementException(
					reader.NamespaceURI, reader.LocalName);
				}
			} catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}

		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext) {
			if (fBLAND == null) {
				throw new XBException("field fBLAND not set");
			}
			encoder.encodeStartElement("FBLAND",_FdbWertetabellen_v2.NS_URI,_FdbWertetabellen_v2.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBLAND.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		static	protected object[] particleInfo = {
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen","FBLAND"),
};

		public XBContext _xbContext=new XBContext();
	}
	/// <summary>
	/// Same codec pattern for the FBFORM root element and FBFORM_ELEM value.
	/// </summary>
	public  class FBFORM_CC : XBDocumentCodec
	{
		protected bool	elementEmpty;
		protected FBFORM_ELEM	fBFORM;
		public FBFORM_ELEM getFBFORM() {
			if (fBFORM == null) {
				throw new XBException("field fBFORM not set");
			}
			return fBFORM;
		}
		public bool isSetFBFORM () {
			return (fBFORM != null);
		}
		public void setFBFORM(FBFORM_ELEM value) {
			fBFORM = value;
		}
		public FBFORM_ELEM FBFORM {
			get {
				if (fBFORM == null) {
					throw new XBException("field fBFORM not set");
				}
				return fBFORM;
			}
			set {
				fBFORM = value;
			}
		}
		/// <summary>
		/// Uses _xbContext, so calling decodeDocument again on the same codec first clears the
		/// schema-location attributes that the last call stored.
		/// </summary>
		public  void decodeDocument (XmlTextReader reader) 
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}

		public void encodeDocument(XBXmlEncoder encoder) {
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}

		public virtual void decode (XmlTextReader reader, XBContext xbContext) {
			xbContext.clearSchemaLocationAttrs();
			try {
				string localName=null;
				string nsURI=null;
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;
				bool moveNext=true;
				// Matching needs the namespace and local name together, taken from particleInfo[0]
				// for FBFORM.
				if (moveNext && (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]),nsURI,localName))) {
					fBFORM = new FBFORM_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBFORM.decode(reader, xbContext, false, false);
					moveNext=XMLStreamHelper.moveToContentElement(reader);
				}
				else if (moveNext) {
					throw new XBUnexpectedElementException(nsURI, localName);
				}
				else {
					throw new XBOccurrencesException(0, "fBFORM");
				}
				if (moveNext) {
					throw new XBUnexpectedElementException(
					reader.NamespaceURI, reader.LocalName);
				}
			} catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// encodeDocument calls this after the document start; a caller calling encode directly
		/// writes only the root element with its schema-location attributes and content.
		/// </summary>
		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext) {
			if (fBFORM == null) {
				throw new XBException("field fBFORM not set");
			}
			encoder.encodeStartElement("FBFORM",_FdbWertetabellen_v2.NS_URI,_FdbWertetabellen_v2.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBFORM.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		static	protected object[] particleInfo = {
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen","FBFORM"),
};

		public XBContext _xbContext=new XBContext();
	}
	/// <summary>
	/// Same codec pattern for the FBURKT root element and FBURKT_ELEM value.
	/// </summary>
	public  class FBURKT_CC : XBDocumentCodec
	{
		protected bool	elementEmpty;
		protected FBURKT_ELEM	fBURKT;
		public FBURKT_ELEM getFBURKT() {
			if (fBURKT == null) {
				throw new XBException("field fBURKT not set");
			}
			return fBURKT;
		}
		public bool isSetFBURKT () {
			return (fBURKT != null);
		}
		public void setFBURKT(FBURKT_ELEM value) {
			fBURKT = value;
		}
		public FBURKT_ELEM FBURKT {
			get {
				if (fBURKT == null) {
					throw new XBException("field fBURKT not set");
				}
				return fBURKT;
			}
			set {
				fBURKT = value;
			}
		}
		public  void decodeDocument (XmlTextReader reader) 
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}

		public void encodeDocument(XBXmlEncoder encoder) {
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}

		/// <summary>
		/// Reads the root element's name and namespace before anything moves the reader, then gives
		/// control to FBURKT_ELEM.decode for the content.
		/// </summary>
		public virtual void decode (XmlTextReader reader, XBContext xbContext) {
			xbContext.clearSchemaLocationAttrs();
			try {
				string localName=null;
				string nsURI=null;
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;
				bool moveNext=true;
				if (moveNext && (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]),nsURI,localName))) {
					fBURKT = new FBURKT_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBURKT.decode(reader, xbContext, false, false);
					// moveToContentElement decides whether decoding ends cleanly (false) or fails
					// on trailing content (true).
					moveNext=XMLStreamHelper.moveToContentElement(reader);
				}
				else if (moveNext) {
					throw new XBUnexpectedElementException(nsURI, localName);
				}
				else {
					throw new XBOccurrencesException(0, "fBURKT");
				}
				if (moveNext) {
					throw new XBUnexpectedElementException(
					reader.NamespaceURI, reader.LocalName);
				}
			} catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}

		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext) {
			if (fBURKT == null) {
				throw new XBException("field fBURKT not set");
			}
			encoder.encodeStartElement("FBURKT",_FdbWertetabellen_v2.NS_URI,_FdbWertetabellen_v2.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBURKT.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		/// <summary>
		/// Root name FBURKT; FBURKT_MULTI below has its own entry and its own codec, so each codec
		/// accepts only its own root.
		/// </summary>
		static	protected object[] particleInfo = {
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen","FBURKT"),
};

		public XBContext _xbContext=new XBContext();
	}
	/// <summary>
	/// Same codec pattern for the FBURKT_MULTI root element and FBURKT_MULTI_ELEM value.
	/// </summary>
	public  class FBURKT_MULTI_CC : XBDocumentCodec
	{
		protected bool	elementEmpty;
		protected FBURKT_MULTI_ELEM	fBURKT_MULTI;
		public FBURKT_MULTI_ELEM getFBURKT_MULTI() {
			if (fBURKT_MULTI == null) {
				throw new XBException("field fBURKT_MULTI not set");
			}
			return fBURKT_MULTI;
		}
		public bool isSetFBURKT_MULTI () {
			return (fBURKT_MULTI != null);
		}
		public void setFBURKT_MULTI(FBURKT_MULTI_ELEM value) {
			fBURKT_MULTI = value;
		}
		public FBURKT_MULTI_ELEM FBURKT_MULTI {
			get {
				if (fBURKT_MULTI == null) {
					throw new XBException("field fBURKT_MULTI not set");
				}
				return fBURKT_MULTI;
			}
			set {
				fBURKT_MULTI = value;
			}
		}
		public  void decodeDocument (XmlTextReader reader) 
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}

		public void encodeDocument(XBXmlEncoder encoder) {
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}

		/// <summary>
		/// A document whose root is FBURKT is rejected here, because the local name has to equal
		/// FBURKT_MULTI exactly.
		/// </summary>
		public virtual void decode (XmlTextReader reader, XBContext xbContext) {
			xbContext.clearSchemaLocationAttrs();
			try {
				string localName=null;
				string nsURI=null;
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;
				bool moveNext=true;
				if (moveNext && (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]),nsURI,localName))) {
					fBURKT_MULTI = new FBURKT_MULTI_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBURKT_MULTI.decode(reader, xbContext, false, false);
					moveNext=XMLStreamHelper.moveToContentElement(reader);
				}
				else if (moveNext) {
					throw new XBUnexpectedElementException(nsURI, localName);
				}
				else {
					throw new XBOccurrencesException(0, "fBURKT_MULTI");
				}
				if (moveNext) {
					throw new XBUnexpectedElementException(
					reader.NamespaceURI, reader.LocalName);
				}
			} catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Throws before the start element when fBURKT_MULTI is null, so the encoder output gets no
		/// unfinished root.
		/// </summary>
		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext) {
			if (fBURKT_MULTI == null) {
				throw new XBException("field fBURKT_MULTI not set");
			}
			encoder.encodeStartElement("FBURKT_MULTI",_FdbWertetabellen_v2.NS_URI,_FdbWertetabellen_v2.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBURKT_MULTI.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		static	protected object[] particleInfo = {
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen","FBURKT_MULTI"),
};

		public XBContext _xbContext=new XBContext();
	}
	/// <summary>
	/// Same codec pattern for the FBTTXT root element and FBTTXT_ELEM value.
	/// </summary>
	public  class FBTTXT_CC : XBDocumentCodec
	{
		protected bool	elementEmpty;
		protected FBTTXT_ELEM	fBTTXT;
		public FBTTXT_ELEM getFBTTXT() {
			if (fBTTXT == null) {
				throw new XBException("field fBTTXT not set");
			}
			return fBTTXT;
		}
		public bool isSetFBTTXT () {
			return (fBTTXT != null);
		}
		public void setFBTTXT(FBTTXT_ELEM value) {
			fBTTXT = value;
		}
		public FBTTXT_ELEM FBTTXT {
			get {
				if (fBTTXT == null) {
					throw new XBException("field fBTTXT not set");
				}
				return fBTTXT;
			}
			set {
				fBTTXT = value;
			}
		}
		public  void decodeDocument (XmlTextReader reader) 
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}

		public void encodeDocument(XBXmlEncoder encoder) {
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}

		/// <summary>
		/// Same decode order as the other codecs: clear the context, match the root, record the
		/// schema-location attributes, decode the content, reject trailing elements.
		/// </summary>
		public virtual void decode (XmlTextReader reader, XBContext xbContext) {
			xbContext.clearSchemaLocationAttrs();
			try {
				string localName=null;
				string nsURI=null;
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;
				bool moveNext=true;
				if (moveNext && (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]),nsURI,localName))) {
					fBTTXT = new FBTTXT_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBTTXT.decode(reader, xbContext, false, false);
					moveNext=XMLStreamHelper.moveToContentElement(reader);
				}
				else if (moveNext) {
					throw new XBUnexpectedElementException(nsURI, localName);
				}
				else {
					throw new XBOccurrencesException(0, "fBTTXT");
				}
				if (moveNext) {
					throw new XBUnexpectedElementException(
					reader.NamespaceURI, reader.LocalName);
				}
			} catch (XmlException e) {
				// Wraps XmlException only; XBUnexpectedElementException thrown inside the try is
				// not caught by this clause.
				throw new XBException(e.ToString(), e);
			}
		}

		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext) {
			if (fBTTXT == null) {
				throw new XBException("field fBTTXT not set");
			}
			encoder.encodeStartElement("FBTTXT",_FdbWertetabellen_v2.NS_URI,_FdbWertetabellen_v2.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBTTXT.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		static	protected object[] particleInfo = {
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen","FBTTXT"),
};

		public XBContext _xbContext=new XBContext();
	}
	/// <summary>
	/// Same codec pattern for the FBDOKT root element and FBDOKT_ELEM value.
	/// </summary>
	public  class FBDOKT_CC : XBDocumentCodec
	{
		protected bool	elementEmpty;
		protected FBDOKT_ELEM	fBDOKT;
		public FBDOKT_ELEM getFBDOKT() {
			if (fBDOKT == null) {
				throw new XBException("field fBDOKT not set");
			}
			return fBDOKT;
		}
		public bool isSetFBDOKT () {
			return (fBDOKT != null);
		}
		public void setFBDOKT(FBDOKT_ELEM value) {
			fBDOKT = value;
		}
		public FBDOKT_ELEM FBDOKT {
			get {
				if (fBDOKT == null) {
					throw new XBException("field fBDOKT not set");
				}
				return fBDOKT;
			}
			set {
				fBDOKT = value;
			}
		}
		public  void decodeDocument (XmlTextReader reader) 
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}

		public void encodeDocument(XBXmlEncoder encoder) {
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}

		/// <summary>
		/// Builds a fresh FBDOKT_ELEM for each successful decode rather than filling in an existing
		/// one.
		/// </summary>
		public virtual void decode (XmlTextReader reader, XBContext xbContext) {
			xbContext.clearSchemaLocationAttrs();
			try {
				string localName=null;
				string nsURI=null;
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;
				bool moveNext=true;
				if (moveNext && (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]),nsURI,localName))) {
					fBDOKT = new FBDOKT_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBDOKT.decode(reader, xbContext, false, false);
					moveNext=XMLStreamHelper.moveToContentElement(reader);
				}
				else if (moveNext) {
					throw new XBUnexpectedElementException(nsURI, localName);
				}
				else {
					throw new XBOccurrencesException(0, "fBDOKT");
				}
				if (moveNext) {
					throw new XBUnexpectedElementException(
					reader.NamespaceURI, reader.LocalName);
				}
			} catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}

		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext) {
			if (fBDOKT == null) {
				throw new XBException("field fBDOKT not set");
			}
			// Element name FBDOKT written with the shared namespace and prefix, followed by the
			// content produced by FBDOKT_ELEM.encode.
			encoder.encodeStartElement("FBDOKT",_FdbWertetabellen_v2.NS_URI,_FdbWertetabellen_v2.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBDOKT.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		static	protected object[] particleInfo = {
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen","FBDOKT"),
};

		public XBContext _xbContext=new XBContext();
	}
	/// <summary>
	/// Same codec pattern for the FBGELD root element and FBGELD_ELEM value.
	/// </summary>
	public  class FBGELD_CC : XBDocumentCodec
	{
		protected bool	elementEmpty;
		protected FBGELD_ELEM	fBGELD;
		public FBGELD_ELEM getFBGELD() {
			if (fBGELD == null) {
				throw new XBException("field fBGELD not set");
			}
			return fBGELD;
		}
		public bool isSetFBGELD () {
			return (fBGELD != null);
		}
		public void setFBGELD(FBGELD_ELEM value) {
			fBGELD = value;
		}
		public FBGELD_ELEM FBGELD {
			get {
				if (fBGELD == null) {
					throw new XBException("field fBGELD not set");
				}
				return fBGELD;
			}
			set {
				fBGELD = value;
			}
		}
		public  void decodeDocument (XmlTextReader reader) 
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}

		public void encodeDocument(XBXmlEncoder encoder) {
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}

		/// <summary>
		/// Example: a reader on FBGELD in the expected namespace with nothing after it sets fBGELD
		/// and returns normally; a later element throws.
		/// </summary>
		public virtual void decode (XmlTextReader reader, XBContext xbContext) {
			xbContext.clearSchemaLocationAttrs();
			try {
				string localName=null;
				string nsURI=null;
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;
				bool moveNext=true;
				if (moveNext && (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]),nsURI,localName))) {
					fBGELD = new FBGELD_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBGELD.decode(reader, xbContext, false, false);
					moveNext=XMLStreamHelper.moveToContentElement(reader);
				}
				else if (moveNext) {
					throw new XBUnexpectedElementException(nsURI, localName);
				}
				else {
					throw new XBOccurrencesException(0, "fBGELD");
				}
				if (moveNext) {
					throw new XBUnexpectedElementException(
					reader.NamespaceURI, reader.LocalName);
				}
			} catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}

		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext) {
			if (fBGELD == null) {
				throw new XBException("field fBGELD not set");
			}
			encoder.encodeStartElement("FBGELD",_FdbWertetabellen_v2.NS_URI,_FdbWertetabellen_v2.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBGELD.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		/// <summary>
		/// Static entry read by decode only; encode takes the name and namespace from elsewhere.
		/// </summary>
		static	protected object[] particleInfo = {
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen","FBGELD"),
};

		/// <summary>
		/// Created with the codec, so every FBGELD_CC instance has its own context unless a caller
		/// passes another one to decode or encode.
		/// </summary>
		public XBContext _xbContext=new XBContext();
	}
} // namespace Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2
