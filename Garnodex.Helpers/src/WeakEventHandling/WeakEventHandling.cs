/*
 * Subscribes a handler that reaches its subscriber only through a WeakReference, and unsubscribes
 * itself through the remove callback the first time it fires after the subscriber is gone.
 */
using System;

namespace Garnodex.Helpers.WeakEventHandling
{
	public static class WeakEventHandling
	{
		public static void SetAnyHandler<S, TDelegate, TArgs>(Func<EventHandler<TArgs>, TDelegate> converter, Action<TDelegate> add, Action<TDelegate> remove, S subscriber, Action<S, TArgs> action)
where S : class
where TDelegate : class
where TArgs : EventArgs
		{
			var subs_weak_ref = new WeakReference(subscriber);
			// Declared before assignment so the lambda can capture the variable and pass its own
			// delegate to remove.
			TDelegate handler = null;
			handler = converter((s, e) =>
			{
				var subs = subs_weak_ref.Target as S;
				if (subs != null)
				{
					action(subs, e);
				}
				else
				{
					remove(handler);
					handler = null;
				}
			});
			add(handler);
		}
	}
}
