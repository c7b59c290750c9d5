/*
 * Fixed GUIDs that GarnodexBaseGUIModule uses as ids when registering start groups, an action
 * group and settings.
 */
using System;

namespace Garnodex.Base.GUI
{
    public static class Constants
    {
        /// <summary>
        /// Each id is parsed once when the type initialises. Changing a value changes the id that
        /// the group or setting is registered and read under.
        /// </summary>
        public static readonly Guid ActionsStartGroupId = Guid.Parse("{6C9AD46D-33E9-4814-89E4-3E8F8A4C99BC}");
        public static readonly Guid MiscActionsStartGroupId = Guid.Parse("{53A0A7B2-0DE2-436D-8B11-1BA026FA0588}");
        public static readonly Guid FavoriteActionGroupId = Guid.Parse("{45151457-B63B-4390-958C-AD52B37AAD0A}");
        public static readonly Guid FavoriteActionSettingsId = Guid.Parse("{E100A7C8-2E09-4EBF-B915-910B1DC3D78D}");
        public static readonly Guid StartGroupWidthSettingsId = Guid.Parse("{3165B98E-7D27-488C-B993-B3A9C5537E4E}");
        public static readonly Guid PopupMiscStartGroupSettingsId = Guid.Parse("{135A53C6-3B7D-4D80-BD60-4BD9A70FF1F3}");
        public static readonly Guid NameGenerationFormatSettingsId = Guid.Parse("{74ED2714-252E-4F39-A439-6AE3BCC7ED05}");
    }
}
