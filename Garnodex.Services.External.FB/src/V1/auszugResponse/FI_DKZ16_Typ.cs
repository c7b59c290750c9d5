/*
 * Extends the ATTRIBUT_Typ mapping with one optional trailing child, AUSLSTAT, held as a
 * CODE_TEXT_Typ. Decoding lets the base class read its children first and then checks whether the
 * element it stops on is AUSLSTAT. Encoding writes the base children and then AUSLSTAT, mirroring
 * that order. The attribute hooks only forward to the base class, and decode and encode repeat the
 * step sequence of the other types in this namespace.
 */
namespace Garnodex.Services.External.FB.V1.auszugResponse {
	using System;

	public class FI_DKZ16_Typ : ATTRIBUT_Typ {
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ16_Typ");

		/// <summary>
		/// Presence is the reference: null means unset, and assigning null through the setter or
		/// the property unsets the field.
		/// </summary>
		protected CODE_TEXT_Typ aUSLSTAT = null;

		/// <summary>
		/// Index 0 is the name decodeContent matches after the base content.
		/// </summary>
		protected static object[] particleInfo = {new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "AUSLSTAT")};

		/// <summary>
		/// Throws XBException when the field is unset instead of returning null.
		/// </summary>
		public CODE_TEXT_Typ getAUSLSTAT() {
			if (aUSLSTAT == null) {
				throw new com.objsys.xbinder.runtime.XBException("field aUSLSTAT not set");
			}
			return aUSLSTAT;
		}
		public bool isSetAUSLSTAT() {
			return aUSLSTAT != null;
		}
		public void setAUSLSTAT(CODE_TEXT_Typ value) {
			aUSLSTAT = value;
		}
		public CODE_TEXT_Typ AUSLSTAT {
			get { 
				if (aUSLSTAT == null) {
					throw new com.objsys.xbinder.runtime.XBException("field aUSLSTAT not set");
				}
				return aUSLSTAT;
			}
			set { 
				this.aUSLSTAT = value;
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
		/// The base is asked with false so that it hands back, rather than rejects, the first
		/// element it does not recognise. Example: if the base content is followed by AUSLSTAT, the
		/// reader stops on AUSLSTAT and it is decoded here. If another element sits there instead,
		/// AUSLSTAT stays unset and that element reaches the check below.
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
						// expect 'aUSLSTAT'
						aUSLSTAT = new CODE_TEXT_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						aUSLSTAT.decode(reader, xbContext, false, false);
						// Moves past AUSLSTAT. true here means an element beyond the known content
						// remains.
						decodeMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					}
				}
				// Leftover content is an error only for the outermost call. Subclasses call this
				// with false and receive true instead.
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
			// Base children come first, then AUSLSTAT, matching the order decodeContent expects.
			// An unset field is simply omitted.
			base.encodeContent(encoder, xbContext);
			if (aUSLSTAT != null) {
				// encode 'aUSLSTAT'
				encoder.encodeStartElement("AUSLSTAT", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
				aUSLSTAT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}

		/// <summary>
		/// Namespaces and the empty flag must be read before the attribute loop moves the reader
		/// off the start tag. xsi and xmlns attributes are skipped, and the rest go to decodeAttr.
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
			// A nilled element must have no content. AUSLSTAT is left untouched.
			if (isNilled) {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);
			// xsi:type is written only when encoding under a different declared type than this
			// one.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// ignoreContent emits xsi:nil="true" and no children at all.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
