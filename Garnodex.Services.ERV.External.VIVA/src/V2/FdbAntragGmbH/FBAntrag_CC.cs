/*
 * Binds the root element FBAntrag to an FBAntrag_Typ object for reading and writing XML.
 * decodeDocument prepares the reader and calls decode, which checks the root's name, decodes a new
 * FBAntrag_Typ and rejects any element after it. encodeDocument starts the document and calls
 * encode, which opens the root tag, adds schemaLocation attributes and lets the nested object
 * write the rest. Both paths share the instance's _xbContext.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbAntragGmbH
{
	
	
	public class FBAntrag_CC : XBDocumentCodec
	{
		
		/// <summary>
		/// Holds the accepted root name, matched on both namespace URI and local name.
		/// </summary>
		protected static System.Object[] particleInfo = new System.Object[] { new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FBAntrag") };
		
		protected bool elementEmpty;
		protected FBAntrag_Typ fBAntrag;
		
		// XBContext object for this document
		public XBContext _xbContext = new XBContext ();
		/// <summary>
		/// Throws XBException when unset; isSetFBAntrag checks without throwing.
		/// </summary>
		public FBAntrag_Typ getFBAntrag ()
		{
			if (fBAntrag == null)
			{
				throw new XBException ("field fBAntrag not set");
			}
			return fBAntrag;
		}
		
		public bool isSetFBAntrag ()
		{
			return (fBAntrag != null);
		}
		
		/// <summary>
		/// Null is accepted and makes encode fail later.
		/// </summary>
		public void  setFBAntrag (FBAntrag_Typ value)
		{
			this.fBAntrag = value;
		}
		
		/// <summary> getter and setter for element fBAntrag.</summary>
		public FBAntrag_Typ FBAntrag
		{
			get
			{
				if (fBAntrag == null)
				{
					throw new XBException ("field fBAntrag not set");
				}
				return fBAntrag;
			}
			
			set
			{
				this.fBAntrag = value;
			}
			
		}
		/// <summary>
		/// The reader has to be prepared first, because decode treats its current node as the root.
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
		/// Clears schemaLocation attributes from any earlier use of the context before this root is
		/// read.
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
			if (isElement && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[0], ns, name))
			{
				fBAntrag = new FBAntrag_Typ ();
				xbContext.decodeSchemaLocationAttrs (reader);
				fBAntrag.decode (reader, xbContext, false, false);
				// Once the root is consumed, any further element makes decode throw
				// XBUnexpectedElementException.
				isElement = XMLStreamHelper.moveToContentElement (reader);
			}
			else
			{
				if (isElement)
				{
					throw new XBUnexpectedElementException (ns, name);
				}
				throw new XBOccurrencesException (0, "fBAntrag");
			}
			if (isElement)
			{
				throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
			}
			}
			catch (System.Xml.XmlException e)
			{
				// Reader syntax errors are rethrown as XBException, with the cause kept.
				throw new XBException (e.ToString (), e);
			}
		}
		
		public  virtual void  encode (XBXmlEncoder encoder, XBContext xbContext)
		{
			if (fBAntrag == null)
			{
				throw new XBException ("field fBAntrag not set");
			}
			// The schemaLocation attributes must follow the start tag and precede the nested
			// object's output, which then fills the element before it is closed.
			encoder.encodeStartElement ("FBAntrag", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs (encoder);
			fBAntrag.encode (encoder, xbContext, null, false);
			encoder.encodeEndElement ();
		}
	}
}
