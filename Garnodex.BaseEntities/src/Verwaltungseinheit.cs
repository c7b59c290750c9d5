/*
 * Base entity for administrative units. Each unit holds a Number, a Name, the ID of the next
 * higher unit, the ID of a court object and a dataset change date, all serialized in data-contract
 * order 0 to 4, with notifications only on real changes. Units form a chain through NextLevel IDs.
 * GetCourt walks this chain upward until a unit's court yields an office of the requested type.
 * Get<T> returns this unit or its direct parent as T.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Logic;
using System;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using Garnodex.BaseEntities.Logic;
using Garnodex.BaseEntities.Interfaces;
using Garnodex.Helpers.Extensions;

namespace Garnodex.BaseEntities
{
    [DataContract(Namespace = "http://vendor.example/Garnodex/BaseEntities")]
    [Logic(typeof(VerwaltungseinheitLogic))]
    [NonMetaData]
    [NoAutoDelete]
    public class Verwaltungseinheit : LxObject, IDatasetInfo
    {
        private string _Number;
        private string _Name;
        /// <summary>
        /// ID of the parent unit; PolitischeGemeinde exposes it under the name Bezirk.
        /// </summary>
        private LxId _NextLevel;

        /// <summary>
        /// GetCourt resolves this to a Justizdienststelle on each call.
        /// </summary>
        private LxId _Court;

        private DateTime? _DatasetLastChange;



        #region Public Properties
        [DataMember(IsRequired = false, Order = 0)]
        public string Number
        {
            get { return _Number; }
            set
            {
                if (_Number != value)
                {
                    _Number = value;
                    OnPropertyChanged("Number");
                }
            }
        }

        [DataMember(IsRequired = false, Order = 1)]
        public string Name
        {
            get { return _Name; }
            set
            {
                if (_Name != value)
                {
                    _Name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        [DataMember(IsRequired = false, Order = 2)]
        public LxId NextLevel
        {
            get { return _NextLevel; }
            set
            {
                if (_NextLevel != value)
                {
                    _NextLevel = value;
                    OnPropertyChanged("NextLevel");
                }
            }
        }




        [DataMember(IsRequired = false, Order = 3)]
        public LxId Court
        {
            get
            {
                return this._Court;
            }
            set
            {
                if (this._Court != value)
                {
                    this._Court = value;
                    OnPropertyChanged("Court");
                }
            }
        }


        [DataMember(IsRequired = false, Order = 4, EmitDefaultValue = false)]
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
        #endregion

        #region Public Methods

        public Justizdienststelle GetCourt(JustizdienststelleType type = JustizdienststelleType.Bezirksgericht)
        {
            // If Court or the loaded court is null, ?. skips the call and yields null.
            Justizdienststelle court = this.Court?.GetObject<Justizdienststelle>();
            Justizdienststelle dienststelle = court?.GetDienststelle(type);

            // Example: a unit with no Court gets null here and asks its parent. If the parent's
            // court has a Bezirksgericht office, that office is returned. Recursion stops at a
            // unit without a NextLevel, so the chain must not loop.
            if (dienststelle == null)
            {
                var higherUnit = this.NextLevel?.GetObject<Verwaltungseinheit>();

                if (higherUnit != null)
                {
                    dienststelle = higherUnit.GetCourt(type);
                }
            }

            return dienststelle;
        }


        /// <summary>
        /// Checks only this unit and its direct parent: the parent is fetched with
        /// GetObject&lt;T&gt; and not searched further here. With no NextLevel, the result is null.
        /// </summary>
        public T Get<T>() where T : Verwaltungseinheit
        {
            if (this is T)
            {
                return this as T;
            }
            else if (this.NextLevel == null)
            {
                return null;
            }
            else
            {
                return this.NextLevel.GetObject<T>();
            }
        }

        #endregion




        #region Private Methods
        protected override string BuildObjectName()
        {
            return BaseLogic.ToString(this);
        }
        #endregion
    }
}
