/*
 * Binds one XML complex type to objects. Its body holds, in order, a choice item handled by
 * DKZ04_E_Typ_1, a nillable BIS string, and one to thirteen TEXT strings checked by FBString60.
 * createObject picks the class to build. decode then reads attributes and passes the body to
 * decodeContent, which fills the three fields in schema order and rejects missing, surplus or
 * misplaced elements. encode writes namespaces, an optional xsi:type, and either xsi:nil or the
 * body from encodeContent. decodeContent reads the elementEmpty flag that decode sets, so decode
 * must run first.
 */
using com.objsys.xbinder.runtime;
using System.Xml;
using System;
using System.Xml.Schema;




namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
	public class DKZ04_E_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		/// <summary>
		/// Maps an xsi:type name to the class to build. Null or this type's own name gives
		/// DKZ04_E_Typ, the FI_ and ZW_ type names give those classes, and any other name throws
		/// XBValidationException.
		/// </summary>
		public static DKZ04_E_Typ createObject(XBQualifiedName type)
		{
			if(type == null || type.equals(XSD_TYPE)) 
			{
				return new DKZ04_E_Typ();
			}
			else if(type.equals(FI_DKZ04_E_Typ.XSD_TYPE)) 
			{
				return new FI_DKZ04_E_Typ();
			}
			else if(type.equals(ZW_DKZ04_E_Typ.XSD_TYPE)) 
			{
				return new ZW_DKZ04_E_Typ();
			}
		    throw new XBValidationException("unknown type:" + type);
		} // End of method

		/// <summary>
		/// Set by decode from the start tag. When it is true, decodeContent sees no body and throws
		/// XBOccurrencesException(0), because the choice item is required.
		/// </summary>
		protected bool elementEmpty;

		protected DKZ04_E_Typ_1 dKZ04_E_Typ_1;

		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
			"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
			"DKZ04_E_Typ");

		/// <summary>
		/// decodeContent looks up names by index here: entry 0 is BIS and entry 1 is TEXT.
		/// </summary>
		protected static Object[] particleInfo = {
			new XBQualifiedName(
				"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
				"BIS"),
			new XBQualifiedName(
				"ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", 
				"TEXT")
		};

		/// <summary>
		/// Throws rather than returning null, so call isSetDKZ04_E_Typ_1 first when the field may
		/// be unset.
		/// </summary>
		public DKZ04_E_Typ_1 getDKZ04_E_Typ_1()
		{
			if (dKZ04_E_Typ_1 == null) 
				throw new XBException("field dKZ04_E_Typ_1 not set");
			return dKZ04_E_Typ_1;
		}

		public bool isSetDKZ04_E_Typ_1()
		{
			return (dKZ04_E_Typ_1 != null);
		}

		public void setDKZ04_E_Typ_1(DKZ04_E_Typ_1 value)
		{
			this.dKZ04_E_Typ_1 = value;
		}

		public DKZ04_E_Typ_1 DKZ04_E_Typ_1
		{
			get 
			{
				if (dKZ04_E_Typ_1 == null) 
					throw new XBException("field dKZ04_E_Typ_1 not set");
				return dKZ04_E_Typ_1;
			} 
			set 
			{
				dKZ04_E_Typ_1 = value;
			}
		}

		/// <summary>
		/// The wrapper keeps a nil flag beside the string, so an element carrying xsi:nil can be
		/// read and written back.
		/// </summary>
		protected XBNillableElem<string> bIS;

		public XBNillableElem<string> getBIS()
		{
			if (bIS == null) 
				throw new XBException("field bIS not set");
			return bIS;
		}

		public bool isSetBIS()
		{
			return (bIS != null);
		}

		public void setBIS(XBNillableElem<string> value)
		{
			this.bIS = value;
		}

		public XBNillableElem<string> BIS
		{
			get 
			{
				if (bIS == null) 
					throw new XBException("field bIS not set");
				return bIS;
			} 
			set 
			{
				bIS = value;
			}
		}

		/// <summary>
		/// The array can be longer than the count in use. For example, decodeContent allocates 13
		/// slots and sets _length_tEXT to the number it actually read.
		/// </summary>
		protected string[] tEXT;
		protected int _length_tEXT;
		/// <summary>
		/// Returns a copy cut to _length_tEXT, so changing the result does not change this object.
		/// With 2 of 13 slots used, the copy has length 2.
		/// </summary>
		public string[] getTEXT()
		{
			if (tEXT == null) 
				throw new XBException("field tEXT not set");
			string[] array = 
				new string[_length_tEXT];
			Array.Copy(tEXT, 0, array, 0, _length_tEXT);
			return array;
		}
		/// <summary>
		/// Only used slots are reachable: with 2 entries read, index 2 throws XBArrayException
		/// although the array has 13 slots.
		/// </summary>
		public string getTEXT(int index)
		{
			if (tEXT == null) 
				throw new XBException("field tEXT not set");
			else if(index >= _length_tEXT) 
				throw new XBArrayException(index);
			return tEXT[index];
		}
		public int getTEXTLength()
		{
			if (tEXT == null) 
				throw new XBException("field tEXT not set");
			return _length_tEXT;
		}
		public bool isSetTEXT()
		{
			return (tEXT != null);
		}
		/// <summary>
		/// Stores a copy, so later changes to the caller's array are not seen. A null argument
		/// throws on value.Length.
		/// </summary>
		public void setTEXT(string[] value)
		{
			this.tEXT = new string[value.Length];
			value.CopyTo(tEXT, 0);
			_length_tEXT = value.Length;
		}
		public void setTEXT(int index, string value)
		{
			if (tEXT == null) 
				throw new XBException("field tEXT not set");
			if(index >= _length_tEXT) 
				throw new XBArrayException(index);
			tEXT[index] = value;
		}
		/// <summary>
		/// Allocates length null slots and counts them all as used. Fill each through
		/// setTEXT(index, value), because encodeContent passes every used slot to
		/// FBString60.encode, which throws on null.
		/// </summary>
		public void setTEXT(int length)
		{
			_length_tEXT = length;
			tEXT = new string[length];
		}
		public string[] TEXT
		{
			get 
			{
				if (tEXT == null) 
					throw new XBException("field tEXT not set");
				string[] array = 
					new string[_length_tEXT];
				Array.Copy(tEXT, 0, array, 0, _length_tEXT);
				return array;
			} 
			set 
			{
				tEXT = value;
				tEXT = new string[value.Length];
				value.CopyTo(tEXT, 0);
				_length_tEXT = value.Length;
			}
		}

		/// <summary>
		/// This type declares no attributes, so validateAttrs and encodeAttrs do nothing and
		/// decodeAttr reports every attribute as unhandled. Derived types may override these hooks.
		/// </summary>
		protected virtual void validateAttrs(Boolean[] _attrPresenceFlags)
		{
		}

		protected virtual Boolean decodeAttr(string name, string ns, string prefix, string text, Boolean[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		} // End of decodeAttr

		protected virtual void encodeAttrs(XBXmlEncoder encoder,
			XBContext xbContext)
		{
		} // End of encodeAttrs

		/// <summary>
		/// Returns whether another content element follows the TEXT run. With decodeAllContent
		/// true, such an element throws instead.
		/// </summary>
		protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent)
		{
			try {
				bool moreContent;
				if(!elementEmpty) {
					moreContent =
						XMLStreamHelper.moveToContentElement(
						reader);
				} else {
					moreContent = false;
				}
				if(moreContent) {
					string elemName = null;
					string elemNS = null;

				    elemName = reader.LocalName;
				    elemNS = reader.NamespaceURI;
					// acceptsElem matches VON or MITEINTRAGUNG. DKZ04_E_Typ_1.decode consumes that
					// one element and leaves the reader on what follows.
					if(moreContent && DKZ04_E_Typ_1.acceptsElem(
						elemNS, elemName)) {
						dKZ04_E_Typ_1 = 
						    new DKZ04_E_Typ_1();
						dKZ04_E_Typ_1.decode(
							reader, xbContext);
						// If the element ends right after the choice item, the next branch throws
						// XBOccurrencesException for bIS.
						moreContent =
							!XMLStreamHelper.isEndContent(
							reader);
						if(moreContent) {
						    elemName = reader.LocalName;
						    elemNS = reader.NamespaceURI;
						}
					} else {
						if(moreContent) {
							throw new 
							  XBUnexpectedElementException(
							  elemNS, elemName);
						} else {
							throw new XBOccurrencesException(
								0, "dKZ04_E_Typ_1");
						}
					}
					if(moreContent && XBQualifiedName.namesMatch(
						(XBQualifiedName)particleInfo[
						0], elemNS, elemName)) {
						bIS = new XBNillableElem<string>();
						bIS.isNilled =
							XMLStreamHelper.isElementNilled(
							reader);
						xbContext.decodeSchemaLocationAttrs(reader);
						string str = reader.ReadString();
						// A nilled BIS may not hold text. Otherwise the text is
						// whitespace-collapsed, so "  a  b " is stored as "a b".
						if(bIS.isNilled)
						{
							if(str.Length != 0)
							{
							    throw new XBException(
							        "nilled element contains content");
							}
						} else {
							str = XBSimpleType.whitespaceCollapse(str);
							bIS.elemValue = str;
						}
						moreContent =
							XMLStreamHelper.moveToContentElement(
							reader);
						if(moreContent) {
						    elemName = reader.LocalName;
						    elemNS = reader.NamespaceURI;
						}
					} else {
						if(moreContent) {
							throw new 
							  XBUnexpectedElementException(
							  elemNS, elemName);
						} else {
							throw new XBOccurrencesException(
								0, "bIS");
						}
					}
					// Resets the count so a reused object keeps no earlier entries. 13 is the most
					// TEXT elements the loop will read.
					_length_tEXT = 0;
					tEXT = new string[13];
					if(moreContent) {
						while (XBQualifiedName.namesMatch(
							(XBQualifiedName)particleInfo[
							1], elemNS, elemName)) {
							xbContext.decodeSchemaLocationAttrs(reader);
							string str = reader.ReadString();
							// FBString60.decode rejects text longer than 60 characters and checks
							// it against its pattern.
							tEXT[_length_tEXT] = FBString60.decode(str, xbContext);
							_length_tEXT++;
							moreContent =
							  XMLStreamHelper.moveToContentElement(
								reader);
							// The loop stops after the 13th TEXT. A 14th TEXT then remains as
							// pending content and, with decodeAllContent true, throws
							// XBUnexpectedElementException below.
							if((!moreContent)
							  || (_length_tEXT >= 13)) {
								break;
							} else {
							    elemName = reader.LocalName;
							    elemNS = reader.NamespaceURI;
							}
						} // End of while
					} // End of if
					// With zero TEXT elements, an ended body gives XBOccurrencesException, while
					// another element in their place is reported as unexpected.
					if(_length_tEXT < 1) {
						if(!moreContent) {
							throw new XBOccurrencesException(
								_length_tEXT, "tEXT");
						}
					}
					if(_length_tEXT == 0 &
						moreContent) {
						throw new XBUnexpectedElementException(
							elemNS,
							elemName);
					}
					// decode always passes true here, so any element left after the TEXT run is an
					// error.
					if(decodeAllContent &
						moreContent) {
						throw new XBUnexpectedElementException(
							reader.NamespaceURI,
							reader.LocalName);
					}
				} else {
					throw new XBOccurrencesException(0);
				}

				return moreContent;
			}
			catch (XmlException e) {
				// XmlException from the reader is rethrown as XBException, keeping the original as
				// the inner exception.
				throw new XBException(e.ToString(), e);
			}
		} // End of decodeContent

		/// <summary>
		/// Writes in the same order decodeContent reads. The TEXT count (1 to 13) is checked only
		/// after the choice item and BIS have already gone to the encoder, so _length_tEXT 0 throws
		/// XBOccurrencesException(0) after partial output.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, 
		  XBContext xbContext)
		{
			if (dKZ04_E_Typ_1 == null) 
				throw new XBException("field dKZ04_E_Typ_1 not set");
			dKZ04_E_Typ_1.encode(encoder, xbContext);
			if (bIS == null) 
				throw new XBException("field bIS not set");
			encoder.encodeStartElement("BIS", _FdbTypen.NS_URI,
				_FdbTypen.NS_PREFIX);
			// A nilled BIS is written as an empty element with xsi:nil="true", and its string is
			// left out.
			if(bIS.isNilled)
			{
			    encoder.encodeAttr("nil",
			        "http://www.w3.org/2001/XMLSchema-instance",
			        "xsi", "true");
			} else {
				string tmpStr3 = bIS.elemValue;
				encoder.encodeChars(tmpStr3);
			}
			encoder.encodeEndElement();
			if (tEXT == null ||
				_length_tEXT < 1 || _length_tEXT > 13) {
				throw new
				  XBOccurrencesException(
					tEXT == null ? 0 : _length_tEXT);
			}
			if(tEXT != null) {
				for(int i = 0; i < _length_tEXT; i++) {
					encoder.encodeStartElement(
						"TEXT", _FdbTypen.NS_URI,
						_FdbTypen.NS_PREFIX);
					string tmpStr4 = 
						FBString60.encode(
							tEXT[i], xbContext);
					encoder.encodeChars(tmpStr4);
					encoder.encodeEndElement();
				} // End of for
			} // End of if tEXT != null
		} // End of method

		/// <summary>
		/// The reader must be on this element's start tag. With isNilled true the element must be
		/// empty and no field is filled. hasDefault is not read.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext,
				Boolean isNilled, Boolean hasDefault)
		{
			base.decodeNamespaces(reader);
			// Taken before the reader moves onto the attributes, while it still sits on the start
			// tag.
			elementEmpty =
				 XMLStreamHelper.checkEmptyElement(reader);
			bool moreAttrs = reader.MoveToFirstAttribute();
			while (moreAttrs) {
				string text = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				// Skip processing xsi:* attributes
				if((ns.CompareTo(
					  "http://www.w3.org/2001/XMLSchema-instance") != 0) & 
					(ns.CompareTo(
						"http://www.w3.org/2000/xmlns/") != 0)) {
					// Attributes in the xmlns namespace are skipped as well. decodeAttr's result
					// is ignored, so unknown attributes are passed over without error.
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
				moreAttrs = reader.MoveToNextAttribute();
			} // End of while
			validateAttrs(null);
			if(isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				 decodeContent(reader, xbContext, true);
			}
		} // End of decode

		/// <summary>
		/// Writes no start or end tag itself, only namespaces, attributes and content. xsi:type is
		/// added when elemDeclType is given and differs from XSD_TYPE. With ignoreContent true,
		/// xsi:nil="true" is written in place of the body.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
			XBQualifiedName elemDeclType,
			bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if(ignoreContent) {
				encoder.encodeAttr("nil",
					"http://www.w3.org/2001/XMLSchema-instance",
					"xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		} // End of encode

	} // End of class
} // End of namespace
