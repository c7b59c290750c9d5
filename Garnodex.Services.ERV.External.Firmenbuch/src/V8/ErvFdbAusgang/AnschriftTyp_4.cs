/*
 * Maps the street-address group of sibling elements that sits directly inside the address without
 * a wrapper: an optional Zustellanweisung, a required Strasse, and optional Hausnummer, Stiege and
 * Tuernummer, in that order. AnschriftTyp_1 calls decode with the reader already on the first of
 * these elements, and decode reads matching elements in sequence and stops at the first one that
 * does not fit. The reader is left on that element, so the caller goes on from there with
 * Postleitzahl or Ort. encode writes the same sequence back, with optional fields written only
 * when their presence flag is set.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;

    namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbAusgang
{

	/// <summary>
	/// XBinder generated complex type AnschriftTyp_4.
	/// </summary>
	public class AnschriftTyp_4 {
			public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7","AnschriftTyp_4");
			/// <summary>
			/// Indexes 0 to 4 follow the order of the sequence, and decode tests them in that
			/// order.
			/// </summary>
			protected static Object[] particleInfo = {
						new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7","Zustellanweisung"),
						new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7","Strasse"),
						new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7","Hausnummer"),
						new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7","Stiege"),
						new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7","Tuernummer")
			};

			/// <summary>
   			/// A flag to indicate whether or not the current element is empty.
   			/// </summary>
			protected bool elementEmpty;

			//---context support---
			/// <summary>
			/// See <see cref="XBinderElementFactory.accepts(string,string)"/>
			/// </summary>
			public static Boolean acceptsElem(String elemNs, String elemLocalName) {
				// Zustellanweisung is optional, so the group can start with either it or Strasse,
				// and both names are accepted.
				if (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]),elemNs,elemLocalName)) {
					return true;
				}
				if (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]),elemNs,elemLocalName)) {
					return true;
				}

				return false;
			}

			//---------self---------
			/// <summary>
			/// Gets a value indicating whether the field zustellanweisung is set.
			/// </summary>
			protected bool _set_zustellanweisung;
			/// <summary>
			/// Like every optional field here, the value is paired with a _set_ flag that alone
			/// controls the getter and encoding.
			/// </summary>
			protected String zustellanweisung;
			public String getZustellanweisung() {
				if (!_set_zustellanweisung) {
					throw new com.objsys.xbinder.runtime.XBException("field zustellanweisung not set");
				}
				return zustellanweisung;
			}
			public bool isSetZustellanweisung() { return _set_zustellanweisung; }
			public void setZustellanweisung(String value) {
				zustellanweisung = value;
				_set_zustellanweisung = true;
			}
			/// <summary>
			/// Clears only the flag; the string stays but is no longer returned or written.
			/// </summary>
			public void setZustellanweisung() { _set_zustellanweisung = false; }

			public String Zustellanweisung {
				get {
					if (!_set_zustellanweisung) {
						throw new com.objsys.xbinder.runtime.XBException("field zustellanweisung not set");
					}
					return zustellanweisung;
				}
				set {
					zustellanweisung = value;
					_set_zustellanweisung = true;
				}
			}
			/// <summary>
			/// Strasse is required, so it has no presence flag and is always written.
			/// </summary>
			protected String strasse;
			public String getStrasse() {
				return strasse;
			}
			public void setStrasse(String value) {
				strasse = value;
			}

			public String Strasse {
				get {
					return strasse;
				}
				set {
					strasse = value;
				}
			}
			/// <summary>
			/// Gets a value indicating whether the field hausnummer is set.
			/// </summary>
			protected bool _set_hausnummer;
			protected String hausnummer;
			public String getHausnummer() {
				if (!_set_hausnummer) {
					throw new com.objsys.xbinder.runtime.XBException("field hausnummer not set");
				}
				return hausnummer;
			}
			public bool isSetHausnummer() { return _set_hausnummer; }
			public void setHausnummer(String value) {
				hausnummer = value;
				_set_hausnummer = true;
			}
			public void setHausnummer() { _set_hausnummer = false; }

			public String Hausnummer {
				get {
					if (!_set_hausnummer) {
						throw new com.objsys.xbinder.runtime.XBException("field hausnummer not set");
					}
					return hausnummer;
				}
				set {
					hausnummer = value;
					_set_hausnummer = true;
				}
			}
			/// <summary>
			/// Gets a value indicating whether the field stiege is set.
			/// </summary>
			protected bool _set_stiege;
			protected String stiege;
			public String getStiege() {
				if (!_set_stiege) {
					throw new com.objsys.xbinder.runtime.XBException("field stiege not set");
				}
				return stiege;
			}
			public bool isSetStiege() { return _set_stiege; }
			public void setStiege(String value) {
				stiege = value;
				_set_stiege = true;
			}
			public void setStiege() { _set_stiege = false; }

			public String Stiege {
				get {
					if (!_set_stiege) {
						throw new com.objsys.xbinder.runtime.XBException("field stiege not set");
					}
					return stiege;
				}
				set {
					stiege = value;
					_set_stiege = true;
				}
			}
			/// <summary>
			/// Gets a value indicating whether the field tuernummer is set.
			/// </summary>
			protected bool _set_tuernummer;
			protected String tuernummer;
			public String getTuernummer() {
				if (!_set_tuernummer) {
					throw new com.objsys.xbinder.runtime.XBException("field tuernummer not set");
				}
				return tuernummer;
			}
			public bool isSetTuernummer() { return _set_tuernummer; }
			public void setTuernummer(String value) {
				tuernummer = value;
				_set_tuernummer = true;
			}
			public void setTuernummer() { _set_tuernummer = false; }

			public String Tuernummer {
				get {
					if (!_set_tuernummer) {
						throw new com.objsys.xbinder.runtime.XBException("field tuernummer not set");
					}
					return tuernummer;
				}
				set {
					tuernummer = value;
					_set_tuernummer = true;
				}
			}

			/// <summary>
			/// Decoder for AnschriftTyp_4.
			/// See <see cref="XBComplexType.decode(XmlTextReader,XBContext)"/>
			/// for more information.
			/// </summary>
			public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext) {
				try {
					String localName = null;
					String uri = null;
					localName = reader.LocalName;
					uri = reader.NamespaceURI;
					// The local variable ok tracks whether another child element follows; each
					// matched block refreshes it together with localName and uri.
					bool ok = true;
					// When the first element is not Zustellanweisung, nothing is consumed and the
					// same element is tested as Strasse.
					if (ok && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]),uri,localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String _zustellanweisungVal;
						_zustellanweisungVal = reader.ReadString();
						zustellanweisung = _zustellanweisungVal;
						_set_zustellanweisung = true;

						ok = XMLStreamHelper.moveToContentElement(reader);
						if (ok) {
							localName = reader.LocalName;
							uri = reader.NamespaceURI;
						}
					}
					// Strasse is required: another element raises XBUnexpectedElementException,
					// and no further element after Zustellanweisung raises XBOccurrencesException
					// for "strasse".
					if (ok && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]),uri,localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String _strasseVal;
						_strasseVal = reader.ReadString();
						strasse = _strasseVal;

						ok = XMLStreamHelper.moveToContentElement(reader);
						if (ok) {
							localName = reader.LocalName;
							uri = reader.NamespaceURI;
						}
					} else {
						// Only this block throws; the optional blocks just let the element pass
						// through unread.
						if (ok) {
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(uri,localName);
						} else {
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "strasse");
						}
					}
					// Elements out of order are not read here; for example Stiege before
					// Hausnummer is decoded as Stiege, then Hausnummer is left for AnschriftTyp,
					// which matches it against neither Postleitzahl nor Ort and raises
					// XBUnexpectedElementException.
					if (ok && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[2]),uri,localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String _hausnummerVal;
						_hausnummerVal = reader.ReadString();
						hausnummer = _hausnummerVal;
						_set_hausnummer = true;

						ok = XMLStreamHelper.moveToContentElement(reader);
						if (ok) {
							localName = reader.LocalName;
							uri = reader.NamespaceURI;
						}
					}
					if (ok && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[3]),uri,localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String _stiegeVal;
						_stiegeVal = reader.ReadString();
						stiege = _stiegeVal;
						_set_stiege = true;

						ok = XMLStreamHelper.moveToContentElement(reader);
						if (ok) {
							localName = reader.LocalName;
							uri = reader.NamespaceURI;
						}
					}
					if (ok && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[4]),uri,localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						String _tuernummerVal;
						_tuernummerVal = reader.ReadString();
						tuernummer = _tuernummerVal;
						_set_tuernummer = true;

						// The result is not needed, because the caller checks the reader's
						// position with XMLStreamHelper.isEndContent.
						XMLStreamHelper.moveToContentElement(reader);
					}
				} catch (XmlException ex) {
					throw new XBException(ex.ToString(), ex);
				}
			}

			/// <summary>
			/// Encoder for AnschriftTyp_4.
			/// See <see cref="XBComplexType.encode(XBXmlEncoder,XBContext,XBQualifiedName,Boolean)"/>
			/// for more information.
			/// </summary>
			public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
				// Unlike AnschriftTyp, no enclosing element is written; the caller supplies the
				// surrounding context.
				String typed_value;
				if (_set_zustellanweisung) {
					encoder.encodeStartElement("Zustellanweisung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					typed_value = zustellanweisung;
					encoder.encodeChars(typed_value);
					encoder.encodeEndElement();
				}
				// Written without a presence check, so strasse should be set before encoding.
				encoder.encodeStartElement("Strasse", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				typed_value = strasse;
				encoder.encodeChars(typed_value);
				encoder.encodeEndElement();
				// Hausnummer, Stiege and Tuernummer are each written only when their flag is set,
				// and always in sequence order.
				if (_set_hausnummer) {
					encoder.encodeStartElement("Hausnummer", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					typed_value = hausnummer;
					encoder.encodeChars(typed_value);
					encoder.encodeEndElement();
				}
				if (_set_stiege) {
					encoder.encodeStartElement("Stiege", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					typed_value = stiege;
					encoder.encodeChars(typed_value);
					encoder.encodeEndElement();
				}
				if (_set_tuernummer) {
					encoder.encodeStartElement("Tuernummer", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					typed_value = tuernummer;
					encoder.encodeChars(typed_value);
					encoder.encodeEndElement();
				}
			}
		}
}
