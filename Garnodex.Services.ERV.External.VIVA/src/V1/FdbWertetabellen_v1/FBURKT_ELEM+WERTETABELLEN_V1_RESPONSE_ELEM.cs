/*
 * Maps two XML elements of one target namespace to objects and back: a wrapper whose only children
 * are repeated URKTElement entries of type URKT_Typ, and a response element with three string
 * attributes and up to ten optional wrapper children in a fixed order. Reading starts at decode,
 * which consumes the attributes, records whether the element is empty, and then calls
 * decodeContent. decodeContent builds each child object and hands the same reader to that child's
 * own decode. Writing starts at encode, which emits xsi:type when needed, then the attributes,
 * then either xsi:nil or the children via encodeContent, in the same order that decoding expects.
 * In the response element, presence is tracked by null for children and by separate _set_ flags
 * for attributes, and getters throw XBException for anything absent.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbWertetabellen_v1
{
	/// <summary>
	/// Holds a repeatable list of URKT_Typ children; it has no attributes, so the attribute hooks
	/// below are empty or return false.
	/// </summary>
	public class FBURKT_ELEM : XBComplexType
	{
		/// <summary>
		/// Qualified type name compared in encode against the declared element type to decide
		/// whether xsi:type must be written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE =
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen",
			"FBURKT_ELEM");
		/// <summary>
		/// Expected child element name; decodeContent matches each incoming child against entry 0
		/// to decide whether it belongs to the list.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "URKTElement")
		};
		/// <summary>
		/// Lazily creates an empty list, so this never returns null, but calling it makes
		/// isSetURKTElement report true even if nothing is added.
		/// </summary>
		public IList<URKT_Typ> getURKTElement() {
			if (uRKTElement == null) {
				uRKTElement = new List<URKT_Typ>();
			}
			return uRKTElement;
		}
		/// <summary>
		/// True once the list exists, whether or not it holds items; only unsetURKTElement or a
		/// fresh instance makes it false.
		/// </summary>
		public bool isSetURKTElement() {
			return uRKTElement != null;
		}
		/// <summary>
		/// After this, encodeContent writes no children, which gives the same output as an empty
		/// list.
		/// </summary>
		public void unsetURKTElement() {
			uRKTElement = null;
		}
		/// <summary>
		/// Same lazy creation as getURKTElement; there is no setter, so callers fill the returned
		/// list in place.
		/// </summary>
		public IList<URKT_Typ> URKTElement {
			get {
				if (uRKTElement == null) {
					uRKTElement = new List<URKT_Typ>();
				}
				return uRKTElement;
			}
		}
		/// <summary>
		/// Null means never touched or explicitly unset; decodeContent replaces it with a new list
		/// whenever the element has content.
		/// </summary>
		protected IList<URKT_Typ> uRKTElement;
		/// <summary>
		/// Set by decode before decodeContent runs; true for a self-closing element, which makes
		/// decodeContent skip reading children.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// No attributes to check, so nothing is validated; decode passes null flags.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		/// <summary>
		/// Returning false reports the attribute as not consumed, but decode ignores the result, so
		/// unknown attributes are dropped silently.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}
		/// <summary>
		/// Nothing to write, because this type carries no attributes.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}
		/// <summary>
		/// Returns whether the reader is still on an unconsumed element after the list has been
		/// read, which lets a caller that passes false continue with further content.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool haveMoreData;
				// An empty element has no children, so the reader is not advanced past the
				// element's end.
				if (elementEmpty)
					haveMoreData = false;
				else
					haveMoreData = XMLStreamHelper.moveToContentElement(reader);
				if (haveMoreData)
				{
					var name = reader.LocalName;
					string ns = reader.NamespaceURI;
					// A fresh list replaces any earlier one, so decoding into a reused object does
					// not append to old items; an empty element skips this and keeps the previous
					// list.
					uRKTElement = new List<URKT_Typ>();
					if (haveMoreData)
					{
						// Consumes consecutive URKTElement children; the first element with
						// another name ends the loop, and with three matching children followed by
						// one other element, three items are added before that check fails.
						while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], ns, name))
						{
							var obj = new URKT_Typ();
							// Schema-location attributes are handled by the context before the
							// child object reads the element itself.
							xbContext.decodeSchemaLocationAttrs(reader);
							obj.decode(reader, xbContext, false, false);
							this.uRKTElement.Add( obj);
							// Advances past the decoded child; when no further element follows,
							// the loop ends and the method reports no more data.
							haveMoreData = XMLStreamHelper.moveToContentElement(reader);
							if (!haveMoreData)
								break;
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					// decode passes true here, so any element left after the list, such as a
					// misplaced or unknown child, raises XBUnexpectedElementException instead of
					// being skipped.
					if (decodeAllContent && haveMoreData)
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				return haveMoreData;
			}
			catch (XmlException ex)
			{
				// XmlException from the reader is rewrapped so callers only need to catch
				// XBException; other exception types pass through unchanged.
				throw new XBException(ex.ToString(), ex);
			}
		}
		/// <summary>
		/// Writes one URKTElement start and end tag per item, in list order, and the item writes
		/// only its own attributes and content inside.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// A null list and an empty list both produce no child elements.
			if (uRKTElement != null) {
			  foreach (URKT_Typ uRKTElementItem in uRKTElement) {
		encoder.encodeStartElement("URKTElement", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
				 uRKTElementItem.encode(encoder, xbContext, null, false);
				 encoder.encodeEndElement();
			  }
			}
		}
		/// <summary>
		/// Attributes must be read before content because the reader is still positioned on the
		/// element; isNilled and hasDefault come from the caller, and hasDefault is not used here.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			// Must run before decodeContent, which reads this flag to avoid stepping past an empty
			// element.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			// The loop moves the reader onto attributes; the content step reads child elements
			// after this.
			for (var moreAttributes = reader.MoveToFirstAttribute(); moreAttributes; moreAttributes = reader.MoveToNextAttribute())
			{
				var text = reader.Value;
				var ns = reader.NamespaceURI;
				var name = reader.LocalName;
				var prefix = reader.Prefix;
				// xsi attributes such as type or nil are left to the caller and not passed to
				// decodeAttr.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0)
					continue;
				if (ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
					continue;
				// Namespace declarations were skipped above, so only real attributes reach this
				// call.
				decodeAttr(name, ns, prefix, text, null, xbContext);
			}
			// Null flags are passed because decodeAttr is also called with null, so no presence
			// tracking happens in this path.
			validateAttrs(null);
			// A nilled element must have no content; the helper checks this, and no child is
			// decoded.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			// True means leftover content is an error rather than something left for the caller.
			decodeContent(reader, xbContext, true);
		}
		/// <summary>
		/// ignoreContent turns the element into an xsi:nil element; elemDeclType is the type the
		/// enclosing schema declares for this element.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and differs, so a null
			// elemDeclType, as passed by encodeContent in both classes, never adds it.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// Attributes are already written at this point, so a nilled element still carries
			// them.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			// Children are written only for a non-nil element.
			encodeContent(encoder, xbContext);
		}
	}
	/// <summary>
	/// Response element carrying the TABELLE, PRUEFSUMME and ABFRAGEZEITPUNKT attributes and up to
	/// ten optional child elements, each decoded and encoded by its own type.
	/// </summary>
	public class WERTETABELLEN_V1_RESPONSE_ELEM : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE =
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen",
			"WERTETABELLEN_V1_RESPONSE_ELEM");
		/// <summary>
		/// Child names in the only order decodeContent accepts and encodeContent writes; index i is
		/// checked by the i-th block of decodeContent, so reordering entries changes which child
		/// each block matches.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBDOKT"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBFORM"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBFUNH"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBFUNK"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBGELD"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBHG"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBLAND"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBORT"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBPLZ"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBURKT")
		};
		/// <summary>
		/// Throws when the attribute was never set or decoded, so check isSetTABELLE first when it
		/// may be absent.
		/// </summary>
		public string getTABELLE() {
			if (_set_tABELLE == false) {
				throw new XBException("field tABELLE not set");
			}
			return tABELLE;
		}
		public bool isSetTABELLE() {
			return _set_tABELLE;
		}
		/// <summary>
		/// Marks the attribute present even when value is null, in which case encodeAttrs passes
		/// null to the encoder.
		/// </summary>
		public void setTABELLE(string value) {
			tABELLE = value;
			_set_tABELLE = true;
		}
		/// <summary>
		/// Despite the name, this clears only the presence flag; the old string stays in the field
		/// but is no longer returned or encoded.
		/// </summary>
		public void setTABELLE() {
			_set_tABELLE = false;
		}
		/// <summary>
		/// Property form of the same accessors; get throws when unset and set always marks the
		/// value present.
		/// </summary>
		public string TABELLE {
			get {
				if (_set_tABELLE == false) {
					throw new XBException("field tABELLE not set");
				}
				return tABELLE;
			}
			set {
				tABELLE = value;
				_set_tABELLE = true;
			}
		}
		/// <summary>
		/// Presence is tracked in _set_tABELLE rather than by null, because a set value may itself
		/// be null.
		/// </summary>
		protected string tABELLE;
		protected bool _set_tABELLE;
		public string getPRUEFSUMME() {
			if (_set_pRUEFSUMME == false) {
				throw new XBException("field pRUEFSUMME not set");
			}
			return pRUEFSUMME;
		}
		public bool isSetPRUEFSUMME() {
			return _set_pRUEFSUMME;
		}
		public void setPRUEFSUMME(string value) {
			pRUEFSUMME = value;
			_set_pRUEFSUMME = true;
		}
		public void setPRUEFSUMME() {
			_set_pRUEFSUMME = false;
		}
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
		protected string pRUEFSUMME;
		protected bool _set_pRUEFSUMME;
		public string getABFRAGEZEITPUNKT() {
			if (_set_aBFRAGEZEITPUNKT == false) {
				throw new XBException("field aBFRAGEZEITPUNKT not set");
			}
			return aBFRAGEZEITPUNKT;
		}
		public bool isSetABFRAGEZEITPUNKT() {
			return _set_aBFRAGEZEITPUNKT;
		}
		public void setABFRAGEZEITPUNKT(string value) {
			aBFRAGEZEITPUNKT = value;
			_set_aBFRAGEZEITPUNKT = true;
		}
		public void setABFRAGEZEITPUNKT() {
			_set_aBFRAGEZEITPUNKT = false;
		}
		public string ABFRAGEZEITPUNKT {
			get {
				if (_set_aBFRAGEZEITPUNKT == false) {
					throw new XBException("field aBFRAGEZEITPUNKT not set");
				}
				return aBFRAGEZEITPUNKT;
			}
			set {
				aBFRAGEZEITPUNKT = value;
				_set_aBFRAGEZEITPUNKT = true;
			}
		}
		protected string aBFRAGEZEITPUNKT;
		protected bool _set_aBFRAGEZEITPUNKT;
		/// <summary>
		/// Child getters throw when the field is null, so an absent optional child never comes back
		/// as null through this accessor.
		/// </summary>
		public FBDOKT_ELEM getFBDOKT() {
			if (fBDOKT == null) {
				throw new XBException("field fBDOKT not set");
			}
			return fBDOKT;
		}
		public bool isSetFBDOKT() {
			return fBDOKT != null;
		}
		/// <summary>
		/// Passing null removes the child: isSetFBDOKT turns false and encodeContent skips it.
		/// </summary>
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
		protected FBDOKT_ELEM fBDOKT;
		public FBFORM_ELEM getFBFORM() {
			if (fBFORM == null) {
				throw new XBException("field fBFORM not set");
			}
			return fBFORM;
		}
		public bool isSetFBFORM() {
			return fBFORM != null;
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
		protected FBFORM_ELEM fBFORM;
		public FBFUNH_ELEM getFBFUNH() {
			if (fBFUNH == null) {
				throw new XBException("field fBFUNH not set");
			}
			return fBFUNH;
		}
		public bool isSetFBFUNH() {
			return fBFUNH != null;
		}
		public void setFBFUNH(FBFUNH_ELEM value) {
			fBFUNH = value;
		}
		public FBFUNH_ELEM FBFUNH {
			get {
				if (fBFUNH == null) {
					throw new XBException("field fBFUNH not set");
				}
				return fBFUNH;
			}
			set {
				fBFUNH = value;
			}
		}
		protected FBFUNH_ELEM fBFUNH;
		public FBFUNK_ELEM getFBFUNK() {
			if (fBFUNK == null) {
				throw new XBException("field fBFUNK not set");
			}
			return fBFUNK;
		}
		public bool isSetFBFUNK() {
			return fBFUNK != null;
		}
		public void setFBFUNK(FBFUNK_ELEM value) {
			fBFUNK = value;
		}
		public FBFUNK_ELEM FBFUNK {
			get {
				if (fBFUNK == null) {
					throw new XBException("field fBFUNK not set");
				}
				return fBFUNK;
			}
			set {
				fBFUNK = value;
			}
		}
		protected FBFUNK_ELEM fBFUNK;
		public FBGELD_ELEM getFBGELD() {
			if (fBGELD == null) {
				throw new XBException("field fBGELD not set");
			}
			return fBGELD;
		}
		public bool isSetFBGELD() {
			return fBGELD != null;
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
		protected FBGELD_ELEM fBGELD;
		public FBHG_ELEM getFBHG() {
			if (fBHG == null) {
				throw new XBException("field fBHG not set");
			}
			return fBHG;
		}
		public bool isSetFBHG() {
			return fBHG != null;
		}
		public void setFBHG(FBHG_ELEM value) {
			fBHG = value;
		}
		public FBHG_ELEM FBHG {
			get {
				if (fBHG == null) {
					throw new XBException("field fBHG not set");
				}
				return fBHG;
			}
			set {
				fBHG = value;
			}
		}
		protected FBHG_ELEM fBHG;
		public FBLAND_ELEM getFBLAND() {
			if (fBLAND == null) {
				throw new XBException("field fBLAND not set");
			}
			return fBLAND;
		}
		public bool isSetFBLAND() {
			return fBLAND != null;
		}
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
		protected FBLAND_ELEM fBLAND;
		public FBORT_ELEM getFBORT() {
			if (fBORT == null) {
				throw new XBException("field fBORT not set");
			}
			return fBORT;
		}
		public bool isSetFBORT() {
			return fBORT != null;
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
		protected FBORT_ELEM fBORT;
		public FBPLZ_ELEM getFBPLZ() {
			if (fBPLZ == null) {
				throw new XBException("field fBPLZ not set");
			}
			return fBPLZ;
		}
		public bool isSetFBPLZ() {
			return fBPLZ != null;
		}
		public void setFBPLZ(FBPLZ_ELEM value) {
			fBPLZ = value;
		}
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
		protected FBPLZ_ELEM fBPLZ;
		public FBURKT_ELEM getFBURKT() {
			if (fBURKT == null) {
				throw new XBException("field fBURKT not set");
			}
			return fBURKT;
		}
		public bool isSetFBURKT() {
			return fBURKT != null;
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
		protected FBURKT_ELEM fBURKT;
		/// <summary>
		/// Set by decode and read by decodeContent, with the same meaning as in FBURKT_ELEM.
		/// </summary>
		protected bool elementEmpty;
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		/// <summary>
		/// Matches attributes by local name and this namespace only; a TABELLE attribute without
		/// that namespace falls through and is ignored by decode.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			if ((name.CompareTo("TABELLE") == 0) &&
				  (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen") == 0)) {
				tABELLE = text;
				_set_tABELLE = true;
				return true;
		}
				if ((name.CompareTo("PRUEFSUMME") == 0) &&
				  (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen") == 0)) {
				pRUEFSUMME = text;
				_set_pRUEFSUMME = true;
				return true;
		}
				if ((name.CompareTo("ABFRAGEZEITPUNKT") == 0) &&
				  (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen") == 0)) {
				// Only this attribute is whitespace-collapsed, so for example a value with
				// leading, trailing or doubled spaces becomes single-spaced, while TABELLE and
				// PRUEFSUMME are stored exactly as read.
				text = XBSimpleType.whitespaceCollapse(text);
				aBFRAGEZEITPUNKT = text;
				_set_aBFRAGEZEITPUNKT = true;
				return true;
		}
			// Unmatched attributes return false, but decode discards the result.
			return false;
		}
		/// <summary>
		/// Writes each attribute only when its flag is set, in the order TABELLE, PRUEFSUMME,
		/// ABFRAGEZEITPUNKT.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (_set_tABELLE) {
				var theAttr = tABELLE;
				encoder.encodeAttr("TABELLE", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX, theAttr);
			}
			if (_set_pRUEFSUMME) {
				var theAttr = pRUEFSUMME;
				encoder.encodeAttr("PRUEFSUMME", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX, theAttr);
			}
			if (_set_aBFRAGEZEITPUNKT) {
				var theAttr = aBFRAGEZEITPUNKT;
				encoder.encodeAttr("ABFRAGEZEITPUNKT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX, theAttr);
			}
		}
		/// <summary>
		/// Each child is optional and may appear at most once, and the children must follow the
		/// particleInfo order; decode passes true, so anything else raises
		/// XBUnexpectedElementException.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool haveMoreData;
				if (elementEmpty)
					haveMoreData = false;
				else
					haveMoreData = XMLStreamHelper.moveToContentElement(reader);
				if (haveMoreData)
				{
					var name = reader.LocalName;
					string ns = reader.NamespaceURI;
					// Each block is skipped when the current element does not match, leaving name
					// and ns unchanged for the next block to test.
					if (haveMoreData && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], ns, name))
					{
						fBDOKT = new FBDOKT_ELEM();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBDOKT.decode(reader, xbContext, false, false);
						// After a match, the reader moves to the next element and name and ns are
						// refreshed, so the next block tests the following sibling.
						haveMoreData = XMLStreamHelper.moveToContentElement(reader);
						if (haveMoreData) {
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					if (haveMoreData && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], ns, name))
					{
						fBFORM = new FBFORM_ELEM();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBFORM.decode(reader, xbContext, false, false);
						haveMoreData = XMLStreamHelper.moveToContentElement(reader);
						if (haveMoreData) {
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					if (haveMoreData && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], ns, name))
					{
						fBFUNH = new FBFUNH_ELEM();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBFUNH.decode(reader, xbContext, false, false);
						haveMoreData = XMLStreamHelper.moveToContentElement(reader);
						if (haveMoreData) {
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					if (haveMoreData && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], ns, name))
					{
						fBFUNK = new FBFUNK_ELEM();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBFUNK.decode(reader, xbContext, false, false);
						haveMoreData = XMLStreamHelper.moveToContentElement(reader);
						if (haveMoreData) {
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					if (haveMoreData && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], ns, name))
					{
						fBGELD = new FBGELD_ELEM();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBGELD.decode(reader, xbContext, false, false);
						haveMoreData = XMLStreamHelper.moveToContentElement(reader);
						if (haveMoreData) {
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					if (haveMoreData && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[5], ns, name))
					{
						fBHG = new FBHG_ELEM();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBHG.decode(reader, xbContext, false, false);
						haveMoreData = XMLStreamHelper.moveToContentElement(reader);
						if (haveMoreData) {
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					if (haveMoreData && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[6], ns, name))
					{
						fBLAND = new FBLAND_ELEM();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBLAND.decode(reader, xbContext, false, false);
						haveMoreData = XMLStreamHelper.moveToContentElement(reader);
						if (haveMoreData) {
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					if (haveMoreData && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[7], ns, name))
					{
						fBORT = new FBORT_ELEM();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBORT.decode(reader, xbContext, false, false);
						haveMoreData = XMLStreamHelper.moveToContentElement(reader);
						if (haveMoreData) {
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					if (haveMoreData && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[8], ns, name))
					{
						fBPLZ = new FBPLZ_ELEM();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBPLZ.decode(reader, xbContext, false, false);
						haveMoreData = XMLStreamHelper.moveToContentElement(reader);
						if (haveMoreData) {
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					// With FBHG followed by FBFORM, FBHG matches index 5, FBFORM then fails
					// indices 6 through 9 and triggers the check below; a second FBDOKT fails the
					// same way.
					if (haveMoreData && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[9], ns, name))
					{
						fBURKT = new FBURKT_ELEM();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBURKT.decode(reader, xbContext, false, false);
						// name and ns are not refreshed here because no later block tests them;
						// the error below reads the reader directly.
						haveMoreData = XMLStreamHelper.moveToContentElement(reader);
					}
					// Reached with data left when a child is out of order, repeated, or unknown,
					// and then the exception names that element.
					if (decodeAllContent && haveMoreData)
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				return haveMoreData;
			}
			catch (XmlException ex)
			{
				// Same rewrapping as in FBURKT_ELEM, so both classes raise XBException for
				// malformed XML.
				throw new XBException(ex.ToString(), ex);
			}
		}
		/// <summary>
		/// Writes the present children in particleInfo order, so output from this method can be
		/// read back by decodeContent without an ordering error.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (fBDOKT != null) {
				encoder.encodeStartElement("FBDOKT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
				fBDOKT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
		}
			if (fBFORM != null) {
				encoder.encodeStartElement("FBFORM", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
				fBFORM.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
		}
			if (fBFUNH != null) {
				encoder.encodeStartElement("FBFUNH", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
				fBFUNH.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
		}
			if (fBFUNK != null) {
				encoder.encodeStartElement("FBFUNK", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
				fBFUNK.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
		}
			if (fBGELD != null) {
				encoder.encodeStartElement("FBGELD", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
				fBGELD.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
		}
			if (fBHG != null) {
				encoder.encodeStartElement("FBHG", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
				fBHG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
		}
			if (fBLAND != null) {
				encoder.encodeStartElement("FBLAND", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
				fBLAND.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
		}
			if (fBORT != null) {
				encoder.encodeStartElement("FBORT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
				fBORT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
		}
			if (fBPLZ != null) {
				encoder.encodeStartElement("FBPLZ", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
				fBPLZ.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
		}
			if (fBURKT != null) {
				encoder.encodeStartElement("FBURKT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
				fBURKT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
		}
		}
		/// <summary>
		/// Same attribute and content sequence as FBURKT_ELEM.decode; here decodeAttr fills the
		/// three string fields and their presence flags.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (var moreAttributes = reader.MoveToFirstAttribute(); moreAttributes; moreAttributes = reader.MoveToNextAttribute())
			{
				var text = reader.Value;
				var ns = reader.NamespaceURI;
				var name = reader.LocalName;
				var prefix = reader.Prefix;
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0)
					continue;
				if (ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
					continue;
				// Attributes are applied as they arrive, so decoding into a reused object
				// overwrites matched attributes but leaves earlier flags set for ones now absent.
				decodeAttr(name, ns, prefix, text, null, xbContext);
			}
			validateAttrs(null);
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}
		/// <summary>
		/// Same encoding sequence as FBURKT_ELEM.encode, with the three attributes written by
		/// encodeAttrs before any child element.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// With ignoreContent the set attributes are still written, but no child element is,
			// even when present.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
