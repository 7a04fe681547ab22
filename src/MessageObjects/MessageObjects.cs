/*
 * License tiers for two message types. Each member has an EnumMember text used when it is
 * serialized as a string. Base and Advanced have the same text and number in both enums.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum ASLicenseType
    {
        [EnumMember(Value = "eLicenseTypeBase")]
        ElicenseTypeBase = 0,
        [EnumMember(Value = "eLicenseTypeAdvanced")]
        ElicenseTypeAdvanced = 1,
    }

    public enum DFLicenseType
    {
        [EnumMember(Value = "eLicenseTypeBase")]
        ElicenseTypeBase = 0,
        [EnumMember(Value = "eLicenseTypeAdvanced")]
        ElicenseTypeAdvanced = 1,
        [EnumMember(Value = "eLicenseTypeProfessional")]
        ElicenseTypeProfessional = 2,
    }
}
