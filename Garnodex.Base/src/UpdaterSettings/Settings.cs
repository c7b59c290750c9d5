using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using Garnodex.Base.ModuleManagement;

namespace Garnodex.Base.UpdaterSettings
{
    /// <summary>
    /// The file the program and the updater hand each other: the program writes the mode, the
    /// repositories, packages and proxy it wants; the updater writes back its status and messages
    /// (and its own choices). DataMember names and the enum codes are the file format.
    /// </summary>
    [DataContract(Namespace = Constants.XmlNamespace)]
    public class Settings
    {
        public Settings()
        {
            setDefaults();
        }

        /// <summary>
        /// Members missing from an older file keep these values (the serializer runs no constructor).
        /// </summary>
        private void setDefaults()
        {
            UseDefaultRepository = true;
            Bitness = Bitness.Unknown;
            Proxy = new ProxySettings();
        }

        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            setDefaults();
        }

        [DataMember(Order = 0)]
        public UpdaterMode Mode { get; set; }

        [DataMember(Order = 1)]
        public UpdaterStatus Status { get; set; }

        [DataMember(Order = 2, EmitDefaultValue = false)]
        public string Message { get; set; }

        [DataMember(Order = 3, EmitDefaultValue = false)]
        public string MessageDetail { get; set; }

        /// <summary>
        /// The program folder to update and the program to start afterwards (with its arguments).
        /// </summary>
        [DataMember(Order = 4, EmitDefaultValue = false)]
        public string TargetPath { get; set; }

        [DataMember(Order = 5, EmitDefaultValue = false)]
        public string AppFileName { get; set; }

        [DataMember(Order = 6)]
        public List<string> AppStartParameters
        {
            get { return _AppStartParameters ?? (_AppStartParameters = new List<string>()); }
            private set { _AppStartParameters = value; }
        }
        private List<string> _AppStartParameters;

        [DataMember(Order = 7)]
        public bool UseDefaultRepository { get; set; }

        [DataMember(Order = 8)]
        public bool UseBetaRepository { get; set; }

        [DataMember(Order = 9)]
        public List<string> AdditionalRepositories
        {
            get { return _AdditionalRepositories ?? (_AdditionalRepositories = new List<string>()); }
            private set { _AdditionalRepositories = value; }
        }
        private List<string> _AdditionalRepositories;

        /// <summary>
        /// The chosen recommendation (package set) of the repository; null: none.
        /// </summary>
        [DataMember(Order = 10)]
        public Guid? Recommendation { get; set; }

        [DataMember(Order = 11)]
        public List<Guid> AdditionalPackages
        {
            get { return _AdditionalPackages ?? (_AdditionalPackages = new List<Guid>()); }
            private set { _AdditionalPackages = value; }
        }
        private List<Guid> _AdditionalPackages;

        [DataMember(Order = 12)]
        public List<Guid> ExcludedPackages
        {
            get { return _ExcludedPackages ?? (_ExcludedPackages = new List<Guid>()); }
            private set { _ExcludedPackages = value; }
        }
        private List<Guid> _ExcludedPackages;

        [DataMember(Order = 13)]
        public bool CopyElevated { get; set; }

        [DataMember(Order = 14)]
        public bool UseUpdateCache { get; set; }

        [DataMember(Order = 15, EmitDefaultValue = false)]
        public string UpdateCachePath { get; set; }

        [DataMember(Order = 16)]
        public ProxySettings Proxy { get; set; }

        [DataMember(Order = 17, EmitDefaultValue = false)]
        public string UpdateToken { get; set; }

        /// <summary>
        /// The program's LocalUserSettings (databases, update cache) as their XML string.
        /// </summary>
        [DataMember(Order = 18, EmitDefaultValue = false)]
        public string LocalUserSettings { get; set; }

        /// <summary>
        /// Unknown until the updater picks x64 or x86 for this system.
        /// </summary>
        [DataMember(Order = 19)]
        public Bitness Bitness { get; set; }

        public static Settings Load(string path)
        {
            using (var stream = File.OpenRead(path))
            using (var reader = XmlReader.Create(stream))
            {
                return (Settings)new DataContractSerializer(typeof(Settings)).ReadObject(reader);
            }
        }

        public void Save(string path)
        {
            string directory = Path.GetDirectoryName(path);
            if (!String.IsNullOrEmpty(directory) && !Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
            using (var writer = XmlWriter.Create(path, new XmlWriterSettings { Indent = true }))
            {
                new DataContractSerializer(typeof(Settings)).WriteObject(writer, this);
            }
        }

        /// <summary>
        /// The mode's code on the command line ("/m IU"); the same code the file holds.
        /// </summary>
        public static string ConvertModeToString(UpdaterMode mode)
        {
            // Several names stand for one mode; the one carrying the code is taken.
            return codedFields().Where(f => (UpdaterMode)f.GetValue(null) == mode).Select(getCode).FirstOrDefault();
        }

        /// <summary>
        /// The mode of a command-line code (upper case, as the updater passes it); Unknown for any
        /// other text.
        /// </summary>
        public static UpdaterMode ConvertStringToMode(string code)
        {
            var field = codedFields().FirstOrDefault(f => String.Equals(getCode(f), code, StringComparison.InvariantCultureIgnoreCase));
            return field == null ? UpdaterMode.Unknown : (UpdaterMode)field.GetValue(null);
        }

        private static IEnumerable<FieldInfo> codedFields()
        {
            return typeof(UpdaterMode).GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => getCode(f) != null);
        }

        private static string getCode(FieldInfo field)
        {
            var attribute = (EnumMemberAttribute)Attribute.GetCustomAttribute(field, typeof(EnumMemberAttribute));
            return attribute?.Value;
        }
    }
}
