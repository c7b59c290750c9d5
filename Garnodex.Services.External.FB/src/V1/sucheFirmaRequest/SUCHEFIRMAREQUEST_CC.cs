/*
 * Top-level codec for the SUCHEFIRMAREQUEST document: decodeDocument and encodeDocument begin the
 * document and hand the single root element to SUCHEFIRMAREQUEST_ELEM, using the instance's own
 * _xbContext. decode accepts exactly one root with the expected name, replaces any element held
 * before, and rejects anything found after it. encode requires the element to be set and wraps its
 * content in the root start and end tags.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.External.FB.V1.sucheFirmaRequest;

namespace Garnodex.Services.External.FB.V1.sucheFirmaRequest
{
	public class SUCHEFIRMAREQUEST_CC : XBDocumentCodec
	{
		#region Public final data members
		/// <summary>
		/// Shared by decodeDocument and encodeDocument, so schema-location attributes read by
		/// decode on this instance are written again by a later encode.
		/// </summary>
		public XBContext _xbContext = new XBContext();
		#endregion
		#region Protected data members
		protected static object[] particleInfo = {
			new XBQualifiedName(_sucheFirmaRequest.NS_URI, "SUCHEFIRMAREQUEST")
		};

		// element presence flags
		protected bool elementEmpty;

		// element/group content
		protected SUCHEFIRMAREQUEST_ELEM sUCHEFIRMAREQUEST;
		#endregion
		#region Public "getter" and "setter" methods
        /// <summary>
        /// Throws XBException instead of returning null when no element is held; test with
        /// isSetSUCHEFIRMAREQUEST first.
        /// </summary>
        public SUCHEFIRMAREQUEST_ELEM getSUCHEFIRMAREQUEST()
		{
			if (null == this.sUCHEFIRMAREQUEST)
			{
				throw new XBException ("field sUCHEFIRMAREQUEST not set");
			}

		    return sUCHEFIRMAREQUEST;
		}

		public bool isSetSUCHEFIRMAREQUEST()
		{
		    return (null != this.sUCHEFIRMAREQUEST);
		}
		/// <summary>
		/// Accepts null, after which the getters and encode throw.
		/// </summary>
		public void setSUCHEFIRMAREQUEST(SUCHEFIRMAREQUEST_ELEM value)
		{
		    this.sUCHEFIRMAREQUEST = (SUCHEFIRMAREQUEST_ELEM) value;
		}

		public SUCHEFIRMAREQUEST_ELEM SUCHEFIRMAREQUEST
		{
			get
			{
				if (null == this.sUCHEFIRMAREQUEST)
				{
					throw new XBException ("field sUCHEFIRMAREQUEST not set");
				}

				return sUCHEFIRMAREQUEST;
			}

			set 
			{
				this.sUCHEFIRMAREQUEST = value;
			}
		}
		#endregion
		#region Public methods
		public void decodeDocument( XmlTextReader reader)
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			this.decode(reader, this._xbContext);
		}
		
		public void encodeDocument( XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument ();
			this.encode(encoder, this._xbContext);
		}
		
		public virtual void decode(
			XmlTextReader reader,
			XBContext xbContext)
		{
		    // Cleared first so schema-location attributes from an earlier decode on the same
		    // context are not carried over.
		    xbContext.clearSchemaLocationAttrs();
		    try
		    {
	            String localName = null;
		        String namespaceUri = null;
		        localName = reader.LocalName;
		        namespaceUri = reader.NamespaceURI;

			    bool unread = true;
			    if (unread && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceUri, localName))
			    {
			        this.sUCHEFIRMAREQUEST = new SUCHEFIRMAREQUEST_ELEM();
			        xbContext.decodeSchemaLocationAttrs(reader);

			        // isNilled is false, so the element's content is always decoded.
			        this.sUCHEFIRMAREQUEST.decode(
			            reader,
                        xbContext,
					    false,
					    false);
					    

                    
			        // Looks for another element after the root; if one is found, the check below
			        // throws XBUnexpectedElementException.
			        unread = XMLStreamHelper.moveToContentElement(reader);
		        }
		        else
		        {
		            if (unread)
		            	throw new XBUnexpectedElementException(namespaceUri, localName);
		            else
		                throw new XBOccurrencesException (0, "sUCHEFIRMAREQUEST");
		        }

			    if (unread)
			        throw new XBUnexpectedElementException(
			            reader.NamespaceURI,
			            reader.LocalName);
			}
		    catch (XmlException e)
		    {
		        throw new XBException(e.ToString(), e);
		    }
		}

		public virtual void encode(
			XBXmlEncoder encoder,
			XBContext xbContext)
		{
			if (null == this.sUCHEFIRMAREQUEST)
			{
				throw new XBException ("field sUCHEFIRMAREQUEST not set");
			}

		    encoder.encodeStartElement("SUCHEFIRMAREQUEST", _sucheFirmaRequest.NS_URI, _sucheFirmaRequest.NS_PREFIX);
		    xbContext.encodeSchemaLocationAttrs(encoder);
            // A null elemDeclType makes the element's encode skip xsi:type.
            this.sUCHEFIRMAREQUEST.encode(
                encoder,
                xbContext,
                (XBQualifiedName) null,
			    false);

            encoder.encodeEndElement();
		            
		}
		#endregion
	}
}
