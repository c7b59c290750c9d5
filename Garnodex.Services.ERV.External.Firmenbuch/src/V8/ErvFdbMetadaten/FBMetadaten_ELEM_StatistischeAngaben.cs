/*
 * Holds one to three StatistischeDatenJahr records and converts them to and from XML, where each
 * record is a statistischeDaten child element. decode reads the element's attributes, then hands
 * over to decodeContent, which fills the array in document order. encode writes namespaces, an
 * optional type attribute and then, through encodeContent, one child element per record. The
 * accessors and both XML directions share the array and its separate fill count, and the getters
 * throw until a setter or decode has created the array.
 */
namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbMetadaten {
	using System;
	using System.Xml;
	using com.objsys.xbinder.runtime;
	
	public class FBMetadaten_ELEM_StatistischeAngaben : XBComplexType {
		/// <summary>
		/// Set by decode before content is read, so decodeContent can skip looking for children of
		/// a self-closing element.
		/// </summary>
		protected bool elementEmpty;
		protected StatistischeDatenJahr[] statistischeDaten;
		/// <summary>
		/// Number of slots in use, which can be smaller than the array, since decoding allocates
		/// three slots up front.
		/// </summary>
		protected int _length_statistischeDaten;
		
		/// <summary>
		/// Returns a new array trimmed to the fill count, so the caller can replace its slots
		/// without touching the stored array, though the records themselves are shared.
		/// </summary>
		public StatistischeDatenJahr[] getStatistischeDaten ()
		 {
			if (statistischeDaten == null) {
				throw new XBException ("field statistischeDaten not set");
			}
			StatistischeDatenJahr[] tempArray_0 = new StatistischeDatenJahr[_length_statistischeDaten];
			Array.Copy ((Array) statistischeDaten, (Array) tempArray_0, _length_statistischeDaten);
			return tempArray_0;
		}
		
		public StatistischeDatenJahr getStatistischeDaten (int index)
		 {
			if (statistischeDaten == null) {
				throw new XBException ("field statistischeDaten not set");
			}
			if (index >= _length_statistischeDaten) {
				throw new XBArrayException (index);
			}
			return statistischeDaten[index];
		}
		
		public int getStatistischeDatenLength ()
		 {
			if (statistischeDaten == null) {
				throw new XBException ("field statistischeDaten not set");
			}
			return _length_statistischeDaten;
		}
		
		public bool isSetStatistischeDaten ()
		 {
			return statistischeDaten != null;
		}
		
		/// <summary>
		/// Copies the caller's slots so later changes to that array are not seen here.
		/// </summary>
		public void setStatistischeDaten (StatistischeDatenJahr[] value)
		 {
			statistischeDaten = new StatistischeDatenJahr[value.Length];
			value.CopyTo (statistischeDaten, 0);
			_length_statistischeDaten = value.Length;
		}
		
		public void setStatistischeDaten (int index, StatistischeDatenJahr value)
		 {
			if (statistischeDaten == null) {
				throw new XBException ("field statistischeDaten not set");
			}
			if (index >= _length_statistischeDaten) {
				throw new XBArrayException (index);
			}
			statistischeDaten[index] = value;
		}
		
		/// <summary>
		/// Creates a number of empty slots that have to be filled with the index setter before
		/// encoding, because encodeContent calls encode on every slot up to this length.
		/// </summary>
		public void setStatistischeDaten (int length)
		 {
			_length_statistischeDaten = length;
			statistischeDaten = new StatistischeDatenJahr[length];
		}
		
		public StatistischeDatenJahr[] StatistischeDaten {
			get {
				if (statistischeDaten == null) {
					throw new XBException ("field statistischeDaten not set");
				}
				StatistischeDatenJahr[] tempArray_1 = new StatistischeDatenJahr[_length_statistischeDaten];
				Array.Copy ((Array) statistischeDaten, (Array) tempArray_1, _length_statistischeDaten);
				return tempArray_1;
			}
			set {
				statistischeDaten = value;
				statistischeDaten = new StatistischeDatenJahr[value.Length];
				value.CopyTo (statistischeDaten, 0);
				_length_statistischeDaten = value.Length;
			}
		}
		
		protected virtual void validateAttrs (bool[] _attrPresenceFlags)
		 {
		}
		
		/// <summary>
		/// No attributes are defined for this element, so every attribute is reported as unhandled,
		/// and decode ignores the result.
		/// </summary>
		protected virtual bool decodeAttr (System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
		 {
			return false;
		}
		
		protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
		 {
		}
		
		protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		 {
			try {
				bool hasMoreElements;
				if (elementEmpty) {
					hasMoreElements = false;
				}
				else {
					hasMoreElements = XMLStreamHelper.moveToContentElement (reader);
				}
				if (hasMoreElements) {
					System.String _elemName = null;
					System.String _elemNS = null;
					_elemName = reader.LocalName;
					_elemNS = reader.NamespaceURI;
					_length_statistischeDaten = 0;
					// Three is the largest number of records allowed, matching the upper limit
					// checked in encodeContent.
					statistischeDaten = new StatistischeDatenJahr[3];
					if (hasMoreElements) {
						// Reads records while the current child has the one name listed in
						// particleInfo.
						while (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[0], _elemNS, _elemName)) {
							statistischeDaten[_length_statistischeDaten] = new StatistischeDatenJahr ();
							xbContext.decodeSchemaLocationAttrs (reader);
							statistischeDaten[_length_statistischeDaten].decode (reader, xbContext, false, false);
							_length_statistischeDaten++;
							hasMoreElements = XMLStreamHelper.moveToContentElement (reader);
							// Stops after the third record, so a fourth matching child stays
							// unread and, when decodeAllContent is set, is rejected below as
							// unexpected.
							if (!hasMoreElements || _length_statistischeDaten >= 3) {
								break;
							}
							_elemName = reader.LocalName;
							_elemNS = reader.NamespaceURI;
						}
					}
					if (_length_statistischeDaten < 1 && !hasMoreElements) {
						throw new XBOccurrencesException (_length_statistischeDaten, "statistischeDaten");
					}
					// The first child has some other name, so no record was read.
					if (_length_statistischeDaten == 0 && hasMoreElements) {
						throw new XBUnexpectedElementException (_elemNS, _elemName);
					}
					// Any element left after the records is an error when the whole content has to
					// be consumed, as it does when called from decode.
					if (decodeAllContent && hasMoreElements) {
						throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
					}
				}
				else {
					// A self-closing element or one without child elements has zero records, which
					// is below the minimum of one.
					throw new XBOccurrencesException (0);
				}
				return hasMoreElements;
			}
			catch (XmlException xmlExc) {
				// Wraps reader errors so callers deal only with the library's exception type.
				throw new XBException (xmlExc.ToString (), xmlExc);
			}
		}
		
		protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
		 {
			// Refuses to write a count outside one to three; for example a fill count of 4 throws
			// with 4, and an unset array throws with 0.
			if (statistischeDaten == null || _length_statistischeDaten < 1 || _length_statistischeDaten > 3) {
				throw new XBOccurrencesException ((statistischeDaten == null) ? 0: _length_statistischeDaten);
			}
			if (statistischeDaten != null) {
				for (int index = 0; index < _length_statistischeDaten; ++index) {
					// Each record gets its own statistischeDaten wrapper element, and the record
					// writes only its inner content.
					encoder.encodeStartElement ("statistischeDaten", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
					statistischeDaten[index].encode (encoder, xbContext, null, false);
					encoder.encodeEndElement ();
				}
			}
		}
		
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/V1_7", "FBMetadaten_ELEM_StatistischeAngaben");
		protected static System.Object[] particleInfo = new System.Object[] {new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/V1_7", "statistischeDaten")};
		
		public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		 {
			decodeNamespaces (reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
			for (bool hasMoreAttrs = reader.MoveToFirstAttribute (); hasMoreAttrs; hasMoreAttrs = reader.MoveToNextAttribute ()) {
				System.String _attrText = reader.Value;
				System.String _attrNS = reader.NamespaceURI;
				System.String _attrName = reader.LocalName;
				System.String _attrPrefix = reader.Prefix;
				// Skips schema-instance and namespace-declaration attributes, which the reader
				// handles.
				if (_attrNS.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 && _attrNS.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr (_attrName, _attrNS, _attrPrefix, _attrText, null, xbContext);
				}
			}
			validateAttrs (null);
			// A nil element has to be empty, and its records stay unset.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement (reader);
			}
			else {
				decodeContent (reader, xbContext, true);
			}
		}
		
		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		 {
			encodeNamespaces (encoder);
			// Writes xsi:type only when the declared element type is a different type.
			if (elemDeclType != null && (!XSD_TYPE.equals (elemDeclType))) {
				encoder.encodeXsiType (XSD_TYPE);
			}
			encodeAttrs (encoder, xbContext);
			// Writes xsi:nil="true" instead of the records.
			if (ignoreContent) {
				encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				encodeContent (encoder, xbContext);
			}
		}
	}
}
