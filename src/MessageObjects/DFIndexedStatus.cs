/*
 * Indexing results with NotYet 0 as the default. Failure 1, Success 2 and Timeout 3 use the same
 * numbers as in BatchStatusCode, NotMyFile is 4, and Unknown sits apart at 100.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum DFIndexedStatus
    {
        [EnumMember(Value = "eIndexedNotYet")]
        EindexedNotYet=0,
        [EnumMember(Value = "eIndexedFailure")]
        EindexedFailure=1,
        [EnumMember(Value = "eIndexedSuccess")]
        EindexedSuccess=2,
        [EnumMember(Value = "eIndexedTimeout")]
        EindexedTimeout=3,
        [EnumMember(Value = "eIndexedNotMyFile")]
        EindexedNotMyFile=4,
        [EnumMember(Value = "eIndexedUnknown")]
        EindexedUnknown=100,
    }
}
