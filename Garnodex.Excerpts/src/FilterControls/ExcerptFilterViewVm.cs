/*
 * Holds the settings of the excerpt filter panel and turns them into a query expression. Nearly
 * every bindable setter stores its value and then calls Refresh, so each edit goes through
 * Refresh, and so does each assignment made during Setup, a reset or a restore. DoGetExpression
 * joins the text conditions, one date condition and an optional state condition through the
 * ExpressionToolbox. DoGetFilterStructure and DoSetFilterStructure copy the settings to and from
 * an ExcerptFilter. Setup must fill the States list on its first run, because a stored state can
 * only be matched back against that list.
 */
using Garnodex.Controls.Converter;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Garnodex.Base.Filter;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.FilterControls;
using Garnodex.Helpers.ExpressionToolbox;
using Garnodex.Infrastructure;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Garnodex.Helpers.ValueConverters;
using System.Collections.ObjectModel;

namespace Garnodex.Excerpts.FilterControls
{
    /// <summary>
    /// Saved form of the filter. Of the members declared here, only those marked JsonProperty are
    /// serialized. The text, date and Or settings are inherited from BaseFilter.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class ExcerptFilter : BaseFilter
    {
        [JsonProperty]
        public bool QueryDateChecked
        {
            get;
            set;
        }

        [JsonProperty]
        public bool ChangeDateChecked
        {
            get;
            set;
        }

        /// <summary>
        /// Stores the state itself rather than the drop-down entry. Null stands for the "Alles"
        /// entry, which applies no state restriction.
        /// </summary>
        [JsonProperty]
        public StateType? SelectedState
        {
            get;
            set;
        }
    }

    /// <summary>
    /// One choice in the state drop-down: a display name and a state. An entry whose Value is null
    /// adds no state condition.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class StateTypeEnum
    {
        [JsonProperty]
        public string Name { get; set; }

        [JsonProperty]
        public StateType? Value { get; set; }
    }

    public class ExcerptFilterViewVm : FilterBaseViewModel
    {
        /// <summary>
        /// Unlike the other setters, this one does not call Refresh, and DoGetExpression never
        /// reads it.
        /// </summary>
        private bool _StatusVisible;
        public bool StatusVisible
        {
            get
            {
                return this._StatusVisible;
            }
            set
            {
                _StatusVisible = value;
                OnPropertyChanged("StatusVisible");
            }
        }

        /// <summary>
        /// Decides how the ObjectName and Comment conditions are joined when both exist: true uses
        /// OrExpression and false uses AddExpression. Date and state conditions are always joined
        /// with AddExpression, whatever this value is.
        /// </summary>
        private bool _Or;
        public bool Or
        {
            get
            {
                return this._Or;
            }
            set
            {
                this._Or = value;
                this.OnPropertyChanged("Or");
                Refresh();
            }
        }

        private string _ObjectName;
        public string ObjectName
        {
            get
            {
                return this._ObjectName;
            }
            set
            {
                this._ObjectName = value;
                Refresh();
                this.OnPropertyChanged("ObjectName");
            }
        }

