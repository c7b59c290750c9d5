/*
 * Plain int constants in three groups, each a separate numbering: Cfg from 1 to 3, St from 0 to 5
 * and Oe from 0 to 3. JxPluginController.ExcerptPageOption takes its values from the Oe group.
 */
namespace Garnodex.Embeddable.Shared
{
    public static class Constants
    {
        public const int CfgSettings = 1;
        public const int CfgDatabase = 2;
        public const int CfgUsers = 3;

        public const int StUninitialized = 0;
        public const int StStartup = 1;
        public const int StShutdown = 2;
        public const int StUserInteraction = 3;
        public const int StUserNotSet = 4;
        public const int StReady = 5;

        /// <summary>
        /// Renumbering an Oe value here also renumbers the matching ExcerptPageOption member.
        /// </summary>
        public const int OeInputPage = 0;
        public const int OeViewerPage = 1;
        public const int OeAdoptionPage = 2;
        public const int OeCostPage = 3;
    }
}
