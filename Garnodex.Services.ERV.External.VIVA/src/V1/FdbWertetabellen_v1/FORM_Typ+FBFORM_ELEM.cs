using System;
using System.Collections.Generic;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbWertetabellen_v1
{
    /// <summary>
    /// Schema Component Name : FORM_Typ
    /// </summary>
    public class FORM_Typ : com.objsys.xbinder.runtime.XBComplexType
    {
        /// <summary>
        /// Schema type name for this class
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORM_Typ");

        /// <summary>
        /// Flag set to true if the element has no content.
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// Maps field numbers to XML qualified names, which are used by the
        /// decodeContent method. The order of names corresponds to the particle
        /// order in the content model group.
        /// </summary>
        protected static object[] particleInfo = { new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORM"),				// 1
                                                                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "STAAT"),				// 2
                                                                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORMINL"),				// 3
                                                                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "EIGEN1"),				// 4
                                                                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "EIGEN2"),				// 5
                                                                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "EIGEN3"),				// 6
                                                                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORMA1"),				// 7
                                                                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORMA2"),				// 8
                                                                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORMA3"),				// 9
                                                                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORMA4"),				// 10
                                                                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORMA5"),				// 11
                                                                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORMA6"),				// 12
                                                                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "NEUERLAUBTBIS"),				// 13
                                                                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORMTEXT")		// 14
                                                              };

        /// <summary>
        /// Field corresponding to child element 'FORM'.
        /// </summary>
        protected string fORM;

        /// <summary>
        /// Field corresponding to child element 'STAAT'.
        /// </summary>
        protected string sTAAT;

        /// <summary>
        /// Field corresponding to child element 'FORMINL'.
        /// </summary>
        protected string fORMINL;

        /// <summary>
        /// Field corresponding to child element 'EIGEN1'.
        /// </summary>
        protected string eIGEN1;

        /// <summary>
        /// Field corresponding to child element 'EIGEN2'.
        /// </summary>
        protected string eIGEN2;

        /// <summary>
        /// Field corresponding to child element 'EIGEN3'.
        /// </summary>
        protected string eIGEN3;

        /// <summary>
        /// Field corresponding to child element 'FORMA1'.
        /// </summary>
        protected string fORMA1;

        /// <summary>
        /// Field corresponding to child element 'FORMA2'.
        /// </summary>
        protected string fORMA2;

        /// <summary>
        /// Field corresponding to child element 'FORMA3'.
        /// </summary>
        protected string fORMA3;

        /// <summary>
        /// Field corresponding to child element 'FORMA4'.
        /// </summary>
        protected string fORMA4;

        /// <summary>
        /// Field corresponding to child element 'FORMA5'.
        /// </summary>
        protected string fORMA5;

        /// <summary>
        /// Field corresponding to child element 'FORMA6'.
        /// </summary>
        protected string fORMA6;

        /// <summary>
        /// Field corresponding to child element 'NEUERLAUBTBIS'.
        /// </summary>
        protected string nEUERLAUBTBIS;

        /// <summary>
        /// Field corresponding to child element 'FORMTEXT'.
        /// </summary>
        protected string fORMTEXT;


        /// <summary>
        /// Accessor method for member field fORM.
        /// </summary>
        public String getFORM()
        {
            return fORM;
        }


        /// <summary>
        /// Setter method for member field fORM.
        /// </summary>
        public void setFORM(System.String value)
        {
            fORM = value;
        }


/// <summary>
        /// Property accessor for member field fORM.
        /// </summary>
        public System.String FORM
        {
            get { return this.fORM; }
            set { this.fORM = value; }
        }


        /// <summary>
        /// Accessor method for member field sTAAT.
        /// </summary>
        public String getSTAAT()
        {
            return sTAAT;
        }


        /// <summary>
        /// Setter method for member field sTAAT.
        /// </summary>
        public void setSTAAT(System.String value)
        {
            sTAAT = value;
        }


