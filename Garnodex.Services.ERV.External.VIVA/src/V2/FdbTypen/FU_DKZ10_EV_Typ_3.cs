using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
	/**
	 * XML Schema complex type.
	 */
	public class FU_DKZ10_EV_Typ_3 {
		/**
		 * Default constructor.
		 * Note: This constructor will not initialize elements with default values
		 * or required fields. 
		 */
		public FU_DKZ10_EV_Typ_3 ()
		{		
		}

		/** XML schema type information. */
		public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_EV_Typ_3");

		/// <summary>
		/// Schema order of the choice particles: index 0 is BEZPNR and index 1 is BEZPNRneu.
		/// acceptsElem and decode look them up by these positions, so reordering the array changes
		/// which field an element lands in.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZPNR"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZPNRneu"),
		};

		/** Indicates which particle of the choice group is currently set. */
		public enum Choice {
			/** No field are set (maybe because it was not initialized or the group is in error). */
			None,
			/** Field <I>bEZPNR</I> is set. */
			bEZPNR,
			/** Field <I>bEZPNRneu</I> is set. */
			bEZPNRneu,
		}

		/** Holds the currently set choice field. */
		protected Choice _whichField;

		/// <summary>
		/// Declared but never read or written in this class; unlike the complex types, this choice
		/// group has no empty-element step.
		/// </summary>
		protected bool elementEmpty;

		/**
		 * Returns true if an element in a specified URI with a specified name will match a particle of this choice group.
		 */
		public static bool acceptsElem (string elemNs, string elemLocalName)
		{
			// Only the element name and namespace are compared here, never the content, so a
			// parent can use this to decide whether to hand the reader to decode.
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
				return true;
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
				return true;
			return false;
		}

		/**
		 * Returns field "<I>bEZPNR</I>"; throws if this field of the choice group is not set.
		 */
		public string getBEZPNR () {
			// The stored string is only returned while this branch is the active choice. After
			// switching to BEZPNRneu the old value is kept in the field but can no longer be read.
			if (_whichField != Choice.bEZPNR) {
				throw new XBException ("field bEZPNR not set");
			}
			return bEZPNR;
		}

		/** Check if a field is actually set. */
		public bool isSetBEZPNR () {
			return _whichField == Choice.bEZPNR;
		}

		/** Set field "<I>bEZPNR</I>" to a value. */
		public void setBEZPNR (string value) {
			bEZPNR = value;
			_whichField = Choice.bEZPNR;
		}

		/** Set a field to an unset state. */
		public void setBEZPNR () {
			// Clears only the discriminator, not the stored string, so encode will then throw "no
			// field set in choice group".
			_whichField = Choice.None;
		}

		public string BEZPNR {
			get {
				if (_whichField != Choice.bEZPNR) {
					throw new XBException ("field bEZPNR not set");
				}
				return bEZPNR;
			}
			set {
				bEZPNR = value;
				_whichField = Choice.bEZPNR;
			}
		}


		/**
		 * Field <I>bEZPNR</I>.
		 */
		protected string     bEZPNR;

		/**
		 * Returns field "<I>bEZPNRneu</I>"; throws if this field of the choice group is not set.
		 */
		public string getBEZPNRneu () {
			if (_whichField != Choice.bEZPNRneu) {
				throw new XBException ("field bEZPNRneu not set");
			}
			return bEZPNRneu;
		}

		/** Check if a field is actually set. */
		public bool isSetBEZPNRneu () {
			return _whichField == Choice.bEZPNRneu;
		}

		/** Set field "<I>bEZPNRneu</I>" to a value. */
		public void setBEZPNRneu (string value) {
			bEZPNRneu = value;
			_whichField = Choice.bEZPNRneu;
		}

		/** Set a field to an unset state. */
		public void setBEZPNRneu () {
			_whichField = Choice.None;
		}

		/// <summary>
		/// Setting this property makes BEZPNRneu the active branch and silently deactivates BEZPNR,
		/// because only one field of the choice is ever encoded.
		/// </summary>
		public string BEZPNRneu {
			get {
				if (_whichField != Choice.bEZPNRneu) {
					throw new XBException ("field bEZPNRneu not set");
				}
				return bEZPNRneu;
			}
			set {
				bEZPNRneu = value;
				_whichField = Choice.bEZPNRneu;
			}
		}


		/**
		 * Field <I>bEZPNRneu</I>.
		 */
		protected string     bEZPNRneu;

		/** Returns which of the available fields are set. */
		public Choice getWhichField () {
			return _whichField;
		}

		/**
		 * Decodes the element of the choice group the reader is positioned on.
		 */
		public virtual void decode (XmlTextReader reader, XBContext xbContext) {
			try {
				string localName = null;
				string namespaceURI = null;

				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;

				// The reader must already be on the start element of one particle. The two
				// branches decode through different simple types, FB__A and FBZifferGenau3, so
				// each keeps its own lexical rules.
				if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					string simpleText = reader.ReadString();
					bEZPNR = FB__A.decode(simpleText, xbContext);
					_whichField = Choice.bEZPNR;
					// Advances past the consumed element so the parent can test the next sibling
					// without moving the reader itself.
					XMLStreamHelper.moveToContentElement(reader);
				}
				else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					string simpleText = reader.ReadString();
					bEZPNRneu = FBZifferGenau3.decode(simpleText, xbContext);
					_whichField = Choice.bEZPNRneu;
					XMLStreamHelper.moveToContentElement(reader);
				}
				else {
					// Any other element is an error here and is not skipped, because the parent
					// only calls decode after acceptsElem has returned true.
					throw new XBException ("Unexpected element: " + XBQualifiedName.toString(namespaceURI,localName));
				}
			}
			catch (XmlException e) {
				// XmlException is wrapped so callers only have to handle XBException.
				throw new XBException(e.ToString(), e);
			}
		}

		/**
		 * Encodes a choice group and the fields it refers to
		 * as they will be stored in XML.
		 */
		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext) {
			// Writes exactly one child element for the active branch. An instance that was never
			// set fails here rather than producing an empty choice.
			switch (_whichField) {
				case Choice.None:
					throw new XBException ("no field set in choice group");
				case Choice.bEZPNR:
					encoder.encodeStartElement ("BEZPNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					string simpleText = FB__A.encode(bEZPNR, xbContext);
					encoder.encodeChars (simpleText);
					encoder.encodeEndElement ();
					break;
				case Choice.bEZPNRneu:
					encoder.encodeStartElement ("BEZPNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					string simpleTextNeu = FBZifferGenau3.encode(bEZPNRneu, xbContext);
					encoder.encodeChars (simpleTextNeu);
					encoder.encodeEndElement ();
					break;
				default:
					throw new XBException ("no field set for choice group");
			}
		}

	}
}
