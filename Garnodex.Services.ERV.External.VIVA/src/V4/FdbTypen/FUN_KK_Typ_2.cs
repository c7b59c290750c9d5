/*
 * Holds one of two alternative child elements, FUN_FUNKTIONSDATEN with structured data or
 * FUN_LOESCHUNG with a text value, and records which one is present in _whichField. The enclosing
 * FUN_KK_Typ calls acceptsElem to see whether the current element belongs here and then calls
 * decode, which reads the matching alternative and moves the reader on to the next element. encode
 * writes whichever alternative _whichField names, or nothing when it is None.
 */
using System;
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen {
	public class FUN_KK_Typ_2 {

		/// <summary>
		/// <b>XML Schema "versebase4.xsd#FBTypen.v3.FUN_KK_Typ-2"</b>
		/// <p>
		/// Schema fragment(s) for this class:
		/// <xmp>
		/// <xsd:complexType name="FUN_KK_Typ-2">
		///   <xsd:choice>
		///     <xsd:element name="FUN_FUNKTIONSDATEN" type="FBTypen.v3:FU_DKZ10_KK_Typ"/>
		///     <xsd:element name="FUN_LOESCHUNG" type="FBTypen.v3:DKZ99_Typ"/>
		///   </xsd:choice>
		/// </xsd:complexType>
		/// </xmp>
		/// </p>
		/// </summary>
		public static readonly XBQualifiedName
			XSD_TYPE = new XBQualifiedName(_FdbTypen.NS_URI,"FUN_KK_Typ_2");

		/// <summary>
		/// selects the possible choices.
		/// <ul>
		/// <li>fUN_FUNKTIONSDATEN</li>
		/// <li>fUN_LOESCHUNG</li>
		/// </ul>
		/// </summary>
			public enum Choice {
			None, fUN_FUNKTIONSDATEN, fUN_LOESCHUNG
		}

		/// <summary>
		/// Starts as None; every setter and decode branch updates it, and the getters check it
		/// rather than the stored value, so a value left from a former choice is not returned.
		/// </summary>
		protected Choice _whichField;
		protected bool elementEmpty;
		protected static object[] particleInfo = 
		{
			new XBQualifiedName(_FdbTypen.NS_URI,"FUN_FUNKTIONSDATEN"),
			new XBQualifiedName(_FdbTypen.NS_URI,"FUN_LOESCHUNG")
		};
		protected FU_DKZ10_KK_Typ fUN_FUNKTIONSDATEN;
		protected string fUN_LOESCHUNG;

		/// <summary>
		/// Static so the parent can test the current element's namespace and local name before any
		/// instance exists; it returns true for either alternative name.
		/// </summary>
		public static bool acceptsElem (string elemNs, string elemLocalName) {
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
					 elemNs, elemLocalName)){
				return true;
			}
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],
					 elemNs, elemLocalName)){
				return true;
			}
			return false;
		}

		public FU_DKZ10_KK_Typ getFUN_FUNKTIONSDATEN() {
			// Throws when the other alternative or none is selected, even if this field still
			// holds an earlier value.
			if (_whichField != Choice.fUN_FUNKTIONSDATEN) {
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			return fUN_FUNKTIONSDATEN;
		}

		public bool isSetFUN_FUNKTIONSDATEN() {
			return _whichField == Choice.fUN_FUNKTIONSDATEN;
		}

		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_KK_Typ value) {
			fUN_FUNKTIONSDATEN = value;
			_whichField = Choice.fUN_FUNKTIONSDATEN;
		}

			/// <summary>
			/// get and set the value of the choice field.
			/// </summary>
			public FU_DKZ10_KK_Typ FUN_FUNKTIONSDATEN {
				get {
					if (_whichField != Choice.fUN_FUNKTIONSDATEN) {
						throw new XBException("field fUN_FUNKTIONSDATEN not set");
					}
					return fUN_FUNKTIONSDATEN;
				}
				
				set {
					fUN_FUNKTIONSDATEN = value;
					_whichField = Choice.fUN_FUNKTIONSDATEN;
				}
			}

		public string getFUN_LOESCHUNG() {
			if (_whichField != Choice.fUN_LOESCHUNG) {
				throw new XBException("field fUN_LOESCHUNG not set");
			}
			return fUN_LOESCHUNG;
		}

		public bool isSetFUN_LOESCHUNG() {
			return _whichField == Choice.fUN_LOESCHUNG;
		}

		public void setFUN_LOESCHUNG(string value) {
			fUN_LOESCHUNG = value;
			_whichField = Choice.fUN_LOESCHUNG;
		}

		/// <summary>
		/// The overload without a value resets the selection to None, so encode then writes nothing
		/// and both getters throw; the stored object and string are kept.
		/// </summary>
		public void setFUN_LOESCHUNG() {
			_whichField = Choice.None;
		}

			/// <summary>
			/// get and set the value of the choice field.
			/// </summary>
			public string FUN_LOESCHUNG {
				get {
					if (_whichField != Choice.fUN_LOESCHUNG) {
						throw new XBException("field fUN_LOESCHUNG not set");
					}
					return fUN_LOESCHUNG;
				}
				
				set {
					fUN_LOESCHUNG = value;
					_whichField = Choice.fUN_LOESCHUNG;
				}
			}

		/// <summary>
		/// returns an enum identifying the choice field that is set.
		/// </summary>
		public Choice getWhichField() {
			return _whichField;
		}

		public virtual void
		decode(XmlTextReader reader, XBContext xbContext) {
			try {
				String _localName = null;
				String _namespace = null;
				_localName = reader.LocalName;
				_namespace = reader.NamespaceURI;
				// If the current element matches neither name, nothing is read and _whichField
				// stays as it was; the parent calls this only after acceptsElem returned true.
				if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
						_namespace, _localName)) {
					fUN_FUNKTIONSDATEN = new FU_DKZ10_KK_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
					_whichField = Choice.fUN_FUNKTIONSDATEN;
					// Moves the reader to the next element or end tag, which the parent then
					// checks with isEndContent.
					XMLStreamHelper.moveToContentElement (reader);
				} else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],
						_namespace, _localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					// FUN_LOESCHUNG is a simple value: its text is read and converted by
					// DKZ99_Typ.decode rather than decoded as a nested object.
					String str = reader.ReadString ();
					fUN_LOESCHUNG = DKZ99_Typ.decode (str, xbContext);
					_whichField = Choice.fUN_LOESCHUNG;
					XMLStreamHelper.moveToContentElement (reader);
				};
			} catch (XmlException exception) {
				throw new XBException (exception.ToString (), exception);
			}
		}

		public virtual void
		encode(XBXmlEncoder encoder, XBContext xbContext) {
			// With None nothing is written, matching the optional occurrence of this choice in its
			// parent; each alternative is wrapped in its own element with the name listed in
			// particleInfo.
			if (_whichField != Choice.None) {
				switch (_whichField) {
					case Choice.fUN_FUNKTIONSDATEN:
						encoder.encodeStartElement("FUN_FUNKTIONSDATEN",
							_FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
						fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
						encoder.encodeEndElement();
						break;
					case Choice.fUN_LOESCHUNG:
						encoder.encodeStartElement("FUN_LOESCHUNG",
							_FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
						// The stored string is converted back to text by DKZ99_Typ.encode before
						// being written as character content.
						String str = DKZ99_Typ.encode (fUN_LOESCHUNG, xbContext);
						encoder.encodeChars (str);
						encoder.encodeEndElement();
						break;
					default:
						throw new XBException("no field set for choice group");
				}
			}
		}

	}
}
