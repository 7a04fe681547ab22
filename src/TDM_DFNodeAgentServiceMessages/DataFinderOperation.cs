/*
 * Numbers the DataFinder node agent operations from 1 to 32, covering lifecycle, index
 * maintenance, file data and status, backup, migration, statistics, file queries, folders and
 * favorites.
 */
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFNodeAgentServiceMessages
{
    public enum DataFinderOperation
    {
        /// <summary>
        /// Codes start at 1, and the enum of the same name in TDM_ConfigurationMessages uses its
        /// own numbers.
        /// </summary>
        Ping = 1,
        AddDataFinder = 2,
        DeleteDataFinder = 3,
        StartDataFinder = 4,
        StopDataFinder = 5,
        UpgradeDataFinder = 6,
        RestoreDataFinder = 7,
        OptimizeDataFinderIndex = 8,
        UpdateDataFinderIndex = 9,
        ResetDataFinderIndex = 10,
        RecreateQuickSearchIndex = 11,
        GetData = 12,
        GetDataPluginsOfFile = 13,
        GetFilesWithStatus = 14,
        GetStatusError = 15,
        IndexFolder = 16,
        IndexFile = 17,
        ReindexFiles = 18,
        CreateBackup = 19,
        GetBackupInformation = 20,
        MigrateDataFinder = 21,
        CancelMigrateDataFinder = 22,
        GetRuntimeStatistics = 23,
        GetExtendedStatistics = 24,
        GetCustomPropertiesStatistics = 25,
        GetIndexStatistics = 26,
        GetDataFinderRuntimeStatus = 27,
        QueryFiles = 28,
        GetFolderList = 29,
        /// <summary>
        /// The folder list, favorites and path info also end the analysis server node agent enum,
        /// as 22 to 25 there and 29 to 32 here.
        /// </summary>
        AddFavorite = 30,
        DeleteFavorite = 31,
        GetPathInfo = 32
    }
}
