using System;
using System.Collections.Generic;
using Garnodex.Infrastructure.ExtensionManagement;
using System.Windows.Controls;
using System.Windows;

namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// This interface can be implemented by each library that includes a GarnodexDB. This way
    /// the UpdateServer and other administration tools can update the db.
    /// </summary>
    public interface IGarnodexDbUpdater
    {
        /// <summary>
        /// Returns the current version of this GarnodexDbUpdater. This version value will be used when
        /// checking for db changes, so change it only when required. Note that this should not be the
        /// version of the GarnodexDb, but the version of the updater, since there can be more than one
        /// updater for the same database.
        /// </summary>
        Version GarnodexDbUpdaterVersion { get; }

        /// <summary>
        /// This function returns a map that maps a name that should be associated
        /// with a backup to the path that the backup can be downloaded to.
        /// This can be used to store in the backup the latest EDAS-files provided by the LX-server.
        /// </summary>
        Dictionary<string, string> GetAdditionalDownloadContentForDbBackup();

        /// <summary>
        /// This function returns a map that maps a name that should be associated
        /// with a backup to the path where the content was placed when the backup was restored.
        /// This can be used to store in the backup latest EDAS-files provided by the LX-server.
        /// </summary>
        void RestoreAdditionalContentForDbBackup(Dictionary<string, string> paths);

        /// <summary>
        /// Items are returned as object, so callers must know the concrete model type.
        /// </summary>
        List<object> GetAllAvailableModelTypes();
        void FixNullValuesInModelTypes(object list);
        /// <summary>
        /// Removes all `LxFileList`s from the modelsList, that don't belong to Revisions in the database.
        /// </summary>
        void RemoveOldListsFromModelTypes(List<object> toTest);
        /// <summary>
        /// Returns a list of all LxTables that are in the databse.
        /// Note: this list contains a few Tables twice; once as type e.g. 'LxPerson' and
        /// once as type e.g. 'Lx'Person', these normalized to a string of e.g. 'LxPerson'.
        /// </summary>
        List<string> GetAllDatabaseTableNames();

        /// <summary>
        /// Returns a list of all LxTables that are in the database. The LxTable contains the name and the
        /// columns of the corresponding table in the database. Note, that not all columns
        /// have been used by the superclass of the model.
        /// </summary>
        List<LxModelType> GetAllLxTablesFromDatabase();

        /// <summary>
        /// Returns a list of all LxTables that should be in the database according to
        /// the models. The LxTable contains the name and the columns of the table.
        /// </summary>
        List<LxModelType> GetAllLxTablesFromClasses();

        /// <summary>
        /// Creates a new table the represents the given fieldInfo. The table will have
        /// the id, name, and the fieldInfo as its columns.
        /// </summary>
        void CreateNewTableFromField(FieldDbInformation info);

        /// <summary>
        /// Adds a new column the represents the given fieldInfo 
        /// to the table_name. 
        /// </summary>
        void CreateNewFieldInTable(FieldDbInformation info);

        /// <summary>
        /// Updates a column that represents a fieldInfo to the data type, length etc. provided
        /// in the fieldInfo. This e.g. can be used to update the data type, but might fail if
        /// data would be corrupted in this updating process.
        /// </summary>
        void UpdateField(FieldDbInformation fieldInfo);

        /// <summary>
        /// Find and replaces all usages of itemToReplace to the provided xmlElement.
        /// One example of this is, that we allow each database to have a different primary db,
        /// and thus some actions that might be on a model in garnodex.db's db, in an other
        /// db might be replaced with an XmlElement that represents that we are in an
        /// other database e.g. (a LxFileExchangeInformation that allows to access Akt from LxTest).
        /// </summary>
        void ReplaceUsages(System.Xml.XmlElement xmlElement, bool primaryRigged, Type itemToReplace);


        /// <summary>
        /// Marks every entry of the named table to be updated.
        /// </summary>
        void MarkAllOfThisTableForUpdate(string name);

        /// <summary>
        /// Replaces all usages of the table named tableName in the database with the 
        /// correctTable, i.e. after this call, only correctTable will be used instead
        /// </summary>
        void ReplaceTableUsages(string tableName, LxModelType correctTable);

        /// <summary>
        /// Removed/Drops the given table from the database. Also removed the entry
        /// in the LxModelType for this table.
        /// </summary>
        void RemoveTable(string table);

        /// <summary>
        /// Lists the fields whose columns still need initial values.
        /// </summary>
        List<FieldDbInformation> GetFieldDbInformationNeedsInit();

        void RemoveOldMigrationTrace();

        void CheckForCorrectXmlElements();

        /// <summary>
        /// This function is called, when all basic db changes have been applied. The functions allows to
        /// migrate data or insert lookup data etc. that may be needed by the programm to be able to run
        /// in its environment.
        /// </summary>
        MigrationResult Migrate(IProgress<DatabaseUpdaterProgressEventArgs> progress);
    }
}
