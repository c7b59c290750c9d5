/*
 * Binds the content of the FBBegehrenGmbHGruendung element as FBBegehrenType base content followed
 * by one FBAuszug and then one FBAntrag, both required and in that order. decode handles
 * attributes, skipping xsi and namespace declarations, and then decodeContent consumes the
 * children. decodeContent lets the base read first and stops with an exception at the first
 * missing or misplaced child. encode writes namespaces, optional xsi:type and attributes, then
 * either xsi:nil or encodeContent. encodeContent writes base content, FBAuszug and FBAntrag in the
 * same order the decoder expects. The attribute hooks only delegate to the base class.
 */
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;
using com.objsys.xbinder.runtime;
using System;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenGmbH
{
	public class FBBegehrenGmbHGruendung_ELEM:FBBegehrenType
	{
		/// <summary>
		/// Encode writes xsi:type only when the declared type differs from this name.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH", "FBBegehrenGmbHGruendung_ELEM");

		#region particleInfo
		/// <summary>
		/// Child names by position, index 0 FBAuszug and index 1 FBAntrag, checked in that order by
		/// decodeContent.
		/// </summary>
		protected static Object[	] particleInfo = {
              new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH", "FBAuszug")
,             new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH", "FBAntrag")
         };

		#endregion

		#region members
		protected VIVA.V3.auszugResponse_v1.AUSZUGRESPONSE_Typ fBAuszug;
		#endregion
		#region members
		protected VIVA.V3.FdbAntragGmbH.FBAntrag_Typ fBAntrag;
		#endregion
		#region accessors
		/// <summary>
		/// Getters throw XBException for an unset child rather than returning null; isSetFBAuszug
		/// is the non-throwing test.
		/// </summary>
		public VIVA.V3.auszugResponse_v1.AUSZUGRESPONSE_Typ getFBAuszug()
		{
			if(fBAuszug==null){
			throw(new XBException("field fBAuszug not set"));
			}
			return fBAuszug;
		}
		public Boolean isSetFBAuszug()
		{
			return (fBAuszug!=null);
		}
		/// <summary>
		/// Setting null is allowed but makes encodeContent throw later.
		/// </summary>
		public void setFBAuszug(VIVA.V3.auszugResponse_v1.AUSZUGRESPONSE_Typ value)
		{
			fBAuszug = value;
		}
		public VIVA.V3.auszugResponse_v1.AUSZUGRESPONSE_Typ FBAuszug{
			get{
				if(fBAuszug==null){
					throw(new XBException("field fBAuszug not set"));
				}
				return fBAuszug;
			}
			set{
				fBAuszug=value;
			}
		}
		public VIVA.V3.FdbAntragGmbH.FBAntrag_Typ getFBAntrag()
		{
			if(fBAntrag==null){
			throw(new XBException("field fBAntrag not set"));
			}
			return fBAntrag;
		}
		public Boolean isSetFBAntrag()
		{
			return (fBAntrag!=null);
		}
		public void setFBAntrag(VIVA.V3.FdbAntragGmbH.FBAntrag_Typ value)
		{
			fBAntrag = value;
		}
		public VIVA.V3.FdbAntragGmbH.FBAntrag_Typ FBAntrag{
			get{
				if(fBAntrag==null){
					throw(new XBException("field fBAntrag not set"));
				}
				return fBAntrag;
			}
			set{
				fBAntrag=value;
			}
		}
		#endregion

		#region Codec methods

		#region validateAttrs
		protected override void validateAttrs(
			bool[] _attrPresenceFlags)
		{
			base.validateAttrs(_attrPresenceFlags);
		}
		#endregion
		#region decodeAttr
		protected override bool decodeAttr(
			string name,
			string ns,
			string prefix,
			string text,
			bool[] _attrPresenceFlags, XBContext xbContext)
		{
			if (base.decodeAttr(
				name, 
				ns,
				prefix,
				text, 
				null, xbContext)) {
				return true;
			}
			else {
				return false;
			} // end if
		} // end decodeAttr
		#endregion
		#region encodeAttrs
		protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeAttrs(encoder,xbContext);
		} // end encodeAttrs
		#endregion

		#region decodeContent
		protected override bool decodeContent(			XmlTextReader reader			,			XBContext xbContext			, bool decodeAllContent			)
		{
			try {
			// false makes the base stop after its own particles without rejecting what follows;
			// the return value says whether an element follows.
			bool movedPastContent = base.decodeContent(reader, xbContext, false);
			if (movedPastContent) {
			String localName = null;
			String ns = null;
			localName = reader.LocalName;
			ns = reader.NamespaceURI;
            // With movedPastContent true here, a first child with another name raises
            // XBUnexpectedElementException.
            if(movedPastContent && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), ns, localName)){
            {
                   fBAuszug = new VIVA.V3.auszugResponse_v1.AUSZUGRESPONSE_Typ();
                   xbContext.decodeSchemaLocationAttrs(reader);
                   fBAuszug.decode(reader,xbContext, false, false);
                   movedPastContent = XMLStreamHelper.moveToContentElement(reader);
                   // Names are updated only if another element follows; if not, the FBAntrag check
                   // fails on movedPastContent.
                   if (movedPastContent)  {
                   localName = reader.LocalName;
                   ns = reader.NamespaceURI;
                 } //endif (movedPastContent)
            } //endfor minOccurs, maxOccurs
         } //endif 
         else { 
              if (movedPastContent) {
           throw(new XBUnexpectedElementException(ns, localName)); } 
                           else {
           throw(new XBOccurrencesException((int)0, "fBAuszug"));
           }
       } //end else
            if(movedPastContent && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]), ns, localName)){
            {
                   fBAntrag = new VIVA.V3.FdbAntragGmbH.FBAntrag_Typ();
                   xbContext.decodeSchemaLocationAttrs(reader);
                   fBAntrag.decode(reader,xbContext, false, false);
                   movedPastContent = XMLStreamHelper.moveToContentElement(reader);
            } //endfor minOccurs, maxOccurs
         } //endif 
         else { 
              // A wrong element where FBAntrag belongs is unexpected; no element after FBAuszug
              // reports fBAntrag as missing.
              if (movedPastContent) {
           throw(new XBUnexpectedElementException(ns, localName)); } 
                           else {
           throw(new XBOccurrencesException((int)0, "fBAntrag"));
           }
       } //end else
             // Example: children FBAuszug, FBAntrag, Y. decode passes true, so Y throws; with
             // false the method returns true and the reader stays on Y.
             if (decodeAllContent & movedPastContent )
              throw(new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName));
		} //end if (movedPastContent) else throw new
		else {
			// No element follows the base content, so FBAuszug is missing.
			throw(new XBOccurrencesException((int)0));
		} // end else
			// True only if an element is left after FBAntrag and decodeAllContent was false.
			return movedPastContent;
			} // end try
			catch (XmlException e)  {
				throw(new XBException(e.ToString(), e));
			}
		} // end decodeContent
		#endregion
		#region encodeContent
		protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeContent(encoder, xbContext);
			{
				// Throws after base content has already been passed to the encoder.
				if (fBAuszug== null) {
					throw(new XBException("field fBAuszug not set"));
				}
				encoder.encodeStartElement("FBAuszug", _FdbBegehrenGmbH.NS_URI, _FdbBegehrenGmbH.NS_PREFIX);
				fBAuszug.encode(encoder,xbContext, null, false);
				encoder.encodeEndElement();
			}
			{
				if (fBAntrag== null) {
					throw(new XBException("field fBAntrag not set"));
				}
				encoder.encodeStartElement("FBAntrag", _FdbBegehrenGmbH.NS_URI, _FdbBegehrenGmbH.NS_PREFIX);
				fBAntrag.encode(encoder,xbContext, null, false);
				encoder.encodeEndElement();
			}
		} // end encodeContent
		#endregion
		public override void decode(		XmlTextReader reader		,		XBContext xbContext		,bool isNilled		, 	bool hasDefault		)
		{
			decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			// Attributes in the XML Schema instance and xmlns namespaces are skipped; all others
			// go to decodeAttr.
			for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs=reader.MoveToNextAttribute()) {
				String attrVal = reader.Value;
				String attrNS = reader.NamespaceURI;
				String attrLocalName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/")!=0) {
					decodeAttr(attrLocalName, attrNS, attrPrefix,attrVal, null, xbContext);
				}
			} // end for
			validateAttrs(null);
			// Nilled elements must be empty; otherwise all content must be consumed, since
			// decodeAllContent is true.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} // end if
			else {
			decodeContent(reader, xbContext, true);
		}
		} // end decode
		public override void encode(		XBXmlEncoder encoder	,		XBContext xbContext		, XBQualifiedName elemDeclType		,	bool ignoreContent		)
		{
			encodeNamespaces(encoder);
			// The document codec passes null, so xsi:type appears only for a caller-supplied,
			// different declared type.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// xsi:nil is written after the other attributes and no content follows.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
			encodeContent(encoder, xbContext);
		}
		} // end encode
		#endregion
    } // end FBBegehrenGmbHGruendung_ELEM
}
