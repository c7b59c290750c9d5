/*
 * Declares the contract for message-based inter-process communication. Callers send messages and
 * either await a typed reply or await none, and they register synchronous, void or asynchronous
 * handlers per message type. Each message carries an Id, a Type name and a target pipe name.
 */
using Garnodex.IPC.Messages;
using System;
using System.Threading.Tasks;

namespace Garnodex.IPC
{
	public interface IIPC : IDisposable
	{
		Task<TOut> SendAsync<TIn, TOut>(TIn input) where TIn : class, IMessage where TOut : class, IMessage;
		Task SendAsync<TIn>(TIn input) where TIn : IMessage;
		void RegisterHandler<TIn, TOut>(Func<TIn, TOut> handler)
			where TIn : IMessage
			where TOut : IMessage;
		void RegisterHandler<TIn>(Action<TIn> handler)
			where TIn : IMessage;
		void RegisterHandler<TIn, TOut>(Func<TIn, Task<TOut>> handler)
			where TIn : IMessage
			where TOut : IMessage;
		bool IsConnected { get; }
		void Start();
	}
	public interface IMessage
	{
		Guid Id { get; set; }
		string Type { get; set; }
		string TargetPipe { get; set; }
	}
}
