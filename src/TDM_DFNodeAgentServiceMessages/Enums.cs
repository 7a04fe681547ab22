using System.Linq;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFNodeAgentServiceMessages
{
    /// <summary>
    /// Data preprocessor operations enumerator.
    /// </summary>
    public enum DataPreprocessorOperation
    {
        /// <summary>
        /// Ping.
        /// </summary>
        Ping = 1,
        /// <summary>
        /// Add new.
        /// </summary>
        AddPreprocessor = 2,
        /// <summary>
        /// Delete by name.
        /// </summary>
        DeletePreprocessor = 3,
        /// <summary>
        /// Start the tag index.
        /// </summary>
        StartPreprocessor = 4,
        /// <summary>
        /// Stop the tag index.
        /// </summary>
        StopPreprocessor = 5,
        /// <summary>
        /// Upgrade the running tag index.
        /// </summary>
        UpgradePreprocessor = 6,
        /// <summary>
        /// Restore the tag index from a backup.
        /// </summary>
        RestorePreprocessor = 7,
        /// <summary>
        /// Reset the tag index to the empty state.
        /// </summary>
        ResetPreprocessorIndex = 8,

        /// <summary>
        /// Update the tag index to the current state of the configuration.
        /// </summary>
        UpdatePreprocessorIndex = 9,
        /// <summary>
        /// Get data by query.
        /// </summary>
        GetData = 10,

        /// <summary>
        /// Get plugins of files.
        /// </summary>
        GetDataPluginsOfFile = 11,
        /// <summary>
        /// Get the files with the specified status.
        /// </summary>
        GetFilesWithStatus = 12,
        /// <summary>
        /// Get the file's processing error data.
        /// </summary>
        GetStatusError = 13,
        /// <summary>
        /// Create the tag index from the folder. 
        /// </summary>
        ProcessFolder = 14,
        /// <summary>
        /// Create the tag index from the files. 
        /// </summary>
        ProcessFile = 15,
        /// <summary>
        /// Re-process the tag index from the files. 
        /// </summary>
        ReprocessFiles = 16,

        /// <summary>
        /// Create backup for a preprocessor
        /// </summary>
        CreateBackup = 17,
        /// <summary>
        /// Get backup information
        /// </summary>
        GetBackupInformation = 18,
        /// <summary>
        /// Migrate preprocessor.
        /// </summary>
        MigratePreprocessor = 19,
        /// <summary>
        /// Cancel active preprocessor migration.
        /// </summary>
        CancelMigratePreprocessor = 20,
        /// <summary>
        /// Get the runtime statistics of a DF configuration.
        /// </summary>
        GetRuntimeStatistics = 21,
        /// <summary>
        /// Gets the statistics for a single file.
        /// </summary>
        GetExtendedStatistics = 22,

        /// <summary>
        /// Get the index statistics of a TDX files.
        /// </summary>
        GetIndexStatistics = 23,
        /// <summary>
        /// Get the runtime status of a DF configuration.
        /// </summary>
        GetPreprocessorRuntimeStatus = 24,

        /// <summary>
        /// Query the TDX files.
        /// </summary>
        QueryFiles = 25,
        /// <summary>
        /// Query the folder list.
        /// </summary>
        GetFolderList = 26,
        /// <summary>
        /// Add static favorites.
        /// </summary>
        AddFavorite = 27,
        /// <summary>
        /// Delete the favorites.
        /// </summary>
        DeleteFavorite = 28,
        /// <summary>
        /// Get the path information of the specified file folder. 
        /// </summary>
        GetPathInfo = 29,
    }

    /// <summary>
    /// Federation operations enumerator.
    /// </summary>
    public enum FederationOperation
    {
        /// <summary>
        /// Ping.
        /// </summary>
        Ping = 1,
        /// <summary>
        /// Add new.
        /// </summary>
        AddFederation = 2,
        /// <summary>
        /// Delete by name.
        /// </summary>
        DeleteFederation = 3,
        /// <summary>
        /// Start the tag index search service.
        /// </summary>
        StartFederation = 4,
        /// <summary>
        /// Stop the tag index search service.
        /// </summary>
        StopFederation = 5,
        /// <summary>
        /// Upgrade the running tag index search service.
        /// </summary>
        UpgradeFederation = 6,

        /// <summary>
        /// Get the member list from an federation configuration directory.
        /// </summary>
        GetMemberList = 7,
        /// <summary>
        /// Get the runtime status of a federation configuration.
        /// </summary>
        GetFederationRuntimeStatus = 8,
    }
}
