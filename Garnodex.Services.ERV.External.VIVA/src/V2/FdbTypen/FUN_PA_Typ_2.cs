/*
 * Holds one of two alternative elements, FUN_FUNKTIONSDATEN or FUN_LOESCHUNG, and _whichField
 * records which one is current. A parent type first calls acceptsElem with the current element
 * name, then decode, which reads the matching element and moves the reader on. Later the parent
 * calls encode, which writes the chosen element inline among the parent's own children. Unlike the
 * complex types, it handles no attributes or namespaces itself.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
	public class FUN_PA_Typ_2 
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_PA_Typ_2");
		public enum Choice : int {
			None = 0,
			fUN_FUNKTIONSDATEN = 1,
			fUN_LOESCHUNG = 2
       	}
		
		protected static object[] particleInfo = new object[] {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG")};

		/// <summary>
		/// The getters compare against this value, so only the member that was set last can be
		/// read, even if the other field still holds an older value.
		/// </summary>
		protected Choice _whichField = Choice.None;

		protected bool elementEmpty;
		protected FU_DKZ10_PA_Typ fUN_FUNKTIONSDATEN;
		protected System.String fUN_LOESCHUNG;
		// [poly_def] Check if element name matches any element in the choice group
		public static bool acceptsElem(System.String elemNs, System.String elemLocalName)
		{
			// Returns true when the name matches either member. The parent relies on this to
			// decide whether the optional group is present before it calls decode.
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) {
				return true;
			}
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Throws unless the choice is currently FUN_FUNKTIONSDATEN, whatever the field itself
		/// holds.
		/// </summary>
		public FU_DKZ10_PA_Typ getFUN_FUNKTIONSDATEN()
		{
			if (_whichField != Choice.fUN_FUNKTIONSDATEN) {
				throw new XBException("field " + "fUN_FUNKTIONSDATEN" + " not set");
			}
			return fUN_FUNKTIONSDATEN;
		}
		public bool isSetFUN_FUNKTIONSDATEN()
		{
			return _whichField == Choice.fUN_FUNKTIONSDATEN;
		}
		/// <summary>
		/// Switches the choice to this member. The other member's value stays in its field but can
		/// no longer be read through the getters.
		/// </summary>
		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_PA_Typ value)
		{
			fUN_FUNKTIONSDATEN = value;
			_whichField = Choice.fUN_FUNKTIONSDATEN;
		}
		public FU_DKZ10_PA_Typ FUN_FUNKTIONSDATEN
		{
			get {
				if (_whichField != Choice.fUN_FUNKTIONSDATEN) {
					throw new XBException("field " + "fUN_FUNKTIONSDATEN" + " not set");
				}
				return fUN_FUNKTIONSDATEN;
			}
			set {
				fUN_FUNKTIONSDATEN = value;
				_whichField = Choice.fUN_FUNKTIONSDATEN;
			}
		}
		public System.String getFUN_LOESCHUNG()
		{
			if (_whichField != Choice.fUN_LOESCHUNG) {
				throw new XBException("field " + "fUN_LOESCHUNG" + " not set");
			}
			return fUN_LOESCHUNG;
		}
		public bool isSetFUN_LOESCHUNG() {
			return _whichField == Choice.fUN_LOESCHUNG;
		}
		public void setFUN_LOESCHUNG(System.String value)
		{
			fUN_LOESCHUNG = value;
			_whichField = Choice.fUN_LOESCHUNG;
		}
		public void setFUN_LOESCHUNG()
		{
			_whichField = Choice.None;
		}
		public System.String FUN_LOESCHUNG
		{
			get {
				if (_whichField != Choice.fUN_LOESCHUNG) {
					throw new XBException("field " + "fUN_LOESCHUNG" + " not set");
				}
				return fUN_LOESCHUNG;
			}
			set {
				fUN_LOESCHUNG = value;
				_whichField = Choice.fUN_LOESCHUNG;
			}
		}

		/// <summary>
		/// Returns None until a member is set or decoded.
		/// </summary>
		public Choice getWhichField()
		{
			return _whichField;
		}

		/// <summary>
		/// Expects the reader to be on the element to decode. If the name matches neither member,
		/// nothing is read and the current choice stays as it was.
		/// </summary>
		public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext)
		{
			try
			{
				System.String elemLocalName = null;
				System.String elemNs = null;
				elemLocalName = reader.LocalName;
				elemNs = reader.NamespaceURI;
				
				if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) {
					this.fUN_FUNKTIONSDATEN = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FU_DKZ10_PA_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					this.fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
					this._whichField = Choice.fUN_FUNKTIONSDATEN;
					// Moves on to the next content element so the parent can continue with the
					// following siblings. The result is ignored here, because the parent checks
					// for the end of content itself.
					XMLStreamHelper.moveToContentElement(reader);
				}
				// FUN_LOESCHUNG
				else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) {
					xbContext.decodeSchemaLocationAttrs(reader);
					// Reads the element's text content and converts it with DKZ99_Typ.decode
					// before storing it. encode uses DKZ99_Typ.encode to convert it back.
					System.String text = reader.ReadString();
					this.fUN_LOESCHUNG = Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.DKZ99_Typ.decode(text, xbContext);
					this._whichField = Choice.fUN_LOESCHUNG;
					XMLStreamHelper.moveToContentElement(reader);
				}
			}
			catch (System.Xml.XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// With no choice set nothing is written, which matches the optional group being absent
			// in the parent.
			if (_whichField != Choice.None) {
				switch (_whichField) {

					// FUN_FUNKTIONSDATEN
					case Choice.fUN_FUNKTIONSDATEN:
						encoder.encodeStartElement("FUN_FUNKTIONSDATEN", Garnodex.Services.ERV.External.VIVA.V2.FdbTypen._FdbTypen.NS_URI, Garnodex.Services.ERV.External.VIVA.V2.FdbTypen._FdbTypen.NS_PREFIX);
						fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
						encoder.encodeEndElement();
						break;
					// FUN_LOESCHUNG
					case Choice.fUN_LOESCHUNG:
						encoder.encodeStartElement("FUN_LOESCHUNG", Garnodex.Services.ERV.External.VIVA.V2.FdbTypen._FdbTypen.NS_URI, Garnodex.Services.ERV.External.VIVA.V2.FdbTypen._FdbTypen.NS_PREFIX);
						System.String textValue = Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
						encoder.encodeChars(textValue);
						encoder.encodeEndElement();
						break;
					default:
						// Reached only for a _whichField value outside the two named members.
						throw new XBException("no field set for choice group");
				}
			}
		}
	}
}
