/*
 * NotSet is 0 and is therefore the default value, so an unassigned permission reads as NotSet.
 */
using Garnodex.Resources;
using Garnodex.Helpers.Attributes;

namespace Garnodex.Telemetry {
  public enum TelemetryPermissions {
    [LocalizableDescription("TelemetryPermissionsNotSet", typeof(GarnodexRes))]
    NotSet = 0,

    [LocalizableDescription("TelemetryPermissionsAllowed", typeof(GarnodexRes))]
    Allowed = 1,

    [LocalizableDescription("TelemetryPermissionsForbidden", typeof(GarnodexRes))]
    Forbidden = 2
  }
}
