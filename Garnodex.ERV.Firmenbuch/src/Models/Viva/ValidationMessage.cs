/*
 * Carries one validation result as three strings, Kategorie, Code and Text, serialized under the
 * shared XML namespace in that order, with each setter going through the inherited
 * RaiseAndSetIfChanged.
 */
using System.Runtime.Serialization;
using Garnodex.ObjectUI.Models;

namespace Garnodex.ERV.Firmenbuch.Models.Viva
{
    [DataContract(Namespace = Constants.XmlNamespace)]
    public class ValidationMessage : SubObjectBase
    {
        private string _Kategorie;
        private string _Code;
        private string _Text;

        /// <summary>
        /// Order 0 to 2 fix the element sequence in the serialized XML, so a new member needs its
        /// own Order value rather than a reused one.
        /// </summary>
        [DataMember(Order = 0)]
        public string Kategorie
        {
            get
            { return _Kategorie; }
            set
            { RaiseAndSetIfChanged(ref _Kategorie, value); }
        }

        [DataMember(Order = 1)]
        public string Code
        {
            get
            { return _Code; }
            set
            { RaiseAndSetIfChanged(ref _Code, value); }
        }

        [DataMember(Order = 2)]
        public string Text
        {
            get
            { return _Text; }
            set
            { RaiseAndSetIfChanged(ref _Text, value); }
        }
    }
}
