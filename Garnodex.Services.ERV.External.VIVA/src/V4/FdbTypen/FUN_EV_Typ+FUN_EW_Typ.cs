/*
 * Maps two XML element types to objects and back through the XBinder runtime. Each has a required
 * KEY child, an optional middle part and any number of RECHTSTATSACHE children. On the decoding
 * side, decode reads the element's attributes and handles the nil case, then decodeContent reads
 * the children in that fixed order, advancing the reader with XMLStreamHelper and rejecting
 * anything left over. On the encoding side, encode and encodeContent write the same order back
 * through XBXmlEncoder. FUN_EW_Typ_2 is the middle part of FUN_EW_Typ: a choice between
 * FUN_FUNKTIONSDATEN and FUN_LOESCHUNG, tracked by a Choice tag. FUN_EV_Typ uses FUN_EV_Typ_2 in
 * the same slot through the same acceptsElem, decode and encode calls.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	//
	// UE Funktionsbezogener Teil
	//
	public class FUN_EV_Typ : XBComplexType
	{
		/// <summary>
		/// Schema type name. encode compares it with the declared element type to decide whether to
		/// write xsi:type.
		/// </summary>
		public  static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_EV_Typ");
		/// <summary>
		/// Index 0 matches the KEY child and index 1 the RECHTSTATSACHE children. decodeContent
		/// refers to these entries by index, so their order must stay as it is.
		/// </summary>
		protected static Object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"),//0
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE")//1
		};

		/// <summary>
		/// Set by decode before decodeContent runs. When true, decodeContent throws an occurrence
		/// exception at once, because KEY is required.
		/// </summary>
		protected bool elementEmpty;
		protected KEY_FUN_Typ kEY = null;
		protected FUN_EV_Typ_2 fUN_EV_Typ_2 = null;
		/// <summary>
		/// Null means never set. decodeContent always replaces it with a new list, so after a
		/// decode isSetRECHTSTATSACHE returns true even when no entries were read.
		/// </summary>
		protected System.Collections.Generic.IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE = null;

		/// <summary>
		/// Throws instead of returning null, so a caller that may face a missing KEY should test
		/// isSetKEY first.
		/// </summary>
		public KEY_FUN_Typ getKEY() { 
			if (kEY == null) throw new XBException("field kEY not set"); 
			return kEY; 
		}
		public bool isSetKEY() { 
			return kEY != null; 
		}
		public void setKEY(KEY_FUN_Typ value) { 
			kEY = value; 
		}
		public KEY_FUN_Typ KEY { 
			get { 
				if (kEY == null) throw new XBException("field kEY not set"); 
				return kEY; 
			}
			set { 
				kEY = value; 
			}
		}
		public FUN_EV_Typ_2 getFUN_EV_Typ_2() { 
			if (fUN_EV_Typ_2 == null) throw new XBException("field fUN_EV_Typ_2 not set"); 
			return fUN_EV_Typ_2; 
		}
		public bool isSetFUN_EV_Typ_2() { 
			return fUN_EV_Typ_2 != null; 
		}
		public void setFUN_EV_Typ_2(FUN_EV_Typ_2 value) { 
			fUN_EV_Typ_2 = value; 
		}
		public FUN_EV_Typ_2 FUN_EV_Typ_2 { 
			get { 
				if (fUN_EV_Typ_2 == null) throw new XBException("field fUN_EV_Typ_2 not set"); 
				return fUN_EV_Typ_2; 
			}
			set { 
				fUN_EV_Typ_2 = value; 
			}
		}
		/// <summary>
		/// Creates an empty list on first use. Calling this, or reading the RECHTSTATSACHE
		/// property, therefore makes isSetRECHTSTATSACHE true. Items added to the returned list are
		/// the ones encodeContent writes.
		/// </summary>
		public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() { 
			if (rECHTSTATSACHE == null) {
				rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
			}
			return rECHTSTATSACHE; 
		}
		public bool isSetRECHTSTATSACHE() { 
			return rECHTSTATSACHE != null; 
		}
		/// <summary>
		/// With the list back at null, encodeContent writes no RECHTSTATSACHE elements, just as for
		/// an empty list.
		/// </summary>
		public void unsetRECHTSTATSACHE() { 
			rECHTSTATSACHE = null; 
		}

		public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE { 
			get { 
				if (rECHTSTATSACHE == null) {
					rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
				}
				return rECHTSTATSACHE; 
			}
		}

		/// <summary>
		/// The type declares no attributes: these hooks do nothing, and decodeAttr returns false
		/// for every attribute it is given.
		/// </summary>
		protected virtual void  validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		protected virtual bool  decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}
		
		protected virtual void  encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}
		
		protected virtual bool  decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				
				bool doneState = false;
				if (elementEmpty)
				{
					doneState = false;
				}
				else
				{
					// True when an element start tag is now current. False means the element's
					// content has ended.
					doneState = XMLStreamHelper.moveToContentElement(reader);
				}
				
				// KEY is required, so content without any child element is rejected.
				if (!doneState)
				{
					throw new XBOccurrencesException(0);
				}
				
				System.String localName = null;
				System.String namespaceURI = null;
				if (doneState)
				{
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
				}
				
				// KEY must be the first child. Any other first element raises
				// XBUnexpectedElementException.
				if (doneState && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceURI, localName))
				{
					kEY = new KEY_FUN_Typ();
					// Lets the context consume schema location attributes on the child before the
					// child decodes itself.
					xbContext.decodeSchemaLocationAttrs(reader);
					((KEY_FUN_Typ) kEY).decode(reader, xbContext, false, false);
					// Moves on to the next sibling. The name variables are refreshed only when one
					// exists, which is why the later checks test doneState first.
					doneState = XMLStreamHelper.moveToContentElement(reader);
					if (doneState)
					{
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				else
				{
					if (doneState)
					{
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					else
					{
						throw new XBOccurrencesException(0, "kEY");
					}
				}

				// The middle part is optional. It is decoded only when its acceptsElem recognises
				// the current element; otherwise the same element falls through to the
				// RECHTSTATSACHE loop.
				if (doneState && FUN_EV_Typ_2.acceptsElem(namespaceURI, localName))
				{
					fUN_EV_Typ_2 = new FUN_EV_Typ_2();
					((FUN_EV_Typ_2) fUN_EV_Typ_2).decode(reader, xbContext);
					// doneState turns false when isEndContent reports that this element's content
					// has ended.
					doneState = !XMLStreamHelper.isEndContent(reader);
					if (doneState)
					{
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				
				int occurrences = 0;
				// A fresh list on every decode, so decoded entries replace earlier ones rather
				// than being appended to them.
				rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
				if (doneState)
				{
					// Consumes consecutive RECHTSTATSACHE elements. The loop stops at the first
					// other name, or breaks when the content ends.
					while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], namespaceURI, localName))
					{
						RECHTSTATSACHE_Typ newListItem = new RECHTSTATSACHE_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						((RECHTSTATSACHE_Typ) newListItem).decode(reader, xbContext, false, false);
						
						rECHTSTATSACHE.Add(newListItem  );
						occurrences++;
						doneState = XMLStreamHelper.moveToContentElement(reader);
						if (!doneState)
							break;
						
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}

				// When called from decode, decodeAllContent is true and any element left after the
				// list is an error. With false, the method returns true and leaves the reader on
				// that element for the caller.
				if (decodeAllContent & doneState)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				
				return doneState;
			}
			catch (XmlException e)
			{
				// Reader errors are wrapped so that callers only have to handle XBException.
				throw new XBException(e.ToString(), e);
			}
		}
		
		/// <summary>
		/// Writes children in the order decodeContent expects them. A missing KEY throws before
		/// anything is written. The middle part writes its own tags, each list item is wrapped in a
		/// RECHTSTATSACHE element, and a null list writes nothing, just like an empty one.
		/// </summary>
		protected virtual void  encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (kEY == null) throw new XBException("field kEY not set");
			encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			((KEY_FUN_Typ) kEY).encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (fUN_EV_Typ_2 != null)
			{
				((FUN_EV_Typ_2) fUN_EV_Typ_2).encode(encoder, xbContext);
			}
			if (rECHTSTATSACHE != null)
			{
				for (System.Collections.IEnumerator iter = rECHTSTATSACHE.GetEnumerator(); iter.MoveNext(); )
				{
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					((RECHTSTATSACHE_Typ) iter.Current).encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}
		
		/// <summary>
		/// Expects the reader on this element's start tag. The steps run in order: namespaces,
		/// empty check, attributes, then either the nil check or the content.
		/// </summary>
		public virtual void  decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			// Recorded here because decodeContent reads it to decide whether any children can
			// follow.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			
			for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute())
			{
				System.String text = reader.Value;
				System.String ns = reader.NamespaceURI;
				System.String name = reader.LocalName;
				System.String prefix = reader.Prefix;

				// Attributes in the xsi and xmlns namespaces are skipped. Every other attribute
				// goes to decodeAttr.
				if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
				{
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}
			validateAttrs(null);
			
			// A nilled element must have no content, and no fields are filled from it.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return ;
			}
			
			decodeContent(reader, xbContext, true);
		}
		
		/// <summary>
		/// A null elemDeclType writes no xsi:type. With ignoreContent, the element gets
		/// xsi:nil="true" and no children, so the KEY check in encodeContent is never reached.
		/// </summary>
		public virtual void  encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return ;
			}
			
			encodeContent(encoder, xbContext);
		}
	}

	/// <summary>
	/// Class has been generated manually!
	/// </summary>
	public class FUN_EW_Typ_2
	{
		/// <summary>
		/// The tag, not whether a field is null, decides which branch is current. It stays None
		/// until a setter or decode picks a branch.
		/// </summary>
		public enum Choice
		{
			None,
			fUN_FUNKTIONSDATEN,
			fUN_LOESCHUNG
		}
		public  static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_EW_Typ_2");
		protected static Object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"),//0
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_LOESCHUNG")//1
		};
		/// <summary>
		/// The field that is not selected may still hold an old value, but the getters and encode
		/// ignore it.
		/// </summary>
		protected Choice _whichField;
		protected bool elementEmpty;
		protected FU_DKZ10_EW_Typ fUN_FUNKTIONSDATEN;
		protected string fUN_LOESCHUNG;
		
		/// <summary>
		/// Static, so a parent can test the current element before creating an instance. Returns
		/// true only for FUN_FUNKTIONSDATEN or FUN_LOESCHUNG in the schema namespace.
		/// </summary>
		public static bool  acceptsElem(System.String elemNs, System.String elemLocalName)
		{
			
			if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], elemNs, elemLocalName))
			{
				return true;
			}
			
			if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], elemNs, elemLocalName))
				return true;
			else 
				return false;
		}
		
		/// <summary>
		/// Throws whenever another branch or no branch is selected, even if the field still holds a
		/// value.
		/// </summary>
		public FU_DKZ10_EW_Typ getFUN_FUNKTIONSDATEN()
		{
			if (_whichField != Choice.fUN_FUNKTIONSDATEN)
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			return fUN_FUNKTIONSDATEN;
		}
		
		public bool isSetFUN_FUNKTIONSDATEN()
		{
			return _whichField == Choice.fUN_FUNKTIONSDATEN;
		}
		
		/// <summary>
		/// Switches the choice to this branch. A previously stored FUN_LOESCHUNG string stays in
		/// its field but is no longer returned or encoded.
		/// </summary>
		public void  setFUN_FUNKTIONSDATEN(FU_DKZ10_EW_Typ value)
		{
			fUN_FUNKTIONSDATEN = value;
			_whichField = Choice.fUN_FUNKTIONSDATEN;
		}

		public FU_DKZ10_EW_Typ FUN_FUNKTIONSDATEN
		{
			get
			{
				if (_whichField != Choice.fUN_FUNKTIONSDATEN)
					throw new XBException("field fUN_FUNKTIONSDATEN not set");
				return fUN_FUNKTIONSDATEN;
			}
			set
			{
				fUN_FUNKTIONSDATEN = value;
				_whichField = Choice.fUN_FUNKTIONSDATEN;
			}
		}
		
		public System.String getFUN_LOESCHUNG()
		{
			if (_whichField != Choice.fUN_LOESCHUNG)
				throw new XBException("field fUN_LOESCHUNG not set");
			return fUN_LOESCHUNG;
		}
		
		public bool isSetFUN_LOESCHUNG()
		{
			return _whichField == Choice.fUN_LOESCHUNG;
		}
		
		public void  setFUN_LOESCHUNG(System.String value)
		{
			fUN_LOESCHUNG = value;
			_whichField = Choice.fUN_LOESCHUNG;
		}
		
		/// <summary>
		/// This overload takes no argument and sets the tag to None without clearing either stored
		/// value. Afterwards encode writes nothing and both isSet methods return false.
		/// </summary>
		public void setFUN_LOESCHUNG()
		{
			_whichField = Choice.None;
		}

		public System.String FUN_LOESCHUNG
		{
			get
			{
				if (_whichField != Choice.fUN_LOESCHUNG)
					throw new XBException("field fUN_LOESCHUNG not set");
				return fUN_LOESCHUNG;
			}
			set
			{
				fUN_LOESCHUNG = value;
				_whichField = Choice.fUN_LOESCHUNG;
			}
		}

		public Choice getWhichField()
		{
			return _whichField;
		}

		/// <summary>
		/// Expects the reader on the choice element. It fills one branch, then advances to the next
		/// content element so the parent can go on from there. If neither name matches, nothing is
		/// read and _whichField keeps its value.
		/// </summary>
		public virtual void  decode(XmlTextReader reader, XBContext xbContext)
		{
			try
			{
				System.String localName = null;
				System.String namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceURI, localName))
				{
					fUN_FUNKTIONSDATEN = new FU_DKZ10_EW_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					((FU_DKZ10_EW_Typ) fUN_FUNKTIONSDATEN).decode(reader, xbContext, false, false);
					_whichField = Choice.fUN_FUNKTIONSDATEN;
					XMLStreamHelper.moveToContentElement(reader);
				}
				else if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], namespaceURI, localName))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					// FUN_LOESCHUNG carries only text. ReadString collects the text, and
					// DKZ99_Typ.decode turns it into the stored string.
					string dkz10FUN_LOESCHUNG = reader.ReadString();
					fUN_LOESCHUNG = DKZ99_Typ.decode(dkz10FUN_LOESCHUNG, xbContext);
					_whichField = Choice.fUN_LOESCHUNG;
					XMLStreamHelper.moveToContentElement(reader);
				}

			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes exactly one element, with its tags, for the selected branch. None writes nothing,
		/// and any other tag value raises an XBException.
		/// </summary>
		public virtual void  encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (_whichField != Choice.None)
			{
				switch (_whichField)
				{
					case Choice.fUN_FUNKTIONSDATEN:
						encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
						((FU_DKZ10_EW_Typ) fUN_FUNKTIONSDATEN).encode(encoder, xbContext, null, false);
						encoder.encodeEndElement();
						break;
					case Choice.fUN_LOESCHUNG:
						encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
						// Mirrors the decoding step: DKZ99_Typ.encode turns the stored string into
						// the text that is written.
						string dkz10FUN_LOESCHUNG = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
						encoder.encodeChars(dkz10FUN_LOESCHUNG);
						encoder.encodeEndElement();
						break;
					default:
						throw new XBException("no field set for choice group");
				}
			}
		}

	}

	/// <summary>
	/// Same layout and decoding rules as FUN_EV_Typ, with FUN_EW_Typ_2 as the optional middle part.
	/// </summary>
	public class FUN_EW_Typ : XBComplexType
	{
		public  static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_EW_Typ");
		protected static Object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"),//0
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE")//1
		};

		protected bool elementEmpty;
		protected KEY_FUN_Typ kEY = null;
		/// <summary>
		/// Null means the choice element was absent, and encodeContent then omits it.
		/// </summary>
		protected FUN_EW_Typ_2 fUN_EW_Typ_2 = null;
		protected System.Collections.Generic.IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE = null;

		public KEY_FUN_Typ getKEY() { 
			if (kEY == null) throw new XBException("field kEY not set"); 
			return kEY; 
		}
		public bool isSetKEY() { 
			return kEY != null; 
		}
		public void setKEY(KEY_FUN_Typ value) { 
			kEY = value; 
		}
		public KEY_FUN_Typ KEY { 
			get { 
				if (kEY == null) throw new XBException("field kEY not set"); 
				return kEY; 
			}
			set { 
				kEY = value; 
			}
		}
		public FUN_EW_Typ_2 getFUN_EW_Typ_2() { 
			if (fUN_EW_Typ_2 == null) throw new XBException("field fUN_EW_Typ_2 not set"); 
			return fUN_EW_Typ_2; 
		}
		public bool isSetFUN_EW_Typ_2() { 
			return fUN_EW_Typ_2 != null; 
		}
		public void setFUN_EW_Typ_2(FUN_EW_Typ_2 value) { 
			fUN_EW_Typ_2 = value; 
		}
		public FUN_EW_Typ_2 FUN_EW_Typ_2 { 
			get { 
				if (fUN_EW_Typ_2 == null) throw new XBException("field fUN_EW_Typ_2 not set"); 
				return fUN_EW_Typ_2; 
			}
			set { 
				fUN_EW_Typ_2 = value; 
			}
		}
		public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() { 
			if (rECHTSTATSACHE == null) {
				rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
			}
			return rECHTSTATSACHE; 
		}
		public bool isSetRECHTSTATSACHE() { 
			return rECHTSTATSACHE != null; 
		}
		public void unsetRECHTSTATSACHE() { 
			rECHTSTATSACHE = null; 
		}

		public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE { 
			get { 
				if (rECHTSTATSACHE == null) {
					rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
				}
				return rECHTSTATSACHE; 
			}
		}

		protected virtual void  validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		protected virtual bool  decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}
		
		protected virtual void  encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}
		
		/// <summary>
		/// Worked case with the children KEY, FUN_LOESCHUNG, RECHTSTATSACHE, RECHTSTATSACHE
		/// followed by the end tag. KEY is decoded, and acceptsElem accepts FUN_LOESCHUNG, so the
		/// choice becomes fUN_LOESCHUNG. The loop then adds 2 items, and at the end tag
		/// moveToContentElement returns false, so the method returns false. A trailing unknown
		/// element would leave doneState true and raise XBUnexpectedElementException.
		/// </summary>
		protected virtual bool  decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				
				bool doneState = false;
				if (elementEmpty)
				{
					doneState = false;
				}
				else
				{
					doneState = XMLStreamHelper.moveToContentElement(reader);
				}
				
				if (!doneState)
				{
					throw new XBOccurrencesException(0);
				}
				
				System.String localName = null;
				System.String namespaceURI = null;
				if (doneState)
				{
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
				}
				
				// KEY must come first, as in FUN_EV_Typ.
				if (doneState && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceURI, localName))
				{
					kEY = new KEY_FUN_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					((KEY_FUN_Typ) kEY).decode(reader, xbContext, false, false);
					doneState = XMLStreamHelper.moveToContentElement(reader);
					if (doneState)
					{
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				else
				{
					if (doneState)
					{
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					else
					{
						throw new XBOccurrencesException(0, "kEY");
					}
				}

				// acceptsElem matches only the two choice names. When RECHTSTATSACHE follows KEY
				// directly, this block is skipped and fUN_EW_Typ_2 stays null.
				if (doneState && FUN_EW_Typ_2.acceptsElem(namespaceURI, localName))
				{
					fUN_EW_Typ_2 = new FUN_EW_Typ_2();
					((FUN_EW_Typ_2) fUN_EW_Typ_2).decode(reader, xbContext);
					// FUN_EW_Typ_2.decode already advances with moveToContentElement after its
					// branch, so here only the end of the content is tested, without advancing a
					// second time.
					doneState = !XMLStreamHelper.isEndContent(reader);
					if (doneState)
					{
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				
				int occurrences = 0;
				// Replaced on every decode, so earlier entries are dropped.
				rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
				if (doneState)
				{
					while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], namespaceURI, localName))
					{
						RECHTSTATSACHE_Typ newListItem = new RECHTSTATSACHE_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						((RECHTSTATSACHE_Typ) newListItem).decode(reader, xbContext, false, false);
						
						rECHTSTATSACHE.Add(newListItem  );
						occurrences++;
						doneState = XMLStreamHelper.moveToContentElement(reader);
						if (!doneState)
							break;
						
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}

				// Leftover elements are rejected only when all content must be consumed.
				if (decodeAllContent & doneState)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				
				return doneState;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}
		
		/// <summary>
		/// Output order is KEY, then the choice if set, then each list entry, matching
		/// decodeContent.
		/// </summary>
		protected virtual void  encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (kEY == null) throw new XBException("field kEY not set");
			encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			((KEY_FUN_Typ) kEY).encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (fUN_EW_Typ_2 != null)
			{
				((FUN_EW_Typ_2) fUN_EW_Typ_2).encode(encoder, xbContext);
			}
			if (rECHTSTATSACHE != null)
			{
				for (System.Collections.IEnumerator iter = rECHTSTATSACHE.GetEnumerator(); iter.MoveNext(); )
				{
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					((RECHTSTATSACHE_Typ) iter.Current).encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}
		
		/// <summary>
		/// Same sequence as FUN_EV_Typ.decode: namespaces, empty check, attributes, then the nil
		/// check or the content.
		/// </summary>
		public virtual void  decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			
			for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute())
			{
				System.String text = reader.Value;
				System.String ns = reader.NamespaceURI;
				System.String name = reader.LocalName;
				System.String prefix = reader.Prefix;

				if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
				{
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}
			validateAttrs(null);
			
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return ;
			}
			
			decodeContent(reader, xbContext, true);
		}
		
		/// <summary>
		/// Writes xsi:type only when a declared type is given and differs. With ignoreContent, only
		/// xsi:nil is written.
		/// </summary>
		public virtual void  encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return ;
			}
			
			encodeContent(encoder, xbContext);
		}
	}
}
