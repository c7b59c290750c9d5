/*
 * Server end of a named pipe link. It names its pipe after itself and the current process id, sets
 * no target pipe, and on Start opens only the inbound stream before receiving.
 */
using Garnodex.IPC.Messages;
using System;

namespace Garnodex.IPC.NetPipe
{
	public class NetPipeServer<T> : NetPipeBase<T>
		where T:IMessage
	{
		public NetPipeServer(string name)
			:base()
		{
			if (string.IsNullOrWhiteSpace(name)) throw new ArgumentNullException(nameof(name));
			_SourcePipe = $"garnodex.{name}.{System.Diagnostics.Process.GetCurrentProcess().Id}";
		}

		public override void Start()
		{
			InitInStream();
			StartReceiving();
		}
	}
}
