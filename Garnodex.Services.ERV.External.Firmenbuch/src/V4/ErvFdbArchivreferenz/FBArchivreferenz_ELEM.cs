/*
 * Holds the three child values of an archive reference (Archiv, ArchivId and an optional
 * Pruefzeichen) and converts them from and to XML. decode consumes the element's attributes and
 * then hands the child elements to decodeContent, which reads them strictly in that order. encode
 * writes them back in the same order through encodeContent. Pruefzeichen carries a separate
 * presence flag, so an unset value is told apart from a set null and is left out when encoding.
 * The attribute hooks do nothing here, but they are virtual, so a subclass can add attribute
 * handling.
 */
using System;
using System.Xml;

using com.objsys.xbinder.runtime;
			

namespace Garnodex.Services.ERV.External.Firmenbuch.V4.ErvFdbArchivreferenz {
	// element ns://erv.justiz.gv.at/Fdb/V1_4::FBArchivreferenz_ELEM
	public class FBArchivreferenz_ELEM : XBComplexType {

		/// <summary>
		/// encode compares this with the declared type; xsi:type is written only when a declared
		/// type is given and differs from it.
		/// </summary>
		public   static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/V1_4", "FBArchivreferenz_ELEM");

		/// <summary>
		/// Expected child names in document order; decodeContent checks indexes 0, 1 and 2 against
		/// the reader in turn.
		/// </summary>
		protected static object [] particleInfo = new object [] {
			new XBQualifiedName  ("ns://erv.justiz.gv.at/Fdb/V1_4", "Archiv" ),
			new XBQualifiedName  ("ns://erv.justiz.gv.at/Fdb/V1_4", "ArchivId" ),
			new XBQualifiedName  ("ns://erv.justiz.gv.at/Fdb/V1_4", "Pruefzeichen" ),
		};


		protected bool elementEmpty;

		protected System.String archiv;

		protected System.String archivId;

		protected System.String pruefzeichen;
		/// <summary>
		/// True only after a setter or decodeContent has stored a Pruefzeichen; the getter, the
		/// property and encodeContent read this flag instead of testing the string.
		/// </summary>
		protected bool _set_pruefzeichen;

		public System.String getArchiv() {
			return this.archiv;
		}

		public void setArchiv(System.String value) {
			this.archiv = value;
		}
		public System.String Archiv {
			get {
				return this.archiv;
			}
			set {
				this.archiv = value;
			}
		}

		public System.String getArchivId() {
			return this.archivId;
		}

		public void setArchivId(System.String value) {
			this.archivId = value;
		}
		public System.String ArchivId {
			get {
				return this.archivId;
			}
			set {
				this.archivId = value;
			}
		}

		public System.String getPruefzeichen() {
			if (!_set_pruefzeichen) {
				throw new XBException ("field pruefzeichen not set");
			}
			return this.pruefzeichen;
		}

		public bool isSetPruefzeichen() { 
			return _set_pruefzeichen; 
		}

		public void setPruefzeichen(System.String value) {
			this.pruefzeichen = value;
			this._set_pruefzeichen = true;
		}

		/// <summary>
		/// Clears only the flag; the old string stays in the field but is no longer returned or
		/// encoded.
		/// </summary>
		public void setPruefzeichen() {
			this._set_pruefzeichen = false;
		}
		public System.String Pruefzeichen {
			get {
				if (!_set_pruefzeichen) {
					throw new XBException ("field pruefzeichen not set");
				}
				return this.pruefzeichen;
			}
			set {
				this.pruefzeichen = value;
				this._set_pruefzeichen = true;
			}
		}

		protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
		}

