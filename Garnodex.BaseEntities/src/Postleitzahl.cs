/*
 * Postleitzahl entity holding the Plz string, a Bestimmungsort, a PlzType and the ID of an
 * Ortschaft object, plus a dataset change date. Each property is a data-contract member, ordered 1
 * to 5, and raises a property-change notification when set. The object name is built by
 * BaseLogic.ToString.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;
using Garnodex.Helpers.Attributes;
using System;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Garnodex.BaseEntities.Logic;
using Garnodex.BaseEntities.Interfaces;
using Garnodex.Helpers.Extensions;
using System.CodeDom.Compiler;
using Garnodex.BaseEntities.Resources;

namespace Garnodex.BaseEntities
{
    [DataContract(Namespace = "http://vendor.example/Garnodex/BaseEntities")]
    [Logic(typeof(PostleitzahlLogic))]
    [NonMetaData]
    public class Postleitzahl : LxObject, IDatasetInfo
    {

        private DateTime? _DatasetLastChange;
        private string _Plz;
        private string _Bestimmungsort;
        private PlzType _PlzTyp;
        private LxId _Ortschaft;

        protected override string BuildObjectName()
        {
            return BaseLogic.ToString(this);
        }



        #region Public Properties


        /// <summary>
        /// EmitDefaultValue = false leaves this member out of the serialized output while it is
        /// null.
        /// </summary>
        [DataMember(IsRequired = false, Order = 1, EmitDefaultValue = false)]
        public DateTime? DatasetLastChange
        {
            get => _DatasetLastChange;
            set
            {
                if (_DatasetLastChange != value)
                {
                    _DatasetLastChange = value;
                    OnPropertyChanged("DatasetLastChange");
                }
            }
        }

        [DataMember(IsRequired = false, Order = 2)]
        public string Plz
        {
            get
            {
                return _Plz;
            }
            set
            {
                // String != compares text, so assigning an equal string raises no notification.
                if (_Plz != value)
                {
                    _Plz = value;
                    OnPropertyChanged("Plz");
                }
            }
        }

        [DataMember(IsRequired = false, Order = 3)]
        public string Bestimmungsort
        {
            get
            {
                return _Bestimmungsort;
            }
            set
            {
                if (_Bestimmungsort != value)
                {
                    _Bestimmungsort = value;
                    OnPropertyChanged("Bestimmungsort");
                }
            }
        }

        /// <summary>
        /// There is no EmitDefaultValue setting, so None (0), the value of a new instance, is still
        /// written.
        /// </summary>
        [DataMember(Order = 4, IsRequired = false)]
        public PlzType PlzTyp
        {
            get
            {
                return _PlzTyp;
            }
            // Unlike the other setters, this one has no equality check and notifies on every
            // assignment, even when the value is unchanged.
            set
            {
                _PlzTyp = value;
                OnPropertyChanged("PlzTyp");
            }
        }

        /// <summary>
        /// Holds only the ID of the related Ortschaft; the object itself is not loaded here.
        /// </summary>
        [DataMember(IsRequired = false, Order = 5)]
        public LxId Ortschaft
        {
            get
            {
                return this._Ortschaft;
            }
            set
            {
                if (this._Ortschaft != value)
                {
                    this._Ortschaft = value;
                    OnPropertyChanged("Ortschaft");
                }
            }
        }



        #endregion


        #region Nested Types



        /// <summary>
        /// EnumMember on every value serializes members by name. Each LocalizableDescription key
        /// names a resource in BaseEntitiesRes that supplies the display text.
        /// </summary>
        [DataContract(Namespace = "http://vendor.example/Garnodex/BaseEntities")]
        public enum PlzType
        {
            [LocalizableDescription("None", typeof(BaseEntitiesRes))]
            [EnumMember]
            None = 0,

            [LocalizableDescription("PlzTypeAdressierung", typeof(BaseEntitiesRes))]
            [EnumMember]
            Adressierung = 1,

            [LocalizableDescription("PlzTypePostfach", typeof(BaseEntitiesRes))]
            [EnumMember]
            Postfach = 2,

            [LocalizableDescription("PlzTypeFeldpost", typeof(BaseEntitiesRes))]
            [EnumMember]
            Feldpost = 3,

            [LocalizableDescription("PlzTypeInteressent", typeof(BaseEntitiesRes))]
            [EnumMember]
            Interessent = 4,

            [LocalizableDescription("PlzTypeVeraltet", typeof(BaseEntitiesRes))]
            [EnumMember]
            Veraltet = 5,
        }


        #endregion
    }
}
