/*
 * Wraps an instance event handler in a WeakEventHandler created by reflection for the handler's
 * declaring type and event-args type, and returns that wrapper's Handler delegate together with
 * the given unregister callback.
 */
using System.Reflection;

namespace Garnodex.Helpers.WeakEventHandling
{
	public static class EventHandlerUtils
	{
		public static System.EventHandler<E> MakeWeak<E>(System.EventHandler<E> eventHandler, UnregisterCallback<E> unregister)
			where E : System.EventArgs
		{
			if (eventHandler == null)
			{
				throw new System.ArgumentNullException("eventHandler");
			}
			if (eventHandler.Method.IsStatic || eventHandler.Target == null)
			{
				throw new System.ArgumentException("Only instance methods are supported.", "eventHandler");
			}
			// The closed generic type is chosen at run time, e.g. a handler method declared on
			// MainForm with MyArgs gives WeakEventHandler<MainForm, MyArgs>, whose constructor is
			// then invoked.
			var wehType = typeof(WeakEventHandler<,>).MakeGenericType(eventHandler.Method.DeclaringType, typeof(E));
			var wehConstructor = wehType.GetConstructor(new[] { typeof(System.EventHandler<E>), typeof(UnregisterCallback<E>) });
			var weh = (IWeakEventHandler<E>)wehConstructor.Invoke(new object[] { eventHandler, unregister });
			return weh.Handler;
		}
	}
}
