/*
 * Maps one XML element of type PER_Gruendung_Typ to objects and back. decode reads the attributes
 * and records whether the element is empty. decodeContent then walks the child elements in a fixed
 * order: KEY, PER_NAME, PER_ADRESSE, PER_AUSLAENDISCHESREGISTER, PER_JURISTISCH, PER_STAAT, then
 * any number of RECHTSTATSACHE. It matches each child against particleInfo and decodes it into its
 * field. encodeContent writes the same children in the same order from those fields. decode must
 * set elementEmpty before decodeContent reads it.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	using System;
	
	using System.Collections.Generic;
	using com.objsys.xbinder.runtime;
	using System.Xml;
	using XSD_COM = com.objsys.xbinder.runtime;
	
	public class PER_Gruendung_Typ : XBComplexType
	{
		/// <summary>
		/// Qualified type name; encode compares it with the declared element type to decide whether
		/// to write xsi:type.
		/// </summary>
		public readonly static XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "PER_Gruendung_Typ");
		
		/// <summary>
		/// Expected child names in schema order. decodeContent reads indexes 0 to 6 by position, so
		/// inserting or reordering entries shifts every index used there. Declared with new, it
		/// hides the base class member of the same name.
		/// </summary>
		protected static new object[] particleInfo = new object[] {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "KEY"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "PER_NAME"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "PER_ADRESSE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "PER_AUSLAENDISCHESREGISTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "PER_JURISTISCH"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "PER_STAAT"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "RECHTSTATSACHE")};
		#region "Inner classes"
		
		#endregion
		
		/// <summary>
		/// Set by decode through checkEmptyElement. When it is true, decodeContent reads no
		/// children and throws XBOccurrencesException(0), because KEY and PER_NAME are required.
		/// </summary>
		protected bool elementEmpty;
		
		#region "Properties"
		
		protected KEY_PER_Gruendung_Typ kEY;
		
		/// <summary>
		/// Throws XBException instead of returning null while KEY is unset, so test with isSetKEY
		/// first. The other single-element getters and the properties that wrap them behave the
		/// same way.
		/// </summary>
		public KEY_PER_Gruendung_Typ getKEY()
		{
			if (kEY == null) {
				throw new XBException("field kEY not set");
			}
			
			return kEY;
		}
		
		public bool isSetKEY()
		{
			return kEY != null;
		}
		
		/// <summary>
		/// Accepts null, which makes isSetKEY false and makes encodeContent throw, since KEY is
		/// required on output.
		/// </summary>
		public void  setKEY(KEY_PER_Gruendung_Typ value_Renamed)
		{
			kEY = value_Renamed;
		}
		
		public KEY_PER_Gruendung_Typ KEY {
			get { return getKEY();}
			set { setKEY(value);}
		}
		
		protected PE_DKZ02_E_Typ pER_NAME;
		
		public PE_DKZ02_E_Typ getPER_NAME()
		{
			if (pER_NAME == null) {
				throw new XBException("field pER_NAME not set");
			}
			
			return pER_NAME;
		}
		
		public bool isSetPER_NAME()
		{
			return pER_NAME != null;
		}
		
		public void  setPER_NAME(PE_DKZ02_E_Typ value_Renamed)
		{
			pER_NAME = value_Renamed;
		}
		
		public PE_DKZ02_E_Typ PER_NAME {
			get { return getPER_NAME();}
			set { setPER_NAME(value);}
		}
		
		protected DKZ03_E_Typ pER_ADRESSE;
		
		public DKZ03_E_Typ getPER_ADRESSE()
		{
			if (pER_ADRESSE == null) {
				throw new XBException("field pER_ADRESSE not set");
			}
			
			return pER_ADRESSE;
		}
		
		public bool isSetPER_ADRESSE()
		{
			return pER_ADRESSE != null;
		}
		
		public void  setPER_ADRESSE(DKZ03_E_Typ value_Renamed)
		{
			pER_ADRESSE = value_Renamed;
		}
		
		public DKZ03_E_Typ PER_ADRESSE {
			get { return getPER_ADRESSE();}
			set { setPER_ADRESSE(value);}
		}
		
		protected PE_DKZ06_E_Typ pER_AUSLAENDISCHESREGISTER;
		
		public PE_DKZ06_E_Typ getPER_AUSLAENDISCHESREGISTER()
		{
			if (pER_AUSLAENDISCHESREGISTER == null) {
				throw new XBException("field pER_AUSLAENDISCHESREGISTER not set");
			}
			
			return pER_AUSLAENDISCHESREGISTER;
		}
		
		public bool isSetPER_AUSLAENDISCHESREGISTER()
		{
			return pER_AUSLAENDISCHESREGISTER != null;
		}
		
		public void  setPER_AUSLAENDISCHESREGISTER(PE_DKZ06_E_Typ value_Renamed)
		{
			pER_AUSLAENDISCHESREGISTER = value_Renamed;
		}
		
		public PE_DKZ06_E_Typ PER_AUSLAENDISCHESREGISTER {
			get { return getPER_AUSLAENDISCHESREGISTER();}
			set { setPER_AUSLAENDISCHESREGISTER(value);}
		}
		
		protected PE_DKZ09_E_Typ pER_JURISTISCH;
		
		public PE_DKZ09_E_Typ getPER_JURISTISCH()
		{
			if (pER_JURISTISCH == null) {
				throw new XBException("field pER_JURISTISCH not set");
			}
			
			return pER_JURISTISCH;
		}
		
		public bool isSetPER_JURISTISCH()
		{
			return pER_JURISTISCH != null;
		}
		
		public void  setPER_JURISTISCH(PE_DKZ09_E_Typ value_Renamed)
		{
			pER_JURISTISCH = value_Renamed;
		}
		
		public PE_DKZ09_E_Typ PER_JURISTISCH {
			get { return getPER_JURISTISCH();}
			set { setPER_JURISTISCH(value);}
		}
		
		protected PE_STAAT_E_Typ pER_STAAT;
		
		public PE_STAAT_E_Typ getPER_STAAT()
		{
			if (pER_STAAT == null) {
				throw new XBException("field pER_STAAT not set");
			}
			
			return pER_STAAT;
		}
		
		public bool isSetPER_STAAT()
		{
			return pER_STAAT != null;
		}
		
		public void  setPER_STAAT(PE_STAAT_E_Typ value_Renamed)
		{
			pER_STAAT = value_Renamed;
		}
		
		public PE_STAAT_E_Typ PER_STAAT {
			get { return getPER_STAAT();}
			set { setPER_STAAT(value);}
		}
		
		protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
		
		/// <summary>
		/// Creates and stores an empty list on first access, so this getter never throws and
		/// callers add items to the returned list directly. After that call, isSetRECHTSTATSACHE
		/// returns true even when the list has no items.
		/// </summary>
		public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
		{
			if (rECHTSTATSACHE == null) {
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
			}
			
			return rECHTSTATSACHE;
		}
		
		public bool isSetRECHTSTATSACHE()
		{
			return rECHTSTATSACHE != null;
		}
		
		/// <summary>
		/// Resetting to null makes encodeContent write no RECHTSTATSACHE elements, which is the
		/// same output as an empty list.
		/// </summary>
		public void  unsetRECHTSTATSACHE()
		{
			rECHTSTATSACHE = null;
		}
		
		public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
			get { return getRECHTSTATSACHE();}
		}
		#endregion

		
		/// <summary>
		/// This type declares no attributes, so these hooks do nothing, and decode ignores the
		/// false result of decodeAttr.
		/// </summary>
		protected virtual void  validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}
		
		protected virtual void  encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Returns whether content remains after the children this type consumes. With
		/// decodeAllContent true, any leftover element raises XBUnexpectedElementException instead.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			
			try
			{
				bool hasMoreContent;
				if (elementEmpty)
					hasMoreContent = false;
				else
					hasMoreContent = XSD_COM.XMLStreamHelper.moveToContentElement(reader);
				
				if (hasMoreContent)
				{
					System.String reader__1localName = null;
					System.String reader__1namespaceURI = null;
					
					reader__1localName = reader.LocalName;
					reader__1namespaceURI = reader.NamespaceURI;
					
					// KEY must come first; a different element in its place raises
					// XBUnexpectedElementException.
					if (hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], reader__1namespaceURI, reader__1localName))
					{
						kEY = new KEY_PER_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kEY.decode(reader, xbContext, false, false);
						// After each child the reader moves on, and the next element's name is
						// cached for the following match. When no content remains the cached name
						// goes stale, which is why every later test checks hasMoreContent first.
						hasMoreContent = XSD_COM.XMLStreamHelper.moveToContentElement(reader);
						if (hasMoreContent)
						{
							reader__1localName = reader.LocalName;
							reader__1namespaceURI = reader.NamespaceURI;
						}
					}
					else if (hasMoreContent)
					{
						throw new XBUnexpectedElementException(reader__1namespaceURI, reader__1localName);
					}
					else
					{
						throw new XBOccurrencesException(0, "kEY");
					}
					
					// PER_NAME is the second required child and gets the same strict handling as
					// KEY.
					if (hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], reader__1namespaceURI, reader__1localName))
					{
						pER_NAME = new PE_DKZ02_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						pER_NAME.decode(reader, xbContext, false, false);
						hasMoreContent = XSD_COM.XMLStreamHelper.moveToContentElement(reader);
						if (hasMoreContent)
						{
							reader__1localName = reader.LocalName;
							reader__1namespaceURI = reader.NamespaceURI;
						}
					}
					else if (hasMoreContent)
					{
						throw new XBUnexpectedElementException(reader__1namespaceURI, reader__1localName);
					}
					else
					{
						throw new XBOccurrencesException(0, "pER_NAME");
					}
					
					if (hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], reader__1namespaceURI, reader__1localName))
					{
						// createObject picks the concrete DKZ03_E_Typ instance from the element's
						// xsi:type, so a derived address type can be decoded here.
						pER_ADRESSE = DKZ03_E_Typ.createObject(XSD_COM.XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						pER_ADRESSE.decode(reader, xbContext, false, false);
						hasMoreContent = XSD_COM.XMLStreamHelper.moveToContentElement(reader);
						if (hasMoreContent)
						{
							reader__1localName = reader.LocalName;
							reader__1namespaceURI = reader.NamespaceURI;
						}
					}
					
					// The optional children from here on do not fail on a non-matching element. It
					// falls through to the next test, and if nothing matches it reaches the check
					// after the list.
					if (hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], reader__1namespaceURI, reader__1localName))
					{
						pER_AUSLAENDISCHESREGISTER = new PE_DKZ06_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						pER_AUSLAENDISCHESREGISTER.decode(reader, xbContext, false, false);
						hasMoreContent = XSD_COM.XMLStreamHelper.moveToContentElement(reader);
						if (hasMoreContent)
						{
							reader__1localName = reader.LocalName;
							reader__1namespaceURI = reader.NamespaceURI;
						}
					}
					
					if (hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], reader__1namespaceURI, reader__1localName))
					{
						pER_JURISTISCH = new PE_DKZ09_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						pER_JURISTISCH.decode(reader, xbContext, false, false);
						hasMoreContent = XSD_COM.XMLStreamHelper.moveToContentElement(reader);
						if (hasMoreContent)
						{
							reader__1localName = reader.LocalName;
							reader__1namespaceURI = reader.NamespaceURI;
						}
					}
					
					if (hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[5], reader__1namespaceURI, reader__1localName))
					{
						pER_STAAT = new PE_STAAT_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						pER_STAAT.decode(reader, xbContext, false, false);
						hasMoreContent = XSD_COM.XMLStreamHelper.moveToContentElement(reader);
						if (hasMoreContent)
						{
							reader__1localName = reader.LocalName;
							reader__1namespaceURI = reader.NamespaceURI;
						}
					}
					int lCNT_1 = 0;
					
					// A new list replaces the old one on every decode, so earlier items are
					// dropped. isSetRECHTSTATSACHE is then true even when zero items are read.
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
					
					if (hasMoreContent)
					{
						// Reads consecutive RECHTSTATSACHE elements until another name or the end
						// of content. For example, children KEY, PER_NAME, PER_STAAT,
						// RECHTSTATSACHE, RECHTSTATSACHE leave pER_ADRESSE null and the list
						// holding 2 items.
						while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[6], reader__1namespaceURI, reader__1localName))
						{
							RECHTSTATSACHE_Gruendung_Typ item;
							item = new RECHTSTATSACHE_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							item.decode(reader, xbContext, false, false);
							rECHTSTATSACHE.Add(item);
							
							lCNT_1 = lCNT_1 + 1;
							hasMoreContent = XSD_COM.XMLStreamHelper.moveToContentElement(reader);
							if (!hasMoreContent)
								break;
							reader__1localName = reader.LocalName;
							reader__1namespaceURI = reader.NamespaceURI;
						}
					}
					
					// Catches out-of-order input. With KEY, PER_NAME, PER_STAAT, PER_ADRESSE, the
					// PER_STAAT element is taken, the list stays empty, and PER_ADRESSE is still
					// pending here, so it throws.
					if (decodeAllContent && hasMoreContent)
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				else
				{
					throw new XBOccurrencesException(0);
				}
				
				return hasMoreContent;
			}
			catch (System.Xml.XmlException err)
			{
				// Rewraps reader XmlException errors as XBException, keeping the original as the
				// inner exception.
				throw new XBException(err.ToString(), err);
			}
		}
		
		/// <summary>
		/// Writes the children in the order decodeContent expects. KEY and PER_NAME throw when
		/// unset, optional children are skipped when null, and each list item becomes its own
		/// RECHTSTATSACHE element.
		/// </summary>
		protected virtual void  encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (kEY == null) {
				throw new XBException("field kEY not set");
			}
			encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (pER_NAME == null) {
				throw new XBException("field pER_NAME not set");
			}
			encoder.encodeStartElement("PER_NAME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			pER_NAME.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (pER_ADRESSE != null)
			{
				encoder.encodeStartElement("PER_ADRESSE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				// Unlike the other children, passes DKZ03_E_Typ.XSD_TYPE as the declared type.
				// This lets the address object's encode compare it with its own type, as encode
				// below does with XSD_TYPE, and write xsi:type for a derived type.
				pER_ADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
			if (pER_AUSLAENDISCHESREGISTER != null)
			{
				encoder.encodeStartElement("PER_AUSLAENDISCHESREGISTER", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				pER_AUSLAENDISCHESREGISTER.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (pER_JURISTISCH != null)
			{
				encoder.encodeStartElement("PER_JURISTISCH", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				pER_JURISTISCH.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (pER_STAAT != null)
			{
				encoder.encodeStartElement("PER_STAAT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				pER_STAAT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (rECHTSTATSACHE != null)
			{
				foreach (RECHTSTATSACHE_Gruendung_Typ i in rECHTSTATSACHE)
				{
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					i.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}
		
		/// <summary>
		/// Reads this element's attributes, then its children. When isNilled is true the element
		/// must be empty, and the method returns without touching any field.
		/// </summary>
		public virtual void  decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			
			// Stored for decodeContent, which uses it to skip reading children.
			elementEmpty = XSD_COM.XMLStreamHelper.checkEmptyElement(reader);
			
			for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute())
			{
				System.String value_Renamed = reader.Value;
				System.String namespaceURI = reader.NamespaceURI;
				System.String localName = reader.LocalName;
				System.String prefix = reader.Prefix;
				
				// Attributes in the schema-instance and xmlns namespaces are skipped, so xsi:type,
				// xsi:nil and namespace declarations never reach decodeAttr.
				if ((namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) || (namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0))
					continue;
				
				decodeAttr(localName, namespaceURI, prefix, value_Renamed, null, xbContext);
			}
			validateAttrs(null);	
			
			if (isNilled)
			{
				XSD_COM.XMLStreamHelper.assertEmptyElement(reader);
				return ;
			}
			
			decodeContent(reader, xbContext, true);
		}
		
		/// <summary>
		/// Writes namespaces, then an xsi:type when a declared type is given and differs from
		/// XSD_TYPE, then either xsi:nil or the children.
		/// </summary>
		public virtual void  encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			
			if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType)))
				encoder.encodeXsiType(XSD_TYPE);
			
			
			encodeAttrs(encoder, xbContext);	
			
			// With ignoreContent the element is written as nil and encodeContent is not called, so
			// the required-field checks are skipped.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return ;
			}
			
			encodeContent(encoder, xbContext);
		}
        }
}
