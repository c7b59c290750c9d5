/*
 * Serializable data contract for one command entry: a command id with an allowed flag and an
 * optional object type name and owner token, all exposed as plain get/set properties.
 */
using System;
using System.Runtime.Serialization;

namespace Garnodex.Base.Users
{
	[DataContract(Namespace = "http://garnodex.at/Garnodex/Base")]
	public class CommandListEntry
	{
		private Guid _CommandId;
		private bool _Allowed;
		private string _ObjectTypeName;
		private string _OwnerToken;

		/// <summary>
		/// Allowed starts as true for entries built in code; when read from XML, the required
		/// Allowed element supplies the value.
		/// </summary>
		public CommandListEntry()
		{
			_Allowed = true;
		}

		[DataMember(IsRequired = true, Order = 0)]
		public Guid CommandId
		{
			get
			{
				return _CommandId;
			}
			set
			{
				_CommandId = value;
			}
		}

		[DataMember(IsRequired = true, Order = 2)]
		public bool Allowed
		{
			get
			{
				return _Allowed;
			}
			set
			{
				_Allowed = value;
			}
		}

		/// <summary>
		/// A null string is left out of the XML, and Order 1 places this element between CommandId
		/// and Allowed.
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 1)]
		public string ObjectTypeName
		{
			get
			{
				return _ObjectTypeName;
			}
			set
			{
				_ObjectTypeName = value;
			}
		}

		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 3)]
		public string OwnerToken
		{
			get
			{
				return _OwnerToken;
			}
			set
			{
				_OwnerToken = value;
			}
		}

	}
}
