/*
 * Holds one XML complex type with four attributes (VNR, AUFRECHT and the two
 * MIT_..._GELOESCHT_DURCH_VNR strings) and three child elements (WHR, KAPITAL_PRIVILEG and a
 * repeatable TEXT), and reads and writes it through the XBinder runtime. Each scalar value is
 * paired with a flag recording whether it was assigned; getters throw while the flag is clear, and
 * only flagged values are encoded. decode reads attributes through decodeAttr, then, unless the
 * element is nilled, decodeContent walks the children in the fixed order WHR, KAPITAL_PRIVILEG,
 * then any number of TEXT. encode mirrors this: namespaces, an optional xsi:type, attributes, then
 * either xsi:nil or the child content.
 */
#region namespace

using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using com.objsys.xbinder.runtime;

#endregion

#region initialization

// ignore unreferenced local variables:
#pragma warning disable 219

// ignore empty if statements:
#pragma warning disable 642

// ignore map delegate hides inherited member warnings:
#pragma warning disable 108

#endregion

namespace Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2
{
#region types

	#region element declarations

	#endregion

	#region complex type declarations

	public class FU_DKZ12_A_Typ: XBComplexType
	{

	#region data

	#region primitive members

		/// <summary>
		/// Each value below is paired with a _set_ flag; the flag, not the value, decides whether
		/// getters succeed and whether the value is encoded, so a null string passed to a setter
		/// still counts as set.
		/// </summary>
		protected string vNR;
		protected bool _set_vNR;

		protected bool aUFRECHT;
		protected bool _set_aUFRECHT;

		protected string mIT_FIRMA_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;

		protected string mIT_ZWL_GELOESCHT_DURCH_VNR;
		protected bool _set_mIT_ZWL_GELOESCHT_DURCH_VNR;

		/// <summary>
		/// Recorded by decode before any content is read; when true, decodeContent reads no child
		/// elements. It starts false, so calling decodeContent without decode first always tries to
		/// read children.
		/// </summary>
		protected bool elementEmpty = false;
		protected string wHR;
		protected bool _set_wHR;

		protected decimal kAPITAL_PRIVILEG;
		protected bool _set_kAPITAL_PRIVILEG;

	#endregion

	#region object members

		/// <summary>
		/// Null means unset, while an empty list counts as set for isSetTEXT. The list is created
		/// lazily by getTEXT and TEXT and is replaced by a fresh list whenever decodeContent finds
		/// child content.
		/// </summary>
		protected IList<string> tEXT;

	#endregion

	#endregion

	#region accessor methods

	#region primitive members

		public string getVNR()
		{
			// Throws rather than returning a default when the value was never assigned or was
			// cleared by setVNR().
			if (!_set_vNR)
			{
			    throw new XBException("field vNR not set");
			}
			return vNR;
		}

		public bool isSetVNR()
		{
			return _set_vNR;
		}


		public void setVNR(string value)
		{
			vNR = value;
			_set_vNR = true;
		}

		/// <summary>
		/// Clears only the flag: the old string stays in the field, but getters throw and
		/// encodeAttrs skips it until a value is assigned again. The other parameterless setters
		/// work the same way.
		/// </summary>
		public void setVNR()
		{
			_set_vNR = false;
		}

		public string VNR
		{
			get
			{
				if (!_set_vNR)
				{
				    throw new XBException("field vNR not set");
				}
				return vNR;
			}
			set
			{
				vNR = value;
				_set_vNR = true;
			}
		}

		public bool getAUFRECHT()
		{
			if (!_set_aUFRECHT)
			{
			    throw new XBException("field aUFRECHT not set");
			}
			return aUFRECHT;
		}

		public bool isSetAUFRECHT()
		{
			return _set_aUFRECHT;
		}


		public void setAUFRECHT(bool value)
		{
			aUFRECHT = value;
			_set_aUFRECHT = true;
		}

		public void setAUFRECHT()
		{
			_set_aUFRECHT = false;
		}

		public bool AUFRECHT
		{
			get
			{
				if (!_set_aUFRECHT)
				{
				    throw new XBException("field aUFRECHT not set");
				}
				return aUFRECHT;
			}
			set
			{
				aUFRECHT = value;
				_set_aUFRECHT = true;
			}
		}

		public string getMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
			{
			    throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}

