/*
 * Carries proxy options as a data contract: each property wraps one private field, and every
 * member is serialized in a fixed order and marked required.
 */
using System.Runtime.Serialization;

namespace Garnodex.Base.UpdaterSettings
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Base/UpdaterSettings")]
    public class ProxySettings
    {
        /// <summary>
        /// These initializers are overwritten by the constructor for new instances;
        /// DataContractSerializer skips both when deserializing, so loaded values come solely from
        /// the data.
        /// </summary>
        bool _UseProxy = false;
        bool _UseDefaultProxy = false;
        bool _BypassOnLocal = false;
        bool _UseDefaultCredentials = false;
        string _ProxyUri;
        int _AuthenticationScheme = 0;
        string _Username;
        string _Password;
        string _Domain;

        /// <summary>
        /// Defaults for a freshly created object: use the system default proxy with default
        /// credentials, bypass it for local addresses, and set scheme value 6.
        /// </summary>
        public ProxySettings()
        {
            UseProxy = true;
            UseDefaultProxy= true;
            BypassOnLocal = true;
            UseDefaultCredentials= true;
            AuthenticationScheme = 6;
        }

        /// <summary>
        /// Order fixes the element sequence on the wire; with IsRequired, deserialization fails
        /// when any member, this one included, is missing.
        /// </summary>
        [DataMember(Order = 0, IsRequired = true)]
        public bool UseProxy
        {
            get { return _UseProxy; }
            set { _UseProxy = value; }
        }

        [DataMember(Order = 1, IsRequired = true)]
        public bool UseDefaultProxy
        {
            get { return _UseDefaultProxy; }
            set { _UseDefaultProxy = value; }
        }

        [DataMember(Order = 2, IsRequired = true)]
        public bool BypassOnLocal
        {
            get { return _BypassOnLocal; }
            set { _BypassOnLocal = value; }
        }

        [DataMember(Order = 3, IsRequired = true)]
        public bool UseDefaultCredentials
        {
            get { return _UseDefaultCredentials; }
            set { _UseDefaultCredentials = value; }
        }

        /// <summary>
        /// Null unless set; the string members are still emitted as nil elements when null, which
        /// satisfies IsRequired on reading back.
        /// </summary>
        [DataMember(Order = 4, IsRequired = true)]
        public string ProxyUri
        {
            get { return _ProxyUri; }
            set { _ProxyUri = value; }
        }

        [DataMember(Order = 5, IsRequired = true)]
        public int AuthenticationScheme
        {
            get { return _AuthenticationScheme; }
            set { _AuthenticationScheme = value; }
        }

        [DataMember(Order = 6, IsRequired = true)]
        public string Username
        {
            get { return _Username; }
            set { _Username = value; }
        }

        [DataMember(Order = 7, IsRequired = true)]
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        [DataMember(Order = 8, IsRequired = true)]
        public string Domain
        {
            get { return _Domain; }
            set { _Domain = value; }
        }
    }
}
