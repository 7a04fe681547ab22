using System.Runtime.Serialization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_NotificationMessages
{
    /// <summary>
    /// The notification type.
    /// </summary>
    public enum NotificationType
    {
        /// <summary>
        /// The EnumMember text, not the member name, is the wire name when serializing with a
        /// converter that honors EnumMember, so renaming a member is safe but changing this string
        /// breaks peers.
        /// </summary>
        [EnumMember(Value = "eSystemLoad")]
        EsystemLoad = 0,

        /// <summary>
        /// Numbering starts at 0 here, unlike the operation enums; the numeric value is what plain
        /// integer serialization sends.
        /// </summary>
        [EnumMember(Value = "eServerStatusChange")]
        EserverStatusChange = 1,

        [EnumMember(Value = "eExportStatusChange")]
        EexportStatusChange = 2,

        [EnumMember(Value = "eServerDataThroughput")]
        EserverDataThroughput = 3,

        [EnumMember(Value = "eServerStatusMessage")]
        EserverStatusMessage = 4,

        [EnumMember(Value = "eExclusiveModeStatusChange")]
        EexclusiveModeStatusChange = 5,

        [EnumMember(Value = "eSystemResourceStatus")]
        EsystemResourceStatus = 6,

        /// <summary>
        /// New notification types should take the next free value; reusing or reordering values
        /// changes meaning for peers already exchanging them.
        /// </summary>
        [EnumMember(Value = "eServerStatistics")]
        EserverStatistics = 7,
    }

    /// <summary>
    /// The Analysis Server operations enumeration.
    /// </summary>
    public enum AnalysisServerOperation
    {
        /// <summary>
        /// Get notifications.
        /// </summary>
        GetNotifications = 1,
        /// <summary>
        /// Delete notifications.
        /// </summary>
        DeleteNotifications = 2
    }

    /// <summary>
    /// The Data Finder operations enumeration.
    /// </summary>
    public enum DataFinderOperation
    {
        /// <summary>
        /// Get notifications.
        /// </summary>
        GetNotifications = 1,
        /// <summary>
        /// Delete notifications.
        /// </summary>
        DeleteNotifications = 2
    }

    /// <summary>
    /// The Data Preprocessor operations enumeration.
    /// </summary>
    public enum DataPreprocessorOperation
    {
        /// <summary>
        /// Get notifications.
        /// </summary>
        GetNotifications = 1,
        /// <summary>
        /// Delete notifications.
        /// </summary>
        DeleteNotifications = 2
    }

    /// <summary>
    /// The Federation operations enumeration.
    /// </summary>
    public enum FederationOperation
    {
        /// <summary>
        /// Get notifications.
        /// </summary>
        GetNotifications = 1,
        /// <summary>
        /// Delete notifications.
        /// </summary>
        DeleteNotifications = 2
    }

    /// <summary>
    /// The component enumeration.
    /// </summary>
    public enum Component
    {
        /// <summary>
        /// General is 0, the default of an uninitialized Component, so a missing value reads as
        /// General.
        /// </summary>
        General = 0,
        AnalysisServer = 1,
        DataFinder = 2,
        DataPreprocessor = 3,
        Federation = 4,
        /// <summary>
        /// The trailing comma lets further components be appended without touching this line.
        /// </summary>
        DataNavigator = 5,

    }
}
