/*
 * Holds a code string and a name string for a FirmenAttribut entry, each raising OnPropertyChanged
 * after assignment.
 */
#region

using System.Runtime.Serialization;
using System.Xml.Serialization;

#endregion

namespace Garnodex.Excerpts.FirmenbuchXml.SubObjects
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    public class FirmenRechtsform : FirmenAttribut
    {
        #region DataBinding

        private string _Code;

        [DataMember(Order = 0, IsRequired = false, EmitDefaultValue = false)]
        public string Code
        {
            get { return _Code; }
            set
            {
                _Code = value;
                OnPropertyChanged("Code");
            }
        }

        private string _Name;

        /// <summary>
        /// Code and Name are stored independently, and nothing here checks that a given Name
        /// belongs to the Code beside it.
        /// </summary>
        [DataMember(Order = 1, IsRequired = false, EmitDefaultValue = false)]
        public string Name
        {
            get { return _Name; }
            set
            {
                _Name = value;
                OnPropertyChanged("Name");
            }
        }

        #endregion
    }
}
