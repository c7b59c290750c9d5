/*
 * Binds the single root element FBAntragLoeschung to an FBAntrag_Loeschung_Typ for reading and
 * writing XML. decodeDocument prepares the reader and calls decode, which checks the root's name,
 * fills a new FBAntrag_Loeschung_Typ and fails on any following element. encodeDocument starts the
 * document and calls encode, which writes the root tag and lets the nested object fill it. Both
 * entry points use the instance's _xbContext, so schemaLocation attributes read at the root stay
 * available to the nested decode.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbAntragGmbH
{
	
	
	public class FBAntragLoeschung_CC : XBDocumentCodec
	{
		
		/// <summary>
		/// Holds the only accepted root name, entry 0, matched by namespace URI and local name.
		/// </summary>
		protected static System.Object[] particleInfo = new System.Object[] { new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FBAntragLoeschung") };
		
		protected bool elementEmpty;
		protected FBAntrag_Loeschung_Typ fBAntragLoeschung;
		
		// XBContext object for this document
		public XBContext _xbContext = new XBContext ();
		/// <summary>
		/// Throws when nothing has been decoded or set; isSetFBAntragLoeschung is the non-throwing
		/// check.
		/// </summary>
		public FBAntrag_Loeschung_Typ getFBAntragLoeschung ()
		{
			if (fBAntragLoeschung == null)
			{
				throw new XBException ("field fBAntragLoeschung not set");
			}
			return fBAntragLoeschung;
		}
		
		public bool isSetFBAntragLoeschung ()
		{
			return (fBAntragLoeschung != null);
		}
		
		/// <summary>
		/// Setting null clears the value, after which encode throws.
		/// </summary>
		public void  setFBAntragLoeschung (FBAntrag_Loeschung_Typ value)
		{
			this.fBAntragLoeschung = value;
		}
		
		/// <summary> getter and setter for element fBAntragLoeschung.</summary>
		public FBAntrag_Loeschung_Typ FBAntragLoeschung
		{
			get
			{
				if (fBAntragLoeschung == null)
				{
					throw new XBException ("field fBAntragLoeschung not set");
				}
				return fBAntragLoeschung;
			}
			
			set
			{
				this.fBAntragLoeschung = value;
			}
			
		}
		/// <summary>
		/// The begin helper must come first, because decode reads the reader's current node as the
		/// root.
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
		/// Passes isNilled and hasDefault as false, so FBAntrag_Loeschung_Typ.decode reads the
		/// attributes and then requires all children to match its sequence.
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
			// A root with a different name or namespace, such as FBAntragGruendung, fails here
			// with XBUnexpectedElementException.
			if (isElement && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[0], ns, name))
			{
				fBAntragLoeschung = new FBAntrag_Loeschung_Typ ();
				xbContext.decodeSchemaLocationAttrs (reader);
				fBAntragLoeschung.decode (reader, xbContext, false, false);
				// Any element still found after the decoded root is rejected below.
				isElement = XMLStreamHelper.moveToContentElement (reader);
			}
			else
			{
				if (isElement)
				{
					throw new XBUnexpectedElementException (ns, name);
				}
				throw new XBOccurrencesException (0, "fBAntragLoeschung");
			}
			if (isElement)
			{
				throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
			}
			}
			catch (System.Xml.XmlException e)
			{
				// Wraps reader syntax errors in XBException and keeps the original as the inner
				// exception.
				throw new XBException (e.ToString (), e);
			}
		}
		
		public  virtual void  encode (XBXmlEncoder encoder, XBContext xbContext)
		{
			if (fBAntragLoeschung == null)
			{
				throw new XBException ("field fBAntragLoeschung not set");
			}
			// The null declared type passed below keeps FBAntrag_Loeschung_Typ from writing
			// xsi:type, and false makes it write its attributes and SACHVERHALT and FIRMA children
			// instead of xsi:nil.
			encoder.encodeStartElement ("FBAntragLoeschung", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs (encoder);
			fBAntragLoeschung.encode (encoder, xbContext, null, false);
			encoder.encodeEndElement ();
		}
	}
}
