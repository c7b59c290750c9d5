using Garnodex.Resources;
using Garnodex.Helpers.Attributes;

namespace Garnodex.Navigation {
  /// <summary>
  ///   Gibt an wie die Anwendung gestartet wird
  /// </summary>
  public enum AutoStartBehavior {
    /// <summary>
    /// Explicit values matter if the choice is stored as a number; None is the default for an unset
    /// setting.
    /// </summary>
    [LocalizableDescription("AutoStartBehaviorNone", typeof(GarnodexRes))]
    None = 0,

    /// <summary>
    ///   Die Anwendung wird normal gestartet
    /// </summary>
    [LocalizableDescription("AutoStartBehaviorNormal", typeof(GarnodexRes))]
    Normal = 1,

    /// <summary>
    /// Silent is a distinct start mode from Normal; renumbering would change stored choices.
    /// </summary>
    [LocalizableDescription("AutoStartBehaviorSilent", typeof(GarnodexRes))]
    Silent = 2,
  }
}