		public bool isSetMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_FIRMA_GELOESCHT_DURCH_VNR;
		}


		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR(string value)
		{
			mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
		}

		public void setMIT_FIRMA_GELOESCHT_DURCH_VNR()
		{
			_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = false;
		}

		public string MIT_FIRMA_GELOESCHT_DURCH_VNR
		{
			get
			{
				if (!_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
				{
				    throw new XBException("field mIT_FIRMA_GELOESCHT_DURCH_VNR not set");
				}
				return mIT_FIRMA_GELOESCHT_DURCH_VNR;
			}
			set
			{
				mIT_FIRMA_GELOESCHT_DURCH_VNR = value;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
			}
		}

		public string getMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
			{
			    throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
			}
			return mIT_ZWL_GELOESCHT_DURCH_VNR;
		}

		public bool isSetMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			return _set_mIT_ZWL_GELOESCHT_DURCH_VNR;
		}


		public void setMIT_ZWL_GELOESCHT_DURCH_VNR(string value)
		{
			mIT_ZWL_GELOESCHT_DURCH_VNR = value;
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
		}

		public void setMIT_ZWL_GELOESCHT_DURCH_VNR()
		{
			_set_mIT_ZWL_GELOESCHT_DURCH_VNR = false;
		}

		public string MIT_ZWL_GELOESCHT_DURCH_VNR
		{
			get
			{
				if (!_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
				{
				    throw new XBException("field mIT_ZWL_GELOESCHT_DURCH_VNR not set");
				}
				return mIT_ZWL_GELOESCHT_DURCH_VNR;
			}
			set
			{
				mIT_ZWL_GELOESCHT_DURCH_VNR = value;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
			}
		}

	#endregion

	#region object members

		public string getWHR()
		{
			if (!_set_wHR)
			{
			    throw new XBException("field wHR not set");
			}
			return wHR;
		}

		public bool isSetWHR()
		{
			return _set_wHR;
		}


		public void setWHR(string value)
		{
			wHR = value;
			_set_wHR = true;
		}

		public void setWHR()
		{
			_set_wHR = false;
		}

		public string WHR
		{
			get
			{
				if (!_set_wHR)
				{
				    throw new XBException("field wHR not set");
				}
				return wHR;
			}
			set
			{
				wHR = value;
				_set_wHR = true;
			}
		}

		public decimal getKAPITAL_PRIVILEG()
		{
			if (!_set_kAPITAL_PRIVILEG)
			{
			    throw new XBException("field kAPITAL_PRIVILEG not set");
			}
			return kAPITAL_PRIVILEG;
		}

		public bool isSetKAPITAL_PRIVILEG()
		{
			return _set_kAPITAL_PRIVILEG;
		}


		public void setKAPITAL_PRIVILEG(decimal value)
		{
			kAPITAL_PRIVILEG = value;
			_set_kAPITAL_PRIVILEG = true;
		}

		public void setKAPITAL_PRIVILEG()
		{
			_set_kAPITAL_PRIVILEG = false;
		}

		public decimal KAPITAL_PRIVILEG
		{
			get
			{
				if (!_set_kAPITAL_PRIVILEG)
				{
				    throw new XBException("field kAPITAL_PRIVILEG not set");
				}
				return kAPITAL_PRIVILEG;
			}
			set
			{
				kAPITAL_PRIVILEG = value;
				_set_kAPITAL_PRIVILEG = true;
			}
		}

		/// <summary>
		/// Never returns null; the first call creates an empty list, which makes isSetTEXT true
		/// from then on even if nothing is added.
		/// </summary>
		public IList<string> getTEXT()
		{
			if (tEXT == null)
			{
				tEXT = new List<string>();
			}
			return tEXT;
		}

		public bool isSetTEXT()
		{
			return this.tEXT != null;
		}

		/// <summary>
		/// Drops the list, so encodeContent writes no TEXT elements and the next getTEXT returns a
		/// new empty list; references obtained earlier still point to the old list.
		/// </summary>
		public void unsetTEXT()
		{
			this.tEXT = null;
		}

		/// <summary>
		/// There is no setter, so callers change the returned list in place.
		/// </summary>
		public IList<string> TEXT
		{
			get
			{
				if (tEXT == null)
				{
					tEXT = new List<string>();
				}
				return tEXT;
			}
		}

	#endregion
	#endregion

	#region encode/decode methods

		/// <summary>
		/// Qualified names of the child elements in schema order; decodeContent reads them by index
		/// 0, 1 and 2, so reordering this array changes which element each decode step accepts.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "WHR"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "KAPITAL_PRIVILEG"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "TEXT"), 
		};

		/// <summary>
		/// Empty hook that decode calls after all attributes are read; no required attribute is
		/// enforced here.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Consumes an attribute only when both local name and namespace match exactly, and returns
		/// false for any other attribute, which decode then ignores. String attributes are stored
		/// exactly as read.
		/// </summary>
		protected virtual bool decodeAttr(String name, String ns, String prefix,
									String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			if ((name.CompareTo("VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0))
			{
				vNR = text;
				_set_vNR = true;
				return(true);
			}
			if ((name.CompareTo("AUFRECHT") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0))
			{
				// Collapsing first lets a value padded with whitespace, such as " true ", reach
				// parseBoolean as "true".
				text = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(text);
				aUFRECHT = com.objsys.xbinder.runtime.XBSimpleType.parseBoolean(text);
				_set_aUFRECHT = true;
				return(true);
			}
			if ((name.CompareTo("MIT_FIRMA_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0))
			{
				mIT_FIRMA_GELOESCHT_DURCH_VNR = text;
				_set_mIT_FIRMA_GELOESCHT_DURCH_VNR = true;
				return(true);
			}
			if ((name.CompareTo("MIT_ZWL_GELOESCHT_DURCH_VNR") == 0) && (ns.CompareTo("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse") == 0))
			{
				mIT_ZWL_GELOESCHT_DURCH_VNR = text;
				_set_mIT_ZWL_GELOESCHT_DURCH_VNR = true;
				return(true);
			}
			return false;
		}

		/// <summary>
		/// Writes only the flagged attributes, always in the order VNR, AUFRECHT,
		/// MIT_FIRMA_GELOESCHT_DURCH_VNR, MIT_ZWL_GELOESCHT_DURCH_VNR.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (_set_vNR)
			{
				String val = vNR;
				encoder.encodeAttr("VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, val);
			}
			if (_set_aUFRECHT)
			{
				// bool.ToString yields "True" or "False"; lowercasing gives "true" or "false", the
				// XML Schema boolean form.
				String val = new bool?(aUFRECHT).ToString().ToLower();
				encoder.encodeAttr("AUFRECHT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, val);
			}
			if (_set_mIT_FIRMA_GELOESCHT_DURCH_VNR)
			{
				String val = mIT_FIRMA_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_FIRMA_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, val);
			}
			if (_set_mIT_ZWL_GELOESCHT_DURCH_VNR)
			{
				String val = mIT_ZWL_GELOESCHT_DURCH_VNR;
				encoder.encodeAttr("MIT_ZWL_GELOESCHT_DURCH_VNR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX, val);
			}
		}

		/// <summary>
		/// Returns whether the reader still rests on an unconsumed element; with decodeAllContent
		/// true, such a leftover throws instead.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
			bool decodeAllContent)
		{
			try
			{
				// For an empty element nothing is read, and the method returns false with all
				// child values left as they were.
				bool next = !elementEmpty && XMLStreamHelper.moveToContentElement(reader);

				String elementName = null;
				String namespaceURI = null;
				if (next)
				{
					elementName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					if (next)
					{
						// WHR is optional: when the first element does not match, the reader is
						// not advanced and the same name is tested against KAPITAL_PRIVILEG next.
						Object particle_2 = particleInfo[0];
						if (XBQualifiedName.namesMatch(((XBQualifiedName) particle_2), namespaceURI, elementName))
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							String val = reader.ReadString();
							wHR = val;
							_set_wHR = true;
							// After reading the text, move to the next element and refresh its
							// name for the next test; when no element follows, next becomes false
							// and every later step is skipped.
							next = XMLStreamHelper.moveToContentElement(reader);
							if (next)
							{
								elementName = reader.LocalName;
								namespaceURI = reader.NamespaceURI;
							}
						}
					}
					if (next)
					{
						Object particle_3 = particleInfo[1];
						if (XBQualifiedName.namesMatch(((XBQualifiedName) particle_3), namespaceURI, elementName))
						{
							xbContext.decodeSchemaLocationAttrs(reader);
							String val = reader.ReadString();
							// Only the numeric value is whitespace-collapsed before parsing; WHR
							// and TEXT keep their text exactly as read.
							val = com.objsys.xbinder.runtime.XBSimpleType.whitespaceCollapse(val);
							kAPITAL_PRIVILEG = com.objsys.xbinder.runtime.XBSimpleType.parseDecimal(val);
							_set_kAPITAL_PRIVILEG = true;
							next = XMLStreamHelper.moveToContentElement(reader);
							if (next)
							{
								elementName = reader.LocalName;
								namespaceURI = reader.NamespaceURI;
							}
						}
					}
					int i_5 = 0;
					// Discards any earlier entries whenever content is present, even when no TEXT
					// element follows, so isSetTEXT is then true with an empty list.
					tEXT = new List<string>();
					if (next)
					{
						// Consumes consecutive TEXT elements until a different element or the end
						// of content; for example WHR, TEXT, TEXT leaves two entries.
						do
						{
							Object particle_6 = particleInfo[2];
							if (!(XBQualifiedName.namesMatch(((XBQualifiedName) particle_6), namespaceURI, elementName))) break;
							xbContext.decodeSchemaLocationAttrs(reader);
							String newVal = reader.ReadString();
							tEXT.Add(newVal);
							i_5++;
							next = XMLStreamHelper.moveToContentElement(reader);
							if (!next) break;
							elementName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						} while (true);
					}
					// An element that fit none of the steps lands here, for example a second WHR,
					// or a KAPITAL_PRIVILEG that comes after a TEXT.
					if (decodeAllContent && next)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				return next;
			}
			catch (System.Xml.XmlException e)
			{
               // Callers see only XBException; the XmlException is kept as the inner exception.
               throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes the flagged elements in the same order decodeContent expects; TEXT is written
		/// once per list entry, so an empty list writes nothing.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (_set_wHR)
			{
				encoder.encodeStartElement("WHR", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
				String encVal = wHR;
				encoder.encodeChars(encVal);
				encoder.encodeEndElement();
			}
			if (_set_kAPITAL_PRIVILEG)
			{
				encoder.encodeStartElement("KAPITAL_PRIVILEG", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
				// Zero is written as "0"; other values go through formatDecimal with the fixed
				// arguments shown. The result is written without escaping, unlike WHR and TEXT.
				String encVal = (kAPITAL_PRIVILEG != 0) ? com.objsys.xbinder.runtime.XBSimpleType.formatDecimal(kAPITAL_PRIVILEG, 20, 4, 0, 0, false, false, false) : "0";
				encoder.encodeCharsNoEscaping(encVal);
				encoder.encodeEndElement();
			}
			if (tEXT!= null)
			{
				foreach (String vExtra in tEXT)
				{
					encoder.encodeStartElement("TEXT", _auszugResponse_v2.NS_URI, _auszugResponse_v2.NS_PREFIX);
					String encVal = vExtra;
					encoder.encodeChars(encVal);
					encoder.encodeEndElement();
				}
			}
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			// Checked while the reader is still on the start tag, before the attribute loop moves
			// it, so decodeContent knows whether any children exist.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool anext = reader.MoveToFirstAttribute(); anext;
			 anext = reader.MoveToNextAttribute())
			{
				String text = reader.Value;
				String ns = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;
				// xsi attributes and namespace declarations are skipped so they never reach
				// decodeAttr.
				if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
					(ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
				{
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must be empty; content decoding is skipped and child values keep
			// whatever they held before.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			// decodeAllContent is true here, so an unexpected trailing element throws rather than
			// being left unread.
			decodeContent(reader, xbContext, true);
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// xsi:type is written only when the caller passes a declared type that differs from
			// this one; a null declared type writes none.
			if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType))) encoder.encodeXsiType(XSD_TYPE);
			encodeAttrs(encoder, xbContext);
			// Attributes are still written, then xsi:nil="true", and no child elements follow.
			if (ignoreContent)
			{
             encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}

		/// <summary>
		/// Qualified type name compared against the declared type in encode and written as the
		/// xsi:type value.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugResponse", "FU_DKZ12_A_Typ");

	#endregion
	}
	#endregion

	#region enumeration types


	#endregion

#endregion
}

#region initialization

#pragma warning restore 219
#pragma warning restore 642
#pragma warning restore 108

#endregion
