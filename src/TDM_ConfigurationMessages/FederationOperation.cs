/*
 * Numbers the federation configuration operations from 1 to 21, covering client, remote access,
 * hierarchy, ASAM and web access settings, member connection export and exclusive mode.
 */
using System.Runtime.Serialization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    public enum FederationOperation
    {
        GetFederationList = 1,
        GetFederation = 2,
        UpdateFederation = 3,
        ExportClientSettings = 4,
        GetDefaultClientSettings = 5,
        
        GetRemoteAccessSettings = 6,
        UpdateRemoteAccessSettings = 7,

        GetHierarchySettings = 8,
        UpdateHierarchySettings = 9,
        GetHierarchy = 10,
        UpdateHierarchy = 11,

        /// <summary>
        /// EnumMember keeps ASAM in capitals in the serialized names of codes 12 and 13.
        /// </summary>
        [EnumMember(Value = "GetASAMSettings")]
        GetAsamsettings = 12,

        [EnumMember(Value = "UpdateASAMSettings")]
        UpdateAsamsettings = 13,

        GetWebAccessSettings = 14,
        UpdateWebAccessSettings = 15,

        ExportMemberConnection = 16,

        GetExclusiveModeStatus = 17,
        ActivateExclusiveMode = 18,
        ApplyChanges = 19,
        DiscardChanges = 20,

        DownloadClientSettings = 21
    }
}
