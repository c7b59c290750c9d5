/*
 * Extends ATTRIBUT_Typ with a repeatable NAME child whose text is kept as a list of strings after
 * the base type's content. decodeContent lets the base read its children first and then collects
 * consecutive NAME elements. encodeContent writes the base content and then one NAME element per
 * list item, in list order.
 */
using System;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V1.auszugResponse
{
    public class ZW_DKZ02_Typ : ATTRIBUT_Typ
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "ZW_DKZ02_Typ");

		protected static readonly Object [] particleInfo =
		{
			new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "NAME")
		};

        /// <summary>
        /// Null until a getter or decodeContent creates it. isSetNAME reports only whether the list
        /// exists, so an empty list counts as set.
        /// </summary>
        protected IList <String> nAME;

        public IList<String> getNAME ()
        { 
            if (nAME == null)
                nAME = new List<String>(); 
            return nAME; 
        }

        public bool isSetNAME ()
        { 
            return nAME != null; 
        }

        /// <summary>
        /// With the list null, encodeContent writes no NAME elements and the next getter starts an
        /// empty list.
        /// </summary>
        public void unsetNAME ()
        { 
            nAME = null; 
        }

        public IList<String> NAME
        { 
            get
            {
                if (nAME == null)
                    nAME = new List<String>(); 
                return nAME;
            }
        }
        
        

		protected override void validateAttrs (bool [] _attrPresenceFlags)
		{
			base.validateAttrs (_attrPresenceFlags);
		}

		protected override bool decodeAttr (System.String name, System.String ns, System.String prefix, System.String text, bool [] _attrPresenceFlags, XBContext xbContext)
		{
			if (base.decodeAttr (name, ns, prefix, text, _attrPresenceFlags, xbContext))
			{
				return true;
			}
			return false;
		}

		protected override void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeAttrs (encoder, xbContext);
		}

		/// <summary>
		/// Base children are read with decodeAllContent false, so elements left after them survive
		/// for the NAME loop below.
		/// </summary>
		protected override bool decodeContent (System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool moreElements = base.decodeContent (reader, xbContext, false);

				if (moreElements)
				{
					String localName = null;
					String namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					int count = 0;
					// The list is replaced only when elements remain after the base content. If
					// none remain, an existing list keeps its items.
					nAME = new List<String> ();
					if (moreElements)
					{
						// Collects consecutive NAME elements. Example: NAME, NAME and then another
						// element give two strings, and the loop stops on that element. That
						// element is reported as unexpected when decodeAllContent is true.
						while (XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [0], namespaceURI, localName))
						{
							xbContext.decodeSchemaLocationAttrs (reader);
							String tmpValue = reader.ReadString ();
							nAME.Add (tmpValue);
							count++;
							moreElements = XMLStreamHelper.moveToContentElement (reader);
							if (!moreElements) break;
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					if ((decodeAllContent) && (moreElements))
					{
						throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
					}
				}
				return moreElements;
			}
			catch (System.Xml.XmlException e)
			{
				throw new XBException (e.ToString (), e);
			}
		}

		protected override void encodeContent (XBXmlEncoder encoder, XBContext xbContext)
		{
			base.encodeContent (encoder, xbContext);
			if (nAME != null)
			{
				// Items are written in list order, each as its own NAME element through
				// encodeChars.
				foreach (String value in nAME)
				{
					encoder.encodeStartElement ("NAME", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
					String tmpValue = value;
					encoder.encodeChars (tmpValue);
					encoder.encodeEndElement ();
				}
			}
		}

		/// <summary>
		/// Attributes go only to the base class, since decodeAttr adds none here. A nilled element
		/// must be empty, and then no names are read.
		/// </summary>
		public override void decode (System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces (reader);

			elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

			for (bool more = reader.MoveToFirstAttribute (); more; more = reader.MoveToNextAttribute ())
			{
				String tmpText = reader.Value;
				String namespaceURI = reader.NamespaceURI;
				String localname = reader.LocalName;
				String prefix = reader.Prefix;
				if (namespaceURI.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)
					decodeAttr (localname, namespaceURI, prefix, tmpText, null, xbContext);
			}

			validateAttrs (null);

			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement (reader);
				return;
			}
			decodeContent (reader, xbContext, true);
		}

		public override void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces (encoder);

			if ((elemDeclType != null) &&
				(!ZW_DKZ02_Typ.XSD_TYPE.equals (elemDeclType)))
			{
				encoder.encodeXsiType (ZW_DKZ02_Typ.XSD_TYPE);
			}
			encodeAttrs (encoder, xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent (encoder, xbContext);
		}
    }
}
