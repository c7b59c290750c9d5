/*
 * Holds a two-way choice between a Stelle element and the inline street-address group of
 * AnschriftTyp_4, and maps whichever one is present to and from XML. _whichField records the
 * active option; setters switch it, and getters throw unless their own option is active. The
 * static acceptsElem lets AnschriftTyp check whether a child element can start this choice before
 * creating an instance. decode expects the reader to already sit on that first element, and it
 * leaves the reader on whatever element follows the chosen option.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;

		namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbAusgang
{

	/// <summary>
	/// XBinder generated complex type AnschriftTyp_1.
	/// </summary>
	public class AnschriftTyp_1 {
			public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7","AnschriftTyp_1");
			/// <summary>
			/// Only Stelle is listed here, because the other option has no element of its own and
			/// is recognised through AnschriftTyp_4.acceptsElem.
			/// </summary>
			protected static Object[] particleInfo = {
						new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7","Stelle")
			};
			/// <summary>
			/// None is the default value, so a new instance holds no option until a setter runs or
			/// decode succeeds.
			/// </summary>
			public enum Choice { None, stelle, anschriftTyp_4 }
			/// <summary>
			/// Setting one option does not clear the other field; only this value decides which
			/// field getters return and which one encode writes.
			/// </summary>
			protected Choice _whichField;

			/// <summary>
			/// A flag to indicate whether or not the current element is empty.
			/// </summary>
			protected bool elementEmpty;

			//---context support---
			/// <summary>
			/// See <see cref="XBinderElementFactory.accepts(string,string)"/>
			/// </summary>
			public static Boolean acceptsElem(String elemNs, String elemLocalName) {
				// True for Stelle, or for any element that can start AnschriftTyp_4, which are
				// Zustellanweisung and Strasse.
				if (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]),elemNs,elemLocalName)) {
					return true;
				}
				if (ErvFdbAusgang.AnschriftTyp_4.acceptsElem(elemNs, elemLocalName)) {
					return true;
				}

				return false;
			}

			//---------self---------
			protected AnschriftTyp_1_Stelle stelle;
			public AnschriftTyp_1_Stelle getStelle() {
				if (_whichField != Choice.stelle) {
					throw new com.objsys.xbinder.runtime.XBException("field stelle not set");
				}
				return stelle;
			}
			public bool isSetStelle() { return _whichField == Choice.stelle; }
			public void setStelle(AnschriftTyp_1_Stelle value) {
				stelle = value;
				_whichField = Choice.stelle;
			}

			public AnschriftTyp_1_Stelle Stelle {
				get {
					if (_whichField != Choice.stelle) {
						throw new com.objsys.xbinder.runtime.XBException("field stelle not set");
					}
					return stelle;
				}
				set {
					stelle = value;
					_whichField = Choice.stelle;
				}
			}
			protected AnschriftTyp_4 anschriftTyp_4;
			public AnschriftTyp_4 getAnschriftTyp_4() {
				if (_whichField != Choice.anschriftTyp_4) {
					throw new com.objsys.xbinder.runtime.XBException("field anschriftTyp_4 not set");
				}
				return anschriftTyp_4;
			}
			public bool isSetAnschriftTyp_4() { return _whichField == Choice.anschriftTyp_4; }
			public void setAnschriftTyp_4(AnschriftTyp_4 value) {
				anschriftTyp_4 = value;
				_whichField = Choice.anschriftTyp_4;
			}

			public AnschriftTyp_4 AnschriftTyp_4 {
				get {
					if (_whichField != Choice.anschriftTyp_4) {
						throw new com.objsys.xbinder.runtime.XBException("field anschriftTyp_4 not set");
					}
					return anschriftTyp_4;
				}
				set {
					anschriftTyp_4 = value;
					_whichField = Choice.anschriftTyp_4;
				}
			}

			/// <summary>
			/// Lets callers branch on the active option instead of catching the getter exceptions.
			/// </summary>
			public Choice getWhichField() { return _whichField; }

			/// <summary>
			/// Decoder for AnschriftTyp_1.
			/// See <see cref="XBComplexType.decode(XmlTextReader,XBContext)"/>
			/// for more information.
			/// </summary>
			public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext) {
				try {
					String localName = null;
					String uri = null;
					localName = reader.LocalName;
					uri = reader.NamespaceURI;
					// Stelle is a wrapper element, so it gets its own decoder call, and afterwards
					// the reader is moved to the next element here.
					if (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]),uri,localName)) {
						stelle = new AnschriftTyp_1_Stelle();
						xbContext.decodeSchemaLocationAttrs(reader);
						stelle.decode(reader, xbContext, false, false);
						_whichField = Choice.stelle;
						XMLStreamHelper.moveToContentElement(reader);
					} else if (ErvFdbAusgang.AnschriftTyp_4.acceptsElem(uri, localName)) {
						anschriftTyp_4 = new AnschriftTyp_4();
						// AnschriftTyp_4 reads several sibling elements and moves the reader
						// forward itself, so no extra move follows.
						anschriftTyp_4.decode(reader, xbContext);
						_whichField = Choice.anschriftTyp_4;
					} else {
						// Reached only when the current element starts neither option.
						throw new com.objsys.xbinder.runtime.XBException("Unexpected element: " + XBQualifiedName.toString(uri,localName));
					}
				} catch (XmlException ex) {
					throw new XBException(ex.ToString(), ex);
				}
			}

			/// <summary>
			/// Encoder for AnschriftTyp_1.
			/// See <see cref="XBComplexType.encode(XBXmlEncoder,XBContext,XBQualifiedName,Boolean)"/>
			/// for more information.
			/// </summary>
			public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
				// An instance on which no option was set or decoded cannot be encoded.
				if (_whichField == Choice.None) {
					throw new com.objsys.xbinder.runtime.XBException("no field set in choice group");
				}
				switch (_whichField) {
				case Choice.stelle :
					// Only the Stelle option gets an enclosing element, with its Zeile lines
					// written inside it.
					encoder.encodeStartElement("Stelle", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					stelle.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
					break;
				case Choice.anschriftTyp_4 :
					// The street-address option is written as bare sibling elements, without a
					// wrapper.
					anschriftTyp_4.encode(encoder, xbContext);
					break;
				default:
					throw new com.objsys.xbinder.runtime.XBException("no field set for choice group");
				}
			}
		}
}
