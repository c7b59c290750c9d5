namespace Garnodex.Infrastructure
{
	/// <summary>
	/// The LxObjectState values under the names some callers use.
	/// </summary>
	public static class ObjectState
	{
		public const LxObjectState Active = LxObjectState.Persistent;
		public const LxObjectState Archived = LxObjectState.InArchive;
		public const LxObjectState Deleted = LxObjectState.Deleted;
		public const LxObjectState DeletedRevocable = LxObjectState.Deleted;
		public const LxObjectState IsDeleted = LxObjectState.Deleted;
		public const LxObjectState OSStateDeleted = LxObjectState.Deleted;
		public const LxObjectState Removed = LxObjectState.Deleted;
		public const LxObjectState ToBeDeleted = LxObjectState.Deleted;
	}

	/// <summary>
	/// The LxObjectState values under the names some callers use.
	/// </summary>
	public static class ObjectStates
	{
		public const LxObjectState Active = LxObjectState.Persistent;
		public const LxObjectState Normal = LxObjectState.Persistent;
		public const LxObjectState Deleted = LxObjectState.Deleted;
		public const LxObjectState System = LxObjectState.System;
	}
}
