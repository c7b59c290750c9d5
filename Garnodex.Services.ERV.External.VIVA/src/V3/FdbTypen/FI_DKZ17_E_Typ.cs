/*
 * Reads and writes one XML schema type through the XBinder runtime, adding no fields and leaving
 * attribute and content handling to the inherited DKZ17_E_Typ members. decode reads namespaces,
 * hands each attribute outside the xsi and xmlns namespaces to decodeAttr, validates once, then
 * either requires an empty element when nilled or decodes child content. encode writes namespaces,
 * an xsi:type where needed, the attributes, and then either xsi:nil="true" or the content.
 */
using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	public class FI_DKZ17_E_Typ : DKZ17_E_Typ
	{
	#region XBValidate methods

		protected override void validateAttrs (bool[] _attrPresenceFlags)
		{
			base.validateAttrs (_attrPresenceFlags);
		}
	#endregion

	#region XBDecode methods

		/// <summary>
		/// Returns the base result unchanged; decode ignores the flag.
		/// </summary>
		protected override bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext))
				return true;
			return false;
		}

		protected override bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			// The base is told not to demand full consumption; if the caller wants all content and
			// the base still reports elements, the element under the reader is rejected.
			bool foundElems = base.decodeContent (reader, xbContext, false);
			if (decodeAllContent && foundElems)
        		throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
        	return foundElems;
		}

		public override void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces (reader);

    		// Check if the 'FI_DKZ17_E_Typ' element is empty
    		elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

    		// decode attributes of the 'FI_DKZ17_E_Typ' element
			for (bool temp = reader.MoveToFirstAttribute (); temp; temp = reader.MoveToNextAttribute ())
    		{
    			string text = reader.Value;
    			string ns = reader.NamespaceURI;
    			string name = reader.LocalName;
    			string prefix = reader.Prefix;

    			// ignore XMLSchema-instance and xmlns attributes
        		if (ns.CompareTo (XBConstants.XSD_INST_NSURI) != 0 && ns.CompareTo (XBConstants.XMLNS_NSURI) != 0)
            		decodeAttr (name, ns, prefix, text, null, xbContext);
    		}
    		// Runs once, after every attribute is read, with null flags to match the null passed
    		// to decodeAttr.
    		validateAttrs (null);

    		if (isNilled)
				XMLStreamHelper.assertEmptyElement (reader);
			else
				decodeContent (reader, xbContext, true);

		}
	#endregion

	#region XBEncode methods

		protected override void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeAttrs (encoder, xbContext);
		}

		protected override void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeContent (encoder, xbContext);
		}

		public override void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces (encoder);

			// Encode WXS type attribute if needed
			if( elemDeclType != null && 
					!XSD_TYPE.equals( elemDeclType ) )
			    encoder.encodeXsiType( XSD_TYPE );


			// For example, a null elemDeclType or one equal to XSD_TYPE writes no xsi:type above;
			// attributes then precede any xsi:nil or content.
			encodeAttrs (encoder, xbContext);

			// The child elements
			if (ignoreContent)
        	{
            	// Encode NIL attribute
            	encoder.encodeAttr (XBConstants.NIL_ATTR_NAME, XBConstants.XSD_INST_NSURI, XBConstants.XSD_INST, "true");
        	}
        	else
        	{
				encodeContent (encoder, xbContext);
        	}

		}
    #endregion

        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ17_E_Typ");
	}
}
