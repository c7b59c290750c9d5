namespace Garnodex.DbPersistence
{
    /// <summary>
    /// Consts Class stores constant used in database related actions
    /// </summary>
    public static class Consts
    {
        #region Constants

        /// <summary>
        /// Consts.ZipExtension is zip file extension
        /// </summary>
        public const string ZipExtension = ".uxd";

        /// <summary>
        /// Consts.XmlExtension is xml file extension
        /// </summary>
        public const string XmlExtension = ".xml";

        /// <summary>
        /// Consts.BinXmlExtension is binxml file extension
        /// </summary>
        public const string BinXmlExtension = ".binxml";


        /// <summary>
        /// Type name given to dataset update critical tasks; changing it may stop existing tasks
        /// from matching.
        /// </summary>
        public const string CriticalTaskType = "DatasetUpdate";
        public const string DatabaseUpdateCriticalTask = "DatabaseUpdateCriticalTask";

        #endregion
    }
}