        private string _Comment;

        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                this._Comment = value;
                Refresh();
                this.OnPropertyChanged("Comment");
            }
        }

        /// <summary>
        /// TimeSpanSet, DatumSet and TimeRoomSet choose the date mode. When more than one is true,
        /// getDateExpression takes DatumSet first, then TimeRoomSet, then TimeSpanSet.
        /// </summary>
        private bool _TimeSpanSet;
        public bool TimeSpanSet
        {
            get
            {
                return this._TimeSpanSet;
            }
            set
            {
                this._TimeSpanSet = value;
                Refresh();
                this.OnPropertyChanged("TimeSpanSet");
            }
        }

        private bool _DatumSet;
        public bool DatumSet
        {
            get
            {
                return this._DatumSet;
            }
            set
            {
                this._DatumSet = value;
                Refresh();
                this.OnPropertyChanged("DatumSet");
            }
        }

        private bool _TimeRoomSet;
        public bool TimeRoomSet
        {
            get
            {
                return this._TimeRoomSet;
            }
            set
            {
                this._TimeRoomSet = value;
                Refresh();
                this.OnPropertyChanged("TimeRoomSet");
            }
        }

        /// <summary>
        /// The single day that is used when DatumSet is the winning date mode.
        /// </summary>
        private DateTime _Datum;
        public DateTime Datum
        {
            get
            {
                return this._Datum;
            }
            set
            {
                this._Datum = value;
                Refresh();
                this.OnPropertyChanged("Datum");
            }
        }

        /// <summary>
        /// When true, the date condition targets LastModificationDate instead of Date.
        /// </summary>
        private bool _ChangeDateChecked;
        public bool ChangeDateChecked
        {
            get
            {
                return this._ChangeDateChecked;
            }
            set
            {
                this._ChangeDateChecked = value;
                Refresh();
                this.OnPropertyChanged("ChangeDateChecked");
            }
        }

        private bool _QueryDateChecked;
        public bool QueryDateChecked
        {
            get
            {
                return this._QueryDateChecked;
            }
            set
            {
                this._QueryDateChecked = value;
                Refresh();
                this.OnPropertyChanged("QueryDateChecked");
            }
        }

        /// <summary>
        /// StartDateTime and EndDateTime bound the range that is used when TimeRoomSet is the
        /// winning date mode.
        /// </summary>
        private DateTime _StartDateTime;
        public DateTime StartDateTime
        {
            get
            {
                return this._StartDateTime;
            }
            set
            {
                this._StartDateTime = value;
                Refresh();
                this.OnPropertyChanged("StartDateTime");
            }
        }

        private DateTime _EndDateTime;
        public DateTime EndDateTime
        {
            get
            {
                return this._EndDateTime;
            }
            set
            {
                this._EndDateTime = value;
                Refresh();
                this.OnPropertyChanged("EndDateTime");
            }
        }

        /// <summary>
        /// Setup and DoSetNoFilter set MinDate and MaxDate to 356 days before and after the current
        /// time. Neither is copied into the saved filter structure.
        /// </summary>
        private DateTime _MinDate;
        public DateTime MinDate
        {
            get
            {
                return this._MinDate;
            }
            set
            {
                this._MinDate = value;
                Refresh();
                this.OnPropertyChanged("MinDate");
            }
        }

        private DateTime _MaxDate;
        public DateTime MaxDate
        {
            get
            {
                return this._MaxDate;
            }
            set
            {
                this._MaxDate = value;
                Refresh();
                this.OnPropertyChanged("MaxDate");
            }
        }


        private TimeSpans _SelectedTimeSpan;
        public TimeSpans SelectedTimeSpan
        {
            get
            {
                return _SelectedTimeSpan;
            }
            set
            {
                _SelectedTimeSpan = value;
                Refresh();
                OnPropertyChanged("SelectedTimeSpan");
            }
        }

        /// <summary>
        /// Created on first access, so Setup can add to it. It is filled only on the first Setup
        /// run.
        /// </summary>
        private ObservableCollection<StateTypeEnum> _States;
        public ObservableCollection<StateTypeEnum> States
        {
            get
            {
                if (_States == null)
                {
                    _States = new ObservableCollection<StateTypeEnum>();
                }
                return _States;
            }
        }

        /// <summary>
        /// May hold the "Alles" entry, whose Value is null.
        /// </summary>
        private StateTypeEnum _SelectedState;
        public StateTypeEnum SelectedState
        {
            get
            {
                return _SelectedState;
            }
            set
            {
                _SelectedState = value;
                Refresh();
                OnPropertyChanged("SelectedState");
            }
        }

        /// <summary>
        /// Returns a condition on propName for the first enabled mode, checked in this order: fixed
        /// date, range, time span. Example: if DatumSet and TimeSpanSet are both true, the Datum
        /// condition is returned and SelectedTimeSpan is ignored. Returns null when no mode is set,
        /// and the caller then adds no date condition.
        /// </summary>
        protected Expression getDateExpression(string propName, ExpressionToolbox toolBox)
        {
            if (DatumSet)
            {
                return GetFixedDateExpression(propName, Datum, toolBox);
            }
            if (TimeRoomSet)
            {
                return GetDateExpression(propName, StartDateTime, EndDateTime, toolBox);
            }
            if (TimeSpanSet)
            {
                return GetTimeSpanExpression(propName, SelectedTimeSpan, toolBox);
            }
            return null;
        }

        /// <summary>
        /// Builds the filter step by step, adding one condition at a time to first. Returns null
        /// when no field yields a condition.
        /// </summary>
        public override Expression DoGetExpression(ExpressionToolbox toolBox)
        {
            Expression first = null;

            // A null result from GetValueExpression counts as no condition for that field in the
            // branches below.
            var obName = GetValueExpression<string>("ObjectName", ObjectName, toolBox);
            var comment = GetValueExpression<string>("Comment", Comment, toolBox);

            // Example: with Or true, ObjectName "Nord" and Comment "Test", first becomes name OR
            // comment. If TimeSpanSet is also on with Today, the final result is (name OR comment)
            // joined by AddExpression with the Today date condition.
            if (obName != null && comment != null)
            {
                if (Or)
                {
                    first = toolBox.OrExpression(obName, comment);
                }
                else
                {
                    first = toolBox.AddExpression(obName, comment);
                }
            }
            else
            {
                if (obName != null)
                {
                    first = obName;
                }
                else if (comment != null)
                {
                    first = comment;
                }
            }

            // The date condition targets either the change date or the excerpt date, chosen by
            // ChangeDateChecked.
            var exDateExp = getDateExpression(ChangeDateChecked ? "LastModificationDate" : "Date", toolBox);

            if (exDateExp != null)
            {
                if (first == null)
                {
                    first = exDateExp;
                }
                else
                {
                    // The date condition is always joined with AddExpression, even when Or is
                    // true.
                    first = toolBox.AddExpression(first, exDateExp);
                }
            }

            // The "Alles" entry has a null Value, so it adds no state condition.
            if (SelectedState.Value.HasValue)
            {
                var stateExp = GetValueExpression<StateType>("State", SelectedState.Value.Value, toolBox);

                if (stateExp != null)
                {
                    if (first == null)
                    {
                        first = stateExp;
                    }
                    else
                    {
                        first = toolBox.AddExpression(first, stateExp);
                    }
                }
            }

            return first;
        }

        /// <summary>
        /// On the first run, fills States with "Alles" first, so that States.FirstOrDefault()
        /// selects the entry without a state. Later runs only reset the values, which keeps the
        /// list free of duplicates.
        /// </summary>
        protected override void Setup(bool firstTime)
        {
            if (firstTime)
            {
                StatusVisible = true;
                EnumToFriendlyNameConverter converter = new EnumToFriendlyNameConverter();
                States.Add(new StateTypeEnum() { Name = "Alles" });
                foreach (var state in Enum.GetValues(typeof(StateType)))
                {
                    // Adds one entry per StateType member, in Enum.GetValues order. Each name
                    // comes from EnumToFriendlyNameConverter for the current culture.
                    States.Add(new StateTypeEnum() { Value = (StateType)state, Name = converter.Convert(state, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture).ToString() });
                }
            }

            // Example: if now is day D, MinDate becomes D minus 356 days, MaxDate D plus 356 days,
            // and the default range runs from D minus 30 days to D plus 30 days.
            MinDate = DateTime.Now - new TimeSpan(356, 0, 0, 0, 0);
            MaxDate = DateTime.Now + new TimeSpan(356, 0, 0, 0, 0);
            StartDateTime = DateTime.Now - new TimeSpan(30, 0, 0, 0);
            EndDateTime = DateTime.Now + new TimeSpan(30, 0, 0, 0);
            Datum = DateTime.Now;
            // Setup leaves DatumSet and TimeRoomSet untouched. On the first run both are false, so
            // TimeSpanSet with Today becomes the active date mode. On a later run where DatumSet
            // is still true, the fixed date still takes precedence.
            SelectedTimeSpan = TimeSpans.Today;
            Comment = null;
            ObjectName = null;
            QueryDateChecked = true;
            SelectedState = States.FirstOrDefault();
            TimeSpanSet = true;
            Or = true;
        }

        /// <summary>
        /// Copies the current settings into an ExcerptFilter. Only the state value of SelectedState
        /// is stored, which is null for "Alles". MinDate, MaxDate and StatusVisible are not copied.
        /// </summary>
        protected override object DoGetFilterStructure()
        {
            return new ExcerptFilter()
            {
                ChangeDateChecked = ChangeDateChecked,
                Comment = Comment,
                Datum = Datum,
                DatumSet = DatumSet,
                EndDateTime = EndDateTime,
                ObjectName = ObjectName,
                Or = Or,
                QueryDateChecked = QueryDateChecked,
                SelectedState = SelectedState.Value,
                SelectedTimeSpan = SelectedTimeSpan,
                StartDateTime = StartDateTime,
                TimeRoomSet = TimeRoomSet,
                TimeSpanSet = TimeSpanSet
            };
        }

        /// <summary>
        /// The structure is cast to BaseFilter, so a filter of that base type still restores the
        /// shared fields. The excerpt-specific fields are restored only from an ExcerptFilter. A
        /// null structure changes nothing.
        /// </summary>
        protected override void DoSetFilterStructure(object structure)
        {
            BaseFilter filter = (BaseFilter)structure;

            if (filter != null)
            {
                Comment = filter.Comment;
                Datum = filter.Datum;
                DatumSet = filter.DatumSet;
                EndDateTime = filter.EndDateTime;
                ObjectName = filter.ObjectName;
                Or = filter.Or;
                SelectedTimeSpan = filter.SelectedTimeSpan;
                StartDateTime = filter.StartDateTime;
                TimeRoomSet = filter.TimeRoomSet;
                TimeSpanSet = filter.TimeSpanSet;

                if (filter is ExcerptFilter)
                {
                    ExcerptFilter excFilter = filter as ExcerptFilter;
                    QueryDateChecked = excFilter.QueryDateChecked;
                    ChangeDateChecked = excFilter.ChangeDateChecked;
                    // Maps the stored state back to a list entry. A set value matches the entry
                    // with an equal Value, and no value matches the first entry with a null Value,
                    // which is "Alles". If nothing matches, for example because States is still
                    // empty, the current selection stays.
                    var newState = excFilter.SelectedState.HasValue ? States.FirstOrDefault(a => a.Value == excFilter.SelectedState.Value) : States.FirstOrDefault(a => !a.Value.HasValue);
                    if (newState != null)
                    {
                        SelectedState = newState;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike Setup, selects TimeSpans.All and clears DatumSet and TimeRoomSet, so the time
        /// span All becomes the active date mode.
        /// </summary>
        public override void DoSetNoFilter()
        {
            MinDate = DateTime.Now - new TimeSpan(356, 0, 0, 0, 0);
            MaxDate = DateTime.Now + new TimeSpan(356, 0, 0, 0, 0);
            StartDateTime = DateTime.Now - new TimeSpan(30, 0, 0, 0);
            EndDateTime = DateTime.Now + new TimeSpan(30, 0, 0, 0);
            Datum = DateTime.Now;
            SelectedTimeSpan = TimeSpans.All;
            ObjectName = null;
            Comment = null;
            QueryDateChecked = true;
            SelectedState = States.FirstOrDefault();
            DatumSet = false;
            TimeRoomSet = false;
            TimeSpanSet = true;
            Or = true;
        }

        /// <summary>
        /// Reports ExcerptFilter, the type that DoGetFilterStructure returns.
        /// </summary>
        public override Type StructureType
        {
            get
            {
                return typeof(ExcerptFilter);
            }
        }

        /// <summary>
        /// Sets Or to true, so a text search matches either field. Only the Comment and ObjectName
        /// keys are read, and a missing key leaves its field unchanged.
        /// </summary>
        protected override void DoSetFilterByText(Dictionary<string, string> parameters)
        {
            Or = true;
            if (parameters.ContainsKey("Comment"))
            {
                Comment = parameters["Comment"];
            }
            if (parameters.ContainsKey("ObjectName"))
            {
                ObjectName = parameters["ObjectName"];
            }
        }
    }
}
