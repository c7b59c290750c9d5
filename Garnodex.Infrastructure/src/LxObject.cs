using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Garnodex.Infrastructure.Validators;

namespace Garnodex.Infrastructure
{
	/// <summary>
	/// A top-level stored object (person, excerpt, folder, layout ...): name, owning folder,
	/// access rights, state, messages, files and extensions. Persistence stores all DataMembers as
	/// the object's data and the mapped ones also as columns (LxObjectMapper).
	/// </summary>
	[DataContract(Namespace = "http://garnodex.example/Garnodex/Infrastructure")]
	public class LxObject : LxBaseObject
	{
		string _ObjectName;
		LxId _Owner;
		LxId _User;
		LxId _Group;
		Rights _Rights;
		LxObjectState _ObjectState;
		string _Comment;
		DateTime? _LastModificationDate;
		LxId _LastUser;
		int _AdditionalStates;
		string _SpecificState;
		string _ShortMessage;
		string _LongMessage;
		ObservableCollection<LxUserField> _UserFields;
		LxCollection<LxFile> _LxFiles;
		ObservableCollection<DetailedMessage> _Errors;
		ObservableCollection<DetailedMessage> _Warnings;
		ObservableCollection<DetailedMessage> _Informations;
		ObservableCollection<LxExtension> _Extensions;

		public LxObject()
		{
		}

		#region Stored properties
		[DataMember(Order = 0, IsRequired = false)]
		public string ObjectName
		{
			get { return _ObjectName; }
			set { RaiseAndSetIfChanged(ref _ObjectName, value); }
		}

		/// <summary>
		/// The folder (or other object) this object lives in.
		/// </summary>
		[DataMember(Order = 1, IsRequired = false)]
		public LxId Owner
		{
			get { return _Owner; }
			set { RaiseAndSetIfChanged(ref _Owner, value); }
		}

		[DataMember(Order = 2, IsRequired = false)]
		public LxId User
		{
			get { return _User; }
			set { RaiseAndSetIfChanged(ref _User, value); }
		}

		[DataMember(Order = 3, IsRequired = false)]
		public LxId Group
		{
			get { return _Group; }
			set { RaiseAndSetIfChanged(ref _Group, value); }
		}

		[DataMember(Order = 4, IsRequired = false)]
		public Rights Rights
		{
			get { return _Rights; }
			set { RaiseAndSetIfChanged(ref _Rights, value); }
		}

		[DataMember(Order = 5, IsRequired = false)]
		public LxObjectState ObjectState
		{
			get { return _ObjectState; }
			set { RaiseAndSetIfChanged(ref _ObjectState, value); }
		}

		[DataMember(Order = 6, IsRequired = false)]
		public string Comment
		{
			get { return _Comment; }
			set { RaiseAndSetIfChanged(ref _Comment, value); }
		}

		[DataMember(Order = 7, IsRequired = false)]
		public DateTime? LastModificationDate
		{
			get { return _LastModificationDate; }
			set { RaiseAndSetIfChanged(ref _LastModificationDate, value); }
		}

		[DataMember(Order = 8, IsRequired = false)]
		public LxId LastUser
		{
			get { return _LastUser; }
			set { RaiseAndSetIfChanged(ref _LastUser, value); }
		}

		/// <summary>
		/// Bit flags of application states (viewed, exported ...).
		/// </summary>
		[DataMember(Order = 9, IsRequired = false)]
		public int AdditionalStates
		{
			get { return _AdditionalStates; }
			set { RaiseAndSetIfChanged(ref _AdditionalStates, value); }
		}

		[DataMember(Order = 10, IsRequired = false)]
		public string ShortMessage
		{
			get { return _ShortMessage; }
			set { RaiseAndSetIfChanged(ref _ShortMessage, value); }
		}

		[DataMember(Order = 11, IsRequired = false)]
		public string LongMessage
		{
			get { return _LongMessage; }
			set { RaiseAndSetIfChanged(ref _LongMessage, value); }
		}

		[DataMember(Order = 12, IsRequired = false)]
		public ObservableCollection<LxUserField> UserFields
		{
			get { return _UserFields ?? (_UserFields = new ObservableCollection<LxUserField>()); }
			set { _UserFields = value; }
		}

		[DataMember(Order = 13, IsRequired = false)]
		public LxCollection<LxFile> LxFiles
		{
			get { return _LxFiles ?? (_LxFiles = new LxCollection<LxFile>(this)); }
			set { _LxFiles = value; }
		}

