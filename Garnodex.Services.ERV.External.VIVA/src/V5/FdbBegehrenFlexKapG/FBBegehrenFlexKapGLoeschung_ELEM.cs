/*
 * Maps one XML element with two required children, FBAuszug and then FBAntrag of the deletion
 * variant, to an object and back. decode reads the attributes and passes the children to
 * decodeContent, which checks their names and order against particleInfo. encode writes
 * namespaces, an optional xsi:type and the attributes, then either xsi:nil or both children
 * through encodeContent. Reading and writing use the same order, with the inherited content first,
 * so a document written here can be read back by decode.
 */
#pragma warning disable

using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenFlexKapG
{
	/// <summary>
	/// Extends the inherited FBBegehrenType content with FBAuszug and FBAntrag; all attribute
	/// handling stays with the base type.
	/// </summary>
	public class FBBegehrenFlexKapGLoeschung_ELEM : Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FBBegehrenType
	{
		/// <summary>
		/// encode checks this name against the declared type to decide on xsi:type.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenFlexKapG",
				"FBBegehrenFlexKapGLoeschung_ELEM");

		/// <summary>
		/// Both fields are required for encoding, and null marks a child that has not been set.
		/// </summary>
		protected Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ fBAuszug;
		protected Garnodex.Services.ERV.External.VIVA.V5.FdbAntragFlexKapG.FBAntrag_Loeschung_Typ fBAntrag;

		/// <summary>
		/// Index 0 is matched against FBAuszug and index 1 against FBAntrag, so reordering these
		/// entries would change which element is accepted first.
		/// </summary>
		new protected static object[] particleInfo =
		{
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenFlexKapG","FBAuszug"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenFlexKapG","FBAntrag")
		};

		/// <summary>
		/// An absent FBAuszug raises XBException; isSetFBAuszug tests the field without throwing.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ getFBAuszug()
		{
			if (fBAuszug == null)
			{
				throw new XBException("field fBAuszug not set");
			}
			return fBAuszug;
		}
	
		public bool isSetFBAuszug()
		{
			return (fBAuszug != null);
		}

		/// <summary>
		/// Storing null unsets the child, and encodeContent will then refuse to write.
		/// </summary>
		public void setFBAuszug(Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ value)
		{
			fBAuszug = value;
		}

		/// <summary>
		/// Reads and writes the same field as getFBAuszug and setFBAuszug.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ FBAuszug
		{
			get
			{
				if (fBAuszug == null)
				{
					throw new XBException("field fBAuszug not set");
				}
				return fBAuszug;
			}
			set
			{
				fBAuszug = value;
			}
		} // FBAuszug

		/// <summary>
		/// Throws XBException for an unset child rather than returning null.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V5.FdbAntragFlexKapG.FBAntrag_Loeschung_Typ getFBAntrag()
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

		public void setFBAntrag(Garnodex.Services.ERV.External.VIVA.V5.FdbAntragFlexKapG.FBAntrag_Loeschung_Typ value)
		{
			fBAntrag = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbAntragFlexKapG.FBAntrag_Loeschung_Typ FBAntrag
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
			// Inherited attributes are the only ones recognised; everything else returns false.
			if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) return true; // found inherited attr
			return false;
		}

		protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeAttrs(encoder, xbContext);
		}

		/// <summary>
		/// Reads the inherited content, then FBAuszug and FBAntrag in fixed order, each exactly
		/// once, and returns whether an element remains.
		/// </summary>
		protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				// The base type reads with false so it stops at the first element belonging to
				// this type.
				bool isFilled = base.decodeContent(reader, xbContext, false);
				if (isFilled)
				{
					string localName = null, namespaceURI = null;

					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					if (isFilled && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceURI, localName))
					{
						// Each successful match creates a new object, so decoding twice replaces
						// the earlier child.
						fBAuszug = new Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBAuszug.decode(reader, xbContext, false, false);
						// Advances past FBAuszug. At the end of the content isFilled turns false,
						// and the missing FBAntrag is then reported as XBOccurrencesException.
						isFilled = XMLStreamHelper.moveToContentElement(reader);
						if (isFilled)
						{
							// Names are updated only when an element is present, so the next
							// comparison uses the element that follows FBAuszug.
							localName = reader.LocalName; namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						// isFilled is always true here, so an out-of-order first element becomes
						// XBUnexpectedElementException.
						if (isFilled)
						{
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "fBAuszug");
						}
					}
	
					if (isFilled && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], namespaceURI, localName))
					{
						fBAntrag = new Garnodex.Services.ERV.External.VIVA.V5.FdbAntragFlexKapG.FBAntrag_Loeschung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBAntrag.decode(reader, xbContext, false, false);
						isFilled = XMLStreamHelper.moveToContentElement(reader);
					}
					else
					{
						if (isFilled)
						{
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "fBAntrag");
						}
					}
	
					// With decodeAllContent true, as decode passes it, trailing elements after
					// FBAntrag are rejected.
					if (decodeAllContent && isFilled)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// Content that ends right after the inherited part fails here.
					throw new XBOccurrencesException(0);
				}
	
				return isFilled;
			}
			catch (XmlException e)
			{
				// Converts reader errors into XBException.
				throw new XBException(e.ToString(), e);
			}
		} // decodeContent

		/// <summary>
		/// The base content is written first, then FBAuszug, then FBAntrag. A null fBAntrag throws
		/// only after FBAuszug has been written.
		/// </summary>
		protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeContent(encoder, xbContext);
			if (fBAuszug == null)
			{
				throw new XBException("field fBAuszug not set");
			}

			encoder.encodeStartElement("FBAuszug", _FdbBegehrenFlexKapG.NS_URI, _FdbBegehrenFlexKapG.NS_PREFIX);
			fBAuszug.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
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
			// Captured before MoveToFirstAttribute moves the reader off the element node.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool haveMoreAttrs = reader.MoveToFirstAttribute();
			     haveMoreAttrs;
			     haveMoreAttrs = reader.MoveToNextAttribute())
			{
				string text = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				// xsi and xmlns attributes are not passed on, since namespaces were handled by
				// decodeNamespaces.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
				    && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					// An attribute that is not recognised returns false, and that result is
					// ignored.
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}
	
			// No presence flags are tracked, so null is passed.
			validateAttrs(null);
	
			// A nilled element must be empty, and neither child is read.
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
			// Example: called with the base type's qualified name, this writes xsi:type naming
			// this type. Called with null, it writes nothing.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
	
			this.encodeAttrs(encoder, xbContext);
			// xsi:nil replaces the children and comes after the other attributes.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		} // encode
	} // FBBegehrenFlexKapGLoeschung_ELEM
}
