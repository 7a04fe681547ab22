/*
 * Three task kinds, numbered 0 to 2. Each is tied by EnumMember to an e-prefixed string, which a
 * serializer that honours EnumMember, such as Json.NET's StringEnumConverter, uses instead of the
 * C# name.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum ASTaskType
    {
        [EnumMember(Value = "eTaskTypeSchedule")]
        EtaskTypeSchedule=0,
        [EnumMember(Value = "eTaskTypeTrigger")]
        EtaskTypeTrigger=1,
        [EnumMember(Value = "eTaskTypeManual")]
        EtaskTypeManual=2,
    }
}
