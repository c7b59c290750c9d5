/*
 * Runs the dialog where the user picks a theme and an optional accent, and keeps the preview image
 * and button-row message in step with that choice. The constructor builds fixed theme and accent
 * lists, then preselects both by splitting SharedResourceDictionary.Prefix. Assigning
 * SelectedTheme or SelectedAccent calls UpdateCanExecute and Update, and the DoUpdate override
 * rewrites the message and raises change notices for the computed AccentsEnabled and PreviewImage.
 * CanClose allows OK only with a theme selected. Close with OK writes the choice to theme.cfg as
 * "accent_theme" or "theme", then offers a restart.
 */
using Garnodex.Base.Dialogs;
using Garnodex.Helpers.Attributes;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Resources;
using Garnodex.SharedResourceDictionary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Garnodex.Themes
{
	/// <summary>
	/// Holds one selectable theme: a non-blank id, name and author, a preview image URI, and
	/// whether accents can be combined with it.
	/// </summary>
	[HasDialogView("ThemeDialogView", typeof(ThemeDialogVm))]
	public class ThemeView
	{
		/// <summary>
		/// Throws ArgumentNullException when id, name or author is null, empty or whitespace, or
		/// when uri is null. The setters are public and do not check these rules later.
		/// </summary>
		public ThemeView(string id, string name, string author, Uri uri, bool supportsAccents)
		{
			if(string.IsNullOrWhiteSpace(id))
			{ throw new ArgumentNullException(nameof(id)); }

			if(string.IsNullOrWhiteSpace(name))
			{ throw new ArgumentNullException(nameof(name)); }

			if(string.IsNullOrWhiteSpace(author))
			{ throw new ArgumentNullException(nameof(author)); }

			if(uri == null)
			{ throw new ArgumentNullException(nameof(uri)); }

			this.Name = name;
			this.Id = id;
			this.Author = author;
			this.Uri = uri;
			this.SupportsAccents = supportsAccents;
		}

		#region Properties

		public string Name { get; set; }
		public string Id { get; set; }
		public string Author { get; set; }
		public Uri Uri { get; set; }
		public bool SupportsAccents { get; set; }

		#endregion

		/// <summary>
		/// Returns the name, so String.Format in DoUpdate puts the display name into the message.
		/// </summary>
		public override string ToString()
		{
			return this.Name;
		}
	}

	/// <summary>
	/// Holds one accent. Uris maps a theme Id to the preview of that theme in this accent, and may
	/// be null.
	/// </summary>
	public class AccentView
	{
		/// <summary>
		/// Only id and name are checked; a null uris map is accepted, as the "none" accent passes.
		/// </summary>
		public AccentView(string id, string name, Dictionary<string, Uri> uris)
		{
			if(string.IsNullOrWhiteSpace(id))
			{ throw new ArgumentNullException(nameof(id)); }

			if(string.IsNullOrWhiteSpace(name))
			{ throw new ArgumentNullException(nameof(name)); }

			this.Name = name;
			this.Id = id;
			this.Uris = uris;
		}

		#region Properties

		public string Name { get; set; }
		public string Id { get; set; }
		public Dictionary<string, Uri> Uris { get; set; }

		#endregion

		public override string ToString()
		{
			return this.Name;
		}
	}

	public class ThemeDialogVm : DialogViewModelBase
	{
		#region Constructor

		public ThemeDialogVm()
			: base()
		{
			{
				Title = GarnodexRes.ThemeDialogTitle;

				// The ids "m", "d_m" and "jx" are what the constructor matches against the joined
				// prefix and what SetThemeFile writes. Only "jx" has accents turned off.
				Themes = new List<ThemeView>()
				{
					new ThemeView("m", GarnodexRes.TalravoThemeName, GarnodexRes.TalravoThemeCreator, new Uri("pack://application:,,,/Garnodex.Runtime;component/Themes/TalravoThemePreview.png"), true)
					, new ThemeView("d_m", GarnodexRes.DarkTalravoThemeName, GarnodexRes.TalravoThemeCreator, new Uri("pack://application:,,,/Garnodex.Runtime;component/Themes/TalravoDarkThemePreview.png"), true)
					, new ThemeView("jx", GarnodexRes.JxThemeName, GarnodexRes.JxThemeCreator, new Uri("pack://application:,,,/Garnodex.Runtime;component/Themes/JurXpertThemePreview.png"), false)
				};

				// Accents[0] ("none") is the fallback selection and has null Uris. The other
				// accents give previews only for the "m" and "d_m" themes.
				Accents = new List<AccentView>()
				{
					new AccentView("none", "Standard", null)
					, new AccentView("hp", GarnodexRes.HotPinkName, new Dictionary<string, Uri>()
						{
							{
								"m"
								, new Uri("pack://application:,,,/Garnodex.Runtime;component/Themes/HotPinkLightPreview.png")
							}
							, {
								"d_m"
								, new Uri("pack://application:,,,/Garnodex.Runtime;component/Themes/HotPinkDarkPreview.png")
							}
						}
					)
					, new AccentView("ub", GarnodexRes.UnicornBarfName, new Dictionary<string, Uri>()
						{
							{
								"m"
								, new Uri("pack://application:,,,/Garnodex.Runtime;component/Themes/UnicornBarfLightPreview.png")
							}
							, {
								"d_m"
								, new Uri("pack://application:,,,/Garnodex.Runtime;component/Themes/UnicornBarfDarkPreview.png")
							}
						}
					)
				};

				// Prefix is read as a sequence of parts. For ["hp","d","m"], the length is over 1
				// and "hp" matches an accent, so one part is skipped and "d_m" selects the dark
				// theme. For ["d","m"], no accent has Id "d", so the accent falls back to "none",
				// nothing is skipped, and "d_m" still matches. For ["m"], the accent lookup is
				// skipped entirely.
				var prefix = SharedResourceDictionary.SharedResourceDictionary.Prefix;
				if(prefix.Length > 1)
				{
					SelectedAccent = Accents.FirstOrDefault(a => a.Id == prefix[0]);
				}

				if(SelectedAccent == null) { SelectedAccent = this.Accents[0]; }

				if(SelectedAccent.Id != "none")
				{
					prefix = prefix.Skip(1).ToArray();
				}

				// If no id matches, SelectedTheme stays null and CanClose refuses OK.
				SelectedTheme = this.Themes.FirstOrDefault(a => a.Id == string.Join("_", prefix));
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Writes "accent_theme", e.g. "hp_d_m", or just the theme id, the same shape the
		/// constructor splits apart.
		/// </summary>
		private void SetThemeFile(ThemeView theme, AccentView accent)
		{
			// The Garnodex folder under the roaming application data must exist, or writing
			// throws.
			var fp = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Garnodex", "theme.cfg");

			if(System.IO.File.Exists(fp))
			{
				System.IO.File.Delete(fp);
			}

			string line = string.Empty;
			// An accent is dropped for themes without accent support, so "jx" with HotPink still
			// writes "jx".
			if(theme.SupportsAccents && accent != null && accent.Id != "none")
			{
				line += accent.Id + "_";
			}

			line += theme.Id;

			System.IO.File.WriteAllText(fp, line);
		}

		#endregion

		#region Properties

		/// <summary>
		/// A new bitmap is built on each read; DoUpdate raises the change notice that makes
		/// bindings read it again.
		/// </summary>
		public System.Windows.Media.Imaging.BitmapImage PreviewImage
		{
			get
			{
				if(SelectedTheme == null) { return null; }

				Uri uri = null;
				// The Id != "none" test must stay ahead of ContainsKey, because the "none" accent
				// has null Uris. Otherwise the theme's own preview is used, as it is when the
				// accent has no entry for this theme.
				if(SelectedTheme.SupportsAccents && SelectedAccent != null && SelectedAccent.Id != "none" && SelectedAccent.Uris.ContainsKey(SelectedTheme.Id))
				{
					uri = SelectedAccent.Uris[SelectedTheme.Id];
				}
				else
				{
					uri = SelectedTheme.Uri;
				}

				System.Windows.Media.Imaging.BitmapImage source = new System.Windows.Media.Imaging.BitmapImage();
				source.BeginInit();
				source.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.Default;
				source.UriSource = uri;
				// Setting only the height makes WPF decode at 300 pixels high and scale the width
				// to keep the aspect ratio.
				source.DecodePixelHeight = 300;
				source.EndInit();

				return source;
			}
		}

		public ThemeView SelectedTheme
		{
			get => _SelectedTheme;
			set
			{
				// UpdateCanExecute and Update run after every assignment, also during construction
				// before SelectedTheme is set.
				RaiseAndSetIfChanged(ref _SelectedTheme, value);
				UpdateCanExecute();
				Update();
			}
		}

		public AccentView SelectedAccent
		{
			get => _SelectedAccent;
			set
			{
				RaiseAndSetIfChanged(ref _SelectedAccent, value);
				UpdateCanExecute();
				Update();
			}
		}

		public bool AccentsEnabled
		{
			get
			{
				return (SelectedTheme?.SupportsAccents ?? false);
			}
		}

		protected override void DoUpdate()
		{
			base.DoUpdate();

			// The accent appears in the message only when it would actually be written by
			// SetThemeFile.
			if((SelectedTheme?.SupportsAccents ?? false) && SelectedAccent != null && SelectedAccent.Id != "none")
			{
				this.ButtonRowMessage = String.Format(GarnodexRes.SelectedThemePlusAccentP2, SelectedTheme, SelectedAccent);
			}
			else
			{
				this.ButtonRowMessage = String.Format(GarnodexRes.SelectedThemeP1, SelectedTheme);
			}

			this.OnPropertyChanged(nameof(AccentsEnabled));
			this.OnPropertyChanged(nameof(PreviewImage));
		}

		public List<ThemeView> Themes { get; }
		public List<AccentView> Accents { get; }

		protected override double GetMinHeight()
		{
			return 650;
		}

		protected override double GetMinWidth()
		{
			return 500;
		}

		public override double PreferredWidth => 500;
		public override double PreferredHeight => 650;

		/// <summary>
		/// Only OK writes the file, and the restart prompt follows even when nothing was written.
		/// Answering No leaves the written file in place.
		/// </summary>
		public override void Close(ClosingOption closingOption)
		{
			if(closingOption == ClosingOption.OkOrSave)
			{
				if(SelectedTheme != null)
				{
					SetThemeFile(this.SelectedTheme, this.SelectedAccent);
				}

				if(LxApp.Instance.UserInteraction.ShowMessageBox(GarnodexRes.ThemeRestartMessage, GarnodexRes.ThemeRestartCaption, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
				{
					LxApp.Instance.Restart(null, Infrastructure.Interfaces.RestartFlags.ShutDownGracefully | Infrastructure.Interfaces.RestartFlags.StartAsCurrentUser);
				}
			}
		}

		/// <summary>
		/// Cancel is always allowed. OK needs a theme, and any other option is refused.
		/// </summary>
		public override bool CanClose(ClosingOption closingOption, bool interactionPossible)
		{
			if(closingOption == ClosingOption.Cancel) return true;

			if(closingOption == ClosingOption.OkOrSave)
			{
				if(SelectedTheme != null)
				{
					return true;
				}

				return false;
			}

			return false;
		}

		#endregion

		#region Fields

		private ThemeView _SelectedTheme;
		private AccentView _SelectedAccent;
		#endregion
	}
}
