/*
 * Holds one Unterzeichnender entry as a sub-object: a reference to a Beteiligter as an LxId and an
 * optional DatumUnterschrift date. Both setters store and notify only on change, and pass the
 * notified names as string literals, which a rename would leave behind. Checks and extra behavior
 * are attached through UnterzeichnenderValidator and UnterzeichnenderLogic via attributes rather
 * than written here.
 */
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Validation;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.ObjectUI.Models;
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Garnodex.ERV.Firmenbuch.Models
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/ERV/Firmenbuch")]
    [Logic(typeof(UnterzeichnenderLogic))]
    [Validator(typeof(UnterzeichnenderValidator))]
    [NonMetaData]
    public partial class Unterzeichnender : SubObjectBase
    {
        #region Beteiligter (Beteiligter)

        private LxId _Beteiligter;

        /// <summary>
        /// Beteiligter
        /// </summary>
        [DataMember(IsRequired = false, Order = 1)]
        public LxId Beteiligter
        {
            get
            {
                return _Beteiligter;
            }
            set
            {
                // Whether two LxId values count as equal here depends on the != that LxId defines,
                // or on reference identity if it defines none.
                if (value != _Beteiligter)
                {
                    _Beteiligter = value;
                    OnPropertyChanged("Beteiligter");
                }
            }
        }

        #endregion

        #region DatumUnterschrift (Datum)

        private DateTime? _DatumUnterschrift;

        /// <summary>
        /// Datum der Unterschrift
        /// </summary>
        [DataMember(IsRequired = false, Order = 2)]
        [DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:d}")]
        public DateTime? DatumUnterschrift
        {
            get
            {
                return _DatumUnterschrift;
            }
            set
            {
                if (value != _DatumUnterschrift)
                {
                    _DatumUnterschrift = value;
                    OnPropertyChanged("DatumUnterschrift");
                }
            }
        }

        #endregion
    }
}
