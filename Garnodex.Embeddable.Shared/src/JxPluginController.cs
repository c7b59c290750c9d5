/*
 * A static holder for one IJxPluginController, plus an enum naming the four excerpt pages by the
 * Oe constants.
 */
namespace Garnodex.Embeddable.Shared
{
    public static class JxPluginController
    {
        /// <summary>
        /// The page to open an excerpt on, by the Oe constants.
        /// </summary>
        public enum ExcerptPageOption
        {
            /// <summary>
            /// Each value equals an Oe constant, so (int)ExcerptPageOption.Cost gives 3, ready for
            /// OpenExcerpt's int page.
            /// </summary>
            Input = Constants.OeInputPage,
            Preview = Constants.OeViewerPage,
            Adoption = Constants.OeAdoptionPage,
            Cost = Constants.OeCostPage
        }

        /// <summary>
        /// This field is null until assigned. The property reads and writes it directly with no
        /// check or locking, so the last assignment wins.
        /// </summary>
        private static IJxPluginController _Instance;
        public static IJxPluginController Instance
        {
            get
            {
                return _Instance;
            }
            set
            {
                _Instance = value;
            }
        }
    }
}
