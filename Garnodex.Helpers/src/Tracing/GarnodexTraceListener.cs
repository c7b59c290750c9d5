/*
 * Trace listener that appends timestamped text to one log file and rotates it by size. Setting
 * LogFilePath, or passing initializeData, closes the current writer and opens the new file for
 * appending; a null or empty path leaves no writer, so every write is dropped. At the start of
 * each line the file size is checked; at 10 MB the file is moved to numbered backups and a fresh
 * file is opened. All writer access goes through one lock object.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;

namespace Garnodex.Helpers.Tracing
{
	public class GarnodexTraceListener : TraceListener
	{
		public GarnodexTraceListener() { }

		public GarnodexTraceListener(string name) : base(name) { }

		public GarnodexTraceListener(string name, string initializeData) : base(name)
		{
			LogFilePath = initializeData;
		}

		public string LogFilePath
		{
			get { return _LogFilePath; }
			set
			{
				// Environment variables are expanded before the stream opens, so a path such as
				// one built on %TEMP% resolves to a real folder.
				_LogFilePath = value;
				if (!string.IsNullOrEmpty(_LogFilePath))
					_LogFilePath = Environment.ExpandEnvironmentVariables(_LogFilePath);
				InitializeLogStream();
			}
		}
		protected TextWriter Writer { get; set; }
		protected FileStream FileStream { get; set; }

		#region private stuff
		private string _LogFilePath;
		private object _LockObject = new object();
		private long _MaxFileSize = 10 * 1024 * 1024;
		private int _MaxFileCount = 10;

		/// <summary>
		/// Closes any previous writer first, then creates the directory, opens the file and wraps
		/// it in a writer; any failure leaves Writer null instead of throwing.
		/// </summary>
		private void InitializeLogStream()
		{
			lock (_LockObject)
			{
				FlushCloseDisposeWriterIfNeeded();
				if (!string.IsNullOrEmpty(_LogFilePath))
				{
					bool dirOk = false;
					try
					{
						var directory = Path.GetDirectoryName(_LogFilePath);
						if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
						{
							Directory.CreateDirectory(directory);
						}
						dirOk = true;
					}
					catch (Exception)
					{
					}
					if (!dirOk)
						return;
					#region Try creating FileStream
					try
					{
						// OpenOrCreate followed by the seek to the end appends to an existing
						// file; FileShare.Read lets other processes read the file but not write to
						// it.
						FileStream = new FileStream(_LogFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);
					}
					catch (Exception)
					{
						try
						{
							// When the file cannot be opened, for example because another process
							// holds it, the listener tries a sibling name with a GUID suffix and
							// adopts that path.
							var path = Path.Combine(Path.GetDirectoryName(_LogFilePath), Path.GetFileNameWithoutExtension(_LogFilePath) + "_" + Guid.NewGuid().ToString("N") + Path.GetExtension(_LogFilePath));
							FileStream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);
							_LogFilePath = path;
						}
						catch (Exception)
						{
						}
					}
					#endregion
					if (FileStream != null)
					{
						FileStream.Seek(0, SeekOrigin.End);
						#region Try Creating StreamWriter
						try
						{
							// The encoder emits no byte order mark, so reopening and appending
							// never puts one in the middle of the file.
							Writer = new StreamWriter(FileStream, new UTF8Encoding(false));
						}
						catch (Exception)
						{
						}
						#endregion
					}
					// The next write starts a new line and so gets a timestamp.
					_NewLine = true;
				}
			}
		}

		/// <summary>
		/// Builds a chain of source-to-destination moves: the log file goes to name.1, .1 goes to
		/// .2, and so on, stopping at the first free slot. When .1 through .9 all exist, .9 is
		/// deleted and the rest shift up, so at most ten files remain, including the current one.
		/// </summary>
		private void CheckForRestart()
		{
			if (FileStream?.Length >= _MaxFileSize)
			{
				var directory = Path.GetDirectoryName(LogFilePath);
				var name = Path.GetFileNameWithoutExtension(LogFilePath);
				var ext = Path.GetExtension(LogFilePath);
				FlushCloseDisposeWriterIfNeeded();
				try
				{
				var dtFileList = new Dictionary<string, string> { { LogFilePath, Path.Combine(directory, name + ".1" + ext) } };
				#region determine list of files to move
				bool listComplete = false;
				do
				{
					var last = dtFileList.Last();
					if (!File.Exists(last.Value))
					{
						listComplete = true;
						break;
					}
					dtFileList.Add(last.Value, Path.Combine(directory, string.Format("{0}.{1}{2}", name, dtFileList.Count + 1, ext)));
				} while (dtFileList.Count < _MaxFileCount);
				if (!listComplete)
				{
					var last = dtFileList.Last();
					File.Delete(last.Key);
					dtFileList.Remove(last.Key);
				}
				#endregion
				#region now move files from back to start
				// Moves run from the back of the chain, so each destination is already free when
				// File.Move fills it.
				foreach (var info in dtFileList.Select(_ => _).Reverse())
				{
					File.Move(info.Key, info.Value);
				}
				#endregion
				}
				catch (Exception)
				{
				}
				// Runs even when a move failed and reopens the file at LogFilePath.
				InitializeLogStream();
			}
		}

		public override void Write(string message)
		{
			lock (_LockObject)
			{
				if (this.Writer != null)
				{
					CheckAndWriteOptions();
					this.Writer.Write(message);
				}
			}
		}

		public override void WriteLine(string message)
		{
			lock (_LockObject)
			{
				if (this.Writer != null)
				{
					CheckAndWriteOptions();
					this.Writer.WriteLine(message);
					this._NewLine = true;
				}
			}
		}

		private void CheckAndWriteOptions()
		{
			// The flag is cleared before the nested Write call so that the timestamp write does
			// not re-enter this branch; the lock is reentrant for the same thread.
			if (this._NewLine)
			{
				this._NewLine = false;
				CheckForRestart();
				// Prefix format is a two-digit year, month and day, then hours, minutes and
				// seconds with milliseconds, followed by a space.
				Write($"{DateTime.Now:yyMMdd HHmmss.fff} ");
			}
		}

		private bool _NewLine = true;
		public override void Close()
		{
			FlushCloseDisposeWriterIfNeeded();
			base.Close();
		}

		private void FlushCloseDisposeWriterIfNeeded()
		{
			lock (_LockObject)
			{
				if (this.Writer != null)
				{
					this.Writer.Flush();
					this.Writer.Close();
					this.Writer.Dispose();
					this.Writer = null;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			FlushCloseDisposeWriterIfNeeded();
			base.Dispose(disposing);
		}
		public override void Flush()
		{
			lock (_LockObject)
			{
				if (this.Writer != null)
				{
					this.Writer.Flush();
				}
			}
			base.Flush();
		}

		/// <summary>
		/// Reported as thread safe because every write, flush and close takes _LockObject.
		/// </summary>
		public override bool IsThreadSafe
		{
			get
			{
				return true;
			}
		}
		#endregion
	}
}
