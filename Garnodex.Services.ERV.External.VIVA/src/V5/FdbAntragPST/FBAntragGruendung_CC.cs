/*
 * Wraps one FBAntrag_Gruendung_Typ payload as a complete XML document whose root must be
 * FBAntragGruendung in the FBAntragPST namespace. decodeDocument and encodeDocument route through
 * decode and encode with the instance's own _xbContext, which carries schema-location attributes
 * between the root tag and the payload.
 */
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST
{
	public class FBAntragGruendung_CC : XBDocumentCodec
	{
		protected bool elementEmpty;

		protected FBAntrag_Gruendung_Typ fBAntragGruendung;

		public XBContext _xbContext = new XBContext();

		/// <summary>
		/// decode matches both the namespace and the local name against this entry, so a
		/// FBAntragGruendung root in any other namespace is rejected as unexpected.
		/// </summary>
		protected static object[] particleInfo = new object[1]
		{
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "FBAntragGruendung")
		};

		/// <summary>
		/// Throws rather than returning null, so test isSetFBAntragGruendung first; setting null
		/// makes the field unset again.
		/// </summary>
		public FBAntrag_Gruendung_Typ getFBAntragGruendung()
		{
			if (fBAntragGruendung == null)
			{
				throw new XBException("field fBAntragGruendung not set");
			}
			return fBAntragGruendung;
		}

		public bool isSetFBAntragGruendung()
		{
			return fBAntragGruendung != null;
		}

		public void setFBAntragGruendung(FBAntrag_Gruendung_Typ value)
		{
			fBAntragGruendung = value;
		}

		public FBAntrag_Gruendung_Typ FBAntragGruendung
		{
			get
			{
				if (fBAntragGruendung == null)
				{
					throw new XBException("field fBAntragGruendung not set");
				}
				return fBAntragGruendung;
			}
			set
			{
				fBAntragGruendung = value;
			}
		}

		public void decodeDocument(XmlTextReader reader)
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}

		public void encodeDocument(XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			// Cleared first so schemaLocation attributes left from an earlier decode on the same
			// context do not leak into this document.
			xbContext.clearSchemaLocationAttrs();
			try
			{
				string localName = null;
				string namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				bool flag = true;
				if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
				{
					fBAntragGruendung = new FBAntrag_Gruendung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBAntragGruendung.decode(reader, xbContext, isNilled: false, hasDefault: false);
					flag = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (flag)
					{
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					throw new XBOccurrencesException(0, "fBAntragGruendung");
				}
				// The document may hold only this one root: any element the reader reaches after
				// the payload fails the decode with that element's name.
				if (flag)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Checked before anything is written, so a missing payload produces no dangling start
			// tag.
			if (fBAntragGruendung == null)
			{
				throw new XBException("field fBAntragGruendung not set");
			}
			encoder.encodeStartElement("FBAntragGruendung", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "fb");
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBAntragGruendung.encode(encoder, xbContext, null, ignoreContent: false);
			encoder.encodeEndElement();
		}
	}
}
