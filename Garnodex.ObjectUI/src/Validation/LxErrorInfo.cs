using System;
using System.Collections.Generic;
using Garnodex.ObjectUI.Interfaces; 

namespace Garnodex.ObjectUI.Validation
{
	/// <summary>
	/// One validation message with severity, property and optional tag; it also serves as a
	/// single-item IResult.
	/// </summary>
	public class LxErrorInfo : IFormattable, IResult
	{
		#region Constructor

		/// <summary>
		/// Initializes a new LxErrorInfo instance.
		/// </summary>
		/// <param name="severity">Validation state (severity)</param>
		/// <param name="propertyName">Name of the property which caused the error</param>
		/// <param name="message">Detailed error message</param>
		/// <param name="tag">Optional tag object for user specific information or processing</param>
		public LxErrorInfo(ValidationState severity, string propertyName, string message, object tag = null)
		{
			this.Severity = severity;
			this.PropertyName = propertyName;
			this.Message = message;
			this.Tag = tag;
		}
		#endregion


		#region Severity

		/// <summary>
		/// Validation state (severity).
		/// </summary>
		public ValidationState Severity {get; private set;}
		#endregion


		#region PropertyName

		/// <summary>
		/// Name of the property which caused the error.
		/// </summary>
		public string PropertyName {get; private set;}
		#endregion


		#region Messages

		/// <summary>
		/// Detailed error message.
		/// </summary>
		public string Message { get; private set; }


		/// <summary>
		/// Stores the label of the associated ExtendedProperty, if available (tag).
		/// </summary>
		public string PropertyLabel
		{
			get
			{
				IExtendedProperty extProp = Tag as IExtendedProperty;
				return extProp != null ? extProp.Label : null;
			}
		}


		/// <summary>
		/// Name of the property which caused the error. Is the tag specified and has a label, it returns this label but the PropertyName instead.
		/// </summary>
		public string NicePropertyName
		{
			// The label of a tagged extended property is preferred; otherwise the raw property
			// name is used.
			get { return PropertyLabel ?? PropertyName; }
		}
		#endregion


		#region Tag
		
		/// <summary>
		/// Optional tag object for user specific information or processing.
		/// </summary>
		public object Tag { get; set; }
		#endregion
		
		#region ToString (formatted string)


		/// <summary>
		/// Creates the string representation for the LxErrorInfo (same as ToString("S")).
		/// </summary>
		/// <returns>string representation for the LxErrorInfo (same as ToString("S"))</returns>
		public override string ToString()
		{
			return ToString("S");
		}


		/// <summary>
		/// Creates string for display the error depending on formatting.
		/// Format 'S' : returns just the message with the severity state ({MESSAGE} (State)) (default)
		/// Format 'L' : returns the message and the property label with the severity state ({PROPERTY NAME}: {MESSAGE} (State))
		/// Format 'M' : returns only the message
		/// </summary>
		/// <param name="format">Format</param>
		/// <param name="formatProvider">NULL</param>
		/// <returns>formatted string</returns>
		public string ToString(string format, IFormatProvider formatProvider = null)
		{
			if (string.IsNullOrEmpty(format))
				format = "S";

			// Format codes are matched without regard to case or surrounding whitespace.
			format = format.Trim().ToUpperInvariant();

			switch (format)
			{
				case "L":
					{
						if (!String.IsNullOrEmpty(NicePropertyName))
							return String.Format("{2}: {0} ({1})", Message, Severity.ToString(), NicePropertyName);
						// With no name, "L" falls back to the "S" output.
						break;
					}

				case "S":
					return String.Format("{0} ({1})", Message, Severity.ToString());

				case "M":
					return Message;

				default:
					// Unknown format codes throw instead of falling back.
					throw new FormatException(string.Format("The '{0}' format string is not supported.", format));
			}

			return String.Format("{0} ({1})", Message, Severity.ToString());
		}
		#endregion

		#region IResult

		public bool IsEmpty
		{
			get { return Severity == ValidationState.None; }
		}


		public IEnumerable<IResult> Errors
		{
			get
			{
				yield return this;
			}
		}


		public IResult Combine(IResult other)
		{
			// Wraps this error in an LxValidationResult so it can be combined with another result.
			LxValidationResult result = LxValidationResult.Empty;
			result.AddError(this);
			return result.Combine(other);
		}
		
		#endregion


    #region Static


    public static bool Identical(LxErrorInfo a, LxErrorInfo b)
    {
      if (ReferenceEquals(a, b)) return true;
      if (ReferenceEquals(a, null)) return false;
      if (ReferenceEquals(b, null)) return false;

      // Two infos are equal only if every field matches and both share the same tag instance.
      return
        a.IsEmpty == b.IsEmpty &&
        a.Severity == b.Severity &&
        a.NicePropertyName == b.NicePropertyName &&
        a.PropertyName == b.PropertyName &&
        a.PropertyLabel == b.PropertyLabel &&
        a.Message == b.Message &&
        ReferenceEquals(a.Tag, b.Tag);
    }


    #endregion

    public void SetTag(object tag)
    {
      Tag = tag;
    }
  }
}
