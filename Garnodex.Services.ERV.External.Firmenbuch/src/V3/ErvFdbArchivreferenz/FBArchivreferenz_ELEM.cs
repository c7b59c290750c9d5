/*
 * Holds the content of an FBArchivreferenz element and converts it to and from XML: the child
 * strings Archiv and ArchivId plus an optional Pruefzeichen. decode reads the element's namespaces
 * and attributes, then decodeContent walks the children in a fixed order. encode writes
 * namespaces, an optional xsi:type and attributes, then encodeContent writes the children. Archiv
 * and ArchivId have no set flag, so their getters return null when unset. Pruefzeichen is tracked
 * by _set_pruefzeichen, and its getters throw until it is set.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.ErvFdbArchivreferenz {
	public class FBArchivreferenz_ELEM : com.objsys.xbinder.runtime.XBComplexType {

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/V1_4", "FBArchivreferenz_ELEM");

		/// <summary>
		/// decode sets this from the start tag. When it is true, decodeContent does not advance the
		/// reader and throws XBOccurrencesException(0).
		/// </summary>
		protected bool elementEmpty;

		protected string archiv;

		protected string archivId;

		protected string pruefzeichen;

		/// <summary>
		/// Marks Pruefzeichen as present. encodeContent writes that element only while this is
		/// true, whatever pruefzeichen holds.
		/// </summary>
		protected bool _set_pruefzeichen;
		/// <summary>
		/// Child element names in the order decodeContent expects them, indexed 0 to 2.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/V1_4", "Archiv"),
			new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/V1_4", "ArchivId"),
			new XBQualifiedName( "ns://erv.justiz.gv.at/Fdb/V1_4", "Pruefzeichen")
		};
		
		public string getArchiv() {
			return archiv;
		}
		
		public void setArchiv(string value) {
			archiv = value;
		}
		
		public string Archiv {
			get { return archiv; }
			set { archiv = value; }
		}

		public string getArchivId() {
			return archivId;
		}
		
		public void setArchivId(string value) {
			archivId = value;
		}
		
		public string ArchivId {
			get { return archivId; }
			set { archivId = value; }
		}

		public string getPruefzeichen() {
			if (!_set_pruefzeichen) {
				throw new XBException("field pruefzeichen not set");
			}
			return pruefzeichen;
		}
		
		public bool isSetPruefzeichen() {
			return _set_pruefzeichen;
		}
		
		public void setPruefzeichen(string value) {
			pruefzeichen = value;
			_set_pruefzeichen = true;
		}
		
		/// <summary>
		/// Clears only the presence flag. The old text stays in pruefzeichen but is no longer
		/// encoded or returned by the getters.
		/// </summary>
		public void setPruefzeichen() {
			_set_pruefzeichen = false;
		}
		
		public string Pruefzeichen {
			get {
				if (!_set_pruefzeichen) {
					throw new XBException("field pruefzeichen not set");
				}
				return pruefzeichen;
			}
			set {
				pruefzeichen = value;
				_set_pruefzeichen = true;
			}
		}
		

		protected virtual void validateAttrs( bool[] _attrPresenceFlags) {
		}

		/// <summary>
		/// Returns false for every attribute, so attributes outside the xsi and xmlns namespaces
		/// reach this method and are then ignored without error.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags,
			XBContext xbContext) {
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}

		/// <summary>
		/// Returns true if a content element remains after the known children. Archiv and then
		/// ArchivId are required in that order, and a different element where one is expected
		/// throws XBUnexpectedElementException. Pruefzeichen may follow. With decodeAllContent set,
		/// any element after the last known child throws.
		/// </summary>
		protected virtual bool decodeContent( XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool moreContent;
				if (elementEmpty) {
					moreContent = false;
				}
				else {
					moreContent = XMLStreamHelper.moveToContentElement( reader);
				}
				if (moreContent) {
					string curLocalName = null;
					string curNamespaceURI = null;
					curLocalName = reader.LocalName;
					curNamespaceURI = reader.NamespaceURI;
					if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], curNamespaceURI, curLocalName)) {
						xbContext.decodeSchemaLocationAttrs( reader);
						// The text is stored as read; no pattern or length check is applied to
						// these children.
						string tmpArchiv = reader.ReadString();
						archiv = tmpArchiv;
						moreContent = XMLStreamHelper.moveToContentElement( reader);
						if (moreContent) {
							curLocalName = reader.LocalName;
							curNamespaceURI = reader.NamespaceURI;
						}
					}
					else {
						if (moreContent) {
							throw new XBUnexpectedElementException(curNamespaceURI, curLocalName);
						}
						else {
							throw new XBOccurrencesException(0, "archiv");
						}
					}
					if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], curNamespaceURI, curLocalName)) {
						xbContext.decodeSchemaLocationAttrs( reader);
						string tmpArchivId = reader.ReadString();
						archivId = tmpArchivId;
						moreContent = XMLStreamHelper.moveToContentElement( reader);
						if (moreContent) {
							curLocalName = reader.LocalName;
							curNamespaceURI = reader.NamespaceURI;
						}
					}
					else {
						if (moreContent) {
							throw new XBUnexpectedElementException(curNamespaceURI, curLocalName);
						}
						else {
							throw new XBOccurrencesException(0, "archivId");
						}
					}
					if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], curNamespaceURI, curLocalName)) {
						xbContext.decodeSchemaLocationAttrs( reader);
						string tmpPruefzeichen = reader.ReadString();
						pruefzeichen = tmpPruefzeichen;
						// The flag is set only when the element is present. A document without
						// Pruefzeichen leaves the flag as it was before decode.
						_set_pruefzeichen = true;
						moreContent = XMLStreamHelper.moveToContentElement( reader);
					}
					if (decodeAllContent && moreContent) {
						throw new XBUnexpectedElementException( reader.NamespaceURI, reader.LocalName);
					}
				}
				else {
					throw new XBOccurrencesException(0);
				}
				return moreContent;
			}
			catch (XmlException e) {
				// Parser errors are rethrown as XBException with the original exception kept as
				// the inner exception.
				throw new XBException(e.ToString(), e);
			}
		}
		
		/// <summary>
		/// Writes Archiv and ArchivId unconditionally, in the order decodeContent reads them, then
		/// writes Pruefzeichen only when its flag is set.
		/// </summary>
		protected virtual void encodeContent( XBXmlEncoder encoder, XBContext xbContext) {
			encoder.encodeStartElement("Archiv", "ns://erv.justiz.gv.at/Fdb/V1_4", _ErvFdbArchivreferenz.NS_PREFIX);
			string tmpArchiv = archiv;
			encoder.encodeChars(tmpArchiv);
			encoder.encodeEndElement();
			encoder.encodeStartElement("ArchivId", "ns://erv.justiz.gv.at/Fdb/V1_4", _ErvFdbArchivreferenz.NS_PREFIX);
			tmpArchiv = archivId;
			encoder.encodeChars(tmpArchiv);
			encoder.encodeEndElement();
			if (_set_pruefzeichen) {
				encoder.encodeStartElement("Pruefzeichen", "ns://erv.justiz.gv.at/Fdb/V1_4", _ErvFdbArchivreferenz.NS_PREFIX);
				tmpArchiv = pruefzeichen;
				encoder.encodeChars(tmpArchiv);
				encoder.encodeEndElement();
			}
		}
		
		public virtual void decode( XmlTextReader reader, XBContext xbContext, 
			bool isNilled, bool hasDefault) {
			decodeNamespaces( reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement( reader);
			// Attributes in the XML Schema instance and xmlns namespaces are skipped; all others
			// go to decodeAttr.
			for( bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
				string attrText = reader.Value;
				string attrNamespace = reader.NamespaceURI;
				string attrLocalName = reader.LocalName;
				string attrPrefix = reader.Prefix;
				if( !attrNamespace.Equals("http://www.w3.org/2001/XMLSchema-instance") &&
					!attrNamespace.Equals("http://www.w3.org/2000/xmlns/")) {
					decodeAttr( attrLocalName, attrNamespace, attrPrefix, attrText,
						null, xbContext);
				}
			}
			validateAttrs( null);
			// A nilled element must be empty. No content is read, and the fields keep their
			// previous values.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement( reader);
				return;
			}
			decodeContent( reader, xbContext, true);
		}
		
		public virtual void encode( XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool
			ignoreContent) {
			encodeNamespaces( encoder);
			// xsi:type is written only when a declared type is given and differs from this type.
			// The document codec passes null, so it writes no xsi:type.
			if (!(elemDeclType == null) && !XSD_TYPE.equals( elemDeclType)) {
				encoder.encodeXsiType( XSD_TYPE);
			}
			encodeAttrs( encoder, xbContext);
			// With ignoreContent, only xsi:nil="true" is written and no children are, so unset
			// fields cause no error.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent( encoder, xbContext);
		}
		
		public FBArchivreferenz_ELEM() {
		}
		
	}
}
