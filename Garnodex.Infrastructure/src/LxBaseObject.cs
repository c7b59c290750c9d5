using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.Infrastructure
{
	/// <summary>
	/// Root of every persisted object: identity, change notification, change tracking and the
	/// wiring of sub-object holders to their owner. DataContractSerializer runs no constructor,
	/// so everything a deserialized object needs is created lazily.
	/// </summary>
	[DataContract(Namespace = "http://garnodex.example/Garnodex/Infrastructure")]
	public abstract class LxBaseObject : INotifyPropertyChanged
	{
		LxId _Id;

		[DataMember(Name = "Empty", Order = 1, IsRequired = false, EmitDefaultValue = false)]
		bool _Empty;

		protected LxBaseObject()
		{
			// Every object, sub-objects included, has its own id from the start; persistence
			// replaces it for objects it creates or loads.
			_Id = LxId.NewInstance();
		}

		[DataMember(Order = 0, IsRequired = false)]
		public LxId Id
		{
			get { return _Id; }
			set { RaiseAndSetIfChanged(ref _Id, value); }
		}

		/// <summary>
		/// Set by persistence on objects loaded from a stored revision; such objects must not be
		/// committed (BaseLogic.ThrowIfRevision).
		/// </summary>
		public IRevision Revision { get; private set; }

		/// <summary>
		/// True when the object holds no value; LxSingleSubObject reports such a sub-object as Null.
		/// </summary>
		public bool Empty
		{
			get { return isEmpty(); }
			set
			{
				if (_Empty != value)
				{
					_Empty = value;
					OnPropertyChanged();
				}
			}
		}

		protected virtual bool isEmpty()
		{
			return _Empty;
		}

		/// <summary>
		/// True once a property of this object or of one of its sub-objects changed since the
		/// object was created, loaded or last committed.
		/// </summary>
		public bool IsChanged { get; private set; }

		/// <summary>
		/// Marks this object and the objects holding it as changed.
		/// </summary>
		internal void MarkChanged()
		{
			IsChanged = true;
			(this as ILxObjectComponent)?.BaseObject?.MarkChanged();
		}

		/// <summary>
		/// Marks the current state as saved; called after a successful commit.
		/// </summary>
		public void AcceptChanges()
		{
			IsChanged = false;
		}

		/// <summary>
		/// Setting the read values marked the object as changed; as read it is unchanged.
		/// </summary>
		[OnDeserialized]
		private void onDeserialized(StreamingContext context)
		{
			IsChanged = false;
		}

		#region INotifyPropertyChanged
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged([CallerMemberName] string propName = null)
		{
			IsChanged = true;
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propName));
		}

		/// <summary>
		/// Stores the value and notifies when it differs from the field; returns whether it did.
		/// </summary>
		protected bool RaiseAndSetIfChanged<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
		{
			if (EqualityComparer<T>.Default.Equals(field, value))
				return false;

			field = value;
			OnPropertyChanged(propertyName);
			return true;
		}

		/// <summary>
		/// A sub-object reports a change: this object counts as changed and its listeners get the
		/// notification with the sub-object as sender. An owner that is itself held by another
		/// object passes it on.
		/// </summary>
		public virtual void SubPropertyChanged(LxSubObject sub, string propName)
		{
			IsChanged = true;
			PropertyChanged?.Invoke(sub, new PropertyChangedEventArgs(propName));

			var owner = (this as ILxObjectComponent)?.BaseObject;
			if (owner != null && owner != this)
				owner.SubPropertyChanged(sub, propName);
		}
		#endregion

		#region Initialize
		/// <summary>
		/// Brings a newly created object into its initial state (persistence calls it on NewObject).
		/// </summary>
		public void Initialize()
		{
			doInitialize();
		}

		protected virtual void doInitialize()
		{
			BaseLogic.Initialize(this);
		}
		#endregion

		#region Sub structures
		/// <summary>
		/// DataMember properties holding sub-objects (collections, single sub-objects or a
		/// sub-object itself).
		/// </summary>
		private IEnumerable<PropertyInfo> componentProperties()
		{
			return GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public)
				.Where(pi => pi.CanRead && pi.GetIndexParameters().Length == 0
					&& typeof(ILxObjectComponent).IsAssignableFrom(pi.PropertyType)
					&& pi.GetCustomAttributes(typeof(DataMemberAttribute), true).Length > 0);
		}

		/// <summary>
		/// After deserialization the holders and their sub-objects know no owner: ties every holder
		/// to this object and every sub-object to its holder, all the way down.
		/// </summary>
		public void SetBaseObjectInSubStructures()
		{
			foreach (var pi in componentProperties())
			{
				var component = pi.GetValue(this, null) as ILxObjectComponent;
				if (component == null)
					continue;

				var subObject = component as LxSubObject;
				if (subObject != null)
				{
					subObject.SetBaseObjectInSubStructures();
					continue;
				}

				component.BaseObject = this;
				foreach (var sub in component.SubObjects.Where(s => s != null))
				{
					sub.BaseCollection = component;
					if (sub.ObjectId == null)
						sub.ObjectId = Id;
					sub.SetBaseObjectInSubStructures();
				}
			}
		}

		/// <summary>
		/// Copies the whole stored state (all DataMember properties, the id included) onto target,
		/// which must be of this type. Sub-objects are copied into new instances owned by target;
		/// lists are refilled in place so target keeps its list instances.
		/// </summary>
		public virtual void CopyTo(LxBaseObject target)
		{
			if (target == null)
				throw new ArgumentNullException(nameof(target));
			if (!GetType().IsInstanceOfType(target))
				throw new ArgumentException(string.Format("Cannot copy {0} to {1}", GetType(), target.GetType()), nameof(target));

			foreach (var pi in GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
			{
				if (!pi.CanRead || pi.GetIndexParameters().Length != 0 || pi.GetCustomAttributes(typeof(DataMemberAttribute), true).Length == 0)
					continue;

				var value = pi.GetValue(this, null);
				var canWrite = pi.GetSetMethod() != null;

				if (value is ILxObjectComponent && !(value is LxSubObject))
				{
					var dstComponent = pi.GetValue(target, null);
					if (dstComponent == null && canWrite)
					{
						pi.SetValue(target, value, null);
						continue;
					}
					copySubObjects((ILxObjectComponent)value, dstComponent, target);
				}
				else if (value is LxSubObject && canWrite)
				{
					pi.SetValue(target, cloneSubObject((LxSubObject)value), null);
				}
				else if (value is IList && !(value is Array) && pi.GetValue(target, null) is IList dstList)
				{
					if (!ReferenceEquals(dstList, value))
					{
						dstList.Clear();
						foreach (var item in (IList)value)
							dstList.Add(item);
					}
				}
				else if (canWrite)
				{
					pi.SetValue(target, value, null);
				}
			}
		}

		private static LxSubObject cloneSubObject(LxSubObject sub)
		{
			var clone = (LxSubObject)Activator.CreateInstance(sub.GetType());
			sub.CopyTo(clone);
			return clone;
		}

		private static void copySubObjects(ILxObjectComponent src, object dst, LxBaseObject target)
		{
			var clones = src.SubObjects.Where(s => s != null).Select(cloneSubObject).ToList();
			if (dst is ILxSingleSubObject single)
			{
				if (clones.Count > 0)
					single.SetSubObject(clones[0]);
			}
			else if (dst is IList list)
			{
				list.Clear();
				foreach (var clone in clones)
				{
					clone.ObjectId = target.Id;
					list.Add(clone);
				}
			}
		}
		#endregion
	}
}
