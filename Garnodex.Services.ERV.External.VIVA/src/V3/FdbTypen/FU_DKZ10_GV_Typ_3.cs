/*
 * Holds a choice between BEZPNR and BEZPNRneu, with the active member recorded in _whichField. The
 * type has no wrapping element of its own. FU_DKZ10_GV_Typ first asks acceptsElem whether the
 * current element belongs to the choice, then calls decode while the reader is on that element,
 * and encode writes only the chosen element. Calling either value setter switches _whichField to
 * that member, so the last setter called decides. Each getter throws unless its member is the
 * active one.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
public class FU_DKZ10_GV_Typ_3
{
    public static readonly XBQualifiedName XSD_TYPE =
         new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen","FU_DKZ10_GV_Typ_3");

    protected static Object[] particleInfo = {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZPNR"),
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZPNRneu")
		
		};

 
   /// <summary>
   /// Compares names only and reads nothing, so the caller can test the current element without
   /// moving the reader.
   /// </summary>
   public static bool acceptsElem (String elemNs, String elemLocalName) {
        
        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
            {
                return true;
            }
        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNs, elemLocalName))
            {
                return true;
            }
        
 
        return false;
    }
 
    public enum Choice {None,
			 			   bEZPNR,
		bEZPNRneu
		
    };
    /// <summary>
    /// Stays None until decode or a setter runs; encode rejects None.
    /// </summary>
    protected Choice _whichField;
    protected bool elementEmpty;

    protected String bEZPNR;
    /// <summary>
    /// Setting one member leaves the other field's earlier string in place, but the getters and
    /// encode look only at _whichField, so that string is never returned or written.
    /// </summary>
    protected String bEZPNRneu;

    public String getBEZPNR()
    {
        if (_whichField != Choice.bEZPNR)
            {
                throw new XBException("field bEZPNR not set");
            }
        return bEZPNR;
    }
    public bool isSetBEZPNR()
    {
        return _whichField == Choice.bEZPNR;
    }
    public void setBEZPNR(String value)
    {
        bEZPNR = value;
        _whichField = Choice.bEZPNR;
    }
    /// <summary>
    /// This overload clears the choice to None instead of setting BEZPNR; encode then throws until
    /// a value is set again.
    /// </summary>
    public void setBEZPNR()
    {
        _whichField = Choice.None;
    }
    public String BEZPNR {
        get {
            if (_whichField != Choice.bEZPNR)
            {
                throw new XBException("field bEZPNR not set");
            }
        return bEZPNR;

        }
        set {
            bEZPNR = value;
            _whichField = Choice.bEZPNR;
        }
    }
    public String getBEZPNRneu()
    {
        if (_whichField != Choice.bEZPNRneu)
            {
                throw new XBException("field bEZPNRneu not set");
            }
        return bEZPNRneu;
    }
    public bool isSetBEZPNRneu()
    {
        return _whichField == Choice.bEZPNRneu;
    }
    public void setBEZPNRneu(String value)
    {
        bEZPNRneu = value;
        _whichField = Choice.bEZPNRneu;
    }
    /// <summary>
    /// Same as the BEZPNR overload: it clears the choice to None.
    /// </summary>
    public void setBEZPNRneu()
    {
        _whichField = Choice.None;
    }
    public String BEZPNRneu {
        get {
            if (_whichField != Choice.bEZPNRneu)
            {
                throw new XBException("field bEZPNRneu not set");
            }
        return bEZPNRneu;

        }
        set {
            bEZPNRneu = value;
            _whichField = Choice.bEZPNRneu;
        }
    }

    /// <summary>
    /// Lets callers pick the matching getter without catching the exception a wrong getter throws.
    /// </summary>
    public Choice getWhichField()
    {
        return _whichField;
    }
    
    /// <summary>
    /// Expects the reader on the start tag of one member. It reads the text, converts it with FB__A
    /// or FBZifferGenau3, then moves on so the caller sees the next sibling or the end. The caller
    /// checks isEndContent instead of the result of moveToContentElement.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext)
    {
        try {
            String _t = null;
            String _ns = null;
            _t = reader.LocalName;
            _ns = reader.NamespaceURI;
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _ns, _t))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String _value = reader.ReadString();
                    bEZPNR = FB__A.decode(_value, xbContext);
                    _whichField = Choice.bEZPNR;
                    XMLStreamHelper.moveToContentElement(reader);
                    
                    
                }
            else if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _ns, _t))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    String _value = reader.ReadString();
                    bEZPNRneu = FBZifferGenau3.decode(_value, xbContext);
                    _whichField = Choice.bEZPNRneu;
                    XMLStreamHelper.moveToContentElement(reader);
                    
                    
                }
            else
                {
                    // Any other element is an error, although FU_DKZ10_GV_Typ calls decode only
                    // after acceptsElem has returned true.
                    throw new XBException("Unexpected element: " +
                        XBQualifiedName.toString(_ns, _t));
                }
            
        }
        catch (XmlException _e) {
            throw new XBException(_e.ToString(), _e);
        }
        
    }

    /// <summary>
    /// Writes only the active member's element, converted with that member type's encode; with no
    /// member chosen, it throws before writing anything.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
    {
        
        if (_whichField == Choice.None)
            {
                throw new XBException("no field set in choice group");
            }
        switch (_whichField)
            {
            case Choice.bEZPNR:
                encoder.encodeStartElement("BEZPNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                String _BEZPNRValue = FB__A.encode(bEZPNR, xbContext);
                encoder.encodeChars(_BEZPNRValue);
                encoder.encodeEndElement();
                break;
            case Choice.bEZPNRneu:
                encoder.encodeStartElement("BEZPNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                String _BEZPNRneuValue = FBZifferGenau3.encode(bEZPNRneu, xbContext);
                encoder.encodeChars(_BEZPNRneuValue);
                encoder.encodeEndElement();
                break;
            default:
                throw new XBException("no field set for choice group");
            }
        
  
    }
}
}
