/*
 * Declares a callback type that unregisters an EventHandler, and an interface that exposes one.
 */
using System;

namespace Garnodex.Helpers.WeakEventHandling
{
	public delegate void UnregisterCallback<E>(EventHandler<E> eventHandler) where E : EventArgs;

	public interface IWeakEventHandler<E> where E : EventArgs
	{
		EventHandler<E> Handler { get; }
	}
}
