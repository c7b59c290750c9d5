/*
 * Records one action within a protocol entry: an optional time and description, plus lazily
 * created lists of informations, warnings and errors. HasMessages tells whether any of the three
 * lists has content.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

using Garnodex.Infrastructure;

namespace Garnodex.ERV.Models
{
	[DataContract(Namespace = Constants.GarnodexERVNamespace)]
	public class ErvProtocolAction
	{
		#region Properties

		/// <summary>
		/// The TimeStamp
		/// </summary>
		private DateTime? _TimeStamp;
		/// <summary>
		/// EmitDefaultValue false leaves a null time or description out of the serialized data.
		/// </summary>
		[DataMember(Order = 0, IsRequired = false, EmitDefaultValue = false)]
		public DateTime? TimeStamp
		{
			get { return _TimeStamp; }
			set { _TimeStamp = value; }
		}

		/// <summary>
		/// The Description
		/// </summary>
		private string _Description;
		[DataMember(Order = 1, IsRequired = false, EmitDefaultValue = false)]
		public string Description
		{
			get { return _Description; }
			set { _Description = value; }
		}
		
		private DetailedMessageList _Informations;
		[DataMember(Order = 2, IsRequired = false)]
		public DetailedMessageList Informations
		{
			get { return _Informations ?? (_Informations = new DetailedMessageList()); }
		}


		private DetailedMessageList _Warnings;
		[DataMember(Order = 3, IsRequired = false)]
		public DetailedMessageList Warnings
		{
			get { return _Warnings ?? (_Warnings = new DetailedMessageList()); }
		}


		private DetailedMessageList _Errors;
		[DataMember(Order = 4, IsRequired = false)]
		public DetailedMessageList Errors
		{
			get { return _Errors ?? (_Errors = new DetailedMessageList()); }
		}


		public bool HasMessages
		{
			get
			{
				// The getters allocate on first access, so reading HasMessages may create missing
				// lists; Errors is checked first and the check stops at the first non-empty list.
				return Errors.Any() || Warnings.Any() || Informations.Any();
			}
		}
		#endregion
	}
}
