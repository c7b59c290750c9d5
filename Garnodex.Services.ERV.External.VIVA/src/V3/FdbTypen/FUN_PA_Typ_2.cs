using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	/// <summary>
	/// Same choice structure as FUN_MW_Typ_2, but the function data branch holds FU_DKZ10_PA_Typ.
	/// </summary>
	public class FUN_PA_Typ_2 {

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_PA_Typ_2");

		/*
		 * Contains information about the elements and particles included in this object
		 */
		protected static object[] particleInfo = { 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG")
		};

		/**
		 * Accepts the given XML element name as a particle in the current choice group.
		 * @param elemNs Namespace of the given element
		 * @param elemLocalName Local name of the given element
		 * @return true if the given element name is accepted, false otherwise
		 */
		public static bool acceptsElem(string elemNs, string elemLocalName) {
			// Check element names
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
				return true;
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
				return true;
			// Not match, return
			return false;
		}

		public enum Choice : int {
			None = 0,
			fUN_FUNKTIONSDATEN = 1,
			fUN_LOESCHUNG = 2,
		}

		protected Choice _whichField = Choice.None;
		protected bool elementEmpty;

		protected FU_DKZ10_PA_Typ fUN_FUNKTIONSDATEN;

		public FU_DKZ10_PA_Typ getFUN_FUNKTIONSDATEN() {
			if (_whichField != Choice.fUN_FUNKTIONSDATEN)
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			return fUN_FUNKTIONSDATEN;
		}

		public bool isSetFUN_FUNKTIONSDATEN() {
			return (_whichField == Choice.fUN_FUNKTIONSDATEN);
		}

		/// <summary>
		/// The previous branch's field is kept but hidden, because every getter checks _whichField
		/// first.
		/// </summary>
		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_PA_Typ value)
		{
			fUN_FUNKTIONSDATEN = value;
			_whichField = Choice.fUN_FUNKTIONSDATEN;
		}

		public FU_DKZ10_PA_Typ FUN_FUNKTIONSDATEN {
			get {
				if (_whichField != Choice.fUN_FUNKTIONSDATEN)
					throw new XBException("field fUN_FUNKTIONSDATEN not set");
				return fUN_FUNKTIONSDATEN;
			}
			set {
				fUN_FUNKTIONSDATEN = value;
				_whichField = Choice.fUN_FUNKTIONSDATEN;
			}
		}

		protected string fUN_LOESCHUNG;

		public string getFUN_LOESCHUNG() {
			if (_whichField != Choice.fUN_LOESCHUNG)
				throw new XBException("field fUN_LOESCHUNG not set");
			return fUN_LOESCHUNG;
		}

		public bool isSetFUN_LOESCHUNG() {
			return (_whichField == Choice.fUN_LOESCHUNG);
		}

		public void setFUN_LOESCHUNG(string value)
		{
			fUN_LOESCHUNG = value;
			_whichField = Choice.fUN_LOESCHUNG;
		}

		/// <summary>
		/// This overload stores no value; it resets the choice to None, so encode writes nothing
		/// and the getters throw.
		/// </summary>
		public void setFUN_LOESCHUNG()
		{
			_whichField = Choice.None;
		}

		public string FUN_LOESCHUNG {
			get {
				if (_whichField != Choice.fUN_LOESCHUNG)
					throw new XBException("field fUN_LOESCHUNG not set");
				return fUN_LOESCHUNG;
			}
			set {
				fUN_LOESCHUNG = value;
				_whichField = Choice.fUN_LOESCHUNG;
			}
		}

		/**
		 * Returns the current choice in use.
		 * @return the current choice in use. The result is one of the Choice values defined in this class.
		 */
		public Choice getWhichField() {
			return _whichField;
		}

		/**
		 * Decoder.
		 * @param reader  The XML reader
		 * @param xbContext The XBinder context
		 * @exception XBException Reports errors in XBinder signalled API calls.
		 */
		public virtual void decode(XmlTextReader reader, XBContext xbContext) {
		   // Expects the reader on the choice element; a name that matches neither branch leaves
		   // the object unchanged.
		   try {
			   string lname = null, ns = null;

			   lname = reader.LocalName;
			   ns = reader.NamespaceURI;
			   if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, lname)) {
				   fUN_FUNKTIONSDATEN = new FU_DKZ10_PA_Typ();
				   xbContext.decodeSchemaLocationAttrs(reader);
				   fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
				   _whichField = Choice.fUN_FUNKTIONSDATEN;
				   XMLStreamHelper.moveToContentElement(reader);
			   }
			   else 
			   if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, lname)) {
				   xbContext.decodeSchemaLocationAttrs(reader);
				   // Reads only text content, so the deletion element is treated as a simple
				   // value.
				   string buffer = reader.ReadString();
				   fUN_LOESCHUNG = DKZ99_Typ.decode(buffer, xbContext);
				   _whichField = Choice.fUN_LOESCHUNG;
				   XMLStreamHelper.moveToContentElement(reader);
			   }
		   } catch (XmlException ex) {
			   throw new XBException(ex.ToString(), ex);
		   }
		}

		/**
		 * Encoder.
		 * @param encoder XBinder encoder
		 * @param xbContext The XBinder context
		 * @exception XBException Reports errors in XBinder signalled API calls.
		 */
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
			// An unset choice writes no element at all instead of raising an error.
			if (_whichField != Choice.None) {

				switch(_whichField) {

					case Choice.fUN_FUNKTIONSDATEN:
					{
						 encoder.encodeStartElement("FUN_FUNKTIONSDATEN",_FdbTypen.NS_URI,_FdbTypen.NS_PREFIX);
						 fUN_FUNKTIONSDATEN.encode(encoder,xbContext, null, false);
						 encoder.encodeEndElement();
					 }
						break;

					case Choice.fUN_LOESCHUNG:
					{
						 encoder.encodeStartElement("FUN_LOESCHUNG",_FdbTypen.NS_URI,_FdbTypen.NS_PREFIX);
						 string buffer = DKZ99_Typ.encode(fUN_LOESCHUNG,xbContext);
						 encoder.encodeChars(buffer);
						 encoder.encodeEndElement();
					 }
						break;
					// Only reachable for an enum value that has no declared member.
					default:
						throw new XBException("no field set for choice group");
				}

			}
		}
	}
}
