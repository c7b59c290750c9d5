/*
 * Prefixes the first text written after each completed line with the local time, as a two-digit
 * year, month and day, then hours, minutes, seconds and milliseconds. The flag _newLine is set by
 * WriteLine and cleared once the stamp is written, so several Write calls on one line get a single
 * stamp. File names passed to the constructors have environment variables expanded; names given
 * through FileName are opened as given, in append mode.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Garnodex.TraceListeners
{
	public class DateTimeTextWriterTraceListener : TextWriterTraceListener
	{
		public DateTimeTextWriterTraceListener()
			: base()
		{
		}

		public DateTimeTextWriterTraceListener(Stream stream)
			: base(stream)
		{

		}

		public DateTimeTextWriterTraceListener(string fileName)
			: base(TranslateFileName(fileName))
		{
		}

		public DateTimeTextWriterTraceListener(TextWriter writer)
			: base(writer)
		{

		}

		public DateTimeTextWriterTraceListener(Stream stream, string name)
			: base(stream, name)
		{

		}

		public DateTimeTextWriterTraceListener(string fileName, string name)
			: base(TranslateFileName(fileName), name)
		{
		}

		public DateTimeTextWriterTraceListener(TextWriter writer, string name)
			: base(writer, name)
		{

		}

		/// <summary>
		/// Expands names such as %TEMP% and passes null through unchanged.
		/// </summary>
		private static string TranslateFileName(string fileName)
		{
			return fileName == null ? null : Environment.ExpandEnvironmentVariables(fileName);
		}

		private string _FileName;
		public string FileName
		{
			get { return _FileName; }
			// Closes the current writer before opening the new file, so switching names does not
			// leave the old handle open.
			set
			{
				_FileName = value;
				if(Writer != null)
				{
					Writer.Close();
					Writer.Dispose();
				}

				var fs = new FileStream(_FileName, FileMode.Append, FileAccess.Write);
				Writer = new StreamWriter(fs);
			}
		}

		/// <summary>
		/// Starts true so the very first output is stamped.
		/// </summary>
		private bool _newLine = true;
		public override void Write(string message)
		{
			CheckAndWriteCurrentDateTime();
			base.Write(message);
		}

		/// <summary>
		/// Text written with Write that contains a line break does not reset the flag; only
		/// WriteLine does.
		/// </summary>
		public override void WriteLine(string message)
		{
			CheckAndWriteCurrentDateTime();
			base.WriteLine(message);
			_newLine = true;
		}

		private void CheckAndWriteCurrentDateTime()
		{
			if(_newLine)
			{
				// This must go through base.Write: the overridden Write would call this method
				// again while _newLine is still true, and recurse without end.
				base.Write(string.Format("{0:yyMMdd HHmmss.fff} ", DateTime.Now));
				_newLine = false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(Writer != null)
				{
					Writer.Close();
					Writer.Dispose();
					// Clearing Writer before base.Dispose leaves the base nothing further to
					// close.
					Writer = null;
				}
			}

			base.Dispose(disposing);
		}
	}
}
