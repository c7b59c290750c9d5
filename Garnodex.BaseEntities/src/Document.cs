/*
 * Holds a document's file name, an optional store id and its raw content bytes, and derives its
 * display name from the file name. doInitialize clears the three fields, and every setter raises
 * OnPropertyChanged even when the value is unchanged.
 */
using System;

namespace Garnodex.BaseEntities
{
    using System.Runtime.Serialization;
    using Garnodex.Infrastructure;
    
    /// <summary>
    /// Auto generated Document.
    /// </summary>
    [DataContract(Namespace = Constants.XmlNamespace)]
    public class Document : LxObject
    {
        /// <summary>
        /// Sets an object to its initial state.
        /// </summary>
        protected override void doInitialize()
        {
          base.doInitialize();
    
          // The fields are cleared directly rather than through the properties, so initialization
          // raises no change notifications.
          _FileName = null;
          _DocStoreId = null;
          _Content = null;
        }
        
        #region Public Properties
        
        [DataMember(IsRequired = false, Order = 0)]
        public string FileName
        {
            get { return _FileName; }
            set
            {
                _FileName = value;
                OnPropertyChanged("FileName");
            }
        }
        
        [DataMember(IsRequired = false, Order = 1)]
        public Guid? DocStoreId
        {
            get { return _DocStoreId; }
            set
            {
                _DocStoreId = value;
                OnPropertyChanged("DocStoreId");
            }
        }
        
        /// <summary>
        /// This property has no DataMember attribute, so it is not part of the data contract and
        /// the bytes are not serialized with the document.
        /// </summary>
        public byte[] Content
        {
            get { return _Content; }
            set
            {
                _Content = value;
                OnPropertyChanged("Content");
            }
        }
        
        #endregion
        
        #region Private Fields
        
        private string _FileName;
        private Guid? _DocStoreId;
        private byte[] _Content;
        
        #endregion
        
        #region LxObject Overrides
				
        protected override string BuildObjectName()
        {
            // For example, FileName "scan.pdf" gives "scan.pdf", while null or "" falls back to
            // the base name.
            if (!String.IsNullOrEmpty(FileName))
                return FileName;
            return base.BuildObjectName();
        }

        #endregion
    }
}
