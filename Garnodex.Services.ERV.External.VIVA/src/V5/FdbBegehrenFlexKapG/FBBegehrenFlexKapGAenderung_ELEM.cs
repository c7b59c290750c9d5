/*
 * Maps one XML element to an object with two child elements, FBAuszug followed by FBAntrag, and
 * converts it in both directions. Reading starts in decode, which handles the attributes and then
 * passes the children to decodeContent. Writing starts in encode, which emits namespaces, an
 * optional xsi:type and the attributes before encodeContent writes the children. Both directions
 * require both children in the same fixed order, and the inherited content is always handled
 * first. The properties and the get/isSet/set methods share the same two fields.
 */
#pragma warning disable

using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenFlexKapG
{
	/// <summary>
	/// Adds two required child elements after the inherited FBBegehrenType content; attributes are
	/// left entirely to the base type.
	/// </summary>
	public class FBBegehrenFlexKapGAenderung_ELEM : Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FBBegehrenType
	{
		/// <summary>
		/// encode compares this name with the declared element type to decide whether xsi:type has
		/// to be written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenFlexKapG",
				"FBBegehrenFlexKapGAenderung_ELEM");

		/// <summary>
		/// A null field means the child is not set. decodeContent fills both fields, and
		/// encodeContent throws while either one is null.
		/// </summary>
		protected Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ fBAuszug;
		protected Garnodex.Services.ERV.External.VIVA.V5.FdbAntragFlexKapG.FBAntrag_Typ fBAntrag;

		/// <summary>
		/// Hides the base table. decodeContent matches index 0 against the first child and index 1
		/// against the second, so these entries must stay in element order.
		/// </summary>
		new protected static object[] particleInfo =
		{
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenFlexKapG","FBAuszug"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenFlexKapG","FBAntrag")
		};

		/// <summary>
		/// Throws rather than returning null; call isSetFBAuszug first when the child may be
		/// missing.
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
		/// Accepts null, which turns isSetFBAuszug back to false and makes a later encode throw.
		/// </summary>
		public void setFBAuszug(Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ value)
		{
			fBAuszug = value;
		}

		/// <summary>
		/// Uses the same field and the same null check as getFBAuszug and setFBAuszug.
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

		public Garnodex.Services.ERV.External.VIVA.V5.FdbAntragFlexKapG.FBAntrag_Typ getFBAntrag()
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

		public void setFBAntrag(Garnodex.Services.ERV.External.VIVA.V5.FdbAntragFlexKapG.FBAntrag_Typ value)
		{
			fBAntrag = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V5.FdbAntragFlexKapG.FBAntrag_Typ FBAntrag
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

		/// <summary>
		/// Returns true only when the base type recognises the attribute, because this type
		/// declares none of its own.
		/// </summary>
		protected override bool decodeAttr(string name, string ns, string prefix, string text,
			bool[] _attrPresenceFlags, XBContext xbContext)
		{
			if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) return true; // found inherited attr
			return false;
		}

		protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeAttrs(encoder, xbContext);
		}

		/// <summary>
		/// Reads the inherited content, then exactly one FBAuszug and then one FBAntrag. The result
		/// tells the caller whether the reader still stands on an element.
		/// </summary>
		protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				// Passing false lets the base type stop at the first element it does not own
				// instead of rejecting it. A true result means the reader stands on that element.
				bool isFilled = base.decodeContent(reader, xbContext, false);
				if (isFilled)
				{
					string localName = null, namespaceURI = null;

					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					// On a match, a new object replaces any earlier value and decodes the element
					// from the current reader position.
					if (isFilled && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceURI, localName))
					{
						fBAuszug = new Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2.AUSZUGRESPONSE_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBAuszug.decode(reader, xbContext, false, false);
						// Moves to the next element. If none follows, isFilled becomes false and
						// the FBAntrag check below ends in XBOccurrencesException.
						isFilled = XMLStreamHelper.moveToContentElement(reader);
						if (isFilled)
						{
							// The names are refreshed so that the next test looks at the element
							// that follows FBAuszug.
							localName = reader.LocalName; namespaceURI = reader.NamespaceURI;
						}
					}
					else
					{
						// Any other element in the first position is reported as unexpected, for
						// example an FBAntrag with no FBAuszug before it.
						if (isFilled)
						{
							throw new XBUnexpectedElementException(namespaceURI, localName);
						}
						else
						{
							throw new XBOccurrencesException(0, "fBAuszug");
						}
					}
	
					// The isFilled test comes first, so the reader's names are compared only while
					// an element is actually present.
					if (isFilled && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], namespaceURI, localName))
					{
						fBAntrag = new Garnodex.Services.ERV.External.VIVA.V5.FdbAntragFlexKapG.FBAntrag_Typ();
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
	
					// decode passes true, so a third element after FBAntrag is rejected. When the
					// flag is false, that element is left for the caller.
					if (decodeAllContent && isFilled)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// Reached when the inherited content leaves no element to read, so an element
					// without children fails here.
					throw new XBOccurrencesException(0);
				}
	
				return isFilled;
			}
			catch (XmlException e)
			{
				// Wraps reader errors so that callers only need to handle XBException.
				throw new XBException(e.ToString(), e);
			}
		} // decodeContent

		/// <summary>
		/// Writes the children in the order decodeContent reads them. The fBAntrag check runs only
		/// after the FBAuszug element has already been written.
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

		/// <summary>
		/// Namespaces and the empty-element flag are read while the reader is still on the element
		/// itself. The attribute loop then moves the reader onto the attributes.
		/// </summary>
		public override void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool haveMoreAttrs = reader.MoveToFirstAttribute();
			     haveMoreAttrs;
			     haveMoreAttrs = reader.MoveToNextAttribute())
			{
				string text = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				// Namespace declarations have already been read by decodeNamespaces, and xsi
				// attributes such as type or nil are not passed to decodeAttr.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
				    && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					// The result is discarded, so an attribute that neither this type nor the base
					// type knows is skipped without an error.
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}
	
			// Null is passed because the loop above collects no presence flags.
			validateAttrs(null);
	
			// A nilled element must be empty. Its children are not read, so both fields keep their
			// earlier values.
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
			// Example: with elemDeclType null or equal to XSD_TYPE, no xsi:type is written. With
			// any other declared type name, xsi:type names this type.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
	
			this.encodeAttrs(encoder, xbContext);
			// The nil attribute follows the other attributes, and no children are written after
			// it.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		} // encode
	} // FBBegehrenFlexKapGAenderung_ELEM
}
