/*
 * Holds a two-way choice between a structured FUN_FUNKTIONSDATEN element and a text FUN_LOESCHUNG
 * element, with _whichField recording which one is active. The enclosing type calls the static
 * acceptsElem to test whether the current element belongs to this choice. If it does, the
 * enclosing type calls decode with the reader positioned on that element. decode stores the
 * matching alternative and leaves the reader on the next content element, and encode writes only
 * the selected alternative. Getters throw unless their alternative is the selected one, and each
 * setter switches the selection.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
	public class FUN_SW_Typ_2
	{
		/// <summary>
		/// None means nothing is selected, and encode then writes no element.
		/// </summary>
		public enum Choice
		{	/// <summary> Unset </summary>
			None = 0,
			fUN_FUNKTIONSDATEN = 1,
			fUN_LOESCHUNG = 2
		}

		/// <summary>
		/// Reads the element the reader is already on. If it matches neither alternative, nothing
		/// is consumed and the selection stays unchanged.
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
						fUN_FUNKTIONSDATEN = new FU_DKZ10_SW_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
					_whichField = Choice.fUN_FUNKTIONSDATEN;

					// Moves on to the next start element so the caller can test the following
					// sibling.
					XMLStreamHelper.moveToContentElement(reader);

				}
				else if (XBQualifiedName.namesMatch(particleInfo[1], elemNsUri, elemName))
				{
						xbContext.decodeSchemaLocationAttrs(reader);
						// The element's text is read as a string and passed through
						// DKZ99_Typ.decode before it is stored.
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
				// Reached only when _whichField holds a value other than the enum's named members.
				default:
					throw new XBException("no field set for choice group");
			}
		}




		public Choice getWhichField()
		{
			return _whichField;
		}

		/// <summary>
		/// Static so that the enclosing decoder can test an element before creating an instance.
		/// Returns true for either alternative's name.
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

		public FU_DKZ10_SW_Typ getFUN_FUNKTIONSDATEN()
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
		/// Setting one alternative replaces the selection. The other alternative's value stays in
		/// its field but is no longer returned or encoded.
		/// </summary>
		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_SW_Typ value)
		{
			this.fUN_FUNKTIONSDATEN = value;
			_whichField = Choice.fUN_FUNKTIONSDATEN;
		}

		public FU_DKZ10_SW_Typ FUN_FUNKTIONSDATEN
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
		/// The parameterless overload resets the selection to None, after which encode writes
		/// nothing. The stored string is left untouched.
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

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_SW_Typ_2");


		/// <summary>
		/// Index 0 is the FUN_FUNKTIONSDATEN name and index 1 is the FUN_LOESCHUNG name, tested in
		/// that order by decode and acceptsElem.
		/// </summary>
		protected static object[] particleInfo = new object[]{new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG")};
		protected Choice _whichField;
		protected bool elementEmpty;
		protected FU_DKZ10_SW_Typ fUN_FUNKTIONSDATEN;
		protected String fUN_LOESCHUNG;
	}
}
