/*
 * Holds a printer's name, driver name, driver version and raw DevMode settings bytes, and converts
 * such an object to and from bytes in binary XML form. GetByteArrayFromPrinterConfiguration writes
 * it with a DataContractSerializer over a binary XML writer, and
 * GetPrinterConfigurationFromByteArray reads those bytes back with a matching binary reader. Both
 * methods return null for null input, and reading also returns null for empty or unreadable data.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Xml;

namespace Garnodex.PdfTools
{
    /// <summary>
    /// Current configuration of a printer
    /// </summary>
    [DataContract(Namespace = "http://schemas.example/Garnodex/Helpers/PdfTools")]
    public class PrinterConfiguration
    {
        /// <summary>
        /// The setter stores the array reference as given and the getter returns that same array,
        /// so changes the caller makes to it show here.
        /// </summary>
        private byte[] _DevModeStructure;
        /// <summary>
        /// Structure that contains printer settings (binary data of DevMode structure)
        /// </summary>
        [DataMember()]
        public byte[] DevModeStructure
        {
            get
            {
                return _DevModeStructure;
            }
            set
            {
                _DevModeStructure = value;
            }
        }


        private string _PrinterName;
        /// <summary>
        /// Name of the printer as provided by the system
        /// </summary>
        [DataMember()]
        public string PrinterName
        {
            get
            {
                return _PrinterName;
            }
            set
            {
                _PrinterName = value;
            }
        }

        /// <summary>
        /// Driver name and version are data members too, so they are part of the serialized bytes.
        /// </summary>
        private string _DriverName;
        [DataMember()]
        public string DriverName
        {
            get
            {
                return _DriverName;
            }
            set
            {
                _DriverName = value;
            }
        }


        private string _DriverVersion;
        [DataMember()]
        public string DriverVersion
        {
            get
            {
                return _DriverVersion;
            }
            set
            {
                _DriverVersion = value;
            }
        }

        /// <summary>
        /// Parses data into PrinterConfiguration
        /// </summary>
        /// <param name="data">Data to be parsed</param>
        /// <returns>PrinterConfiguration</returns>
        public static PrinterConfiguration GetPrinterConfigurationFromByteArray(byte[] data)
        {
            // Null or empty input returns null without creating a serializer.
            if ((data != null) && (data.Length != 0))
            {
                DataContractSerializer serializer = new DataContractSerializer(typeof(PrinterConfiguration));

                // A binary reader is needed because the bytes come from the binary writer below;
                // the Max quotas lift the reader's size limits so large DevMode arrays can be
                // read.
                using (XmlDictionaryReader reader = XmlDictionaryReader.CreateBinaryReader(new MemoryStream(data), XmlDictionaryReaderQuotas.Max))
                {
                    try
                    {
                        // If the root object is not a PrinterConfiguration, the cast yields null.
                        return serializer.ReadObject(reader) as PrinterConfiguration;
                    }
                    catch (System.Exception)
                    {
                        // ignore serialization error -- in this case no printer configuration is returned
                    }
                }
            }

            // Reached for null or empty input and after any read error, so callers cannot tell bad
            // data from missing data.
            return null;
        }
        
        /// <summary>
        /// Parses PrinterConfiguration into binary data
        /// </summary>
        /// <param name="config">Configuration data</param>
        /// <returns>Byte array</returns>
        public static byte[] GetByteArrayFromPrinterConfiguration(PrinterConfiguration config)
        {
            if (config != null)
            {
                byte[] data;

                DataContractSerializer serializer = new DataContractSerializer(typeof(PrinterConfiguration));

                using (MemoryStream memoryStream = new MemoryStream())
                {
                    // The binary writer is wrapped in an XmlWriter so the output stays in the
                    // binary form that the parse method reads.
                    XmlWriter writer = XmlWriter.Create(XmlDictionaryWriter.CreateBinaryWriter(memoryStream), new XmlWriterSettings() { NamespaceHandling = NamespaceHandling.OmitDuplicates });
                    serializer.WriteObject(writer, config);
                    // Flushing pushes buffered output into the stream before its bytes are copied
                    // out.
                    writer.Flush();
                    memoryStream.Seek(0, SeekOrigin.Begin);
                    data = memoryStream.ToArray();
                }

                return data;
            }

            // A null configuration gives null instead of bytes.
            return null;
        }
    }
}
