/*
 * Holds a nullable Von/Bis date pair and a Jahr string for a FirmenAttribut entry. Each setter
 * stores the value and then notifies listeners.
 */
#region

using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

#endregion

namespace Garnodex.Excerpts.FirmenbuchXml.SubObjects
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public class FirmenRevision : FirmenAttribut
    {
        #region DataBinding

        private DateTime? _Von;

        [DataMember(Order = 0, IsRequired = false, EmitDefaultValue = false)]
        public DateTime? Von
        {
            get { return _Von; }
            set
            {
                _Von = value;
                OnPropertyChanged("Von");
            }
        }

        private DateTime? _Bis;

        /// <summary>
        /// Von and Bis are set independently, and nothing checks that Bis comes after Von. A null
        /// in either leaves that element out of the serialized form.
        /// </summary>
        [DataMember(Order = 1, IsRequired = false, EmitDefaultValue = false)]
        public DateTime? Bis
        {
            get { return _Bis; }
            set
            {
                _Bis = value;
                OnPropertyChanged("Bis");
            }
        }

        private string _Jahr;

        /// <summary>
        /// Jahr is a plain string, not derived from Von or Bis, so the three values may disagree.
        /// </summary>
        [DataMember(Order = 2, IsRequired = false, EmitDefaultValue = false)]
        public string Jahr
        {
            get { return _Jahr; }
            set
            {
                _Jahr = value;
                OnPropertyChanged("Jahr");
            }
        }

        #endregion
    }
}