		protected virtual bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}

		protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
		}

		protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool moreData;
				// elementEmpty comes from decode; a self-closing element has no children, which
				// ends in XBOccurrencesException below because Archiv is required.
				if (elementEmpty) {
					moreData = false;
				} else {
					moreData = XMLStreamHelper.moveToContentElement (reader);
				}

				if (moreData) {
					string name = null;
					string ns   = null;

					name = reader.LocalName;
					ns = reader.NamespaceURI;

					if (moreData && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], ns, name)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						string tvalue = reader.ReadString(); 
						this.archiv = tvalue;
						moreData = XMLStreamHelper.moveToContentElement (reader);
						if (moreData) {
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					} else {
						if (moreData) {
							throw new XBUnexpectedElementException (ns, name);
						} else {
							throw new XBOccurrencesException (0, "archiv");
						}
					}

					// Reached only after Archiv was read. For example, if the next child is
					// Pruefzeichen, it fails the ArchivId name check and
					// XBUnexpectedElementException is thrown; if the element ends instead,
					// moreData is false and XBOccurrencesException names archivId.
					if (moreData && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], ns, name)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						string tvalue = reader.ReadString(); 
						this.archivId = tvalue;
						moreData = XMLStreamHelper.moveToContentElement (reader);
						if (moreData) {
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					} else {
						if (moreData) {
							throw new XBUnexpectedElementException (ns, name);
						} else {
							throw new XBOccurrencesException (0, "archivId");
						}
					}

					// Optional: if this name does not match, nothing is thrown and the flag keeps
					// its earlier state.
					if (moreData && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[2], ns, name)) {
						xbContext.decodeSchemaLocationAttrs (reader);
						string tvalue = reader.ReadString(); 
						this.pruefzeichen = tvalue;
						_set_pruefzeichen = true;
						moreData = XMLStreamHelper.moveToContentElement (reader);
					} 

					// With decodeAllContent true, as decode passes it, any element after the three
					// children fails; for a caller passing false, the return value tells whether
					// content remains.
					if (decodeAllContent && moreData) {
						throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
					}

				} else {
					throw new XBOccurrencesException (0);
				}

				return moreData;

			} catch (XmlException xe) {
				throw new XBException (xe.ToString (), xe); 
			}
		}

		protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
	
			// Archiv and ArchivId are written unconditionally, in the order decodeContent expects
			// them.
			System.String s = this.archiv;
			encoder.encodeStartElement ("Archiv", _ErvFdbArchivreferenz.NS_URI, _ErvFdbArchivreferenz.NS_PREFIX);
			encoder.encodeChars (s);
			encoder.encodeEndElement ();

			s = this.archivId;
			encoder.encodeStartElement ("ArchivId", _ErvFdbArchivreferenz.NS_URI, _ErvFdbArchivreferenz.NS_PREFIX);
			encoder.encodeChars (s);
			encoder.encodeEndElement ();

			if (_set_pruefzeichen) {
				s = this.pruefzeichen;
				encoder.encodeStartElement ("Pruefzeichen", _ErvFdbArchivreferenz.NS_URI, _ErvFdbArchivreferenz.NS_PREFIX);
				encoder.encodeChars (s);
				encoder.encodeEndElement ();
			}

		}

		public virtual void decode (XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
			base.decodeNamespaces(reader);
			this.elementEmpty = XMLStreamHelper.checkEmptyElement (reader); 

			// Attributes in the schema-instance and xmlns namespaces are skipped; every other
			// attribute goes to decodeAttr, and its result is ignored.
			for (bool ok = reader.MoveToFirstAttribute (); ok; ok = reader.MoveToNextAttribute ()) {
				string text = reader.Value;
				string ns   = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				if ((ns.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
				    (ns.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)) {
					decodeAttr (name, ns, prefix, text, null, xbContext);
				}
			}

			validateAttrs (null);
			// A nilled element must be empty, so its children are not read and the fields keep
			// their current values.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement (reader);
			} else {
				decodeContent (reader, xbContext, true);
			}
		}

		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			base.encodeNamespaces (encoder);
			if ((elemDeclType != null) && !XSD_TYPE.equals (elemDeclType)) {
				encoder.encodeXsiType (XSD_TYPE);
			}

			encodeAttrs (encoder, xbContext);
			// ignoreContent writes xsi:nil="true" in place of the three children.
			if (ignoreContent) {
				encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance",
					"xsi", "true");
			} else {
				encodeContent (encoder, xbContext);
			}

		}
		public FBArchivreferenz_ELEM () 
		{
		}

	} /* FBArchivreferenz_ELEM */


} 