		[DataMember(Order = 14, IsRequired = false)]
		public ObservableCollection<DetailedMessage> Errors
		{
			get { return _Errors ?? (_Errors = new ObservableCollection<DetailedMessage>()); }
			set { _Errors = value; }
		}

		[DataMember(Order = 15, IsRequired = false)]
		public ObservableCollection<DetailedMessage> Warnings
		{
			get { return _Warnings ?? (_Warnings = new ObservableCollection<DetailedMessage>()); }
			set { _Warnings = value; }
		}

		[DataMember(Order = 16, IsRequired = false)]
		public ObservableCollection<DetailedMessage> Informations
		{
			get { return _Informations ?? (_Informations = new ObservableCollection<DetailedMessage>()); }
			set { _Informations = value; }
		}

		/// <summary>
		/// The object's extensions; stored as objects of their own, loaded by
		/// ObjectLogic.ReloadExtensions (null until then).
		/// </summary>
		public ObservableCollection<LxExtension> Extensions
		{
			get { return _Extensions; }
			set { _Extensions = value; }
		}
		#endregion

		#region Derived properties
		/// <summary>
		/// The object's type; query expressions translate it to the type column.
		/// </summary>
		public Type ObjectType
		{
			get { return GetType(); }
		}

		/// <summary>
		/// State text of the concrete type (e.g. the request state of an excerpt).
		/// </summary>
		public string SpecificState
		{
			get { return getSpecificState(); }
			set { setSpecificState(value); }
		}

		protected virtual string getSpecificState()
		{
			return _SpecificState;
		}

		protected virtual void setSpecificState(string state)
		{
			_SpecificState = state;
		}

		/// <summary>
		/// True when the object may be discarded without a trace (it was never stored).
		/// </summary>
		protected virtual bool getDropPossible()
		{
			return ObjectState == LxObjectState.New;
		}
		#endregion

		#region Name
		/// <summary>
		/// Rebuilds ObjectName from the object's fields.
		/// </summary>
		public void UpdateObjectName()
		{
			ObjectName = BuildObjectName();
		}

		protected virtual string BuildObjectName()
		{
			var name = BaseLogic.GetName(this);
			return string.IsNullOrEmpty(name) ? ObjectName : name;
		}
		#endregion

		#region States and values
		/// <summary>
		/// True when all bits of state are set in AdditionalStates.
		/// </summary>
		public bool IsStateSet(int state)
		{
			return (AdditionalStates & state) == state;
		}

		/// <summary>
		/// Sets or clears a flag of AdditionalStates and commits the object; nothing happens when
		/// the flag already has the value or the object cannot be locked.
		/// </summary>
		public void SetAdditionalStateFlag(int flag, bool value, bool interactive = true)
		{
			if (IsStateSet(flag) != value && LockObject(interactive))
			{
				if (value)
					AdditionalStates |= flag;
				else
					AdditionalStates &= ~flag;
				CommitObject(interactive);
			}
		}

		public object GetUserFieldValue(string name)
		{
			return UserFields.FirstOrDefault(uf => uf.Name == name)?.Value;
		}

		public void SetUserFieldValue(string name, object value)
		{
			var field = UserFields.FirstOrDefault(uf => uf.Name == name);
			if (field == null)
			{
				field = new LxUserField { Name = name };
				UserFields.Add(field);
			}
			field.Value = value;
			OnPropertyChanged(nameof(UserFields));
		}

		/// <summary>
		/// Sets a property given by name from its text form.
		/// </summary>
		public void SetValue(string propertyName, string value)
		{
			var pi = GetType().GetProperty(propertyName);
			if (pi == null || !pi.CanWrite)
				throw new ArgumentException(string.Format("{0} has no writable property {1}", GetType(), propertyName), nameof(propertyName));

			var converter = TypeDescriptor.GetConverter(pi.PropertyType);
			pi.SetValue(this, value == null || pi.PropertyType == typeof(string) ? value : converter.ConvertFromInvariantString(value), null);
		}

		/// <summary>
		/// Gives a new object the access defaults (user, group and rights) of the current user.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			var usersAndRights = LxApp.Instance?.UsersAndRights;
			if (User == null && usersAndRights?.CurrentUser != null)
				usersAndRights.SetDefaults(this);
		}

		/// <summary>
		/// In query expressions: the object is of one of the types (translated to the type column).
		/// </summary>
		public bool ByType(params Type[] types)
		{
			return types.Any(t => t.IsInstanceOfType(this));
		}

