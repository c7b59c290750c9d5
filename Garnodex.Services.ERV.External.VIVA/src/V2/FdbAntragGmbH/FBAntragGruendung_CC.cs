/*
 * Binds the single root element FBAntragGruendung to an FBAntrag_Gruendung_Typ object for reading
 * and writing XML. decodeDocument and encodeDocument are the entry points. They prepare the reader
 * or start the output document, then hand over to decode or encode with the instance's own
 * _xbContext, which carries schemaLocation attributes between the root and the nested object. This
 * class only checks the root's name, stores the nested object and rejects anything after it. The
 * nested object reads and writes the root's attributes and children.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbAntragGmbH
{
	
	
	public class FBAntragGruendung_CC : XBDocumentCodec
	{
		
		/// <summary>
		/// Holds the expected root name. decode compares the reader's current namespace URI and
		/// local name against entry 0.
		/// </summary>
		protected static System.Object[] particleInfo = new System.Object[] { new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FBAntragGruendung") };
		
		protected bool elementEmpty;
		protected FBAntrag_Gruendung_Typ fBAntragGruendung;
		
		// XBContext object for this document
		public XBContext _xbContext = new XBContext ();
		/// <summary>
		/// Throws rather than returning null, so call isSetFBAntragGruendung first when the root
		/// may not have been decoded or set yet.
		/// </summary>
		public FBAntrag_Gruendung_Typ getFBAntragGruendung ()
		{
			if (fBAntragGruendung == null)
			{
				throw new XBException ("field fBAntragGruendung not set");
			}
			return fBAntragGruendung;
		}
		
		public bool isSetFBAntragGruendung ()
		{
			return (fBAntragGruendung != null);
		}
		
		/// <summary>
		/// Accepts null, which makes isSetFBAntragGruendung false again and makes encode throw.
		/// </summary>
		public void  setFBAntragGruendung (FBAntrag_Gruendung_Typ value)
		{
			this.fBAntragGruendung = value;
		}
		
		/// <summary> getter and setter for element fBAntragGruendung.</summary>
		public FBAntrag_Gruendung_Typ FBAntragGruendung
		{
			get
			{
				if (fBAntragGruendung == null)
				{
					throw new XBException ("field fBAntragGruendung not set");
				}
				return fBAntragGruendung;
			}
			
			set
			{
				this.fBAntragGruendung = value;
			}
			
		}
		/// <summary>
		/// decode takes the reader's current node as the root element, so the begin helper has to
		/// run first on a fresh reader.
		/// </summary>
		public void decodeDocument(System.Xml.XmlTextReader reader)
		{
			XMLStreamHelper.beginDocumentDecode (reader);
			decode (reader, _xbContext);
		}
		
		public void encodeDocument(XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument ();
			encode (encoder, _xbContext);
		}
		
		
		/// <summary>
		/// Clears schemaLocation attributes left in the context by an earlier decode with the same
		/// context before this root is read.
		/// </summary>
		public  virtual void  decode (System.Xml.XmlTextReader reader, XBContext xbContext)
		{
			xbContext.clearSchemaLocationAttrs ();
			try {
			System.String name=null;
			System.String ns=null;
			name = reader.LocalName;
			ns = reader.NamespaceURI;
			bool isElement = true;
			// On a match, a new object replaces any previous value before the root's attributes
			// and content are read into it.
			if (isElement && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[0], ns, name))
			{
				fBAntragGruendung = new FBAntrag_Gruendung_Typ ();
				xbContext.decodeSchemaLocationAttrs (reader);
				fBAntragGruendung.decode (reader, xbContext, false, false);
				// Moves past the decoded root. If another element is found there, it is reported
				// as unexpected below.
				isElement = XMLStreamHelper.moveToContentElement (reader);
			}
			else
			{
				if (isElement)
				{
					throw new XBUnexpectedElementException (ns, name);
				}
				throw new XBOccurrencesException (0, "fBAntragGruendung");
			}
			if (isElement)
			{
				throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
			}
			}
			catch (System.Xml.XmlException e)
			{
				// Reader syntax errors come out as XBException, with the original exception kept
				// as the inner exception.
				throw new XBException (e.ToString (), e);
			}
		}
		
		public  virtual void  encode (XBXmlEncoder encoder, XBContext xbContext)
		{
			if (fBAntragGruendung == null)
			{
				throw new XBException ("field fBAntragGruendung not set");
			}
			// Writes the root tag with the namespace URI and the fb prefix from _FdbAntragGmbH,
			// then the context's schemaLocation attributes. The nested object then writes the rest
			// of the element before it is closed.
			encoder.encodeStartElement ("FBAntragGruendung", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs (encoder);
			fBAntragGruendung.encode (encoder, xbContext, null, false);
			encoder.encodeEndElement ();
		}
	}
}
