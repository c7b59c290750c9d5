/*
 * Binds an XML complex type whose children are a required KEY, then an optional two-way choice
 * held in a FUN_IN_Typ_2, then any number of RECHTSTATSACHE elements, in that order. decode reads
 * the start tag and attributes, then hands the children to decodeContent. decodeContent fills kEY,
 * fUN_IN_Typ_2 and rECHTSTATSACHE one after another, carrying the current element name from step
 * to step. encode writes the same three parts back in the same order through encodeContent.
 * particleInfo ties each position in the sequence to the element name expected there.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	using System;
	using System.Collections.Generic;
	using com.objsys.xbinder.runtime;
	
	public class FUN_IN_Typ : XBComplexType
	{
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_IN_Typ");
		
		
		
		/// <summary>
		/// Throws XBException instead of returning null while KEY is unset, so callers unsure of
		/// the value check isSetKEY first.
		/// </summary>
		public KEY_FUN_Typ getKEY()
		{
			if (kEY == null)
				throw new XBException("field kEY not set");
			return kEY;
		}
		
		public bool isSetKEY()
		{
			return kEY != null;
		}
		
		public void setKEY(KEY_FUN_Typ value)
		{
			kEY = value;
		}
		
		
		public KEY_FUN_Typ KEY {
			get {
				if (kEY == null)
					throw new XBException("field kEY not set");
				return kEY;
			}
			set {
				kEY = value;
			}
		}
		
		
		/// <summary>
		/// The choice is optional, so unlike KEY it can stay null after a successful decode, and
		/// then this getter throws.
		/// </summary>
		public FUN_IN_Typ_2 getFUN_IN_Typ_2()
		{
			if (fUN_IN_Typ_2 == null)
				throw new XBException("field fUN_IN_Typ_2 not set");
			return fUN_IN_Typ_2;
		}
		
		public bool isSetFUN_IN_Typ_2()
		{
			return fUN_IN_Typ_2 != null;
		}
		
		public void setFUN_IN_Typ_2(FUN_IN_Typ_2 value)
		{
			fUN_IN_Typ_2 = value;
		}
		
		
		public FUN_IN_Typ_2 FUN_IN_Typ_2 {
			get {
				if (fUN_IN_Typ_2 == null)
					throw new XBException("field fUN_IN_Typ_2 not set");
				return fUN_IN_Typ_2;
			}
			set {
				fUN_IN_Typ_2 = value;
			}
		}
		
		
		/// <summary>
		/// Creates an empty list on first access, so after any call here isSetRECHTSTATSACHE
		/// reports true even with no items.
		/// </summary>
		public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
		{
			if (rECHTSTATSACHE == null)
			{
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
			}
			return rECHTSTATSACHE;
		}
		
		public bool isSetRECHTSTATSACHE()
		{
			return rECHTSTATSACHE != null;
		}
		
		/// <summary>
		/// Null means encode writes no RECHTSTATSACHE, the same output as an empty list.
		/// </summary>
		public void unsetRECHTSTATSACHE()
		{
			rECHTSTATSACHE = null;
		}
		
		
		public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
			get {
				if (rECHTSTATSACHE == null)
				{
						rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
				}
				return rECHTSTATSACHE;
			}
		}
		
		
		/// <summary>
		/// This type has no attributes. Validation does nothing, decodeAttr returns false so decode
		/// ignores every attribute, and encodeAttrs writes none.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}
		
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}
		
		/// <summary>
		/// Example: children KEY, FUN_LOESCHUNG, RECHTSTATSACHE, RECHTSTATSACHE give kEY set, the
		/// choice on its text branch and a list of two. If the first child is not KEY, it throws
		/// XBUnexpectedElementException. An empty element throws XBOccurrencesException because KEY
		/// is required.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try {
				bool moreContent;
				if (elementEmpty)
				{
					// empty element
					moreContent = false;
				}
				else
				{
					// move to begin of content model
					moreContent = XMLStreamHelper.moveToContentElement(reader);
				}
				
				if (moreContent)
				{
					string elemLocalName = null;
					string elemNs = null;
					elemLocalName = reader.LocalName;
					elemNs = reader.NamespaceURI;
					
					if (moreContent)
					{
						if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
						{
							if (moreContent) {
								throw new XBUnexpectedElementException(elemNs, elemLocalName);
							}
							else {
								throw new XBOccurrencesException(0, "kEY");
							}
						}
						
						kEY = new KEY_FUN_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kEY.decode(reader, xbContext, false, false);
						// Advances past KEY so the next check sees the following child. When no
						// child is left, moreContent turns false and the later steps are skipped.
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if (moreContent) {
							elemLocalName = reader.LocalName;
							elemNs = reader.NamespaceURI;
						}
					} /* if (moreContent) -- max 1 occurrences*/
					
					if (moreContent)
					{
						// If neither choice name matches, the choice stays null and the same
						// element goes to the RECHTSTATSACHE loop.
						if (FUN_IN_Typ_2.acceptsElem(elemNs, elemLocalName))
						{
							fUN_IN_Typ_2 = new FUN_IN_Typ_2();
							fUN_IN_Typ_2.decode(reader, xbContext);
							// The choice's decode already moved the reader to the next content
							// element, so only the end of the parent's content is tested here.
							moreContent = !XMLStreamHelper.isEndContent(reader);
							if (moreContent) {
								elemLocalName = reader.LocalName;
								elemNs = reader.NamespaceURI;
							}
						}
					} /* if (moreContent) -- min 0 occurrences*/
					
					int i_rECHTSTATSACHE = 0;
					// Replaced on every decode so items from an earlier decode of the same object
					// are dropped. The list stays empty when no RECHTSTATSACHE follows.
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
					if (moreContent)
					{
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
						{
							RECHTSTATSACHE_Typ tmp = new RECHTSTATSACHE_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							tmp.decode(reader, xbContext, false, false);
							rECHTSTATSACHE.Add(tmp);
							i_rECHTSTATSACHE++;
							moreContent = XMLStreamHelper.moveToContentElement(reader);
							if (!moreContent)
								break;
							elemLocalName = reader.LocalName;
							elemNs = reader.NamespaceURI;
						}
					} /* if (moreContent) -- min 0 occurrences*/
					
					// With decodeAllContent true, any child left after the last RECHTSTATSACHE is
					// rejected. With false, the return value tells the caller that content
					// remains.
					if (decodeAllContent && moreContent)
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

				}
				else
					throw new XBOccurrencesException(0);
				return moreContent;
			}
			catch(System.Xml.XmlException e)
			{
				// XmlTextReader parse errors reach callers as XBException, with the original kept
				// as the inner exception.
				throw new XBException(e.ToString() , e);
			}
		}
		
		/// <summary>
		/// A missing KEY throws before anything is written. A null choice and a null or empty list
		/// both produce no elements.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (kEY == null)
				throw new XBException("field kEY not set");
			encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (fUN_IN_Typ_2 != null) {
				fUN_IN_Typ_2.encode(encoder, xbContext); 
			}
			if (rECHTSTATSACHE != null) {
				foreach (var item in rECHTSTATSACHE)
				{
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				item.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
				}
			}
		}
		
		public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			// Recorded before the attribute loop moves the reader onto attribute nodes.
			// decodeContent reads this flag to treat the element as having no children.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			
			bool moreAttrs;
			for(moreAttrs = reader.MoveToFirstAttribute(); moreAttrs;
			moreAttrs = reader.MoveToNextAttribute()) {
				string value = reader.Value;
				string ns = reader.NamespaceURI;
				string attrLocalName = reader.LocalName;
				string attrPrefix = reader.Prefix;
				// Schema-instance and namespace-declaration attributes are skipped, and the rest
				// go to decodeAttr.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
				ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				decodeAttr(attrLocalName, ns, attrPrefix, value, null, xbContext);
			}

			
			validateAttrs(null);
			
			// A nilled element must be empty, so its children are not decoded and the fields keep
			// their previous values.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			
			decodeContent(reader, xbContext, true);
		}
		
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			
			// xsi:type is written only when a declared type is given and it differs from XSD_TYPE.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);
			
			encodeAttrs(encoder, xbContext);
			
			// With ignoreContent true the element gets xsi:nil="true" and no children, not even
			// KEY.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			
			encodeContent(encoder, xbContext);
		}

		
		
		protected bool elementEmpty;
		
		
		
		/// <summary>
		/// Index 0 is KEY and index 1 is RECHTSTATSACHE. decodeContent reads these by position, so
		/// the order must stay.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")
		};
		
		
		protected KEY_FUN_Typ kEY;
		
		protected FUN_IN_Typ_2 fUN_IN_Typ_2;
		
		protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
	}
}
