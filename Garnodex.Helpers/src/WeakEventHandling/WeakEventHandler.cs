using System;

namespace Garnodex.Helpers.WeakEventHandling
{
	/// <summary>
	/// Wraps an instance handler (created by EventHandlerUtils.MakeWeak): the target is held weakly,
	/// and once it has been collected the next event detaches Handler through the unregister callback.
	/// </summary>
	public class WeakEventHandler<T, E> : IWeakEventHandler<E>
		where T : class
		where E : EventArgs
	{
		private delegate void OpenEventHandler(T @this, object sender, E e);

		private readonly WeakReference _TargetRef;
		private readonly OpenEventHandler _OpenHandler;
		private readonly EventHandler<E> _Handler;
		private UnregisterCallback<E> _Unregister;

		public WeakEventHandler(EventHandler<E> eventHandler, UnregisterCallback<E> unregister)
		{
			_TargetRef = new WeakReference(eventHandler.Target);
			_OpenHandler = (OpenEventHandler)Delegate.CreateDelegate(typeof(OpenEventHandler), null, eventHandler.Method);
			_Handler = Invoke;
			_Unregister = unregister;
		}

		public void Invoke(object sender, E e)
		{
			T target = (T)_TargetRef.Target;
			if (target != null)
			{
				_OpenHandler.Invoke(target, sender, e);
			}
			else if (_Unregister != null)
			{
				_Unregister(_Handler);
				_Unregister = null;
			}
		}

		public EventHandler<E> Handler
		{
			get { return _Handler; }
		}

	}
}