/// <summary>
        /// Property accessor for member field sTAAT.
        /// </summary>
        public System.String STAAT
        {
            get { return this.sTAAT; }
            set { this.sTAAT = value; }
        }


        /// <summary>
        /// Accessor method for member field fORMINL.
        /// </summary>
        public String getFORMINL()
        {
            return fORMINL;
        }


        /// <summary>
        /// Setter method for member field fORMINL.
        /// </summary>
        public void setFORMINL(System.String value)
        {
            fORMINL = value;
        }


/// <summary>
        /// Property accessor for member field fORMINL.
        /// </summary>
        public System.String FORMINL
        {
            get { return this.fORMINL; }
            set { this.fORMINL = value; }
        }


        /// <summary>
        /// Accessor method for member field eIGEN1.
        /// </summary>
        public String getEIGEN1()
        {
            return eIGEN1;
        }


        /// <summary>
        /// Setter method for member field eIGEN1.
        /// </summary>
        public void setEIGEN1(System.String value)
        {
            eIGEN1 = value;
        }


/// <summary>
        /// Property accessor for member field eIGEN1.
        /// </summary>
        public System.String EIGEN1
        {
            get { return this.eIGEN1; }
            set { this.eIGEN1 = value; }
        }


        /// <summary>
        /// Accessor method for member field eIGEN2.
        /// </summary>
        public String getEIGEN2()
        {
            return eIGEN2;
        }


        /// <summary>
        /// Setter method for member field eIGEN2.
        /// </summary>
        public void setEIGEN2(System.String value)
        {
            eIGEN2 = value;
        }


/// <summary>
        /// Property accessor for member field eIGEN2.
        /// </summary>
        public System.String EIGEN2
        {
            get { return this.eIGEN2; }
            set { this.eIGEN2 = value; }
        }


        /// <summary>
        /// Accessor method for member field eIGEN3.
        /// </summary>
        public String getEIGEN3()
        {
            return eIGEN3;
        }


        /// <summary>
        /// Setter method for member field eIGEN3.
        /// </summary>
        public void setEIGEN3(System.String value)
        {
            eIGEN3 = value;
        }


/// <summary>
        /// Property accessor for member field eIGEN3.
        /// </summary>
        public System.String EIGEN3
        {
            get { return this.eIGEN3; }
            set { this.eIGEN3 = value; }
        }


        /// <summary>
        /// Accessor method for member field fORMA1.
        /// </summary>
        public String getFORMA1()
        {
            return fORMA1;
        }


        /// <summary>
        /// Setter method for member field fORMA1.
        /// </summary>
        public void setFORMA1(System.String value)
        {
            fORMA1 = value;
        }


/// <summary>
        /// Property accessor for member field fORMA1.
        /// </summary>
        public System.String FORMA1
        {
            get { return this.fORMA1; }
            set { this.fORMA1 = value; }
        }


        /// <summary>
        /// Accessor method for member field fORMA2.
        /// </summary>
        public String getFORMA2()
        {
            return fORMA2;
        }


        /// <summary>
        /// Setter method for member field fORMA2.
        /// </summary>
        public void setFORMA2(System.String value)
        {
            fORMA2 = value;
        }


/// <summary>
        /// Property accessor for member field fORMA2.
        /// </summary>
        public System.String FORMA2
        {
            get { return this.fORMA2; }
            set { this.fORMA2 = value; }
        }


        /// <summary>
        /// Accessor method for member field fORMA3.
        /// </summary>
        public String getFORMA3()
        {
            return fORMA3;
        }


        /// <summary>
        /// Setter method for member field fORMA3.
        /// </summary>
        public void setFORMA3(System.String value)
        {
            fORMA3 = value;
        }


