/*
 * Sets the program's default animation frame rate once. The rate is 60 frames per second, or 24
 * when the renderer setting asks for it. A remote desktop session gets 2, and this is checked
 * after the setting, so it overrides 24. The chosen rate is kept in FPS.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media.Animation;
using Garnodex.Infrastructure;
using Garnodex.Helpers;
using Garnodex.Base;

namespace Garnodex
{
	public class RenderManager
	{
		// https://stackoverflow.com/questions/283553/how-to-optimize-a-wpf-app-when-run-via-remote-desktop
		[DllImport("user32.dll")]
		private static extern int GetSystemMetrics(SystemMetric smIndex);

		public static int FPS { get; private set; }

		private static bool _FpsSet;

		public enum SystemMetric
		{
			SM_REMOTESESSION = 0x1000
		}

		public static void SetupRenderSettings()
		{
			if (!_FpsSet)
			{
				int framesPerSecond = 60;

				bool isRemoteSession = GetSystemMetrics(SystemMetric.SM_REMOTESESSION) != 0;

				if (LxApp.Instance.Settings.GetValue<RenderModes>(GarnodexBaseConsts.SoftwareRendererSettingsId) == RenderModes.FPS24)
					framesPerSecond = 24;

				// otherwise it could be too slow!
				if (isRemoteSession)
					framesPerSecond = 2;

				_FpsSet = true;
				FPS = framesPerSecond;
				// This changes the DesiredFrameRate default for every timeline. _FpsSet limits it
				// to one call, because WPF refuses a second metadata override for the same type.
				Timeline.DesiredFrameRateProperty.OverrideMetadata(typeof(Timeline), new FrameworkPropertyMetadata { DefaultValue = framesPerSecond });
			}
		}
	}
}
