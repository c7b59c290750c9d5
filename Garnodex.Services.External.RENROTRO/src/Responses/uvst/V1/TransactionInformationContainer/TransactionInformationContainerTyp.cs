/*
 * Binds a container element that must hold one or more TransactionInformation children, each
 * decoded and encoded through TransactionInformationTyp. decode processes the start tag, then
 * decodeContent collects the children into a new list and rejects a container with no matching
 * child. encodeContent refuses to write a container whose list is null or empty. The accessors
 * share the list and create it lazily, so reading it through them marks it as set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.RENROTRO.Responses.uvst.V1.TransactionInformationContainer
{
    public class TransactionInformationContainerTyp : XBComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("http://uvst.at/typen/transaction", "TransactionInformationContainerTyp");
        /// <summary>
        /// The single qualified name a child must match to be read as a TransactionInformation
        /// entry.
        /// </summary>
        protected static object[] particleInfo = new object[] { new XBQualifiedName("http://uvst.at/typen/transaction", "TransactionInformation") };
        /// <summary>
        /// Recorded by decode for a self-closing start tag. decodeContent then throws
        /// XBOccurrencesException(0), because at least one child is required.
        /// </summary>
        protected bool elementEmpty;
        protected IList<TransactionInformationTyp> transactionInformation;
        /// <summary>
        /// Returns the same list that decodeContent fills and encodeContent writes. An empty list
        /// created here still fails encoding until an entry is added.
        /// </summary>
        public IList<TransactionInformationTyp> getTransactionInformation()
        {
            if (transactionInformation == null)
            {
                transactionInformation = new List<TransactionInformationTyp>();
            }
            return transactionInformation;
        }
        public bool isSetTransactionInformation()
        {
            return transactionInformation != null;
        }
        /// <summary>
        /// With the list unset, encodeContent throws because the minimum of one entry is not met.
        /// </summary>
        public void unsetTransactionInformation()
        {
            transactionInformation = null;
        }
        public IList<TransactionInformationTyp> TransactionInformation
        {
            get
            {
                if (transactionInformation == null)
                {
                    transactionInformation = new List<TransactionInformationTyp>();
                }
                return transactionInformation;
            }
        }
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
        /// Returns whether another element follows the consumed children. Example: a container
        /// holding one Foo child leaves the loop with num 0 and flag true, so
        /// XBUnexpectedElementException names Foo. Two TransactionInformation children followed by
        /// the end tag yield a two-entry list and return false.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool flag;
                if (elementEmpty)
                {
                    flag = false;
                }
                else
                {
                    flag = XMLStreamHelper.moveToContentElement(reader);
                }
                if (flag)
                {
                    string localName = null;
                    string ns = null;
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;
                    int num = 0;
                    // Replaces any earlier list, so decoding again does not add to previous
                    // entries.
                    transactionInformation = new List<TransactionInformationTyp>();
                    if (flag)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName))
                        {
                            TransactionInformationTyp data = new TransactionInformationTyp();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            data.decode(reader, xbContext, false, false);
                            transactionInformation.Add(data);
                            num++;
                            // A false result means the container's children are exhausted and ends
                            // the loop.
                            flag = XMLStreamHelper.moveToContentElement(reader);
                            if (!flag)
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    if (num < 1 && !flag)
                    {
                        throw new XBOccurrencesException(num, "transactionInformation");
                    }
                    // Zero matches with an element still present means the first child had a
                    // different name.
                    if (num == 0 & flag)
                    {
                        throw new XBUnexpectedElementException(ns, localName);
                    }
                    // When the whole content must be consumed, children left after the run of
                    // TransactionInformation elements are rejected.
                    if (decodeAllContent & flag)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    throw new XBOccurrencesException(0);
                }
                return flag;
            }
            catch (XmlException exception)
            {
                throw new XBException(exception.ToString(), exception);
            }
        }
        /// <summary>
        /// The count in the exception is the list size, or 0 for null, so an empty list also
        /// reports 0.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if ((transactionInformation == null) || (transactionInformation.Count < 1))
            {
                throw new XBOccurrencesException((transactionInformation == null) ? 0 : transactionInformation.Count);
            }
            if (transactionInformation != null)
            {
                foreach (TransactionInformationTyp typ in transactionInformation)
                {
                    encoder.encodeStartElement("TransactionInformation", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);
                    typ.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        /// <summary>
        /// xsi and xmlns attributes are skipped and the rest go to decodeAttr, which accepts none.
        /// A nilled element is only checked to be empty, so the one-entry minimum does not apply to
        /// it.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            // Taken before the attribute loop moves the reader off the start tag.
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool flag = reader.MoveToFirstAttribute(); flag; flag = reader.MoveToNextAttribute())
            {
                string text = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0)
                {
                    if (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    {
                        decodeAttr(name, ns, prefix, text, null, xbContext);
                        continue;
                    }
                    continue;
                }
            }
            this.validateAttrs(null);
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                this.decodeContent(reader, xbContext, true);
            }
        }
        /// <summary>
        /// xsi:type appears only for a declared type other than this one. With ignoreContent,
        /// xsi:nil="true" is written with no children, so the minimum check in encodeContent is
        /// never reached.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                this.encodeContent(encoder, xbContext);
            }
        }
    }
}
