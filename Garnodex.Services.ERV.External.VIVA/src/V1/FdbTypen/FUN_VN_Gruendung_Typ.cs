/*
 * Reads and writes one XML complex type from the FBTypen namespace. The type has a required KEY
 * element, a required FUN_FUNKTIONSDATEN element and any number of RECHTSTATSACHE elements, in
 * that order. decode skips the xsi and xmlns attributes and then calls decodeContent, which walks
 * the child elements in schema order and hands each child to its own type's decode. encode may add
 * xsi:type, then writes either an xsi:nil marker or the children in the same order through
 * encodeContent. decode must run before decodeContent, because decodeContent reads the
 * elementEmpty flag that decode sets.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
	public class FUN_VN_Gruendung_Typ : XBComplexType
	{
		/// <summary>
		/// Qualified type name. encode compares it with the declared element type to decide whether
		/// to write xsi:type.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_VN_Gruendung_Typ");

		/// <summary>
		/// Set by decode. When the element is empty, decodeContent throws
		/// XBOccurrencesException(0), because KEY is required.
		/// </summary>
		protected bool elementEmpty;
		protected KEY_FUN_Gruendung_Typ kEY; // minOccurs=1 maxOccurs=1
		protected FU_DKZ10_VN_Typ fUN_FUNKTIONSDATEN; // minOccurs=1 maxOccurs=1
		/// <summary>
		/// Null means never set. decodeContent always assigns a new list, even when no
		/// RECHTSTATSACHE elements follow.
		/// </summary>
		protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE; // minOccurs=0 maxOccurs=unbounded
		/// <summary>
		/// Indices 0, 1 and 2 are matched in this order by decodeContent, so the entries must
		/// follow the schema sequence.
		/// </summary>
		protected static Object[] particleInfo = {
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), 
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), 
				new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
		};

		/// <summary>
		/// Throws instead of returning null. Call isSetKEY first to test.
		/// </summary>
		public KEY_FUN_Gruendung_Typ getKEY()
		{
			if (this.kEY == null)
				throw new XBException("field kEY not set");

			return this.kEY;
		}

		public bool isSetKEY()
		{
			return this.kEY != null;
		}

		/// <summary>
		/// A null value unsets the field, and encodeContent then throws "field kEY not set".
		/// </summary>
		public void setKEY(KEY_FUN_Gruendung_Typ value)
		{
			this.kEY = value;
		}

		public KEY_FUN_Gruendung_Typ KEY
		{
			get
			{
				if (this.kEY == null)
					throw new XBException("field kEY not set");

				return this.kEY;
			}
			set { this.kEY = value; }
		}

		public FU_DKZ10_VN_Typ getFUN_FUNKTIONSDATEN()
		{
			if (this.fUN_FUNKTIONSDATEN == null)
				throw new XBException("field fUN_FUNKTIONSDATEN not set");

			return this.fUN_FUNKTIONSDATEN;
		}

		public bool isSetFUN_FUNKTIONSDATEN()
		{
			return this.fUN_FUNKTIONSDATEN != null;
		}

		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_VN_Typ value)
		{
			this.fUN_FUNKTIONSDATEN = value;
		}

		public FU_DKZ10_VN_Typ FUN_FUNKTIONSDATEN
		{
			get
			{
				if (this.fUN_FUNKTIONSDATEN == null)
					throw new XBException("field fUN_FUNKTIONSDATEN not set");

				return this.fUN_FUNKTIONSDATEN;
			}
			set { this.fUN_FUNKTIONSDATEN = value; }
		}

		/// <summary>
		/// Creates an empty list on first use, so isSetRECHTSTATSACHE returns true afterwards even
		/// with zero items. The live field is returned, so adding to it changes what encodeContent
		/// writes.
		/// </summary>
		public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
		{
			if (this.rECHTSTATSACHE == null)
				this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
			return this.rECHTSTATSACHE;
		}

		public bool isSetRECHTSTATSACHE()
		{
			return this.rECHTSTATSACHE != null;
		}

		/// <summary>
		/// After this, encodeContent writes no RECHTSTATSACHE elements, the same output as an empty
		/// list.
		/// </summary>
		public void unsetRECHTSTATSACHE()
		{
			this.rECHTSTATSACHE = null;
		}

		/// <summary>
		/// No setter. Callers fill the list this getter returns.
		/// </summary>
		public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
		{
			get
			{
				if (this.rECHTSTATSACHE == null)
					this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
				return this.rECHTSTATSACHE;
			}
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Returns false for every attribute, and decode ignores the result, so attributes outside
		/// xsi and xmlns are skipped without error.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Returns whether an element is still positioned after this type's children. When
		/// decodeAllContent is true, any leftover element throws instead.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				bool held;
				if (elementEmpty) held = false;
				else  held = XMLStreamHelper.moveToContentElement(reader);

				if (held) {
					string localName = null;
					string nsUri = null;
					localName= reader.LocalName;
					nsUri = reader.NamespaceURI;
					// KEY must be the first child. Any other name throws
					// XBUnexpectedElementException.
					if (held && 
						XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], nsUri, localName) ) //1 
					{
						this.kEY = new KEY_FUN_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						((KEY_FUN_Gruendung_Typ)kEY).decode(reader, xbContext, false, false);
						// Advances past the decoded child. When nothing follows, held becomes
						// false and the old names stay, but every check tests held first.
						held = XMLStreamHelper.moveToContentElement(reader);
						if (held) {
						localName = reader.LocalName;
						nsUri = reader.NamespaceURI;
						}
					}
					else if (held)
						throw new XBUnexpectedElementException(nsUri, localName);
					else throw new XBOccurrencesException(0, "kEY");

					// Example: a KEY with nothing after it leaves held false here, so the code
					// throws XBOccurrencesException(0, "fUN_FUNKTIONSDATEN").
					if (held && 
						XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], nsUri, localName) ) //2 
					{
						this.fUN_FUNKTIONSDATEN = new FU_DKZ10_VN_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						((FU_DKZ10_VN_Typ)fUN_FUNKTIONSDATEN).decode(reader, xbContext, false, false);
						held = XMLStreamHelper.moveToContentElement(reader);
						if (held) {
						localName = reader.LocalName;
						nsUri = reader.NamespaceURI;
						}
					}
					else if (held)
						throw new XBUnexpectedElementException(nsUri, localName);
					else throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");

			int _length_rECHTSTATSACHE = 0;
			// Replaced on every decode, so items from an earlier decode are dropped.
			this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
					if (held) {
					for (;XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], nsUri, localName) ; ) 
					{
				
						RECHTSTATSACHE_Gruendung_Typ tmpObj = new RECHTSTATSACHE_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						((RECHTSTATSACHE_Gruendung_Typ)tmpObj).decode(reader, xbContext, false, false);
						rECHTSTATSACHE.Add(tmpObj);
						_length_rECHTSTATSACHE++;
						held = XMLStreamHelper.moveToContentElement(reader);
						if (held) {
						localName = reader.LocalName;
						nsUri = reader.NamespaceURI;
						}
						// Needed because the loop condition would otherwise test stale names once
						// no element remains.
						if (! held) break;
					}
					}
				// Example: KEY, FUN_FUNKTIONSDATEN, RECHTSTATSACHE and then any other element
				// throws here.
				if (decodeAllContent & held) throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			} else {
				// Reached when the element is empty or has no child element.
				throw new XBOccurrencesException(0);
			}

				return held;
			}
			catch (XmlException xmlExc) {
				throw new XBException(xmlExc.ToString(), xmlExc);
			}
		}

		/// <summary>
		/// Writes the children in schema order, each wrapped in its own start and end element. A
		/// null required field throws before anything is written for it.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
		
		// kEY = KEY_FUN_Gruendung_Typ minOccurs=1 maxOccurs=1

		if (kEY == null) throw new XBException("field kEY not set");
		encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		kEY.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
				
		// fUN_FUNKTIONSDATEN = FU_DKZ10_VN_Typ minOccurs=1 maxOccurs=1

		if (fUN_FUNKTIONSDATEN == null) throw new XBException("field fUN_FUNKTIONSDATEN not set");
		encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
		fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
		
		// rECHTSTATSACHE = RECHTSTATSACHE_Gruendung_Typ minOccurs=0 maxOccurs=unbounded

		if (rECHTSTATSACHE != null) 
			foreach ( RECHTSTATSACHE_Gruendung_Typ tmpObj in rECHTSTATSACHE) {
				encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				tmpObj.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
		}

		}

		// decode content
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);

			// Must be read before the attribute loop moves the reader onto attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			for (bool hasAttrs = reader.MoveToFirstAttribute();
				hasAttrs;
				hasAttrs = reader.MoveToNextAttribute()) {
				string text = reader.Value;
				string __attrNsUri = reader.NamespaceURI;
				string __attrName = reader.LocalName;
				string __attrPrefix = reader.Prefix;
				if ((__attrNsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) // skip xsi:type and xsi:nil attributes
					&& (__attrNsUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) // skip xmlns attributes
					this.decodeAttr(__attrName, __attrNsUri, __attrPrefix, text, null, xbContext);
			} // for
			validateAttrs(null);

			// A nilled element must be empty. Its fields are left as they were.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				// Passing true makes any element after the known children an error.
				decodeContent(reader, xbContext, /*decodeAllContent*/true);
			}
		}	// decode

		// encode content
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// A null declared type, or one equal to XSD_TYPE, writes no xsi:type.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			
			encodeAttrs(encoder, xbContext);

			// Writes xsi:nil="true" and skips encodeContent, so the checks for required fields do
			// not run.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}

			encodeContent(encoder, xbContext);
		}		// encode	
	}	// class FUN_VN_Gruendung_Typ

}	// namespace
