/*
 * Picks the RENROTRO schema version from a setting, and chooses by request date only when that
 * setting is Automatic.
 */
namespace Garnodex.Services.UVSt.RENROTRO {

    using System;

    using Infrastructure;

    public static class CurrentVersion {

        public static RENROTROVersion Get(DateTime? requestDate) {
            var result = (RENROTROVersion) Enum.ToObject(typeof(RENROTROVersion), LxApp.Instance.Settings.GetValue<Int32>(RENROTROModule.RENROTROSchemaVersionSettingId));
            if (result == RENROTROVersion.Automatic) {
                // A null date, or one at or after the cutoff, gives V2.
                result = requestDate is { } date && date < new DateTime(2014, 9, 26, 17, 00, 0) ? RENROTROVersion.V1 : RENROTROVersion.V2;
            }
            return result;
        }
    }

}
