/*
 * Describes one print or export job as a data contract and carries it through a file.
 * WriteExternalContainer serializes a filled instance into a new temporary file and returns that
 * path. ReadExternalContainer rebuilds the instance from that path. LxObject, CurrentUser and
 * Objects can hold subclasses, so the writer registers their runtime types as known types, and the
 * reader must be given a matching list.
 */
using Garnodex.Infrastructure;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Garnodex.Helpers;
using System.Xml;
using System.IO;
using System.Windows;

namespace Garnodex.DocumentHelper.Entities
{
    /// <summary>
    /// The namespace becomes the XML namespace of the written elements, so reading a file needs a
    /// contract with the same value.
    /// </summary>
    [DataContract(Namespace = "http://garnodex.documenthelper")]
    public class ExternalContainer
    {
        private Dictionary<string, string> _AdditionalInfo = null;

        #region Properties
        /// <summary>
        /// Order fixes the element sequence in the output. A member with IsRequired set must be
        /// present when reading, or DataContractSerializer rejects the document.
        /// </summary>
        [DataMember(Order = 0, IsRequired = true)]
        public PageConfiguration PageConfiguration { get; set; }

        [DataMember(Order = 1, IsRequired = false)]
        public Layout Layout { get; set; }

        [DataMember(Order = 2, IsRequired = false)]
        public LxObject LxObject { get; set; }

        [DataMember(Order = 3, IsRequired = true)]
        public DateTime PrintDateTime { get; set; }

        [DataMember(Order = 4, IsRequired = false)]
        public int[] PagesToTake { get; set; }

        [DataMember(Order = 5, IsRequired = false)]
        public Size? ForcedPageSize { get; set; }

        /// <summary>
        /// There is no setter, so callers add entries to the returned dictionary. Creating it on
        /// first access keeps it non-null, even on instances that DataContractSerializer builds
        /// without running constructors or field initializers.
        /// </summary>
        [DataMember(Order = 6, IsRequired = false)]
        public Dictionary<string, string> AdditionalInfo
        {
            get
            {
                if (_AdditionalInfo == null)
                {
                    _AdditionalInfo = new Dictionary<string, string>();
                }
                return _AdditionalInfo;
            }
        }

        [DataMember(Order = 7, IsRequired = true)]
        public string InputPath { get; set; }

        [DataMember(Order = 8, IsRequired = true)]
        public string OutputPath { get; set; }

        [DataMember(Order = 9, IsRequired = true)]
        public LxObject CurrentUser { get; set; }

        [DataMember(Order = 10, IsRequired = false)]
        public LxObject[] Objects { get; set; }
        #endregion

        /// <summary>
        /// Returns null for a null container; otherwise returns the path of the file just written.
        /// </summary>
        public static string WriteExternalContainer(ExternalContainer container)
        {
            if (container != null)
            {
                var path = TempFileHelper.GetTempFileName(Infrastructure.LxApp.Instance.TempDir, "xml", "Layout");

                // Two Objects of different subclasses add two entries, which lets the serializer
                // handle each subclass's own members.
                List<Type> knownTypes = new List<Type>();
                if (container.LxObject != null)
                    knownTypes.Add(container.LxObject.GetType());
                if (container.CurrentUser != null)
                    knownTypes.Add(container.CurrentUser.GetType());
                if (container.Objects != null)
                {
                    foreach (LxObject o in container.Objects)
                    {
                        knownTypes.Add(o.GetType());
                    }
                }
                DataContractSerializer serializer = new DataContractSerializer(typeof(ExternalContainer), knownTypes);

                // FileMode.Create overwrites any existing file at the path.
                using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.ReadWrite))
                {
                    XmlDictionaryWriter writer = XmlDictionaryWriter.CreateBinaryWriter(fs);
                    XmlWriterSettings settings = new XmlWriterSettings();
                    settings.NamespaceHandling = NamespaceHandling.OmitDuplicates;
                    using (XmlWriter xmlWriter = XmlWriter.Create(writer, settings))
                    {
                        serializer.WriteObject(fs, container);
                        fs.Flush();
                    }
                }

                return path;
            }
            return null;
        }

        /// <summary>
        /// Returns null when the path is blank or no file exists there. knownTypes must include
        /// every subclass stored in the file, or deserialization fails at the first element of an
        /// unregistered type.
        /// </summary>
        public static ExternalContainer ReadExternalContainer(string path, List<Type> knownTypes)
        {
            if (!string.IsNullOrWhiteSpace(path) && File.Exists(path))
            {
                DataContractSerializer serializer = new DataContractSerializer(typeof(ExternalContainer), knownTypes);
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                using (XmlDictionaryReader reader = XmlDictionaryReader.CreateBinaryReader(fs, XmlDictionaryReaderQuotas.Max))
                {
                    return serializer.ReadObject(fs) as ExternalContainer;
                }
            }
            return null;
        }
    }
}
