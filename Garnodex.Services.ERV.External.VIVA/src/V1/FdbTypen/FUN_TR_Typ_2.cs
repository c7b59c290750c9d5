/*
 * Represents a choice in which either FUN_FUNKTIONSDATEN, decoded as FU_DKZ10_TR_Typ, or
 * FUN_LOESCHUNG, a text value, is the active member, tracked in _whichField. A parent decoder
 * first asks the static acceptsElem whether the current element belongs here. If it does, the
 * parent calls decode, which fills the matching field and moves the reader on to the next content
 * element. encode emits only the active member and nothing when none is selected. The accessors
 * throw unless their member is active, and each setter makes its member active.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
	public class FUN_TR_Typ_2
	{
		/// <summary>
		/// The numeric values are what _whichField holds, and zero (None) is its default for a new
		/// instance.
		/// </summary>
		public enum Choice
		{	/// <summary> Unset </summary>
			None = 0,
			fUN_FUNKTIONSDATEN = 1,
			fUN_LOESCHUNG = 2
		}

		/// <summary>
		/// Expects the reader to be on the candidate element already. A name matching neither
		/// alternative leaves the reader and the selection as they were.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			try
			{

				String elemName = null;
				String elemNsUri = null;

				elemName = reader.LocalName;
				elemNsUri = reader.NamespaceURI;

				if (XBQualifiedName.namesMatch(particleInfo[0], elemNsUri, elemName))
				{
						fUN_FUNKTIONSDATEN = new FU_DKZ10_TR_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
					_whichField = Choice.fUN_FUNKTIONSDATEN;

					// Advances the reader to the next start element so the parent can examine the
					// following sibling.
					XMLStreamHelper.moveToContentElement(reader);

				}
				else if (XBQualifiedName.namesMatch(particleInfo[1], elemNsUri, elemName))
				{
						xbContext.decodeSchemaLocationAttrs(reader);
						// The text content is read and converted through DKZ99_Typ.decode, and the
						// encoder reverses this with DKZ99_Typ.encode.
						String rawValue = reader.ReadString();
						fUN_LOESCHUNG = DKZ99_Typ.decode(rawValue, xbContext);
					_whichField = Choice.fUN_LOESCHUNG;

					XMLStreamHelper.moveToContentElement(reader);

				}
			}
			catch (XmlException ex)
			{
				throw new XBException(ex.ToString(),ex);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (_whichField == Choice.None)
			{
				// nothing selected; output nothing.
			} else
			switch (_whichField)
			{
				case Choice.fUN_FUNKTIONSDATEN:
					encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
						fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
					break;
				case Choice.fUN_LOESCHUNG:
					encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
						String value = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
						encoder.encodeChars(value);
					encoder.encodeEndElement();
					break;
				// Only reachable if _whichField carries a value outside None and the two named
				// alternatives.
				default:
					throw new XBException("no field set for choice group");
			}
		}




		public Choice getWhichField()
		{
			return _whichField;
		}

		/// <summary>
		/// Static so that a parent can decide whether to create and decode an instance. A match on
		/// either alternative's name counts.
		/// </summary>
		public static bool acceptsElem(String elemNs, String elemLocalName)
		{
			if (XBQualifiedName.namesMatch(particleInfo[0], elemNs, elemLocalName))
			{
				return true;
			}
			else if (XBQualifiedName.namesMatch(particleInfo[1], elemNs, elemLocalName))
			{
				return true;
			}
			return false;
		} // end acceptsElem()

		public FU_DKZ10_TR_Typ getFUN_FUNKTIONSDATEN()
		{
			if (_whichField != Choice.fUN_FUNKTIONSDATEN)
			{
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			return fUN_FUNKTIONSDATEN;
		}

		public bool isSetFUN_FUNKTIONSDATEN()
		{
			return (_whichField == Choice.fUN_FUNKTIONSDATEN);
		}

		/// <summary>
		/// Switching to this alternative does not clear fUN_LOESCHUNG, but that value is no longer
		/// returned or encoded while this one is selected.
		/// </summary>
		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_TR_Typ value)
		{
			this.fUN_FUNKTIONSDATEN = value;
			_whichField = Choice.fUN_FUNKTIONSDATEN;
		}

		public FU_DKZ10_TR_Typ FUN_FUNKTIONSDATEN
		{
			get { 
				if (_whichField != Choice.fUN_FUNKTIONSDATEN)
				{
					throw new XBException("field fUN_FUNKTIONSDATEN not set");
				}
				return fUN_FUNKTIONSDATEN; }
			set { 
				this.fUN_FUNKTIONSDATEN = value;
			_whichField = Choice.fUN_FUNKTIONSDATEN;
			}
		}

		public String getFUN_LOESCHUNG()
		{
			if (_whichField != Choice.fUN_LOESCHUNG)
			{
				throw new XBException("field fUN_LOESCHUNG not set");
			}
			return fUN_LOESCHUNG;
		}

		public bool isSetFUN_LOESCHUNG()
		{
			return (_whichField == Choice.fUN_LOESCHUNG);
		}

		public void setFUN_LOESCHUNG(String value)
		{
			this.fUN_LOESCHUNG = value;
			_whichField = Choice.fUN_LOESCHUNG;
		}

		/// <summary>
		/// This overload only resets the selection to None, so encode outputs nothing.
		/// fUN_LOESCHUNG keeps its old value.
		/// </summary>
		public void setFUN_LOESCHUNG()
		{
			_whichField = Choice.None;
		}

		public String FUN_LOESCHUNG
		{
			get { 
				if (_whichField != Choice.fUN_LOESCHUNG)
				{
					throw new XBException("field fUN_LOESCHUNG not set");
				}
				return fUN_LOESCHUNG; }
			set { 
				this.fUN_LOESCHUNG = value;
			_whichField = Choice.fUN_LOESCHUNG;
			}
		}

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_TR_Typ_2");


		/// <summary>
		/// Index 0 holds FUN_FUNKTIONSDATEN and index 1 holds FUN_LOESCHUNG, and both decode and
		/// acceptsElem check them in that order.
		/// </summary>
		protected static object[] particleInfo = new object[]{new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG")};
		protected Choice _whichField;
		protected bool elementEmpty;
		protected FU_DKZ10_TR_Typ fUN_FUNKTIONSDATEN;
		protected String fUN_LOESCHUNG;
	}
}
