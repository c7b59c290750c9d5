/*
 * Extends Anhang with a sign text, a label and an optional byte size. Each setter raises
 * OnPropertyChanged only when its value actually changes. The validator and the logic class are
 * attached by attribute.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using lx = Garnodex.Infrastructure;
using Garnodex.ERV.Models;
using Garnodex.Infrastructure.Attributes;
using Garnodex.ERV.Gerichtshoefe.Logic;
using Garnodex.ERV.Gerichtshoefe.Validation;

namespace Garnodex.ERV.Gerichtshoefe.Models
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/ERV/Gerichtshoefe")]
    [Logic(typeof(GhAnhangLogic))]
    [Validator(typeof(GhAnhangValidator))]
    public class GhAnhang : Anhang
    {
        #region Zeichen

        private string _Zeichen;
        /// <summary>
        /// Zeichen des Anhangs
        /// </summary>
        [DataMember(IsRequired = false, Order = 1)]
        public string Zeichen
        {
            get { return _Zeichen; }
            set
            {
                if (_Zeichen != value)
                {
                    _Zeichen = value;
                    OnPropertyChanged(nameof(Zeichen));
                }
            }
        }
        #endregion
        #region Bezeichnung

        private string _Bezeichnung;
        /// <summary>
        /// Bezeichnung des Anhangs
        /// </summary>
        [DataMember(IsRequired = false, Order = 2)]
        public string Bezeichnung
        {
            get { return _Bezeichnung; }
            set
            {
                if (_Bezeichnung != value)
                {
                    _Bezeichnung = value;
                    // The name is passed as a literal string, so renaming Bezeichnung requires
                    // editing this text by hand, or listeners will see the old name.
                    OnPropertyChanged("Bezeichnung");
                }
            }
        }
        #endregion
        #region Groesse

        /// <summary>
        /// Null and 0 are distinct values: moving from null to 0 counts as a change and notifies.
        /// </summary>
        private Nullable<int> _Groesse;
        /// <summary>
        /// Bytegröße des Anhangs
        /// </summary>
        [DataMember(IsRequired = false, Order = 4)]
        public Nullable<int> Groesse
        {
            get { return _Groesse; }
            set
            {
                if (_Groesse != value)
                {
                    _Groesse = value;
                    OnPropertyChanged(nameof(Groesse));
                }
            }
        }

        #endregion
    }
}
