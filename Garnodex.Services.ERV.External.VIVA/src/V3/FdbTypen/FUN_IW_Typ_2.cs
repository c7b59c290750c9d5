/*
 * Holds an XML choice with two branches: FUN_FUNKTIONSDATEN carries a FU_DKZ10_IW_Typ, and
 * FUN_LOESCHUNG carries text converted through DKZ99_Typ. _whichField records which branch is
 * active. A caller first tests the current element with acceptsElem, then calls decode on the same
 * reader position. encode emits only the active branch. The getters and properties check
 * _whichField before returning, so a value set for the other branch is hidden.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	using com.objsys.xbinder.runtime;
	
	public class FUN_IW_Typ_2
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_IW_Typ_2");
		
		/// <summary>
		/// Matches the element name against both branch names, letting a parent treat the choice as
		/// absent when neither fits.
		/// </summary>
		public static bool acceptsElem(string elemNs, string elemLocalName)
		{
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
				return true;
			
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
				return true;
			
			return false;
		}
		
		
		
		
		/// <summary>
		/// Throws unless FUN_FUNKTIONSDATEN is the active branch, even if the field was filled
		/// before another branch was set.
		/// </summary>
		public FU_DKZ10_IW_Typ getFUN_FUNKTIONSDATEN()
		{
			if (_whichField != Choice.fUN_FUNKTIONSDATEN)
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			return fUN_FUNKTIONSDATEN;
		}
		
		public bool isSetFUN_FUNKTIONSDATEN()
		{
			return _whichField == Choice.fUN_FUNKTIONSDATEN;
		}
		
		/// <summary>
		/// Makes this branch active; a previously stored FUN_LOESCHUNG string stays in its field
		/// but is unreachable through the getters.
		/// </summary>
		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_IW_Typ value)
		{
			fUN_FUNKTIONSDATEN = value;
			_whichField = Choice.fUN_FUNKTIONSDATEN;
		}
		
		
		public FU_DKZ10_IW_Typ FUN_FUNKTIONSDATEN {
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
		
		
		public string getFUN_LOESCHUNG()
		{
			if (_whichField != Choice.fUN_LOESCHUNG)
				throw new XBException("field fUN_LOESCHUNG not set");
			return fUN_LOESCHUNG;
		}
		
		public bool isSetFUN_LOESCHUNG()
		{
			return _whichField == Choice.fUN_LOESCHUNG;
		}
		
		public void setFUN_LOESCHUNG(string value)
		{
			fUN_LOESCHUNG = value;
			_whichField = Choice.fUN_LOESCHUNG;
		}
		
		
		
		
		/// <summary>
		/// Clears the selection to None while leaving both fields' values in place, so nothing is
		/// encoded and both getters throw.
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
		
		public enum Choice {
			None,
			fUN_FUNKTIONSDATEN,
			fUN_LOESCHUNG
		}
		
		public Choice getWhichField()
		{
			return _whichField;
		}
		
		/// <summary>
		/// Decodes whichever branch the current element names. Afterwards the reader is moved to
		/// the next content element so the parent can keep reading. An element matching neither
		/// name is left unread and the selection is unchanged.
		/// </summary>
		public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext)
		{
			try {
				string elemLocalName = null;
				string elemNs = null;
				elemLocalName = reader.LocalName;
				elemNs = reader.NamespaceURI;
				
				if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
				{
					fUN_FUNKTIONSDATEN = new FU_DKZ10_IW_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
					
					_whichField = Choice.fUN_FUNKTIONSDATEN;
					XMLStreamHelper.moveToContentElement(reader);
				}
				else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					// FUN_LOESCHUNG holds only text, which is read as a string and passed through
					// DKZ99_Typ.decode.
					string textContent = reader.ReadString();
					fUN_LOESCHUNG = DKZ99_Typ.decode(textContent, xbContext);
					
					_whichField = Choice.fUN_LOESCHUNG;
					XMLStreamHelper.moveToContentElement(reader);
				}
				
			}
			catch(System.Xml.XmlException e)
			{
				throw new XBException(e.ToString() , e);
			}
		}
		
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// An unset choice emits no element at all, so a parent can encode it unconditionally.
			if (_whichField != Choice.None) {
				switch (_whichField)
				{
				case Choice.fUN_FUNKTIONSDATEN:
					encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
					break;
				case Choice.fUN_LOESCHUNG:
					encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					string textContent = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
					encoder.encodeChars(textContent);
					encoder.encodeEndElement();
					break;
				default:
					throw new XBException("no field set for choice group");
				}
			}
		}
		
		
		
		/// <summary>
		/// Defaults to None, so a fresh object has no active branch until a setter or decode picks
		/// one.
		/// </summary>
		protected Choice _whichField;
		
		
		
		protected bool elementEmpty;
		
		
		/// <summary>
		/// Position 0 names FUN_FUNKTIONSDATEN and position 1 names FUN_LOESCHUNG. acceptsElem and
		/// decode rely on this order.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG")
		};
		
		
		protected FU_DKZ10_IW_Typ fUN_FUNKTIONSDATEN;
		
		protected string fUN_LOESCHUNG;
	}
}
