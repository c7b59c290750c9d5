using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Infrastructure.Validators
{
	/// <summary>
	/// Helper class that contains a list of LxErrorInfo items, created during invalid state checks.
	/// Inherits from the IDataErrorInfo interface, in case the object is to be bound to a ViewModel.
	/// </summary>
	public abstract class LxValidator : IDataErrorInfo
	{
		// **********************************************************************************
		// Data members
		// **********************************************************************************

		private List<LxErrorInfo> _ErrorList = null;
		private readonly string _ValidatorType;

		// **********************************************************************************
		// Abstract functions to be overridden
		// **********************************************************************************

		/// <summary>
		/// Override getObject to return the object corresponding to this validator.
		/// </summary>
		abstract protected LxObject getObject();

		/// <summary>
		/// Override cleanup to clean up the object corresponding to this validator before checking
		/// validity (after each modification).
		/// </summary>
		abstract protected void cleanup();

		/// <summary>
		/// Override checkValidity to check the validity of the object corresponding to this validator.
		/// Call Check and Implies for conditional checks that should result in error messages.
		/// If propertyName is defined, the checks shall only relate to the property with the given name.
		/// Else a full check shall be performed.
		/// </summary>
		abstract protected void checkValidity(string propertyName);

		// **********************************************************************************
		// Construction
		// **********************************************************************************

		public LxValidator(string validatorType = null)
		{
			_ValidatorType = validatorType;
		}

		// **********************************************************************************
		// Functions
		// **********************************************************************************

		public List<LxErrorInfo> ErrorList
		{
			get
			{
				// The list is created on first access, so ErrorList never returns null.
				if (_ErrorList == null)
				{
					_ErrorList = new List<LxErrorInfo>();
				}

				return _ErrorList;
			}
		}

		/// <summary>
		/// Joins the messages of the error list into one string.
		/// </summary>
		/// <param name="separator">Default is "\n"</param>
		/// <param name="filterPredicate">Default is all error infos</param>
		/// <param name="stringSelector">Default is LxErrorInfo.ToString()</param>
		public string GetErrorMessages(string separator = null, Func<LxErrorInfo, bool> filterPredicate = null, Func<LxErrorInfo, string> stringSelector = null)
		{
			if (stringSelector == null)
			{
				stringSelector = (ei) => ei.ToString();
			}

			if (filterPredicate == null)
			{
				filterPredicate = (ei) => true;
			}

			// Defaults: newline separator, all entries and ToString. An empty list gives an empty
			// string.
			return string.Join(separator ?? "\n", ErrorList.Where(filterPredicate).Select(ei => stringSelector(ei)));
		}

		public string GetErrorMessages(Func<LxErrorInfo, bool> filterPredicate, Func<LxErrorInfo, string> stringSelector = null)
		{
			return GetErrorMessages(null, filterPredicate, stringSelector);
		}

		public string GetErrorMessages(Func<LxErrorInfo, string> stringSelector)
		{
			return GetErrorMessages(null, null, stringSelector);
		}

		public string GetErrorMessages(string separator, Func<LxErrorInfo, string> stringSelector)
		{
			return GetErrorMessages(separator, null, stringSelector);
		}

		private void ClearErrors()
		{
			ErrorList.Clear();
		}

		public string ValidatorType => _ValidatorType;

		/// <summary>
		/// Call only if you do not want to perform checks afterwards!
		/// </summary>
		/// <param name="commitChanges">Don't commit changes if set to false</param>
		public void Cleanup(bool commitChanges = true)
		{
			// The subclass cleanup always runs first, so the committed object is the cleaned one.
			cleanup();

			if (commitChanges)
			{
				LxId.ObjectAccess.Commit(getObject());
			}
		}

		public bool CheckValidity(string propertyName = null)
		{
			// Errors from any earlier check are dropped first, so the result reflects only this
			// run. A property-level check therefore also discards errors found by a previous full
			// check.
			ClearErrors();
			checkValidity(propertyName);
			return ErrorList.Count == 0;
		}

		protected void AddError(string message)
		{
			ErrorList.Add(new LxErrorInfo(message));
		}

		protected void AddError(int code, string message)
		{
			ErrorList.Add(new LxErrorInfo(code, message));
		}

		protected void AddError(string location, string message)
		{
			ErrorList.Add(new LxErrorInfo(location, message));
		}

		protected void AddError(int code, string location, string message)
		{
			ErrorList.Add(new LxErrorInfo(code, location, message));
		}

		/// <summary>
		/// Conditional error protocol.
		/// </summary>
		/// <returns>
		/// The actual state of the condition.
		/// </returns>
		protected bool Check(bool condition, string message)
		{
			if (!condition)
			{
				ErrorList.Add(new LxErrorInfo(message));
			}

			// Returns the condition so checks can be chained, for example Check(a, ...) &&
			// Check(b, ...), and later checks are skipped once one fails.
			return condition;
		}

		/// <summary>
		/// Conditional error protocol.
		/// </summary>
		/// <returns>
		/// The actual state of the condition.
		/// </returns>      
		protected bool Check(bool condition, int code, string message)
		{
			if (!condition)
			{
				ErrorList.Add(new LxErrorInfo(code, message));
			}

			return condition;
		}

		/// <summary>
		/// Conditional error protocol.
		/// </summary>
		/// <returns>
		/// The actual state of the condition.
		/// </returns>
		protected bool Check(bool condition, string location, string message)
		{
			if (!condition)
			{
				ErrorList.Add(new LxErrorInfo(location, message));
			}

			return condition;
		}

		/// <summary>
		/// Conditional error protocol.
		/// </summary>
		/// <returns>
		/// The actual state of the condition.
		/// </returns>
		protected bool Check(bool condition, int code, string location, string message)
		{
			if (!condition)
			{
				ErrorList.Add(new LxErrorInfo(code, location, message));
			}

			return condition;
		}

		/// <summary>
		/// Implies operator
		/// </summary>
		/// <returns>
		/// The evaluation result of the implication.
		/// Always true unless antecedent is true and consequent is false.
		/// </returns>
		protected bool Implies(bool antecedent, bool consequent)
		{
			// This is false only for true => false. It records nothing by itself, so wrap it in
			// Check to add an error.
			return (false == antecedent) || consequent;
		}

		// **********************************************************************************
		// IDataErrorInfo
		// **********************************************************************************

		public string Error
		{
			get
			{
				// Each read runs a full validation again and replaces the error list.
				CheckValidity();
				return GetErrorMessages();
			}
		}

		public string this[string columnName]
		{
			get
			{
				// Validates only the named column, yet it returns every message in the list. A
				// subclass that adds errors for other properties will show them here too.
				CheckValidity(columnName);
				return GetErrorMessages();
			}
		}
	}
}
