/*
 * Exchanges JSON messages over two named pipes: a server pipe that a background loop reads, and a
 * client pipe that queued tasks write to. SendAsync gives the message a new Id and passes it to
 * SendImplAsync. It then polls _SendErrors until the write task records a null (success) or an
 * exception under that Id. A request/reply call next polls _Received for an incoming message with
 * the same Id. The read loop deserializes each message and dispatches it by runtime type to a
 * sync, async or void handler, and sends each handler's reply back with the request's Id; a
 * message with no handler goes into _Received.
 */
using Garnodex.IPC.Messages;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Garnodex.IPC.NetPipe
{
	public abstract class NetPipeBase<T> : IIPC
		where T : IMessage
	{
		public NetPipeBase()
		{
			// Clears the converter's type cache, so the next lookup also scans assemblies loaded
			// since the last pipe was built.
			MessageConverter.ResetKnownTypes();

			_Handlers = new Dictionary<Type, (Type, Delegate)>();
			_AsyncHandlers = new Dictionary<Type, (Type, Delegate)>();
			_VoidHandlers = new Dictionary<Type, Delegate>();
			_Received = new ConcurrentDictionary<Guid, IMessage>();
			_SendErrors = new ConcurrentDictionary<Guid, Exception>();

			_Serializer = new JsonSerializer()
			{
				Formatting = Formatting.None,
				NullValueHandling = NullValueHandling.Include,
				DateFormatString = "dd.MM.yyyy HH:mm:ss"
			};
		}

		public Action<IMessage> OnReceived { get; set; }
		public Action<IMessage> OnSend { get; set; }

		/// <summary>
		/// Returns at once; the caller learns the outcome only through the _SendErrors entry for
		/// message.Id.
		/// </summary>
		private void SendImplAsync(IMessage message)
		{
			if(_Disposed) throw new ObjectDisposedException("NetPipe was disposed");

			Task.Run(async () =>
			{
				// Allows one writer at a time, so replies and sends running concurrently cannot
				// interleave their JSON on the pipe.
				await _WriteSemaphore.WaitAsync();
				try
				{
					if(!_OutStream.IsConnected)
					{
						await _OutStream.ConnectAsync();
					}

					try
					{
						// InitOutStream builds the StreamWriter without AutoFlush, so it is
						// switched on at the first write.
						if(!_StreamWriter.AutoFlush)
						{
							_StreamWriter.AutoFlush = true;
						}
						_Serializer.Serialize(_JsonWriter, message);
						await _JsonWriter.FlushAsync();
						await _OutStream.FlushAsync();
					}
					catch(Exception)
					{
						// A failed write gets one retry on a newly created client stream; if the
						// retry also throws, the outer catch records that exception.
						InitOutStream();
						await _OutStream.ConnectAsync();

						if(!_StreamWriter.AutoFlush)
						{
							_StreamWriter.AutoFlush = true;
						}
						_Serializer.Serialize(_JsonWriter, message);
						await _JsonWriter.FlushAsync();
						await _OutStream.FlushAsync();
					}

					OnSend?.Invoke(message);
					// A null entry marks success for the SendAsync call polling this Id; TryAdd
					// keeps an entry that is already there.
					_SendErrors.TryAdd(message.Id, null);
				}
				catch (Exception ex)
				{
					_SendErrors.TryAdd(message.Id, ex);
				}
				finally
				{
					_WriteSemaphore.Release();
				}
			});
		}
		private SemaphoreSlim _WriteSemaphore = new SemaphoreSlim(1, 1);
		private SemaphoreSlim _ReadSemaphore = new SemaphoreSlim(1, 1);

		public abstract void Start();

		private JsonSerializer _Serializer;
		private JsonTextWriter _JsonWriter;
		private StreamWriter _StreamWriter;
		private JsonTextReader _JsonReader;

		private bool _Disposed = false;

		/// <summary>
		/// Optional factories that replace the default pipe construction; each receives the pipe
		/// name and is read only when InitInStream or InitOutStream runs.
		/// </summary>
		private Func<string, NamedPipeServerStream> _InStreamConstructor;
		private Func<string, NamedPipeClientStream> _OutStreamConstructor;

		public void OverrideInStreamConstructor(Func<string, NamedPipeServerStream> constructor)
		{
			_InStreamConstructor = constructor;
		}
		public void OverrideOutStreamConstructor(Func<string, NamedPipeClientStream> constructor)
		{
			_OutStreamConstructor = constructor;
		}

		private ConcurrentDictionary<Guid, Exception> _SendErrors;
		/// <summary>
		/// Outgoing messages carry _SourcePipe as TargetPipe so the peer knows where to reply;
		/// _TargetPipe is the pipe this side writes to.
		/// </summary>
		protected string _SourcePipe;
		protected string _TargetPipe;
		protected NamedPipeServerStream _InStream;
		protected NamedPipeClientStream _OutStream;

		private Dictionary<Type, (Type, Delegate)> _Handlers;
		private Dictionary<Type, (Type, Delegate)> _AsyncHandlers;
		private Dictionary<Type, Delegate> _VoidHandlers;

		protected void InitInStream()
		{
			try
			{
				// By default Json.NET closes the underlying reader and stream along with the
				// JsonTextReader.
				_JsonReader?.Close();
			}
			catch (Exception) { }

			if (_InStream != null)
			{
				_InStream?.Dispose();
			}

			if (_InStreamConstructor != null)
			{
				_InStream = _InStreamConstructor(_SourcePipe);
			}
			else
			{
				_InStream = new NamedPipeServerStream(
					pipeName: _SourcePipe,
					direction: PipeDirection.In);
			}

			// SupportMultipleContent lets one reader consume JSON objects written back to back on
			// the same stream.
			_JsonReader = new JsonTextReader(
									new StreamReader(_InStream, Encoding.UTF8, false, 2024))
			{
				SupportMultipleContent = true
			};
		}
		protected void InitOutStream()
		{
			try
			{
				_JsonWriter?.Close();
			}
			catch (Exception) { }

			if (_OutStream != null)
			{
				_OutStream?.Dispose();
			}

			if (_OutStreamConstructor != null)
			{
				_OutStream = _OutStreamConstructor(_TargetPipe);
			}
			else
			{
				_OutStream = new NamedPipeClientStream(
				serverName: ".",
				pipeName: _TargetPipe,
				direction: PipeDirection.Out);
			}

			// The new client stream starts unconnected; SendImplAsync connects it before the first
			// write.
			_StreamWriter = new StreamWriter(_OutStream);
			_JsonWriter = new JsonTextWriter(_StreamWriter)
			{
				AutoCompleteOnClose = true
			};
		}
		protected void StartReceiving()
		{
			Task.Run(async () =>
			{
				// Runs until Dispose sets _Disposed; every exception inside an iteration is
				// swallowed and the loop continues.
				while (!_Disposed)
				{
					try
					{
						if (!_InStream.IsConnected)
						{
							try
							{
								await _InStream.WaitForConnectionAsync();
							}
							catch (Exception)
							{
								// If waiting for a client fails, the outbound side is dropped so
								// the next message's TargetPipe rebuilds it, and a fresh server
								// pipe is awaited.
								try
								{
									//Reset der Writer
									_JsonWriter?.Close();
									_JsonWriter = null;
									_OutStream?.Dispose();
									_OutStream = null;

									InitInStream();
									await _InStream.WaitForConnectionAsync();
								}
								catch (Exception)
								{
								}
							}
						}
						await _ReadSemaphore.WaitAsync();
						// Moves the reader to the start of the next object before Deserialize
						// consumes it.
						await _JsonReader.ReadAsync();
						var message = _Serializer.Deserialize<T>(_JsonReader);
						OnReceived?.Invoke(message);
						if (message != null)
						{
							// The first message received while no outbound stream exists sets the
							// reply channel from the sender's TargetPipe.
							if(_OutStream == null)
							{
								_TargetPipe = message.TargetPipe;
								InitOutStream();
							}
							Type messageType = message.GetType();

							// The lookup uses the exact runtime type, so a subclass of a
							// registered type does not match; sync handlers are checked before
							// async ones.
							if (_Handlers.ContainsKey(messageType))
							{
								// The handler runs on a pool thread so the read loop stays free;
								// the reply reuses the request's Id so the peer's SendAsync can
								// match it.
								Task.Run(() =>
								{
									IMessage result;
									try
									{
										result = _Handlers[messageType].Item2.DynamicInvoke(message) as IMessage
											?? throw new InvalidOperationException($"No reply to {messageType.Name}");
									}
									catch (Exception ex)
									{
										result = CreateFailureReply(_Handlers[messageType].Item1, ex);
									}
									result.Id = message.Id;
									result.TargetPipe = _SourcePipe;
									SendImplAsync(result);
								});
							}
							else if (_AsyncHandlers.ContainsKey(messageType))
							{
								Task.Run(() =>
								{
									IMessage result;
									try
									{
										// Blocks this pool thread until the returned task
										// completes; a null result is turned into an exception so
										// that a failure reply is sent.
										result = ((dynamic)_AsyncHandlers[messageType].Item2.DynamicInvoke(message)).GetAwaiter().GetResult()
											?? throw new InvalidOperationException($"No reply to {messageType.Name}");
									}
									catch (Exception ex)
									{
										result = CreateFailureReply(_AsyncHandlers[messageType].Item1, ex);
									}
									result.Id = message.Id;
									result.TargetPipe = _SourcePipe;
									SendImplAsync(result);
								});
							}
							else if(_VoidHandlers.ContainsKey(messageType))
							{
								Task.Run(() =>
								{
									_VoidHandlers[messageType].DynamicInvoke(message);
								});
							}
							else
							{
								// A message with no handler is treated as a reply and stored under
								// its Id for SendAsync; TryAdd keeps the first message stored
								// under a duplicate Id.
								_Received.TryAdd(message.Id, message);
							}
						}
					}
					catch (Exception)
					{
					}
					finally
					{
						_ReadSemaphore.Release();
					}

				}
			});
		}

		private ConcurrentDictionary<Guid, IMessage> _Received;

		/// <summary>
		/// A handler that throws or gives no reply is answered with an empty reply of its type carrying the exception.
		/// </summary>
		private static IMessage CreateFailureReply(Type replyType, Exception ex)
		{
			// The reply type needs a public parameterless constructor, and only a Message subclass
			// can carry the exception.
			IMessage reply = (IMessage)Activator.CreateInstance(replyType);
			if (reply is Message failure)
			{
				// DynamicInvoke wraps handler exceptions in TargetInvocationException, so the
				// inner exception is unwrapped.
				failure.Exception = new SubException((ex as TargetInvocationException)?.InnerException ?? ex);
			}
			return reply;
		}

		public bool IsConnected
		{
			get
			{
				// Reports only the outbound stream.
				return _OutStream?.IsConnected ?? false;
			}
		}

		#region interface
		public void RegisterHandler<TIn, TOut>(Func<TIn, TOut> handler)
			where TIn : IMessage
			where TOut : IMessage
		{
			// Dictionary.Add throws if TIn already has a handler of this kind.
			_Handlers.Add(typeof(TIn), (typeof(TOut), handler));
		}
		public void RegisterHandler<TIn, TOut>(Func<TIn, Task<TOut>> handler)
			where TIn : IMessage
			where TOut : IMessage
		{
			_AsyncHandlers.Add(typeof(TIn), (typeof(TOut), handler));
		}
		public void RegisterHandler<TIn>(Action<TIn> handler)
			where TIn : IMessage
		{
			_VoidHandlers.Add(typeof(TIn), handler);
		}

		public async Task<TOut> SendAsync<TIn, TOut>(TIn input)
			where TIn : class, IMessage
			where TOut : class, IMessage
		{
			// A fresh Id pairs the reply with this request.
			input.Id = Guid.NewGuid();
			input.TargetPipe = _SourcePipe;
            input.Type = typeof(TIn).Name;

            SendImplAsync(input);

			while (!_SendErrors.ContainsKey(input.Id))
			{
				await Task.Delay(1);
			}

			Exception ex;
			_SendErrors.TryRemove(input.Id, out ex);
			if (ex != null)
			{
				throw new Exception("Failed to send message", ex);
			}

			// Polls about every millisecond until a message with this Id arrives.
			while (_Received.ContainsKey(input.Id) == false)
			{
				await Task.Delay(1);
			}
			IMessage received;
			_Received.TryRemove(input.Id, out received);
			// Yields null if the reply is not a TOut.
			return received as TOut;
		}
		/// <summary>
		/// Waits only until the write succeeds or fails; no reply is awaited.
		/// </summary>
		public async Task SendAsync<TIn>(TIn input)
			where TIn : IMessage
		{
			input.Id = Guid.NewGuid();
			input.TargetPipe = _SourcePipe;
			input.Type = typeof(TIn).Name;

			SendImplAsync(input);
			while (!_SendErrors.ContainsKey(input.Id))
			{
				await Task.Delay(1);
			}

			Exception ex;
			_SendErrors.TryRemove(input.Id, out ex);
			if (ex != null)
			{
				throw new Exception("Failed to send message", ex);
			}
		}

		public void Dispose()
		{
			// Ends the read loop after its current iteration; disposing the streams makes any
			// pending pipe wait throw.
			_Disposed = true;
			_Received.Clear();
			_Handlers.Clear();

			_InStream?.Dispose();
			_InStream = null;
			_OutStream?.Dispose();
			_OutStream = null;

		}
		#endregion interface
	}
}
