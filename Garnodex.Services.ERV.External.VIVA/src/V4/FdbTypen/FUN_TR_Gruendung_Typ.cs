/*
 * Binds an XML complex type to an object. The type holds a required KEY element, then a required
 * FUN_FUNKTIONSDATEN element, then any number of RECHTSTATSACHE elements, in that order. decode
 * reads the element's attributes, skipping xsi and xmlns ones, and then passes to decodeContent.
 * decodeContent walks the child elements in schema order and hands each one to the child type's
 * own decode. encode writes an xsi:type when the declared type differs, then either an xsi:nil
 * marker or the children through encodeContent. Accessors for the two required children throw
 * XBException when unset, while the list accessors create an empty list on demand.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;




namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	public class FUN_TR_Gruendung_Typ: XBComplexType
	{
		/// <summary>
		/// Qualified schema name of this type; encode compares it with the declared element type to
		/// decide whether an xsi:type attribute must be written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_TR_Gruendung_Typ");

		/// <summary>
		/// Expected child names by position: index 0 is KEY, 1 is FUN_FUNKTIONSDATEN and 2 is
		/// RECHTSTATSACHE; decodeContent matches incoming elements against these indexes in that
		/// order.
		/// </summary>
		protected static Object[] particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE") };
		/// <summary>
		/// Set by decode before content is read; when true, decodeContent treats the element as
		/// having no children and throws an occurrences error, since KEY is required.
		/// </summary>
		protected Boolean elementEmpty;
		protected KEY_FUN_Gruendung_Typ kEY;
		protected FU_DKZ10_TR_Typ fUN_FUNKTIONSDATEN;
		protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
		/// <summary>
		/// Throws rather than returning null, so callers should check isSetKEY first when the child
		/// may be absent.
		/// </summary>
		public KEY_FUN_Gruendung_Typ getKEY()
		{
			if (kEY == null) {
				throw new XBException("field kEY not set");
			}
			return kEY;
		}

		public Boolean isSetKEY()
		{
			return kEY != null;
		}

		public void setKEY(KEY_FUN_Gruendung_Typ value)
		{
			kEY = value;
		}

		/// <summary>
		/// The setter accepts null, which makes isSetKEY false and makes encodeContent throw.
		/// </summary>
		public KEY_FUN_Gruendung_Typ KEY
		{
			get {
				if (kEY == null) {
					throw new XBException("field kEY not set");
				}
				return kEY;
			}
			set { kEY = value; }
		}

		public FU_DKZ10_TR_Typ getFUN_FUNKTIONSDATEN()
		{
			if (fUN_FUNKTIONSDATEN == null) {
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			return fUN_FUNKTIONSDATEN;
		}

		public Boolean isSetFUN_FUNKTIONSDATEN()
		{
			return fUN_FUNKTIONSDATEN != null;
		}

		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_TR_Typ value)
		{
			fUN_FUNKTIONSDATEN = value;
		}

		public FU_DKZ10_TR_Typ FUN_FUNKTIONSDATEN
		{
			get {
				if (fUN_FUNKTIONSDATEN == null) {
					throw new XBException("field fUN_FUNKTIONSDATEN not set");
				}
				return fUN_FUNKTIONSDATEN;
			}
			set { fUN_FUNKTIONSDATEN = value; }
		}

		/// <summary>
		/// Creates the list lazily, so after this call isSetRECHTSTATSACHE returns true even when
		/// nothing was added.
		/// </summary>
		public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
		{
			if (rECHTSTATSACHE == null) {
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
			}
			return rECHTSTATSACHE;
		}

		public Boolean isSetRECHTSTATSACHE()
		{
			return rECHTSTATSACHE != null;
		}

		/// <summary>
		/// Returns the list to the not-set state; encodeContent writes no RECHTSTATSACHE elements
		/// for either a null or an empty list.
		/// </summary>
		public void unsetRECHTSTATSACHE()
		{
			rECHTSTATSACHE = null;
		}

		/// <summary>
		/// Has no setter; callers fill the list returned here.
		/// </summary>
		public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
		{
			get {
				if (rECHTSTATSACHE == null) {
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
				}
				return rECHTSTATSACHE;
			}
		}
		/// <summary>
		/// No attributes are declared for this type, so attribute validation, decoding and encoding
		/// are empty virtual hooks.
		/// </summary>
		protected virtual void validateAttrs(Boolean[] _attrPresenceFlags)
		{
		}

		protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text, Boolean[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Returns true when elements remain after the last RECHTSTATSACHE; with decodeAllContent
		/// set, such a leftover element is an error instead.
		/// </summary>
		protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent)
		{
			try {
				String elemName = null;
				String elemNs = null;
				// An empty element, or one without child elements, fails here with an occurrences
				// error.
				Boolean more = !elementEmpty && XMLStreamHelper.moveToContentElement(reader);
				if (!more) {
					throw new XBOccurrencesException(0);
				}
				if (more) {
					elemName = reader.LocalName;
					elemNs = reader.NamespaceURI;
				}
				// KEY must be the first child; any other first element is reported as unexpected.
				if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemName)) {
					kEY = new KEY_FUN_Gruendung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					kEY.decode(reader, xbContext, false, false);
					// Advances to the next child element and caches its name and namespace for the
					// next match.
					more = XMLStreamHelper.moveToContentElement(reader);
					if (more) {
						elemName = reader.LocalName;
						elemNs = reader.NamespaceURI;
					}
				}
				else {
					if (more) {
						throw new XBUnexpectedElementException(elemNs, elemName);
					}
					else {
						throw new XBOccurrencesException(0, "kEY");
					}
				}
				// FUN_FUNKTIONSDATEN must follow KEY directly; any other element here is reported
				// as unexpected.
				if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemName)) {
					fUN_FUNKTIONSDATEN = new FU_DKZ10_TR_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
					more = XMLStreamHelper.moveToContentElement(reader);
					if (more) {
						elemName = reader.LocalName;
						elemNs = reader.NamespaceURI;
					}
				}
				else {
					if (more) {
						throw new XBUnexpectedElementException(elemNs, elemName);
					}
					else {
						throw new XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
					}
				}
				Int32 rECHTSTATSACHEcnt = 0;
				// Decoding replaces any list set earlier, so isSetRECHTSTATSACHE is true after
				// decode even with zero RECHTSTATSACHE children.
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
				if (more) {
					// Consumes consecutive RECHTSTATSACHE elements and stops at the first element
					// with another name or at the end of content. Example: KEY, FUN_FUNKTIONSDATEN
					// and two RECHTSTATSACHE with nothing after them leave more false and a list
					// of two.
					while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNs, elemName)) {
						RECHTSTATSACHE_Gruendung_Typ obj = new RECHTSTATSACHE_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						obj.decode(reader, xbContext, false, false);
						rECHTSTATSACHE.Add(obj);
						rECHTSTATSACHEcnt++;
						more = XMLStreamHelper.moveToContentElement(reader);
						if (!more) {
							break;
						}
						elemName = reader.LocalName;
						elemNs = reader.NamespaceURI;
					}
				}
				// A trailing foreign element is an error only when the caller passes
				// decodeAllContent as true, as decode does.
				if (decodeAllContent && more) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				return more;
			}
			catch (XmlException ex) {
				throw new XBException(ex.ToString(), ex);
			}
		}

		/// <summary>
		/// Writes the children in schema order. If FUN_FUNKTIONSDATEN is unset, the KEY element has
		/// already been written to the encoder when the exception is thrown.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (kEY == null) {
				throw new XBException("field kEY not set");
			}
			encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (fUN_FUNKTIONSDATEN == null) {
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (rECHTSTATSACHE != null) {
				foreach (RECHTSTATSACHE_Gruendung_Typ item in rECHTSTATSACHE) {
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// The reader must be positioned on this type's start element. Attributes in the xsi and
		/// xmlns namespaces are skipped, and the rest go to decodeAttr.
		/// </summary>
		public  virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault)
		{
			decodeNamespaces(reader);
			// Captured before the attribute loop moves the reader onto the attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (Boolean attrMore = reader.MoveToFirstAttribute(); attrMore; attrMore = reader.MoveToNextAttribute()) {
				String value = reader.Value;
				String attrNs = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				if ((attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
					decodeAttr(attrName, attrNs, attrPrefix, value, null, xbContext);
				}
			}
			validateAttrs(null);
			// For a nilled element the content must be empty and no child is decoded; otherwise
			// decodeContent runs with decodeAllContent set to true, so leftover elements throw.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// With ignoreContent true, xsi:nil="true" is written in place of the children.
		/// </summary>
		public  virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent)
		{
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				encodeContent(encoder, xbContext);
			}
		}

	}

}
