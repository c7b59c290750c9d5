/*
 * Maps one XML element with a single required FBAntrag child to an object and back. decode
 * consumes the attributes and then hands the content to decodeContent. encode writes namespaces,
 * an optional xsi:type and the attributes, and then either xsi:nil or the content. The inherited
 * content always comes before FBAntrag in both directions.
 */
#pragma warning disable

using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenFlexKapG
{
	/// <summary>
	/// Adds one required FBAntrag child, of the founding variant of the type, after the inherited
	/// content.
	/// </summary>
	public class FBBegehrenFlexKapGGruendung_ELEM : Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FBBegehrenType
	{
		public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenFlexKapG",
				"FBBegehrenFlexKapGGruendung_ELEM");
	
		/// <summary>
		/// Null means not set. The getter throws, isSetFBAntrag tests it, and encodeContent rejects
		/// it.
		/// </summary>
		protected Garnodex.Services.ERV.External.VIVA.V5.FdbAntragFlexKapG.FBAntrag_Gruendung_Typ fBAntrag;

		/// <summary>
		/// Hides the base table. decodeContent matches its single entry against the only child.
		/// </summary>
		new protected static object[] particleInfo =
		{
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenFlexKapG","FBAntrag")
		};

		/// <summary>
		/// Throws when fBAntrag is null instead of returning it; test with isSetFBAntrag first.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V5.FdbAntragFlexKapG.FBAntrag_Gruendung_Typ getFBAntrag()
		{
			if (fBAntrag == null)
			{
				throw new XBException("field fBAntrag not set");
			}
			return fBAntrag;
		}
	
		public bool isSetFBAntrag()
		{
			return (fBAntrag != null);
		}

		/// <summary>
		/// Null is accepted and simply clears the child again.
		/// </summary>
		public void setFBAntrag(Garnodex.Services.ERV.External.VIVA.V5.FdbAntragFlexKapG.FBAntrag_Gruendung_Typ value)
		{
			fBAntrag = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbAntragFlexKapG.FBAntrag_Gruendung_Typ FBAntrag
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
		} // FBAntrag

		protected override void validateAttrs(bool[] _attrPresenceFlags)
		{
			base.validateAttrs(_attrPresenceFlags);
		}

		protected override bool decodeAttr(string name, string ns, string prefix, string text,
			bool[] _attrPresenceFlags, XBContext xbContext)
		{
			// Only attributes that the base type recognises return true.
			if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) return true; // found inherited attr
			return false;
		}

		protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeAttrs(encoder, xbContext);
		}

		/// <summary>
		/// Reads the inherited content, then exactly one FBAntrag. The result reports whether
		/// another element follows.
		/// </summary>
		protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				// With false, the base type stops at an element it does not own. True means the
				// reader stands on that element.
				bool isFilled = base.decodeContent(reader, xbContext, false);
				if (isFilled)
				{
					string localName = null, namespaceURI = null;

					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					if (isFilled && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceURI, localName))
					{
						fBAntrag = new Garnodex.Services.ERV.External.VIVA.V5.FdbAntragFlexKapG.FBAntrag_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBAntrag.decode(reader, xbContext, false, false);
						// False here means nothing follows FBAntrag, which is the normal end of
						// the content.
						isFilled = XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						// isFilled is always true at this point, so a wrong first element is
						// reported as unexpected.
						if (isFilled)
						{
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "fBAntrag");
						}
					}
	
					// Set by decode, so any element after FBAntrag is an error there.
					if (decodeAllContent && isFilled)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// An element with no content left after the inherited part fails here, because
					// FBAntrag is required.
					throw new XBOccurrencesException(0);
				}
	
				return isFilled;
			}
			catch (XmlException e)
			{
				// Reader errors are rethrown as XBException, with the original exception attached.
				throw new XBException(e.ToString(), e);
			}
		} // decodeContent

		protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeContent(encoder, xbContext);
			// Fails before any child is written when fBAntrag was never set.
			if (fBAntrag == null)
			{
				throw new XBException("field fBAntrag not set");
			}

			encoder.encodeStartElement("FBAntrag", _FdbBegehrenFlexKapG.NS_URI, _FdbBegehrenFlexKapG.NS_PREFIX);
			fBAntrag.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		} // encodeContent

		public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			// Must run while the reader is still on the element, before the attribute loop moves
			// it.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool haveMoreAttrs = reader.MoveToFirstAttribute();
			     haveMoreAttrs;
			     haveMoreAttrs = reader.MoveToNextAttribute())
			{
				string text = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				// Attributes in the xsi and xmlns namespaces are skipped, and all others go to
				// decodeAttr.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
				    && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					// Unknown attributes are ignored, because the boolean result is dropped.
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}
	
			validateAttrs(null);
	
			// For a nilled element, the content must be empty and fBAntrag is left unchanged.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				this.decodeContent(reader, xbContext, true);
			}
		} // decode

		public override void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			// xsi:type is added only when a declared type is given and differs from this one.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
	
			this.encodeAttrs(encoder, xbContext);
			// When ignoreContent is true, xsi:nil="true" is written in place of the child.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		} // encode
	} // FBBegehrenFlexKapGGruendung_ELEM
}
