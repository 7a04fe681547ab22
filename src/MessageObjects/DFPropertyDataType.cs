/*
 * Pairs property data types with fixed numeric codes and with the e-prefixed text names that
 * EnumMember-aware serializers write.
 */
using System.Runtime.Serialization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum DFPropertyDataType
    {
        /// <summary>
        /// The codes jump (0, 3, 10, 23, 30, 102), so each is set by hand, and renumbering one
        /// changes what a numeric serializer writes.
        /// </summary>
        [EnumMember(Value = "eDataTypeAutoIndexed")]
        EdataTypeAutoIndexed = 0,
        [EnumMember(Value = "eDataTypeInt32")]
        EdataTypeInt32 = 3,
        [EnumMember(Value = "eDataTypeFloat64")]
        EdataTypeFloat64 = 10,
        [EnumMember(Value = "eDataTypeString")]
        EdataTypeString = 23,
        [EnumMember(Value = "eDataTypeDate")]
        EdataTypeDate = 30,
        [EnumMember(Value = "eDataTypeExcluded")]
        EdataTypeExcluded = 102,
    }
}
