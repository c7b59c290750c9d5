/*
 * Extends the ATTRIBUT_Typ mapping with two repeatable string children after the base content: a
 * run of AUSL_SITZ elements followed by a run of AUSL_FN elements. Each run is held in a list.
 * Decoding lets the base class read its part, then collects each run in turn. Encoding writes the
 * base part and then each list item as its own element, in the same order. A null list means
 * unset, and the getters create an empty list on demand.
 */
namespace Garnodex.Services.External.FB.V1.auszugResponse {
	using System;

	public class FI_DKZ17_Typ : ATTRIBUT_Typ {
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "FI_DKZ17_Typ");

		/// <summary>
		/// Null means unset, and a list, even an empty one, means set. Reading the property or
		/// getter creates an empty list, after which isSetAUSL_SITZ returns true.
		/// </summary>
		protected System.Collections.Generic.IList<string> aUSL_SITZ = null;
		protected System.Collections.Generic.IList<string> aUSL_FN = null;

		/// <summary>
		/// Index 0 is the name of the first run and index 1 the name of the second, in the order
		/// decodeContent reads them.
		/// </summary>
		protected static object[] particleInfo = {new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "AUSL_SITZ"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "AUSL_FN")};

		/// <summary>
		/// Neither list has a setter. Callers add or remove items through the returned list and
		/// clear the field only with the unset method.
		/// </summary>
		public System.Collections.Generic.IList<System.String> getAUSL_SITZ() {
			if (aUSL_SITZ == null) {
				aUSL_SITZ = new System.Collections.Generic.List<System.String>();
			}
			return aUSL_SITZ;
		}
		public bool isSetAUSL_SITZ() {
			return aUSL_SITZ != null;
		}
		public void unsetAUSL_SITZ() {
			aUSL_SITZ = null;
		}
		public System.Collections.Generic.IList<System.String> AUSL_SITZ {
			get { 
				if (aUSL_SITZ == null) {
					aUSL_SITZ = new System.Collections.Generic.List<System.String>();
				}
				return aUSL_SITZ;
			}
		}
		public System.Collections.Generic.IList<System.String> getAUSL_FN() {
			if (aUSL_FN == null) {
				aUSL_FN = new System.Collections.Generic.List<System.String>();
			}
			return aUSL_FN;
		}
		public bool isSetAUSL_FN() {
			return aUSL_FN != null;
		}
		public void unsetAUSL_FN() {
			aUSL_FN = null;
		}
		public System.Collections.Generic.IList<System.String> AUSL_FN {
			get { 
				if (aUSL_FN == null) {
					aUSL_FN = new System.Collections.Generic.List<System.String>();
				}
				return aUSL_FN;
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
		/// Each run may hold zero or more elements, but every AUSL_SITZ must come before the first
		/// AUSL_FN. The reader only moves forward, so a name that appears again after the other run
		/// is left unconsumed.
		/// </summary>
		protected override bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
			try {
				bool decodeMoreElements = base.decodeContent(reader, xbContext, false);
				if (decodeMoreElements) {
					String name = null;
					String ns = null;
					name = reader.LocalName;
					ns = reader.NamespaceURI;
					int count = 0;
					// Both lists are replaced whenever the base leaves an element to read, so
					// items from an earlier decode are dropped even if no matching element
					// follows. If the base consumed everything, both lists keep their previous
					// state.
					aUSL_SITZ = new System.Collections.Generic.List<System.String>();
					if (decodeMoreElements) {
						// The loop condition does not test decodeMoreElements, so the break below
						// is what ends it at the end of content. Without the break, the old name
						// would match again and another read would start with no element under the
						// reader.
						for(;com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], ns, name);) {
							xbContext.decodeSchemaLocationAttrs(reader);
							System.String decVal;
							decVal = reader.ReadString();
							aUSL_SITZ.Add(decVal);
							count++;

							// move the XML stream pointer to the next element (if any)
							decodeMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (!decodeMoreElements) {
								break;
							}
							// name and ns are refreshed only after confirming another element
							// exists, so the next loop test compares the current element.
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					count = 0;
					aUSL_FN = new System.Collections.Generic.List<System.String>();
					// When the first run ended the content, this is false and the second list
					// stays empty.
					if (decodeMoreElements) {
						// Example: SITZ, SITZ, FN gives two SITZ items and one FN item. FN then
						// SITZ gives an empty SITZ list and one FN item, and leaves the reader on
						// SITZ, which is treated as unexpected when decodeAllContent is true.
						for(;com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], ns, name);) {
							xbContext.decodeSchemaLocationAttrs(reader);
							System.String decVal;
							decVal = reader.ReadString();
							aUSL_FN.Add(decVal);
							count++;

							// move the XML stream pointer to the next element (if any)
							decodeMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (!decodeMoreElements) {
								break;
							}
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
				}
				// Leftover content is fatal only when all content must be consumed. Otherwise true
				// is returned to the caller.
				if (decodeAllContent && decodeMoreElements) {
					throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				return decodeMoreElements;
			}
			catch (System.Xml.XmlException exc) {
				throw new com.objsys.xbinder.runtime.XBException(exc.ToString(), exc);
			}
		}

		/// <summary>
		/// Writes all AUSL_SITZ items before any AUSL_FN item, so decodeContent reads them back as
		/// two consecutive runs. A null or empty list writes nothing.
		/// </summary>
		protected override void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
			base.encodeContent(encoder, xbContext);
			if (aUSL_SITZ != null) {
				foreach (System.String item in aUSL_SITZ) {
					encoder.encodeStartElement("AUSL_SITZ", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
					System.String string1 = item;
					encoder.encodeChars(string1);
					encoder.encodeEndElement();
				}
			}
			if (aUSL_FN != null) {
				foreach (System.String item in aUSL_FN) {
					encoder.encodeStartElement("AUSL_FN", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
					System.String string1 = item;
					encoder.encodeChars(string1);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Same order as the other decoders: namespaces and the empty flag first, then attributes
		/// except xsi and xmlns, then validation. A nilled element is checked to be empty and
		/// leaves both lists as they were.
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
			if (isNilled) {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// Writes xsi:type only under a differing declared type. When ignoreContent is true it
		/// writes xsi:nil="true" and neither list.
		/// </summary>
		public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
