using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Infrastructure
{
	/// <summary>
	/// Ordered list of sub-objects owned by a base object. Added items are tied to the list and
	/// carry the owner's id; their changes reach the owner. The text form lists the items'
	/// texts separated by the item type's first ParseInfo separator.
	/// </summary>
	public class LxCollection<T> : ObservableCollection<T>, ILxCollection, ILxObjectComponent where T : LxSubObject, new()
	{
		LxBaseObject _BaseObject;
		CreateSubObjectMethod<T> _CreateSubObject;

		/// <summary>
		/// Used by the serializer; SetBaseObjectInSubStructures sets the owner afterwards.
		/// </summary>
		public LxCollection()
			: this(null)
		{
		}

		public LxCollection(LxBaseObject baseObject, CreateSubObjectMethod<T> createSubObjectMethod = null)
		{
			_BaseObject = baseObject;
			_CreateSubObject = createSubObjectMethod;
		}

		/// <summary>
		/// Reading the item one past the end appends a new sub-object (made by CreateSubObject) and
		/// returns it, so callers fill a new entry in place.
		/// </summary>
		public new T this[int index]
		{
			get
			{
				if (index == Count)
					Add((T)CreateSubObject());
				return base[index];
			}
			set { base[index] = value; }
		}

		protected override void InsertItem(int index, T item)
		{
			base.InsertItem(index, initializeSubObject(item));
			changed();
		}

		protected override void SetItem(int index, T item)
		{
			base.SetItem(index, initializeSubObject(item));
			changed();
		}

		protected override void RemoveItem(int index)
		{
			base.RemoveItem(index);
			changed();
		}

		protected override void MoveItem(int oldIndex, int newIndex)
		{
			base.MoveItem(oldIndex, newIndex);
			changed();
		}

		protected override void ClearItems()
		{
			var hadItems = Count > 0;
			base.ClearItems();
			if (hadItems)
				changed();
		}

		private T initializeSubObject(T item)
		{
			if (item != null)
			{
				item.BaseCollection = this;
				item.ObjectId = BaseObject?.Id;
			}
			return item;
		}

		/// <summary>
		/// Adding, removing or reordering items changes the owner.
		/// </summary>
		private void changed()
		{
			BaseObject?.MarkChanged();
		}

		#region ILxObjectComponent
		public Type SubObjectType
		{
			get { return typeof(T); }
		}

		public IEnumerable<LxSubObject> SubObjects
		{
			get { return this; }
		}

		public LxBaseObject BaseObject
		{
			get { return _BaseObject; }
			set { _BaseObject = value; }
		}

		public string AsString
		{
			get { return ToString(); }
			set { BuildFromString(value); }
		}

		/// <summary>
		/// An empty list counts as null; setting it true clears the list.
		/// </summary>
		public bool Null
		{
			get { return Count == 0; }
			set
			{
				if (value)
					Clear();
			}
		}
		#endregion

		#region ILxCollection
		public object CreateSubObject()
		{
			return _CreateSubObject != null ? _CreateSubObject() : new T();
		}

		/// <summary>
		/// Replaces the items by the ones the text lists. Separators and range symbol default to the
		/// item type's ParseInfo; each part is read by the item's SetFromString.
		/// </summary>
		public void BuildFromString(string listString, string separators = null, string rangeSymbol = null, SmartSplitOptions smartSplitOptions = SmartSplitOptions.BracesReverse | SmartSplitOptions.ItemExternalQuotes)
		{
			separators = separators ?? LxSubObject.GetSeparators(typeof(T)) ?? "";
			rangeSymbol = rangeSymbol ?? LxSubObject.GetRangeSymbol(typeof(T));

			Clear();
			if (string.IsNullOrWhiteSpace(listString))
				return;

			var separatorList = separators.Select(c => c.ToString()).ToArray();
			foreach (var part in listString.SmartSplit(separatorList, rangeSymbol, smartSplitOptions | SmartSplitOptions.Default))
			{
				var item = (T)CreateSubObject();
				item.SetFromString(part);
				Add(item);
			}
		}
		#endregion

		public override string ToString()
		{
			var separator = LxSubObject.GetSeparators(typeof(T));
			separator = string.IsNullOrEmpty(separator) ? ", " : separator.Substring(0, 1) + " ";
			return string.Join(separator, this.Select(i => i.AsString));
		}
	}
}
