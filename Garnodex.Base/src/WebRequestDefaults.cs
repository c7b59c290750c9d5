/*
 * Applies two process-wide ServicePointManager defaults from application settings.
 */
using System.Net;
using Garnodex.Infrastructure;

namespace Garnodex.Base
{
    public static class WebRequestDefaults
    {
        /// <summary>
        /// Setzt die Einstellungen ServicePointManager.DefaultConnectionLimit und ServicePointManager.Expect100Continue
        /// </summary>
        public static void Setup()
        {
            var connectionLimit = LxApp.Instance.Settings.GetValue<int>(GarnodexBaseConsts.MaxConnectionSettingsID);
            var expect100Continue = LxApp.Instance.Settings.GetValue<bool>(GarnodexBaseConsts.ExpectContinueSettingsID);
            // These statics apply to service points created after this call; a limit of zero or
            // less makes the DefaultConnectionLimit setter throw ArgumentOutOfRangeException.
            ServicePointManager.DefaultConnectionLimit = connectionLimit;
            ServicePointManager.Expect100Continue = expect100Continue;
        }
    }
}
