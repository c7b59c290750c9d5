/*
 * Plugs the MIME encoder into a WCF binding by wrapping another message encoding binding element,
 * text encoding by default, and passing its encoder factory to MimeMessageEncoderFactory. The
 * inner element supplies the message version and reader quotas. Metadata export adds a
 * MimeEncoding policy assertion in the WSDL MIME namespace. The importer class turns that
 * assertion back into a new element of this type when metadata is imported.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.Channels;

using System.ServiceModel.Description;
using System.Xml;

namespace Garnodex.Communication.MimeMessageEncoder
{    
    public sealed class MimeMessageEncodingBindingElement : MessageEncodingBindingElement, IPolicyExportExtension
    {
        MessageEncodingBindingElement innerBindingElement;

        public MimeMessageEncodingBindingElement()
            : this(new TextMessageEncodingBindingElement())
        {
        }
        
        public MimeMessageEncodingBindingElement(MessageEncodingBindingElement messageEncoderBindingElement)
        {
            innerBindingElement = messageEncoderBindingElement;
        }

        public MessageEncodingBindingElement InnerMessageEncodingBindingElement
        {
            get { return innerBindingElement; }
            set { innerBindingElement = value; }
        }

        public override MessageEncoderFactory CreateMessageEncoderFactory()
        {
            // Creates a new MIME factory around a fresh inner factory on each call.
            return new MimeMessageEncoderFactory(innerBindingElement.CreateMessageEncoderFactory());
        }

        /// <summary>
        /// Reads and writes go straight to the inner element, so setting the version here changes
        /// the inner element.
        /// </summary>
        public override MessageVersion MessageVersion
        {
            get { return innerBindingElement.MessageVersion; }
            set { innerBindingElement.MessageVersion = value; }
        }
                
        public override BindingElement Clone()
        {
            // The clone shares the same inner element instance, so a MessageVersion change through
            // either object affects both.
            return new MimeMessageEncodingBindingElement(innerBindingElement);
        }

        public override T GetProperty<T>(BindingContext context)
        {
            // Reader quotas come from the inner element so that limits configured there still
            // apply. All other properties fall back to the base.
            if (typeof(T) == typeof(XmlDictionaryReaderQuotas))
            {
                return innerBindingElement.GetProperty<T>(context);
            }
            return base.GetProperty<T>(context);
        }

        public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            // The transport below finds its message encoder by looking for an encoding element in
            // the binding parameters, so this element must be added before the inner factory is
            // built.
            context.BindingParameters.Add(this);
            return context.BuildInnerChannelFactory<TChannel>();
        }

        public override IChannelListener<TChannel> BuildChannelListener<TChannel>(BindingContext context)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            // Added for the same reason as in BuildChannelFactory, for the listener side.
            context.BindingParameters.Add(this);
            return context.BuildInnerChannelListener<TChannel>();
        }

        public override bool CanBuildChannelListener<TChannel>(BindingContext context)
        {
            if (context == null)
                throw new ArgumentNullException("context");

            context.BindingParameters.Add(this);
            // The check also adds the element so it runs against the same parameters a real build
            // would see.
            return context.CanBuildInnerChannelListener<TChannel>();
        }
        
        void IPolicyExportExtension.ExportPolicy(MetadataExporter exporter, PolicyConversionContext policyContext)
        {
            if (policyContext == null)
            {
                throw new ArgumentNullException("policyContext");
            }
            XmlDocument document = new XmlDocument();
            // Adds an empty <MimeEncoding> element in the WSDL MIME namespace, which ImportPolicy
            // below looks for.
            policyContext.GetBindingAssertions().Add(document.CreateElement("mime", "MimeEncoding", "http://schemas.xmlsoap.org/wsdl/mime/"));
        }
    }

    public class MimeMessageEncodingBindingElementImporter : IPolicyImportExtension
    {
        public MimeMessageEncodingBindingElementImporter()
        {
        }

        void IPolicyImportExtension.ImportPolicy(MetadataImporter importer, PolicyConversionContext context)
        {
            if (importer == null)
            {
                throw new ArgumentNullException("importer");
            }
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            ICollection<XmlElement> bindingAssertions = context.GetBindingAssertions();
            // Only the first matching assertion is handled. The loop must stop right after Remove
            // because the collection cannot keep being enumerated once it is modified.
            foreach (XmlElement assertion in bindingAssertions)
            {
                if ((assertion.NamespaceURI == "http://schemas.xmlsoap.org/wsdl/mime/") && (assertion.LocalName == "MimeEncoding"))
                {
                    bindingAssertions.Remove(assertion);
                    // The imported element always wraps the default text encoding, whatever inner
                    // element the exporting side used.
                    context.BindingElements.Add(new MimeMessageEncodingBindingElement());
                    break;
                }
            }
        }
    }
}
