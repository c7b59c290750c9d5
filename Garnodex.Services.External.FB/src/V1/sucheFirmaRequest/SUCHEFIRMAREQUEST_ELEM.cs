/*
 * Holds the six fields of the SUCHEFIRMAREQUEST element and converts them to and from the child
 * elements FIRMENWORTLAUT, SUCHBEREICH, GERICHT, RECHTSFORM, RECHTSEIGENSCHAFT and ORTNR. decode
 * reads namespaces, records whether the element is empty, passes attributes to decodeAttr, which
 * discards them, then calls decodeContent, which requires all six children in exactly that order.
 * encode writes all six children in the same order from the current field values, whether or not
 * they were ever set. SUCHBEREICH is parsed to an int; the other five keep the text as read.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.External.FB.V1.sucheFirmaRequest;

namespace Garnodex.Services.External.FB.V1.sucheFirmaRequest
{
	public class SUCHEFIRMAREQUEST_ELEM : XBComplexType
	{
		#region Public final data members
		/// <summary>
		/// Compared with the declared type in encode to decide whether xsi:type is written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE =
		new XBQualifiedName(_sucheFirmaRequest.NS_URI, "SUCHEFIRMAREQUEST_ELEM");
		#endregion
		#region Protected data members
		/// <summary>
		/// Order matters: decodeContent checks index 0 through 5 in sequence, so reordering this
		/// array changes the child order decode accepts, while encodeContent keeps writing its own
		/// fixed order.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName(_sucheFirmaRequest.NS_URI, "FIRMENWORTLAUT"),
			new XBQualifiedName(_sucheFirmaRequest.NS_URI, "SUCHBEREICH"),
			new XBQualifiedName(_sucheFirmaRequest.NS_URI, "GERICHT"),
			new XBQualifiedName(_sucheFirmaRequest.NS_URI, "RECHTSFORM"),
			new XBQualifiedName(_sucheFirmaRequest.NS_URI, "RECHTSEIGENSCHAFT"),
			new XBQualifiedName(_sucheFirmaRequest.NS_URI, "ORTNR")
			
		};

		// element presence flags
		protected bool elementEmpty;

		// simple content
		protected string fIRMENWORTLAUT;
		/// <summary>
		/// Plain int, so an unset value is 0 and encode writes
		/// &lt;SUCHBEREICH&gt;0&lt;/SUCHBEREICH&gt;; nothing tells unset apart from zero.
		/// </summary>
		protected int sUCHBEREICH;
		protected string gERICHT;
		protected string rECHTSFORM;
		protected string rECHTSEIGENSCHAFT;
		protected string oRTNR;
		#endregion
		#region Public "getter" and "setter" methods
        public string getFIRMENWORTLAUT()
		{
		    return fIRMENWORTLAUT;
		}
		public void setFIRMENWORTLAUT(string value)
		{
		    fIRMENWORTLAUT = value;
		}

		public string FIRMENWORTLAUT
		{
			get
			{
				return fIRMENWORTLAUT;
			}

			set 
			{
				fIRMENWORTLAUT = value;
			}
		}
        public int getSUCHBEREICH()
		{
		    return sUCHBEREICH;
		}
		public void setSUCHBEREICH(int value)
		{
		    sUCHBEREICH = value;
		}

		public int SUCHBEREICH
		{
			get
			{
				return sUCHBEREICH;
			}

			set 
			{
				sUCHBEREICH = value;
			}
		}
        public string getGERICHT()
		{
		    return gERICHT;
		}
		public void setGERICHT(string value)
		{
		    gERICHT = value;
		}

		public string GERICHT
		{
			get
			{
				return gERICHT;
			}

			set 
			{
				gERICHT = value;
			}
		}
        public string getRECHTSFORM()
		{
		    return rECHTSFORM;
		}
		public void setRECHTSFORM(string value)
		{
		    rECHTSFORM = value;
		}

		public string RECHTSFORM
		{
			get
			{
				return rECHTSFORM;
			}

			set 
			{
				rECHTSFORM = value;
			}
		}
        public string getRECHTSEIGENSCHAFT()
		{
		    return rECHTSEIGENSCHAFT;
		}
		public void setRECHTSEIGENSCHAFT(string value)
		{
		    rECHTSEIGENSCHAFT = value;
		}

		public string RECHTSEIGENSCHAFT
		{
			get
			{
				return rECHTSEIGENSCHAFT;
			}

			set 
			{
				rECHTSEIGENSCHAFT = value;
			}
		}
        public string getORTNR()
		{
		    return oRTNR;
		}
		public void setORTNR(string value)
		{
		    oRTNR = value;
		}

		public string ORTNR
		{
			get
			{
				return oRTNR;
			}

			set 
			{
				oRTNR = value;
			}
		}
		#endregion
		#region Protected members
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Returns false for every attribute and stores nothing, so attributes outside the xsi and
		/// xmlns namespaces are read past and dropped.
		/// </summary>
		protected virtual bool decodeAttr(string name,
		    string ns,
		    string prefix,
		    string text,
		    bool[] _attrPresenceFlags,
		    XBContext xbContext)
		{
            return (false);
		}


		/// <summary>
		/// Writes no attributes, matching decodeAttr keeping none.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		protected virtual bool decodeContent(
			XmlTextReader reader,
			XBContext xbContext,
			bool decodeAllContent)
		{
		    try
		    {
		        bool unread;
		        // An empty element such as <SUCHEFIRMAREQUEST/> has no children, so unread is
		        // false and the check below throws XBOccurrencesException before any field is
		        // read.
		        if(this.elementEmpty)
		        {
		            unread = false;
		        }
		        else
		        {
		            // Moves to the first child element; true means an element is positioned to be
		            // read.
		            unread = XMLStreamHelper.moveToContentElement(reader);
		        }

	            String localName = null;
		        String namespaceUri = null;
	
		        if (unread)
		        {
		          localName = reader.LocalName;
		          namespaceUri = reader.NamespaceURI;
		        }
		        else
		        {
		            throw new XBOccurrencesException (0);
		        }


			    // Each of the six steps follows one pattern: if the current element has the
			    // expected name, read its text, advance, and capture the next name; otherwise
			    // throw XBUnexpectedElementException for a wrong name, or XBOccurrencesException
			    // naming the field when the children ran out. So every child is required and must
			    // appear in this order.
			    if (unread && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceUri, localName))
			    {
			        xbContext.decodeSchemaLocationAttrs(reader);
			        		        
			        // ReadString takes the element's text as it stands, without trimming, so
			        // surrounding spaces stay in the field.
			        String _fIRMENWORTLAUT = reader.ReadString();
			        fIRMENWORTLAUT = _fIRMENWORTLAUT;
			        


		            unread = XMLStreamHelper.moveToContentElement(reader);
		            if (unread)
		            {	
		                localName = reader.LocalName;
		                namespaceUri = reader.NamespaceURI;
	                }
		        }
		        else
		        {
		            if (unread)
		            	throw new XBUnexpectedElementException(namespaceUri, localName);
		            else
		                throw new XBOccurrencesException (0, "fIRMENWORTLAUT");
		        }

			    if (unread && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceUri, localName))
			    {
			        xbContext.decodeSchemaLocationAttrs(reader);
			        		        
			        String _sUCHBEREICH = reader.ReadString();
			        // Whitespace is collapsed before parsing, so the text " 12 " becomes "12" and
			        // is stored as 12; no other field is normalised this way.
			        _sUCHBEREICH = XBSimpleType.whitespaceCollapse(_sUCHBEREICH);
			        sUCHBEREICH = XBSimpleType.parseInt32(_sUCHBEREICH);
			        


		            unread = XMLStreamHelper.moveToContentElement(reader);
		            if (unread)
		            {	
		                localName = reader.LocalName;
		                namespaceUri = reader.NamespaceURI;
	                }
		        }
		        else
		        {
		            if (unread)
		            	throw new XBUnexpectedElementException(namespaceUri, localName);
		            else
		                throw new XBOccurrencesException (0, "sUCHBEREICH");
		        }

			    if (unread && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceUri, localName))
			    {
			        xbContext.decodeSchemaLocationAttrs(reader);
			        		        
			        String _gERICHT = reader.ReadString();
			        gERICHT = _gERICHT;
			        


		            unread = XMLStreamHelper.moveToContentElement(reader);
		            if (unread)
		            {	
		                localName = reader.LocalName;
		                namespaceUri = reader.NamespaceURI;
	                }
		        }
		        else
		        {
		            if (unread)
		            	throw new XBUnexpectedElementException(namespaceUri, localName);
		            else
		                throw new XBOccurrencesException (0, "gERICHT");
		        }

			    if (unread && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], namespaceUri, localName))
			    {
			        xbContext.decodeSchemaLocationAttrs(reader);
			        		        
			        String _rECHTSFORM = reader.ReadString();
			        rECHTSFORM = _rECHTSFORM;
			        


		            unread = XMLStreamHelper.moveToContentElement(reader);
		            if (unread)
		            {	
		                localName = reader.LocalName;
		                namespaceUri = reader.NamespaceURI;
	                }
		        }
		        else
		        {
		            if (unread)
		            	throw new XBUnexpectedElementException(namespaceUri, localName);
		            else
		                throw new XBOccurrencesException (0, "rECHTSFORM");
		        }

			    if (unread && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], namespaceUri, localName))
			    {
			        xbContext.decodeSchemaLocationAttrs(reader);
			        		        
			        String _rECHTSEIGENSCHAFT = reader.ReadString();
			        rECHTSEIGENSCHAFT = _rECHTSEIGENSCHAFT;
			        


		            unread = XMLStreamHelper.moveToContentElement(reader);
		            if (unread)
		            {	
		                localName = reader.LocalName;
		                namespaceUri = reader.NamespaceURI;
	                }
		        }
		        else
		        {
		            if (unread)
		            	throw new XBUnexpectedElementException(namespaceUri, localName);
		            else
		                throw new XBOccurrencesException (0, "rECHTSEIGENSCHAFT");
		        }

			    if (unread && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], namespaceUri, localName))
			    {
			        xbContext.decodeSchemaLocationAttrs(reader);
			        		        
			        String _oRTNR = reader.ReadString();
			        oRTNR = _oRTNR;
			        


		            // Unlike the earlier steps, localName and namespaceUri are not refreshed,
		            // because the check below reads the name straight from the reader.
		            unread = XMLStreamHelper.moveToContentElement(reader);
		        }
		        else
		        {
		            if (unread)
		            	throw new XBUnexpectedElementException(namespaceUri, localName);
		            else
		                throw new XBOccurrencesException (0, "oRTNR");
		        }

			    // With decodeAllContent true, any further child after ORTNR is rejected; with
			    // false, the caller gets true back and may read that element itself.
			    if (decodeAllContent && unread)
			        throw new XBUnexpectedElementException(
			            reader.NamespaceURI,
			            reader.LocalName);
			        return unread;
		    }
		    catch (XmlException e)
		    {
		        // Reader errors are rewrapped as XBException with the original as the inner
		        // exception.
		        throw new XBException(e.ToString(), e);
		    }
		}

		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{

			// Writes all six children in the order decodeContent expects, without checking whether
			// the string fields are null.
			encoder.encodeStartElement("FIRMENWORTLAUT",
			_sucheFirmaRequest.NS_URI,
			_sucheFirmaRequest.NS_PREFIX);
		

			{
		
				String value = this.fIRMENWORTLAUT;
				
				encoder.encodeChars(value);
			}

			encoder.encodeEndElement();
			encoder.encodeStartElement("SUCHBEREICH",
			_sucheFirmaRequest.NS_URI,
			_sucheFirmaRequest.NS_PREFIX);
		

			{
		
				// The int's ToString gives plain digits, e.g. 3 gives "3", so it goes through the
				// no-escaping call while the string fields use encodeChars.
				String value = this.sUCHBEREICH.ToString();
				
				encoder.encodeCharsNoEscaping(value);
			}

			encoder.encodeEndElement();
			encoder.encodeStartElement("GERICHT",
			_sucheFirmaRequest.NS_URI,
			_sucheFirmaRequest.NS_PREFIX);
		

			{
		
				String value = this.gERICHT;
				
				encoder.encodeChars(value);
			}

			encoder.encodeEndElement();
			encoder.encodeStartElement("RECHTSFORM",
			_sucheFirmaRequest.NS_URI,
			_sucheFirmaRequest.NS_PREFIX);
		

			{
		
				String value = this.rECHTSFORM;
				
				encoder.encodeChars(value);
			}

			encoder.encodeEndElement();
			encoder.encodeStartElement("RECHTSEIGENSCHAFT",
			_sucheFirmaRequest.NS_URI,
			_sucheFirmaRequest.NS_PREFIX);
		

			{
		
				String value = this.rECHTSEIGENSCHAFT;
				
				encoder.encodeChars(value);
			}

			encoder.encodeEndElement();
			encoder.encodeStartElement("ORTNR",
			_sucheFirmaRequest.NS_URI,
			_sucheFirmaRequest.NS_PREFIX);
		

			{
		
				String value = this.oRTNR;
				
				encoder.encodeChars(value);
			}

			encoder.encodeEndElement();
		            
		}
		#endregion
		#region Public methods
		public virtual void decode(
			XmlTextReader reader,
			XBContext xbContext,
			bool isNilled,
			bool hasDefault)
		{
		    this.decodeNamespaces(reader);
		    // Must be set before decodeContent runs, since decodeContent reads elementEmpty to
		    // decide whether to look for children.
		    this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		    
		    for (bool readAttr = reader.MoveToFirstAttribute(); readAttr;
		        readAttr = reader.MoveToNextAttribute())
		    {
    		    string value = reader.Value;
    		    string namespaceUri = reader.NamespaceURI;
	            String localName = null;
	            String prefix = null;
			    localName = reader.LocalName;
			    prefix = reader.Prefix;

			    // Ignore XML Schema and Namespace URIs
			    if (namespaceUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
			        namespaceUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
			    {
                    // The result is ignored; because decodeAttr returns false, each such attribute
                    // is simply skipped.
                    decodeAttr(
					    localName,
					    namespaceUri,
					    prefix,
					    value,
					    null,
					    xbContext);
                
                }
                
            }

            this.validateAttrs(null);
            // A nilled element is only checked to be empty; decodeContent is skipped and all six
            // fields keep their earlier values.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                // decodeAllContent is true here, so an extra child after ORTNR makes decode fail.
                decodeContent(
                    reader,
                    xbContext,
                    true);
            }
		}

		public virtual void encode(
			XBXmlEncoder encoder,
			XBContext xbContext,
			XBQualifiedName elemDeclType,
			bool ignoreContent)
		{
		    this.encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and differs from XSD_TYPE;
			// SUCHEFIRMAREQUEST_CC passes null, so it never writes it.
			if (null != (elemDeclType as System.Xml.XmlQualifiedName) && false == XSD_TYPE.equals(elemDeclType))
			    encoder.encodeXsiType(XSD_TYPE);

			this.encodeAttrs(encoder, xbContext);
			// With ignoreContent set, xsi:nil="true" is written in place of the six children.
			if (ignoreContent)
			{
            	encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
    			this.encodeContent(encoder, xbContext);
            }
		}
		#endregion
	}
}
