/*
 * View model behind the ERV filter panel. Each bound property stores its value, calls Refresh and
 * raises PropertyChanged. DoGetExpression turns the current state into one predicate over
 * ObjectName, Comment and LastModificationDate. Setup and DoSetNoFilter reset the fields to
 * defaults. DoGetFilterStructure and DoSetFilterStructure copy the state to and from an ErvFilter
 * object, and DoSetFilterByText fills only the text criteria from key/value pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Garnodex.Base.Filter;
using Garnodex.Helpers.ExpressionToolbox;

namespace Garnodex.ERV.FilterControls
{
	public class ErvFilterViewVm : FilterBaseViewModel
	{
		#region Member Variables
		/// <summary>
		/// Chooses OR instead of AND between the ObjectName and Comment criteria; the date
		/// criterion is always ANDed onto their result.
		/// </summary>
		private bool _Or;

        private string _ObjectName = null;
		private string _Comment = null;
		/// <summary>
		/// These three flags pick the date mode. getDateExpression checks DatumSet first, then
		/// TimeRoomSet, then TimeSpanSet, so when several are true the first one in that order
		/// wins.
		/// </summary>
		private bool _TimeSpanSet = false;
		private bool _DatumSet = false;
		private bool _TimeRoomSet = false;
		private System.DateTime _Datum;
		private System.DateTime _StartDateTime;
		private System.DateTime _EndDateTime;
		/// <summary>
		/// These bounds are stored and raised for binding only; no expression built in this class
		/// reads them.
		/// </summary>
		private System.DateTime _MinDate;
		private System.DateTime _MaxDate;
		private TimeSpans _SelectedTimeSpan;
		#endregion Member Variables
		#region Properties

	    public bool Or
	    {
	        get { return _Or; }
	        set
	        {
	            _Or = value;
                OnPropertyChanged("Or");
                this.Refresh();
	        }
	    }

        public string ObjectName
		{
			get { return _ObjectName; }
			// Every assignment triggers Refresh, even when the value is unchanged, so bulk resets
			// such as Setup refresh once per property.
			set
			{
                _ObjectName = value;
				this.Refresh();
				OnPropertyChanged("ObjectName");
			}
		}

		public string Comment
		{
			get { return _Comment; }
			set
			{
                _Comment = value;
				this.Refresh();
				OnPropertyChanged("Comment");
			}
		}

		public bool TimeSpanSet
		{
			get { return _TimeSpanSet; }
			set
			{
				_TimeSpanSet = value;
				this.Refresh();
				OnPropertyChanged("TimeSpanSet");
			}
		}

		public bool DatumSet
		{
			get { return _DatumSet; }
			set
			{
				_DatumSet = value;
				this.Refresh();
				OnPropertyChanged("DatumSet");
			}
		}

		public bool TimeRoomSet
		{
			get { return _TimeRoomSet; }
			set
			{
				_TimeRoomSet = value;
				this.Refresh();
				OnPropertyChanged("TimeRoomSet");
			}
		}

		public System.DateTime Datum
		{
			get { return _Datum; }
			set
			{
				_Datum = value;
				this.Refresh();
				OnPropertyChanged("Datum");
			}
		}

		public System.DateTime StartDateTime
		{
			get { return _StartDateTime; }
			set
			{
				_StartDateTime = value;
				this.Refresh();
				OnPropertyChanged("StartDateTime");
			}
		}

		public System.DateTime EndDateTime
		{
			get { return _EndDateTime; }
			set
			{
				_EndDateTime = value;
				this.Refresh();
				OnPropertyChanged("EndDateTime");
			}
		}

		public System.DateTime MinDate
		{
			get { return _MinDate; }
			set
			{
				_MinDate = value;
				this.Refresh();
				OnPropertyChanged("MinDate");
			}
		}

		public System.DateTime MaxDate
		{
			get { return _MaxDate; }
			set
			{
				_MaxDate = value;
				this.Refresh();
				OnPropertyChanged("MaxDate");
			}
		}

		public TimeSpans SelectedTimeSpan
		{
			get { return _SelectedTimeSpan; }
			set
			{
				_SelectedTimeSpan = value;
				this.Refresh();
				OnPropertyChanged("SelectedTimeSpan");
			}
		}
		#endregion Properties
		#region Methods (Filter)

		/// <summary>
		/// Returns null when none of the three flags is set, so DoGetExpression leaves the date out
		/// entirely. Example: DatumSet false and TimeRoomSet true gives the
		/// StartDateTime..EndDateTime range, even if TimeSpanSet is also true.
		/// </summary>
		protected Expression getDateExpression(string propName, ExpressionToolbox toolBox)
		{
            Expression ret = null;
		    if (DatumSet)
		    {
                ret = GetFixedDateExpression(propName, Datum, toolBox);
		    }
            else if (TimeRoomSet)
		    {
		        ret = GetDateExpression(propName, StartDateTime, EndDateTime, toolBox);
			}
            else if (TimeSpanSet)
		    {
                ret = GetTimeSpanExpression(propName, SelectedTimeSpan, toolBox);
			}
		    return ret;
		}

		public override Expression DoGetExpression(ExpressionToolbox toolBox)
		{
		    Expression exp = null;
            // A null result means that field contributes no criterion; only the non-null pieces
            // are combined below.
            Expression objName = GetValueExpression("ObjectName", this.ObjectName, toolBox);
            Expression comment = GetValueExpression("Comment", this.Comment, toolBox);
            // Example: with both texts given and Or true, the result is (name OR comment) AND
            // date; with Or false, it is name AND comment AND date, the date part added only when
            // present.
            if (objName != null && comment != null)
            {
                if (this.Or)
                {
                  exp = toolBox.OrExpression(objName, comment);  
                }
                else
                {
                  exp = toolBox.AddExpression(objName, comment);
                }
            }
            else if (objName != null)
            {
                exp = objName;
            }
            else if (comment != null)
		    {
                exp = comment;
		    }
            // The date criterion is always applied to LastModificationDate, whatever text fields
            // are set.
            Expression dateExpression = getDateExpression("LastModificationDate", toolBox);

            if (dateExpression != null)
            {
                if (exp == null)
                {
                    exp = dateExpression;
                }
                else
                {
                    exp = toolBox.AddExpression(exp, dateExpression);
                }
            }
            return exp;
		}

		protected override void Setup(bool firstTime)
		{
            // 365 - 9 gives 356 days on either side of now, while StartDateTime and EndDateTime
            // default to a 30-day window around now.
            this.MinDate = (DateTime.Now - (new System.TimeSpan(365 - 9, 0, 0, 0, 0)));
            this.MaxDate = (DateTime.Now + (new System.TimeSpan(365 - 9, 0, 0, 0, 0)));
			this.StartDateTime = (DateTime.Now - (new System.TimeSpan(30, 0, 0, 0)));
			this.EndDateTime = (DateTime.Now + (new System.TimeSpan(30, 0, 0, 0)));
			this.Datum = DateTime.Now;
			this.SelectedTimeSpan = TimeSpans.All;

			// Only TimeSpanSet is switched on here; DatumSet and TimeRoomSet keep their current
			// values, which are false on a fresh instance.
			this.TimeSpanSet = true;
			this.Comment = null;
            this.ObjectName = null;
			this.Or = true;
		}

		protected override object DoGetFilterStructure()
		{
			// Copies the ten filter fields; MinDate and MaxDate are not part of the structure.
			var res = new ErvFilter();
			res.Comment = this.Comment;
			res.Datum = this.Datum;
			res.DatumSet = this.DatumSet;
			res.EndDateTime = this.EndDateTime;
			res.ObjectName = this.ObjectName;
			res.Or = this.Or;
			res.SelectedTimeSpan = this.SelectedTimeSpan;
			res.StartDateTime = this.StartDateTime;
			res.TimeRoomSet = this.TimeRoomSet;
			res.TimeSpanSet = this.TimeSpanSet;
			return res;
		}

		protected override void DoSetFilterStructure(object structure)
		{
			// This is an explicit cast, so an object of another type throws InvalidCastException.
			// Null passes the cast and is then skipped, leaving the current state unchanged.
			BaseFilter filter = (BaseFilter) structure;
		    if (filter != null)
		    {
		        // Each assignment goes through the property setter, so Refresh runs once per field
		        // while the state is still being restored.
		        this.Comment = filter.Comment;
		        this.Datum = filter.Datum;
		        this.DatumSet = filter.DatumSet;
		        this.EndDateTime = filter.EndDateTime;
		        this.ObjectName = filter.ObjectName;
		        this.Or = filter.Or;
		        this.SelectedTimeSpan = filter.SelectedTimeSpan;
		        this.StartDateTime = filter.StartDateTime;
		        this.TimeRoomSet = filter.TimeRoomSet;
		        this.TimeSpanSet = filter.TimeSpanSet;
            }
		}

		public override Type StructureType
		{
			// Must match the type that DoGetFilterStructure creates.
			get { return typeof(ErvFilter); }
		}

		/// <summary>
		/// DatumSet and TimeRoomSet are cleared so that only TimeSpanSet stays active.
		/// </summary>
		public override void DoSetNoFilter()
		{
			this.ObjectName = null;
			this.Comment = null;
			this.MinDate = (DateTime.Now - (new System.TimeSpan(365 - 9, 0, 0, 0, 0)));
			this.MaxDate = (DateTime.Now + (new System.TimeSpan(365 - 9, 0, 0, 0, 0)));
			this.StartDateTime = (DateTime.Now - (new System.TimeSpan(30, 0, 0, 0)));
			this.EndDateTime = (DateTime.Now + (new System.TimeSpan(30, 0, 0, 0)));
			this.Datum = DateTime.Now;
			this.SelectedTimeSpan = TimeSpans.All;

            this.DatumSet = false;
            this.TimeRoomSet = false;
            this.TimeSpanSet = true;
			this.Or = true;
		}

        protected override void DoSetFilterByText(Dictionary<string, string> parameters)
        {
            // Or is forced on, so an entry matching either supplied text is kept; absent keys
            // leave that field and all date settings as they were.
            this.Or = true;

            if (parameters.ContainsKey("Comment"))
                this.Comment = parameters["Comment"];
            if (parameters.ContainsKey("ObjectName"))
                this.ObjectName = parameters["ObjectName"];
        }
        #endregion Methods (Filter)
    }
}
