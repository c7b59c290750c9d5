/*
 * Wraps another MEF catalog and exposes only the part definitions that satisfy a predicate
 * expression. Change notifications are passed straight through to the wrapped catalog when it
 * supports them.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.Linq;
using System.Linq.Expressions;

namespace Garnodex.Composition
{
	public class FilteredCatalog : ComposablePartCatalog, INotifyComposablePartCatalogChanged
	{
		private readonly ComposablePartCatalog _inner;
		private readonly INotifyComposablePartCatalogChanged _innerNotifyChange;

		private readonly IQueryable<ComposablePartDefinition> _partsQuery;

		public FilteredCatalog(ComposablePartCatalog inner, Expression<Func<ComposablePartDefinition, bool>> expression)
		{
			_inner = inner;
			_innerNotifyChange = inner as INotifyComposablePartCatalogChanged;
			// The Where is composed once over the inner IQueryable and evaluated lazily, so each
			// enumeration of Parts sees the inner catalog's current parts.
			_partsQuery = inner.Parts.Where(expression);
		}

		public override IQueryable<ComposablePartDefinition> Parts
		{
			get { return _partsQuery; }
		}

		public event EventHandler<ComposablePartCatalogChangeEventArgs> Changed
		{
			add
			{
				// When the inner catalog raises no notifications, subscriptions are dropped and
				// handlers never fire.
				if (_innerNotifyChange != null)
					_innerNotifyChange.Changed += value;
			}

			remove
			{
				if (_innerNotifyChange != null)
					_innerNotifyChange.Changed -= value;
			}
		}

		public event EventHandler<ComposablePartCatalogChangeEventArgs> Changing
		{
			add
			{
				if (_innerNotifyChange != null)
					_innerNotifyChange.Changing += value;
			}

			remove
			{
				if (_innerNotifyChange != null)
					_innerNotifyChange.Changing -= value;
			}
		}
	}
}
