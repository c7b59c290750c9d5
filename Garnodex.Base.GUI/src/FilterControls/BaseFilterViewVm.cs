/*
 * Filter view model for three kinds of criteria: an object name text, a comment text and one of
 * three date criteria. DoGetExpression turns them into an expression on ObjectName, Comment and
 * LastModificationDate through the ExpressionToolbox helpers. Every property setter stores its
 * value and calls Refresh, so a reset calls Refresh once for each property it sets. The state
 * round-trips to a BaseFilter through DoGetFilterStructure and DoSetFilterStructure.
 * DoSetFilterByText fills the text fields from key/value pairs.
 */
using System;
using System.Collections.Generic;
using Garnodex.Helpers.ExpressionToolbox;
using System.Linq.Expressions;
using Garnodex.Infrastructure.Logic;
using Garnodex.Base.Filter;
using Garnodex.Base.GUI.Resources;
using Garnodex.Infrastructure;
using GalaSoft.MvvmLight.Command;
using Garnodex.Infrastructure.Extensions;

namespace Garnodex.Base.GUI.FilterControls
{
    public class BaseFilterViewVm : FilterBaseViewModel
    {
        /// <summary>
        /// Initial values: bounds 356 days on either side of now, a range of 30 days on either
        /// side, and the preset LastMonth with TimeSpanSet on. DatumSet and TimeRoomSet are not
        /// touched here. DoSetNoFilter, by contrast, clears both and picks All.
        /// </summary>
        protected override void Setup(bool firstTime)
        {
            Comment = null;
            ObjectName = null;
            MinDate = DateTime.Now - new TimeSpan(356, 0, 0, 0);
            MaxDate = DateTime.Now + new TimeSpan(356, 0, 0, 0);
            StartDateTime = DateTime.Now - new TimeSpan(30, 0, 0, 0);
            EndDateTime = DateTime.Now + new TimeSpan(30, 0, 0, 0);
            Datum = DateTime.Now;
            SelectedTimeSpan = TimeSpans.LastMonth;
            TimeSpanSet = true;
            Or = true;
        }

        public override Type StructureType
        {
            get { return typeof(BaseFilter); }
        }

        /// <summary>
        /// MinDate and MaxDate are not part of BaseFilter, so a restored filter keeps the bounds
        /// that are current at that moment.
        /// </summary>
        protected override object DoGetFilterStructure()
        {
            return new BaseFilter() { Comment = this.Comment, Datum = this.Datum, DatumSet = this.DatumSet, EndDateTime = this.EndDateTime, ObjectName = this.ObjectName, Or = this.Or, SelectedTimeSpan = this.SelectedTimeSpan, StartDateTime = this.StartDateTime, TimeRoomSet = this.TimeRoomSet, TimeSpanSet = this.TimeSpanSet };
        }

        protected override void DoSetFilterStructure(object structure)
        {
            // Anything that is not a BaseFilter, null included, is ignored and all current values
            // stay.
            if (structure is BaseFilter)
            {
                BaseFilter filter = structure as BaseFilter;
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
            }
        }

        /// <summary>
        /// Clears both DatumSet and TimeRoomSet and selects All, so the only date criterion left
        /// active is the time-span preset All, with no text criteria.
        /// </summary>
        public override void DoSetNoFilter()
        {
            MinDate = DateTime.Now - new TimeSpan(356, 0, 0, 0);
            MaxDate = DateTime.Now + new TimeSpan(356, 0, 0, 0);
            StartDateTime = DateTime.Now - new TimeSpan(30, 0, 0, 0);
            EndDateTime = DateTime.Now + new TimeSpan(30, 0, 0, 0);
            Datum = DateTime.Now;
            Comment = null;
            ObjectName = null;
            SelectedTimeSpan = TimeSpans.All;
            DatumSet = false;
            TimeRoomSet = false;
            TimeSpanSet = true;
            Or = true;
        }



        /// <summary>
        /// True, falls nach Exemplarname&Anmerkung verknüpft werden soll
        /// </summary>
        private bool _Or;
        /// <summary>
        /// True, falls nach Exemplarname&Anmerkung verknüpft werden soll
        /// </summary>
        public bool Or
        {
            get
            {
                return _Or;
            }
            set
            {
                _Or = value;
                OnPropertyChanged("Or");
                Refresh();
            }
        }

        /// <summary>
        /// Der nach Exemplarnamen zu filternde Text
        /// </summary>
        private string _ObjectName;
        /// <summary>
        /// Der nach Exemplarnamen zu filternde Text
        /// </summary>
        public string ObjectName
        {
            get
            {
                return _ObjectName;
            }
            // Passed as the value for the ObjectName property in DoGetExpression. Whether null or
            // empty text yields a criterion is up to GetValueExpression.
            set
            {
                _ObjectName = value;
                Refresh();
                OnPropertyChanged("ObjectName");
            }
        }

