/*
 * Declares the data-contract enums for the kind of telephone, internet address and bank
 * connection, for usage, for person kind and for register kind. Each member carries EnumMember and
 * a LocalizableDescription key into BaseEntitiesRes, so it serializes under the shared namespace
 * and shows a localized label. EnumMember sets no Value, so the member name is what goes on the
 * wire, and renaming a member breaks existing serialized data. No member sets a number, so values
 * count up from 0 in declaration order and inserting a member in the middle shifts every later
 * value.
 */
namespace Garnodex.BaseEntities
{
	using System.Runtime.Serialization;
	using HA = Garnodex.Helpers.Attributes;

	// TelephoneKind

	[DataContract(Namespace = "http://garnodex.example/Garnodex/BaseEntities")]
	public enum TelephoneKind
	{
		/// <summary>
		/// Telephone is the first member, so a default TelephoneKind is Telephone.
		/// </summary>
		[EnumMember]
		[HA.LocalizableDescription("Telephone", typeof(Resources.BaseEntitiesRes))]
		Telephone,
		[EnumMember]
		[HA.LocalizableDescription("Fax", typeof(Resources.BaseEntitiesRes))]
		Fax,
		[EnumMember]
		[HA.LocalizableDescription("CellPhone", typeof(Resources.BaseEntitiesRes))]
		CellPhone,
		[EnumMember]
		[HA.LocalizableDescription("Other", typeof(Resources.BaseEntitiesRes))]
		Other
	}

	// InternetAddressKind

	[DataContract(Namespace = "http://garnodex.example/Garnodex/BaseEntities")]
	public enum InternetAddressKind
	{
		/// <summary>
		/// Display text comes from the resource key in each attribute, not from the member name.
		/// </summary>
		[EnumMember]
		[HA.LocalizableDescription("EMail", typeof(Resources.BaseEntitiesRes))]
		EMail,
		[EnumMember]
		[HA.LocalizableDescription("WebPage", typeof(Resources.BaseEntitiesRes))]
		WebPage,
		[EnumMember]
		[HA.LocalizableDescription("Other", typeof(Resources.BaseEntitiesRes))]
		Other
	}

	// BankConnectionKind

	[DataContract(Namespace = "http://garnodex.example/Garnodex/BaseEntities")]
	public enum BankConnectionKind
	{
		/// <summary>
		/// The four members take values 0 to 3, with Other last.
		/// </summary>
		[EnumMember]
		[HA.LocalizableDescription("CollectionAccount", typeof(Resources.BaseEntitiesRes))]
		CollectionAccount,
		[EnumMember]
		[HA.LocalizableDescription("DepositAccount", typeof(Resources.BaseEntitiesRes))]
		DepositAccount,
		[EnumMember]
		[HA.LocalizableDescription("EscrowAccount", typeof(Resources.BaseEntitiesRes))]
		EscrowAccount,
		[EnumMember]
		[HA.LocalizableDescription("Other", typeof(Resources.BaseEntitiesRes))]
		Other
	}

	// Usage

	[DataContract(Namespace = "http://garnodex.example/Garnodex/BaseEntities")]
	public enum Usage
	{
		/// <summary>
		/// In Usage the resource keys differ from the member names, for example Business uses
		/// "BusinessUsage". Renaming a member therefore does not change its label, and renaming a
		/// key needs a matching resource entry.
		/// </summary>
		[EnumMember]
		[HA.LocalizableDescription("BusinessUsage", typeof(Resources.BaseEntitiesRes))]
		Business,
		[EnumMember]
		[HA.LocalizableDescription("PrivateUsage", typeof(Resources.BaseEntitiesRes))]
		Private,
		[EnumMember]
		[HA.LocalizableDescription("BusinessAndPrivateUsage", typeof(Resources.BaseEntitiesRes))]
		BusinessAndPrivate,
		[EnumMember]
		[HA.LocalizableDescription("Other", typeof(Resources.BaseEntitiesRes))]
		Other
	}

	// PersonKind

	[DataContract(Namespace = "http://garnodex.example/Garnodex/BaseEntities")]
	public enum PersonKind
	{
		/// <summary>
		/// Male is value 0, so an unset PersonKind reads as Male rather than Unknown, which is
		/// declared last.
		/// </summary>
		[EnumMember]
		[HA.LocalizableDescription("Male", typeof(Resources.BaseEntitiesRes))]
		Male,
		[EnumMember]
		[HA.LocalizableDescription("Female", typeof(Resources.BaseEntitiesRes))]
		Female,
		[EnumMember]
		[HA.LocalizableDescription("PublicAuthority", typeof(Resources.BaseEntitiesRes))]
		PublicAuthority,
		[EnumMember]
		[HA.LocalizableDescription("Company", typeof(Resources.BaseEntitiesRes))]
		Company,
		[EnumMember]
		[HA.LocalizableDescription("Association", typeof(Resources.BaseEntitiesRes))]
		Association,
		[EnumMember]
		[HA.LocalizableDescription("Other", typeof(Resources.BaseEntitiesRes))]
		Other,
		[EnumMember]
		[HA.LocalizableDescription("Unknown", typeof(Resources.BaseEntitiesRes))]
		Unknown
	}

		// RegisterKind

		[DataContract(Namespace = "http://garnodex.example/Garnodex/BaseEntities")]
		public enum RegisterKind
		{
			/// <summary>
			/// The members take values 0 to 7 in the order declared here.
			/// </summary>
			[EnumMember]
			[HA.LocalizableDescription("SocialSecurityRegister", typeof(Resources.BaseEntitiesRes))]
			SocialSecurityRegister,
			[EnumMember]
			[HA.LocalizableDescription("PopulationRegister", typeof(Resources.BaseEntitiesRes))]
			PopulationRegister,
			[EnumMember]
			[HA.LocalizableDescription("CommercialRegister", typeof(Resources.BaseEntitiesRes))]
			CommercialRegister,
			[EnumMember]
			[HA.LocalizableDescription("ProfessionalRegister", typeof(Resources.BaseEntitiesRes))]
			ProfessionalRegister,
			[EnumMember]
			[HA.LocalizableDescription("RegisterOfAssociations", typeof(Resources.BaseEntitiesRes))]
			RegisterOfAssociations,
			[EnumMember]
			[HA.LocalizableDescription("VATNumber", typeof(Resources.BaseEntitiesRes))]
			VATNumber,
			[EnumMember]
			[HA.LocalizableDescription("Other", typeof(Resources.BaseEntitiesRes))]
			Other,
			/// <summary>
			/// EdID comes after Other, so it gets the highest value and no earlier member's number
			/// changes.
			/// </summary>
			[EnumMember]
			[HA.LocalizableDescription("EdID", typeof(Resources.BaseEntitiesRes))]
			EdID
		}
	}
