/*
 * Numbers the DataFinder configuration operations from 1 to 72, grouped by area: instance and
 * client settings, search areas and their security, indexers, custom properties, adaptor, remote
 * access, hierarchy, ASAM and web access settings, federation membership, data plugins, backup
 * schedule, security and exclusive mode.
 */
using System.Runtime.Serialization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    public enum DataFinderOperation
    {
        /// <summary>
        /// Codes start at 1, so 0 names no operation. The name DataFinderOperation also appears in
        /// TDM_DFNodeAgentServiceMessages with different numbers: Ping is 1 there, where
        /// GetDataFinderList is 1 here.
        /// </summary>
        GetDataFinderList = 1,
        GetDataFinder = 2,
        UpdateDataFinder = 3,
        ExportClientSettings = 4,
        GetDefaultClientSettings = 5,
        GetSearchAreaList = 6,
        AddSearchArea = 7,
        GetSearchArea = 8,
        UpdateSearchArea = 9,
        DeleteSearchArea = 10,
        GetExcludeFolderList = 11,
        AddExcludeFolder = 12,
        GetExcludeFolder = 13,
        DeleteExcludeFolder = 14,
        GetSearchAreaIndexerSchedule = 15,
        UpdateSearchAreaIndexerSchedule = 16,
        UpdateSearchAreaIndex = 17,
        SwapSearchArea = 18,
        GetSearchAreaSecurity = 19,
        UpdateSearchAreaSecurity = 20,
        AddSearchAreaSecurityUsers = 21,
        DeleteSearchAreaSecurityUsers = 22,
        ImportSearchAreaSecurity = 23,
        GetIndexer = 24,
        UpdateIndexer = 25,
        GetIndexerSchedule = 26,
        UpdateIndexerSchedule = 27,
        GetAutomaticIndexer = 28,
        UpdateAutomaticIndexer = 29,
        GetFileCustomProperties = 30,
        UpdateFileCustomProperties = 31,
        GetGroupCustomProperties = 32,
        UpdateGroupCustomProperties = 33,
        GetChannelCustomProperties = 34,
        UpdateChannelCustomProperties = 35,
        GetIndexOptimizationSchedule = 36,
        UpdateIndexOptimizationSchedule = 37,

        GetAdaptor = 38,
        UpdateAdaptor = 39,

        GetRemoteAccessSettings = 40,
        UpdateRemoteAccessSettings = 41,

        GetHierarchySettings = 42,
        UpdateHierarchySettings = 43,
        GetHierarchy = 44,
        UpdateHierarchy = 45,

        /// <summary>
        /// EnumMember keeps ASAM in capitals in the serialized names of codes 46 and 47.
        /// </summary>
        [EnumMember(Value = "GetASAMSettings")]
        GetAsamsettings = 46,

        [EnumMember(Value = "UpdateASAMSettings")]
        UpdateAsamsettings = 47,

        GetWebAccessSettings = 48,
        UpdateWebAccessSettings = 49,

        GetFederationMemberConfig = 50,
        UpdateFederationMemberConfig = 51,

        JoinFederation = 52,
        LeaveFederation = 53,

        GetDataPlugins = 54,
        AddDataPlugin = 55,
        DeleteDataPlugin = 56,
        ReindexDataPlugin = 57,
        GetExtensions = 58,
        GetFileExtension = 59,
        SwapDataPlugins = 60,

        GetBackupSchedule = 61,
        UpdateBackupSchedule = 62,

        GetSecurity = 63,
        UpdateSecurity = 64,
        AddSecurityUsers = 65,
        DeleteSecurityUsers = 66,
        ImportSecurity = 67,

        GetExclusiveModeStatus = 68,
        ActivateExclusiveMode = 69,
        ApplyChanges = 70,
        DiscardChanges = 71,

        /// <summary>
        /// DownloadClientSettings sits last at 72, apart from ExportClientSettings at 4 and
        /// GetDefaultClientSettings at 5, and FederationOperation also places it last, at 21.
        /// </summary>
        DownloadClientSettings = 72
    }
}
