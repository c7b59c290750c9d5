/*
 * Client end of a named pipe link. It names its own pipe after itself and the current process id,
 * and it names the target pipe after the target's name and process id. Start then opens the
 * inbound and outbound streams and begins receiving.
 */
using Garnodex.IPC.Messages;
using System;

namespace Garnodex.IPC.NetPipe
{
	public class NetPipeClient<T> : NetPipeBase<T>
		where T : IMessage
	{
		public NetPipeClient(string sourcename, string targetname, int targetProcessId)
			: base()
		{
			if (string.IsNullOrWhiteSpace(sourcename)) throw new ArgumentNullException(nameof(sourcename));
			if (string.IsNullOrWhiteSpace(targetname)) throw new ArgumentNullException(nameof(targetname));

			// For example, targetname "worker" with process id 4120 gives "garnodex.worker.4120".
			_TargetPipe = $"garnodex.{targetname}.{targetProcessId}";
			_SourcePipe = $"garnodex.{sourcename}.{System.Diagnostics.Process.GetCurrentProcess().Id}";
		}

		public override void Start()
		{
			InitInStream();
			InitOutStream();
			StartReceiving();
		}
	}
}
