/*
 * Names notification levels, coded 0 to 7, with e-prefixed serialized names.
 */
using System.Runtime.Serialization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum IAMessageType
    {
        /// <summary>
        /// Codes 0 to 5 follow the same names and order as MessageType, from InternalError through
        /// Warning, and this enum adds Result as 6 and ResultFile as 7.
        /// </summary>
        [EnumMember(Value = "eNotificationLevelInternalError")]
        EnotificationLevelInternalError = 0,
        [EnumMember(Value = "eNotificationLevelInternalInfo")]
        EnotificationLevelInternalInfo = 1,
        [EnumMember(Value = "eNotificationLevelInternalWarning")]
        EnotificationLevelInternalWarning = 2,
        [EnumMember(Value = "eNotificationLevelError")]
        EnotificationLevelError = 3,
        [EnumMember(Value = "eNotificationLevelInfo")]
        EnotificationLevelInfo = 4,
        [EnumMember(Value = "eNotificationLevelWarning")]
        EnotificationLevelWarning = 5,
        [EnumMember(Value = "eNotificationLevelResult")]
        EnotificationLevelResult = 6,
        [EnumMember(Value = "eNotificationLevelResultFile")]
        EnotificationLevelResultFile = 7,
    }
}
