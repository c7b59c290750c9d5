/*
 * Holds one of two alternatives taken from the AuszugResponse namespace: either the text of a run
 * of STELLE elements as a list of strings, or a single DKZ03_A_Typ_3 object, with _whichField
 * recording which one is present. decode checks the reader's current element and takes the STELLE
 * branch first, otherwise hands the element to DKZ03_A_Typ_3 if that type accepts it. encode
 * writes back only the chosen branch. Setting one branch through a setter or getSTELLE switches
 * the choice away from the other.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
{
    using System.Collections.Generic;
    using com.objsys.xbinder.runtime;
    using System.Xml;

    public class DKZ03_A_Typ_1
    {
        /// <summary>
        /// Selects which branch encode writes and which getters succeed; a new instance starts at
        /// None.
        /// </summary>
        protected Choice _whichField;
        protected bool elementEmpty;
        /// <summary>
        /// Only meaningful while _whichField is sTELLE; it may be null after unsetSTELLE.
        /// </summary>
        protected IList<string> sTELLE;
        protected DKZ03_A_Typ_3 dKZ03_A_Typ_3;
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "DKZ03_A_Typ_1");
        /// <summary>
        /// The only entry is the STELLE element name, used by acceptsElem and decode to recognize
        /// the list branch.
        /// </summary>
        protected static object[] particleInfo = new object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "STELLE") };

        /// <summary>
        /// Lets an enclosing decoder test whether an element can start this group: true for STELLE
        /// or for any of the five element names DKZ03_A_Typ_3 accepts.
        /// </summary>
        public static bool acceptsElem(string elemNs, string elemLocalName)
        {
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNs, elemLocalName))
            {
                return true;
            }
            return DKZ03_A_Typ_3.acceptsElem(elemNs, elemLocalName);
        }

        /// <summary>
        /// Expects the reader positioned on the group's first element; if it matches neither branch
        /// nothing is consumed and _whichField is left unchanged.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            try
            {
                string localName = null;
                string namespaceURI = null;
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;
                if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
                {
                    int num = 0;
                    this.sTELLE = new List<string>();
                    // Collects consecutive STELLE elements: for input STELLE "a", STELLE "b",
                    // STELLE "c" followed by another element, the list ends as ["a","b","c"] and
                    // the reader rests on that following element.
                    do
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string item = reader.ReadString();
                        this.sTELLE.Add(item);
                        this._whichField = Choice.sTELLE;
                        num++;
                        // Stops when no further content element exists, so the loop cannot re-test
                        // stale names at the end of input.
                        if (!XMLStreamHelper.moveToContentElement(reader))
                        {
                            break;
                        }
                        localName = reader.LocalName;
                        namespaceURI = reader.NamespaceURI;
                    }
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName));
                }
                else if (DKZ03_A_Typ_3.acceptsElem(namespaceURI, localName))
                {
                    // The nested object consumes its own sequence of elements and leaves the
                    // reader after them.
                    this.dKZ03_A_Typ_3 = new DKZ03_A_Typ_3();
                    this.dKZ03_A_Typ_3.decode(reader, xbContext);
                    this._whichField = Choice.dKZ03_A_Typ_3;
                }
            }
            catch (XmlException exception)
            {
                // Wraps reader errors so callers only need to handle XBException.
                throw new XBException(exception.ToString(), exception);
            }
        }

        /// <summary>
        /// Writes nothing for None; for the list branch an empty or null list also produces no
        /// output.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (this._whichField == Choice.None)
            {
                return;
            }
            switch (this._whichField)
            {
                case Choice.sTELLE:
                    if (this.sTELLE != null)
                    {
                        foreach (string sTELLE in this.sTELLE)
                        {
                            encoder.encodeStartElement("STELLE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
                            string str2 = sTELLE;
                            encoder.encodeChars(str2);
                            encoder.encodeEndElement();
                        }
                    }
                    return;

                case Choice.dKZ03_A_Typ_3:
                    this.dKZ03_A_Typ_3.encode(encoder, xbContext);
                    return;
            }
            // Reached only if _whichField holds a value other than the three enum members.
            throw new XBException("no field set for choice group");
        }

        public DKZ03_A_Typ_3 getDKZ03_A_Typ_3()
        {
            if (this._whichField != Choice.dKZ03_A_Typ_3)
            {
                throw new XBException("field dKZ03_A_Typ_3 not set");
            }
            return this.dKZ03_A_Typ_3;
        }

        public Choice getWhichField()
        {
            return this._whichField;
        }

        /// <summary>
        /// Unlike the STELLE property, this never throws: if the other branch was chosen it starts
        /// a new empty list and switches the choice to sTELLE, so the DKZ03_A_Typ_3 value is no
        /// longer encoded or returned.
        /// </summary>
        public IList<string> getSTELLE()
        {
            if (this._whichField != Choice.sTELLE)
            {
                this.sTELLE = new List<string>();
                this._whichField = Choice.sTELLE;
            }
            return this.sTELLE;
        }

        public bool isSetDKZ03_A_Typ_3()
        {
            return (this._whichField == Choice.dKZ03_A_Typ_3);
        }

        public bool isSetSTELLE()
        {
            return (this._whichField == Choice.sTELLE);
        }

        public void setDKZ03_A_Typ_3(DKZ03_A_Typ_3 value)
        {
            this.dKZ03_A_Typ_3 = value;
            this._whichField = Choice.dKZ03_A_Typ_3;
        }

        /// <summary>
        /// Resets the choice to None whichever branch was selected, so after this call encode
        /// writes nothing.
        /// </summary>
        public void unsetSTELLE()
        {
            this.sTELLE = null;
            this._whichField = Choice.None;
        }

        public DKZ03_A_Typ_3 DKZ03_A_Typ_3
        {
            get
            {
                if (this._whichField != Choice.dKZ03_A_Typ_3)
                {
                    throw new XBException("field dKZ03_A_Typ_3 not set");
                }
                return this.dKZ03_A_Typ_3;
            }
            set
            {
                this.dKZ03_A_Typ_3 = value;
                this._whichField = Choice.dKZ03_A_Typ_3;
            }
        }

        /// <summary>
        /// Read-only; to add entries to a new list call getSTELLE, which creates the list and
        /// selects this branch.
        /// </summary>
        public IList<string> STELLE
        {
            get
            {
                if (this._whichField != Choice.sTELLE)
                {
                    throw new XBException("field sTELLE not set");
                }
                return this.sTELLE;
            }
        }
        public enum Choice
        {
            None,
            sTELLE,
            dKZ03_A_Typ_3
        }
    }
}
