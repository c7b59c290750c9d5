/*
 * Holds one address as a serializable sub-object with five string parts, written in DataMember
 * order 0 to 4 under the WR XML namespace; Person.Adressen holds a collection of these.
 */
using System.Runtime.Serialization;
using Garnodex.Base;
using Garnodex.Excerpts;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Excerpts.WiEReG.SubObjects
{
    /// <summary>
    /// Address of a Person
    /// </summary>
    [DataContract(Namespace = Constants.WRXmlNamespace)]
    public class Adresse : LxSubObject
    {
        
        /// <summary>
        /// All five fields start as null, and nothing here trims or checks them, so any string read
        /// from the XML is kept exactly as given.
        /// </summary>
        private string _Staatscode;
        private string _Postleitzahl;
        private string _Ortschaft;
        private string _Strassenname;
        private string _Hausnummer;


        #region Properties 

        /// <summary>
        /// Staatscode
        /// </summary>
        [DataMember(Order = 0)]
        public string Staatscode
        {
            get { return _Staatscode; }
            set
            {
                // Because DataMember sits on the properties, the serializer also fills them
                // through these setters. Each setter hands a ref to its field to the base class's
                // RaiseAndSetIfChanged, which stores the value. A direct field write would bypass
                // whatever that method does.
                RaiseAndSetIfChanged(ref _Staatscode, value);
            }
        }

        
        /// <summary>
        /// Postleitzahl
        /// </summary>
        [DataMember(Order = 1)]
        public string Postleitzahl
        {
            get { return _Postleitzahl; }
            set
            {
                RaiseAndSetIfChanged(ref _Postleitzahl, value);
            }
        }

        
        /// <summary>
        /// Ortschaft
        /// </summary>
        [DataMember(Order = 2)]
        public string Ortschaft
        {
            get { return _Ortschaft; }
            set
            {
                RaiseAndSetIfChanged(ref _Ortschaft, value);
            }
        }

        
        /// <summary>
        /// Strassename
        /// </summary>
        [DataMember(Order = 3)]
        public string Strassenname
        {
            get { return _Strassenname; }
            set
            {
                RaiseAndSetIfChanged(ref _Strassenname, value);
            }
        }

        
        /// <summary>
        /// Hausnummer
        /// </summary>
        [DataMember(Order = 4)]
        public string Hausnummer
        {
            get { return _Hausnummer; }
            set
            {
                RaiseAndSetIfChanged(ref _Hausnummer, value);
            }
        }

        #endregion
    }
}
