using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;

namespace Garnodex.UpdaterCopier
{
    /// <summary>
    /// Container-Class for Information about the Directory and Datafiles which should be copied 
    /// </summary>
    [DataContract(
        Namespace = CopyData.XmlNamespace
    )]
    public class CopyData
    {
        /// <summary>
        /// Element names are matched together with this namespace, so a file written under any
        /// other namespace fails to load. Members must also appear in the sequence given by their
        /// Order values.
        /// </summary>
        public const string XmlNamespace = "http://garnodex.at/Garnodex/UpdaterCopier";
        private System.Collections.Generic.List<CopyDataEntry> _Entries;
        private bool _IsRestartRequired;
        private bool _IsSilentMode;

        /// <summary>
        /// List of files and directories to be copied to the app-directory
        /// </summary>
        [DataMember(IsRequired = true, Order = 0)]
        public System.Collections.Generic.List<CopyDataEntry> Entries
        { 
      	    // Because Entries is required, Load throws when the file has no Entries element.
      	    get { 
		        // DataContractSerializer does not run constructors or field initializers, so the
		        // field can be null after Load. Creating the list here means Entries is never
		        // null.
		        if (_Entries == null) {
			        _Entries = new System.Collections.Generic.List<CopyDataEntry>();
		        }
                return _Entries; 
            }
        }

        /// <summary>
        /// Indicates if the app should be restarted after copying all irems
        /// </summary>
        [DataMember(IsRequired = false, Order = 1)]
        public bool IsRestartRequired
        {
            get { return _IsRestartRequired; }
            set { _IsRestartRequired = value; }
        }

        /// <summary>
        /// Controlls Dialogs and and will also silently inform about a restart to the copier
        /// </summary>
        [DataMember(IsRequired = false, Order = 2)]
        public bool IsSilentMode
        {
            get { return _IsSilentMode; }
            set { _IsSilentMode = value; }
        }

        /// <summary>
        /// Deserialize the object from $path
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static CopyData Load(String path)
        {
            Trace.TraceInformation("Garnodex.UpdaterCopier.CopyData.Load({0})", path);
            DataContractSerializer serializer = new DataContractSerializer(typeof(CopyData));
            CopyData data = null;
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                // ReadObject throws on malformed XML or an unexpected root element, so a bad file
                // surfaces as an exception.
                data = serializer.ReadObject(stream) as CopyData;
                stream.Close();
                stream.Dispose();
            }
            return data;
        }

        /// <summary>
        /// Serialize the object to $path
        /// </summary>
        /// <param name="path"></param>
        public void Save(String path)
        {
            Trace.TraceInformation("Garnodex.UpdaterCopier.CopyData.Save({0})", path);
            DataContractSerializer serializer = new DataContractSerializer(typeof(CopyData));
            using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Encoding = System.Text.Encoding.UTF8;
                // With CloseOutput false, closing the writer leaves the stream open for the using
                // block to dispose.
                settings.CloseOutput = false;
                settings.Indent = true;
                settings.NewLineChars = "\r\n";
                settings.IndentChars = "  ";
                XmlWriter writer = XmlWriter.Create(stream, settings);
                serializer.WriteObject(writer, this);
                stream.Flush();
                writer.Close();
                stream.Close();
            }
        }
    }
}
