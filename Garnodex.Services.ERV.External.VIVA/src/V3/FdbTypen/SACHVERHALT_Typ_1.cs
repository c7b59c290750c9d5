/*
 * Binds a schema choice group: either one or more ZEILE text elements, held as strings, or a
 * single container element, held as a Container_ELEM. It has no element of its own. The owning
 * type checks acceptsElem on the current element and then calls decode, which reads the group's
 * elements and leaves the reader on what follows. encode writes the chosen member's elements in
 * place. _whichField marks which member is current, and the setters and getZEILE switch it. The
 * member that is not chosen is kept in memory but ignored when encoding.
 */
using System;
using System.Xml;
using System.Xml.Schema;

using com.objsys.xbinder.runtime;

using System.Collections.Generic;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
	public class SACHVERHALT_Typ_1 {
        
        // ////////////////////////////////////////////////////////////////
        // Types
        // ////////////////////////////////////////////////////////////////
        
        public enum Choice
        {
           /// <summary>
           /// The default for a new instance, and the value encode rejects.
           /// </summary>
           None, 
           zEILE,
           container
        }
            
        // ////////////////////////////////////////////////////////////////
        // Instance Data
        // ////////////////////////////////////////////////////////////////
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","SACHVERHALT_Typ_1");
        
        /**	Particle	**/
        protected static object[] particleInfo = { 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","ZEILE"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","container")
        };
            
        /// <summary>
        /// Decides which member encode writes, whatever the other field still holds.
        /// </summary>
        protected Choice _whichField;
        protected bool elementEmpty;
        /**	Choice Group	**/
        // type: SACHVERHALT_Typ_1.Choice
 
        protected IList<string> zEILE;
   
        /**	Choice Member	**/
        // type: Container_ELEM
        protected Container_ELEM container;

       /**
         * acceptsElem(String, String) accepts a namespace and element name,
         * and returns whether or not the element is part of this group.
         **/
        public static bool acceptsElem(String elemNs, String elemLocalName) {
            // Checks ZEILE first, then container. Any other name means the current element does
            // not start this group.
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName)) {
                return true;
            }
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName)) {
                return true;
            }
        return false;
        }

        // ////////////////////////////////////////////////////////////////
        // decode
        // ////////////////////////////////////////////////////////////////
		public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext)
		{
			try {
                String localName = null;
                String nsURI = null;
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;
				// The reader must already be on the group's first element, which the owner has
				// checked with acceptsElem.
				if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName))
				{
				   int i;
				   i = 0;
		       		{
		        		// A new list replaces any earlier lines, so decoding twice does not
		        		// append.
		        		zEILE = new List<string>();
		       		}
				   do 
				   {  // repeating content
				       xbContext.decodeSchemaLocationAttrs(reader);
				       string temp;
				       // ReadString takes the element's text content, and FBString80FB.decode then
				       // processes it before it is stored.
				       temp = (string) FBString80FB.decode(reader.ReadString(), xbContext);
					   zEILE.Add(temp);
					  _whichField = Choice.zEILE;
				      i++;
			
				       // For example, three ZEILE lines followed by the parent's end give a list
				       // of 3. The fourth move finds no element and breaks.
				       if (!XMLStreamHelper.moveToContentElement(reader)) 
				           break;
				       localName = reader.LocalName;
				       nsURI = reader.NamespaceURI;
				    } while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName));
				    
				} else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName))
				{
					container = new Container_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					container.decode(reader, xbContext, false, false);
					_whichField = Choice.container;
					// Moves past the container so the owner sees the next element, or the end of
					// content, when it checks for leftovers.
					XMLStreamHelper.moveToContentElement(reader);
				} else {
					// Reached only when decode is called on an element that acceptsElem would
					// reject.
					throw new XBException("Unexpected element: " + XBQualifiedName.toString(nsURI, localName));
				}
			} catch (System.Xml.XmlException e) {
			    throw new XBException(e.ToString(), e);
			}

        }

        // ////////////////////////////////////////////////////////////////
        // encode
        // ////////////////////////////////////////////////////////////////
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (_whichField == Choice.None)
			{
				throw new XBException("no field set in choice group");
			}
			switch (_whichField) {
		
		   		case Choice.zEILE:
		       		// One line is the minimum. A null or empty list fails, and the count found (0
		       		// here) is reported.
		       		if ((zEILE == null) || ((uint)zEILE.Count < 1))
		       		{
		           		throw new XBOccurrencesException((zEILE == null) ? 0 : zEILE.Count);
		       		}
		    
		       		if (zEILE != null)
		       		{
                       foreach (String temp in zEILE)
						{
						encoder.encodeStartElement("ZEILE",_FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
						// Each line passes through FBString80FB.encode before it is written as
						// character content of its own ZEILE element.
						String tempElem = (String)FBString80FB.encode(temp, xbContext); 
						encoder.encodeChars(tempElem);
						encoder.encodeEndElement();
					   }
		       		}
		    		break;				
		   case Choice.container:			
				// The container element's tags are written here, because Container_ELEM.encode
				// writes only what goes inside them.
				encoder.encodeStartElement("container",_FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				container.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
				break;

            default:
				throw new XBException("no field set for choice group");
             }
        }

        public Choice getWhichField()
        {
            return _whichField;
        }
        
        public IList<string> getZEILE()
        {
            // If container was chosen, this switches the choice to ZEILE with a new empty list, so
            // encode then writes lines instead of the container.
            if (_whichField != Choice.zEILE)
            {
				zEILE = new List<string>();
                _whichField = Choice.zEILE;
            }
            return zEILE;
        }

        public bool isSetZEILE()
        {
            return (_whichField == Choice.zEILE);
        }

        /// <summary>
        /// Resets the choice to None even when container is the chosen member, which leaves encode
        /// with nothing to write.
        /// </summary>
        public void unsetZEILE()
        {
            zEILE = null;
            _whichField = Choice.None;
        }

   
   
        public IList<string> ZEILE
        {
            get {
  
                // Unlike getZEILE, this property never switches the choice. It throws unless ZEILE
                // is already chosen.
                if (_whichField != Choice.zEILE)
                {
                    throw new XBException("field zEILE not set");
                }
                if (_whichField != Choice.zEILE)
                {
                    zEILE = new List<string>();
                    _whichField = Choice.zEILE;
                }
                return zEILE; 
           }
        }

    
        public Container_ELEM getContainer()
        {
            // Throws unless container is the current choice, even when a container object is still
            // stored.
            if (_whichField != Choice.container) 
            {
                throw new XBException("field container not set");
            }
            return container;
        }

        public bool isSetContainer()
        {
            return (_whichField == Choice.container);
        }

        public void setContainer(Container_ELEM value)
        {
            // Setting a container always makes it the choice. A line list decoded earlier stays in
            // memory but is no longer encoded.
            container = value;
            _whichField = Choice.container;
        }

   
        public Container_ELEM Container
        {
            // Same as setContainer: assigning a value switches the choice to container.
            set {
                container = value;
                _whichField = Choice.container;
           }
            get {
  
                if (_whichField != Choice.container) 
                {
                    throw new XBException("field container not set");
                }
                return container; 
           }
        }

    }	
}