/// <summary>
        /// Property accessor for member field fORMA3.
        /// </summary>
        public System.String FORMA3
        {
            get { return this.fORMA3; }
            set { this.fORMA3 = value; }
        }


        /// <summary>
        /// Accessor method for member field fORMA4.
        /// </summary>
        public String getFORMA4()
        {
            return fORMA4;
        }


        /// <summary>
        /// Setter method for member field fORMA4.
        /// </summary>
        public void setFORMA4(System.String value)
        {
            fORMA4 = value;
        }


/// <summary>
        /// Property accessor for member field fORMA4.
        /// </summary>
        public System.String FORMA4
        {
            get { return this.fORMA4; }
            set { this.fORMA4 = value; }
        }


        /// <summary>
        /// Accessor method for member field fORMA5.
        /// </summary>
        public String getFORMA5()
        {
            return fORMA5;
        }


        /// <summary>
        /// Setter method for member field fORMA5.
        /// </summary>
        public void setFORMA5(System.String value)
        {
            fORMA5 = value;
        }


/// <summary>
        /// Property accessor for member field fORMA5.
        /// </summary>
        public System.String FORMA5
        {
            get { return this.fORMA5; }
            set { this.fORMA5 = value; }
        }


        /// <summary>
        /// Accessor method for member field fORMA6.
        /// </summary>
        public String getFORMA6()
        {
            return fORMA6;
        }


        /// <summary>
        /// Setter method for member field fORMA6.
        /// </summary>
        public void setFORMA6(System.String value)
        {
            fORMA6 = value;
        }


/// <summary>
        /// Property accessor for member field fORMA6.
        /// </summary>
        public System.String FORMA6
        {
            get { return this.fORMA6; }
            set { this.fORMA6 = value; }
        }


        /// <summary>
        /// Accessor method for member field nEUERLAUBTBIS.
        /// </summary>
        public String getNEUERLAUBTBIS()
        {
            return nEUERLAUBTBIS;
        }


        /// <summary>
        /// Setter method for member field nEUERLAUBTBIS.
        /// </summary>
        public void setNEUERLAUBTBIS(System.String value)
        {
            nEUERLAUBTBIS = value;
        }


/// <summary>
        /// Property accessor for member field nEUERLAUBTBIS.
        /// </summary>
        public System.String NEUERLAUBTBIS
        {
            get { return this.nEUERLAUBTBIS; }
            set { this.nEUERLAUBTBIS = value; }
        }


        /// <summary>
        /// Accessor method for member field fORMTEXT.
        /// </summary>
        public String getFORMTEXT()
        {
            return fORMTEXT;
        }


        /// <summary>
        /// Setter method for member field fORMTEXT.
        /// </summary>
        public void setFORMTEXT(System.String value)
        {
            fORMTEXT = value;
        }


