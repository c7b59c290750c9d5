using System.Collections.Generic;
using System.Linq;

namespace Garnodex.Infrastructure.Validators
{
	/// <summary>
	/// Contains a message associated with a location.
	/// May be part of a LxValidator error list.
	/// </summary>
	public class LxErrorInfo
	{
		// **********************************************************************************
		// Data members
		// **********************************************************************************

		private readonly int _Code;
		private readonly string _Location;
		private readonly string _Message;

		// **********************************************************************************
		// Construction
		// **********************************************************************************

		public LxErrorInfo(int code, string location, string message)
		{
			_Code = code;
			_Location = location;
			_Message = message;
		}

		public LxErrorInfo(string message) : this(0, null, message)
		{
		}

		public LxErrorInfo(string location, string message) : this(0, location, message)
		{
		}

		public LxErrorInfo(int code, string message) : this(code, null, message)
		{
		}

		// **********************************************************************************
		// Functions
		// **********************************************************************************

        /// <summary>
        /// Code of type LxErrorInfo. not status code.
        /// </summary>
        public int Code => _Code;

		/// <summary>
		/// Location is form type sth., sth., sth.
		/// </summary>
		public string Location => _Location;

		/// <summary>
		/// Enumerable for Locations contained in the Location string.
		/// Split by [,;].
		/// </summary>
		public IEnumerable<string> Locations
		{
			get
			{
			    // Null or empty Location yields no items.
			    if (string.IsNullOrEmpty(this._Location))
			    {
			        yield break;
			    }
			       
			    // Splits on both ',' and ';'. For example, "Name; Street,,City" yields "Name",
			    // "Street", "" and "City": empty segments are kept, and each segment is trimmed.
			    var enumerable = this._Location.Split(new[] { ',', ';' });
			    
                foreach (var item in enumerable.Select(s => s.Trim()))
			    {
			        yield return item;
                }
                
            }
		}

		/// <summary>
		/// The message of the error info.
		/// </summary>
		public string Message => _Message;

	    /// <summary>
	    /// Only the message is shown, so code and location are not part of the text.
	    /// </summary>
	    public override string ToString()
		{
			return Message;
		}
	}
}