        /// <summary>
        /// Der zu filternde Anmerkungstext
        /// </summary>
        private string _Comment;
        /// <summary>
        /// Der zu filternde Anmerkungstext
        /// </summary>
        public string Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                _Comment = value;
                Refresh();
                OnPropertyChanged("Comment");
            }
        }

        /// <summary>
        /// true, falls nach Zeitraum gefiltert werden soll
        /// </summary>
        private bool _TimeSpanSet;
        /// <summary>
        /// Chooses the preset in SelectedTimeSpan. getDateExpression consults this flag last, after
        /// DatumSet and TimeRoomSet.
        /// </summary>
        public bool TimeSpanSet
        {
            get { return _TimeSpanSet; }
            set { _TimeSpanSet = value; Refresh(); OnPropertyChanged("TimeSpanSet");  }
        }
        /// <summary>
        /// true, falls nach Datum gefiltert werden soll
        /// </summary>
        private bool _DatumSet;
        /// <summary>
        /// Highest priority in getDateExpression: when true, Datum alone is used and the other two
        /// flags are ignored.
        /// </summary>
        public bool DatumSet
        {
            get { return _DatumSet; }
            set { _DatumSet = value; Refresh(); OnPropertyChanged("DatumSet");  }
        }
        /// <summary>
        /// true, falls nach Zeitraum gefiltert werden soll
        /// </summary>
        private bool _TimeRoomSet;
        /// <summary>
        /// Chooses the explicit range from StartDateTime to EndDateTime. It is used only while
        /// DatumSet is false.
        /// </summary>
        public bool TimeRoomSet
        {
            get { return _TimeRoomSet; }
            set { _TimeRoomSet = value; Refresh(); OnPropertyChanged("TimeRoomSet");  }
        }

        /// <summary>
        /// Das zu filternde Datum
        /// </summary>
        private DateTime _Datum;
        /// <summary>
        /// Das zu filternde Datum
        /// </summary>
        public DateTime Datum
        {
            get { return _Datum; }
            set { _Datum = value; Refresh(); OnPropertyChanged("Datum"); }
        }
        
        /// <summary>
        /// Der zu filternde Anfang des zeitraumes
        /// </summary>
        private DateTime _StartDateTime;
        /// <summary>
        /// Der zu filternde Anfang des zeitraumes
        /// </summary>
        public DateTime StartDateTime
        {
            get { return _StartDateTime; }
            set { _StartDateTime = value; Refresh(); OnPropertyChanged("StartDateTime"); }
        }
        
        /// <summary>
        /// Das zu filternde Ende des zeitraumes
        /// </summary>
        private DateTime _EndDateTime;
        /// <summary>
        /// Das zu filternde Ende des zeitraumes
        /// </summary>
        public DateTime EndDateTime
        {
            get { return _EndDateTime; }
            set { _EndDateTime = value; Refresh(); OnPropertyChanged("EndDateTime"); }
        }
        
        /// <summary>
        /// Der kleinstmögliche Wert (für Datum und Anfangsdatum des Zeitraums)
        /// </summary>
        private DateTime _MinDate;
        /// <summary>
        /// Der kleinstmögliche Wert (für Datum und Anfangsdatum des Zeitraums)
        /// </summary>
        public DateTime MinDate
        {
            get
            {
                return _MinDate;
            }
            set
            {
                _MinDate = value;
                Refresh();
                OnPropertyChanged("MinDate");
            }
        }

        /// <summary>
        /// Der größtmögliche Wert (für Datum und Anfangsdatum des Zeitraums)
        /// </summary>
        private DateTime _MaxDate;
        /// <summary>
        /// Der größtmögliche Wert (für Datum und Anfangsdatum des Zeitraums)
        /// </summary>
        public DateTime MaxDate
        {
            get
            {
                return _MaxDate;
            }
            set
            {
                _MaxDate = value;
                Refresh();
                OnPropertyChanged("MaxDate");
            }
        }
        

        /// <summary>
        /// Takes effect only when TimeSpanSet is true and neither DatumSet nor TimeRoomSet is.
        /// </summary>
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
        /// Picks one date criterion by fixed priority: DatumSet, then TimeRoomSet, then
        /// TimeSpanSet. It returns null when none is set. Example: with DatumSet and TimeSpanSet
        /// both true, the result is a fixed-date expression on Datum and SelectedTimeSpan is
        /// ignored.
        /// </summary>
        protected Expression getDateExpression(string propName, ExpressionToolbox toolBox)
        {
            if (DatumSet)
            {
                return GetFixedDateExpression(propName, Datum, toolBox);
            }
            else if (TimeRoomSet)
            {
                return GetDateExpression(propName, StartDateTime, EndDateTime, toolBox);
            }
            else if (TimeSpanSet)
            {
                return GetTimeSpanExpression(propName, SelectedTimeSpan, toolBox);
            }
            return null;
            
        }

        /// <summary>
        /// Builds the text part first and then adds the date part. Any helper result that is null
        /// is left out, and a null result overall means no condition. Example: name and comment
        /// both yield expressions and Or is false, so the result is name AddExpression comment,
        /// then AddExpression date.
        /// </summary>
        public override Expression DoGetExpression(ExpressionToolbox toolBox)
        {
            Expression expression = null;
            Expression nameExpression = GetValueExpression<String>("ObjectName", ObjectName, toolBox);
            Expression commentExpression = GetValueExpression<String>("Comment", Comment, toolBox);
            // With both text criteria present, Or chooses between OrExpression and AddExpression.
            // With only one present, that one is used alone and Or has no effect.
            if (nameExpression != null && commentExpression != null)
            {
                if (Or)
                {
                    expression = toolBox.OrExpression(nameExpression, commentExpression);
                }
                else
                {
                    expression = toolBox.AddExpression(nameExpression, commentExpression);
                }
            }
            else if (nameExpression != null)
            {
                expression = nameExpression;
            }
            else if (commentExpression != null)
            {
                expression = commentExpression;
            }
            // The date criterion always targets LastModificationDate and is joined with
            // AddExpression. It therefore narrows the text criterion rather than widening it, even
            // when Or is true.
            Expression dateExpression = getDateExpression("LastModificationDate", toolBox);
            if (dateExpression != null)
            {
                if (expression == null)
                {
                    expression = dateExpression;
                }
                else
                {
                    expression = toolBox.AddExpression(expression, dateExpression);
                }
            }
            return expression;
        }

        /// <summary>
        /// Or is forced to true first, so a text-driven filter matches on name or comment. A
        /// missing key keeps the current value instead of clearing it. Example: with only "Comment"
        /// present, an earlier ObjectName stays.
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
