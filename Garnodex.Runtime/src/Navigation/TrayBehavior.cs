/*
 * Three tray options with explicit values 0 to 2. Each option carries a description resource key
 * looked up in GarnodexRes.
 */
using Garnodex.Resources;
using Garnodex.Helpers.Attributes;

namespace Garnodex.Navigation {
  public enum TrayBehavior {
    [LocalizableDescription("TrayBehaviorNoTray", typeof(GarnodexRes))]
    NoTray = 0,
    [LocalizableDescription("TrayBehaviorCloseToTray", typeof(GarnodexRes))]
    CloseToTray = 1,
    [LocalizableDescription("TrayBehaviorAlwaysInTray", typeof(GarnodexRes))]
    AlwaysInTray = 2,
  }

}
