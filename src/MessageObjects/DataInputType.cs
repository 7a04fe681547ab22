/*
 * Names the kinds of data input, coded 0 to 4, with the e-prefixed names that EnumMember-aware
 * serializers write.
 */
using System.Runtime.Serialization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum DataInputType
    {
        [EnumMember(Value = "eDataInputTypeDataSource")]
        EdataInputTypeDataSource = 0,
        [EnumMember(Value = "eDataInputTypeFilePath")]
        EdataInputTypeFilePath = 1,
        [EnumMember(Value = "eDataInputTypeTrigger")]
        EdataInputTypeTrigger = 2,
        /// <summary>
        /// The serialized name keeps the upper-case ASAMODS spelling, which the C# name drops.
        /// </summary>
        [EnumMember(Value = "eDataInputTypeASAMODS")]
        EdataInputTypeAsamods = 3,
        [EnumMember(Value = "eDataInputTypeCustom")]
        EdataInputTypeCustom = 4,
    }
}
