/*
 * Reads and writes a document whose single root element is FBAntrag in the FBAntragPST namespace,
 * holding an FBAntrag_Typ payload. The root check, the payload decode and the trailing-element
 * check all happen in decode; encode refuses to write without a payload.
 */
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST
{
	public class FBAntrag_CC : XBDocumentCodec
	{
		protected bool elementEmpty;

		protected FBAntrag_Typ fBAntrag;

		/// <summary>
		/// Used by decodeDocument and encodeDocument; callers of decode or encode who pass their
		/// own context bypass it.
		/// </summary>
		public XBContext _xbContext = new XBContext();

		protected static object[] particleInfo = new object[1]
		{
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "FBAntrag")
		};

		/// <summary>
		/// Both this method and the FBAntrag property getter throw when the field is null, so test
		/// isSetFBAntrag before reading.
		/// </summary>
		public FBAntrag_Typ getFBAntrag()
		{
			if (fBAntrag == null)
			{
				throw new XBException("field fBAntrag not set");
			}
			return fBAntrag;
		}

		public bool isSetFBAntrag()
		{
			return fBAntrag != null;
		}

		public void setFBAntrag(FBAntrag_Typ value)
		{
			fBAntrag = value;
		}

		public FBAntrag_Typ FBAntrag
		{
			get
			{
				if (fBAntrag == null)
				{
					throw new XBException("field fBAntrag not set");
				}
				return fBAntrag;
			}
			set
			{
				fBAntrag = value;
			}
		}

		public void decodeDocument(XmlTextReader reader)
		{
			// Called ahead of decode, which takes the name of the reader's current node as the
			// root.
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
			xbContext.clearSchemaLocationAttrs();
			try
			{
				string localName = null;
				string namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				bool flag = true;
				// Example: a root named FBAntragGruendung fails this match and raises
				// XBUnexpectedElementException carrying that namespace and name.
				if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
				{
					fBAntrag = new FBAntrag_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBAntrag.decode(reader, xbContext, isNilled: false, hasDefault: false);
					flag = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (flag)
					{
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					throw new XBOccurrencesException(0, "fBAntrag");
				}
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
			if (fBAntrag == null)
			{
				throw new XBException("field fBAntrag not set");
			}
			// The root is written with the fb prefix and the FBAntragPST namespace, followed by
			// schema-location attributes and then the payload's own output.
			encoder.encodeStartElement("FBAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "fb");
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBAntrag.encode(encoder, xbContext, null, ignoreContent: false);
			encoder.encodeEndElement();
		}
	}
}
