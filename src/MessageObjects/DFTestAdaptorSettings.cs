/*
 * Encodes the results of an adaptor settings test as bits, each with an e-prefixed serialized
 * name.
 */
using System.Runtime.Serialization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum DFTestAdaptorSettings
    {
        /// <summary>
        /// OK is 0, with no bit set, and the three failure codes are separate bits, so two can be
        /// held at once: 0x01 | 0x04 = 0x05.
        /// </summary>
        [EnumMember(Value = "eTestAdaptorSettingsOK")]
        EtestAdaptorSettingsOk = 0x00,
        [EnumMember(Value = "eTestAdaptorSettingInvalidConnection")]
        EtestAdaptorSettingInvalidConnection = 0x01,
        [EnumMember(Value = "eTestAdaptorSettingsDatabaseDoesNotExist")]
        EtestAdaptorSettingsDatabaseDoesNotExist = 0x02,
        [EnumMember(Value = "eTestAdaptorSettingsDatabaseNotEmpty")]
        EtestAdaptorSettingsDatabaseNotEmpty = 0x04,
    }
}
