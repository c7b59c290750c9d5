/*
 * Copies an exception's message, stack trace and inner exception chain into a plain object whose
 * properties are marked for JSON, so failures can travel inside a message.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Garnodex.IPC.Messages
{
	[JsonObject]
	public class SubException
	{
		public SubException() { }
		public SubException(string message)
		{
			Message = message;
		}
		public SubException(Exception exception)
		{
			SetException(exception);
		}

		private void SetException(Exception exception)
		{
			Message = exception.Message;
			// Splitting on both CR and LF with empty entries removed turns a "\r\n" break into one
			// entry rather than an empty one; this stays null when there is no stack trace.
			Stacktrace = exception.StackTrace?.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();
			if (exception.InnerException != null)
			{
				InnerException = new SubException();
				// The recursive call copies every level of the inner exception chain.
				InnerException.SetException(exception.InnerException);
			}
		}

		[JsonProperty]
		public string Message { get; set; }
		[JsonProperty]
		public SubException InnerException { get; set; }
		[JsonProperty]
		public List<string> Stacktrace { get; set; }
	}
}
