/*
 * Base for view models of a database settings page. It stores a caption, table prefix,
 * document-store path, view object and id, and leaves the provider name, both connection strings
 * and their decryption to derived classes through abstract members. Only derived classes can raise
 * the Changed flag, by calling change(), and only after Initialize has run, so values loaded
 * during setup do not count as edits.
 */
using System;

namespace Garnodex.Base.Dialogs
{
    public abstract class DatabaseSettingsPageVmBase : ViewModelBase
    {
        private object _View;
        private Guid _Id;
        private bool _Changed;
        private bool _Initialized;

        public object View
        {
            get { return _View; }
            set
            {
                _View = value;
                OnPropertyChanged("View");
            }
        }

        /// <summary>
        /// Id raises no change notification.
        /// </summary>
        public Guid Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public bool Changed
        {
            get { return _Changed; }
        }

        public bool Initialized
        {
            get { return _Initialized; }
        }

        public void Initialize()
        {
            _Initialized = true;
        }

        /// <summary>
        /// Before Initialize this call is ignored; after it, Changed stays true, since nothing here
        /// resets it.
        /// </summary>
        protected void change()
        {
            if (Initialized)
            {
                _Changed = true;
            }
        }

        private string _Caption;
        public string Caption
        {
            get
            {
                return _Caption;
            }
            set
            {
                _Caption = value;
                OnPropertyChanged("Caption");
            }
        }

        private string _TablePrefix;
        public string TablePrefix
        {
            get
            {
                return _TablePrefix;
            }
            set
            {
                _TablePrefix = value;
                OnPropertyChanged("TablePrefix");
            }
        }

        protected abstract string GetProviderName();
        /// <summary>
        /// Read from GetProviderName on each access, with no notification of its own.
        /// </summary>
        public string ProviderName
        {
            get
            {
                return GetProviderName();
            }
        }

        protected abstract string GetConnectionString();
        /// <summary>
        /// ConnectionString only forwards to the abstract pair. The setter raises its notification
        /// after SetConnectionString, so listeners read the value back through GetConnectionString.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                return GetConnectionString();
            }
            set
            {
                SetConnectionString(value);
                OnPropertyChanged("ConnectionString");
            }
        }

        protected abstract void SetConnectionString(string connectionString);

        public abstract string DecryptConnectionString();

        private string _FileBasesDocStorePath;
        public string FileBasesDocStorePath
        {
            get
            {
                return _FileBasesDocStorePath;
            }
            set
            {
                _FileBasesDocStorePath = value;
                OnPropertyChanged("FileBasesDocStorePath");
            }
        }

        /// <summary>
        /// Same forwarding as ConnectionString, for the document-store connection.
        /// </summary>
        public string DocStoreConnectionString
        {
            get
            {
                return GetDocStoreConnectionString();
            }
            set
            {
                SetDocStoreConnectionString(value);
                OnPropertyChanged("DocStoreConnectionString");
            }
        }

        protected abstract string GetDocStoreConnectionString();
        protected abstract void SetDocStoreConnectionString(string connectionString);

        public abstract string DecryptDocStoreConnectionString();
    }
}
