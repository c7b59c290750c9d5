/*
 * Abstract base for filter view models that turn user input into a LINQ expression tree over
 * DataType. Subclasses supply setup, structure get/set, text parameters and DoGetExpression. The
 * base wraps bulk changes in the _Initialize guard so Refresh stays quiet while they run. Refresh
 * schedules a rebuild that stores FilterExpression and passes it to the FilterExpressionChanged
 * callback. Static helpers build contains, equality, date-range and relative time-span filters
 * through ExpressionToolbox.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows;
using Expression = System.Linq.Expressions.Expression;

namespace Garnodex.Base.Filter
{
    public abstract class FilterBaseViewModel : ViewModelBase, ILxFilterVm
    {
        protected abstract void Setup(bool firstTime);
        protected abstract object DoGetFilterStructure();
        protected abstract void DoSetFilterStructure(object structure);
        /// <summary>
        /// Setup(true) runs from the base constructor, before any derived constructor body, so
        /// derived fields set there are not yet assigned.
        /// </summary>
        public FilterBaseViewModel()
        {
            _Initialize = true;
            Setup(true);
            _Initialize = false;
        }

        /// <summary>
        /// While true, Refresh does nothing, so property changes made during setup or bulk loading
        /// don't trigger rebuilds.
        /// </summary>
        bool _Initialize = false;
        FrameworkElement _View;
        Expression _FilterExpression;
        FilterExpressionChangedDelegate _FilterExpressionChanged;
        public FrameworkElement View
        {
            get
            {
                return this._View;
            }
            set
            {
                this._View = value;
                base.OnPropertyChanged("View");
            }
        }
        public Expression FilterExpression
        {
            get
            {
                return this._FilterExpression;
            }
            set
            {
                this._FilterExpression = value;
                base.OnPropertyChanged("FilterExpression");
            }
        }


        public FilterExpressionChangedDelegate FilterExpressionChanged { get => _FilterExpressionChanged; set => _FilterExpressionChanged = value; }
        public object GetFilterStructure()
        {
            return DoGetFilterStructure();
        }
        public void SetFilterStructure(object structure)
        {
            _Initialize = true;
            DoSetFilterStructure(structure);
            _Initialize = false;
        }

        public abstract Expression DoGetExpression(Garnodex.Helpers.ExpressionToolbox.ExpressionToolbox toolBox);
        /// <summary>
        /// A blank or null string gives null, meaning no condition, while a non-blank string
        /// becomes a Contains filter with its upper-cased text. For example "abc" calls Contains
        /// with "ABC". Any other type becomes an equality filter.
        /// </summary>
        public static Expression GetValueExpression<T>(string propName, T value, Helpers.ExpressionToolbox.ExpressionToolbox toolBox)
        {
            if (typeof(T) == typeof(string))
            {
                var strVal = value as string;
                if (string.IsNullOrWhiteSpace(strVal) == false)
                {
                    return toolBox.MakeMethodFilter(propName, "Contains", strVal.ToUpperInvariant());
                }
            }
            else
            {
                return toolBox.MakeFilter(propName, ExpressionType.Equal, value);
            }
            return null;
        }

        public static Expression GetFixedDateExpression(string propName, DateTime value, Helpers.ExpressionToolbox.ExpressionToolbox toolBox)
        {
            return GetDateExpression(propName, value, value, toolBox);
        }
        /// <summary>
        /// Both ends are truncated to midnight, and the end is pushed to 23:59:59, so the range
        /// covers whole days. With start and end on the same day D, the range runs from D 00:00:00
        /// to D 23:59:59.
        /// </summary>
        public static Expression GetDateExpression(string propName, DateTime start, DateTime end, Helpers.ExpressionToolbox.ExpressionToolbox toolBox)
        {
            return toolBox.AddExpression(toolBox.MakeFilter(propName, ExpressionType.GreaterThanOrEqual, start.Date), toolBox.MakeFilter(propName, ExpressionType.LessThanOrEqual, end.Date.AddHours(23.0).AddMinutes(59.0).AddSeconds(59.0)));
        }

        /// <summary>
        /// Weeks start on Monday. DayOfWeek counts Sunday as 0, so the offset becomes -1 and is
        /// mapped to 6. On a Wednesday (3), the offset is 2 and thisWeek is two days back. Spans
        /// not listed give null.
        /// </summary>
        public static Expression GetTimeSpanExpression(string propName, TimeSpans span, Helpers.ExpressionToolbox.ExpressionToolbox toolBox)
        {
            DateTime start = DateTime.Now;
            DateTime end = DateTime.Now;
            DateTime thisMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            int dayofweek = ((int)DateTime.Today.DayOfWeek) - 1;
            if (dayofweek < 0) { dayofweek = 6; }
            DateTime thisWeek = DateTime.Today.AddDays(-dayofweek);
            switch (span)
            {
                case TimeSpans.LastMonth:
                    // From the first of the previous month to the day before the first of this
                    // month, which is the previous month's last day.
                    return GetDateExpression(propName, thisMonth.AddMonths(-1), thisMonth.AddDays(-1), toolBox);
                case TimeSpans.ThisMonth:
                    return GetDateExpression(propName, thisMonth, thisMonth.AddMonths(1).AddDays(-1), toolBox);
                case TimeSpans.LastWeek:
                    return GetDateExpression(propName, thisWeek.AddDays(-7), thisWeek.AddDays(-1), toolBox);
                case TimeSpans.ThisWeek:
                    return GetDateExpression(propName, thisWeek, thisWeek.AddDays(6), toolBox);
                case TimeSpans.Yesterday:
                    // Uses the current time shifted by one day; GetDateExpression drops the time
                    // part.
                    return GetDateExpression(propName, start.AddDays(-1), end.AddDays(-1), toolBox);
                case TimeSpans.Today:
                    return GetDateExpression(propName, start, end, toolBox);
            }
            return null;
        }



        /// <summary>
        /// Skipped while _Initialize is set. Otherwise the rebuild is queued via InvokeOnDispatcher
        /// with a 250 delay, under a key that includes this instance's hash code so each filter
        /// instance gets its own entry.
        /// </summary>
        protected void Refresh()
        {
            if (!_Initialize)
            {
                Helpers.InvokeOnDispatcher.InvokeAfterDelay($"FilterRefresh:{GetHashCode()}", 250, () =>
                {
                    this.FilterExpression = GetExpression();
                    if (FilterExpressionChanged != null)
                    {
                        FilterExpressionChanged(this.FilterExpression);
                    }
                });
            }
        }
        /// <summary>
        /// Throws if DataType has not been assigned. A fresh toolbox for that type is created on
        /// each call.
        /// </summary>
        public Expression GetExpression()
        {
            if (DataType == null)
            {
                throw new NullReferenceException("DataType not Set");
            }
            var toolbox = Helpers.ExpressionToolbox.ExpressionToolbox.Create(DataType);
            return DoGetExpression(toolbox);
        }

        public abstract void DoSetNoFilter();
        public abstract Type StructureType
        {
            get;
        }

        Type _DataType;
        /// <summary>
        /// Assigning a data type schedules a rebuild unless initialization is in progress.
        /// </summary>
        public Type DataType { get => _DataType; set { _DataType = value; Refresh(); } }

        /// <summary>
        /// DoSetNoFilter runs under the guard so its own changes trigger nothing, then a single
        /// Refresh follows.
        /// </summary>
        public void SetNoFilter()
        {
            _Initialize = true;
            DoSetNoFilter();
            _Initialize = false;
            Refresh();
        }

        /// <summary>
        /// Unlike SetNoFilter, Reset does not call Refresh afterwards; SetFilterStructure does not
        /// either.
        /// </summary>
        public void Reset()
        {
            _Initialize = true;
            Setup(false);
            _Initialize = false;
        }

        protected abstract void DoSetFilterByText(Dictionary<string, string> parameters);
        /// <summary>
        /// The text takes the form "key:value;key:value". Empty segments are dropped and later keys
        /// overwrite earlier ones, so "a:1;;b:2;a:3" gives a=3 and b=2. Text after a second colon
        /// in a segment is discarded, and a segment without a colon makes items[1] throw
        /// IndexOutOfRangeException.
        /// </summary>
        public void SetFilterByText(string filter)
        {
            var parameters = new Dictionary<string, string>();
            foreach (var filtsplit in filter.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var items = filtsplit.Split(new char[] { ':' });
#pragma warning disable S2259 // Null pointers should not be dereferenced
                parameters[items[0]] = items[1];
#pragma warning restore S2259 // Null pointers should not be dereferenced
            }
            DoSetFilterByText(parameters);
        }
    }
}
