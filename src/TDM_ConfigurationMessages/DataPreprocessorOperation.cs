/*
 * Numbers the preprocessor configuration operations from 1 to 44, covering the preprocessor and
 * its package, export conflict strategy and operation mode, raw data areas, indexers, adaptor,
 * data plugins, backup schedule and exclusive mode.
 */
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    public enum DataPreprocessorOperation
    {
        /// <summary>
        /// Codes start at 1, so a default 0 names no operation.
        /// </summary>
        GetPreprocessorList = 1,
        GetPreprocessor = 2,
        UpdatePreprocessor = 3,
        GetProcessingPackage = 4,
        ReplaceProcessingPackage = 5,
        GetProcessingChain = 6,
        GetExportConflictStrategy = 7,
        UpdateExportConflictStrategy = 8,
        GetOperationMode = 9,
        UpdateOperationMode = 10,
        GetRawDataAreaList = 11,
        AddRawDataArea = 12,
        GetRawDataArea = 13,
        UpdateRawDataArea = 14,
        DeleteRawDataArea = 15,
        GetExcludeFolderList = 16,
        AddExcludeFolder = 17,
        GetExcludeFolder = 18,
        DeleteExcludeFolder = 19,
        GetRawDataAreaIndexerSchedule = 20,
        UpdateRawDataAreaIndexerSchedule = 21,
        ProcessRawDataArea = 22,
        SwapRawDataArea = 23,
        /// <summary>
        /// GetIndexer to UpdateAutomaticIndexer are 24 to 29 here, as in DataFinderOperation, but
        /// the groups around them are numbered differently: GetAdaptor is 30 here and 38 there.
        /// </summary>
        GetIndexer = 24,
        UpdateIndexer = 25,
        GetIndexerSchedule = 26,
        UpdateIndexerSchedule = 27,
        GetAutomaticIndexer = 28,
        UpdateAutomaticIndexer = 29,
        GetAdaptor = 30,
        UpdateAdaptor = 31,

        GetDataPlugins = 32,
        AddDataPlugin = 33,
        DeleteDataPlugin = 34,
        ReprocessDataPlugin = 35,
        GetExtensions = 36,
        GetFileExtension = 37,
        SwapDataPlugins = 38,
        GetBackupSchedule = 39,
        UpdateBackupSchedule = 40,

        GetExclusiveModeStatus = 41,
        ActivateExclusiveMode = 42,
        ApplyChanges = 43,
        DiscardChanges = 44
    }
}
