/*
 * Holds a choice between a FUN_FUNKTIONSDATEN element and a FUN_LOESCHUNG text element, with
 * _whichField recording which one is current. Setters store the value and switch _whichField, and
 * getters throw unless their own branch is current, so setting one branch makes the other
 * unreadable without clearing its value. FUN_KO_Typ calls acceptsElem to decide whether to decode
 * this group. decode then reads one branch, and encode writes the current one, or nothing when the
 * choice is None.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	public class FUN_KO_Typ_2
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_KO_Typ_2");
		protected static Object[] particleInfo = new Object[]{(XBQualifiedName)new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"), (XBQualifiedName)new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_LOESCHUNG")};

		public enum Choice
		{
			None,
			fUN_FUNKTIONSDATEN,
			fUN_LOESCHUNG
		}

		/// <summary>
		/// Starts as None, which encode treats as writing nothing.
		/// </summary>
		protected Choice _whichField;

		protected bool elementEmpty;
		protected FU_DKZ10_KO_Typ fUN_FUNKTIONSDATEN;
		protected String fUN_LOESCHUNG;

		/// <summary>
		/// Static check the parent makes before creating an instance; it returns true for either
		/// branch's element name.
		/// </summary>
		public static bool acceptsElem(String elemNs, String elemLocalName)
		{
			if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
			{
				return true;
			}
			else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		public FU_DKZ10_KO_Typ getFUN_FUNKTIONSDATEN()
		{
			if (_whichField != Choice.fUN_FUNKTIONSDATEN)
			{
				throw new XBException("field fUN_FUNKTIONSDATEN not set");
			}
			else
			{
				return fUN_FUNKTIONSDATEN;
			}

		}

		public bool isSetFUN_FUNKTIONSDATEN()
		{
			return _whichField == Choice.fUN_FUNKTIONSDATEN;
		}

		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_KO_Typ value)
		{
			fUN_FUNKTIONSDATEN = value;
			_whichField = Choice.fUN_FUNKTIONSDATEN;
		}

		public FU_DKZ10_KO_Typ FUN_FUNKTIONSDATEN
		{
			get
			{
				if (_whichField != Choice.fUN_FUNKTIONSDATEN)
				{
					throw new XBException("field fUN_FUNKTIONSDATEN not set");
				}
				else
				{
					return fUN_FUNKTIONSDATEN;
				}

			}
			set
			{
				fUN_FUNKTIONSDATEN = value;
				_whichField = Choice.fUN_FUNKTIONSDATEN;
			}
		}

		public String getFUN_LOESCHUNG()
		{
			if (_whichField != Choice.fUN_LOESCHUNG)
			{
				throw new XBException("field fUN_LOESCHUNG not set");
			}
			else
			{
				return fUN_LOESCHUNG;
			}

		}

		public bool isSetFUN_LOESCHUNG()
		{
			return _whichField == Choice.fUN_LOESCHUNG;
		}

		public void setFUN_LOESCHUNG(String value)
		{
			fUN_LOESCHUNG = value;
			_whichField = Choice.fUN_LOESCHUNG;
		}

		/// <summary>
		/// Takes no value and resets the choice to None; the stored text stays in the field but can
		/// no longer be read through the getters or encoded.
		/// </summary>
		public void setFUN_LOESCHUNG()
		{
			_whichField = Choice.None;
		}

		public String FUN_LOESCHUNG
		{
			get
			{
				if (_whichField != Choice.fUN_LOESCHUNG)
				{
					throw new XBException("field fUN_LOESCHUNG not set");
				}
				else
				{
					return fUN_LOESCHUNG;
				}

			}
			set
			{
				fUN_LOESCHUNG = value;
				_whichField = Choice.fUN_LOESCHUNG;
			}
		}

		public Choice getWhichField()
		{
			return _whichField;
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			try
			{
				String localName = null;
				String namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				// If neither name matches, nothing is read and _whichField keeps its old value;
				// FUN_KO_Typ avoids this case by checking acceptsElem first.
				if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
				{
					fUN_FUNKTIONSDATEN = new FU_DKZ10_KO_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					fUN_FUNKTIONSDATEN.decode(reader, xbContext, false, false);
					_whichField = Choice.fUN_FUNKTIONSDATEN;
					// Moves the reader on past this child so the parent can then test for the end
					// of content.
					XMLStreamHelper.moveToContentElement(reader);
				}
				else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))
				{
					xbContext.decodeSchemaLocationAttrs(reader);
					// ReadString reads the element's text content, and the result is passed
					// through DKZ99_Typ.decode before it is stored.
					String _decodeTempStr = reader.ReadString();
					fUN_LOESCHUNG = DKZ99_Typ.decode(_decodeTempStr, xbContext);
					_whichField = Choice.fUN_LOESCHUNG;
					XMLStreamHelper.moveToContentElement(reader);
				}
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// A None choice writes no element, which matches the optional placement of this group
			// in FUN_KO_Typ.
			if (_whichField != Choice.None)
			{
				switch (_whichField) {
				case Choice.fUN_FUNKTIONSDATEN:
					encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					fUN_FUNKTIONSDATEN.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
					break;
				case Choice.fUN_LOESCHUNG:
					encoder.encodeStartElement("FUN_LOESCHUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					String _encodeTempStr = DKZ99_Typ.encode(fUN_LOESCHUNG, xbContext);
					encoder.encodeChars(_encodeTempStr);
					encoder.encodeEndElement();
					break;
				default:
					throw new XBException("no field set for choice group");
				}
			}
		}
	}
}
