/*
 * Holds the fixed identifiers the persons module uses with the host: one XML namespace string and
 * GUIDs for a type group, two type infos, two actions, an action group and a navigation bar entry.
 */
using System;

namespace Garnodex.Persons
{
	public static class Constants
	{
		public const string XmlNamespace = "http://vendor.example/Suite/Persons";

		/// <summary>
		/// Each GUID is parsed once when the class initializes, and PersonsModule passes the same
		/// values at registration.
		/// </summary>
		public static readonly Guid PersonTypeGroupId = Guid.Parse("{0DA1E42A-1FCF-41D9-82B6-42FE08441336}");
		public static readonly Guid PersonTypeInfoId = Guid.Parse("{ABA463F7-3486-4BAC-835E-EB80725394EA}");
		public static readonly Guid JustizdienststelleTypeInfoId = Guid.Parse("{15D96B08-3DF8-448A-87AE-8480F61EC85B}");

		public static readonly Guid PersonActionId = Guid.Parse("{333D7D6D-0F27-4891-9581-97B95C4E4CF8}");

		public static readonly Guid PersonActionGroupId = Guid.Parse("{389F2AB0-693A-4CC3-BB09-CB64C340343F}");
		public static readonly Guid NewPersonActionId = Guid.Parse("{21E42E15-AB37-4B1D-9CC1-4299AD850049}");

        public static readonly Guid PersonNavBarId = Guid.Parse("{16F2FB25-85CB-4625-B80E-948FC4EF439B}");
	}
}
