/*
 * Binds an XML complex type to an object with three children in a fixed order: a required KEY, an
 * optional FUN_PA_Typ_2 choice, and zero or more RECHTSTATSACHE elements. decode skips xsi and
 * xmlns attributes, passes any other attribute to the hooks, and then calls decodeContent, which
 * steps through the children with the reader and stores them. encodeContent writes the same
 * children back in the same order, and encode adds xsi:type or xsi:nil around that when needed.
 * The accessors throw for an unset KEY or choice, and they create the list the first time it is
 * read.
 */
using System;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
	public class FUN_PA_Typ : XBComplexType
	{
		/// <summary>
		/// When a caller passes a different declared type, encode writes this name as xsi:type.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_PA_Typ");
		
		/// <summary>
		/// Index 0 matches the KEY child and index 1 matches each RECHTSTATSACHE child while
		/// decoding.
		/// </summary>
		protected static object[] particleInfo = new object[] {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")};

		/// <summary>
		/// Records whether the element was written as empty. decodeContent checks it before trying
		/// to read any children.
		/// </summary>
		protected bool elementEmpty;
		protected KEY_FUN_Typ kEY;
		protected FUN_PA_Typ_2 fUN_PA_Typ_2;
		/// <summary>
		/// Stays null until it is read through an accessor, decoded or unset. A null list and an
		/// empty list encode the same way, as no RECHTSTATSACHE elements.
		/// </summary>
		protected System.Collections.Generic.IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

		public KEY_FUN_Typ getKEY()
		{
			if (kEY == null) {
				throw new XBException("field " + "kEY" + " not set");
			}
			return kEY;
		}
		public bool isSetKEY()
		{
			return kEY != null;
		}
		public void setKEY(KEY_FUN_Typ value)
		{
			kEY = value;
		}
		public KEY_FUN_Typ KEY
		{
			get {
				if (kEY == null) {
					throw new XBException("field " + "kEY" + " not set");
				}
				return kEY;
			}
			set {
				kEY = value;
			}
		}
		/// <summary>
		/// Throws while no choice object is attached. Use isSetFUN_PA_Typ_2 to test for one, since
		/// the choice is optional in content.
		/// </summary>
		public FUN_PA_Typ_2 getFUN_PA_Typ_2()
		{
			if (fUN_PA_Typ_2 == null) {
				throw new XBException("field " + "fUN_PA_Typ_2" + " not set");
			}
			return fUN_PA_Typ_2;
		}
		public bool isSetFUN_PA_Typ_2()
		{
			return fUN_PA_Typ_2 != null;
		}
		public void setFUN_PA_Typ_2(FUN_PA_Typ_2 value)
		{
			fUN_PA_Typ_2 = value;
		}
		public FUN_PA_Typ_2 FUN_PA_Typ_2
		{
			get {
				if (fUN_PA_Typ_2 == null) {
					throw new XBException("field " + "fUN_PA_Typ_2" + " not set");
				}
				return fUN_PA_Typ_2;
			}
			set {
				fUN_PA_Typ_2 = value;
			}
		}
		/// <summary>
		/// Creates and keeps an empty list on first call, so items can be added to the result
		/// directly.
		/// </summary>
		public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
		{
			if (rECHTSTATSACHE == null) {
				rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
			}
			return rECHTSTATSACHE;
		}
		public bool isSetRECHTSTATSACHE()
		{
			return rECHTSTATSACHE != null;
		}
		public void unsetRECHTSTATSACHE()
		{
			rECHTSTATSACHE = null;
		}
		public System.Collections.Generic.IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
		{
			get {
				if (rECHTSTATSACHE == null) {
					rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
				}
				return rECHTSTATSACHE;
			}
		}

		/// <summary>
		/// The type has no attributes, so validateAttrs, decodeAttr and encodeAttrs are empty
		/// overridable hooks. The false result of decodeAttr is not checked by decode.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Reads the children in order. The first child must be KEY, otherwise an
		/// unexpected-element or occurrence exception is thrown. The result tells whether an
		/// element remains after the last child this type knows.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool more;
				if (this.elementEmpty) {
					more = false;
				}
				else {
					more = XMLStreamHelper.moveToContentElement(reader);
				}
				if (more)
				{
					System.String elemLocalName = null;
					System.String elemNs = null;
					elemLocalName = reader.LocalName;
					elemNs = reader.NamespaceURI;
					if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) {
						this.kEY = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.KEY_FUN_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						// The reader is on the KEY element; after decoding it, the reader moves to
						// the next content element, and the name is refreshed only if one exists.
						this.kEY.decode(reader, xbContext, false, false);
						more = XMLStreamHelper.moveToContentElement(reader);
						if (more) {
							elemLocalName = reader.LocalName;
							elemNs = reader.NamespaceURI;
						}
					}
					else {
						if (more) {
							throw new XBUnexpectedElementException(elemNs, elemLocalName);
						}
						else {
							throw new XBOccurrencesException(0, "kEY");
						}
					}
					// Entered only if FUN_PA_Typ_2.acceptsElem matches FUN_FUNKTIONSDATEN or
					// FUN_LOESCHUNG. That decode has already moved past the chosen element, so
					// this code only tests for the end of content. For example, KEY followed by
					// FUN_LOESCHUNG and two RECHTSTATSACHE elements gives a choice of
					// fUN_LOESCHUNG and a list of 2.
					if (more && FUN_PA_Typ_2.acceptsElem(elemNs, elemLocalName)) {
						this.fUN_PA_Typ_2 = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PA_Typ_2();
						this.fUN_PA_Typ_2.decode(reader, xbContext);
						more = !XMLStreamHelper.isEndContent(reader);
						if (more) {
							elemLocalName = reader.LocalName;
							elemNs = reader.NamespaceURI;
						}
					}
					int rECHTSTATSACHECount = 0;
					// After a decode the list always exists, even if it is empty.
					this.rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Typ>();
					if (more) {
						// Collects consecutive RECHTSTATSACHE siblings. A sibling with any other
						// name leaves more true, and that throws below when decodeAllContent is
						// set, which decode always does.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) {
						   var item = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.RECHTSTATSACHE_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							item.decode(reader, xbContext, false, false);
							this.rECHTSTATSACHE.Add(item);
							rECHTSTATSACHECount++;
							more = XMLStreamHelper.moveToContentElement(reader);
							if (!more) {
								break;
							}
							elemLocalName = reader.LocalName;
							elemNs = reader.NamespaceURI;
						}
					}
					if (decodeAllContent && more) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else {
					throw new XBOccurrencesException(0);
				}

				return more;
			}
			catch (System.Xml.XmlException e)
			{
				// XML parse failures come back as XBException, with the original kept as the inner
				// exception.
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// KEY is checked before anything is written, so an unset KEY fails before any child
		/// element is output.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// KEY
			if (kEY == null) {
				throw new XBException("field " + "kEY" + " not set");
			}
			encoder.encodeStartElement("KEY", Garnodex.Services.ERV.External.VIVA.V2.FdbTypen._FdbTypen.NS_URI, Garnodex.Services.ERV.External.VIVA.V2.FdbTypen._FdbTypen.NS_PREFIX);
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			// FUN_PA_Typ_2
			if (fUN_PA_Typ_2 != null) {
				// The choice object writes its own element name, so no wrapper is written around
				// it here.
				fUN_PA_Typ_2.encode(encoder, xbContext);
			}
			// RECHTSTATSACHE
			if (rECHTSTATSACHE != null){
				foreach(RECHTSTATSACHE_Typ rECHTSTATSACHE in rECHTSTATSACHE)
				{
					encoder.encodeStartElement("RECHTSTATSACHE", Garnodex.Services.ERV.External.VIVA.V2.FdbTypen._FdbTypen.NS_URI, Garnodex.Services.ERV.External.VIVA.V2.FdbTypen._FdbTypen.NS_PREFIX);
					rECHTSTATSACHE.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			// [poly] Process any namespace declarations
            base.decodeNamespaces(reader);

			// This must be stored before the attribute loop, because iterating the attributes
			// moves the reader off the element node.
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			// Decode all attributes and call user-defined hook method first
			for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
				System.String text = reader.Value;
				System.String ns = reader.NamespaceURI;
				System.String name = reader.LocalName;
				System.String prefix = reader.Prefix;
				// xsi attributes and namespace declarations are skipped, because the namespaces
				// were already taken in by decodeNamespaces.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) // target namespace attr and namespace declarations
				{
				}
                else {
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}

			validateAttrs(null);

			// For a nilled element the reader must be on an empty element. The content is not read
			// and the fields stay unchanged.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}

			decodeContent(reader, xbContext, true);
		}
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			// [poly] Output namespace declarations
			base.encodeNamespaces(encoder);

			// [poly] Check if xsi:type should be written
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)){
                encoder.encodeXsiType(XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);

			// Writes xsi:nil="true" and no children; encodeContent and its KEY check are skipped.
			if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
			}

            encodeContent(encoder, xbContext);
		}
	}
}
