/*
 * Extends the ATTRIBUT_Typ mapping with one optional trailing child, DKZ09, which is decoded into
 * a DKZ09_Typ. The base class's content is read and written first and the DKZ09 child after it, so
 * the element's sequence is base children, then DKZ09. decode and encode follow the same steps as
 * in DKZ09_Typ. The attribute hooks only delegate to the base class, so this type adds no
 * attributes of its own.
 */
namespace Garnodex.Services.External.FB.V1.auszugResponse {
	using System;

	public class FI_DKZ09_Typ : ATTRIBUT_Typ {
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ09_Typ");

		/// <summary>
		/// Null means unset. The setter and the property both accept null, which unsets the field.
		/// </summary>
		protected DKZ09_Typ dKZ09 = null;

		/// <summary>
		/// Single entry: index 0 is the only child this class recognises after the base content.
		/// </summary>
		protected static object[] particleInfo = {new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "DKZ09")};

		/// <summary>
		/// Throws XBException rather than returning null, so call isSetDKZ09 first.
		/// </summary>
		public DKZ09_Typ getDKZ09() {
			if (dKZ09 == null) {
				throw new com.objsys.xbinder.runtime.XBException("field dKZ09 not set");
			}
			return dKZ09;
		}
		public bool isSetDKZ09() {
			return dKZ09 != null;
		}
		public void setDKZ09(DKZ09_Typ value) {
			dKZ09 = value;
		}
		public DKZ09_Typ DKZ09 {
			get { 
				if (dKZ09 == null) {
					throw new com.objsys.xbinder.runtime.XBException("field dKZ09 not set");
				}
				return dKZ09;
			}
			set { 
				this.dKZ09 = value;
            }
		}

		protected override void validateAttrs(bool[] _attrPresenceFlags) {
			base.validateAttrs(_attrPresenceFlags);
		}

		protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
			if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
				return true;
			}
			return false;
		}

		protected override void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
			base.encodeAttrs(encoder, xbContext);
		}

		/// <summary>
		/// base.decodeContent is called with false, so it returns the element it did not consume
		/// instead of throwing on it. That element is then tested against DKZ09. Example: base
		/// children followed by DKZ09 leave the reader on DKZ09, which is decoded. Any element
		/// still left after it throws when decodeAllContent is true.
		/// </summary>
		protected override bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
			try {
				bool decodeMoreElements = base.decodeContent(reader, xbContext, false);
				if (decodeMoreElements) {
					String name = null;
					String ns = null;
					name = reader.LocalName;
					ns = reader.NamespaceURI;
					if (decodeMoreElements && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], ns, name)) {
						// expect 'dKZ09'
						dKZ09 = new DKZ09_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						dKZ09.decode(reader, xbContext, false, false);
						// Advances past DKZ09. true here means yet another element follows, which
						// the check below handles.
						decodeMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					}
				}
				if (decodeAllContent && decodeMoreElements) {
					throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				return decodeMoreElements;
			}
			catch (System.Xml.XmlException exc) {
				throw new com.objsys.xbinder.runtime.XBException(exc.ToString(), exc);
			}
		}

		protected override void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
			// Base content goes first so the output has the order decodeContent reads.
			base.encodeContent(encoder, xbContext);
			if (dKZ09 != null) {
				// encode 'dKZ09'
				encoder.encodeStartElement("DKZ09", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
				// Null elemDeclType means no xsi:type is written on the nested element.
				dKZ09.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}

		/// <summary>
		/// Same steps as DKZ09_Typ.decode. decodeAttr, validateAttrs and decodeContent are virtual,
		/// so overrides in any further subclass run from here.
		/// </summary>
		public override void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			for (bool have = reader.MoveToFirstAttribute(); have; have=reader.MoveToNextAttribute()) {
				String value = reader.Value;
				String ns = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
					continue;
				}
				decodeAttr(name, ns, prefix, value, null, xbContext);
			}

			validateAttrs(null);
			// For a nilled element nothing is read and dKZ09 keeps its previous value.
			if (isNilled) {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// xsi:nil is written and neither base content nor DKZ09 is emitted.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
