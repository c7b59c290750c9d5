using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;

namespace Garnodex.Base.Settings
{
    /// <summary>
    /// The settings of this user on this machine (garnodex.settings.xml in the AppData folder): the
    /// configured databases, the update cache path and the local setting values. The program
    /// exports its instance, so the settings service reads the local scope from it.
    /// </summary>
    [DataContract(Namespace = GarnodexBaseConsts.XmlNamespace)]
    public class LocalUserSettings
    {
        [DataMember(Order = 0, IsRequired = false)]
        private List<DatabaseSettings> _Databases;

        [DataMember(Order = 1, IsRequired = false, EmitDefaultValue = false)]
        private string _UpdateCachePath;

        [DataMember(Order = 2, IsRequired = false)]
        private Settings _Settings;

        public List<DatabaseSettings> Databases
        {
            get { return _Databases ?? (_Databases = new List<DatabaseSettings>()); }
        }

        public string UpdateCachePath
        {
            get { return _UpdateCachePath; }
            set { _UpdateCachePath = value; }
        }

        public Settings Settings
        {
            get { return _Settings ?? (_Settings = new Settings()); }
        }

        /// <summary>
        /// A missing file gives empty settings; the file is written by <see cref="SaveToFile"/>.
        /// </summary>
        public static LocalUserSettings LoadFromFile(string path)
        {
            if (!File.Exists(path))
            {
                return new LocalUserSettings();
            }
            using (var stream = File.OpenRead(path))
            using (var reader = XmlReader.Create(stream))
            {
                return (LocalUserSettings)new DataContractSerializer(typeof(LocalUserSettings)).ReadObject(reader);
            }
        }

        public void SaveToFile(string path)
        {
            string directory = Path.GetDirectoryName(path);
            if (!String.IsNullOrEmpty(directory) && !Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
            using (var writer = XmlWriter.Create(path, new XmlWriterSettings { Indent = true }))
            {
                new DataContractSerializer(typeof(LocalUserSettings)).WriteObject(writer, this);
            }
        }

        /// <summary>
        /// The same XML as the file, as a string (the program hands it to the updater this way).
        /// </summary>
        public string GetAsString()
        {
            var sb = new StringBuilder();
            using (var writer = XmlWriter.Create(sb))
            {
                new DataContractSerializer(typeof(LocalUserSettings)).WriteObject(writer, this);
            }
            return sb.ToString();
        }

        public static LocalUserSettings LoadFromString(string xml)
        {
            using (var reader = XmlReader.Create(new StringReader(xml)))
            {
                return (LocalUserSettings)new DataContractSerializer(typeof(LocalUserSettings)).ReadObject(reader);
            }
        }
    }
}
