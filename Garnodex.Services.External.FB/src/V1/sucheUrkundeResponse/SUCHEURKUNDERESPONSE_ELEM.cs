/*
 * Holds the body of the response root element. It has two optional attributes, REQUEST_FNR and
 * REQUEST_AZ, and zero or more ERGEBNIS child elements, each decoded by
 * SUCHEURKUNDERESPONSE_ELEM_ERGEBNIS. Each attribute has its own _set_ flag, so whether it is
 * present does not depend on its string being null. decode reads namespaces and passes each
 * ordinary attribute to decodeAttr, then decodeContent collects consecutive ERGEBNIS elements into
 * a new list. encode writes the set attributes and one ERGEBNIS element per list item. The caller
 * writes this element's own start and end tags.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V1.sucheUrkundeResponse
{
	public class SUCHEURKUNDERESPONSE_ELEM : XBComplexType
	{

		public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse", "SUCHEURKUNDERESPONSE_ELEM");

		/// <summary>
		/// Throws when the flag is false, even if a string was stored earlier.
		/// </summary>
		public string getREQUEST_FNR()
		{
			if (!_set_rEQUEST_FNR)
			{
				String msg = "field rEQUEST_FNR not set";
				XBException e = new XBException(msg);
				throw e;
			}
			return rEQUEST_FNR;
		}

		public bool isSetREQUEST_FNR()
		{
			return _set_rEQUEST_FNR;
		}

		public void setREQUEST_FNR(string value)
		{
			rEQUEST_FNR = value;
			_set_rEQUEST_FNR = true;
		}

		/// <summary>
		/// Clears only the flag. The stored string stays but is ignored by the getters and
		/// encodeAttrs.
		/// </summary>
		public void setREQUEST_FNR()
		{
			_set_rEQUEST_FNR = false;
		}

		public string REQUEST_FNR
		{
			get
			{
				if (!_set_rEQUEST_FNR)
				{
					String msg = "field rEQUEST_FNR not set";
					XBException e = new XBException(msg);
					throw e;
				}
				return rEQUEST_FNR;
			}
			set
			{
				this.rEQUEST_FNR = value;
				this._set_rEQUEST_FNR = true;
			}
		}

		public string getREQUEST_AZ()
		{
			if (!_set_rEQUEST_AZ)
			{
				String msg = "field rEQUEST_AZ not set";
				XBException e = new XBException(msg);
				throw e;
			}
			return rEQUEST_AZ;
		}

		public bool isSetREQUEST_AZ()
		{
			return _set_rEQUEST_AZ;
		}

		public void setREQUEST_AZ(string value)
		{
			rEQUEST_AZ = value;
			_set_rEQUEST_AZ = true;
		}

		public void setREQUEST_AZ()
		{
			_set_rEQUEST_AZ = false;
		}

		public string REQUEST_AZ
		{
			get
			{
				if (!_set_rEQUEST_AZ)
				{
					String msg = "field rEQUEST_AZ not set";
					XBException e = new XBException(msg);
					throw e;
				}
				return rEQUEST_AZ;
			}
			set
			{
				this.rEQUEST_AZ = value;
				this._set_rEQUEST_AZ = true;
			}
		}

		/// <summary>
		/// Creates an empty list on first access, so isSetERGEBNIS returns true afterwards even
		/// with no items added.
		/// </summary>
		public IList<SUCHEURKUNDERESPONSE_ELEM_ERGEBNIS> getERGEBNIS()
		{
			if (eRGEBNIS == null)
			{
				eRGEBNIS = new List<SUCHEURKUNDERESPONSE_ELEM_ERGEBNIS>();
			}
			return eRGEBNIS;
		}

		public bool isSetERGEBNIS()
		{
			return (eRGEBNIS != null);
		}

		/// <summary>
		/// Drops the list. References returned earlier no longer affect encoding, and the next
		/// getERGEBNIS returns a fresh empty list.
		/// </summary>
		public void unsetERGEBNIS()
		{
			eRGEBNIS = null;
		}

		public IList<SUCHEURKUNDERESPONSE_ELEM_ERGEBNIS> ERGEBNIS
		{
			get
			{
				if (eRGEBNIS == null)
				{
					eRGEBNIS = new List<SUCHEURKUNDERESPONSE_ELEM_ERGEBNIS>();
				}
				return eRGEBNIS;
			}
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		protected virtual bool decodeAttr(
			String name, String ns, String prefix,
			String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			// An attribute matches only when its namespace is the response namespace. An
			// unprefixed REQUEST_FNR attribute has an empty namespace URI, so it falls through to
			// false and is ignored.
			if ((name.CompareTo("REQUEST_FNR") == 0) &&
				(ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse") == 0))
			{
				rEQUEST_FNR = text;
				_set_rEQUEST_FNR = true;
				return true;
			}
			if ((name.CompareTo("REQUEST_AZ") == 0) &&
				(ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse") == 0))
			{
				rEQUEST_AZ = text;
				_set_rEQUEST_AZ = true;
				return true;
			}
			return false;
		}

		/// <summary>
		/// An attribute is written only when its flag is set. A value that was set and later
		/// cleared with the parameterless setter is omitted.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (_set_rEQUEST_FNR)
			{
				String localValue = rEQUEST_FNR;
				encoder.encodeAttr("REQUEST_FNR", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX, localValue);
			}
			if (_set_rEQUEST_AZ)
			{
				String localValue = rEQUEST_AZ;
				encoder.encodeAttr("REQUEST_AZ", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX, localValue);
			}
		}

		protected static Object[] particleInfo =
		{
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse", "ERGEBNIS")
	};



		/// <summary>
		/// Accepts only ERGEBNIS children. The loop stops at the first other name or at the end of
		/// this element's content.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader,
			XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool finished;
				if (!elementEmpty)
				{
					finished = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					// When finished is false, the list is not touched. A new object decoded from
					// an empty element therefore keeps eRGEBNIS null.
					finished = false;
				}
				if (finished == true)
				{
					String localName = null;
					String nsURI = null;
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
					int eRGEBNIS_i = 0;
					// Replaces any earlier list, so decoding into a reused object discards its old
					// items.
					eRGEBNIS = new List<SUCHEURKUNDERESPONSE_ELEM_ERGEBNIS>();
					while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName))
					{
						SUCHEURKUNDERESPONSE_ELEM_ERGEBNIS localItem = new SUCHEURKUNDERESPONSE_ELEM_ERGEBNIS();
						xbContext.decodeSchemaLocationAttrs(reader);
						localItem.decode(reader, xbContext, false, false);
						eRGEBNIS.Add(localItem);
						eRGEBNIS_i++;
						// False means the element's content has ended; the loop breaks without
						// reading another name.
						finished = XMLStreamHelper.moveToContentElement(reader);
						if (!finished)
						{
							break;
						}
						localName = reader.LocalName;
						nsURI = reader.NamespaceURI;
					}
					// Trace for ERGEBNIS, ERGEBNIS, OTHER: two items are added, the loop stops at
					// OTHER, and finished is true. With decodeAllContent, the method then throws
					// naming OTHER.
					if (decodeAllContent && finished == true)
					{
						throw new XBUnexpectedElementException(
							reader.NamespaceURI, reader.LocalName);
					}
				}
				return finished;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		protected virtual void encodeContent(XBXmlEncoder encoder,
			XBContext xbContext)
		{
			// A null list writes no children. An empty list does the same.
			if (eRGEBNIS != null)
			{
				foreach (SUCHEURKUNDERESPONSE_ELEM_ERGEBNIS item in eRGEBNIS)
				{
					encoder.encodeStartElement("ERGEBNIS", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		public virtual void decode(XmlTextReader reader,
			XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			// Read while the reader is still on the element node, before the attribute loop moves
			// it.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool haveAttr = reader.MoveToFirstAttribute(); haveAttr;
				haveAttr = reader.MoveToNextAttribute())
			{
				String text = reader.Value;
				String ns = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;
				// xsi attributes and namespace declarations are skipped; all other attributes go
				// to decodeAttr, which ignores unknown ones.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
					&& ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(name, ns, prefix, text, null,
						xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must be empty and keeps its list untouched. Callers in this
			// document pass false.
			if (isNilled == true)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		public virtual void encode(
			XBXmlEncoder encoder,
			XBContext xbContext,
			XBQualifiedName elemDeclType,
			bool ignoreContent)
		{
			// Namespaces, xsi:type and attributes are all written before encodeContent starts the
			// ERGEBNIS children, since attributes belong on the start tag.
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}

		protected String rEQUEST_FNR;
		/// <summary>
		/// True only after a setter or decodeAttr stored the attribute; the parameterless setter
		/// resets it.
		/// </summary>
		protected bool _set_rEQUEST_FNR;
		protected String rEQUEST_AZ;
		protected bool _set_rEQUEST_AZ;
		protected bool elementEmpty;

		/// <summary>
		/// null until decoded, read through getERGEBNIS or ERGEBNIS, or after unsetERGEBNIS.
		/// isSetERGEBNIS reports only whether it is non-null.
		/// </summary>
		protected IList<SUCHEURKUNDERESPONSE_ELEM_ERGEBNIS> eRGEBNIS;
	}
}
