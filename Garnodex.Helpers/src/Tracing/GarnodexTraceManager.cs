/*
 * Loads and saves trace settings as DataContract XML and applies them to GarnodexSourceSwitch and
 * to the first GarnodexTraceListener in Trace.Listeners. The usual sequence is LoadTraceSettings,
 * which falls back to disabled settings with an Off level, followed by ApplyTraceSettings. Most
 * failures are written to standard error instead of being thrown; deserialization errors and write
 * errors while saving do propagate.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;

namespace Garnodex.Helpers.Tracing
{
	public static class GarnodexTraceManager
	{
		/// <summary>
		/// Mirrors IsEnabled from the settings most recently passed to ApplyTraceSettings.
		/// </summary>
		public static bool IsTraceEnabled { get; set; }
		public static string DefaultTraceSettingsPath
		{
			get
			{
				string rv = null;
				try
				{
					// SpecialFolderOption.Create makes the local application data folder if it is
					// missing; on an exception the property returns null.
					rv = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create),
						"Garnodex",
						"TraceSettings.config"
					);
				}
				catch (Exception ex)
				{
					Console.Error.WriteLine(ex.ToString());
				}
				return rv;
			}
		}
		/// <summary>
		/// Returns the defaults when the path is blank, when the file does not exist, or when its
		/// root does not deserialize to GarnodexTraceSettings; malformed XML throws.
		/// </summary>
		public static GarnodexTraceSettings LoadTraceSettings(string path)
		{
			GarnodexTraceSettings rv = null;
			if (!string.IsNullOrWhiteSpace(path))
			{
				path = Environment.ExpandEnvironmentVariables(path.Trim());
				if (File.Exists(path))
				{
					var serializer = new DataContractSerializer(typeof(GarnodexTraceSettings));
					using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
					{
						// XmlDictionaryReaderQuotas.Max lifts the reader's size limits for the
						// settings file.
						using (var reader = XmlDictionaryReader.CreateTextReader(fs, XmlDictionaryReaderQuotas.Max))
						{
							rv = serializer.ReadObject(reader) as GarnodexTraceSettings;
							reader.Close();
						}
						fs.Close();
					}
				}
			}
			if (rv == null)
			{
				rv = GetDefaultTraceSettings();
			}
			return rv;
		}
		public static GarnodexTraceSettings GetDefaultTraceSettings()
		{
			return new GarnodexTraceSettings()
			{
				IsEnabled = false,
				DefaultSourceLevel = GarnodexTraceSourceLevel.Off
			};
		}
		/// <summary>
		/// A failure to create the directory is only logged; the later FileMode.Create truncates
		/// any existing file and throws when the path is unusable.
		/// </summary>
		public static void SaveTraceSettings(GarnodexTraceSettings settings, string path)
		{
			try
			{
				path = Environment.ExpandEnvironmentVariables(path);
				var directory = Path.GetDirectoryName(path);
				if (!Directory.Exists(directory))
				{
					Directory.CreateDirectory(directory);
				}
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine(ex.ToString());
			}
			var serializer = new DataContractSerializer(typeof(GarnodexTraceSettings));
			using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
				using (var writer = XmlWriter.Create(fs,
					new XmlWriterSettings()
					{
						NamespaceHandling = NamespaceHandling.OmitDuplicates,
						Indent = true,
						IndentChars = "  ",
						NewLineChars = "\r\n"
					}))
				using (var dictWriter = XmlDictionaryWriter.CreateDictionaryWriter(writer))
			{
				serializer.WriteObject(dictWriter, settings);
				dictWriter.Flush();
				writer.Flush();
				fs.Flush();
				dictWriter.Close();
			}
		}

		#region ApplyTraceSettings

		private static GarnodexTraceListener FindListener()
		{
			// Only the first matching listener is configured, even if several are registered.
			return Trace.Listeners.OfType<GarnodexTraceListener>().FirstOrDefault();
		}

		/// <summary>
		/// Only the six single levels map one to one; combined values such as All fall through to
		/// Off.
		/// </summary>
		private static GarnodexTraceSourceLevel SourceLevelsToLxTraceSourceLevel(SourceLevels sourceLevels)
		{
			switch (sourceLevels)
			{
				case SourceLevels.Off:
					return GarnodexTraceSourceLevel.Off;
				case SourceLevels.Critical:
					return GarnodexTraceSourceLevel.Critical;
				case SourceLevels.Error:
					return GarnodexTraceSourceLevel.Error;
				case SourceLevels.Warning:
					return GarnodexTraceSourceLevel.Warning;
				case SourceLevels.Information:
					return GarnodexTraceSourceLevel.Information;
				case SourceLevels.Verbose:
					return GarnodexTraceSourceLevel.Verbose;
			}
			return GarnodexTraceSourceLevel.Off;
		}

		private static SourceLevels LxTraceSourceLevelToSourceLevels(GarnodexTraceSourceLevel sourceLevel)
		{
			switch (sourceLevel)
			{
				case GarnodexTraceSourceLevel.Off:
					return SourceLevels.Off;
				case GarnodexTraceSourceLevel.Critical:
					return SourceLevels.Critical;
				case GarnodexTraceSourceLevel.Error:
					return SourceLevels.Error;
				case GarnodexTraceSourceLevel.Warning:
					return SourceLevels.Warning;
				case GarnodexTraceSourceLevel.Information:
					return SourceLevels.Information;
				case GarnodexTraceSourceLevel.Verbose:
					return SourceLevels.Verbose;
			}
			return SourceLevels.Off;
		}

		/// <summary>
		/// When disabled, every switch and the default go to Off and the listener's path is
		/// cleared, which closes the log. When enabled, the default comes from the settings and
		/// each predefined name gets its listed level or Off. Example: a list holding only
		/// System.Net as Verbose sets System.Net to Verbose and the other five predefined names to
		/// Off.
		/// </summary>
		public static void ApplyTraceSettings(GarnodexTraceSettings settings)
		{
			try
			{
				GarnodexTraceListener listener = FindListener();
				IsTraceEnabled = settings.IsEnabled;

				if (!settings.IsEnabled)
				{
					GarnodexSourceSwitch.SetAllSourceLevels(SourceLevels.Off);
					if (listener != null)
						listener.LogFilePath = null;
				}
				else
				{
					// This runs before the per-name loop because setting the default pushes it
					// onto every live switch, including the predefined names that the loop then
					// overrides.
					GarnodexSourceSwitch.DefaultSourceLevel = LxTraceSourceLevelToSourceLevels(settings.DefaultSourceLevel);
					var path = settings.LogFilePath;
					if (string.IsNullOrWhiteSpace(path)) // if no path use default
					{
						path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create),
							"GarnodexTrace.txt"
						);
					}
					if (listener != null)
						listener.LogFilePath = path;
					// When a name appears twice, the later entry wins; names outside the
					// predefined table are ignored by the loop below.
					var sw = new System.Collections.Generic.Dictionary<string, GarnodexTraceSourceLevel>();
					foreach (var swl in settings.SwitchLevels)
					{
						sw[swl.Name] = swl.Level;
					}
					foreach (string swName in GarnodexSourceSwitch.DefindedSourceLevelNames)
					{
						var sl = SourceLevels.Off;
						if (sw.ContainsKey(swName))
						{
							sl = LxTraceSourceLevelToSourceLevels(sw[swName]);
						}
						GarnodexSourceSwitch.SetSourceLevel(swName, sl);
					}
				}
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine(ex.ToString());
			}
		}
		#endregion

		/// <summary>
		/// Returns the listener's current path, which may be the GUID-suffixed fallback, or null
		/// when no listener is registered.
		/// </summary>
		public static string GetCurrentLogFilePath()
		{
			string rv = null;
			try
			{
				var listener = FindListener();
				if (listener != null)
				{
					rv = listener.LogFilePath;
				}
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine(ex.ToString());
			}

			return rv;
		}
	}
}