		public bool NotByType(params Type[] types)
		{
			return !ByType(types);
		}

		/// <summary>
		/// True when obj lies below this object in the owner chain (directly or further down).
		/// </summary>
		public bool IsTransitiveOwnerOf(LxObject obj)
		{
			var visited = new HashSet<LxId>();
			for (var owner = obj?.Owner; owner != null && visited.Add(owner); owner = LxApp.Instance.ObjectAccess.GetObjectInfo(owner)?.Owner)
			{
				if (owner == Id)
					return true;
			}
			return false;
		}
		#endregion

		#region Type information
		public TypeInfo GetTypeInfo()
		{
			return LxApp.Instance.GetTypeInfo(GetType());
		}

		/// <summary>
		/// The validator of the given kind for this object, or null when the type has none.
		/// </summary>
		public virtual LxValidator CreateValidator(string validatorType)
		{
			return null;
		}
		#endregion

		#region Copy
		/// <summary>
		/// Runs on a clone after copying, to drop what must not be taken over.
		/// </summary>
		protected virtual void cleanUpCopyTo()
		{
		}

		internal void CleanUpCopy()
		{
			cleanUpCopyTo();
		}
		#endregion

		#region Saving
		/// <summary>
		/// Persistence calls this right before the object is written.
		/// </summary>
		public void BeforeSave()
		{
			beforeSave();
		}

		protected virtual void beforeSave()
		{
		}

		public bool LockObject(bool interactive = true)
		{
			return access(interactive, () =>
				LxApp.Instance.ObjectAccess.IsLockedByThisSession(this) || LxApp.Instance.ObjectAccess.LockObject(this));
		}

		public bool UnlockObject(bool interactive = true)
		{
			return access(interactive, () =>
				!LxApp.Instance.ObjectAccess.IsLockedByThisSession(this) || LxApp.Instance.ObjectAccess.UnlockObject(this));
		}

		/// <summary>
		/// Commits the object through its logic when it differs from the stored one, holding a
		/// lock meanwhile; true when it is stored.
		/// </summary>
		public bool CommitObject(bool interactive = true)
		{
			return access(interactive, () =>
			{
				if (!LxApp.Instance.ObjectAccess.Touched(this))
					return true;
				if (!LockObject(interactive))
					return false;
				try
				{
					return ObjectLogic.Commit(this);
				}
				finally
				{
					UnlockObject(interactive);
				}
			});
		}

		/// <summary>
		/// Reloads the stored state and releases the lock.
		/// </summary>
		public bool RollbackObject(bool interactive = true)
		{
			return access(interactive, () =>
			{
				var rolledBack = LxApp.Instance.ObjectAccess.Rollback(this);
				UnlockObject(interactive);
				return rolledBack;
			});
		}

		/// <summary>
		/// Errors are shown to the user when interactive, otherwise passed on.
		/// </summary>
		private bool access(bool interactive, Func<bool> action)
		{
			try
			{
				return action();
			}
			catch (Exception ex)
			{
				LxApp.TraceException(ex);
				if (!interactive || LxApp.Instance?.UserInteraction == null)
					throw;
				LxApp.Instance.UserInteraction.ShowErrorBox(ex);
				return false;
			}
		}
		#endregion

		#region Files
		private static IFileOperations FileOperations
		{
			get
			{
				var fileOperations = LxApp.Instance?.Composition?.GetExportedValue<IFileOperations>();
				if (fileOperations == null)
					throw new InvalidOperationException("No IFileOperations is exported");
				return fileOperations;
			}
		}

		/// <summary>
		/// Stores a file with this object, from content or from a file on disk.
		/// </summary>
		public LxFile AddFile(string caption, string filename, string mimeType, string cacheFilename = null, Stream content = null, string documentPath = null)
		{
			return content != null
				? FileOperations.AddFile(this, caption, filename, mimeType, cacheFilename, content)
				: FileOperations.AddFile(this, caption, filename, mimeType, cacheFilename, documentPath);
		}

		public void UpdateFile(LxFile file, Stream content)
		{
			FileOperations.UpdateFile(this, file, content);
		}

		public void UpdateFile(LxFile file, string filename)
		{
			FileOperations.UpdateFile(this, file, filename);
		}

		public void RemoveFile(LxFile file)
		{
			FileOperations.RemoveFile(this, file);
		}
		#endregion

		#region Extensions
		public T Extension<T>() where T : LxExtension, new()
		{
			return ObjectLogic.Extension<T>(this);
		}
		#endregion
	}
}