/// <summary>
        /// Property accessor for member field fORMTEXT.
        /// </summary>
        public System.String FORMTEXT
        {
            get { return this.fORMTEXT; }
            set { this.fORMTEXT = value; }
        }




        /// <summary>
        /// Do nothing since there are no attributes in the model group.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }


        /// <summary>
        /// Since there are no attributes, just do nothing and return false.
        /// </summary>
        protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return false;
        }


        /// <summary>
        /// Nothing to encode since there are no attributes
        /// </summary>
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }


        /// <summary>
        /// Decode child elements from the XML reader and assign the particle variables.
        /// </summary>
        /// <returns>true if a next sibling element has been read ahead during decoding, false if not.</returns>
        protected virtual bool decodeContent(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {

                //
                // If empty element, assume no children
                //
                bool moreContent;
                // An empty element has no children to read. Leaving moreContent false here sends
                // control to the final else branch, which throws an occurrence error, because this
                // type requires all fourteen children.
                if (elementEmpty)
                {
                    moreContent = false;
                }
                else
                {
                    moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }

                // From here on, the children must match the particleInfo names exactly and in
                // array order: FORM, STAAT, FORMINL, EIGEN1 to EIGEN3, FORMA1 to FORMA6,
                // NEUERLAUBTBIS, FORMTEXT. If a child appears out of order, the unexpected-element
                // exception is raised at the first position it fails to match. If the input runs
                // out early, the occurrence exception names the field that was expected next.
                if (moreContent)
                {
                    System.String eltName = null;
                    System.String eltUri = null;

                    eltName = reader.LocalName;
                    eltUri = reader.NamespaceURI;

                    /*
                     * Decode content particles...
                     */
                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], eltUri, eltName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // The element's text is stored as it is read. No trimming, conversion or
                        // length check is applied to any of the fourteen fields, so a
                        // numeric-looking value such as NEUERLAUBTBIS stays a string.
                        String tempVal = reader.ReadString();
                        this.fORM = tempVal;

                        // This advances to the next child element or reports the end of content.
                        // The name and namespace are refreshed only when another element exists,
                        // so the next match test never compares against a consumed element.
                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent)
                        {
                            eltName = reader.LocalName;
                            eltUri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreContent)
                        {
                            // Reaching this branch with content left means an element other than
                            // FORM is in first position. This can be a known child out of order or
                            // a foreign name, and both are rejected.
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(eltUri, eltName);
                        }
                        else
                        {
                            // This branch cannot be reached from a true moreContent here, because
                            // the outer check already required content. It stays symmetric with
                            // the later particles, where content can run out.
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fORM");
                        }
                    }

                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], eltUri, eltName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String tempVal = reader.ReadString();
                        this.sTAAT = tempVal;

                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent)
                        {
                            eltName = reader.LocalName;
                            eltUri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreContent)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(eltUri, eltName);
                        }
                        else
                        {
                            // This is raised when the input ends right after FORM. Every field
                            // after it is required, so a document truncated anywhere in the
                            // sequence fails at the first missing name.
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "sTAAT");
                        }
                    }

                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], eltUri, eltName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String tempVal = reader.ReadString();
                        this.fORMINL = tempVal;

                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent)
                        {
                            eltName = reader.LocalName;
                            eltUri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreContent)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(eltUri, eltName);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fORMINL");
                        }
                    }

                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], eltUri, eltName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String tempVal = reader.ReadString();
                        this.eIGEN1 = tempVal;

                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent)
                        {
                            eltName = reader.LocalName;
                            eltUri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreContent)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(eltUri, eltName);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "eIGEN1");
                        }
                    }

                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4], eltUri, eltName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String tempVal = reader.ReadString();
                        this.eIGEN2 = tempVal;

                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent)
                        {
                            eltName = reader.LocalName;
                            eltUri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreContent)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(eltUri, eltName);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "eIGEN2");
                        }
                    }

                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[5], eltUri, eltName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String tempVal = reader.ReadString();
                        this.eIGEN3 = tempVal;

                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent)
                        {
                            eltName = reader.LocalName;
                            eltUri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreContent)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(eltUri, eltName);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "eIGEN3");
                        }
                    }

                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[6], eltUri, eltName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String tempVal = reader.ReadString();
                        this.fORMA1 = tempVal;

                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent)
                        {
                            eltName = reader.LocalName;
                            eltUri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreContent)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(eltUri, eltName);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fORMA1");
                        }
                    }

                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[7], eltUri, eltName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String tempVal = reader.ReadString();
                        this.fORMA2 = tempVal;

                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent)
                        {
                            eltName = reader.LocalName;
                            eltUri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreContent)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(eltUri, eltName);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fORMA2");
                        }
                    }

                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[8], eltUri, eltName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String tempVal = reader.ReadString();
                        this.fORMA3 = tempVal;

                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent)
                        {
                            eltName = reader.LocalName;
                            eltUri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreContent)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(eltUri, eltName);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fORMA3");
                        }
                    }

                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[9], eltUri, eltName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String tempVal = reader.ReadString();
                        this.fORMA4 = tempVal;

                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent)
                        {
                            eltName = reader.LocalName;
                            eltUri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreContent)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(eltUri, eltName);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fORMA4");
                        }
                    }

                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[10], eltUri, eltName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String tempVal = reader.ReadString();
                        this.fORMA5 = tempVal;

                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent)
                        {
                            eltName = reader.LocalName;
                            eltUri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreContent)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(eltUri, eltName);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fORMA5");
                        }
                    }

                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[11], eltUri, eltName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String tempVal = reader.ReadString();
                        this.fORMA6 = tempVal;

                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent)
                        {
                            eltName = reader.LocalName;
                            eltUri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreContent)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(eltUri, eltName);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fORMA6");
                        }
                    }

                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[12], eltUri, eltName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String tempVal = reader.ReadString();
                        this.nEUERLAUBTBIS = tempVal;

                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (moreContent)
                        {
                            eltName = reader.LocalName;
                            eltUri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (moreContent)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(eltUri, eltName);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "nEUERLAUBTBIS");
                        }
                    }

                    if (moreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[13], eltUri, eltName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String tempVal = reader.ReadString();
                        this.fORMTEXT = tempVal;

                        // FORMTEXT is the last particle, so eltName and eltUri are not refreshed.
                        // The check below reads the reader's current name directly instead.
                        moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        if (moreContent)
                        {
                            throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(eltUri, eltName);
                        }
                        else
                        {
                            throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fORMTEXT");
                        }
                    }

                    // When decoding the whole element, any element left after FORMTEXT is an
                    // error. When decodeAllContent is false, the read-ahead sibling is returned to
                    // the caller through moreContent instead of being rejected.
                    if (decodeAllContent && moreContent)
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }

                }
                else
                {
                    // This is reached when the element is empty or has no child elements at all.
                    // The count of zero reports that the required FORM was never found.
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
                }

                // A true result means the reader already sits on a following sibling. A caller
                // must not advance again before examining it.
                return moreContent;
            }
            catch (System.Xml.XmlException ex)
            {
                // Low-level XML parse errors are wrapped so callers only have to handle the
                // XBinder exception hierarchy. The original exception is kept as the inner
                // exception.
                throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
            }
        }


        /// <summary>
        /// Encode all of the XML fragments for this class
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            /*
             * Encode the particle with field 'fORM'.
             * Schema component name : 'FORM'
             */
            encoder.encodeStartElement("FORM", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            // All fourteen children are always written, in the same order that decodeContent
            // expects. Reordering these blocks or skipping a null field would produce output that
            // this class itself could not decode.
            System.String encStr = this.fORM;
            encoder.encodeChars(encStr);
            encoder.encodeEndElement();

            /*
             * Encode the particle with field 'sTAAT'.
             * Schema component name : 'STAAT'
             */
            encoder.encodeStartElement("STAAT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            encStr = this.sTAAT;
            encoder.encodeChars(encStr);
            encoder.encodeEndElement();

            /*
             * Encode the particle with field 'fORMINL'.
             * Schema component name : 'FORMINL'
             */
            encoder.encodeStartElement("FORMINL", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            encStr = this.fORMINL;
            encoder.encodeChars(encStr);
            encoder.encodeEndElement();

            /*
             * Encode the particle with field 'eIGEN1'.
             * Schema component name : 'EIGEN1'
             */
            encoder.encodeStartElement("EIGEN1", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            encStr = this.eIGEN1;
            encoder.encodeChars(encStr);
            encoder.encodeEndElement();

            /*
             * Encode the particle with field 'eIGEN2'.
             * Schema component name : 'EIGEN2'
             */
            encoder.encodeStartElement("EIGEN2", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            encStr = this.eIGEN2;
            encoder.encodeChars(encStr);
            encoder.encodeEndElement();

            /*
             * Encode the particle with field 'eIGEN3'.
             * Schema component name : 'EIGEN3'
             */
            encoder.encodeStartElement("EIGEN3", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            encStr = this.eIGEN3;
            encoder.encodeChars(encStr);
            encoder.encodeEndElement();

            /*
             * Encode the particle with field 'fORMA1'.
             * Schema component name : 'FORMA1'
             */
            encoder.encodeStartElement("FORMA1", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            encStr = this.fORMA1;
            encoder.encodeChars(encStr);
            encoder.encodeEndElement();

            /*
             * Encode the particle with field 'fORMA2'.
             * Schema component name : 'FORMA2'
             */
            encoder.encodeStartElement("FORMA2", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            encStr = this.fORMA2;
            encoder.encodeChars(encStr);
            encoder.encodeEndElement();

            /*
             * Encode the particle with field 'fORMA3'.
             * Schema component name : 'FORMA3'
             */
            encoder.encodeStartElement("FORMA3", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            encStr = this.fORMA3;
            encoder.encodeChars(encStr);
            encoder.encodeEndElement();

            /*
             * Encode the particle with field 'fORMA4'.
             * Schema component name : 'FORMA4'
             */
            encoder.encodeStartElement("FORMA4", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            encStr = this.fORMA4;
            encoder.encodeChars(encStr);
            encoder.encodeEndElement();

            /*
             * Encode the particle with field 'fORMA5'.
             * Schema component name : 'FORMA5'
             */
            encoder.encodeStartElement("FORMA5", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            encStr = this.fORMA5;
            encoder.encodeChars(encStr);
            encoder.encodeEndElement();

            /*
             * Encode the particle with field 'fORMA6'.
             * Schema component name : 'FORMA6'
             */
            encoder.encodeStartElement("FORMA6", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            encStr = this.fORMA6;
            encoder.encodeChars(encStr);
            encoder.encodeEndElement();

            /*
             * Encode the particle with field 'nEUERLAUBTBIS'.
             * Schema component name : 'NEUERLAUBTBIS'
             */
            encoder.encodeStartElement("NEUERLAUBTBIS", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            encStr = this.nEUERLAUBTBIS;
            encoder.encodeChars(encStr);
            encoder.encodeEndElement();

            /*
             * Encode the particle with field 'fORMTEXT'.
             * Schema component name : 'FORMTEXT'
             */
            encoder.encodeStartElement("FORMTEXT", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
            encStr = this.fORMTEXT;
            encoder.encodeChars(encStr);
            encoder.encodeEndElement();


        }


        /// <summary>
        /// Read the content of 'this' from an XML format.
        /// </summary>
        public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {

            //
            // Decode namespace declarations for this element.
            //
            decodeNamespaces(reader);

            // Check for an empty element before the attribute loop below moves the reader onto the
            // attributes. decodeContent relies on this flag to skip reading children, and an empty
            // FORM_Typ then fails there because every child is required.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

            //
            // Check attribute wildcard
            //
            for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
            {
                String attrText = reader.Value;
                String attrUri = reader.NamespaceURI;
                String attrName = reader.LocalName;
                String attrPrefix = reader.Prefix;

                /*
                 * Skip xsi attributes which appear here when we are
                 * decoding any.
                 */
                if (!attrUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance").Equals(0) &&
                    !attrUri.CompareTo("http://www.w3.org/2000/xmlns/").Equals(0))
                {

#pragma warning disable 618
                    this.decodeAttr(attrName, attrUri, attrPrefix, attrText, null, xbContext);
#pragma warning restore 618
                }
            }
            // Null presence flags are passed because there are no attributes to track. The method
            // body is empty, so nothing is checked.
            validateAttrs(null);

            // A nilled element must have no content. The fields then keep whatever values they
            // held before this call, which is null on a fresh instance.
            if (isNilled)
            {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
#pragma warning disable 618
                // Passing true makes decodeContent reject any trailing element after FORMTEXT, so
                // the whole element must match the schema sequence exactly.
                this.decodeContent(reader, xbContext, true);
#pragma warning restore 618
            }

        }


        /// <summary>
        /// Write 'this'.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);

            // xsi:type is written only when the caller declared a different type for the element.
            // A null declared type, as passed by FBFORM_ELEM, never emits it.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }

            encodeAttrs(encoder, xbContext);

            // The nil attribute is written after the other attributes and before any content,
            // because attributes cannot follow a child start element. With ignoreContent set, none
            // of the fourteen fields are written.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }

        }


        /// <summary>
        /// All fields start as null. Encoding a fresh instance still writes all fourteen elements.
        /// </summary>
        public FORM_Typ()
        {
        }


    }



    /// <summary>
    /// Schema Component Name : FBFORM_ELEM
    /// Documentation :
    /// <![CDATA[
    /// Element vom Typ FORM
    /// ]]>
    /// </summary>
    public class FBFORM_ELEM : com.objsys.xbinder.runtime.XBComplexType
    {
        /// <summary>
        /// Schema type name for this class
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBFORM_ELEM");

        /// <summary>
        /// Flag set to true if the element has no content.
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// Maps field numbers to XML qualified names, which are used by the
        /// decodeContent method. The order of names corresponds to the particle
        /// order in the content model group.
        /// </summary>
        protected static object[] particleInfo = { new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FORMElement")		// 1
                                                                };

        /// <summary>
        /// Field corresponding to child element 'FORMElement'.
        /// </summary>
        protected System.Collections.Generic.IList<FORM_Typ> fORMElement;


        /// <summary>
        /// Accessor method for member field fORMElement.
        /// </summary>
        public System.Collections.Generic.IList<FORM_Typ> getFORMElement()
        {
            // The list is created on first access. As a result, calling this getter makes
            // isSetFORMElement return true even if nothing is added.
            if (this.fORMElement == null)
            {
                this.fORMElement = new System.Collections.Generic.List<FORM_Typ>();
            }

            return this.fORMElement;
        }


        /// <summary>
        /// Whether member field fORMElement has been set
        /// </summary>
        public bool isSetFORMElement()
        {
            // This tells an absent list (null) apart from an empty one. Both encode to no
            // FORMElement children, but only the null case reports false here.
            return (this.fORMElement != null);
        }


        /// <summary>
        /// Resets member field fORMElement
        /// </summary>
        public void unsetFORMElement()
        {
            // After this reset, encodeContent writes no FORMElement entries, and the next getter
            // or property access creates a fresh empty list.
            this.fORMElement = null;
        }


/// <summary>
        /// Property accessor for member field fORMElement.
        /// </summary>
        public System.Collections.Generic.IList<FORM_Typ> FORMElement
        {
            // The property creates the list the same way the getter does, and it has no setter.
            // Callers fill the returned list in place instead of replacing it.
            get { return this.fORMElement ?? (this.fORMElement = new System.Collections.Generic.List<FORM_Typ>()); }
        }




        /// <summary>
        /// Do nothing since there are no attributes in the model group.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }


        /// <summary>
        /// Since there are no attributes, just do nothing and return false.
        /// </summary>
        protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
        {
            return false;
        }


        /// <summary>
        /// Nothing to encode since there are no attributes
        /// </summary>
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {
        }


        /// <summary>
        /// Decode child elements from the XML reader and assign the particle variables.
        /// </summary>
        /// <returns>true if a next sibling element has been read ahead during decoding, false if not.</returns>
        protected virtual bool decodeContent(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
        {
            try
            {

                //
                // If empty element, assume no children
                //
                bool moreContent;
                // An empty element leaves fORMElement untouched. Unlike FORM_Typ, this type
                // accepts zero entries, so no exception is raised.
                if (elementEmpty)
                {
                    moreContent = false;
                }
                else
                {
                    moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }

                if (moreContent)
                {
                    System.String eltName = null;
                    System.String eltUri = null;

                    eltName = reader.LocalName;
                    eltUri = reader.NamespaceURI;

                    /*
                     * Decode content particles...
                     */
                    this.fORMElement = new System.Collections.Generic.List<FORM_Typ>();
                    if (moreContent)
                    {
                        // This consumes consecutive FORMElement children in any number. The first
                        // child with a different name stops the loop with moreContent still true,
                        // and the decodeAllContent check below then rejects it.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], eltUri, eltName))
                        {
                            FORM_Typ value = new FORM_Typ();
                            // Schema-location attributes are handled here, before the entry
                            // decodes its own attributes. FORM_Typ.decode skips schema-instance
                            // attributes, so they are not processed twice.
                            xbContext.decodeSchemaLocationAttrs(reader);
                            // Each entry is decoded as non-nilled and without a default. A nil
                            // attribute on an entry is therefore not honoured here, and its
                            // content must still hold all fourteen fields.
                            value.decode(reader, xbContext, false, false);
                            this.fORMElement.Add(value);

                            moreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            // The end of content stops the loop without reading names from a
                            // reader that no longer sits on an element.
                            if (!moreContent)
                            {
                                break;
                            }
                            eltName = reader.LocalName;
                            eltUri = reader.NamespaceURI;
                        }
                    }

                    // When decoding the whole element, trailing content is an error. This covers
                    // any element whose name does not match FORMElement, including one that comes
                    // after valid entries.
                    if (decodeAllContent && moreContent)
                    {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }

                }

                // If the element had no child elements, this returns false and fORMElement keeps
                // its earlier value. In that case the list is not reset to empty.
                return moreContent;
            }
            catch (System.Xml.XmlException ex)
            {
                throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
            }
        }


        /// <summary>
        /// Encode all of the XML fragments for this class
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
        {

            /*
             * Encode the particle with field 'fORMElement'.
             * Schema component name : 'FORMElement'
             */
            if (this.fORMElement != null)
            {
                // Entries are written in list order, each wrapped in its own FORMElement start and
                // end tags. A null entry in the list would fail at the encode call.
                foreach (FORM_Typ encTmp in this.fORMElement)
                {
                    encoder.encodeStartElement("FORMElement", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
                    // Passing a null declared type means no xsi:type is written for the entries.
                    // Passing false writes their full content, never a nil marker.
                    encTmp.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

        }


        /// <summary>
        /// Read the content of 'this' from an XML format.
        /// </summary>
        public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
        {

            //
            // Decode namespace declarations for this element.
            //
            decodeNamespaces(reader);

            // The empty check comes before the attribute loop for the same reason as in FORM_Typ.
            // An empty element here simply decodes to no entries.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);

            //
            // Check attribute wildcard
            //
            for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
            {
                String attrText = reader.Value;
                String attrUri = reader.NamespaceURI;
                String attrName = reader.LocalName;
                String attrPrefix = reader.Prefix;

                /*
                 * Skip xsi attributes which appear here when we are
                 * decoding any.
                 */
                if (!attrUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance").Equals(0) &&
                    !attrUri.CompareTo("http://www.w3.org/2000/xmlns/").Equals(0))
                {

#pragma warning disable 618
                    this.decodeAttr(attrName, attrUri, attrPrefix, attrText, null, xbContext);
#pragma warning restore 618
                }
            }
            validateAttrs(null);

            // A nilled element must be empty. The list then keeps its earlier state, including
            // null on a fresh instance.
            if (isNilled)
            {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
#pragma warning disable 618
                this.decodeContent(reader, xbContext, true);
#pragma warning restore 618
            }

        }


        /// <summary>
        /// Write 'this'.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
        {
            // Namespace declarations are written before attributes and content, so prefixes used
            // by the children are already in scope.
            encodeNamespaces(encoder);

            // As in FORM_Typ, xsi:type appears only when a different declared type is passed in.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }

            encodeAttrs(encoder, xbContext);

            // With ignoreContent set, the element is written as nil and no entries are written,
            // even when the list holds items.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }

        }


        /// <summary>
        /// The list starts as null, so isSetFORMElement reports false until the list is accessed or
        /// decoded.
        /// </summary>
        public FBFORM_ELEM()
        {
        }


    }

}
