/*
 * Lists the processing states of an excerpt, written in data contracts as two-letter codes and
 * shown through localized descriptions.
 */
using System.Runtime.Serialization;
using Garnodex.Excerpts.Resources;
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Excerpts.Entities
{
	[Localized]
	[DataContract(Namespace = "http://garnodex.example/Garnodex/Excerpts", IsReference = false)]
	public enum StateType
	{
		/// <summary>
		/// Values are explicit and gapped (0, 1, 4, then 10 to 13), so casts from stored integers
		/// depend on them. The data contract writes the EnumMember codes, so changing a code
		/// changes the serialized form.
		/// </summary>
		[EnumMember(Value = "NW"), LocalizableDescription("StatusNewRequest", typeof(ExcerptsRes))]
		NewRequest = 0,
		[EnumMember(Value = "OK"), LocalizableDescription("StatusFinishedOK", typeof(ExcerptsRes))]
		FinishedOK = 1,
		[EnumMember(Value = "ER"), LocalizableDescription("StatusFinishedError", typeof(ExcerptsRes))]
		FinishedError = 4,
		[EnumMember(Value = "WT"), LocalizableDescription("StatusWaitingForResult", typeof(ExcerptsRes))]
		WaitingForResult = 10,
		[EnumMember(Value = "RQ"), LocalizableDescription("StatusRequesting", typeof(ExcerptsRes))]
		Requesting = 11,
		[EnumMember(Value = "RR"), LocalizableDescription("StatusRequestingResult", typeof(ExcerptsRes))]
		RequestingResult = 12,
		[EnumMember(Value = "OS"), LocalizableDescription("StatusOnStack", typeof(ExcerptsRes))]
		OnStack = 13,
	}
}
